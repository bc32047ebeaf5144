/*
 * Forwards row-level reads and writes on a named table to InnerAgent from AgentBase. Column values
 * arrive as a Services86 StringDictionary and are converted by CustomConverters.FromServices86
 * before an insert or update. Reads come back through TableRecordConverter.
 */
using System;

namespace ZenreTix.Services86
{
    using ZenreTix.CRM.Services;
    using ZenreTix.Services86.Converters;

    public class DatabaseTableAgent : AgentBase<ZenreTix.CRM.Services.IDatabaseTableAgent>, IDatabaseTableAgent
    {
        #region IDatabaseTableAgent Members

        public TableRecord ReadRow(System.String tableName, System.Int32 id)
        {
            return TableRecordConverter.ToServices86(InnerAgent.ReadRow(tableName, id));
        }

        public System.Int32 InsertRow(System.String tableName, StringDictionary values)
        {
            // The table name is passed on without checks here, and the int the inner agent returns
            // is handed back as is.
            return InnerAgent.InsertRow(tableName, CustomConverters.FromServices86(values));
        }

        public void UpdateRow(System.String tableName, System.Int32 id, StringDictionary values)
        {
            InnerAgent.UpdateRow(tableName, id, CustomConverters.FromServices86(values));
        }

        public void DeleteRow(System.String tableName, System.Int32 id)
        {
            InnerAgent.DeleteRow(tableName, id);
        }
        #endregion
    }
}
