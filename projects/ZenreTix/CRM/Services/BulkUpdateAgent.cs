/*
 * Runs bulk field updates over a table, either for the rows of a selection or for a set of entity
 * ids. It also manages stored field sets keyed by table name and context, and reads job results
 * back as JSON strings. Each method is a single forward to InnerAgent from
 * AgentBase<IBulkUpdateAgent>, with its result returned unchanged.
 */
namespace ZenreTix.CRM.Services
{
    using ZenreTix.Services;

    public class BulkUpdateAgent : AgentBase<IBulkUpdateAgent>, IBulkUpdateAgent
    {
        public FieldValueInfo[] GetAvailableFields(string tablename)
        {
            return InnerAgent.GetAvailableFields(tablename);
        }

        public FieldValueInfo[] GetStoredFields(string tablename, string context)
        {
            return InnerAgent.GetStoredFields(tablename, context);
        }

        /// <summary>
        /// fieldValueInfos, tableName, context, selectionId and the isShadow flag are all passed
        /// through as given. The int result is the inner agent's, not computed here.
        /// </summary>
        public int ExecuteBySelectionId(FieldValueInfo[] fieldValueInfos, string tableName, string context, int selectionId, bool isShadow)
        {
            return InnerAgent.ExecuteBySelectionId(fieldValueInfos, tableName, context, selectionId, isShadow);
        }

        /// <summary>
        /// The entity ids travel as one string and are not parsed or split in this class, so their
        /// format is whatever the inner agent accepts.
        /// </summary>
        public int ExecuteByEntityIds(FieldValueInfo[] fieldValueInfos, string tableName, string context, string ids)
        {
            return InnerAgent.ExecuteByEntityIds(fieldValueInfos, tableName, context, ids);
        }

        public string[] GetJobResultsFromStorageAsJson()
        {
            return InnerAgent.GetJobResultsFromStorageAsJson();
        }

        public bool RemoveStoredFields(string tableName, string context)
        {
            return InnerAgent.RemoveStoredFields(tableName, context);
        }

        /// <summary>
        /// A single forward covering both removal and fetching defaults, so the two steps happen
        /// inside the inner agent rather than as two calls from here.
        /// </summary>
        public FieldValueInfo[] RemoveStoredFieldsAndGetDefaultFields(string tableName, string context)
        {
            return InnerAgent.RemoveStoredFieldsAndGetDefaultFields(tableName, context);
        }

        public string GetJobResultAsJsonFromBinaryObjectId(string tableName, int binaryObjectId)
        {
            return InnerAgent.GetJobResultAsJsonFromBinaryObjectId(tableName, binaryObjectId);
        }
    }
}
