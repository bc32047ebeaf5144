/*
 * Adds shadow handling to the document static selection provider through a ShadowSelectionHelper.
 * SetRestriction builds a new helper and must come before PostProcessQuery,
 * RequiredPhaseOneFields, AcceptRow and row population, because each of those uses the helper.
 * PostProcessQuery hands the helper the root query only after the base has finished building it.
 * Columns are widened with contact and person columns, rows are accepted or rejected by the
 * helper, and each row gets extra info and a style hint from it.
 */
using ZenreTix.CRM.Services;
using ZenreTix.Data.SQL;
using ZenreTix.Data;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
    [ArchiveProvider("DocumentShadowStaticSelectionV2")]
    public class DocumentShadowSelectionStaticProviderV2 : DocumentSelectionStaticProviderV2
    {
        public const string ProviderName = "DocumentShadowStaticSelectionV2";

        /// <summary>
        /// Null until SetRestriction runs, and replaced with a new helper on every restriction
        /// change.
        /// </summary>
        private ShadowSelectionHelper _shadowSelectionHelper;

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

        protected override ZenreTix.Data.SQL.FieldInfo[] RequiredPhaseOneFields()
        {
            return _shadowSelectionHelper.RequiredPhaseOneFields();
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
