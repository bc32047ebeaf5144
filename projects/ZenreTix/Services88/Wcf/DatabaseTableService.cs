/*
 * Exposes row-level and table-level data operations over a DatabaseTableAgent. Each method passes
 * its request and a lambda to the inherited Execute, and the lambda copies request fields, in a
 * fixed order, into the matching agent call. Single-row methods address a row by request.TableName
 * plus request.Id; the bulk methods take column lists and data as separate arguments. UpdateRow
 * and DeleteRow return empty responses, while the rest carry the agent's result in Response.
 */
namespace ZenreTix.Services88.Wcf
{
    /// <summary>
    /// Web service class of IWcfDatabaseTableService: each operation runs on the versioned DatabaseTableAgent.
    /// </summary>
    public class DatabaseTableService : SoWcfService<ZenreTix.Services88.DatabaseTableAgent>, IWcfDatabaseTableService
    {
        public global::ZenreTix.Services88.Wcf.WcfDatabaseTableService.ReadRowResponse ReadRow(global::ZenreTix.Services88.Wcf.WcfDatabaseTableService.ReadRowRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDatabaseTableService.ReadRowResponse { Response = agent.ReadRow(request.TableName, request.Id) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDatabaseTableService.InsertRowResponse InsertRow(global::ZenreTix.Services88.Wcf.WcfDatabaseTableService.InsertRowRequest request)
        {
            // InsertRow sends TableName and Values with no Id, and Response carries whatever the
            // agent returns.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDatabaseTableService.InsertRowResponse { Response = agent.InsertRow(request.TableName, request.Values) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDatabaseTableService.UpdateRowResponse UpdateRow(global::ZenreTix.Services88.Wcf.WcfDatabaseTableService.UpdateRowRequest request)
        {
            // The update is a void agent call. The empty response is built only after it returns,
            // so a thrown error leaves the lambda without producing one.
            return Execute(request, agent => { agent.UpdateRow(request.TableName, request.Id, request.Values); return new global::ZenreTix.Services88.Wcf.WcfDatabaseTableService.UpdateRowResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfDatabaseTableService.DeleteRowResponse DeleteRow(global::ZenreTix.Services88.Wcf.WcfDatabaseTableService.DeleteRowRequest request)
        {
            // DeleteRow uses the same TableName and Id pair as ReadRow and UpdateRow and, like
            // UpdateRow, returns nothing but an empty response.
            return Execute(request, agent => { agent.DeleteRow(request.TableName, request.Id); return new global::ZenreTix.Services88.Wcf.WcfDatabaseTableService.DeleteRowResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfDatabaseTableService.InsertResponse Insert(global::ZenreTix.Services88.Wcf.WcfDatabaseTableService.InsertRequest request)
        {
            // Insert is the multi-row form: Columns and Data travel as separate arguments after
            // TableName, in that order.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDatabaseTableService.InsertResponse { Response = agent.Insert(request.TableName, request.Columns, request.Data) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDatabaseTableService.TruncateResponse Truncate(global::ZenreTix.Services88.Wcf.WcfDatabaseTableService.TruncateRequest request)
        {
            // Truncate takes only a table name. Unlike DeleteRow, it returns the agent's result in
            // Response.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDatabaseTableService.TruncateResponse { Response = agent.Truncate(request.TableName) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDatabaseTableService.UpsertResponse Upsert(global::ZenreTix.Services88.Wcf.WcfDatabaseTableService.UpsertRequest request)
        {
            // Six fields are forwarded positionally: TableName, Columns, Keys, Data,
            // NomatchAction, ReturnRowStatus. The last two pass straight through, so whatever they
            // select is acted on by the agent, not here.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDatabaseTableService.UpsertResponse { Response = agent.Upsert(request.TableName, request.Columns, request.Keys, request.Data, request.NomatchAction, request.ReturnRowStatus) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDatabaseTableService.DeleteResponse Delete(global::ZenreTix.Services88.Wcf.WcfDatabaseTableService.DeleteRequest request)
        {
            // Delete sends the IDs collection for one table, in contrast to DeleteRow's single Id,
            // and returns the agent's result.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDatabaseTableService.DeleteResponse { Response = agent.Delete(request.TableName, request.IDs) });
        }
    }
}
