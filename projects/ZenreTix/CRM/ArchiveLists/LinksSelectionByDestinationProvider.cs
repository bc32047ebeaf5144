/*
 * Lists selections found as link destinations. The provider registers a single "Selection" row
 * type, and its extender maps the selection id to a destinationSelectionRestrictionId column.
 */
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;

namespace ZenreTix.CRM.ArchiveLists
{
    #region Provider
    public class LinksSelectionByDestinationProvider : LinksByDestinationProviderBase<LinksSelectionByDestinationExtender>
    {
        public LinksSelectionByDestinationProvider() : base(new ArchiveRowTypeInfo("Selection", "[SR_SINGULAR_SELECTION]", false)) { }
    }
    #endregion

    #region Extender
    public class LinksSelectionByDestinationExtender : SelectionLinkExtender
    {
        protected override void InnerModifyQuery() {
            base.InnerModifyQuery();

            // The cast relies on TableToExtend being the selection table that SetJoin returns.
            MapSimpleReturnField(((SelectionTableInfo)TableToExtend).SelectionId, _colDestinationSelectionIdRestriction);
        }

        protected ArchiveColumnInfo _colDestinationSelectionIdRestriction = new ArchiveColumnInfo(@"destinationSelectionRestrictionId", "ADD LINK Selection DESTINATION RESOURCE", "ADD LINK Selection DESTINATION TOOLTIP RESOURCE", "int", false, false, "8c", "int");

        /// <summary>
        /// Unlike the source-side extenders, this adds no join of its own; it only gets the
        /// selection table and stores it in _ourTable.
        /// </summary>
        protected override SelectionTableInfo SetJoin() {
            _ourTable = TablesInfo.GetSelectionTableInfo();

            return _ourTable;
        }
    }
    #endregion
}
