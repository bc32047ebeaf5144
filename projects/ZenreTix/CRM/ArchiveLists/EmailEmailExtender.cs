using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// The EmailExtenderBase whose e-mail table is the base table of the query (no join).
    /// </summary>
    public class EmailEmailExtender : EmailExtenderBase
    {
        private readonly EmailTableInfo _primaryTable = TablesInfo.GetEmailTableInfo();

        protected override EmailTableInfo SetJoin()
        {
            // No join: our table is the root of the query.
            return (EmailTableInfo)TableToExtend;
        }

        public override TableInfo TableToExtend
        {
            get { return _primaryTable; }
        }
    }
}
