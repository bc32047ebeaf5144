using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// The UserPreferenceExtenderBase whose table is the base table of the query (no join).
    /// </summary>
    public class UserPreferenceUserPreferenceExtender : UserPreferenceExtenderBase
    {
        private readonly UserPreferenceTableInfo _primaryTable = TablesInfo.GetUserPreferenceTableInfo();

        public UserPreferenceUserPreferenceExtender()
        {
        }

        protected override UserPreferenceTableInfo SetJoin()
        {
            // No join: our table is the root of the query.
            return (UserPreferenceTableInfo)TableToExtend;
        }

        public override TableInfo TableToExtend
        {
            get { return _primaryTable; }
        }
    }
}
