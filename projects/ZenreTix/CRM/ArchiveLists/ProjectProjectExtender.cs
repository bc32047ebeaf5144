using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// The ProjectExtenderBase whose table is the base table of the query (no join).
    /// </summary>
    public class ProjectProjectExtender : ProjectExtenderBase
    {
        private readonly ProjectTableInfo _primaryTable = TablesInfo.GetProjectTableInfo();

        public ProjectProjectExtender() : this(Features.All)
        {
        }

        public ProjectProjectExtender(Features features) : base(features)
        {
        }

        protected override ProjectTableInfo SetJoin()
        {
            // No join: our table is the root of the query.
            return (ProjectTableInfo)TableToExtend;
        }

        public override TableInfo TableToExtend
        {
            get { return _primaryTable; }
        }
    }
}
