/*
 * Tracks the parent chain above a quote alternative row: its quote version, quote and sale tables,
 * plus the visible-for table declared in the base class. QuoteAlternativeSentry reads the sale
 * owner, group and status and the version state from these tables. None of them is returned as a
 * typed, untyped or owner-candidate member. The constructor fills each with a default TablesInfo
 * instance. Callers may overwrite them through the setters, UpdateTypedMembers rebinds them to the
 * instances used by a select, and ReplaceRelatedTableInstance swaps them when an instance is
 * replaced.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Security
{
    /// <summary>
    /// Holds SentryQuery info about quotealternative rows and related tables
    /// </summary>
    public class QuoteAlternativeSentryQueryInfo : SentryQueryInfo<QuoteAlternativeTableInfo>
    {
        SaleTableInfo _saleTableInfo;
        QuoteTableInfo _quoteTableInfo;
        QuoteVersionTableInfo _quoteVersionTableInfo;

        readonly TableInfo[] _untypedTables = new TableInfo[0];

        readonly TableInfo[] _ownerTableCandidates = new TableInfo[0];

        /// <inheritdoc />
        protected override TableInfo[] GetOwnerTableCandidates()
        {
            return _ownerTableCandidates;
        }

        /// <summary>
        /// Initializes a new instance of QuoteAlternativeSentryQueryInfo
        /// </summary>
        /// <param name="quoteAlternativeTableInfo">QuoteAlternativeTableInfo</param>
        public QuoteAlternativeSentryQueryInfo(QuoteAlternativeTableInfo quoteAlternativeTableInfo)
            : base(quoteAlternativeTableInfo, false)
        {
            Initialize();
        }
        void Initialize()
        {
            // The ?? keeps any value already set. When called from the constructor the fields are
            // still null, so each gets the default instance.
            _saleTableInfo = _saleTableInfo ?? TablesInfo.GetSaleTableInfo();
            _quoteTableInfo = _quoteTableInfo ?? TablesInfo.GetQuoteTableInfo();
            _quoteVersionTableInfo = _quoteVersionTableInfo ?? TablesInfo.GetQuoteVersionTableInfo();
        }

        public SaleTableInfo SaleTableInfo
        {
            get { return _saleTableInfo; }
            set { _saleTableInfo = value; }
        }
        public QuoteTableInfo QuoteTableInfo
        {
            get { return _quoteTableInfo; }
            set { _quoteTableInfo = value; }
        }
        public QuoteVersionTableInfo QuoteVersionTableInfo
        {
            get { return _quoteVersionTableInfo; }
            set { _quoteVersionTableInfo = value; }
        }

        internal override void UpdateTypedMembers(PrivateSelect sql)
        {
            // Children should be updated first
            UpdateRelatedTableInfo(sql, ref _quoteVersionTableInfo);

            // update parents
            UpdateRelatedTableInfo(sql, ref _quoteTableInfo, _quoteVersionTableInfo);
            // The order matters: the quote version is rebound first, and each parent receives the
            // already rebound tables below it as extra arguments. Moving a line earlier would pass
            // instances not yet rebound.
            UpdateRelatedTableInfo(sql, ref _saleTableInfo, _quoteVersionTableInfo, _quoteTableInfo);
            // _visibleForTableInfo comes from the base class and is rebound last, after version,
            // quote and sale are all settled.
            UpdateRelatedTableInfo(sql, ref _visibleForTableInfo, _quoteVersionTableInfo, _quoteTableInfo, _saleTableInfo);
        }

        protected override TableInfo[] GetTypedMembers()
        {
            // Empty, so the parent tables are reached only through the properties and the explicit
            // handling in this class.
            return new TableInfo[0];
        }

        protected override TableInfo[] GetUntypedMembers()
        {
            return _untypedTables;
        }

        internal override void ReplaceRelatedTableInstance(TableInfo original, TableInfo replacement)
        {
            ReplaceRelatedTableInstance(original, replacement, _untypedTables);
            ReplaceRelatedTableInstance(original, replacement, _ownerTableCandidates);

            // The three fields are copied into a temporary array for the array-based helper, then
            // read back. The as casts give null if a replacement is of another type.
            TableInfo[] refs = new TableInfo[]{_saleTableInfo, _quoteTableInfo, _quoteVersionTableInfo};
            ReplaceRelatedTableInstance(original, replacement, refs);
            _saleTableInfo = refs[0] as SaleTableInfo;
            _quoteTableInfo = refs[1] as QuoteTableInfo;
            _quoteVersionTableInfo = refs[2] as QuoteVersionTableInfo;
        }
    }
}
