/*
 * Lists sales whose heading starts with the search text, each shown with its contact's name.
 * GetMainQuery builds the shared query, applying the SkipCompletedSales preference and the options
 * parsed from AdditionalInfo. GetRootItems merges the base result with a second run of the same
 * query that matches on the contact name instead. The merge keys on sale id, and a sale already
 * found by heading keeps that entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Lists
{
    [MDOAdditionalInfo(StakeholderOnly, "Only Sales with stakeholders", "1")]
    [MDOAdditionalInfo(HasQuoteOnly, "Only Sales with quotes", "1")]
    [MDOAdditionalInfo(HasCurrency, "Only Sales with currency id = value", "234")]
    [MDOAdditionalInfoSeparator(";")]
    [MDOProviderPlugin(ProviderName)]
    public class SaleListProviderOrg : AnyTableListProviderBase
    {
        #region Constants
        #region AdditionalInfo
        public const string StakeholderOnly = "stakeholderOnly";  // Only return Sales where sale type has stakeholders
        public const string HasQuoteOnly = "hasQuoteOnly";        // Only return Sales which has quotes
        public const string HasCurrency = "hasCurrency";          // Only return sales with currency_id = Value
        #endregion AdditionalInfo

        public const string ProviderName = "sale";
        #endregion

        #region AnyTableListProviderBase implementation
        #region Tables

        private SaleTableInfo _saleTableInfo;
        private ProjectTableInfo _projectTableInfo;
        private ContactTableInfo _contactTableInfo;

        private List<int> listIds = new List<int>();
        #endregion Tables

        /// <summary>
        /// Initializes the querier.
        /// </summary>
        protected override void Init()
        {
            _saleTableInfo = TablesInfo.GetSaleTableInfo();
            _projectTableInfo = TablesInfo.GetProjectTableInfo();
            _contactTableInfo = TablesInfo.GetContactTableInfo();
        }

        /// <summary>
        /// Parses name=value pairs separated by ';'. For example, "stakeholderOnly;hasCurrency=234"
        /// gives {stakeholderOnly: null, hasCurrency: "234"}. A piece with more than one '=' is
        /// ignored, and a repeated name keeps its last value.
        /// </summary>
        private Dictionary<string, string> AdditionalInfoToDictionary()
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();

            if (AdditionalInfo != null)
            {
                foreach (string nameValue in AdditionalInfo.Split(';'))
                {
                    string[] param = nameValue.Split('=');
                    if (param.Length == 2)
                        dict[param[0]] = param[1];
                    else if (param.Length == 1)
                        dict[param[0]] = null;
                }
            }

            return dict;
        }

        protected override Select GetMainQuery()
        {
            Select sql = S.NewSelect();

            sql.ReturnFields.Add(_saleTableInfo.SaleId, _saleTableInfo.Heading, _contactTableInfo.Name);

            // The left outer join keeps sales without a contact. OnRead then shows the heading
            // alone.
            sql.JoinRestriction.LeftOuterJoin(_saleTableInfo.ContactId.Equal(_contactTableInfo.ContactId));

            // The preference is read on every query build and defaults to false.
            if (SoPreference.GetBool("Sale", "SkipCompletedSales", false))
                sql.RestrictionAnd(_saleTableInfo.Done.UnEqual(S.Parameter(SaleDone.Done)));

            Dictionary<string, string> optionDict = AdditionalInfoToDictionary();

            // Only the presence of the option matters; its value is not read.
            if (optionDict.ContainsKey(StakeholderOnly))
            {
                SaleTypeTableInfo stti = TablesInfo.GetSaleTypeTableInfo();

                sql.JoinRestriction.InnerJoin(_saleTableInfo.SaleTypeId.Equal(stti.SaleTypeId));
                sql.RestrictionAnd(stti.HasStakeholders.Equal(S.Parameter(1)));
            }

            if (optionDict.ContainsKey(HasQuoteOnly))
            {
                QuoteTableInfo qt = TablesInfo.GetQuoteTableInfo();

                // The inner join drops sales without quotes. A sale with several quotes gives
                // several rows, which GetRootItems merges by id.
                sql.JoinRestriction.InnerJoin(_saleTableInfo.SaleId.Equal(qt.SaleId));
            }

            if (optionDict.ContainsKey(HasCurrency))
            {
                int currencyId;
                // A missing or non-numeric value leaves currencyId at 0, so the restriction
                // becomes CurrencyId = 0.
                int.TryParse(optionDict[HasCurrency], out currencyId);
                sql.RestrictionAnd(_saleTableInfo.CurrencyId.Equal(S.Parameter(currencyId)));
            }

            return sql;
        }

        protected override void SetSearchRestriction(Select sql, string searchValue)
        {
            // An empty search adds no heading restriction.
            if (!string.IsNullOrEmpty(searchValue))
            {
                sql.RestrictionAnd(
                    _saleTableInfo.Heading.Like(S.Parameter(searchValue + "%"))
                );
            }
        }

        protected override ISoListItem OnRead(SoDataReader reader, short lastRank)
        {

            int saleId = reader.GetInt32(_saleTableInfo.SaleId);
            string heading = reader.GetString(_saleTableInfo.Heading);
            string contactName = reader.GetString(_contactTableInfo.Name);

            // The text is "heading (contact name)", or just the heading when the contact name is
            // null or empty.
            string name = string.IsNullOrEmpty(contactName) ? string.Format("{0}", heading) : string.Format("{0} ({1})", heading, contactName);
            string tooltip = "{sale_id=" + saleId.ToString() + "}";
            return new SoListItem(saleId, name, tooltip, (short)(lastRank + 1), false, "Sale", 0, string.Empty, string.Empty, heading, "");
        }

        protected override TableInfo TableInfo
        {
            get { return _saleTableInfo; }
        }

        /// <summary>
        /// Base items are keyed by sale id, and a later duplicate replaces the earlier one.
        /// Contact-name matches are added only for ids not already present.
        /// </summary>
        protected override List<ISoListItem> GetRootItems()
        {
            Dictionary<int, ISoListItem> itemsDict = new Dictionary<int, ISoListItem>();
            foreach (ISoListItem item in base.GetRootItems())
            {
                if (!itemsDict.ContainsKey(item.Id))
                    itemsDict.Add(item.Id, item);
                else
                    itemsDict[item.Id] = item;
            }

            foreach (ISoListItem item in this.GetContactItems())
            {
                if (!itemsDict.ContainsKey(item.Id))
                    itemsDict.Add(item.Id, item);
            }
            return itemsDict.Values.ToList();
        }

        private List<ISoListItem> GetContactItems()
        {
            List<ISoListItem> items = new List<ISoListItem>();
            // A fresh main query keeps all options but gets the contact-name prefix instead of the
            // heading prefix. A null SearchValue gives the pattern "%".
            var sql = this.GetMainQuery();
            sql.RestrictionAnd(_contactTableInfo.Name.Like(
                S.Parameter(this.SearchValue + "%")));

            base.ExecuteQuery(sql, items);

            return items;
        }
        #endregion // AnyTableListProviderBase implementation
    }
}
