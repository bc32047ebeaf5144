/*
 * Shadow variant of the static quote line selection provider. A ShadowSelectionHelper created in
 * SetRestriction is later given the root query, asked for phase-one fields and row acceptance, and
 * used to enrich and style each populated row, so SetRestriction must come first.
 */
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System.Collections.Generic;
using System.Linq;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
    [ArchiveProvider(QuoteLineShadowSelectionStaticProvider.ProviderName)]
    public class QuoteLineShadowSelectionStaticProvider : QuoteLineSelectionStaticProvider
    {
        public const string ProviderName = "QuoteLineShadowStaticSelection";
        private ShadowSelectionHelper _shadowSelectionHelper;
        public QuoteLineShadowSelectionStaticProvider() : base() { }

        public override void PostProcessQuery()
        {
            base.PostProcessQuery();
            _shadowSelectionHelper.SetRootQuery(RootQuery);
        }

        public override bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
        {
            _shadowSelectionHelper = new ShadowSelectionHelper(null);
            _shadowSelectionHelper.SetRestriction(restrictions);
            return base.SetRestriction(restrictions);
        }
        protected override FieldInfo[] RequiredPhaseOneFields()
        {
            return _shadowSelectionHelper.RequiredPhaseOneFields();
        }

        public override void SetDesiredColumns(params string[] columnIds)
        {
            // Copies the request, then appends the sale's contact id and person id paths when they
            // are absent. For example, ["quoteLineId"] becomes ["quoteLineId",
            // "alternative/version/quote/sale/contact/contactId",
            // "alternative/version/quote/sale/person/personId"]. All is true on an empty array, so
            // an empty request gets both, and an id already requested is not added again.
            var moreColumnIds = new List<string>(columnIds);
            if (columnIds.All(c => c != "alternative/version/quote/sale/contact/contactId"))
            {
                moreColumnIds.Add("alternative/version/quote/sale/contact/contactId");
            }
            if (columnIds.All(c => c != "alternative/version/quote/sale/person/personId"))
            {
                moreColumnIds.Add("alternative/version/quote/sale/person/personId");
            }

            base.SetDesiredColumns(moreColumnIds.ToArray());
        }

        /// <summary>
        /// The helper alone decides; the base AcceptRow is not called.
        /// </summary>
        protected override bool AcceptRow(SoDataReader reader)
        {
            return _shadowSelectionHelper.AcceptRow(reader);
        }

        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            base.InnerPopulateRowFromReader(reader, row);
            _shadowSelectionHelper.AddRowInfo(reader, row);
            row.StyleHint = _shadowSelectionHelper.SetStyleHint(row);
        }
    }
}
