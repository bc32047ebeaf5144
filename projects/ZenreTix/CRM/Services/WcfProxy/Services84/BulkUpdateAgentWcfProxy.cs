/*
 * Implements IBulkUpdateAgent over the Services84 WCF bulk update service. Each call is routed
 * through the inherited Execute helper with one delegate that fills the request and one that
 * invokes the matching IWcfBulkUpdateService operation. Field lists are converted with
 * FieldValueInfoConverter in whichever direction the call needs, while strings, ids and flags are
 * copied straight onto the request. Methods returning int, bool, string or string arrays hand back
 * the response's Response member without conversion.
 */
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services84.Converters;
using ZenreTix.Services84.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services84
{
    /// <summary>
    /// The attribute names IBulkUpdateAgent and the Services84 version value, and the base class is
    /// typed to IWcfBulkUpdateService.
    /// </summary>
    [AgentRemote(typeof(IBulkUpdateAgent), ServiceAgentVersion.Services84)]
    public class BulkUpdateAgentWcfProxy : SoWcfClient<IWcfBulkUpdateService>, IBulkUpdateAgent
    {
        public FieldValueInfo[] GetAvailableFields(string tablename)
        {
            // Only the table name is sent, and the Services84 field records in the reply are
            // mapped back into CRM FieldValueInfo objects.
            return FieldValueInfoConverter.FromServices84(Execute<WcfBulkUpdateService.GetAvailableFieldsRequest, WcfBulkUpdateService.GetAvailableFieldsResponse>
            (
                delegate(WcfBulkUpdateService.GetAvailableFieldsRequest request) 
                {
                    // The request property is spelled Tablename here, unlike the TableName used by
                    // later requests. Assignments must match the generated request type's
                    // spelling.
                    request.Tablename = tablename;
                }, delegate(IWcfBulkUpdateService service, WcfBulkUpdateService.GetAvailableFieldsRequest request)
                {
                    return service.GetAvailableFields(request);
                }).Response);
        }
        
        public FieldValueInfo[] GetStoredFields(string tablename, string context)
        {
            return FieldValueInfoConverter.FromServices84(Execute<WcfBulkUpdateService.GetStoredFieldsRequest, WcfBulkUpdateService.GetStoredFieldsResponse>
            (
                delegate(WcfBulkUpdateService.GetStoredFieldsRequest request) 
                {
                    request.Tablename = tablename;
                    // Context travels alongside the table name as a second string, with no
                    // validation in this proxy.
                    request.Context = context;
                }, delegate(IWcfBulkUpdateService service, WcfBulkUpdateService.GetStoredFieldsRequest request)
                {
                    return service.GetStoredFields(request);
                }).Response);
        }
        
        public int ExecuteBySelectionId(FieldValueInfo[] fieldValueInfos, string tableName, string context, int selectionId, bool isShadow)
        {
            return Execute<WcfBulkUpdateService.ExecuteBySelectionIdRequest, WcfBulkUpdateService.ExecuteBySelectionIdResponse>
            (
                delegate(WcfBulkUpdateService.ExecuteBySelectionIdRequest request) 
                {
                    // The field values to write are converted to the Services84 shape first. The
                    // table, context, selection id and isShadow flag are then copied verbatim.
                    request.FieldValueInfos = FieldValueInfoConverter.ToServices84(fieldValueInfos);
                    request.TableName = tableName;
                    request.Context = context;
                    request.SelectionId = selectionId;
                    request.IsShadow = isShadow;
                }, delegate(IWcfBulkUpdateService service, WcfBulkUpdateService.ExecuteBySelectionIdRequest request)
                {
                    // The integer Response is returned to the caller without conversion.
                    return service.ExecuteBySelectionId(request);
                }).Response;
        }
        
        public int ExecuteByEntityIds(FieldValueInfo[] fieldValueInfos, string tableName, string context, string ids)
        {
            return Execute<WcfBulkUpdateService.ExecuteByEntityIdsRequest, WcfBulkUpdateService.ExecuteByEntityIdsResponse>
            (
                delegate(WcfBulkUpdateService.ExecuteByEntityIdsRequest request) 
                {
                    request.FieldValueInfos = FieldValueInfoConverter.ToServices84(fieldValueInfos);
                    request.TableName = tableName;
                    request.Context = context;
                    // Ids is a single string rather than an int array, so the caller must already
                    // have formatted the entity ids as the service expects. This proxy does no
                    // joining or parsing.
                    request.Ids = ids;
                }, delegate(IWcfBulkUpdateService service, WcfBulkUpdateService.ExecuteByEntityIdsRequest request)
                {
                    return service.ExecuteByEntityIds(request);
                }).Response;
        }
        
        public string[] GetJobResultsFromStorageAsJson()
        {
            // The fill delegate is empty because the call takes no arguments, so this method sets
            // nothing on the request.
            return Execute<WcfBulkUpdateService.GetJobResultsFromStorageAsJsonRequest, WcfBulkUpdateService.GetJobResultsFromStorageAsJsonResponse>
            (
                delegate(WcfBulkUpdateService.GetJobResultsFromStorageAsJsonRequest request) 
                {
                }, delegate(IWcfBulkUpdateService service, WcfBulkUpdateService.GetJobResultsFromStorageAsJsonRequest request)
                {
                    return service.GetJobResultsFromStorageAsJson(request);
                }).Response;
        }
        
        public bool RemoveStoredFields(string tableName, string context)
        {
            // The boolean reply is passed through unchanged.
            return Execute<WcfBulkUpdateService.RemoveStoredFieldsRequest, WcfBulkUpdateService.RemoveStoredFieldsResponse>
            (
                delegate(WcfBulkUpdateService.RemoveStoredFieldsRequest request) 
                {
                    request.TableName = tableName;
                    request.Context = context;
                }, delegate(IWcfBulkUpdateService service, WcfBulkUpdateService.RemoveStoredFieldsRequest request)
                {
                    return service.RemoveStoredFields(request);
                }).Response;
        }
        
        public FieldValueInfo[] RemoveStoredFieldsAndGetDefaultFields(string tableName, string context)
        {
            // Unlike RemoveStoredFields, this variant also returns a field list, which is
            // converted from Services84 records like the other field lookups.
            return FieldValueInfoConverter.FromServices84(Execute<WcfBulkUpdateService.RemoveStoredFieldsAndGetDefaultFieldsRequest, WcfBulkUpdateService.RemoveStoredFieldsAndGetDefaultFieldsResponse>
            (
                delegate(WcfBulkUpdateService.RemoveStoredFieldsAndGetDefaultFieldsRequest request) 
                {
                    request.TableName = tableName;
                    request.Context = context;
                }, delegate(IWcfBulkUpdateService service, WcfBulkUpdateService.RemoveStoredFieldsAndGetDefaultFieldsRequest request)
                {
                    return service.RemoveStoredFieldsAndGetDefaultFields(request);
                }).Response);
        }
        
        public string GetJobResultAsJsonFromBinaryObjectId(string tableName, int binaryObjectId)
        {
            // TableName and BinaryObjectId are both sent, and the JSON text in Response is
            // returned as a plain string without parsing.
            return Execute<WcfBulkUpdateService.GetJobResultAsJsonFromBinaryObjectIdRequest, WcfBulkUpdateService.GetJobResultAsJsonFromBinaryObjectIdResponse>
            (
                delegate(WcfBulkUpdateService.GetJobResultAsJsonFromBinaryObjectIdRequest request) 
                {
                    request.TableName = tableName;
                    request.BinaryObjectId = binaryObjectId;
                }, delegate(IWcfBulkUpdateService service, WcfBulkUpdateService.GetJobResultAsJsonFromBinaryObjectIdRequest request)
                {
                    return service.GetJobResultAsJsonFromBinaryObjectId(request);
                }).Response;
        }
    }
}
