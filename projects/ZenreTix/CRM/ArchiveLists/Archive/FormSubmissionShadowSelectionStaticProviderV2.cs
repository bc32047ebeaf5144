/*
 * Adds shadow handling to the form submission static selection provider through a
 * ShadowSelectionHelper. SetRestriction builds a new helper and must precede PostProcessQuery,
 * RequiredPhaseOneFields, AcceptRow and row population, because all of them use it.
 * PostProcessQuery hands over the root query after the base finishes it. Columns are widened with
 * contact and person columns, rows are filtered by the helper, and each row gets added info and a
 * style hint.
 */
using ZenreTix.CRM.Services;
using ZenreTix.Data.SQL;
using ZenreTix.Data;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
    [ArchiveProvider("FormSubmissionShadowStaticSelectionV2")]
    public class FormSubmissionShadowSelectionStaticProviderV2 : FormSubmissionSelectionStaticProviderV2
    {
        public const string ProviderName = "FormSubmissionShadowStaticSelectionV2";

        /// <summary>
        /// Null until SetRestriction runs, and replaced with a new helper whenever restrictions are
        /// set.
        /// </summary>
        private ShadowSelectionHelper _shadowSelectionHelper;

        public override void PostProcessQuery()
        {
            base.PostProcessQuery();
            _shadowSelectionHelper.SetRootQuery(RootQuery);
        }

        protected override ZenreTix.Data.SQL.FieldInfo[] RequiredPhaseOneFields()
        {
            return _shadowSelectionHelper.RequiredPhaseOneFields();
        }

        public override bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
        {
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
