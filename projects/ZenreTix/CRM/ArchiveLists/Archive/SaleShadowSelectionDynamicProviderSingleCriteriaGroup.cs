using System.Resources;
using System.Reflection;
using ZenreTix.Util;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Schema;
using ZenreTix.Data.Dictionary.Xml;
using ZenreTix.CRM.Security;
using ZenreTix.CRM;
using ZenreTix.CRM.Archive;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Options;
using ZenreTix.CRM.Serializers;
using ZenreTix.Data.Schema.Purchases;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
    /// <summary>
    /// Criteria-based sale selection that also lists each sale's company and person. SetRestriction
    /// must run first, because it creates the helper that the other overrides use.
    /// </summary>
    [ArchiveProvider(ProviderName, int.MaxValue / 2)]
    public class SaleShadowSelectionDynamicProviderSingleCriteriaGroup : SaleSelectionDynamicProviderSingleCriteriaGroup
    {
        public const string ProviderName = "SaleShadowDynamicSelectionSingleCriteriaGroup";
        /// <summary>
        /// Null until SetRestriction runs.
        /// </summary>
        ShadowSelectionHelper _shadowSelectionHelper;

        public SaleShadowSelectionDynamicProviderSingleCriteriaGroup()
            : base()
        { 
        }

        public override void PostProcessQuery()
        {
            base.PostProcessQuery();
            // RootQuery exists only after base runs. The primary key is left unchanged.
            _shadowSelectionHelper.SetRootQuery(RootQuery);
        }

        public override bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
        {
            // Rebuilt on every call, and given the restrictions before base sees them.
            _shadowSelectionHelper = new ShadowSelectionHelper(null);
            _shadowSelectionHelper.SetRestriction(restrictions);
            return base.SetRestriction(restrictions);
        }
        /// <summary>
        /// Get the fields we require from the beginning for phase one.
        /// </summary>
        /// <returns>The list of fields needed for phase one. Typically, base class supplies these from columns in user selection, plus any sorting fields.</returns>
        protected override ZenreTix.Data.SQL.FieldInfo[] RequiredPhaseOneFields()
        {
            // Replaces, rather than extends, the base field list.
            return _shadowSelectionHelper.RequiredPhaseOneFields();
        }
        /// <summary>
        /// Sets the desired columns, adding the contact and person columns needed for the shadow selection.
        /// </summary>
        public override void SetDesiredColumns(params string[] columnIds)
        {
            // The helper adds contact and person columns so that AcceptRow and AddRowInfo can read
            // them.
            base.SetDesiredColumns(ShadowSelectionHelper.AddContactAndPersonColumns(columnIds));
        }

        /// <summary>
        /// Do the work needing to be done for each row as you assemble the list.
        /// </summary>
        /// <param name="reader">A reader containing the original row from the database query.</param>
        /// <returns>True if this row should be included in the total result,
        /// false if it should be omitted (filtered out).
        /// </returns>
        protected override bool AcceptRow(ZenreTix.Data.SoDataReader reader)
        {
            // Only the helper decides whether a row is accepted.
            return _shadowSelectionHelper.AcceptRow(reader);
        }

        /// <summary>
        /// Do the work needing to be done for each row as you assemble the list.
        /// </summary>
        /// <param name="reader">A reader containing the original row from the database query.</param>
        /// <param name="row">An output row which is populated with the actual results from the db query</param>
        protected override void InnerPopulateRowFromReader(ZenreTix.Data.SoDataReader reader, ArchiveRow row)
        {
            // Base fills the row, then the helper adds its data, then the style hint is computed
            // from the full row.
            base.InnerPopulateRowFromReader(reader, row);
            _shadowSelectionHelper.AddRowInfo(reader, row);
            row.StyleHint = _shadowSelectionHelper.SetStyleHint(row);
        }
    }
}
