/*
 * Adds the project a project member belongs to, joining the member's ProjectId to the project
 * table. The default constructor requests all features.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Data.GraphUtils;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Summary description for ProjectMemberProjectExtender.
    /// </summary>
    public class ProjectMemberProjectExtender : ProjectExtenderBase
    {
        public ProjectMemberProjectExtender(Features features) : base(features) { }

        public ProjectMemberProjectExtender() : this(Features.All) { }

        protected override ProjectTableInfo SetJoin()
        {
            ProjectTableInfo projInfo = TablesInfo.GetProjectTableInfo();
            ProjectMemberTableInfo pmInfo = (ProjectMemberTableInfo)Parent.TableToExtend;

            // This is always an inner join, so a member row with no matching project is dropped
            // from the list rather than shown with empty project columns.
            RootQuery.Query.JoinRestriction.Joins.Add(new InnerJoin(
                                                          pmInfo.ProjectId.Equal(projInfo.ProjectId)));

            return projInfo;
        }
    }
}
