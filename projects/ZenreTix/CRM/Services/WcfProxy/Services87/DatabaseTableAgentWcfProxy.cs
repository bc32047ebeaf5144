/*
 * Forwards single-row table operations to a Services87 WCF table service through the inherited
 * Execute helper. Each method fills the request with the table name and, where needed, the row id
 * and a StringDictionary converted by CustomConverters, then invokes the matching operation.
 * ReadRow converts the returned record, InsertRow hands back the service's integer result as it
 * comes, and update and delete ignore the response. The four mass operations throw
 * NotSupportedException without contacting the service.
 */
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Data;
using ZenreTix.Services87.Converters;
using ZenreTix.Services87.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services87
{
    [AgentRemote(typeof(IDatabaseTableAgent), ServiceAgentVersion.Services87)]
    public class DatabaseTableAgentWcfProxy : SoWcfClient<IWcfDatabaseTableService>, IDatabaseTableAgent
    {
        public TableRecord ReadRow(string tableName, int id)
        {
            // The table name and id together pick the row, and the returned record goes through
            // TableRecordConverter.
            var response = this.Execute(
                request =>
                {
                    request.TableName = tableName;
                    request.Id = id;
                },
                (service, request) => service.ReadRow(request));
            return TableRecordConverter.FromServices87(response.Response);
        }

        public int InsertRow(string tableName, StringDictionary values)
        {

            // The values dictionary is converted to its Services87 form inside the request lambda,
            // before the call is made.
            var response = this.Execute(
                request =>
                {
                    request.TableName = tableName;
                    request.Values = CustomConverters.ToServices87(values);
                },
                (service, request) => service.InsertRow(request));
            // The integer from the service is returned without any conversion.
            return response.Response;
        }

        public void UpdateRow(string tableName, int id, StringDictionary values)
        {

            // Sends the id and the converted values together, and the response is ignored.
            this.Execute(
                request =>
                {
                    request.TableName = tableName;
                    request.Id = id;
                    request.Values = CustomConverters.ToServices87(values);
                },
                (service, request) => service.UpdateRow(request));
        }

        public void DeleteRow(string tableName, int id)
        {

            // Only the table name and id are sent, and nothing is returned.
            this.Execute(
                request =>
                {
                    request.TableName = tableName;
                    request.Id = id;
                },
                (service, request) => service.DeleteRow(request));
        }

        public MassOperationResult Insert(string tableName, string[] columns, string[][] data)
        {
            // All four mass operations throw NotSupportedException before any request is built.
            throw new System.NotSupportedException();
        }

        public MassOperationResult Truncate(string tableName)
        {
            throw new System.NotSupportedException();
        }

        public MassOperationResult Upsert(string tableName, string[] columns, string[] keys, string[][] data, UpsertNomatchAction nomatchAction, bool returnRowStatus)
        {
            throw new System.NotSupportedException();
        }

        public MassOperationResult Delete(string tableName, int[] iDs)
        {
            throw new System.NotSupportedException();
        }
    }
}
