/*
 * Joins a sale's project onto the sale archive list through the sale's project id. The parent must
 * expose a SaleTableInfo, and the parameterless constructor turns on all project features.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    public class SaleProjectExtender : ProjectExtenderBase
    {
        public SaleProjectExtender(Features features) : base(features) { }

        public SaleProjectExtender() : base(Features.All) { }

        protected override ProjectTableInfo SetJoin()
        {
            ProjectTableInfo projectTableInfo = TablesInfo.GetProjectTableInfo();
            SaleTableInfo saleInfo = (SaleTableInfo)Parent.TableToExtend;
            SetLeftOuterOrInnerJoin(saleInfo.ProjectId.Equal(projectTableInfo.ProjectId));
            return projectTableInfo;
        }
    }
}
