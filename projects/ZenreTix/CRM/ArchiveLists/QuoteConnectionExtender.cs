/*
 * Makes the quote connection table the primary table of a list. TableToExtend returns a table info
 * created once per instance, and SetJoin returns that same object without adding any join.
 */
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    public class QuoteConnectionExtender : QuoteConnectionExtenderBase
    {
        private ZenreTix.CRM.Data.QuoteConnectionTableInfo _primaryTable = TablesInfo.GetQuoteConnectionTableInfo();

        protected override ZenreTix.CRM.Data.QuoteConnectionTableInfo SetJoin()
        {
            return (ZenreTix.CRM.Data.QuoteConnectionTableInfo)TableToExtend;
        }

        public override TableInfo TableToExtend
        {
            get { return _primaryTable; }
        }
    }
}
