/*
 * Adds external events that point at a project to a project list. Both the record id and the fixed
 * parent-table value 11 are matched inside the join condition.
 */
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Data.GraphUtils;
using ZenreTix.Data;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Summary description for ProjectExternalEventExtender.
    /// </summary>
    public class ProjectExternalEventExtender : ExternalEventExtenderBase
    {
        public ProjectExternalEventExtender()
        {
            SetIconHint("Project");
        }

        protected override ExternalEventTableInfo SetJoin()
        {
            ExternalEventTableInfo ourTable = TablesInfo.GetExternalEventTableInfo();
            ProjectTableInfo prjInfo = (ProjectTableInfo)Parent.TableToExtend;

            // If the parent-table check were left out, events on other tables with the same record
            // id as the project would also be joined.
            SetLeftOuterOrInnerJoin(prjInfo.ProjectId.Equal(ourTable.ParentRecord),
                ourTable.ParentTable.Equal(S.Parameter(11)));

            return ourTable;
        }
    }
}
