using ZenreTix.CRM.Data;
using ZenreTix.Data;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Project extender of the project find: the project table is the root of the query, and each row
    /// navigates to its project.
    /// </summary>
    public class FindProjectExtender : ProjectExtenderBase
    {
        public FindProjectExtender() : this(ProjectExtenderBase.Features.FindOrSelection)
        {
        }

        public FindProjectExtender(ProjectExtenderBase.Features features) : base(features)
        {
        }

        protected override ProjectTableInfo SetJoin()
        {
            // No join: our table is the root of the query.
            return TablesInfo.GetProjectTableInfo();
        }

        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            base.InnerPopulateRowFromReader(reader, row);
            row.AddLinkHint("nav=project&project_id=" + reader.GetInt32(_ourTable.ProjectId));
        }
    }
}
