/*
 * Provides the dynamic quote line selection provider and the combined quote line selection
 * provider. SetRestriction resolves restrictions through restriction storage, requires a
 * selectionId restriction, and prepares the selection id and row kind values. Every populated row
 * receives those values along with a quote line navigation link. When only one restriction
 * survives resolution, the base is given no restrictions and GetRows yields nothing.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Tooltips;
using ZenreTix.Data;
using ZenreTix.Exceptions;
using System.Collections.Generic;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
    [ArchiveProvider(QuoteLineSelectionDynamicProvider.ProviderName)]
	public class QuoteLineSelectionDynamicProvider : DynamicSelectionProviderBase<ArchiveRow, QuoteLineQuoteLineExtender>
    {
        public const string ProviderName = "QuoteLineDynamicSelection";

        private ArchiveColumnData _selectionId;
        private ArchiveColumnData _rowKind;

        /// <summary>
        /// Default features are Selection and DynamicSelection.
        /// </summary>
        public QuoteLineSelectionDynamicProvider()
            : this(QuoteLineQuoteLineExtender.Features.Selection | 
			       QuoteLineQuoteLineExtender.Features.DynamicSelection)
        {
        }

        protected ArchiveColumnInfo _colSelectionId = new ArchiveColumnInfo("selectionId", "[SR_SELECTION_ID]", "[SR_SELECTION_ID_TOOLTIP]", "int", false, false, "8c", "int");
        protected ArchiveColumnInfo _colRowKind = new ArchiveColumnInfo("rowKind", "[SR_SELECTION_ROWKIND]", "[SR_SELECTION_ROWKIND_TOOLTIP]", "icon", false, true, "3c");

        public QuoteLineSelectionDynamicProvider(QuoteLineQuoteLineExtender.Features features)
            : base(new ArchiveRowTypeInfo("quoteLine", "Dynamic quoteline", false), new QuoteLineQuoteLineExtender(features))
        {
        }

		/// <summary>
		/// The base implementation is not called. For quote line id 15, the nav link hint becomes
		/// "nav=quoteLine&amp;quoteLine_id=15".
		/// </summary>
		protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
		{
			// Add the extra selection id column.
			row.AddOverlappingColumn(_colSelectionId.Name, _selectionId).SetRawValue(_selectionId.RawValue);
			row.AddOverlappingColumn(_colRowKind.Name, _rowKind);

			var quoteLine = TableToExtend as QuoteLineTableInfo;
			var quoteLineId = reader.GetInt32(quoteLine.QuoteLineId);
			row.RemoveLinkHint("nav");
			row.AddLinkHint("nav=quoteLine&quoteLine_id=" + quoteLineId);
		}

		public override bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
		{
			ArchiveRestrictionInfo[] realRestrictions = RestrictionStorageFactory.GetRestrictionViaStorage(
				restrictions, ProviderName, "Criteria", "selectionId", "selection");

			// Taken from the original restrictions, not the resolved ones; a missing selectionId
			// restriction throws.
			ArchiveRestrictionInfo rRestriction = ArchiveRestrictionInfo.ExtractRestriction("selectionId", restrictions);
			if (rRestriction == null)
			{
				throw new SoIllegalOperationException("The Selection archive list provider requires a " +
													  "valid, nonzero selectionId restriction using the '=' operator");
			}

			_emptyDynamicSelection = realRestrictions.Length == 1;
			int selectionId = CultureDataFormatter.ParseEncodedInt(rRestriction.ScalarValue);

			// The column keeps the caller's scalar string; the parsed number goes only into the
			// tooltip hint.
			_selectionId = new ArchiveColumnData(
					rRestriction.ScalarValue, TooltipProvider.MakeTooltipHint("selection_id", selectionId));
			_rowKind = new ArchiveColumnData("blank", "[SR_SELECTION_DYNAMIC]");

			// The base then receives an empty array instead of that single entry.
			if (realRestrictions.Length == 1) // only dependent restriction
			{
				realRestrictions = new ArchiveRestrictionInfo[0];
			}

			return base.SetRestriction(realRestrictions);
		}

		/// <summary>
		/// A lazy iterator; with an empty dynamic selection it yields zero rows and never calls the
		/// base.
		/// </summary>
		public override IEnumerable<ArchiveRow> GetRows(string options)
		{
			if (!_emptyDynamicSelection)
			{
				foreach (ArchiveRow row in base.GetRows(options))
				{
					yield return row;
				}
			}
		}
    }

    [ArchiveProvider(QuoteLineSelectionCombinedProvider.ProviderName)]
    public class QuoteLineSelectionCombinedProvider : CombinedSelectionProviderBase
    {
        public const string ProviderName = "QuoteLineSelectionCombined";

        /// <summary>
        /// Passes the static quote line provider's name and a false shadow flag to
        /// CombinedSelectionProviderBase.
        /// </summary>
        public QuoteLineSelectionCombinedProvider() : base(false, QuoteLineSelectionStaticProvider.ProviderName) { }
    }
}
