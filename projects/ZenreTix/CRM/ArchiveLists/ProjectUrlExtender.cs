/*
 * Attaches URLs to a project list. The URL table is joined on project id, with a rank restriction
 * on the URL table's rank, and rows get the Project icon hint.
 */
using ZenreTix.Data;

namespace ZenreTix.CRM.ArchiveLists
{
    public class ProjectUrlExtender : UrlExtenderBase
    {
        public ProjectUrlExtender()
        {
            SetIconHint("Project");
        }

        protected override ZenreTix.CRM.Data.URLTableInfo SetJoin()
        {
            ZenreTix.CRM.Data.URLTableInfo urlTable = TablesInfo.GetURLTableInfo();

            ZenreTix.CRM.Data.ProjectTableInfo projectTable = (ZenreTix.CRM.Data.ProjectTableInfo)Parent.TableToExtend;
            // The parent must extend the project table for this cast to succeed.
            SetLeftOuterOrInnerJoin(projectTable.ProjectId.Equal(urlTable.ProjectId), GetRankRestriction(urlTable.Rank));

            return urlTable;
        }
    }
}
