/*
 * Shadow variant of the static chat conversation selection provider that hands filtering and
 * decoration to a ShadowSelectionHelper. SetRestriction builds the helper, so it must precede
 * PostProcessQuery, RequiredPhaseOneFields, AcceptRow and row population, which all dereference
 * it. PostProcessQuery hands the helper the root query once the base has finished it. Requested
 * columns are widened with contact and person columns. Each row is filled by the base first, then
 * receives helper info and a style hint.
 */
using System.Data.Common;
using ZenreTix.CodeAnalysis;
using ZenreTix.CRM.ArchiveLists.DML;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
    [ArchiveProvider(ProviderName, 0x3FFFFFFF)]
    public class ChatConversationShadowSelectionStaticProviderV2 : ChatConversationSelectionStaticProviderV2
    {
        new public const string ProviderName = "ChatConversationShadowStaticSelectionV2";

        private ShadowSelectionHelper _shadowSelectionHelper = null;

        public ChatConversationShadowSelectionStaticProviderV2()
        {
        }

        public override void PostProcessQuery()
        {
            base.PostProcessQuery();
            _shadowSelectionHelper.SetRootQuery(RootQuery);
        }

        protected override FieldInfo[] RequiredPhaseOneFields()
        {
            return _shadowSelectionHelper.RequiredPhaseOneFields();
        }

        public override bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
        {
            // A new helper per call means restriction state from a previous call is dropped.
            _shadowSelectionHelper = new ShadowSelectionHelper(null);
            _shadowSelectionHelper.SetRestriction(restrictions);
            return base.SetRestriction(restrictions);
        }

        public override void SetDesiredColumns(params string[] columnIds)
        {
            base.SetDesiredColumns(ShadowSelectionHelper.AddContactAndPersonColumns(columnIds));
        }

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
