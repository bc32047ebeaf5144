namespace ZenreTix.Services87
{
    [Agent("BulkUpdate Agent", "Interface for the BulkUpdate Agent. Agent used for bulk update methods")]
    public interface IBulkUpdateAgent : IAgent
    {
        ZenreTix.Services87.FieldValueInfo[] GetAvailableFields(string tablename);
        ZenreTix.Services87.FieldValueInfo[] GetStoredFields(string tablename, string context);
        int ExecuteBySelectionId(ZenreTix.Services87.FieldValueInfo[] fieldValueInfos, string tableName, string context, int selectionId, bool isShadow);
        int ExecuteByEntityIds(ZenreTix.Services87.FieldValueInfo[] fieldValueInfos, string tableName, string context, string ids);
        string[] GetJobResultsFromStorageAsJson();
        bool RemoveStoredFields(string tableName, string context);
        ZenreTix.Services87.FieldValueInfo[] RemoveStoredFieldsAndGetDefaultFields(string tableName, string context);
        string GetJobResultAsJsonFromBinaryObjectId(string tableName, int binaryObjectId);
    }
}
