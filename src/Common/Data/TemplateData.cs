/*
 * Defines the DataSet for the template list: one Template table whose columns hold untyped values,
 * except IsDefault and Checked, which hold bools.
 */
using System.Data;

namespace RENRILIA.Base.Common.Data
{
    /// <summary>The print templates: one table, Template, with the template list's columns.</summary>
    public class TemplateData : DataSet
    {
        public TemplateData()
        {
            DataTable table = Tables.Add("Template");
            table.Columns.Add("TemplateID");
            table.Columns.Add("TemplateTypeID");
            table.Columns.Add("SecuObjID");
            table.Columns.Add("IsDefault", typeof(bool));
            table.Columns.Add("TemplateDesc");
            table.Columns.Add("UploadFileID");
            table.Columns.Add("TimeStamp");
            table.Columns.Add("Memo");
            // Checked defaults to false, so a newly added row starts unchecked instead of holding
            // DBNull, which IsDefault still gets.
            table.Columns.Add("Checked", typeof(bool)).DefaultValue = false;
        }
    }
}
