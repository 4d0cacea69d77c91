/*
 * Loads a layout file into the report designer on Load and writes it back to that same file on
 * Save. Quit closes a dialog shown with ShowDialog, giving it a Cancel result. In mode "M" the
 * file name comes from the Template row whose TemplateID equals id; in any other mode the caller
 * sets templateFileName first.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using RENRILIA.Base.Base;
using RENRILIA.Base.Common;

namespace RENRILIA.Base.WinSysMng
{
    /// <summary>
    /// Edits a layout file, templateFileName. Mode "M" opens the layout of the template whose
    /// TemplateID is id.
    /// </summary>
    public class frmTemplateDesigner : Form
    {
        protected DataDynamics.ActiveReports.Designer designer;
        private Infragistics.Win.Misc.UltraButton UBSave;
        private Infragistics.Win.Misc.UltraButton UBCancel;
        public string mode = "";
        public string id = "";
        public string templateFileName = "";

        public frmTemplateDesigner()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.designer = new DataDynamics.ActiveReports.Designer();
            this.UBSave = new Infragistics.Win.Misc.UltraButton();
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
            this.designer.Size = new System.Drawing.Size(596, 374);
            // 
            // UBSave
            // 
            this.UBSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.UBSave.Location = new System.Drawing.Point(440, 388);
            this.UBSave.Name = "UBSave";
            this.UBSave.Size = new System.Drawing.Size(68, 25);
            this.UBSave.Text = "Save";
            this.UBSave.Click += new System.EventHandler(this.UBSave_Click);
            // 
            // UBCancel
            // 
            this.UBCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.UBCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.UBCancel.Location = new System.Drawing.Point(520, 388);
            this.UBCancel.Name = "UBCancel";
            this.UBCancel.Size = new System.Drawing.Size(68, 25);
            this.UBCancel.Text = "Quit";
            // 
            // frmTemplateDesigner
            // 
            this.ClientSize = new System.Drawing.Size(600, 420);
            this.Controls.Add(this.designer);
            this.Controls.Add(this.UBSave);
            this.Controls.Add(this.UBCancel);
            this.Name = "frmTemplateDesigner";
            this.Text = "模板设计";
            this.Load += new System.EventHandler(this.frmTemplateDesigner_Load);
            this.ResumeLayout(false);
        }

        private void frmTemplateDesigner_Load(object sender, EventArgs e)
        {
            if (mode == "M")
            {
                foreach (DataRow row in Helper.memoryDB.Tables["Template"].Rows)
                {
                    if (GHelper.GetDBString(row["TemplateID"]) == id)
                    {
                        // For example, UploadFileID "U7" gives startupPath\Templates\U7.rpx. When
                        // several rows match, the last one wins; when none matches,
                        // templateFileName keeps its earlier value.
                        templateFileName = Path.Combine(Path.Combine(Helper.startupPath, "Templates"), GHelper.GetDBString(row["UploadFileID"]) + ".rpx");
                    }
                }
            }
            designer.LoadLayout(templateFileName);
        }

        /// <summary>
        /// This method is virtual so a subclass can save somewhere else; the base version
        /// overwrites the file it loaded.
        /// </summary>
        protected virtual void UBSave_Click(object sender, EventArgs e)
        {
            designer.SaveLayout(templateFileName);
        }
    }
}
