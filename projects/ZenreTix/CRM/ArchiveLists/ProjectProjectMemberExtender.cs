/*
 * Adds a project's members to a project list by joining the project's ProjectId to the project
 * member table. Rows use the project icon hint, and the default constructor requests all features.
 */
using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Data.GraphUtils;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Summary description for ProjectProjectMemberExtender.
    /// </summary>
    public class ProjectProjectMemberExtender : ProjectMemberExtenderBase
    {
        public ProjectProjectMemberExtender() : this(Features.All) {}

        public ProjectProjectMemberExtender(Features features)
            : base(features)
        {
            SetIconHint("Project");
        }

        protected override ProjectMemberTableInfo SetJoin()
        {
            ProjectMemberTableInfo pmbrInfo = TablesInfo.GetProjectMemberTableInfo();
            ProjectTableInfo prjInfo = Parent.TableToExtend as ProjectTableInfo;

            // The base class chooses the join kind: with a left outer join, projects without
            // members still show.
            SetLeftOuterOrInnerJoin(prjInfo.ProjectId.Equal(pmbrInfo.ProjectId));

            return pmbrInfo;
        }
    }
}
