/*
 * Tests the EDI script drop-down control, which formats the host's data with a template and writes
 * it to a file chosen in a save dialog. HostScript gives the control type BL, job J1's where
 * string, two hashtable values and two host rows. Export presses the button, answers the save
 * dialog and then the message box, in that order, and returns what each of them showed.
 */
using System.Data;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using RENRILIA.Base.Base;
using RENRILIA.Base.ComLib.UserControls;
using Xunit;

namespace RENRILIA.Base.ComLib.Tests
{
    public class ScriptTests : Session
    {
        private readonly ucUDDBScript script = new ucUDDBScript();

        private ucUDDBScript HostScript()
        {
            script.TemplateType = "BL";
            script.SPWhereString = "WHERE JobID='J1'";
            // These two values make up the offered file name C_B1_J1.txt.
            script.ht["No"] = "B1";
            script.ht["Job"] = "J1";
            script.dsSource.Tables.Add("File").Columns.Add("BLNo");
            script.dsSource.Tables[0].Rows.Add("B1");
            script.dsSource.Tables[0].Rows.Add("B2");
            return Show(script);
        }

        /// <summary>Clicks the EDI button and saves where the dialog is told; gives the name it offered and the message.</summary>
        private string[] Export(string target)
        {
            string offered = null, message = null;
            Press(script, "UDDBScript", save =>
            {
                // The save dialog's file-name box is the combo whose text ends in .txt, and its
                // Save button is found by its caption.
                ComboBox fileName = FileNameBox(save);
                offered = fileName.Text;
                fileName.Text = target;
                foreach (Control button in save.Controls)
                {
                    if (button is Button && button.Text == "Save") ((Button)button).PerformClick();
                }
            }, box => message = Message(box));
            return new[] { offered, message };
        }

        private static ComboBox FileNameBox(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                if (control is ComboBox && control.Text.EndsWith(".txt")) return (ComboBox)control;
            }
            return null;
        }

        [Fact]
        public void ExportWritesTheScriptForEachSPRowToTheOfferedFile()
        {
            HostScript();
            // Text added in BeforeOutputEvent lands at the end of the file, after the script lines
            // for the two SP rows.
            script.BeforeOutputEvent += delegate { script.OutputContent += "END"; };
            string target = Path.Combine(Helper.startupPath, "out.txt");

            string[] offeredAndMessage = Export(target);

            Assert.Equal("C_B1_J1.txt", offeredAndMessage[0]);
            Assert.Equal("J1:C1;J1:C2;END", File.ReadAllText(target));
            Assert.Equal("已经成功导出至 " + target, offeredAndMessage[1]);
        }

        [Fact]
        public void AnotherTemplateFromTheDropDownFormatsTheHostsData()
        {
            HostScript();
            UltraDropDownButton button = (UltraDropDownButton)script.Controls["UDDBScript"];
            // The first popup item lists the type's templates with the default checked; clicking
            // the second one switches to a template that joins the hosts' BLNo values.
            ToolStripMenuItem templates = (ToolStripMenuItem)button.PopupItemProvider.CreatePopupMenu(button.PopupItemKey).Items[0];
            Assert.True(((ToolStripMenuItem)templates.DropDownItems[0]).Checked);
            templates.DropDownItems[1].PerformClick();
            string target = Path.Combine(Helper.startupPath, "B.txt");

            Export(target);

            Assert.Equal("B1|B2|", File.ReadAllText(target));
        }

        [Fact]
        public void ExportWithoutTemplateAsksForOne()
        {
            // Type None has no templates, so pressing export brings up only the message box asking
            // for one.
            script.TemplateType = "None";
            Show(script);
            string message = null;

            Press(script, "UDDBScript", box => message = Message(box));

            Assert.Equal("请选择模版！", message);
        }
    }
}
