/*
 * Shadow variant of the dynamic document selection provider that routes each stage through a
 * ShadowSelectionHelper. The helper is created in SetRestriction and later given the root query,
 * asked for phase-one fields, asked whether each row is accepted, and used to enrich every
 * populated row. Calls must start with SetRestriction, because every other override uses the
 * helper field and only that method assigns it.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Tooltips;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
    /// <summary>
    /// A shadow variant of the document selection provider. This provider will NOT
    /// restrict the results based on the calling user's contact explorer filter settings.
    /// </summary>
    [ArchiveProvider(DocumentShadowSelectionDynamicProvider.ProviderName)]
    public class DocumentShadowSelectionDynamicProvider : DocumentSelectionDynamicProvider
    {
        public const string ProviderName = "DocumentShadowDynamicSelection";
        private ShadowSelectionHelper _shadowSelectionHelper;
        public DocumentShadowSelectionDynamicProvider() : base() { }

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

        /// <summary>
        /// The requested column list is passed through
        /// ShadowSelectionHelper.AddContactAndPersonColumns before the base sees it.
        /// </summary>
        public override void SetDesiredColumns(params string[] columnIds)
        {
            base.SetDesiredColumns(ShadowSelectionHelper.AddContactAndPersonColumns(columnIds));
        }

        protected override bool AcceptRow(SoDataReader reader)
        {
            return _shadowSelectionHelper.AcceptRow(reader);
        }

        /// <summary>
        /// The base fills the row first, and the style hint is computed last so it sees whatever
        /// AddRowInfo put on the row.
        /// </summary>
        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            base.InnerPopulateRowFromReader(reader, row);
            _shadowSelectionHelper.AddRowInfo(reader, row);
            row.StyleHint = _shadowSelectionHelper.SetStyleHint(row);
        }
    }
}
