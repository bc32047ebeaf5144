using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.Plugins;
using Archive = ZenreTix.CRM.ArchiveLists;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Extends the project entity to archive lists.
    /// </summary>
    [ArchiveProvider("SimpleProject", 1073741823)]
    public class SimpleProjectsProvider :
        TypedQueryProviderBase<ArchiveRow, SimpleProjectExtender>
    {
        public SimpleProjectsProvider() :
            base(new ArchiveRowTypeInfo("project", "[SR_SINGULAR_PROJECT]", false))
        {
        }

        /// <summary>
        /// Each row links to its project, for example "nav=project&amp;project_id=15".
        /// </summary>
        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            // Safe to cast only because the project extender's SetJoin returns a ProjectTableInfo.
            ProjectTableInfo tbl = (ProjectTableInfo)this.PrimaryTable;

            // Add link hint used by outlook and CRM NET
            row.AddLinkHint("nav=project&project_id="
                + reader.GetInt32(tbl.ProjectId));
        }
    }
}
