using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// The UrlExtenderBase whose table is the base table of the query (no join).
    /// </summary>
    public class URLURLExtender : UrlExtenderBase
    {
        private readonly URLTableInfo _primaryTable = TablesInfo.GetURLTableInfo();

        public URLURLExtender()
        {
        }

        protected override URLTableInfo SetJoin()
        {
            // No join: our table is the root of the query.
            return (URLTableInfo)TableToExtend;
        }

        public override TableInfo TableToExtend
        {
            get { return _primaryTable; }
        }
    }
}
