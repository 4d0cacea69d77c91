using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using RENRILIA.Base.Base;
using RENRILIA.Base.ComLib.UserControls;

namespace Example
{
    /// <summary>
    /// A host of the library: it sets the session's values and shows the print button and the EDI
    /// button on a BL file. The argument "1" makes the print show its preview first.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Helper.memoryDB = new DataSet();
            Helper.memoryDB.ReadXml(Path.Combine(Helper.startupPath, "Data.xml"));
            Helper.branchID = "01";
            Helper.operatorID = "demo";
            Helper.isPreviewBeforePrint = args.Length > 0 ? args[0] : "";

            DataSet hostData = new DataSet();
            hostData.Tables.Add(Helper.memoryDB.Tables["File"].Copy());

            ucUDDBPrint print = new ucUDDBPrint();
            print.TemplateType = "BL";
            print.fileID = "F001";
            print.jobID = "J001";
            print.SPWhereString = "WHERE JobID='J001'";
            print.BuildFileDataEvent += delegate { print.dsFile.Tables.Add(hostData.Tables["File"].Copy()); };
            print.EnableNeedAttachment();
            print.EnableTelexRelease();
            print.EnableFillPrint();
            print.Location = new System.Drawing.Point(12, 12);
            // The host shows the drop-down button beside the print button, for the print options.
            print.Width = 180;
            Control dropDown = print.Controls["UDDBPrint"];
            dropDown.Visible = true;
            dropDown.SetBounds(100, 0, 80, 26);
            dropDown.BringToFront();

            ucUDDBScript script = new ucUDDBScript();
            script.TemplateType = "BL";
            script.SPWhereString = "WHERE JobID='J001'";
            script.ht["BLNo"] = "BL001";
            script.dsSource = hostData;
            script.Location = new System.Drawing.Point(12, 50);

            Form form = new Form();
            form.Text = "BL001";
            form.ClientSize = new System.Drawing.Size(220, 90);
            form.Controls.Add(print);
            form.Controls.Add(script);
            Application.Run(form);
        }
    }
}
