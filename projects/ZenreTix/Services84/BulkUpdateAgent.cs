/*
 * Passes bulk field updates through to the inner bulk update agent, converting FieldValueInfo
 * arrays in both directions. Table names, context strings, selection ids, id strings and flags are
 * forwarded unchanged. Job results come back as JSON strings that this class returns without
 * parsing.
 */
using ZenreTix.Services84.Converters;


namespace ZenreTix.Services84;

public class BulkUpdateAgent : AgentBase<ZenreTix.CRM.Services.IBulkUpdateAgent>, IBulkUpdateAgent, IAgent
{
    public FieldValueInfo[] GetAvailableFields(string tablename)
    {
        return FieldValueInfoConverter.ToServices84(this.InnerAgent.GetAvailableFields(tablename));
    }

    public FieldValueInfo[] GetStoredFields(string tablename, string context)
    {
        return FieldValueInfoConverter.ToServices84(this.InnerAgent.GetStoredFields(tablename, context));
    }

    public int ExecuteBySelectionId(FieldValueInfo[] fieldValueInfos, string tableName, string context, int selectionId, bool isShadow)
    {
        // The int result of both Execute methods is InnerAgent's; ExecuteByEntityIds takes its ids
        // as one string whose format is left to InnerAgent.
        return this.InnerAgent.ExecuteBySelectionId(FieldValueInfoConverter.FromServices84(fieldValueInfos), tableName, context, selectionId, isShadow);
    }

    public int ExecuteByEntityIds(FieldValueInfo[] fieldValueInfos, string tableName, string context, string ids)
    {
        return this.InnerAgent.ExecuteByEntityIds(FieldValueInfoConverter.FromServices84(fieldValueInfos), tableName, context, ids);
    }

    public string[] GetJobResultsFromStorageAsJson()
    {
        return this.InnerAgent.GetJobResultsFromStorageAsJson();
    }

    public bool RemoveStoredFields(string tableName, string context)
    {
        return this.InnerAgent.RemoveStoredFields(tableName, context);
    }

    public FieldValueInfo[] RemoveStoredFieldsAndGetDefaultFields(string tableName, string context)
    {
        // Removing the stored fields and fetching the defaults happen in one InnerAgent call, not
        // as RemoveStoredFields followed by another request from this class.
        return FieldValueInfoConverter.ToServices84(this.InnerAgent.RemoveStoredFieldsAndGetDefaultFields(tableName, context));
    }

    public string GetJobResultAsJsonFromBinaryObjectId(string tableName, int binaryObjectId)
    {
        // The binary object id is forwarded with the table name, and the JSON is returned as the
        // raw string.
        return this.InnerAgent.GetJobResultAsJsonFromBinaryObjectId(tableName, binaryObjectId);
    }
}
