/*
 * Contract, derived from IAgent, for applying arrays of FieldValueInfo to a table within a context
 * string, either over a selection id or over an ids string, with stored field sets and JSON job
 * results.
 */
namespace ZenreTix.Services88
{
  [Agent("BulkUpdate Agent", "Interface for the BulkUpdate Agent. Agent used for bulk update methods")]
  public interface IBulkUpdateAgent : IAgent
  {
    FieldValueInfo[] GetAvailableFields(string tablename);

    FieldValueInfo[] GetStoredFields(string tablename, string context);

    int ExecuteBySelectionId(FieldValueInfo[] fieldValueInfos, string tableName, string context, int selectionId, bool isShadow);

    /// <summary>
    /// Entity ids arrive here as one string, not as an int array.
    /// </summary>
    int ExecuteByEntityIds(FieldValueInfo[] fieldValueInfos, string tableName, string context, string ids);

    string[] GetJobResultsFromStorageAsJson();

    bool RemoveStoredFields(string tableName, string context);

    FieldValueInfo[] RemoveStoredFieldsAndGetDefaultFields(string tableName, string context);

    string GetJobResultAsJsonFromBinaryObjectId(string tableName, int binaryObjectId);
  }
}
