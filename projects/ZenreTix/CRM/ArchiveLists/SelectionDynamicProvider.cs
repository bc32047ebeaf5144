using System;
using System.Collections.Generic;
using ZenreTix;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Tooltips;
using ZenreTix.Exceptions;
using ZenreTix.Util;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Archive list provider to respond to requests for contact  rows that satisfy the criteria in the
    /// 'Company List' dynamic selection
    /// </summary>
    [ArchiveProvider(ProviderName)]
    public class SelectionDynamicProvider : MultiQueryProviderBase
    {
        /// <summary>
        /// Name by which this provider responds
        /// </summary>
        public const string ProviderName = "ContactDynamicSelection";

        /// <summary>
        /// Returned column for static selection
        /// </summary>
        protected ArchiveColumnInfo _colSelectionId = new ArchiveColumnInfo(
                "selectionId",
                "[SR_SELECTION_ID]",
                "[SR_SELECTION_ID_TOOLTIP]",
                Constants.DisplayTypes.Int, false, false, "8c", Constants.RestrictionTypes.Int);

        /// <summary>
        /// Returned columns for the list used in outlook & web
        /// To show the rowkind icon
        /// </summary>
        protected ArchiveColumnInfo _colRowKind = new ArchiveColumnInfo(
                "rowKind",
                "[SR_SELECTION_ROWKIND]",
                "[SR_SELECTION_ROWKIND_TOOLTIP]",
                Constants.DisplayTypes.Icon, false, true, "3c");

        /// <summary>
        /// Filled by SetRestriction and copied onto every row, so SetRestriction must run before
        /// rows are read.
        /// </summary>
        private ArchiveColumnData _selectionId;
        private ArchiveColumnData _rowKind;
        /// <summary>
        /// True when the stored criteria hold nothing beyond the selection id and the
        /// include-person flag, so no query is run.
        /// </summary>
        bool _emptyDynamicSelection;

        /// <summary>
        /// Constructor
        /// </summary>
        public SelectionDynamicProvider()
        {
            // Sub-providers may accept a subset of the restrictions instead of needing all of
            // them.
            RestrictionRequiresAll = false;
            AddSubProvider(ArchiveProviderFactory.Create(SelectionDynamicContactProvider.ProviderName));
        }

        /// <summary>
        /// Set restrictions for this query, e.g. selectionId. We can/should also
        /// filter here to reduce amount of SQL needing to be executed
        /// </summary>
        public override bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
        {
            // Fails fast unless there is exactly one nonzero selectionId using '='; the row
            // supplies the IncludePerson setting.
            SelectionRow row = SelectionRow.GetFromIdxSelectionId(
                ArchiveRestrictionInfo.GetUniqueIdRestriction(_colSelectionId.Name, restrictions,
                    "The Selection archive list provider requires a valid, nonzero selectionId restriction using the '=' operator"));

            // An include-person value already given by the caller wins; otherwise the selection's
            // stored setting is added as an enum name.
            restrictions = ArchiveRestrictionInfo.AddRestrictionIfMissing(restrictions, new ArchiveRestrictionInfo(
                SelectionPersonExtenderBase.s_Column_includePersonRestriction, 
                "equals",
                ((SelectionContactPersonExtender.IncludePersonType)row.IncludePerson).ToString()));

            // Replaces the caller's restrictions with the criteria stored for this selection,
            // keyed by selection id.
            ArchiveRestrictionInfo[] dynamicSelRestrictions = RestrictionStorageFactory
                .GetRestrictionViaStorage(
                restrictions,
                ProviderName,
                "Criteria",
                _colSelectionId.Name,
                "selection");

            ArchiveRestrictionInfo selectionId = ArchiveRestrictionInfo.ExtractRestriction(_colSelectionId.Name, restrictions);
            if (selectionId == null)
            {
                throw new SoIllegalOperationException(
                    "The Selection archive list provider requires a valid, nonzero selectionId restriction using the '=' operator");
            }

            bool includePerson = ArchiveRestrictionInfo.ExtractRestriction(SelectionPersonExtenderBase.s_Column_includePersonRestriction, dynamicSelRestrictions) != null;
            // Example: stored criteria of just selectionId, or selectionId plus includePerson,
            // count 1 or 2 and mean there is nothing to search.
            _emptyDynamicSelection = dynamicSelRestrictions.Length == 1 || (dynamicSelRestrictions.Length == 2 && includePerson);

            // The id arrives culture-encoded; it is decoded only for the tooltip, while the raw
            // scalar stays the column value.
            int iSelectionId = CultureDataFormatter.ParseEncodedInt(selectionId.ScalarValue);
            _selectionId = new ArchiveColumnData(selectionId.ScalarValue, TooltipProvider.MakeTooltipHint("selection_id", iSelectionId));
            _rowKind = new ArchiveColumnData("blank", "[SR_SELECTION_DYNAMIC]");

            // Sub-providers receive the stored criteria, not the restrictions the caller passed
            // in.
            return base.SetRestriction(dynamicSelRestrictions);
        }


        /// <summary>
        /// Add the selection columns and navigation hints to a returned row
        /// </summary>
        /// <param name="row"></param>
        protected override void InnerPopulateRow(ArchiveRow row)
        {
            // Every row gets the same selection id and row kind as overlapping columns set in
            // SetRestriction.
            row.AddOverlappingColumn(_colSelectionId.Name, _selectionId).SetRawValue(_selectionId.RawValue);
            row.AddOverlappingColumn(_colRowKind.Name, _rowKind);

            // Used for outlook & web
            if (CollectionOps.GetNamedIntValue(row.LinkHint, "person_id", 0) != 0)
            {
                // Rows that carry a person id navigate to the person even when the contact
                // extender set nav to contact.
                row.LinkHint = CollectionOps.ReplaceNamedValue(row.LinkHint, "nav", "person");

                // Used for outlook & web
                if (CollectionOps.GetNamedIntValue(row.LinkHint, "hasPersonCriteria", 0) == 1 )
                    row.RowType = "dynamicPerson";
            }
            else
            {
                // Rows without a person id are always typed and navigated as contacts.
                row.RowType = "dynamicContact";
                row.LinkHint = CollectionOps.ReplaceNamedValue(row.LinkHint, "nav", "contact");
            }


        }
        #region Optimization to remove SQL
        /// <summary>
        /// Make faster if we have an empty dynamic selection restriction set (e.g. type Company, but all matches are Person)
        /// </summary>
        /// <param name="options"></param>
        /// <returns></returns>
        public override IEnumerable<ArchiveRow> GetRows(string options)
        {
            // Skips building and running SQL when SetRestriction found no real criteria.
            if (_emptyDynamicSelection)
                return GetNoRows();
            return base.GetRows(options);
        }

        /// <summary>
        /// An empty result
        /// </summary>
        /// <returns></returns>
        IEnumerable<ArchiveRow> GetNoRows()
        {
            // An iterator that yields nothing, so callers still get an empty enumerable.
            yield break;
        }
        #endregion
    }
}
