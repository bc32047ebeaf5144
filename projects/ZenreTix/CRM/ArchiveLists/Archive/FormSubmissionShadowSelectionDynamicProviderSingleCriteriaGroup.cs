/*
 * Adds shadow handling to the form submission single-criteria-group dynamic provider by delegating
 * to a ShadowSelectionHelper. SetRestriction creates a new helper and must run before
 * PostProcessQuery, RequiredPhaseOneFields, AcceptRow and row population, because each of them
 * dereferences it. PostProcessQuery passes the root query only after the base has built it.
 * Desired columns gain contact and person columns through a static helper call, so they can be set
 * in any order. Each populated row also receives helper info and a style hint.
 */
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Services;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
    [ArchiveProvider("FormSubmissionShadowDynamicSelectionSingleCriteriaGroup")]
    public class FormSubmissionShadowSelectionDynamicProviderSingleCriteriaGroup : FormSubmissionSelectionDynamicProviderSingleCriteriaGroup
    {
        public const string ProviderName = "FormSubmissionShadowDynamicSelectionSingleCriteriaGroup";
        /// <summary>
        /// Null until SetRestriction runs, and replaced with a new helper on each call.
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
