using System.Collections.Generic;
using System.Linq;

using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Archive;
using ZenreTix.CRM.ArchiveLists.Archive;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
    /// <summary>
    /// Static quote line selection that also lists the linked sale's company and person.
    /// SetRestriction must run first, because it creates the helper used by the other overrides.
    /// </summary>
    [ArchiveProvider(ProviderName, int.MaxValue / 2)]
    public class QuoteLineShadowSelectionStaticProviderV2 : QuoteLineSelectionStaticProviderV2
    {
        public new const string ProviderName = "QuoteLineShadowStaticSelectionV2";
        /// <summary>
        /// Null until SetRestriction runs.
        /// </summary>
        ShadowSelectionHelper _shadowSelectionHelper;

        public QuoteLineShadowSelectionStaticProviderV2()
            : base()
        {
        }

        public override void PostProcessQuery()
        {
            base.PostProcessQuery();
            // RootQuery is only available after base.PostProcessQuery.
            _shadowSelectionHelper.SetRootQuery(RootQuery);
        }

        public override bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
        {
            // A new helper on every call. It is set up before base.SetRestriction runs.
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
            // The helper's list replaces the base fields.
            return _shadowSelectionHelper.RequiredPhaseOneFields();
        }

        /// <summary>
        /// Sets the desired columns, adding the sale contact and person id columns when they are missing.
        /// </summary>
        public override void SetDesiredColumns(params string[] columnIds)
        {
            // Adds the sale contact and person ids through the alternative/version/quote/sale
            // path, but only when the caller has not already asked for them. This avoids
            // duplicates.
            List<string> cols = new List<string>(columnIds);
            if (columnIds.All(c => c != "alternative/version/quote/sale/contact/contactId"))
                cols.Add("alternative/version/quote/sale/contact/contactId");
            if (columnIds.All(c => c != "alternative/version/quote/sale/person/personId"))
                cols.Add("alternative/version/quote/sale/person/personId");
            base.SetDesiredColumns(cols.ToArray());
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
            // Only the helper decides whether a row is kept.
            return _shadowSelectionHelper.AcceptRow(reader);
        }

        /// <summary>
        /// Do the work needing to be done for each row as you assemble the list.
        /// </summary>
        /// <param name="reader">A reader containing the original row from the database query.</param>
        /// <param name="row">An output row which is populated with the actual results from the db query</param>
        protected override void InnerPopulateRowFromReader(ZenreTix.Data.SoDataReader reader, ArchiveRow row)
        {
            // The order matters: base fills the row, the helper adds its data, then the style hint
            // reads the result.
            base.InnerPopulateRowFromReader(reader, row);
            _shadowSelectionHelper.AddRowInfo(reader, row);
            row.StyleHint = _shadowSelectionHelper.SetStyleHint(row);
        }
    }
}
