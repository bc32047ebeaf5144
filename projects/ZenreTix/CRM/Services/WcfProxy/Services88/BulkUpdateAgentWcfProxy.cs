/*
 * Implements IBulkUpdateAgent by forwarding each call to the Services88 IWcfBulkUpdateService
 * contract, using the same two-delegate Execute pattern as the batch proxy. FieldValueInfo arrays
 * pass through FieldValueInfoConverter in both directions, while strings, ints and bools go onto
 * the request and come back unchanged. Stored field lists are read or removed per table name and
 * context. Updates run either against a selection id or against a string of entity ids, and job
 * results return as JSON strings.
 */
using ZenreTix.CRM.Services.Reflection;
using SoWcfClient = ZenreTix.CRM.Services.WcfProxy.Services88.SoWcfClient<ZenreTix.Services88.Wcf.IWcfBulkUpdateService>;

namespace ZenreTix.CRM.Services.WcfProxy.Services88
{
    /// <summary>
    /// The attribute pairs this class with IBulkUpdateAgent for the Services88 agent version.
    /// </summary>
    [AgentRemote(typeof(IBulkUpdateAgent), ServiceAgentVersion.Services88)]
    public class BulkUpdateAgentWcfProxy : SoWcfClient, IBulkUpdateAgent
    {
        /// <summary>
        /// Only a table name is sent; the reply array is mapped to local FieldValueInfo objects.
        /// </summary>
        public FieldValueInfo[] GetAvailableFields(string tablename)
        {
            return ZenreTix.Services88.Converters.FieldValueInfoConverter.FromServices88(Execute(
                delegate(ZenreTix.Services88.Wcf.WcfBulkUpdateService.GetAvailableFieldsRequest request)
                {
                    request.Tablename = tablename;
                },
                delegate(ZenreTix.Services88.Wcf.IWcfBulkUpdateService service, ZenreTix.Services88.Wcf.WcfBulkUpdateService.GetAvailableFieldsRequest request)
                {
                    return service.GetAvailableFields(request);
                }).Response);
        }

        /// <summary>
        /// Stored fields are requested by the pair of table name and context, and both values are
        /// set on one request.
        /// </summary>
        public FieldValueInfo[] GetStoredFields(string tablename, string context)
        {
            return ZenreTix.Services88.Converters.FieldValueInfoConverter.FromServices88(Execute(
                delegate(ZenreTix.Services88.Wcf.WcfBulkUpdateService.GetStoredFieldsRequest request)
                {
                    request.Tablename = tablename;
                    request.Context = context;
                },
                delegate(ZenreTix.Services88.Wcf.IWcfBulkUpdateService service, ZenreTix.Services88.Wcf.WcfBulkUpdateService.GetStoredFieldsRequest request)
                {
                    return service.GetStoredFields(request);
                }).Response);
        }

        /// <summary>
        /// The field values are converted to Services88 form inside the fill delegate, and the
        /// other four arguments are copied unchanged, including the isShadow flag. The int Response
        /// is returned without conversion.
        /// </summary>
        public int ExecuteBySelectionId(
            FieldValueInfo[] fieldValueInfos,
            string tableName,
            string context,
            int selectionId,
            bool isShadow)
        {
            return Execute(
                delegate(ZenreTix.Services88.Wcf.WcfBulkUpdateService.ExecuteBySelectionIdRequest request)
                {
                    request.FieldValueInfos = ZenreTix.Services88.Converters.FieldValueInfoConverter.ToServices88(fieldValueInfos);
                    request.TableName = tableName;
                    request.Context = context;
                    request.SelectionId = selectionId;
                    request.IsShadow = isShadow;
                },
                delegate(ZenreTix.Services88.Wcf.IWcfBulkUpdateService service, ZenreTix.Services88.Wcf.WcfBulkUpdateService.ExecuteBySelectionIdRequest request)
                {
                    return service.ExecuteBySelectionId(request);
                }).Response;

        }

        /// <summary>
        /// The entity ids travel as one string rather than an int array, so this method does no
        /// splitting or parsing of them.
        /// </summary>
        public int ExecuteByEntityIds(FieldValueInfo[] fieldValueInfos, string tableName, string context, string ids)
        {
            return Execute(
                delegate(ZenreTix.Services88.Wcf.WcfBulkUpdateService.ExecuteByEntityIdsRequest request)
                {
                    request.FieldValueInfos = ZenreTix.Services88.Converters.FieldValueInfoConverter.ToServices88(fieldValueInfos);
                    request.TableName = tableName;
                    request.Context = context;
                    request.Ids = ids;
                },
                delegate(ZenreTix.Services88.Wcf.IWcfBulkUpdateService service, ZenreTix.Services88.Wcf.WcfBulkUpdateService.ExecuteByEntityIdsRequest request)
                {
                    return service.ExecuteByEntityIds(request);
                }).Response;
        }

        public string[] GetJobResultsFromStorageAsJson()
        {
            // The fill delegate is empty because this request has no arguments, yet it must be
            // present since Execute takes both delegates; the string array reply is returned
            // without conversion.
            return Execute(
                delegate(ZenreTix.Services88.Wcf.WcfBulkUpdateService.GetJobResultsFromStorageAsJsonRequest request)
                {
                },
                delegate(ZenreTix.Services88.Wcf.IWcfBulkUpdateService service, ZenreTix.Services88.Wcf.WcfBulkUpdateService.GetJobResultsFromStorageAsJsonRequest request)
                {
                    return service.GetJobResultsFromStorageAsJson(request);
                }).Response;
        }

        /// <summary>
        /// The bool Response from the removal is returned as is.
        /// </summary>
        public bool RemoveStoredFields(string tableName, string context)
        {
            return Execute(
                delegate(ZenreTix.Services88.Wcf.WcfBulkUpdateService.RemoveStoredFieldsRequest request)
                {
                    request.TableName = tableName;
                    request.Context = context;
                },
                delegate(ZenreTix.Services88.Wcf.IWcfBulkUpdateService service, ZenreTix.Services88.Wcf.WcfBulkUpdateService.RemoveStoredFieldsRequest request)
                {
                    return service.RemoveStoredFields(request);
                }).Response;
        }

        /// <summary>
        /// Removal and fetching the defaults happen in one service call; the returned field array
        /// is converted to the local type.
        /// </summary>
        public FieldValueInfo[] RemoveStoredFieldsAndGetDefaultFields(string tableName, string context)
        {
            return ZenreTix.Services88.Converters.FieldValueInfoConverter.FromServices88(Execute(
                delegate(ZenreTix.Services88.Wcf.WcfBulkUpdateService.RemoveStoredFieldsAndGetDefaultFieldsRequest request)
                {
                    request.TableName = tableName;
                    request.Context = context;
                },
                delegate(ZenreTix.Services88.Wcf.IWcfBulkUpdateService service, ZenreTix.Services88.Wcf.WcfBulkUpdateService.RemoveStoredFieldsAndGetDefaultFieldsRequest request)
                {
                    return service.RemoveStoredFieldsAndGetDefaultFields(request);
                }).Response);
        }

        /// <summary>
        /// The table name and binary object id are sent together, and the JSON string in the reply
        /// is returned untouched.
        /// </summary>
        public string GetJobResultAsJsonFromBinaryObjectId(string tableName, int binaryObjectId)
        {
            return Execute(
                delegate(ZenreTix.Services88.Wcf.WcfBulkUpdateService.GetJobResultAsJsonFromBinaryObjectIdRequest request)
                {
                    request.TableName = tableName;
                    request.BinaryObjectId = binaryObjectId;
                },
                delegate(ZenreTix.Services88.Wcf.IWcfBulkUpdateService service, ZenreTix.Services88.Wcf.WcfBulkUpdateService.GetJobResultAsJsonFromBinaryObjectIdRequest request)
                {
                    return service.GetJobResultAsJsonFromBinaryObjectId(request);
                }).Response;
        }
    }
}
