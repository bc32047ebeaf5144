/*
 * Defines two archive providers that list the quote line members of a shadow selection. The
 * dynamic one reuses the quote line dynamic selection query but hands restrictions, the root
 * query, the first-phase fields, row acceptance and row decoration to one ShadowSelectionHelper.
 * SetRestriction creates that helper, so it must run before the other overrides that use it. The
 * combined one only passes fixed arguments to its base.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Tooltips;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.SRArchive;
using ZenreTix.SRArchive.Extensions;
using ZenreTix.SRArchive.Provider;
using ZenreTix.Urql;
using ZenreTix.Urql.Data.Query;
using System.Collections.Generic;
using System.Linq;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
    #region QuoteLineSelection

    /// <summary>
    /// Dynamic Archive list provider for QuoteLine rows based on a selection id.
    /// </summary>
    [ArchiveProvider(ProviderName)]
    public class QuoteLineShadowSelectionDynamicProvider : QuoteLineSelectionDynamicProvider
    {
        /// <summary>
        /// Hides the base provider name, so this class registers under its own name.
        /// </summary>
        public const string ProviderName = "QuoteLineShadowDynamicSelection";
        private ShadowSelectionHelper _shadowSelectionHelper;
        public QuoteLineShadowSelectionDynamicProvider() : base() { }

        public override void PostProcessQuery()
        {
            base.PostProcessQuery();
            _shadowSelectionHelper.SetRootQuery(base.RootQuery);
        }
        public override bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
        {
            // A fresh helper on every call, so nothing from an earlier restriction set carries
            // over.
            _shadowSelectionHelper = new ShadowSelectionHelper(null);
            _shadowSelectionHelper.SetRestriction(restrictions);
            // The helper sees the same restrictions that the base then receives.
            return base.SetRestriction(restrictions);
        }
        protected override FieldInfo[] RequiredPhaseOneFields()
        {
            // Replaces the base field list entirely with the helper's list.
            return _shadowSelectionHelper.RequiredPhaseOneFields();
        }

        public override void SetDesiredColumns(params string[] columnIds)
        {
            var cols = new List<string>(columnIds);
            // Adds the contact and person id columns only when absent, so there are no duplicates;
            // for example, ["quoteLineId"] becomes ["quoteLineId", contactId path, personId path].
            if (columnIds.All(c => (c != "alternative/version/quote/sale/contact/contactId")))
            {
                cols.Add("alternative/version/quote/sale/contact/contactId");
            }
            if (columnIds.All(c => (c != "alternative/version/quote/sale/person/personId")))
            {
                cols.Add("alternative/version/quote/sale/person/personId");
            }
			
            base.SetDesiredColumns(cols.ToArray());
        }

        protected override bool AcceptRow(SoDataReader reader)
        {
            // The base acceptance check is not called; the helper alone decides which rows are
            // kept.
            return _shadowSelectionHelper.AcceptRow(reader);
        }

        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            base.InnerPopulateRowFromReader(reader, row);
            _shadowSelectionHelper.AddRowInfo(reader, row);
            // Runs after AddRowInfo, so the style hint is taken from the row as the helper has
            // just completed it.
            row.StyleHint = _shadowSelectionHelper.SetStyleHint(row);
        }

    }

    #region Combined QuoteLine Query
    [ArchiveProvider(ProviderName)]
    public class QuoteLineShadowSelectionCombinedProvider : CombinedSelectionProviderBase
    {
        public new const string ProviderName = "QuoteLineShadowSelectionCombined";

        public QuoteLineShadowSelectionCombinedProvider() : base(true, "QuoteLineShadowStaticSelection") { }
    }
    #endregion

    #endregion
}
