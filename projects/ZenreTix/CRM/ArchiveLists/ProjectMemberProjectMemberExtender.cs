using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// The ProjectMemberExtenderBase whose project member table is the base table of the query (no join).
    /// </summary>
    public class ProjectMemberProjectMemberExtender : ProjectMemberExtenderBase
    {
        private ProjectMemberTableInfo _primaryTable = TablesInfo.GetProjectMemberTableInfo();

        public ProjectMemberProjectMemberExtender() : this(Features.All) { }

        public ProjectMemberProjectMemberExtender(Features features) : base(features) { }

        protected override ProjectMemberTableInfo SetJoin()
        {
            // No join: our table is the root of the query.
            return _primaryTable;
        }

        public override TableInfo TableToExtend => _primaryTable;
    }
}
