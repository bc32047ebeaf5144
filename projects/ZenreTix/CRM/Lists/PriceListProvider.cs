/*
 * Lists price lists with their currency names, searchable by a substring of the name. Init loads
 * the table infos that GetMainQuery, SetSearchRestriction, OnRead and TableInfo all use, so it
 * must run before them. AdditionalInfo holds "&"-separated named values. "all=true" includes
 * inactive lists, and "quoteconnectionid=n" limits the list to one connection. Without a numeric
 * connection id, only price lists that are not ERP copies are returned.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Globalization;
using ZenreTix.Util;
using System;

namespace ZenreTix.CRM.Lists
{
    [MDOProviderPlugin(ProviderName)]
    [
        MDOAdditionalInfoSeparator("&"),
        MDOAdditionalInfo("all", "Return all pricelists, not just the active ones", true),
        MDOAdditionalInfo("quoteconnectionid", "Return only pricelists on the given connection", 123)
    ]
    public class PriceListProvider : AnyTableListProviderBase
    {
        public const string ProviderName = "PriceList";

        private PriceListTableInfo _priceListTableInfo;
        private CurrencyTableInfo _currencyListTableInfo;
        /// <summary>
        /// A counter per instance, starting at 0 and advanced for each row. It does not use the
        /// lastRank that OnRead receives.
        /// </summary>
        private short _rank;

        protected override void Init()
        {
            _priceListTableInfo = TablesInfo.GetPriceListTableInfo();
            _currencyListTableInfo = TablesInfo.GetCurrencyTableInfo();
        }

        protected override void SetSearchRestriction(Select sql, string searchValue)
        {
            // Wildcards on both sides match the text anywhere in the name. An empty or null value
            // adds no condition.
            if (!string.IsNullOrEmpty(searchValue))
                sql.RestrictionAnd(_priceListTableInfo.Name.Like(S.Parameter("%" + searchValue + "%")));
        }

        protected override Select GetMainQuery()
        {
            var sql = S.NewSelect();

            sql.ReturnFields.Add(_priceListTableInfo.PriceListId);
            sql.ReturnFields.Add(_priceListTableInfo.QuoteConnectionId);
            sql.ReturnFields.Add(_priceListTableInfo.PriceListId);
            sql.ReturnFields.Add(_priceListTableInfo.ERPPriceListKey);
            sql.ReturnFields.Add(_priceListTableInfo.Name);
            sql.ReturnFields.Add(_priceListTableInfo.Description);
            sql.ReturnFields.Add(_priceListTableInfo.CurrencyId);
            sql.ReturnFields.Add(_priceListTableInfo.ValidFrom);
            sql.ReturnFields.Add(_priceListTableInfo.ValidTo);

            sql.ReturnFields.Add(_currencyListTableInfo.Name);

            // The inner join leaves out any price list whose currency row is missing.
            sql.JoinRestriction.InnerJoin(_currencyListTableInfo.CurrencyId.Equal(_priceListTableInfo.CurrencyId));
            
            // The comparison ignores case, so "all=TRUE" also includes inactive lists. Any other
            // value keeps the IsActive = 1 condition.
            if (CollectionOps.GetNamedValue(AdditionalInfo, "all").ToLowerInvariant() != "true")
                sql.RestrictionAnd(_priceListTableInfo.IsActive.Equal(S.Parameter(1)));

            var quoteConnectionIdString = CollectionOps.GetNamedValue(AdditionalInfo, "quoteconnectionid");
            int quoteConnectionId = 0;
            // "quoteconnectionid=12" gives the lists on connection 12, ERP copies included. A
            // value that does not parse instead excludes every ERP copy.
            if (int.TryParse(quoteConnectionIdString, out quoteConnectionId))
                sql.RestrictionAnd(_priceListTableInfo.QuoteConnectionId.Equal(S.Parameter(quoteConnectionId)));
            else
                sql.RestrictionAnd(_priceListTableInfo.IsERPCopy.Equal(S.Parameter(0)));

            sql.OrderBy.Add(_priceListTableInfo.Name);

            return sql;
        }

        protected override ISoListItem OnRead(SoDataReader reader, short lastRank)
        {
            var id = reader.GetInt32(_priceListTableInfo.PriceListId);
            // The name combines the list and currency names, for example "Standard (EUR)".
            var name = string.Format(
                            "{0} ({1})",
                            reader.GetString(_priceListTableInfo.Name),
                            reader.GetString(_currencyListTableInfo.Name));

            var description = reader.GetString(_priceListTableInfo.Description);

            // The currency name is also passed in a later slot of the item, on its own.
            return new SoListItem(
                id,
                name,
                description,
                _rank++,
                false,
                "", // group name
                0, // Group style
                string.Empty, // iconhint
                string.Empty, // style hint
                reader.GetString(_currencyListTableInfo.Name),
                "");
        }

        /// <summary>
        /// The price list table is the base table of the query.
        /// </summary>
        protected override TableInfo TableInfo
        {
            get { return _priceListTableInfo; }
        }
    }
}
