/*
 * Maps each bulk-update service operation onto BulkUpdateAgent through the inherited Execute
 * helper: the lambda gets the agent from Execute, pulls table name, context and selection data out
 * of the captured request, and stores the agent's result in the response's Response property.
 * Every operation here returns a value, so none needs the statement-lambda form used for void
 * agent calls. The class keeps no state between calls.
 */
namespace ZenreTix.Services88.Wcf
{
    /// <summary>
    /// Web service class of IWcfBulkUpdateService: each operation runs on the versioned BulkUpdateAgent.
    /// </summary>
    public class BulkUpdateService : SoWcfService<ZenreTix.Services88.BulkUpdateAgent>, IWcfBulkUpdateService
    {
        public global::ZenreTix.Services88.Wcf.WcfBulkUpdateService.GetAvailableFieldsResponse GetAvailableFields(global::ZenreTix.Services88.Wcf.WcfBulkUpdateService.GetAvailableFieldsRequest request)
        {
            // The request property is spelled Tablename here and in GetStoredFields, but TableName
            // in the later operations; each lambda must name the property of its own request type
            // exactly.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfBulkUpdateService.GetAvailableFieldsResponse { Response = agent.GetAvailableFields(request.Tablename) });
        }

        public global::ZenreTix.Services88.Wcf.WcfBulkUpdateService.GetStoredFieldsResponse GetStoredFields(global::ZenreTix.Services88.Wcf.WcfBulkUpdateService.GetStoredFieldsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfBulkUpdateService.GetStoredFieldsResponse { Response = agent.GetStoredFields(request.Tablename, request.Context) });
        }

        public global::ZenreTix.Services88.Wcf.WcfBulkUpdateService.ExecuteBySelectionIdResponse ExecuteBySelectionId(global::ZenreTix.Services88.Wcf.WcfBulkUpdateService.ExecuteBySelectionIdRequest request)
        {
            // Five values are passed in the agent's positional order: field values, table name,
            // context, selection id and IsShadow. ExecuteByEntityIds below takes the same first
            // three but a list of Ids in place of the selection id, and no IsShadow flag.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfBulkUpdateService.ExecuteBySelectionIdResponse { Response = agent.ExecuteBySelectionId(request.FieldValueInfos, request.TableName, request.Context, request.SelectionId, request.IsShadow) });
        }

        public global::ZenreTix.Services88.Wcf.WcfBulkUpdateService.ExecuteByEntityIdsResponse ExecuteByEntityIds(global::ZenreTix.Services88.Wcf.WcfBulkUpdateService.ExecuteByEntityIdsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfBulkUpdateService.ExecuteByEntityIdsResponse { Response = agent.ExecuteByEntityIds(request.FieldValueInfos, request.TableName, request.Context, request.Ids) });
        }

        public global::ZenreTix.Services88.Wcf.WcfBulkUpdateService.GetJobResultsFromStorageAsJsonResponse GetJobResultsFromStorageAsJson(global::ZenreTix.Services88.Wcf.WcfBulkUpdateService.GetJobResultsFromStorageAsJsonRequest request)
        {
            // No request field is read, yet the request is still handed to Execute, since Execute
            // takes the request alongside every lambda.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfBulkUpdateService.GetJobResultsFromStorageAsJsonResponse { Response = agent.GetJobResultsFromStorageAsJson() });
        }

        public global::ZenreTix.Services88.Wcf.WcfBulkUpdateService.RemoveStoredFieldsResponse RemoveStoredFields(global::ZenreTix.Services88.Wcf.WcfBulkUpdateService.RemoveStoredFieldsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfBulkUpdateService.RemoveStoredFieldsResponse { Response = agent.RemoveStoredFields(request.TableName, request.Context) });
        }

        public global::ZenreTix.Services88.Wcf.WcfBulkUpdateService.RemoveStoredFieldsAndGetDefaultFieldsResponse RemoveStoredFieldsAndGetDefaultFields(global::ZenreTix.Services88.Wcf.WcfBulkUpdateService.RemoveStoredFieldsAndGetDefaultFieldsRequest request)
        {
            // Reads the same TableName and Context as RemoveStoredFields; the two operations
            // differ only in which agent method runs and therefore in what lands in Response.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfBulkUpdateService.RemoveStoredFieldsAndGetDefaultFieldsResponse { Response = agent.RemoveStoredFieldsAndGetDefaultFields(request.TableName, request.Context) });
        }

        public global::ZenreTix.Services88.Wcf.WcfBulkUpdateService.GetJobResultAsJsonFromBinaryObjectIdResponse GetJobResultAsJsonFromBinaryObjectId(global::ZenreTix.Services88.Wcf.WcfBulkUpdateService.GetJobResultAsJsonFromBinaryObjectIdRequest request)
        {
            // TableName comes before BinaryObjectId in the call, matching the agent's parameter
            // order.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfBulkUpdateService.GetJobResultAsJsonFromBinaryObjectIdResponse { Response = agent.GetJobResultAsJsonFromBinaryObjectId(request.TableName, request.BinaryObjectId) });
        }
    }
}
