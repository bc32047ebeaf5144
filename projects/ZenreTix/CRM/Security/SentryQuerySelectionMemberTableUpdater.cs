/*
 * A plugin for the "selectionmember" table that returns the selection, contact and person ids of
 * each member. It also makes sure the query reaches the selection, contact and person tables. For
 * each table it joins, it hands the query to that table's own updater, so the selection's
 * visibility rule and the contact and person rules are applied as well.
 */
using System.Diagnostics.CodeAnalysis;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Security
{
    [SentryQueryTableUpdater("selectionmember")]
    [SuppressMessage("SonarQube", "S101",
        Justification = "It is named, such that we don't know which table with selectionmember name exist.")]
    public class SentryQuerySelectionMemberTableUpdater : ISentryQueryTableUpdater, IPlugin
    {
        public void ModifySelect(Select sql, TableInfo tableInfo)
        {
            var table = (SelectionMemberTableInfo)tableInfo;
            var selectionTable = TablesInfo.GetSelectionTableInfo();
            var contactTable = TablesInfo.GetContactTableInfo();
            var personTable = TablesInfo.GetPersonTableInfo();

            sql.ReturnFields.Add(table.SelectionId, table.ContactId, table.PersonId);

            RelationInfo[] r = sql.GetRelations(table, selectionTable.Definition);

            // The join and the nested updater run only when the query has no relation to that
            // table yet, so a table already joined is not joined or restricted a second time.
            if (r == null || r.Length == 0)
            {
                // The inner join drops members whose selection row is not returned, including any
                // selection removed by the selection updater's restriction.
                sql.JoinRestriction.InnerJoin(table.SelectionId.Equal(selectionTable.SelectionId));

                ISentryQueryTableUpdater sentryTable = new SentryQuerySelectionTableUpdater();
                sentryTable.ModifySelect(sql, selectionTable);
            }

            r = sql.GetRelations(table, contactTable.Definition);

            if (r == null || r.Length == 0)
            {
                // A left outer join keeps members whose contact id matches no contact, such as
                // members that hold only a person.
                sql.JoinRestriction.LeftOuterJoin(table.ContactId.Equal(contactTable.ContactId));

                ISentryQueryTableUpdater sentryTable = new SentryQueryContactTableUpdater();
                sentryTable.ModifySelect(sql, contactTable);
            }

            r = sql.GetRelations(table, personTable.Definition);

            if (r == null || r.Length == 0)
            {
                sql.JoinRestriction.LeftOuterJoin(table.PersonId.Equal(personTable.PersonId));

                ISentryQueryTableUpdater sentryTable = new SentryQueryPersonTableUpdater();
                sentryTable.ModifySelect(sql, personTable);
            }
        }
    }
}
