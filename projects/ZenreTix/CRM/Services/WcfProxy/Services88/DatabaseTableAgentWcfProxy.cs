/*
 * Implements IDatabaseTableAgent as a client of IWcfDatabaseTableService. Each method makes one
 * Execute call on the SoWcfClient base, passing two lambdas: one fills the typed request object
 * and the other invokes the matching service operation. The method then reads response.Response
 * where it has a result to return. Local types are mapped to and from their Services88 shapes by
 * the converter classes in ZenreTix.Services88.Converters, while plain values and arrays are set
 * on the request without conversion. The class declares no fields of its own.
 */
using WcfDatabaseTableService = ZenreTix.Services88.Wcf.WcfDatabaseTableService;
using System;

using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Data;
using ZenreTix.Plugins;
using ZenreTix.Services88.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services88
{
    /// <summary>
    /// The attribute pairs this proxy with IDatabaseTableAgent and ServiceAgentVersion.Services88,
    /// and the base class type argument fixes the service contract that each Execute lambda
    /// receives.
    /// </summary>
    [AgentRemote(typeof(IDatabaseTableAgent), ServiceAgentVersion.Services88)]
    public class DatabaseTableAgentWcfProxy : SoWcfClient<IWcfDatabaseTableService>, IDatabaseTableAgent
    {
        /// <summary>
        /// Sends the table name and row id, then turns the returned Services88 record into a local
        /// TableRecord with TableRecordConverter.FromServices88.
        /// </summary>
        public TableRecord ReadRow(string tableName, int id)
        {
            // The first type argument is the request type that the first lambda fills in, and the
            // second is the response type the service lambda returns.
            var response = Execute<WcfDatabaseTableService.ReadRowRequest, WcfDatabaseTableService.ReadRowResponse>(
                request =>
                {
                    request.TableName = tableName;
                    request.Id = id;
                },
                (service, request) => service.ReadRow(request));
            
            return global::ZenreTix.Services88.Converters.TableRecordConverter.FromServices88(response.Response);
        }
        /// <summary>
        /// The column values are converted with CustomConverters.ToServices88 before sending, and
        /// the int in response.Response is handed back without conversion.
        /// </summary>
        public int InsertRow(string tableName, StringDictionary values)
        {
            var response = Execute<WcfDatabaseTableService.InsertRowRequest, WcfDatabaseTableService.InsertRowResponse>(
                request =>
                {
                    request.TableName = tableName;
                    request.Values = global::ZenreTix.Services88.Converters.CustomConverters.ToServices88(values);
                },
                (service, request) => service.InsertRow(request));
            
            return response.Response;
        }
        /// <summary>
        /// UpdateRow and DeleteRow store the response in a local but never read it, so the caller
        /// gets no result value from the service.
        /// </summary>
        public void UpdateRow(string tableName, int id, StringDictionary values)
        {
            var response = Execute<WcfDatabaseTableService.UpdateRowRequest, WcfDatabaseTableService.UpdateRowResponse>(
                request =>
                {
                    request.TableName = tableName;
                    request.Id = id;
                    request.Values = global::ZenreTix.Services88.Converters.CustomConverters.ToServices88(values);
                },
                (service, request) => service.UpdateRow(request));
            
        }
        public void DeleteRow(string tableName, int id)
        {
            var response = Execute<WcfDatabaseTableService.DeleteRowRequest, WcfDatabaseTableService.DeleteRowResponse>(
                request =>
                {
                    request.TableName = tableName;
                    request.Id = id;
                },
                (service, request) => service.DeleteRow(request));
            
        }
        /// <summary>
        /// Columns and data are set on the request without conversion or checks in this method, and
        /// the batch result comes back through MassOperationResultConverter.
        /// </summary>
        public MassOperationResult Insert(string tableName, string[] columns, System.String[][] data)
        {
            var response = Execute<WcfDatabaseTableService.InsertRequest, WcfDatabaseTableService.InsertResponse>(
                request =>
                {
                    request.TableName = tableName;
                    request.Columns = columns;
                    request.Data = data;
                },
                (service, request) => service.Insert(request));
            
            return global::ZenreTix.Services88.Converters.MassOperationResultConverter.FromServices88(response.Response);
        }
        /// <summary>
        /// Only the table name is sent, and the result is converted the same way as in the other
        /// batch operations.
        /// </summary>
        public MassOperationResult Truncate(string tableName)
        {
            var response = Execute<WcfDatabaseTableService.TruncateRequest, WcfDatabaseTableService.TruncateResponse>(
                request =>
                {
                    request.TableName = tableName;
                },
                (service, request) => service.Truncate(request));
            
            return global::ZenreTix.Services88.Converters.MassOperationResultConverter.FromServices88(response.Response);
        }
        /// <summary>
        /// Columns, keys and data pass through unchanged and returnRowStatus is sent as given. Only
        /// the nomatchAction enum is mapped to its Services88 counterpart, by
        /// UpsertNomatchActionConverter.
        /// </summary>
        public MassOperationResult Upsert(string tableName, string[] columns, string[] keys, System.String[][] data, global::ZenreTix.Data.UpsertNomatchAction nomatchAction, Boolean returnRowStatus)
        {
            var response = Execute<WcfDatabaseTableService.UpsertRequest, WcfDatabaseTableService.UpsertResponse>(
                request =>
                {
                    request.TableName = tableName;
                    request.Columns = columns;
                    request.Keys = keys;
                    request.Data = data;
                    request.NomatchAction = global::ZenreTix.Services88.Converters.UpsertNomatchActionConverter.ToServices88(nomatchAction);
                    request.ReturnRowStatus = returnRowStatus;
                },
                (service, request) => service.Upsert(request));
            
            return global::ZenreTix.Services88.Converters.MassOperationResultConverter.FromServices88(response.Response);
        }
        /// <summary>
        /// The id array is placed on the request unchanged, and the batch result is converted back
        /// with MassOperationResultConverter.FromServices88.
        /// </summary>
        public MassOperationResult Delete(string tableName, Int32[] iDs)
        {
            var response = Execute<WcfDatabaseTableService.DeleteRequest, WcfDatabaseTableService.DeleteResponse>(
                request =>
                {
                    request.TableName = tableName;
                    request.IDs = iDs;
                },
                (service, request) => service.Delete(request));
            
            return global::ZenreTix.Services88.Converters.MassOperationResultConverter.FromServices88(response.Response);
        }
    }
}
