/*
 * Gives IBulkUpdateAgent callers access to bulk field updates through the IWcfBulkUpdateService
 * WCF contract. Each method hands the inherited Execute one delegate that fills a generated
 * request object and one that forwards it to the service operation of the same name, then reads
 * the response's Response member. FieldValueInfo arrays are translated by FieldValueInfoConverter
 * on the way out and back, while table names, contexts, ids and flags are copied straight onto the
 * request. No state is kept in this class.
 */
namespace ZenreTix.CRM.Services.WcfProxy.Services86
{
    using ZenreTix.CRM.Services;
    using ZenreTix.CRM.Services.Reflection;
    using ZenreTix.Services86.Wcf;
    using Converters = ZenreTix.Services86.Converters;

    /// <summary>
    /// Registers the class for IBulkUpdateAgent under the Services86 version value; SoWcfClient
    /// with IWcfBulkUpdateService supplies Execute.
    /// </summary>
    [AgentRemote(typeof(IBulkUpdateAgent), ServiceAgentVersion.Services86)]
    public class BulkUpdateAgentWcfProxy : SoWcfClient<IWcfBulkUpdateService>, IBulkUpdateAgent
    {
        /// <summary>
        /// The table name is sent unchanged, and the returned Services86 field array is converted
        /// to local FieldValueInfo objects.
        /// </summary>
        public FieldValueInfo[] GetAvailableFields(string tablename)
        {
            return Converters.FieldValueInfoConverter.FromServices86(Execute<WcfBulkUpdateService.GetAvailableFieldsRequest,  WcfBulkUpdateService.GetAvailableFieldsResponse >(delegate(WcfBulkUpdateService.GetAvailableFieldsRequest request) { request.Tablename = tablename; },
                delegate(IWcfBulkUpdateService service, WcfBulkUpdateService.GetAvailableFieldsRequest request) { return service.GetAvailableFields(request); }).Response);
        }
        /// <summary>
        /// Tablename and Context together select the stored fields; both strings are copied as
        /// given.
        /// </summary>
        public FieldValueInfo[] GetStoredFields(string tablename, string context)
        {
            return Converters.FieldValueInfoConverter.FromServices86(Execute<WcfBulkUpdateService.GetStoredFieldsRequest,  WcfBulkUpdateService.GetStoredFieldsResponse >(delegate(WcfBulkUpdateService.GetStoredFieldsRequest request) { request.Tablename = tablename; request.Context = context; },
                delegate(IWcfBulkUpdateService service, WcfBulkUpdateService.GetStoredFieldsRequest request) { return service.GetStoredFields(request); }).Response);
        }
        /// <summary>
        /// Of the five request members only FieldValueInfos is converted; the selection id, flag
        /// and strings go as is, and the int Response is returned unconverted.
        /// </summary>
        public int ExecuteBySelectionId(FieldValueInfo[] fieldValueInfos, string tableName, string context, int selectionId, bool isShadow)
        {
            return Execute<WcfBulkUpdateService.ExecuteBySelectionIdRequest,  WcfBulkUpdateService.ExecuteBySelectionIdResponse >(delegate(WcfBulkUpdateService.ExecuteBySelectionIdRequest request) { request.FieldValueInfos = Converters.FieldValueInfoConverter.ToServices86(fieldValueInfos); request.TableName = tableName; request.Context = context; request.SelectionId = selectionId; request.IsShadow = isShadow; },
                delegate(IWcfBulkUpdateService service, WcfBulkUpdateService.ExecuteBySelectionIdRequest request) { return service.ExecuteBySelectionId(request); }).Response;
        }
        /// <summary>
        /// Targets are passed as a single ids string rather than an array, copied onto the request
        /// without parsing.
        /// </summary>
        public int ExecuteByEntityIds(FieldValueInfo[] fieldValueInfos, string tableName, string context, string ids)
        {
            return Execute<WcfBulkUpdateService.ExecuteByEntityIdsRequest,  WcfBulkUpdateService.ExecuteByEntityIdsResponse >(delegate(WcfBulkUpdateService.ExecuteByEntityIdsRequest request) { request.FieldValueInfos = Converters.FieldValueInfoConverter.ToServices86(fieldValueInfos); request.TableName = tableName; request.Context = context; request.Ids = ids; },
                delegate(IWcfBulkUpdateService service, WcfBulkUpdateService.ExecuteByEntityIdsRequest request) { return service.ExecuteByEntityIds(request); }).Response;
        }
        /// <summary>
        /// The filler delegate is empty, so the request is sent with its default member values; the
        /// string array Response is returned without conversion.
        /// </summary>
        public string[] GetJobResultsFromStorageAsJson()
        {
            return Execute<WcfBulkUpdateService.GetJobResultsFromStorageAsJsonRequest,  WcfBulkUpdateService.GetJobResultsFromStorageAsJsonResponse >(delegate(WcfBulkUpdateService.GetJobResultsFromStorageAsJsonRequest request) { },
                delegate(IWcfBulkUpdateService service, WcfBulkUpdateService.GetJobResultsFromStorageAsJsonRequest request) { return service.GetJobResultsFromStorageAsJson(request); }).Response;
        }
        /// <summary>
        /// The bool Response from the service is returned directly.
        /// </summary>
        public bool RemoveStoredFields(string tableName, string context)
        {
            return Execute<WcfBulkUpdateService.RemoveStoredFieldsRequest,  WcfBulkUpdateService.RemoveStoredFieldsResponse >(delegate(WcfBulkUpdateService.RemoveStoredFieldsRequest request) { request.TableName = tableName; request.Context = context; },
                delegate(IWcfBulkUpdateService service, WcfBulkUpdateService.RemoveStoredFieldsRequest request) { return service.RemoveStoredFields(request); }).Response;
        }
        /// <summary>
        /// Sends the same table name and context as RemoveStoredFields, but returns a field array
        /// converted through FieldValueInfoConverter.FromServices86 instead of a bool.
        /// </summary>
        public FieldValueInfo[] RemoveStoredFieldsAndGetDefaultFields(string tableName, string context)
        {
            return Converters.FieldValueInfoConverter.FromServices86(Execute<WcfBulkUpdateService.RemoveStoredFieldsAndGetDefaultFieldsRequest,  WcfBulkUpdateService.RemoveStoredFieldsAndGetDefaultFieldsResponse >(delegate(WcfBulkUpdateService.RemoveStoredFieldsAndGetDefaultFieldsRequest request) { request.TableName = tableName; request.Context = context; },
                delegate(IWcfBulkUpdateService service, WcfBulkUpdateService.RemoveStoredFieldsAndGetDefaultFieldsRequest request) { return service.RemoveStoredFieldsAndGetDefaultFields(request); }).Response);
        }
        /// <summary>
        /// The table name and binary object id are copied onto the request, and the string Response
        /// is returned as is.
        /// </summary>
        public string GetJobResultAsJsonFromBinaryObjectId(string tableName, int binaryObjectId)
        {
            return Execute<WcfBulkUpdateService.GetJobResultAsJsonFromBinaryObjectIdRequest,  WcfBulkUpdateService.GetJobResultAsJsonFromBinaryObjectIdResponse >(delegate(WcfBulkUpdateService.GetJobResultAsJsonFromBinaryObjectIdRequest request) { request.TableName = tableName; request.BinaryObjectId = binaryObjectId; },
                delegate(IWcfBulkUpdateService service, WcfBulkUpdateService.GetJobResultAsJsonFromBinaryObjectIdRequest request) { return service.GetJobResultAsJsonFromBinaryObjectId(request); }).Response;
        }
    }
} // ZenreTix.CRM.Services.WcfProxy.Services86
