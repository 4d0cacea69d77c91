/*
 * Lets the user pick an output script template from the "TemplateScript" table in Helper.memoryDB
 * and write the text it produces to a file. Setting TemplateType fills the "Template" combo with
 * the scripts of that type and preselects the default one. A click raises ButtonClickEvent, builds
 * a file name from the template's TargetFileName and the ht placeholders, and asks where to save.
 * It then generates the text from spWhereString and dsSource, so callers set TemplateType,
 * dsSource, ht and SPWhereString before the user clicks.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace RENRILIA.Base.ComLib.UserControls
{
    using Infragistics.Win;
    using Infragistics.Win.UltraWinToolbars;

    using RENRILIA.Base.Base;
    using Common;

    public partial class ucUDDBScript : UserControl
    {
        #region Const

        public delegate void BeforeOutputEventHandler();

        public delegate void ButtonClickEventHandler();

        public event BeforeOutputEventHandler BeforeOutputEvent;

        public event ButtonClickEventHandler ButtonClickEvent;

        #endregion Const

        #region 允许设置模版

        public string TemplateType
        {
            set
            {
                try
                {
                    templateType = value;
                    // When memoryDB is null the type is still stored but the combo list is left as
                    // it was.
                    if (Helper.memoryDB != null)
                    {
                        ValueList valueList = new ValueList();
                        DataView dv = new DataView();
                        dv.Table = Helper.memoryDB.Tables["TemplateScript"];
                        // A null type becomes empty and single quotes are doubled, so a type A'B
                        // is filtered as 'A''B'.
                        dv.RowFilter = "TemplateScriptTypeID='" + (templateType ?? string.Empty).Replace("'", "''") + "'";
                        string defaultTemplateScriptID = string.Empty;
                        // If several rows are flagged IsDefault the last one wins; with none, the
                        // combo value is set to an empty string.
                        foreach (DataRowView dRow in dv)
                        {
                            valueList.ValueListItems.Add(dRow["TemplateScriptID"].ToString(), dRow["TemplateScriptName"].ToString());                            
                            if (GHelper.GetDBBool(dRow["IsDefault"]))
                            {
                                defaultTemplateScriptID = Helper.GetDBString(dRow["TemplateScriptID"]);
                            }
                        }

                        this.CBTemplate.ValueList = valueList;
                        this.CBTemplate.Value = defaultTemplateScriptID;
                    }
                }
                catch (Exception err)
                {
                    WCFLayer.ReportException("Operator:" + Helper.operatorID + err.ToString());
                    throw err;
                }
            }
            get
            {
                return templateType;
            }
        }

        #endregion 允许设置模版

        #region Text
        [System.ComponentModel.Bindable(false)]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
        [System.ComponentModel.DefaultValue("打印")]
        public override string Text
        {
            get
            {
                return this.UDDBScript.Text;
            }
            set
            {
                this.UDDBScript.Text = value;
            }
        }
        #endregion

        public ucUDDBScript()
        {
            InitializeComponent();
        }

        private void ucUDDBScript_Load(object sender, EventArgs e)
        {
        }

        #region 允许设置模版

        public ComboBoxTool CBTemplate
        {
            // Looks up the combo tool registered in UTM under the key "Template"; the instance
            // inside the PMScriptOption popup uses the same key.
            get { return (ComboBoxTool)this.UTM.Tools["Template"]; }
        }

        #endregion 允许设置模版

        #region Var

        public string OutputContent = "";

        public DataSet dsSource = new DataSet();

        private string templateType;

        /// <summary>
        /// The default condition is always false until SPWhereString replaces it; the value is
        /// passed as is to the script generator.
        /// </summary>
        private string spWhereString = " WHERE 1=2";

        /// <summary>
        /// 判断单据报表模板TemplateReport中是否有TARGET(目标文件名为值时）
        /// 并用TATGET值替换 文件名
        /// </summary>
        public System.Collections.Hashtable ht = new System.Collections.Hashtable();

        public string SPWhereString
        {
            set { spWhereString = value; }
        }
        #endregion Var

        /// <summary>
        /// 单击EDI按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UDDBScript_Click(object sender, EventArgs e)
        {
            // Raised on every click, before the template selection is checked.
            if (ButtonClickEvent != null)
            {
                ButtonClickEvent();
            }

            // An empty selection skips all output and only shows the prompt to choose a template.
            string templateScriptID = GHelper.GetDBString(this.CBTemplate.Value);
            if (templateScriptID != "")
            {

                // Single quotes in the ID are doubled for the Select expression; the first
                // matching row supplies TargetFileName.
                DataRow[] dataRows = Helper.memoryDB.Tables["TemplateScript"].Select(string.Format("{0}='{1}'", "TemplateScriptID", templateScriptID.Replace("'", "''")));
                DataRow dataRow = dataRows[0];

                System.Windows.Forms.SaveFileDialog saveDialog = new SaveFileDialog();
                saveDialog.Title = "输出EDI文件";
                // Gives the root of the system drive, e.g. C:\Windows\System32\ yields C:\.
                saveDialog.InitialDirectory = Path.GetPathRoot(Environment.SystemDirectory + Path.DirectorySeparatorChar);
                saveDialog.OverwritePrompt = true; //文件存在提示
                saveDialog.AddExtension = false; //不给文件自动添加扩展名
                saveDialog.Filter = "TXT格式(*.txt)|*.txt|XML格式(*.xml)|*.xml";
                string tmpTargetFileName = GHelper.GetDBString(dataRow["TargetFileName"]);
                // Each key K replaces ^K^ in the file name, e.g. "INV_^NO^.txt" with ht["NO"] =
                // "123" becomes "INV_123.txt"; since AddExtension is off, TargetFileName must
                // carry its own extension.
                foreach (string key in ht.Keys)
                {
                    string tmpkey = "^" + key + "^";
                    tmpTargetFileName = tmpTargetFileName.Replace(tmpkey, GHelper.GetDBString(ht[key]));
                }
                saveDialog.FileName = tmpTargetFileName;
                if (saveDialog.ShowDialog() == DialogResult.OK)
                {
                    // UnicodeEncoding.Default is the inherited Encoding.Default, the system
                    // default encoding; the file is created or truncated here, before any text is
                    // generated.
                    using (StreamWriter streamWriter = new StreamWriter(saveDialog.FileName, false, UnicodeEncoding.Default))
                    {
                        OutputContent = Helper.GetFormatedTextByScript(templateScriptID, spWhereString, dsSource);
                        //输出EDI文件之前先执行自定义的过程,如undelete,save,盖章保存
                        if (BeforeOutputEvent != null)
                        {
                            // Runs after OutputContent is generated and before it is written, so a
                            // handler can still change OutputContent.
                            BeforeOutputEvent();
                        }
                        streamWriter.Write(OutputContent);
                        streamWriter.Close();
                    }
                    Helper.MsgInformation(string.Format("已经成功导出至 {0}", saveDialog.FileName));
                }
            }
            else
            {
                Helper.MsgInformation("请选择模版！");
            }
        }

    }
}
