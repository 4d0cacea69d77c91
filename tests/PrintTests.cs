/*
 * Tests the print drop-down control and its template dialog. Each test runs against the Data.xml
 * tables and template copies that Session sets up, and Console output stands in for the printer. A
 * test configures the control, mostly through HostPrint, then presses a button with Press. Press
 * runs its answers one by one against the modal forms that open, in the order they open. The test
 * then compares TakePrinted's lines, or the control's flags and values, with what it expects.
 * Session swaps static Helper state and the console, so the tests run one at a time.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using RENRILIA.Base.Base;
using RENRILIA.Base.ComLib.UserControls;
using Xunit;

namespace RENRILIA.Base.ComLib.Tests
{
    /// <summary>The method that a TemplateType's OutMethodDllName, OutMethodClass and OutMethodName name.</summary>
    public static class OutMethod
    {
        /// <summary>
        /// Builds a one-row table named Out whose Where column holds the argument, so a test can
        /// see which where string the caller passed on.
        /// </summary>
        public static DataSet Rows(string where)
        {
            DataSet data = new DataSet();
            data.Tables.Add("Out").Columns.Add("Where");
            data.Tables[0].Rows.Add(where);
            return data;
        }
    }

    /// <summary>
    /// xUnit creates a new instance for each test, so every test gets its own ucUDDBPrint, memory
    /// database and temporary Templates folder.
    /// </summary>
    public class PrintTests : Session
    {
        private readonly ucUDDBPrint print = new ucUDDBPrint();

        /// <summary>The print button as the host sets it up: a BL file of job J1 with one row of its own.</summary>
        private ucUDDBPrint HostPrint()
        {
            print.TemplateType = "BL";
            print.fileID = "F1";
            print.SPWhereString = "WHERE JobID='J1'";
            // The handler adds a File table with the single host row B1 when the control raises
            // BuildFileDataEvent; later tests see that row joined to job J1's SP rows.
            print.BuildFileDataEvent += delegate
            {
                DataTable file = print.dsFile.Tables.Add("File");
                file.Columns.Add("BLNo");
                file.Rows.Add("B1");
            };
            Show(print);
            // The print button is made visible here so that the Click helper's PerformClick
            // reaches its handler.
            print.Controls["UDDBPrint"].Visible = true;
            return print;
        }

        /// <summary>
        /// Presses UBSelect and answers the template dialog by choosing the row and clicking the
        /// named button; any further answers take the forms that open after it, such as the
        /// designer.
        /// </summary>
        private void ChooseInDialog(int row, string button, params Action<Form>[] more)
        {
            Action<Form> choose = dialog =>
            {
                Choose(dialog, row);
                Click(dialog, button);
            };
            // The chooser is put at index 0 and the extra answers copied after it, because Press
            // hands answers to forms strictly in the order the forms open.
            Action<Form>[] answers = new Action<Form>[more.Length + 1];
            answers[0] = choose;
            more.CopyTo(answers, 1);
            Press(print, "UBSelect", answers);
        }

        /// <summary>
        /// The designer form keeps the layout's text in a TextBox named designer, which tests edit
        /// and read.
        /// </summary>
        private static TextBox Designer(Form form)
        {
            return (TextBox)form.Controls["designer"];
        }

        [Fact]
        public void TemplateTypeListsTheTypesTemplatesWithTheDefaultChosen()
        {
            print.TemplateType = "BL";

            // Only setting TemplateType fills the combo; the order of the three BL items and the
            // default T01 come from the Template rows of Data.xml.
            Assert.Equal(new[] { "BL all", "BL 01", "BL 02" }, print.CBTemplate.ValueList.ValueListItems.ConvertAll(item => item.DisplayText).ToArray());
            Assert.Equal("T01", print.CBTemplate.Value);
        }

        [Fact]
        public void PrintPutsTheHostRowBesideEachSPRowOnTheLayout()
        {
            HostPrint();
            int rowsBeforePrint = 0;
            // BeforePrintEvent is raised after the SP rows are joined, so the count taken there
            // shows host row B1 turned into two rows, one per container.
            print.BeforePrintEvent += delegate { rowsBeforePrint = print.dsFile.Tables["File"].Rows.Count; };

            Press(print, "UDDBPrint");

            Assert.Equal(2, rowsBeforePrint);
            // Page 1 carries Logo, No and Cntr for each of the two rows; page 2 carries one Rider
            // line per row.
            Assert.Equal(new[] { "--- page 1 ---", "Logo: LOGO", "No: B1", "Cntr: C1", "Logo: LOGO", "No: B1", "Cntr: C2", "--- page 2 ---", "Rider: RIDER", "Rider: RIDER" }, TakePrinted());
        }

        [Fact]
        public void WithoutAttachmentTheSecondPageIsLeftOut()
        {
            // Once the attachment option is enabled and left unchecked, page 2 is dropped; the
            // test above shows it printed when the option is not enabled.
            HostPrint().EnableNeedAttachment();

            Press(print, "UDDBPrint");

            Assert.DoesNotContain("--- page 2 ---", TakePrinted());
        }

        [Fact]
        public void TheFilesOwnLayoutIsPreferredAndAMissingLayoutIsReported()
        {
            HostPrint();
            // A layout named as fileID, comma, template file (F1,BL01.rpx) is used instead of the
            // shared BL01.rpx for this file.
            File.WriteAllText(TemplateFile("F1,BL01.rpx"), "<ActiveReportsLayout><Sections><Section><Control Type=\"Label\" Name=\"Own\" Text=\"F1\"/></Section></Sections></ActiveReportsLayout>");
            Press(print, "UDDBPrint");
            Assert.Equal(new[] { "--- page 1 ---", "Own: F1", "Own: F1" }, TakePrinted());

            // T03 is expected to have no layout file, so pressing print shows a message box and
            // prints nothing.
            print.CBTemplate.Value = "T03";
            string message = null;
            Press(print, "UDDBPrint", box => message = Message(box));
            Assert.Equal("指定的模版文件没有找到！", message);
            Assert.Empty(TakePrinted());
        }

        [Fact]
        public void DialogPrintPrintsTheChosenTemplate()
        {
            HostPrint();

            // Row 1 of the dialog is T02; printing from the dialog also moves the combo to T02.
            ChooseInDialog(1, "UBPrint");

            Assert.Equal("T02", print.CBTemplate.Value);
            Assert.Equal(new[] { "--- page 1 ---", "Title: B2", "Title: B2" }, TakePrinted());
        }

        [Fact]
        public void DialogFillPrintLeavesThePicturesOut()
        {
            HostPrint();

            // UBBrouse prints as a fill print: IsFillPrint is set, data lines stay and the Logo
            // picture line is left out.
            ChooseInDialog(0, "UBBrouse");

            Assert.True(print.IsFillPrint);
            string[] printed = TakePrinted();
            Assert.Contains("No: B1", printed);
            Assert.DoesNotContain("Logo: LOGO", printed);
        }

        [Fact]
        public void DialogTelexCheckShowsTheTelexControlsAndFuyeKeepsTheAttachment()
        {
            HostPrint().EnableNeedAttachment();
            print.isFuye = "1";

            // Checking the dialog's telex box sets IsTelexRelease and adds the Telex line; with
            // isFuye "1", page 2 still prints although attachment is enabled and unchecked.
            Press(print, "UBSelect", dialog =>
            {
                ((frmTemplateSelectEdit)dialog).UCEBLDianFang.Checked = true;
                Choose(dialog, 0);
                Click(dialog, "UBPrint");
            });

            Assert.True(print.IsTelexRelease);
            string[] printed = TakePrinted();
            Assert.Contains("Telex: TELEX", printed);
            Assert.Contains("--- page 2 ---", printed);

            // A second run with the box unchecked drops the Telex line again, so the box's state
            // counts for each dialog run.
            Press(print, "UBSelect", dialog =>
            {
                ((frmTemplateSelectEdit)dialog).UCEBLDianFang.Checked = false;
                Choose(dialog, 0);
                Click(dialog, "UBPrint");
            });
            Assert.DoesNotContain("Telex: TELEX", TakePrinted());
        }

        [Fact]
        public void DialogQuitPrintsNothing()
        {
            HostPrint();

            // Cancelling leaves the combo on T01 and sends nothing to the printer.
            ChooseInDialog(1, "UBCancel");

            Assert.Equal("T01", print.CBTemplate.Value);
            Assert.Empty(TakePrinted());
        }

        [Fact]
        public void AdjustmentIsSavedForTheFileUsedByTheNextPrintAndRestored()
        {
            HostPrint();

            // Answers in order: the dialog opens the designer for row 0; the designer edits the
            // layout, saves, prints and is closed.
            ChooseInDialog(0, "UBAlter", designer =>
            {
                Designer(designer).Text = Designer(designer).Text.Replace("LOGO", "ADJUSTED");
                Click(designer, "UBSave");
                Click(designer, "UBPrint");
                designer.Close();
            });
            Assert.Contains("Logo: ADJUSTED", TakePrinted());
            // Saving writes a copy for file F1; the plain print from the dialog below picks that
            // copy up.
            Assert.True(File.Exists(TemplateFile("F1,BL01.rpx")));

            ChooseInDialog(0, "UBPrint");
            Assert.Contains("Logo: ADJUSTED", TakePrinted());

            string restored = null;
            ChooseInDialog(0, "UBAlter", designer =>
            {
                // UBRestore puts the shared layout text back in the designer and deletes F1's
                // copy, as the two asserts check.
                Click(designer, "UBRestore");
                restored = Designer(designer).Text;
                designer.Close();
            });
            Assert.Contains("LOGO", restored);
            Assert.False(File.Exists(TemplateFile("F1,BL01.rpx")));
        }

        [Fact]
        public void AdjustDesignerPrintsWithThePrintOptions()
        {
            HostPrint();
            print.EnableNeedAttachment();
            print.EnableFillPrint();
            // The popup menu is built from the toolbar manager's PMPrintOption; clicking captions
            // sets fill print and adjust template.
            ContextMenuStrip menu = print.UTM.CreatePopupMenu("PMPrintOption");
            Item(menu, "套打").PerformClick();
            Item(menu, "调整模版").PerformClick();

            // With adjust template on, print opens the designer first; its print button prints as
            // a fill print (no Logo) and with no page 2, since attachment stays unchecked.
            Press(print, "UDDBPrint", designer =>
            {
                Click(designer, "UBPrint");
                designer.Close();
            });

            Assert.Equal(new[] { "--- page 1 ---", "No: B1", "Cntr: C1", "No: B1", "Cntr: C2" }, TakePrinted());
        }

        /// <summary>
        /// Gives null when no item has the caption, so a caller's PerformClick then throws a
        /// NullReferenceException.
        /// </summary>
        private static ToolStripItem Item(ContextMenuStrip menu, string caption)
        {
            foreach (ToolStripItem item in menu.Items)
            {
                if (item.Text == caption) return item;
            }
            return null;
        }

        [Fact]
        public void PrintOptionsMenuSetsTheFlags()
        {
            // With isPreviewBeforePrint set to "1", the control starts with IsPreview on once it
            // is shown.
            Helper.isPreviewBeforePrint = "1";
            Show(print);
            Assert.True(print.IsPreview);
            print.EnableNeedAttachment();
            print.EnableTelexRelease();
            print.EnableFillPrint();
            ContextMenuStrip menu = print.UTM.CreatePopupMenu("PMPrintOption");
            Assert.Equal(new[] { "预览", "套打", "电放", "打印副页", "模板", "调整模版" }, Captions(menu));

            // The first click turns preview off; after the Email tool is chosen in OSPreview, a
            // second click turns preview on with IsEmail off.
            Item(menu, "预览").PerformClick();
            Assert.False(print.IsPreview);
            print.UTM.OptionSets["OSPreview"].SelectedTool = (Infragistics.Win.UltraWinToolbars.StateButtonTool)print.UTM.Tools["Email"];
            Item(menu, "预览").PerformClick();
            Assert.True(print.IsPreview && !print.IsEmail);
            Item(menu, "打印副页").PerformClick();
            Item(menu, "电放").PerformClick();
            Item(menu, "调整模版").PerformClick();
            Assert.True(print.IsNeedAttachment && print.IsTelexRelease && print.IsAdjustTemplate);
        }

        private static string[] Captions(ContextMenuStrip menu)
        {
            string[] captions = new string[menu.Items.Count];
            for (int i = 0; i < captions.Length; i++) captions[i] = menu.Items[i].Text;
            return captions;
        }

        [Fact]
        public void PreviewShowsTheFileDataWithoutTheSecondPage()
        {
            // Preview opens a modal form whose viewer shows the layout; nothing reaches the
            // console, and page 2 is absent because attachment is enabled but unchecked.
            Helper.isPreviewBeforePrint = "1";
            HostPrint().EnableNeedAttachment();
            string shown = null;

            Press(print, "UDDBPrint", preview =>
            {
                shown = preview.Controls["viewer"].Text;
                preview.Close();
            });

            Assert.Contains("Cntr: C2", shown);
            Assert.DoesNotContain("page 2", shown);
            Assert.Empty(TakePrinted());
        }

        [Fact]
        public void SPDataWithManyHostRowsTakesItsOneRowOnEach()
        {
            print.TemplateType = "BL";
            print.SPWhereString = "WHERE JobID='J2'";
            // The host rows are set directly here, without HostPrint; BuildSPFileData joins job
            // J2's SP rows onto them, and the second host row gets container C3.
            print.dsFile = new DataSet();
            print.dsFile.Tables.Add("File").Columns.Add("BLNo");
            print.dsFile.Tables[0].Rows.Add("B1");
            print.dsFile.Tables[0].Rows.Add("B2");

            print.BuildSPFileData();

            Assert.Equal("B2 C3", print.dsFile.Tables["File"].Rows[1]["BLNo"] + " " + print.dsFile.Tables["File"].Rows[1]["CntrNo"]);

            print.SPWhereString = "WHERE JobID='J1'";
            // The same call with job J1's where string is expected to throw the data-format
            // message instead.
            Exception error = Assert.Throws<Exception>(() => print.BuildSPFileData());
            Assert.Equal("提供的数据集格式错误！", error.Message);
        }

        [Fact]
        public void OutMethodGivesTheFileDataWhenTheTypeNamesNoSP()
        {
            // Points the Out type's OutMethodDllName at this test assembly, so OutMethod.Rows
            // supplies the file data and shows that the where string is passed on unchanged.
            Helper.memoryDB.Tables["TemplateType"].Select("TemplateTypeID='Out'")[0]["OutMethodDllName"] = typeof(OutMethod).Assembly.Location;
            print.TemplateType = "Out";
            print.SPWhereString = "WHERE X=1";

            print.BuildSPFileData();

            Assert.Equal("WHERE X=1", print.dsFile.Tables["File"].Rows[0]["Where"]);
        }
    }
}
