using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// The SystemEventsExtenderBase whose table is the base table of the query (no join).
    /// </summary>
    public class SystemEventsSystemEventsExtender : SystemEventsExtenderBase
    {
        private readonly SystemEventTableInfo _primaryTable = TablesInfo.GetSystemEventTableInfo();

        public SystemEventsSystemEventsExtender()
        {
        }

        protected override SystemEventTableInfo SetJoin()
        {
            // No join: our table is the root of the query.
            return (SystemEventTableInfo)TableToExtend;
        }

        public override TableInfo TableToExtend
        {
            get { return _primaryTable; }
        }
    }
}
