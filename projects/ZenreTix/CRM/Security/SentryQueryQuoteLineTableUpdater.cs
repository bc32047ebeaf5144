/*
 * Adds the quote line fields a sentry needs to a select and links the select to the quote
 * alternative table, then lets the alternative updater add the tables above it.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
namespace ZenreTix.CRM.Security
{
	[SentryQueryTableUpdater("quoteline")]
	public class SentryQueryQuoteLineTableUpdater : ISentryQueryTableUpdater, IPlugin
	{
		public void ModifySelect(Select sql, TableInfo tableInfo)
		{
			QuoteLineTableInfo quoteLineTable = (QuoteLineTableInfo)tableInfo;
			sql.ReturnFields.Add(quoteLineTable.QuoteLineId, quoteLineTable.QuoteAlternativeId, quoteLineTable.Rights, quoteLineTable.Registered, quoteLineTable.RegisteredAssociateId);
			SaleTableInfo saleTable = TablesInfo.GetSaleTableInfo();
			QuoteTableInfo quoteTable = TablesInfo.GetQuoteTableInfo();
			QuoteVersionTableInfo quoteVersionTable = TablesInfo.GetQuoteVersionTableInfo();
			QuoteAlternativeTableInfo quoteAlternativeTable = TablesInfo.GetQuoteAlternativeTableInfo();

			// An existing relation to the alternative table is reused so that instance receives
			// the further joins; otherwise the default instance is inner joined on the alternative
			// id.
			RelationInfo[] quoteRelationInfos = sql.GetRelations(quoteLineTable, quoteAlternativeTable.Definition);
			if (quoteRelationInfos == null || quoteRelationInfos.Length == 0)
			{
				sql.JoinRestriction.InnerJoin(quoteLineTable.QuoteAlternativeId.Equal(quoteAlternativeTable.QuoteAlternativeId));
			}
			else
			{
				quoteAlternativeTable = quoteRelationInfos[0].RelatedTable as QuoteAlternativeTableInfo;
			}

			new SentryQueryQuoteAlternativeTableUpdater().ModifySelect(sql, quoteAlternativeTable);
		}
	}
}
