using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using RENRILIA.Base.ComLib.UserControls;

namespace RENRILIA.Base.WinMain
{
    /// <summary>
    /// Adjusts a layout for one file: the adjustment is saved as the file's own copy, which the
    /// print prefers from then on; restoring deletes that copy and shows the normal layout again.
    /// </summary>
    public class frmTemplateTmpDesigner : Form
    {
        private DataDynamics.ActiveReports.Designer designer;
        private Infragistics.Win.Misc.UltraButton UBSave;
        private Infragistics.Win.Misc.UltraButton UBRestore;
        private Infragistics.Win.Misc.UltraButton UBPrint;
        private Infragistics.Win.Misc.UltraButton UBCancel;
        public DataSet Ds;
        public string Dm = "";
        public string templateFileName = "";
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
            this.designer = new DataDynamics.ActiveReports.Designer();
            this.UBSave = new Infragistics.Win.Misc.UltraButton();
            this.UBRestore = new Infragistics.Win.Misc.UltraButton();
            this.UBPrint = new Infragistics.Win.Misc.UltraButton();
            this.UBCancel = new Infragistics.Win.Misc.UltraButton();
            this.SuspendLayout();
            // 
            // designer
            // 
            this.designer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.designer.Location = new System.Drawing.Point(2, 4);
            this.designer.Name = "designer";
            this.designer.Size = new System.Drawing.Size(596, 520);
            // 
            // UBPrint
            // 
            this.UBPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.UBPrint.Location = new System.Drawing.Point(280, 534);
            this.UBPrint.Name = "UBPrint";
            this.UBPrint.Size = new System.Drawing.Size(68, 25);
            this.UBPrint.Text = "Print";
            this.UBPrint.Click += new System.EventHandler(this.UBPrint_Click);
            // 
            // UBRestore
            // 
            this.UBRestore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.UBRestore.Location = new System.Drawing.Point(360, 534);
            this.UBRestore.Name = "UBRestore";
            this.UBRestore.Size = new System.Drawing.Size(68, 25);
            this.UBRestore.Text = "Restore";
            this.UBRestore.Click += new System.EventHandler(this.UBRestore_Click);
            // 
            // UBSave
            // 
            this.UBSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.UBSave.Location = new System.Drawing.Point(440, 534);
            this.UBSave.Name = "UBSave";
            this.UBSave.Size = new System.Drawing.Size(68, 25);
            this.UBSave.Text = "Save";
            this.UBSave.Click += new System.EventHandler(this.UBSave_Click);
            // 
            // UBCancel
            // 
            this.UBCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.UBCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.UBCancel.Location = new System.Drawing.Point(520, 534);
            this.UBCancel.Name = "UBCancel";
            this.UBCancel.Size = new System.Drawing.Size(68, 25);
            this.UBCancel.Text = "Quit";
            // 
            // frmTemplateTmpDesigner
            // 
            this.ClientSize = new System.Drawing.Size(600, 566);
            this.Controls.Add(this.designer);
            this.Controls.Add(this.UBPrint);
            this.Controls.Add(this.UBRestore);
            this.Controls.Add(this.UBSave);
            this.Controls.Add(this.UBCancel);
            this.Name = "frmTemplateTmpDesigner";
            this.Text = "调整模版";
            this.Load += new System.EventHandler(this.frmTemplateTmpDesigner_Load);
            this.ResumeLayout(false);
        }

        private void frmTemplateTmpDesigner_Load(object sender, EventArgs e)
        {
            designer.LoadLayout(templateFileName);
        }

        private void UBSave_Click(object sender, EventArgs e)
        {
            designer.SaveLayout(tmpTemplateFileName);
        }

        private void UBRestore_Click(object sender, EventArgs e)
        {
            File.Delete(tmpTemplateFileName);
            designer.LoadLayout(normalTemplateFileName);
        }

        /// <summary>Prints the layout as it stands in the designer, with the print options.</summary>
        private void UBPrint_Click(object sender, EventArgs e)
        {
            string layoutFileName = Path.GetTempFileName();
            designer.SaveLayout(layoutFileName);
            DataDynamics.ActiveReports.ActiveReport reportTemplate = ucUDDBPrint.LoadReport(layoutFileName, isNeedAttachment, isFillPrint, isTelexRelease);
            File.Delete(layoutFileName);
            reportTemplate.DataSource = Ds;
            reportTemplate.DataMember = Dm;
            reportTemplate.Run();
            if (!isNeedAttachment && reportTemplate.Document.Pages.Count == 2) reportTemplate.Document.Pages.Remove(reportTemplate.Document.Pages[1]);
            reportTemplate.Document.Print();
        }
    }
}
