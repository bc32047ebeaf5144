using ZenreTix.CRM.Data;
using ZenreTix.Data;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// The ReportsExtenderBase whose report (SOR publish) table is the base table of the query (no join).
    /// </summary>
    public class ReportsReportsExtender : ReportsExtenderBase
    {
        protected override SORPublishTableInfo SetJoin()
        {
            // No join: our table is the root of the query.
            return TablesInfo.GetSORPublishTableInfo();
        }
    }
}
