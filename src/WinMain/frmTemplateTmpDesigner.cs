/*
 * Runs a designer form for a per-file copy of a layout. Save writes the designer's text to
 * tmpTemplateFileName rather than the base class's templateFileName. Restore deletes that copy and
 * reloads normalTemplateFileName. Print renders the current text, even if it is unsaved. The
 * inherited Load handler still loads templateFileName, so the caller sets that, both other file
 * names, and Ds and Dm (the data set and the table the report reads) before showing the form.
 */
using System;
using System.Data;
using System.IO;
using RENRILIA.Base.ComLib.UserControls;

namespace RENRILIA.Base.WinMain
{
    /// <summary>
    /// Adjusts a layout for one file: the adjustment is saved as the file's own copy, which the
    /// print prefers from then on; restoring deletes that copy and shows the normal layout again.
    /// </summary>
    public class frmTemplateTmpDesigner : RENRILIA.Base.WinSysMng.frmTemplateDesigner
    {
        private Infragistics.Win.Misc.UltraButton UBRestore;
        private Infragistics.Win.Misc.UltraButton UBPrint;
        public DataSet Ds;
        public string Dm = "";
        public string tmpTemplateFileName = "";
        public string normalTemplateFileName = "";
        public bool isNeedAttachment = true;
        public bool isFillPrint = false;
        public bool isTelexRelease = false;

        public frmTemplateTmpDesigner()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.UBRestore = new Infragistics.Win.Misc.UltraButton();
            this.UBPrint = new Infragistics.Win.Misc.UltraButton();
            this.SuspendLayout();
            // 
            // UBPrint
            // 
            this.UBPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.UBPrint.Location = new System.Drawing.Point(280, 388);
            this.UBPrint.Name = "UBPrint";
            this.UBPrint.Size = new System.Drawing.Size(68, 25);
            this.UBPrint.Text = "Print";
            this.UBPrint.Click += new System.EventHandler(this.UBPrint_Click);
            // 
            // UBRestore
            // 
            this.UBRestore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.UBRestore.Location = new System.Drawing.Point(360, 388);
            this.UBRestore.Name = "UBRestore";
            this.UBRestore.Size = new System.Drawing.Size(68, 25);
            this.UBRestore.Text = "Restore";
            this.UBRestore.Click += new System.EventHandler(this.UBRestore_Click);
            // 
            // frmTemplateTmpDesigner
            // 
            this.Controls.Add(this.UBPrint);
            this.Controls.Add(this.UBRestore);
            this.Name = "frmTemplateTmpDesigner";
            this.Text = "调整模版";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// This override replaces the base save, so the layout the base form loaded is never
        /// written here; only the file's copy is.
        /// </summary>
        protected override void UBSave_Click(object sender, EventArgs e)
        {
            designer.SaveLayout(tmpTemplateFileName);
        }

        private void UBRestore_Click(object sender, EventArgs e)
        {
            // File.Delete raises no error for a missing file, so Restore also works before any
            // copy was saved.
            File.Delete(tmpTemplateFileName);
            designer.LoadLayout(normalTemplateFileName);
        }

        /// <summary>Prints the layout as it stands in the designer, with the print options.</summary>
        private void UBPrint_Click(object sender, EventArgs e)
        {
            // The layout passes through a temporary file because ucUDDBPrint.LoadReport takes a
            // file name; this is what lets edits print before they are saved.
            string layoutFileName = Path.GetTempFileName();
            designer.SaveLayout(layoutFileName);
            DataDynamics.ActiveReports.ActiveReport reportTemplate = ucUDDBPrint.LoadReport(layoutFileName, isNeedAttachment, isFillPrint, isTelexRelease);
            File.Delete(layoutFileName);
            reportTemplate.DataSource = Ds;
            reportTemplate.DataMember = Dm;
            reportTemplate.Run();
            // This drops the second page of a two-page report when no attachment is wanted, the
            // same rule frmRPTFile.SetReport applies.
            if (!isNeedAttachment && reportTemplate.Document.Pages.Count == 2) reportTemplate.Document.Pages.Remove(reportTemplate.Document.Pages[1]);
            reportTemplate.Document.Print();
        }
    }
}
