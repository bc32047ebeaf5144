using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.CRM.Archive;
using ZenreTix.CRM.ArchiveLists.Archive;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Services.Columns;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.SaleExtenders;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Schema;
using ZenreTix.Data.Schema.Contacts;
using ZenreTix.Data.Dictionary.Xml;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
    /// <summary>
    /// Static sale selection that also lists each sale's company and person. SetRestriction must be
    /// called before the other overrides, because it creates their helper.
    /// </summary>
    [ArchiveProvider(ProviderName, int.MaxValue / 2)]
    public class SaleShadowSelectionStaticProviderV2 : SaleSelectionStaticProviderV2
    {
        public new const string ProviderName = "SaleShadowStaticSelectionV2";
        /// <summary>
        /// Null until SetRestriction runs.
        /// </summary>
        ShadowSelectionHelper _shadowSelectionHelper;

        public SaleShadowSelectionStaticProviderV2()
            : base()
        {
        }

        public override void PostProcessQuery()
        {
            base.PostProcessQuery();
            // Needs the RootQuery that base.PostProcessQuery builds.
            _shadowSelectionHelper.SetRootQuery(RootQuery);
        }

        public override bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
        {
            // A fresh helper on each call, prepared before base.SetRestriction runs.
            _shadowSelectionHelper = new ShadowSelectionHelper(null);
            _shadowSelectionHelper.SetRestriction(restrictions);
            return base.SetRestriction(restrictions);
        }

        /// <summary>
        /// Get the fields we require from the beginning for phase one.
        /// </summary>
        /// <returns>The list of fields needed for phase one. Typically, base class supplies these from columns in user selection, plus any sorting fields.</returns>
        protected override FieldInfo[] RequiredPhaseOneFields()
        {
            // The helper's fields replace the base fields.
            return _shadowSelectionHelper.RequiredPhaseOneFields();
        }

        /// <summary>
        /// Sets the desired columns, adding the contact and person columns needed for the shadow selection.
        /// </summary>
        public override void SetDesiredColumns(params string[] columnIds)
        {
            // Contact and person columns are added so the helper has them for each row.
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
            // Whether a row is accepted depends only on the helper.
            return _shadowSelectionHelper.AcceptRow(reader);
        }

        /// <summary>
        /// Do the work needing to be done for each row as you assemble the list.
        /// </summary>
        /// <param name="reader">A reader containing the original row from the database query.</param>
        /// <param name="row">An output row which is populated with the actual results from the db query</param>
        protected override void InnerPopulateRowFromReader(ZenreTix.Data.SoDataReader reader, ArchiveRow row)
        {
            // Base fills the row, then the helper adds its data, then the style hint is read from
            // the completed row.
            base.InnerPopulateRowFromReader(reader, row);
            _shadowSelectionHelper.AddRowInfo(reader, row);
            row.StyleHint = _shadowSelectionHelper.SetStyleHint(row);
        }
    }
}
