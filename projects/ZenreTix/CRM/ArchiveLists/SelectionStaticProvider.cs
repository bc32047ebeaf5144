using ZenreTix;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security._Common;
using ZenreTix.CRM.Sales;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Security.ResourceTypes;
using ZenreTix.CRM.Tooltips;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Archive list provider to respond to requests for rows of 'selection' table in which the rows satisfy
    /// the 'Company List - Company Static' pushpin type
    /// </summary>
    [ArchiveProvider(ProviderName)]
    public class SelectionStaticProvider : MultiQueryProviderBase
    {
        /// <summary>
        /// Name by which this provider responds
        /// </summary>
        public const string ProviderName = "ContactStaticSelection";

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
        /// Set by SetRestriction and stamped on every row, so restrictions must be set before rows
        /// are read.
        /// </summary>
        private ArchiveColumnData _selectionId;
        private ArchiveColumnData _rowKind;

        /// <summary>
        /// Constructor
        /// </summary>
        public SelectionStaticProvider()
        {
            // Members are read by two sub-providers, one for companies and one for persons.
            AddSubProvider(ArchiveProviderFactory.Create(SelectionStaticContactProvider.ProviderName));
            AddSubProvider(ArchiveProviderFactory.Create(SelectionStaticPersonProvider.ProviderName));
        }

        /// <summary>
        /// Set restrictions for this query, e.g. selectionId. We can/should also
        /// filter here to reduce amount of SQL needing to be executed
        /// </summary>
        /// <param name="restrictions"></param>
        /// <returns></returns>
        public override bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
        {
            // Base restrictions are set first; the selection id is then read back through
            // RestrictionHelper.
            bool retSet = base.SetRestriction(restrictions);

            int selectionId = RestrictionHelper.GetUniqueIdRestriction(_colSelectionId.Name,
                "The Selection archive list provider requires a valid, nonzero selectionId restriction using the '=' operator");

            // A missing selection yields a new, empty row rather than null, which the check below
            // depends on.
            SelectionRow row = SelectionRow.GetFromIdxSelectionId(selectionId);

            if (row.Seltype == (short)ZenreTix.Data.SelectionType.Static || row.IsNew)
            {
                // For company selections, or when the selection is not found, the company-unique
                // setting is added unless the caller gave one.
                restrictions = ArchiveRestrictionInfo.AddRestrictionIfMissing(restrictions,
                    new ArchiveRestrictionInfo("companyUnique",
                        "set", row.CompanyUnique.ToString()));
            }

            _rowKind = new ArchiveColumnData("blank", "[SR_SELECTION_STATIC]");
            // Tooltip hint built from the numeric id, such as selection_id with value 7.
            _selectionId = new ArchiveColumnData(selectionId.ToString(), TooltipProvider.MakeTooltipHint("selection_id", selectionId));

            return retSet;
        }

        /// <summary>
        /// Add the selection columns to a returned row
        /// </summary>
        /// <param name="row"></param>
        protected override void InnerPopulateRow(ArchiveRow row)
        {
            row.AddOverlappingColumn(_colSelectionId.Name, _selectionId).SetRawValue(_selectionId.RawValue);
            row.AddOverlappingColumn(_colRowKind.Name, _rowKind);
        }
    }
}
