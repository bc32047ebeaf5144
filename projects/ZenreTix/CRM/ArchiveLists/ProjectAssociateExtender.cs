/*
 * Adds the associate set on a project to a project list by joining the project's AssociateId to
 * the associate table. The base class chooses whether the join is left outer or inner. Rows show
 * the project icon hint.
 */
using ZenreTix.Data;
using ZenreTix.CRM.Data.GraphUtils;
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Summary description for ProjectAssociateExtender.
    /// </summary>
    public class ProjectAssociateExtender : AssociateExtenderBase
    {
        /// <summary>
        /// Creates a project associate extender.
        /// </summary>
        public ProjectAssociateExtender()
        {
            SetIconHint("Project");
        }

        protected override AssociateTableInfo SetJoin()
        {
            ProjectTableInfo projInfo = (ProjectTableInfo)Parent.TableToExtend;
            AssociateTableInfo ourTable = TablesInfo.GetAssociateTableInfo();

            // A project with no associate gets empty associate columns only when the join is left
            // outer.
            SetLeftOuterOrInnerJoin(projInfo.AssociateId.Equal(ourTable.AssociateId));

            return ourTable;
        }
    }
}
