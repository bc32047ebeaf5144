/*
 * Forwards bulk field updates to the CRM IBulkUpdateAgent held as InnerAgent. FieldValueInfo
 * arrays are converted with FieldValueInfoConverter in both directions, and table names, contexts
 * and ids are passed as given. Job results come back as JSON strings without conversion.
 */
using System.Web;
using ZenreTix.Services87.Converters;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services87
{
    public class BulkUpdateAgent : AgentBase<ZenreTix.CRM.Services.IBulkUpdateAgent>, ZenreTix.Services87.IBulkUpdateAgent
    {
        public FieldValueInfo[] GetAvailableFields(string tablename)
        {
            ZenreTix.CRM.Services.FieldValueInfo[] result = InnerAgent.GetAvailableFields(tablename);
            return FieldValueInfoConverter.ToServices87(result);
        }

        /// <summary>
        /// Stored fields are looked up by table name and context, and RemoveStoredFields below
        /// clears them for that same pair.
        /// </summary>
        public FieldValueInfo[] GetStoredFields(string tablename, string context)
        {
            ZenreTix.CRM.Services.FieldValueInfo[] result = InnerAgent.GetStoredFields(tablename, context);
            return FieldValueInfoConverter.ToServices87(result);
        }

        /// <summary>
        /// Field values are converted to CRM form; tableName, context, selectionId and isShadow are
        /// forwarded as given, and the int result is returned unchanged.
        /// </summary>
        public int ExecuteBySelectionId(FieldValueInfo[] fieldValueInfos, string tableName, string context, int selectionId, bool isShadow)
        {
            return InnerAgent.ExecuteBySelectionId(FieldValueInfoConverter.FromServices87(fieldValueInfos), tableName, context, selectionId, isShadow);
        }

        /// <summary>
        /// Targets arrive as one ids string instead of a selection id, and its format is left to
        /// the inner agent.
        /// </summary>
        public int ExecuteByEntityIds(FieldValueInfo[] fieldValueInfos, string tableName, string context, string ids)
        {
            return InnerAgent.ExecuteByEntityIds(FieldValueInfoConverter.FromServices87(fieldValueInfos), tableName, context, ids);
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
        /// Removal and reading the default fields happen in one inner call, and only the returned
        /// fields are converted.
        /// </summary>
        public FieldValueInfo[] RemoveStoredFieldsAndGetDefaultFields(string tableName, string context)
        {
            ZenreTix.CRM.Services.FieldValueInfo[] result = InnerAgent.RemoveStoredFieldsAndGetDefaultFields(tableName, context);
            return FieldValueInfoConverter.ToServices87(result);
        }

        /// <summary>
        /// The JSON is returned exactly as the inner agent produces it, addressed by table name and
        /// binary object id.
        /// </summary>
        public string GetJobResultAsJsonFromBinaryObjectId(string tableName, int binaryObjectId)
        {
            return InnerAgent.GetJobResultAsJsonFromBinaryObjectId(tableName, binaryObjectId);
        }
    }
}
