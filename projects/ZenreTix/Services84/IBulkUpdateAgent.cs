namespace ZenreTix.Services84
{
    [Agent("BulkUpdate Agent", "Interface for the BulkUpdate Agent. Agent used for bulk update methods")]
    public interface IBulkUpdateAgent : IAgent
    {
        ZenreTix.Services84.FieldValueInfo[] GetAvailableFields(string tablename);
        ZenreTix.Services84.FieldValueInfo[] GetStoredFields(string tablename, string context);
        int ExecuteBySelectionId(ZenreTix.Services84.FieldValueInfo[] fieldValueInfos, string tableName, string context, int selectionId, bool isShadow);
        int ExecuteByEntityIds(ZenreTix.Services84.FieldValueInfo[] fieldValueInfos, string tableName, string context, string ids);
        string[] GetJobResultsFromStorageAsJson();
        bool RemoveStoredFields(string tableName, string context);
        ZenreTix.Services84.FieldValueInfo[] RemoveStoredFieldsAndGetDefaultFields(string tableName, string context);
        string GetJobResultAsJsonFromBinaryObjectId(string tableName, int binaryObjectId);
    }
}
