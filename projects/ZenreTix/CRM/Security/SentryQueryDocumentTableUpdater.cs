/*
 * Extends a sentry select on the document table with the document key and registration fields.
 * When the query has no link to an appointment, it joins one, so that document rights can be
 * judged through the appointment sentry.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Security
{
    /// <summary>
    /// Adds relevant fields to query
    /// </summary>
    [SentryQueryTableUpdater("document")]
    public class SentryQueryDocumentTableUpdater : ISentryQueryTableUpdater, IPlugin
    {
        public void ModifySelect(Select sql, TableInfo tableInfo)
        {
            var docTableInfo = (DocumentTableInfo)tableInfo;
            var appntTableInfo = TablesInfo.GetAppointmentTableInfo();

            sql.ReturnFields.Add(docTableInfo.DocumentId, docTableInfo.Registered, docTableInfo.RegisteredAssociateId);


            RelationInfo[] relations = sql.GetRelations(docTableInfo, appntTableInfo.Definition);
            // An appointment already related in the query is reused, so it is not joined twice.
            if(relations == null || relations.Length == 0)
            {
                // An inner join drops documents that have no matching appointment row from the
                // sentry query.
                sql.JoinRestriction.InnerJoin(docTableInfo.AppointmentId.Equal(appntTableInfo.AppointmentId));
                var factory = new SentryQueryAppointmentTableUpdater();
                // Reuses the appointment updater so the joined appointment gets the same columns
                // as a directly queried one.
                factory.ModifySelect(sql, appntTableInfo);
            }
        }
    }
}
