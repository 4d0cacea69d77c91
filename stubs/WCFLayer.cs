// Stand-in for the client of the application server (RENRILIA.Base.Base.WCFLayer), which is not to
// be had here. The server's tables are read from the DataSet XML file Data.xml beside the program;
// a call's where clause, less its leading WHERE, filters them through DataTable.Select.
using System;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using RENRILIA.Base.Common.Data;

namespace RENRILIA.Base.Base
{
    public static class WCFLayer
    {
        private static DataSet server;

        private static DataRow[] Select(string tableName, string condition)
        {
            if (server == null)
            {
                server = new DataSet();
                server.ReadXml(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data.xml"));
            }
            DataTable table = server.Tables[tableName];
            if (table == null) throw new InvalidOperationException("The server has no table " + tableName + ".");
            return table.Select(Regex.Replace(condition, @"^\s*where\s", "", RegexOptions.IgnoreCase));
        }

        /// <summary>The server's Template rows that meet the condition.</summary>
        public static TemplateData GetTemplateByCondition(string condition)
        {
            TemplateData data = new TemplateData();
            foreach (DataRow row in Select("Template", condition))
            {
                DataRow template = data.Tables[0].NewRow();
                foreach (DataColumn column in data.Tables[0].Columns)
                {
                    if (row.Table.Columns.Contains(column.ColumnName)) template[column] = row[column.ColumnName];
                }
                data.Tables[0].Rows.Add(template);
            }
            return data;
        }

        /// <summary>The rows of the stored procedure's result table that meet the condition.</summary>
        public static DataSet GetDataSetBySPCondition(string condition, string spName)
        {
            DataRow[] rows = Select(spName, condition);
            DataSet data = new DataSet();
            data.Tables.Add(server.Tables[spName].Clone());
            foreach (DataRow row in rows) data.Tables[0].ImportRow(row);
            return data;
        }

        public static void ReportException(string text)
        {
            Console.Error.WriteLine(text);
        }
    }
}
