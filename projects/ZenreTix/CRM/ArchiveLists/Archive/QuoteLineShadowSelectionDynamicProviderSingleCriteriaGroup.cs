using System.Collections.Generic;
using System.Linq;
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
    /// Criteria-based quote line selection that also lists the linked sale's company and person.
    /// SetRestriction must be called before the other overrides, because it creates the helper they
    /// use.
    /// </summary>
    [ArchiveProvider(ProviderName, int.MaxValue / 2)]
    public class QuoteLineShadowSelectionDynamicProviderSingleCriteriaGroup : QuoteLineSelectionDynamicProviderSingleCriteriaGroup
    {
        public const string ProviderName = "QuoteLineShadowDynamicSelectionSingleCriteriaGroup";
        /// <summary>
        /// Null until SetRestriction runs.
        /// </summary>
        ShadowSelectionHelper _shadowSelectionHelper;

        public QuoteLineShadowSelectionDynamicProviderSingleCriteriaGroup()
            : base()
        { 
        }

        public override void PostProcessQuery()
        {
            // RootQuery is ready only after base runs. Unlike the project variant, the primary key
            // is left as it is.
            base.PostProcessQuery();
            _shadowSelectionHelper.SetRootQuery(RootQuery);
        }

        public override bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
        {
            // Rebuilt on every call, and ready before base.SetRestriction runs.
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
            // Replaces the base field list with the helper's list.
            return _shadowSelectionHelper.RequiredPhaseOneFields();
        }
        /// <summary>
        /// Sets the desired columns, adding the sale contact and person id columns when they are missing.
        /// </summary>
        public override void SetDesiredColumns(params string[] columnIds)
        {
            // Quote lines reach company and person through alternative/version/quote/sale, so
            // these paths are used instead of the shared helper's columns.
            List<string> cols = new List<string>(columnIds);
            // Each id is added only when absent, so nothing is duplicated. Example:
            // ["quoteLineId"] becomes ["quoteLineId", the contact path, the person path].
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
            // Row acceptance is decided only by the helper.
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
            // the filled row.
            base.InnerPopulateRowFromReader(reader, row);
            _shadowSelectionHelper.AddRowInfo(reader, row);
            row.StyleHint = _shadowSelectionHelper.SetStyleHint(row);
        }
    }
}
