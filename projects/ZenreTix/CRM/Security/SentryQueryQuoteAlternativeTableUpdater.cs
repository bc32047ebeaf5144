/*
 * Registered for the "quotealternative" table, this adds the quote alternative key, version link
 * and registration fields to a sentry select. It then ensures the quote version table is joined
 * and lets the quote version updater add its own fields and joins.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.Factory;


namespace ZenreTix.CRM.Security
{
    [SentryQueryTableUpdater("quotealternative")]
    public class SentryQueryQuoteAlternativeTableUpdater : ISentryQueryTableUpdater, IPlugin
    {
        public void ModifySelect(Select sql, TableInfo tableInfo)
        {
            var quoteALternativeTable = (QuoteAlternativeTableInfo)tableInfo;
            sql.ReturnFields.Add(quoteALternativeTable.QuoteAlternativeId, quoteALternativeTable.QuoteVersionId,
            quoteALternativeTable.Registered, quoteALternativeTable.RegisteredAssociateId);

            var saleTable = TablesInfo.GetSaleTableInfo();
            var quoteTable = TablesInfo.GetQuoteTableInfo();
            var quoteVersionTable = TablesInfo.GetQuoteVersionTableInfo();
            var tableRelation = sql.GetTableInfos();
            RelationInfo[] r = sql.GetRelations(quoteALternativeTable, quoteVersionTable.Definition);
            if (r == null || r.Length == 0)
            {
                // An inner join, so alternatives without a matching quote version drop out of the
                // select.
                sql.JoinRestriction.InnerJoin(quoteALternativeTable.QuoteVersionId.Equal(quoteVersionTable.QuoteVersionId));

            }
            else
            {
                // An existing relation is reused, so the version updater below works on the
                // instance the query already joins instead of a second copy.
                quoteVersionTable = r[0].RelatedTable as QuoteVersionTableInfo;
            }

            new SentryQueryQuoteVersionTableUpdater().ModifySelect(sql, quoteVersionTable);
        }
    }
}
