using System.Linq;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Util;
using ZenreTix.Data.SQL;
using ZenreTix.CRM;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// ZenreTix QuoteLine based on the QuoteLine table
    /// </summary>
    [ArchiveProvider(ProviderName, 1073741823)]
    public class QuoteLineProvider : TypedQueryProviderBase<ArchiveRow, QuoteLineQuoteLineExtender>
    {
        public const string ProviderName = "QuoteLine";

        private QuoteLineTableInfo _ourQuoteLine;
        private const string _quoteLineEntityIncluded = "quoteLineIsIncluded";
        private const string _quoteLineEntityAll = "quoteLineAll";

        /// <summary>
        /// Read by the lookup for the alternative in _stateAlternativeId, and reused for later rows
        /// of the same alternative; a row of another alternative runs the lookup again.
        /// </summary>
        private QuoteVersionState _versionState;
        /// <summary>
        /// Starts as Open and is overwritten together with _versionState by the lookup.
        /// </summary>
        private SaleStatus _saleStatus = SaleStatus.Open;
        private int _stateAlternativeId;

        /// <summary>
        /// Constructor for QuoteLineProvider
        /// </summary>
        /// <param name="features">Features to include in QuotelineExtender</param>
        public QuoteLineProvider(QuoteLineExtenderBase.Features features)
            : base(
                new ArchiveRowTypeInfo(_quoteLineEntityIncluded, "[SR_QUOTE_PLURAL_QUOTELINES]", false),
                new QuoteLineQuoteLineExtender(features))
        {
        }

        /// <summary>
        /// Default parameterless constructor for QuoteLineProvider
        /// </summary>
        public QuoteLineProvider() : base(
            new ArchiveRowTypeInfo(_quoteLineEntityIncluded, "[SR_QUOTE_PLURAL_QUOTELINES]", false),
            new QuoteLineQuoteLineExtender())
        { }


        /// <summary>
        /// Adds a navlink (quoteLine_id) to the row
        /// </summary>
        /// <param name="reader">The reader with the row queried from QuoteLine</param>
        /// <param name="row">The current row</param>
        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            row.AddLinkHint("nav=quoteLine&quoteLine_id=" + reader.GetInt32(_ourQuoteLine.QuoteLineId));

            // Check quote version state, draft or rejected quote versions are OK.
            // Check sales order status, while lines on canceled or closed sales orders can be retrieved, they cannot be changed.

            if (reader.GetInt32(_ourQuoteLine.QuoteAlternativeId) != _stateAlternativeId)
            {
                _stateAlternativeId = reader.GetInt32(_ourQuoteLine.QuoteAlternativeId);
                // Walks from the line's alternative to its version, then its quote, then its sale,
                // to read the version state and sale status. Only the first record is used.
                var select = S.NewSelect<QuoteAlternativeTableInfo>(t => t.QuoteAlternativeId.Equal(reader.GetInt32(_ourQuoteLine.QuoteAlternativeId)));
                QuoteVersionTableInfo qvState = select.JoinRestriction.AddJoin<QuoteVersionTableInfo>(select.Table.QuoteVersionId_InnerJoin_QuoteVersion);
                QuoteTableInfo quote = select.JoinRestriction.AddJoin<QuoteTableInfo>(qvState.QuoteId_InnerJoin_Quote);
                SaleTableInfo sale = select.JoinRestriction.AddJoin<SaleTableInfo>(quote.SaleId_InnerJoin_Sale);

                select.Records(qvState.State, sale.Status)
                    .Select(r =>
                    {
                        _versionState = qvState.State[r];
                        _saleStatus = sale.Status[r];
                        return 0;
                    })
                    .FirstOrDefault();
            }

            // Lines on a version that is not a draft become read-only, and the sale status is not
            // checked for them.
            if (!_versionState.IsDraft())
            {
                row.RowRight = RightsFactory.Get(ETableRight.Select, "[SR_QUOTE_NOTDRAFT]");
                return;
            }
            
            // Lines on a draft whose sale is Sold or Lost are also read-only, with a
            // different reason text.
            if (_saleStatus == SaleStatus.Sold || _saleStatus == SaleStatus.Lost)
            {
                row.RowRight = RightsFactory.Get(ETableRight.Select, "[SR_QUOTE_SALESTATE]");
            }

        }

        /// <summary>
        /// do standard mapping but direct the result's fields to Quote like before
        /// </summary>
        public override void InnerMapFields()
        {
            _ourQuoteLine = PrimaryTable as QuoteLineTableInfo;
        }


        protected override string GetEntityName(SoDataReader reader)
        {
            // Rows report "quoteLineAll", not the entity registered in the constructor.
            return _quoteLineEntityAll;
        }
    }
}
