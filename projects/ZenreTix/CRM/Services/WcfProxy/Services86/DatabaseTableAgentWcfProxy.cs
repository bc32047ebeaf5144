/*
 * Reads, inserts, updates and deletes single rows of a named table by forwarding
 * IDatabaseTableAgent calls to the Services86 WCF database table service. Each method fills a
 * request through Execute with the table name plus a row id, the values, or both, then calls the
 * matching service operation. StringDictionary values pass through CustomConverters.ToServices86
 * before sending, and a read row comes back through TableRecordConverter.
 */
#pragma warning disable 1591, 1593

using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Data;
using ZenreTix.Services86.Converters;
using ZenreTix.Services86.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services86
{
    [AgentRemote(typeof (IDatabaseTableAgent), ServiceAgentVersion.Services86)]
    public partial class DatabaseTableAgentWcfProxy : SoWcfClient<IWcfDatabaseTableService>, IDatabaseTableAgent
    {
        public TableRecord ReadRow(string tableName, int id)
        {
            return TableRecordConverter.FromServices86(Execute<WcfDatabaseTableService.ReadRowRequest, WcfDatabaseTableService.ReadRowResponse>(request =>
            {
                request.TableName = tableName;
                request.Id = id;
                
            }, (service, request) => service.ReadRow(request)).Response);
        }
        
        public int InsertRow(string tableName, StringDictionary values)
        {
            // No converter is applied to the result: the int in the response is handed straight to
            // the caller.
            return Execute<WcfDatabaseTableService.InsertRowRequest, WcfDatabaseTableService.InsertRowResponse>(request =>
            {
                request.TableName = tableName;
                request.Values = CustomConverters.ToServices86(values);
                
            }, (service, request) => service.InsertRow(request)).Response;
        }
        
        public void UpdateRow(string tableName, int id, StringDictionary values)
        {
            // Both the id and the converted values are sent, and the response is discarded.
            Execute<WcfDatabaseTableService.UpdateRowRequest, WcfDatabaseTableService.UpdateRowResponse>(request =>
            {
                request.TableName = tableName;
                request.Id = id;
                request.Values = CustomConverters.ToServices86(values);
                
            }, (service, request) => service.UpdateRow(request));
        }
        
        public void DeleteRow(string tableName, int id)
        {
            // Only the table name and row id are sent; nothing from the response reaches the
            // caller.
            Execute<WcfDatabaseTableService.DeleteRowRequest, WcfDatabaseTableService.DeleteRowResponse>(request =>
            {
                request.TableName = tableName;
                request.Id = id;
                
            }, (service, request) => service.DeleteRow(request));
        }
    }
}
