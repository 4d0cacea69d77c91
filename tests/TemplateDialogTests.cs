/*
 * Tests the template selection dialog opened on its own, where parm1 sets the template type and
 * filter limits the StatReport list. Each test opens the dialog with Open, reads the grid's cells
 * through Listed, and presses its buttons through Session's helpers.
 */
using System.IO;
using System.Windows.Forms;
using RENRILIA.Base.Base;
using Xunit;

namespace RENRILIA.Base.ComLib.Tests
{
    public class TemplateDialogTests : Session
    {
        private readonly frmTemplateSelectEdit dialog = new frmTemplateSelectEdit();

        private frmTemplateSelectEdit Open(string templateType, string filter)
        {
            dialog.parm1 = templateType;
            dialog.filter = filter;
            dialog.Show();
            return dialog;
        }

        private string[] Listed(string column)
        {
            string[] values = new string[dialog.UGList.Rows.Count];
            // FormattedValue gives the text the grid shows, so the asserts compare displayed
            // values.
            for (int i = 0; i < values.Length; i++) values[i] = (string)dialog.UGList.Rows[i].Cells[column].FormattedValue;
            return values;
        }

        [Fact]
        public void ListsTheTypesTemplatesForTheBranchWithTheBranchShortName()
        {
            Open("BL", "");

            // Only templates for all branches and for branch 01 are listed; Memo shows the
            // branch's short name, empty for all branches.
            Assert.Equal(new[] { "BL all", "BL 01" }, Listed("TemplateDesc"));
            Assert.Equal(new[] { "", "SHA" }, Listed("Memo"));
            Assert.Equal("Branch", dialog.UGList.Columns["Memo"].HeaderText);
            Assert.False(dialog.UGList.Columns["TemplateID"].Visible);
        }

        [Fact]
        public void StatReportListsTheFilterListsTemplatesOfTheBranch()
        {
            // Bare and quoted items, a doubled quote, and text after a closing quote.
            Open("StatReport", " T04, 'T''5'x,T06");

            // Of the filter's templates, only those for all branches or branch 01 are listed.
            Assert.Equal(new[] { "Stat all", "Stat 01" }, Listed("TemplateDesc"));
        }

        [Fact]
        public void StatReportWithoutFilterListsNothingAndAButtonAsksForATemplate()
        {
            string message = null;

            Open("StatReport", "");
            // An empty filter lists no rows, yet the grid keeps all nine columns.
            Assert.Equal(0, dialog.UGList.Rows.Count);
            Assert.Equal(9, dialog.UGList.Columns.Count);
            // UBBrouse with no template chosen shows a message and leaves parm4 null.
            Press(dialog, "UBBrouse", box => message = Message(box));

            Assert.Equal("请选择打印模板！", message);
            Assert.Null(dialog.parm4);
        }

        [Fact]
        public void EditNeedsTheRightAndSavesTheTemplatesLayout()
        {
            Open("BL", "");
            Assert.True(((Button)dialog.Controls["UBModefly"]).Enabled);
            Choose(dialog, 0);

            Press(dialog, "UBModefly", designer =>
            {
                TextBox layout = (TextBox)designer.Controls["designer"];
                layout.Text = layout.Text.Replace("LOGO", "EDITED");
                Click(designer, "UBSave");
                designer.Close();
            });
            // Saving from the designer overwrites the shared BL01.rpx in the test's temporary
            // Templates folder.
            Assert.Contains("Text=\"EDITED\"", File.ReadAllText(TemplateFile("BL01.rpx")));

            // Clearing the Authority rows takes the right away, so a newly opened dialog disables
            // the edit button; it is disposed here because Session disposes only the host form.
            Helper.memoryDB.Tables["Authority"].Rows.Clear();
            frmTemplateSelectEdit withoutRight = new frmTemplateSelectEdit();
            withoutRight.parm1 = "BL";
            withoutRight.Show();
            Assert.False(((Button)withoutRight.Controls["UBModefly"]).Enabled);
            withoutRight.Dispose();
        }
    }
}
