using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.Plugins;
using Archive = ZenreTix.CRM.ArchiveLists;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Extends the selection to the archive.
    /// </summary>
    [ArchiveProvider("SimpleSelection", 1073741823)]
    public class SimpleSelectionsProvider :
        TypedQueryProviderBase<ArchiveRow, SimpleSelectionExtender>
    {
        public SimpleSelectionsProvider() :
            base(new ArchiveRowTypeInfo("selection", "[SR_SINGULAR_SELECTION]", false))
        {
        }

        /// <summary>
        /// Each row links to its selection, for example "nav=selection&amp;selection_id=9".
        /// </summary>
        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            // The cast relies on the selection extender's SetJoin returning a SelectionTableInfo.
            SelectionTableInfo tbl = (SelectionTableInfo)this.PrimaryTable;

            // Add link hint used by outlook and CRM NET
            row.AddLinkHint("nav=selection&selection_id="
                + reader.GetInt32(tbl.SelectionId));
        }

    }
}
