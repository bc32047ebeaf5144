/*
 * Implements IBulkUpdateAgent over the Services85 bulk update WCF service, with one
 * request/response exchange per method. Each method fills a generated request through the first
 * delegate given to the inherited Execute and forwards it through the second to the matching
 * IWcfBulkUpdateService operation. It then returns the response's Response value. FieldValueInfo
 * arrays are converted to Services85 form when sent and back when received, while strings, ints
 * and bools pass through unchanged in both directions. No state is kept in the class between
 * calls.
 */
using ZenreTix.Services85.Converters;
using ZenreTix.Services85.Wcf.WcfBulkUpdateService;
using System.ServiceModel;

namespace ZenreTix.CRM.Services.WcfProxy.Services85
{
    /// <summary>
    /// The attribute links this proxy to the IBulkUpdateAgent interface and the Services85 agent
    /// version. The base class type fixes the service type handed to the second delegate.
    /// </summary>
    [Reflection.AgentRemote(typeof(IBulkUpdateAgent), Reflection.ServiceAgentVersion.Services85)]
    public class BulkUpdateAgentWcfProxy : ZenreTix.SoWcfClient<ZenreTix.Services85.Wcf.IWcfBulkUpdateService>, IBulkUpdateAgent
    {
        /// <summary>
        /// The tablename string is passed unchanged, and the returned array is converted back with
        /// FieldValueInfoConverter.FromServices85.
        /// </summary>
        public FieldValueInfo[] GetAvailableFields(string tablename)
        {
            return FieldValueInfoConverter.FromServices85(
                Execute<GetAvailableFieldsRequest, GetAvailableFieldsResponse>(
                    delegate (GetAvailableFieldsRequest request)
                    {
                        request.Tablename = tablename;
                    },
                    delegate (ZenreTix.Services85.Wcf.IWcfBulkUpdateService service, GetAvailableFieldsRequest request)
                    {
                        return service.GetAvailableFields(request);
                    }).Response);
        }


        /// <summary>
        /// Takes the same table and context pair as RemoveStoredFields and
        /// RemoveStoredFieldsAndGetDefaultFields below. Both strings are set on the request
        /// unchanged.
        /// </summary>
        public FieldValueInfo[] GetStoredFields(string tablename, string context)
        {
            return FieldValueInfoConverter.FromServices85(
                Execute<GetStoredFieldsRequest, GetStoredFieldsResponse>(
                    delegate (GetStoredFieldsRequest request)
                    {
                        request.Tablename = tablename;
                        request.Context = context;
                    },
                    delegate (ZenreTix.Services85.Wcf.IWcfBulkUpdateService service, GetStoredFieldsRequest request)
                    {
                        return service.GetStoredFields(request);
                    }).Response);
        }


        /// <summary>
        /// The field values are converted to Services85 form, and the other four arguments,
        /// including isShadow, are forwarded as they are. The integer the service returns is passed
        /// back unconverted.
        /// </summary>
        public int ExecuteBySelectionId(FieldValueInfo[] fieldValueInfos, string tableName, string context, int selectionId, bool isShadow)
        {
            return Execute<ExecuteBySelectionIdRequest, ExecuteBySelectionIdResponse>(
                delegate (ExecuteBySelectionIdRequest request)
                {
                    request.FieldValueInfos = FieldValueInfoConverter.ToServices85(fieldValueInfos);
                    request.TableName = tableName;
                    request.Context = context;
                    request.SelectionId = selectionId;
                    request.IsShadow = isShadow;
                },
                delegate (ZenreTix.Services85.Wcf.IWcfBulkUpdateService service, ExecuteBySelectionIdRequest request)
                {
                    return service.ExecuteBySelectionId(request);
                }).Response;
        }


        /// <summary>
        /// Works like ExecuteBySelectionId, but targets the records named in the ids string and
        /// takes no isShadow flag. The ids string is sent without any parsing or checking here.
        /// </summary>
        public int ExecuteByEntityIds(FieldValueInfo[] fieldValueInfos, string tableName, string context, string ids)
        {
            return Execute<ExecuteByEntityIdsRequest, ExecuteByEntityIdsResponse>(
                delegate (ExecuteByEntityIdsRequest request)
                {
                    request.FieldValueInfos = FieldValueInfoConverter.ToServices85(fieldValueInfos);
                    request.TableName = tableName;
                    request.Context = context;
                    request.Ids = ids;
                },
                delegate (ZenreTix.Services85.Wcf.IWcfBulkUpdateService service, ExecuteByEntityIdsRequest request)
                {
                    return service.ExecuteByEntityIds(request);
                }).Response;
        }


        /// <summary>
        /// The setup delegate is empty, so the request is sent with none of its fields set. The
        /// array of JSON strings is returned without conversion.
        /// </summary>
        public string[] GetJobResultsFromStorageAsJson()
        {
            return Execute<GetJobResultsFromStorageAsJsonRequest, GetJobResultsFromStorageAsJsonResponse>(
                delegate (GetJobResultsFromStorageAsJsonRequest request)
                {
                },
                delegate (ZenreTix.Services85.Wcf.IWcfBulkUpdateService service, GetJobResultsFromStorageAsJsonRequest request)
                {
                    return service.GetJobResultsFromStorageAsJson(request);
                }).Response;
        }


        /// <summary>
        /// Returns the service's boolean result for removing the stored fields of this table and
        /// context pair.
        /// </summary>
        public bool RemoveStoredFields(string tableName, string context)
        {
            return Execute<RemoveStoredFieldsRequest, RemoveStoredFieldsResponse>(
                delegate (RemoveStoredFieldsRequest request)
                {
                    request.TableName = tableName;
                    request.Context = context;
                },
                delegate (ZenreTix.Services85.Wcf.IWcfBulkUpdateService service, RemoveStoredFieldsRequest request)
                {
                    return service.RemoveStoredFields(request);
                }).Response;
        }


        /// <summary>
        /// Removal and retrieval happen in one service call. The field values the service returns
        /// are converted back before they reach the caller.
        /// </summary>
        public FieldValueInfo[] RemoveStoredFieldsAndGetDefaultFields(string tableName, string context)
        {
            return FieldValueInfoConverter.FromServices85(
                Execute<RemoveStoredFieldsAndGetDefaultFieldsRequest, RemoveStoredFieldsAndGetDefaultFieldsResponse>(
                    delegate (RemoveStoredFieldsAndGetDefaultFieldsRequest request)
                    {
                        request.TableName = tableName;
                        request.Context = context;
                    },
                    delegate (ZenreTix.Services85.Wcf.IWcfBulkUpdateService service, RemoveStoredFieldsAndGetDefaultFieldsRequest request)
                    {
                        return service.RemoveStoredFieldsAndGetDefaultFields(request);
                    }).Response);
        }


        /// <summary>
        /// The table name and binary object id are the only request fields. The JSON string is
        /// returned exactly as the service produced it.
        /// </summary>
        public string GetJobResultAsJsonFromBinaryObjectId(string tableName, int binaryObjectId)
        {
            return Execute<GetJobResultAsJsonFromBinaryObjectIdRequest, GetJobResultAsJsonFromBinaryObjectIdResponse>(
                delegate (GetJobResultAsJsonFromBinaryObjectIdRequest request)
                {
                    request.TableName = tableName;
                    request.BinaryObjectId = binaryObjectId;
                },
                delegate (ZenreTix.Services85.Wcf.IWcfBulkUpdateService service, GetJobResultAsJsonFromBinaryObjectIdRequest request)
                {
                    return service.GetJobResultAsJsonFromBinaryObjectId(request);
                }).Response;
        }
    }
}
