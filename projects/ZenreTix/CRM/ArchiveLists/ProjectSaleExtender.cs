/*
 * Adds the sales tied to a project to a project list by joining the project's ProjectId to the
 * sale table. The default constructor requests only the Associate feature.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Data.GraphUtils;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Summary description for ProjectSaleExtender.
    /// </summary>
    public class ProjectSaleExtender : SaleExtenderBase
    {
        /// <summary>
        /// Creates a ProjectSaleExtender.
        /// </summary>
        /// <param name="features">Requested features</param>
        public ProjectSaleExtender(Features features) : base(features) { }

        public ProjectSaleExtender() : base(Features.Associate) { }

        protected override SaleTableInfo SetJoin()
        {
            SaleTableInfo ourTable = TablesInfo.GetSaleTableInfo();

            ProjectTableInfo prjInfo = (ProjectTableInfo)Parent.TableToExtend;
            // The base class chooses left outer or inner, so projects without sales stay in the
            // list only under a left outer join.
            SetLeftOuterOrInnerJoin(prjInfo.ProjectId.Equal(ourTable.ProjectId));

            return ourTable;
        }
    }
}
