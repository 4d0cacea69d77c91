using System.Data;
using System.Windows.Forms;
using DataDynamics.ActiveReports;

namespace RENRILIA.Base.Base
{
    /// <summary>The print preview: the pages of a report run on the file data.</summary>
    public class frmRPTFile : Form
    {
        private Viewer viewer;
        public string templatecount = "";
        public string jobID = "";

        public frmRPTFile()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.viewer = new DataDynamics.ActiveReports.Viewer();
            this.SuspendLayout();
            // 
            // viewer
            // 
            this.viewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewer.Name = "viewer";
            // 
            // frmRPTFile
            // 
            this.ClientSize = new System.Drawing.Size(600, 420);
            this.Controls.Add(this.viewer);
            this.Name = "frmRPTFile";
            this.Text = "打印预览";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Runs the report on the "File" table of ds and shows its pages; without the attachment
        /// the second page is left out.
        /// </summary>
        public void SetReport(ActiveReport report, DataSet ds, bool isNeedAttachment)
        {
            report.DataSource = ds;
            report.DataMember = "File";
            report.Run();
            if (!isNeedAttachment && report.Document.Pages.Count == 2) report.Document.Pages.Remove(report.Document.Pages[1]);
            viewer.Document = report.Document;
        }
    }
}
