/*
 * Gives WCF clients row-level read, insert, update and delete on a table named in each request.
 * The table name, row id and values go straight to the agent through the inherited Execute. Reads
 * and inserts return the agent's result in Response. Updates and deletes return an empty response
 * once the agent call completes.
 */
namespace ZenreTix.Services86.Wcf
{
    /// <summary>
    /// Web service class of IWcfDatabaseTableService: each operation runs on the versioned DatabaseTableAgent.
    /// </summary>
    public class DatabaseTableService : SoWcfService<ZenreTix.Services86.DatabaseTableAgent>, IWcfDatabaseTableService
    {
        public global::ZenreTix.Services86.Wcf.WcfDatabaseTableService.ReadRowResponse ReadRow(global::ZenreTix.Services86.Wcf.WcfDatabaseTableService.ReadRowRequest request)
        {
            // TableName and Id are passed to the agent with no checks in this method.
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfDatabaseTableService.ReadRowResponse { Response = agent.ReadRow(request.TableName, request.Id) });
        }

        public global::ZenreTix.Services86.Wcf.WcfDatabaseTableService.InsertRowResponse InsertRow(global::ZenreTix.Services86.Wcf.WcfDatabaseTableService.InsertRowRequest request)
        {
            // Values are handed over unchanged, and whatever the agent returns for the new row
            // becomes Response.
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfDatabaseTableService.InsertRowResponse { Response = agent.InsertRow(request.TableName, request.Values) });
        }

        public global::ZenreTix.Services86.Wcf.WcfDatabaseTableService.UpdateRowResponse UpdateRow(global::ZenreTix.Services86.Wcf.WcfDatabaseTableService.UpdateRowRequest request)
        {
            // The table, id and values go to the agent in that order; nothing comes back, so a
            // completed call is signalled only by the empty response.
            return Execute(request, agent => { agent.UpdateRow(request.TableName, request.Id, request.Values); return new global::ZenreTix.Services86.Wcf.WcfDatabaseTableService.UpdateRowResponse(); });
        }

        public global::ZenreTix.Services86.Wcf.WcfDatabaseTableService.DeleteRowResponse DeleteRow(global::ZenreTix.Services86.Wcf.WcfDatabaseTableService.DeleteRowRequest request)
        {
            // The delete uses the same table-and-id pair as ReadRow, and an empty response follows
            // the agent call.
            return Execute(request, agent => { agent.DeleteRow(request.TableName, request.Id); return new global::ZenreTix.Services86.Wcf.WcfDatabaseTableService.DeleteRowResponse(); });
        }
    }
}
