/*
 * Defines the static document selection provider and its shadow variant. The shadow variant keeps
 * a ShadowSelectionHelper that is created in SetRestriction and used at every later stage. The
 * helper receives the root query after post-processing, supplies the phase-one fields, decides
 * which reader rows are accepted, and adds extra info and a style hint to each populated row.
 * SetRestriction must therefore run before the query is built or rows are read, because the helper
 * field is assigned nowhere else.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
    [ArchiveProvider(DocumentSelectionStaticProvider.ProviderName)]
    public class DocumentSelectionStaticProvider : TypedQueryProviderBase<ArchiveRow, DoSmDocumentExtender>

    {
        public const string ProviderName = "DocumentStaticSelection";

        public DocumentSelectionStaticProvider()
            : this(DocumentExtenderWithoutDescriptionBase.Features.All)
        {
        }

        /// <summary>
        /// Uses the row type "document" and hands the feature set to a new DoSmDocumentExtender;
        /// the parameterless constructor passes Features.All.
        /// </summary>
        public DocumentSelectionStaticProvider(DocumentExtenderWithoutDescriptionBase.Features features)
            : base(new ArchiveRowTypeInfo("document", "[SR_COMMON_DOCUMENT]", false), new DoSmDocumentExtender(features))
        {
        }
    }

    /// <summary>
    /// A shadow variant of the document selection provider. This provider will NOT
    /// restrict the results based on the calling user's contact explorer filter settings.
    /// </summary>
    [ArchiveProvider(DocumentShadowSelectionStaticProvider.ProviderName)]
    public class DocumentShadowSelectionStaticProvider : DocumentSelectionStaticProvider
    {
        public const string ProviderName = "DocumentShadowStaticSelection";
        private ShadowSelectionHelper _shadowSelectionHelper;
        public DocumentShadowSelectionStaticProvider() : base() { }

        public override void PostProcessQuery()
        {
            base.PostProcessQuery();
            _shadowSelectionHelper.SetRootQuery(RootQuery);
        }

        /// <summary>
        /// A fresh helper is built on each call, so restrictions from an earlier call do not carry
        /// over into it.
        /// </summary>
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
            base.SetDesiredColumns(ShadowSelectionHelper.AddContactAndPersonColumns(columnIds));
        }

        /// <summary>
        /// The helper's answer replaces the base decision entirely; the base AcceptRow is not
        /// called.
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
