/*
 * Adds shadow handling to the document single-criteria-group dynamic provider by delegating to a
 * ShadowSelectionHelper at each stage. SetRestriction creates a new helper, and it must run before
 * PostProcessQuery, RequiredPhaseOneFields, AcceptRow and row population, because all of them
 * dereference the helper. SetDesiredColumns uses only a static helper method, so it works in any
 * order. The helper widens the columns and filters the rows, and it adds info and a style hint to
 * each row after base population.
 */
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Services;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
    [ArchiveProvider("DocumentShadowDynamicSelectionSingleCriteriaGroup")]
    public class DocumentShadowSelectionDynamicProviderSingleCriteriaGroup : DocumentSelectionDynamicProviderSingleCriteriaGroup
    {
        public const string ProviderName = "DocumentShadowDynamicSelectionSingleCriteriaGroup";
        /// <summary>
        /// Null until SetRestriction runs, and replaced with a new instance on each call.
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
