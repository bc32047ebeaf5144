/*
 * Runs a product search through the quote connector of one quote connection and shows the returned
 * products as an in-memory archive list of ErpProduct rows. The constructor resolves the
 * connection from its context string and rejects connectors without complex search. It then
 * removes columns switched off in quote line configuration and merges the connector's searchable
 * fields into the available columns. SetRestriction only collects restrictions; GetResultData
 * sends all of them to the connector in one call and maps each returned ProductInfo to one row.
 * Sorting, filtering, paging and entity filtering of those rows are left to the base class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Lists;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Util;

namespace ZenreTix.CRM.ArchiveLists
{
    // This class will execute a search request through the IConnector interface, and represent this
    // as an archive list. Use this when you want to take a search request and convert the result
    // set into list, and perform normal sorting, filtering and paging in the client.
    [ArchiveProvider(ProviderName)]
    public class FindProductViaConnectorProvider : InMemoryProviderBase<ArchiveRow>
    {
        /// <summary>
        /// Name under which the ArchiveProvider attribute registers this provider.
        /// </summary>
        public const string ProviderName = "FindProductViaConnectorProvider";
        /// <summary>
        /// Row type given to every result row, and the only entity the constructor registers as
        /// available.
        /// </summary>
        public const string EntityName = "ErpProduct";

        /// <summary>
        /// Connection resolved from the QuoteConnectionId in the constructor context. Its connector
        /// name is also used in GetResultData to build the names of the lists that resolve
        /// category, family and type keys.
        /// </summary>
        private QuoteConnection _connection;
        /// <summary>
        /// Same object as _connection.Connector, stored only after the complex search capability
        /// check has passed.
        /// </summary>
        private IQuoteConnector _connector;

        // default column names
        protected ArchiveColumnInfo _colInAssortment;
        /// <summary>
        /// Each column field is created in the constructor, and its Name is the key under which
        /// GetResultData stores that column's value in every row.
        /// </summary>
        protected ArchiveColumnInfo _colERPProductKey;
        protected ArchiveColumnInfo _colName;
        protected ArchiveColumnInfo _colDescription;
        protected ArchiveColumnInfo _colCode;
        protected ArchiveColumnInfo _colQuantityUnit;
        protected ArchiveColumnInfo _colPriceUnit;
        protected ArchiveColumnInfo _colItemNumber;
        protected ArchiveColumnInfo _colURL;
        protected ArchiveColumnInfo _colProductCategory;
        protected ArchiveColumnInfo _colProductFamily;
        protected ArchiveColumnInfo _colProductType;
        protected ArchiveColumnInfo _colVATInfo;
        protected ArchiveColumnInfo _colVAT;
        protected ArchiveColumnInfo _colCost;
        protected ArchiveColumnInfo _colMinimumsPrice;
        protected ArchiveColumnInfo _colListPrice;
        protected ArchiveColumnInfo _colSubscriptionUnit;
        protected ArchiveColumnInfo _colIsSubscription;
        protected ArchiveColumnInfo _colThumbnail;
        protected ArchiveColumnInfo _colExtra1;
        protected ArchiveColumnInfo _colExtra2;
        protected ArchiveColumnInfo _colExtra3;
        protected ArchiveColumnInfo _colExtra4;
        protected ArchiveColumnInfo _colExtra5;
        protected ArchiveColumnInfo _colInstock;

        /// <summary>
        /// Restrictions from every SetRestriction call, kept in arrival order; GetResultData hands
        /// the whole list to the connector.
        /// </summary>
        private List<SearchRestrictionInfo> _restrictions;

        // Remove the columns that have a QL config with InUse=0
        private void RemoveInvisibleFields()
        {
            // Selects the field names of quote line configuration rows whose name matches
            // QuoteLine.% and whose InUse value is 0.
            var query = S.NewSelect("QL config");
            var configInfo = ZenreTix.Data.TablesInfo.GetQuoteLineConfigurationTableInfo();
            query.ReturnFields.Add(configInfo.FieldName);
            query.Restriction = configInfo.FieldName.Like(S.Parameter("QuoteLine.%")
                                    ).And(configInfo.InUse.Equal(S.Parameter(0)));
            // The QuoteLine. prefix is cut off to get the column name, so a configuration row
            // named QuoteLine.cost removes the column cost; the Like pattern only returns names
            // that start with that prefix.
            var col_names = from r in query.ExecuteReader()
                            select r.GetString(configInfo.FieldName).Substring("QuoteLine.".Length);
            foreach (var col_name in col_names){
                ColumnHelper.RemoveAvailableColumns(col_name);
            }
        }

        /// <summary>
        /// The context must have the form QuoteConnectionId=&lt;id&gt;. A null, empty or
        /// whitespace-only context throws before any connection lookup is made.
        /// </summary>
        public FindProductViaConnectorProvider(string connectionIdContext)
        {
            // Each definition passes the column name used as the row key, the resource strings for
            // heading and tooltip, the column type, two boolean flags and a width string.
            _colInAssortment        = new ArchiveColumnInfo("inAssortment",        "[SR_QUOTE_QUOTELINE_INASSORTMENT]",           "[SR_QUOTE_QUOTELINE_INASSORTMENT_TOOLTIP]",           "checkbox", true, true, "4c");
            _colERPProductKey       = new ArchiveColumnInfo("erpProductKey",       "[SR_QUOTE_QUOTELINE_ERPPRODUCTKEY]",          "[SR_QUOTE_QUOTELINE_ERPPRODUCTKEY_TOOLTIP]",          "string", true, true, "5%");
            _colName                = new ArchiveColumnInfo("name",                "[SR_QUOTE_QUOTELINE_NAME]",                   "[SR_QUOTE_QUOTELINE_NAME_TOOLTIP]",                   "string", true, true, "15%");
            _colDescription         = new ArchiveColumnInfo("description",         "[SR_QUOTE_QUOTELINE_DESCRIPTION]",            "[SR_QUOTE_QUOTELINE_DESCRIPTION_TOOLTIP]",            "string", true, true, "25%");
            _colCode                = new ArchiveColumnInfo("code",                "[SR_QUOTE_QUOTELINE_CODE]",                   "[SR_QUOTE_QUOTELINE_CODE_TOOLTIP]",                   "string", true, true, "8%");
            _colQuantityUnit        = new ArchiveColumnInfo("quantityUnit",        "[SR_QUOTE_QUOTELINE_UNIT]",                   "[SR_QUOTE_QUOTELINE_UNIT_TOOLTIP]",                   "string", false, true, "10%");
            _colPriceUnit           = new ArchiveColumnInfo("priceUnit",           "[SR_QUOTE_QUOTELINE_PRICEUNIT]",              "[SR_QUOTE_QUOTELINE_PRICEUNIT_TOOLTIP]",              "string", false, true, "10%");
            _colItemNumber          = new ArchiveColumnInfo("itemNumber",          "[SR_QUOTE_QUOTELINE_ITEMNUMBER]",             "[SR_QUOTE_QUOTELINE_ITEMNUMBER_TOOLTIP]",             "string", true, true, "5%");
            _colURL                 = new ArchiveColumnInfo("url",                 "[SR_QUOTE_QUOTELINE_URL]",                    "[SR_QUOTE_QUOTELINE_URL_TOOLTIP]",                    "string", true, true, "12%");
            _colProductCategory     = new ArchiveColumnInfo("productCategoryKey",  "[SR_QUOTE_QUOTELINE_PRODUCTCATEGORYKEY]",     "[SR_QUOTE_QUOTELINE_PRODUCTCATEGORYKEY_TOOLTIP]",     "string", true, true, "10%");
            _colProductFamily       = new ArchiveColumnInfo("productFamilyKey",    "[SR_QUOTE_QUOTELINE_PRODUCTFAMILYKEY]",       "[SR_QUOTE_QUOTELINE_PRODUCTFAMILYKEY_TOOLTIP]",       "string", true, true, "10%");
            _colProductType         = new ArchiveColumnInfo("productTypeKey",      "[SR_QUOTE_QUOTELINE_PRODUCTTYPEKEY]",         "[SR_QUOTE_QUOTELINE_PRODUCTTYPEKEY_TOOLTIP]",         "string", true, true, "10%");
            _colVATInfo             = new ArchiveColumnInfo("vatInfo",             "[SR_QUOTE_QUOTELINE_VATINFO]",                "[SR_QUOTE_QUOTELINE_VATINFO_TOOLTIP]",                "string", true, true, "10%");
            _colVAT                 = new ArchiveColumnInfo("vat",                 "[SR_QUOTE_QUOTELINE_VAT]",                    "[SR_QUOTE_QUOTELINE_VAT_TOOLTIP]",                    "decimal", true, true, "8c");
            _colCost                = new ArchiveColumnInfo("cost",                "[SR_QUOTE_QUOTELINE_UNITCOST]",               "[SR_QUOTE_QUOTELINE_UNITCOST_TOOLTIP]",               "decimal", true, true, "8c");
            _colMinimumsPrice       = new ArchiveColumnInfo("minimumPrice",        "[SR_QUOTE_QUOTELINE_UNITMINIMUMPRICE]",       "[SR_QUOTE_QUOTELINE_UNITMINIMUMPRICE_TOOLTIP]",       "decimal", true, true, "8c");
            _colListPrice           = new ArchiveColumnInfo("listPrice",           "[SR_QUOTE_QUOTELINE_UNITLISTPRICE]",          "[SR_QUOTE_QUOTELINE_UNITLISTPRICE_TOOLTIP]",          "decimal", true, true, "8c");
            _colSubscriptionUnit    = new ArchiveColumnInfo("subscriptionUnit",    "[SR_QUOTE_QUOTELINE_SUBSCRIPTIONUNIT]",       "[SR_QUOTE_QUOTELINE_SUBSCRIPTIONUNIT_TOOLTIP]",       "string", true, true, "10%");
            _colIsSubscription      = new ArchiveColumnInfo("isSubscription",      "[SR_QUOTE_QUOTELINE_ISSUBSCRIPTION]",         "[SR_QUOTE_QUOTELINE_ISSUBSCRIPTION_TOOLTIP]",         "string", true, true, "4c");
            _colThumbnail           = new ArchiveColumnInfo("thumbnail",           "[SR_QUOTE_QUOTELINE_THUMBNAIL]",              "[SR_QUOTE_QUOTELINE_THUMBNAIL_TOOLTIP]",              "image", false, true, "4c");
            _colExtra1              = new ArchiveColumnInfo("extraField1",         "[SR_QUOTE_QUOTELINE_EXTRAFIELD1]",            "[SR_QUOTE_QUOTELINE_EXTRAFIELD1_TOOLTIP]",            "string", true, true, "8%");
            _colExtra2              = new ArchiveColumnInfo("extraField2",         "[SR_QUOTE_QUOTELINE_EXTRAFIELD2]",            "[SR_QUOTE_QUOTELINE_EXTRAFIELD2_TOOLTIP]",            "string", true, true, "8%");
            _colExtra3              = new ArchiveColumnInfo("extraField3",         "[SR_QUOTE_QUOTELINE_EXTRAFIELD3]",            "[SR_QUOTE_QUOTELINE_EXTRAFIELD3_TOOLTIP]",            "string", true, true, "8%");
            _colExtra4              = new ArchiveColumnInfo("extraField4",         "[SR_QUOTE_QUOTELINE_EXTRAFIELD4]",            "[SR_QUOTE_QUOTELINE_EXTRAFIELD4_TOOLTIP]",            "string", true, true, "8%");
            _colExtra5              = new ArchiveColumnInfo("extraField5",         "[SR_QUOTE_QUOTELINE_EXTRAFIELD5]",            "[SR_QUOTE_QUOTELINE_EXTRAFIELD5_TOOLTIP]",            "string", true, true, "8%");
            _colInstock             = new ArchiveColumnInfo("inStock",             "[SR_QUOTE_QUOTELINE_INSTOCK]",                "[SR_QUOTE_QUOTELINE_INSTOCK_TOOLTIP]",                "decimal", true, true, "8c");

            // Created before the context checks, so the list exists before any restriction can be
            // added.
            _restrictions = new List<SearchRestrictionInfo>();

            if (string.IsNullOrWhiteSpace(connectionIdContext))
            {
                throw new SoIllegalOperationException("Provider {0} requires a context of the form QuoteConnectionId=<id>".FormatWith(ProviderName));
            }
            // With a context of QuoteConnectionId=12, the connection with id 12 is fetched from
            // the current QuoteConnectionManager.
            int connectionId = connectionIdContext.GetNamedIntValue("QuoteConnectionId");
            _connection = QuoteConnectionManager.GetCurrent().GetConnection(connectionId);
            // A connector without the iconnector_perform_complexsearch capability is rejected
            // here, and the message names the connector and the CRM connection id.
            if (!_connection.Connector.CanProvideCapability("iconnector_perform_complexsearch")) {
                throw new SoIllegalOperationException("Connector {0} for connection id {1} has no {2} capability".FormatWith(_connection.ConnectorName, _connection.CRMConnectionId, "iconnector_perform_complexsearch"));
            }

            // Runs before the connector fields are merged. A connector field whose name matches a
            // column removed here is no longer found by HasAvailableColumn, so the loop below
            // treats it as a new field.
            RemoveInvisibleFields();
            _connector = _connection.Connector;

            // we want this table to show only the Products entity
            EntityHelper.AddAvailableEntities(new ArchiveRowTypeInfo(EntityName, "[SR_PRODUCT_PLURAL_PRODUCTS]", false));

            // ask supported fields, and add them as available fields
            var connectionidentifier = _connection.CRMConnectionId > 0 ? "con" + _connection.CRMConnectionId.ToString() : _connection.ConnectorName;
            // Searchable fields are converted with an identifier of con plus the CRM connection id
            // when that id is positive, otherwise the connector name; CRM connection id 5 gives
            // con5.
            foreach (ArchiveColumnInfo ci in _connector.GetSearchableFields().Select(fm => fm.ToColumnInfo(connectionidentifier)))
            {
                // A field whose name is already an available column adds no new column. It only
                // copies its restriction type and list name onto the existing column and makes
                // that column restrictable.
                if(ColumnHelper.HasAvailableColumn(ci.Name))
                {
                    // prepare available for mapping
                    ArchiveColumnInfo avaliableColumn = ColumnHelper.GetColumn(ci.Name);
                    avaliableColumn.RestrictionType = ci.RestrictionType;
                    avaliableColumn.RestrictionListName = ci.RestrictionListName;
                    avaliableColumn.CanRestrictBy = true;
                    continue;
                }
                // A new field becomes an available column only if it can be restricted by;
                // otherwise it is not added, and it is marked hidden and not orderable.
                if (ci.CanRestrictBy)
                    ColumnHelper.AddAvailableColumns(ci);
                else
                {
                    ci.IsVisible = false;
                    ci.CanOrderBy = false;
                }
            }

            var caps = _connector;
            // Only the available columns are affected: GetResultData still writes inStock and
            // minimumPrice values into every row.
            if(!caps.CanProvideCapability("iproductprovider_provide_stockdata"))
                ColumnHelper.RemoveAvailableColumns(_colInstock.Name);
            if(!caps.CanProvideCapability("iproductprovider_provide_minimumprice"))
                ColumnHelper.RemoveAvailableColumns(_colMinimumsPrice.Name);
        }

        /// <summary>
        /// Converts each archive restriction to a SearchRestrictionInfo and appends it. Nothing is
        /// checked and the method always returns true, so every call lengthens the list sent to the
        /// connector.
        /// </summary>
        public override bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
        {
            _restrictions.AddRange(restrictions.Select(r => r.ToSearchRestrictionInfo()));

            return true;
        }

        protected override List<ArchiveRow> GetResultData()
        {
            // All collected restrictions go to the connector in a single call; when none were set,
            // an empty array is passed.
            ProductInfo[] result = _connector.GetSearchResults(_restrictions.ToArray());

            // A null or empty result gives an empty list rather than null.
            if (result.IsNullOrEmpty())
            {
                return new List<ArchiveRow>(0);
            }

            // currId is incremented before use, so rows get ids 1, 2, 3 and so on in the order the
            // connector returns the products. The numbering restarts each time this method runs.
            int currId = 0;
            var rows = new List<ArchiveRow>(result.Length);

            // Resolves a key through a list named QM_ plus the connector name plus _ plus the
            // given name; connector name X and name productfamily give QM_X_productfamily. The
            // item's name becomes both the display value and the raw value, and its tooltip
            // becomes the hint.
            Func<string, string, ArchiveColumnData> LookupListItem = (string name, string key) => {
                ISoListItem li = ListItemLookupHelper.GetCurrent()
                                                           .LookupItem("QM_"+_connection.ConnectorName+"_"+name,
                                                                      string.Empty,
                                                                      key);

                return new ArchiveColumnData
                {
                    DisplayValue = li.Name,
                    TooltipHint = li.Tooltip,
                    RawValue = li.Name
                };
            };

            foreach (ProductInfo p in result)
            {
                var row = new ArchiveRow(EntityName, ++currId);
                // The link opens the erpProduct view with erpProduct_id set to the product's ERP
                // key.
                row.LinkHint = "nav=erpProduct&erpProduct_id=" + p.ERPProductKey;

                // Every row gets a value for each default column, including those removed from the
                // available columns in the constructor, and the column fields supply the key
                // names.
                row   .AddOverlappingBoolColumn  (_colInAssortment.Name     , p.InAssortment);
                row.AddOverlappingColumn      (_colERPProductKey.Name    , p.ERPProductKey);
                row.AddOverlappingColumn      (_colName.Name              , p.Name);
                row.AddOverlappingColumn      (_colDescription.Name       , p.Description);
                row.AddOverlappingColumn      (_colCode.Name              , p.Code);
                row.AddOverlappingColumn      (_colQuantityUnit.Name      , p.QuantityUnit);
                row.AddOverlappingColumn      (_colPriceUnit.Name         , p.PriceUnit);
                row.AddOverlappingColumn      (_colItemNumber.Name        , p.ItemNumber);
                row.AddOverlappingColumn      (_colURL.Name               , p.Url);
                // Category, family and type are shown as item names looked up in the connector's
                // lists, not as raw keys.
                row.AddOverlappingColumn      (_colProductCategory.Name   , LookupListItem("productcategory" , p.ProductCategoryKey));
                row.AddOverlappingColumn      (_colProductFamily.Name     , LookupListItem("productfamily"   , p.ProductFamilyKey));
                row.AddOverlappingColumn      (_colProductType.Name       , LookupListItem("producttype"     , p.ProductTypeKey));
                row.AddOverlappingColumn      (_colVATInfo.Name           , p.VATInfo);
                // VAT, cost, prices and stock go through the double overload; their columns are
                // declared with type decimal in the constructor.
                row.AddOverlappingDoubleColumn(_colVAT.Name               , p.VAT);
                row.AddOverlappingDoubleColumn(_colCost.Name              , p.UnitCost);
                row.AddOverlappingDoubleColumn(_colMinimumsPrice.Name     , p.UnitMinimumPrice);
                row.AddOverlappingDoubleColumn(_colListPrice.Name         , p.UnitListPrice);
                row.AddOverlappingBoolColumn  (_colIsSubscription.Name    , p.IsSubscription);
                row.AddOverlappingColumn      (_colSubscriptionUnit.Name  , p.SubscriptionUnit);
                row.AddOverlappingColumn      (_colThumbnail.Name         , p.Thumbnail);
                row.AddOverlappingColumn      (_colExtra1.Name            , p.ExtraField1);
                row.AddOverlappingColumn      (_colExtra2.Name            , p.ExtraField2);
                row.AddOverlappingColumn      (_colExtra3.Name            , p.ExtraField3);
                row.AddOverlappingColumn      (_colExtra4.Name            , p.ExtraField4);
                row.AddOverlappingColumn      (_colExtra5.Name            , p.ExtraField5);
                row.AddOverlappingDoubleColumn(_colInstock.Name           , p.InStock);

                rows.Add(row);
            }
            return rows;
        }

        /// <summary>
        /// Column filtering, entity filtering, paging and sorting all run in the base class over
        /// the rows from GetResultData; the connector only receives the restrictions.
        /// </summary>
        protected override bool BaseClassShouldFilterColumns { get { return true; } }
        protected override bool BaseClassShouldFilterEntities { get { return true; } }
        protected override bool BaseClassShouldPage { get { return true; } }
        protected override bool BaseClassShouldSort { get { return true; } }
    }
}
