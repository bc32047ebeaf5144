/*
 * Supplies the fixed choices for a dashboard tile's currency setting. AddItems fills RawRootItems
 * with a "none" entry, a base-currency entry and an own-currency entry, and puts each currency's
 * current Name into the label. GetCurrency reads the non-deleted rows of the currency table,
 * ordered by rank, into a heading's item list.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Rows.Util;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Lists
{
	[MDOProviderPlugin("DashboardCurrency")]
	class CurrencyProvider : LiteralsOnlyBase
	{
		protected override void AddItems()
		{
			short rank = 0;

			// The ids 0, -1 and -2 mark the three choices. Rank starts at 0 and the pre-increments
			// below give the next entries ranks 1 and 2.
			RawRootItems.Add(new SoListItem(0, "[SR_DASHBOARD_TILE_CURRENCY_NONE]", string.Empty, rank, false, string.Empty, 0, string.Empty, string.Empty, string.Empty, ""));

			// The label is built when the list is filled. For example, if the base currency's Name
			// is "EUR", the label is "[SR_DASHBOARD_TILE_CURRENCY_BASE] (EUR)".
			RawRootItems.Add(new SoListItem(-1, "[SR_DASHBOARD_TILE_CURRENCY_BASE] (" + CurrencyConversionHelper.BaseCurrency.Name + ")", string.Empty, ++rank, false, string.Empty, 0, string.Empty, string.Empty, string.Empty, ""));
			RawRootItems.Add(new SoListItem(-2, "[SR_DASHBOARD_TILE_CURRENCY_OWN] (" + CurrencyConversionHelper.OurCurrency.Name + ")", string.Empty, ++rank, false, string.Empty, 0, string.Empty, string.Empty, string.Empty, ""));
		}

		/// <param name="heading"></param>
		private static void GetCurrency(SoListHeading heading)
		{
			CurrencyTableInfo info = TablesInfo.GetCurrencyTableInfo();
			Select sql = S.NewSelect();
			// Rows whose Deleted column is 1 are left out. The rest are returned in Rank order,
			// and each keeps its stored id, name, tooltip and rank.
			sql.RestrictionAnd(info.Deleted.UnEqual(1));
			sql.ReturnFields.Add(info.CurrencyId, info.Name, info.Tooltip, info.Rank);
			sql.OrderBy.Add(info.Rank);

			using (QueryExecutionHelper query = new QueryExecutionHelper(sql))
			{
				while (query.Reader.Read())
				{
					heading.Items.Add(new SoListItem(query.Reader.GetInt32(info.CurrencyId), query.Reader.GetString(info.Name), query.Reader.GetString(info.Tooltip), query.Reader.GetInt16(info.Rank), false, string.Empty, 0, string.Empty, string.Empty, string.Empty, ""));
				}
			}
		}

		public const string ProviderName = "DashboardCurrency";
	}
}
