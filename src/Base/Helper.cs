using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using RENRILIA.Base.Common;

namespace RENRILIA.Base.Base
{
    /// <summary>The session's values and the helpers shared by the forms and controls.</summary>
    public static class Helper
    {
        /// <summary>The tables cached for the session: Template, TemplateType, TemplateScript, Branch, Authority.</summary>
        public static DataSet memoryDB;
        public static string branchID = "";
        public static string operatorID = "";
        public static string startupPath = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>"1" when a print shows its preview first.</summary>
        public static string isPreviewBeforePrint = "";

        public static string GetDBString(object value)
        {
            return GHelper.GetDBString(value);
        }

        public static void MsgError(string text)
        {
            MessageBox.Show(text, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void MsgInformation(string text)
        {
            MessageBox.Show(text, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>Whether the operator holds the right.</summary>
        public static bool IsAuthorizedByID(string secuObjID)
        {
            foreach (DataRow row in memoryDB.Tables["Authority"].Rows)
            {
                if (GetDBString(row["SecuObjID"]) == secuObjID) return true;
            }
            return false;
        }

        public static void InitUltraGrid(UltraGrid grid, string caption)
        {
            grid.Text = caption;
        }

        /// <summary>
        /// The EDI text of a TemplateScript row: its Script once for each row of the data, each
        /// ^Column^ replaced by that row's value. The data is the result of the row's stored
        /// procedure (SPName) for the condition, or dsSource when it names none.
        /// </summary>
        public static string GetFormatedTextByScript(string templateScriptID, string spWhereString, DataSet dsSource)
        {
            DataRow script = null;
            foreach (DataRow row in memoryDB.Tables["TemplateScript"].Rows)
            {
                if (GetDBString(row["TemplateScriptID"]) == templateScriptID) script = row;
            }
            string spName = GetDBString(script["SPName"]);
            DataSet data = spName != "" ? WCFLayer.GetDataSetBySPCondition(spWhereString, spName) : dsSource;
            StringBuilder text = new StringBuilder();
            foreach (DataRow row in data.Tables[0].Rows)
            {
                string block = GetDBString(script["Script"]);
                foreach (DataColumn column in data.Tables[0].Columns)
                {
                    block = block.Replace("^" + column.ColumnName + "^", GetDBString(row[column]));
                }
                text.Append(block);
            }
            return text.ToString();
        }
    }
}
