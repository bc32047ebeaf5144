/*
 * Holds the table instances a quote line sentry uses for its parent rows: sale, quote, version and
 * alternative, plus the visible-for table. Any table not passed in is filled with the default
 * instance from TablesInfo. The instances can be swapped for those in a select's relations, or
 * replaced one for another.
 */
namespace ZenreTix.CRM.Security
{
	using ZenreTix.CRM.Data;
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;

	public class QuoteLineSentryQueryInfo : SentryQueryInfo<QuoteLineTableInfo>
	{
		/// <summary>
		/// Both arrays are empty, so this query has no untyped members and no owner table
		/// candidates.
		/// </summary>
		private readonly TableInfo[] _untypedTables = new TableInfo[0];
		private readonly TableInfo[] _ownerTableCandidates = new TableInfo[0];

		private SaleTableInfo _saleTableInfo;
		private QuoteTableInfo _quoteTableInfo;
		private QuoteVersionTableInfo _quoteVersionTableInfo;
		private QuoteAlternativeTableInfo _quoteAlternativeTableInfo;

		protected override TableInfo[] GetOwnerTableCandidates() => _ownerTableCandidates;

		public QuoteLineSentryQueryInfo(QuoteLineTableInfo quoteLineTableInfo)
			: base(quoteLineTableInfo, false)
		{
			Initialize();
		}

		public QuoteLineSentryQueryInfo(QuoteLineTableInfo quoteLineTableInfo, QuoteTableInfo quoteTableInfo, QuoteVersionTableInfo quoteVersionTableInfo, QuoteAlternativeTableInfo quoteAlternativeTableInfo, SaleTableInfo saleTableInfo)
			: base(quoteLineTableInfo, false)
		{
			_saleTableInfo = saleTableInfo;
			_quoteTableInfo = quoteTableInfo;
			_quoteVersionTableInfo = quoteVersionTableInfo;
			_quoteAlternativeTableInfo = quoteAlternativeTableInfo;
			Initialize();
		}

		/// <summary>
		/// Only null slots are filled, so tables given to the longer constructor are kept.
		/// </summary>
		private void Initialize()
		{
			_saleTableInfo = _saleTableInfo ?? TablesInfo.GetSaleTableInfo();
			_quoteTableInfo = _quoteTableInfo ?? TablesInfo.GetQuoteTableInfo();
			_quoteVersionTableInfo = _quoteVersionTableInfo ?? TablesInfo.GetQuoteVersionTableInfo();
			_quoteAlternativeTableInfo = _quoteAlternativeTableInfo ?? TablesInfo.GetQuoteAlternativeTableInfo();
		}

		public SaleTableInfo SaleTableInfo
		{
			get => _saleTableInfo;
			set => _saleTableInfo = value;
		}

		public QuoteTableInfo QuoteTableInfo
		{
			get => _quoteTableInfo;
			set => _quoteTableInfo = value;
		}

		public QuoteVersionTableInfo QuoteVersionTableInfo
		{
			get => _quoteVersionTableInfo;
			set => _quoteVersionTableInfo = value;
		}

		public QuoteAlternativeTableInfo QuoteAlternativeTableInfo
		{
			get => _quoteAlternativeTableInfo;
			set => _quoteAlternativeTableInfo = value;
		}

		/// <summary>
		/// Works upward from the alternative. Each call is handed the tables already resolved, so
		/// the order must follow the chain alternative, version, quote, sale, visible-for.
		/// </summary>
		internal override void UpdateTypedMembers(PrivateSelect sql)
		{
			UpdateRelatedTableInfo(sql, ref _quoteAlternativeTableInfo);
			UpdateRelatedTableInfo(sql, ref _quoteVersionTableInfo, _quoteAlternativeTableInfo);
			UpdateRelatedTableInfo(sql, ref _quoteTableInfo, _quoteAlternativeTableInfo, _quoteVersionTableInfo);
			UpdateRelatedTableInfo(sql, ref _saleTableInfo, _quoteAlternativeTableInfo, _quoteVersionTableInfo, _quoteTableInfo);
			UpdateRelatedTableInfo(sql, ref _visibleForTableInfo, _quoteAlternativeTableInfo, _quoteVersionTableInfo, _quoteTableInfo, _saleTableInfo);
		}

		/// <summary>
		/// No typed members are reported; the related tables are handled through UpdateTypedMembers
		/// and ReplaceRelatedTableInstance instead.
		/// </summary>
		protected override TableInfo[] GetTypedMembers() => new TableInfo[] { };

		protected override TableInfo[] GetUntypedMembers() => _untypedTables;

		internal override void ReplaceRelatedTableInstance(TableInfo original, TableInfo replacement)
		{
			ReplaceRelatedTableInstance(original, replacement, _untypedTables);
			ReplaceRelatedTableInstance(original, replacement, _ownerTableCandidates);

			// The four fields are copied into an array so the shared replace routine can swap
			// them, then each slot is written back to its field with a cast.
			var replacements = new TableInfo[] { _saleTableInfo, _quoteTableInfo, _quoteVersionTableInfo, _quoteAlternativeTableInfo };
			ReplaceRelatedTableInstance(original, replacement, replacements);
			_saleTableInfo = replacements[0] as SaleTableInfo;
			_quoteTableInfo = replacements[1] as QuoteTableInfo;
			_quoteVersionTableInfo = replacements[2] as QuoteVersionTableInfo;
			_quoteAlternativeTableInfo = replacements[3] as QuoteAlternativeTableInfo;
		}
	}
}
