/*
 * Finds ERP products for a quote by wrapping an inner provider chosen from the context string
 * passed to the constructor. The constructor resolves a quote connection id and a currency from
 * QuoteId, QuoteAlternativeId or QuoteConnectionId. It then builds default restrictions for the
 * currency and for an active, currently valid price list. Finally it creates either a
 * connector-specific provider named "FindErpProduct;" plus the connector name, or the generic
 * connector provider. Row, column and entity calls are forwarded to that inner provider, and
 * SetRestriction first merges in whichever defaults the caller did not give.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using ZenreTix.CRM.Sale;
using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.Globalization;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Rows;
using ZenreTix.Exceptions;
using ZenreTix.CRM.Services;
using System.Globalization;
using ZenreTix.CRM.Logic;
using ZenreTix.CRM.Globalization;
using ZenreTix.Util;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// This provider holds no query logic of its own, so results, paging and closing all belong to
    /// _realProvider.
    /// </summary>
    [ArchiveProvider("FindErpProduct", int.MaxValue / 2)]
    public class FindErpProductProvider : IArchiveProvider, IArchiveProviderHasRows, IArchiveProviderHasColumns, IArchiveProviderHasEntities
    {
        public const string ProviderName = "FindErpProduct";

        /// <summary>
        /// Names looked up in the constructor's context string; a missing name reads as 0.
        /// </summary>
        public const string QuoteContext = "QuoteId";
        public const string QuoteAlternativeContext = "QuoteAlternativeId";
        public const string QuoteConnectionContext = "QuoteConnectionId";
        public const string UserInputRestriction = "userInput";

        /// <summary>
        /// Created in the constructor, and every interface call delegates to it. Construction
        /// throws before it is set if no connection id is found.
        /// </summary>
        IArchiveProvider _realProvider = null;

        /// <summary>
        /// Defaults built in the constructor and merged into each SetRestriction call; a default is
        /// added only when the caller's array lacks it.
        /// </summary>
        List<ArchiveRestrictionInfo> _restrictions = new List<ArchiveRestrictionInfo>();

        public FindErpProductProvider( string context )
        {
            int quoteId = context.GetNamedIntValue( QuoteContext, 0 );
            int quoteAlternativeId = context.GetNamedIntValue( QuoteAlternativeContext, 0 );
            int quoteConnectionId = context.GetNamedIntValue( QuoteConnectionContext, 0 );

            QuoteConnection quoteConnection = null;

            int currencyId = 0;

            // With a quote id, a missing connection id is read from the quote record and the
            // currency comes from the quote's sale. The alternative id is handled next, so when
            // both ids are given, the alternative's currency replaces the quote's. Its connection
            // lookup runs only if the quote gave none.
            if (quoteId != 0)
            {
                if (quoteConnectionId == 0)
                    quoteConnectionId = S.NewSelect<QuoteTableInfo>( quoteId ).Records( t => t.QuoteConnectionId ).Select (r => r.Table.QuoteConnectionId[r]).FirstOrDefault();

                currencyId = QuoteManager.FromQuoteId( quoteId ).SaleRow.CurrencyId;
            }
            if (quoteAlternativeId != 0)
            {
                if (quoteConnectionId == 0)
                {
                    // Joins alternative to version to quote to reach the quote's connection id.
                    // FirstOrDefault yields 0 when nothing matches, which leads to the exception
                    // below.
                    var query = S.NewSelect<QuoteAlternativeTableInfo>( quoteAlternativeId );
                    var qvInfo = query.JoinRestriction.AddJoin<QuoteVersionTableInfo> (query.Table.QuoteVersionId_InnerJoin_QuoteVersion);
                    var qInfo = query.JoinRestriction.AddJoin<QuoteTableInfo> (qvInfo.QuoteId_InnerJoin_Quote);

                    quoteConnectionId = query.Records( s => qInfo.QuoteConnectionId).Select( r => qInfo.QuoteConnectionId[r] ).FirstOrDefault();
                }
                currencyId = QuoteManager.FromQuoteAlternativeId( quoteAlternativeId ).SaleRow.CurrencyId;
            }

            // A connection id still at zero here throws SoIllegalOperationException, so no
            // provider is built.
            if (quoteConnectionId != 0)
            {
                quoteConnection = QuoteConnectionManager.GetCurrent().GetConnection( quoteConnectionId );
            }
            else
                throw new SoIllegalOperationException("Quote/FindProductsProvider requires " + QuoteAlternativeContext + "=<nonzero int value> or " + QuoteConnectionContext + "=<nonzero int value> in its constructor");


            //choose the restrictions
            if (currencyId > 0)
            {
                // Reached only with a positive currencyId, which needs a quote or alternative id.
                // A null cache entry adds no currency restriction.
                CurrencyRecordData cdata = CurrencyCache.GetCurrent().GetCurrency( currencyId );
                if (cdata != null)
                    _restrictions.Add (new ArchiveRestrictionInfo ("currencyName", "=", cdata.Name));
            }
            _restrictions.Add (new ArchiveRestrictionInfo ("priceList/isActive", "equals", "true" ));
            // The validity window is one day either side of now. validFrom must be before tomorrow
            // and validTo after yesterday, so a price list starting today or ending today still
            // qualifies.
            _restrictions.Add(new ArchiveRestrictionInfo("priceList/validFrom", "<", CultureDataFormatter.EncodeDate(DateTime.Now.AddDays (1))));
            _restrictions.Add(new ArchiveRestrictionInfo("priceList/validTo", ">", CultureDataFormatter.EncodeDate(DateTime.Now.AddDays(-1))));

            // A connector named X gives "FindErpProduct;X", and that name is used only if a
            // provider with it is registered.
            string customProviderName = "FindErpProduct;" + quoteConnection.ConnectorName;
            bool customProviderExists = Array.Exists( ArchiveProviderFactory.KnownArchiveProviders,
                                                      p => p.Name == customProviderName );
            //Override custom connectorname FindErpProduct;ZenreTix Standalone BaseConnector if DirectStandaloneProductSearch is false
            if (quoteConnection.ConnectorName == "ZenreTix Standalone")
                customProviderExists &= SoPreference.GetBool("System", "DirectStandaloneProductSearch", true);

            // For the standalone connector name, the custom provider is also gated by the
            // System/DirectStandaloneProductSearch preference, which defaults to true. The custom
            // provider gets the original context unchanged. The fallback
            // FindProductViaConnectorProvider gets only "QuoteConnectionId=" plus the id,
            // formatted with invariant culture.
            if (customProviderExists)
            {
                _realProvider = ArchiveProviderFactory.Create(customProviderName, context, true);
            }
            else
            {
                _realProvider = ArchiveProviderFactory.Create("FindProductViaConnectorProvider", "QuoteConnectionId=" + quoteConnectionId.ToString (CultureInfo.InvariantCulture), true);
            }
        }

        #region IArchiveProviderHasRows Members

        /// <summary>
        /// Rows come straight from the inner provider; this wrapper adds nothing to them.
        /// </summary>
        public IEnumerable<ArchiveRow> GetRows(string options) { return _realProvider.GetRows( options); }

        public System.Data.IDataReader GetReader(string options)
        {
            return _realProvider.GetReader( options);
        }

        public ArchiveResultInformation GetResultInformation() { return _realProvider.GetResultInformation(); }

        public void Close() { _realProvider.Close(); }

        public void SetPagingInfo(int pageSize, int pageNumber) { _realProvider.SetPagingInfo(pageSize, pageNumber);}

        #endregion /* IArchiveProviderHasRows */

        #region Hide fields

        /// <summary>
        /// Drops every column whose name matches a quote line configuration entry with InUse equal
        /// to 0, after stripping the "QuoteLine." prefix. For example, an entry
        /// "QuoteLine.Discount" removes a column named "Discount". The list is changed in place and
        /// returned.
        /// </summary>
        private List<ArchiveColumnInfo> RemoveInvisibleFields(List<ArchiveColumnInfo> cols)
        {
            QuoteLineConfigurationTableInfo configInfo = TablesInfo.GetQuoteLineConfigurationTableInfo();
            ZenreTix.Data.SQL.Select getInvisibleCols = S.NewSelect("QL config");
            getInvisibleCols.ReturnFields.Add(configInfo.FieldName);
            getInvisibleCols.Restriction = configInfo.FieldName.Like(S.Parameter("QuoteLine.%")).And(configInfo.InUse.Equal(S.Parameter(0)));
            foreach (string columnName in getInvisibleCols.ExecuteReader(false).Select(r => r.GetString(configInfo.FieldName).Substring("QuoteLine.".Length) ))
            {
                cols.RemoveAll(i => i.Name == columnName);
            }

            return cols;
        }
        #endregion
        #region IArchiveProviderHasColumns Members

        public List<ArchiveColumnInfo> GetAvailableColumns()
        {
            return _realProvider.GetAvailableColumns();
        }

        public void SetDesiredColumns(params string[] columnIds)
        {
            _realProvider.SetDesiredColumns(columnIds);
        }

        public void SetOrderBy(params ArchiveOrderByInfo[] orderBy)
        {
            _realProvider.SetOrderBy(orderBy);
        }

        public bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
        {
            // Each default is added only when missing, so a caller's own currency or price list
            // restriction overrides it. Inactive restrictions are then filtered out before
            // forwarding. With no caller restrictions, the inner provider gets the defaults alone.
            restrictions = _restrictions.Aggregate(restrictions, (array, r) => ArchiveRestrictionInfo.AddRestrictionIfMissing(array, r));
            restrictions = ArchiveRestrictionInfo.FilterInactive(restrictions);

            return _realProvider.SetRestriction(restrictions);
        }

        #endregion /* IArchiveProviderHasColumns */

        #region IArchiveProviderHasEntities Members

        public List<ArchiveRowTypeInfo> GetAvailableEntities()
        {
            return _realProvider.GetAvailableEntities();

        }

        public void SetDesiredEntities(params string[] entities)
        {
            _realProvider.SetDesiredEntities(entities);
        }

        #endregion /* IArchiveProviderHasEntities */
    }
}
