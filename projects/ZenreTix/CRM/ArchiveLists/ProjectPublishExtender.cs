/*
 * Adds a project's publish data to a project list. Both the record id and the project table's
 * number are matched inside the join condition.
 */
using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Data.GraphUtils;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Summary description for ProjectPublishExtender.
    /// </summary>
    public class ProjectPublishExtender : PublishExtenderBase
    {
        public ProjectPublishExtender() 
        {
            SetIconHint("Project");
        }

        protected override PublishTableInfo SetJoin()
        {
            PublishTableInfo ourTable = TablesInfo.GetPublishTableInfo();
            ProjectTableInfo prjInfo = Parent.TableToExtend as ProjectTableInfo;
            
            // Matching TableNumber keeps out publish rows of other tables that happen to share the
            // project's id.
            SetLeftOuterOrInnerJoin(prjInfo.ProjectId.Equal(ourTable.RecordId),
                ourTable.TableNumber.Equal(S.Parameter(prjInfo.Definition.TableNumber)));

            return ourTable;
        }
    }
}
