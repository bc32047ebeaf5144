using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// The ReportsExtenderBase whose report (SOR publish) table is the base table of the query (no join).
    /// </summary>
    public class ReportsReportsExtender : ReportsExtenderBase
    {
        private readonly SORPublishTableInfo _primaryTable = TablesInfo.GetSORPublishTableInfo();

        protected override SORPublishTableInfo SetJoin()
        {
            // No join: our table is the root of the query.
            return (SORPublishTableInfo)TableToExtend;
        }

        public override TableInfo TableToExtend
        {
            get { return _primaryTable; }
        }
    }
}
