/*
 * Shadow variant of the single-criteria-group dynamic chat conversation provider that hands row
 * filtering and decoration to a ShadowSelectionHelper. The helper is created in SetRestriction, so
 * that call must come before PostProcessQuery, RequiredPhaseOneFields, AcceptRow or row
 * population, each of which dereferences it. PostProcessQuery gives the helper the finished root
 * query. Desired columns get contact and person columns added. Each row is populated by the base,
 * then given helper info and a style hint.
 */
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
    [ArchiveProvider(ProviderName, 0x3FFFFFFF)]
    public class ChatConversationShadowSelectionDynamicProviderSingleCriteriaGroup : ChatConversationSelectionDynamicProviderSingleCriteriaGroup
    {
        new public const string ProviderName = "ChatConversationShadowDynamicSelectionSingleCriteriaGroup";

        private ShadowSelectionHelper _shadowSelectionHelper = null;

        public ChatConversationShadowSelectionDynamicProviderSingleCriteriaGroup()
        {
        }

        public override void PostProcessQuery()
        {
            base.PostProcessQuery();
            _shadowSelectionHelper.SetRootQuery(RootQuery);
        }

        public override bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
        {
            // Each call replaces the helper, so restriction state from an earlier call is not
            // kept.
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

        protected override bool AcceptRow(ZenreTix.Data.SoDataReader reader)
        {
            return _shadowSelectionHelper.AcceptRow(reader);
        }

        protected override void InnerPopulateRowFromReader(ZenreTix.Data.SoDataReader reader, ArchiveRow row)
        {
            base.InnerPopulateRowFromReader(reader, row);

            _shadowSelectionHelper.AddRowInfo(reader, row);
            row.StyleHint = _shadowSelectionHelper.SetStyleHint(row);
        }
    }
}
