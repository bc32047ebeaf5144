using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// The MailingsExtenderBase whose table is the base table of the query (no join).
    /// </summary>
    public class MailingsMailingsExtender : MailingsExtenderBase
    {
        private readonly SShipmentTableInfo _primaryTable = TablesInfo.GetSShipmentTableInfo();

        public MailingsMailingsExtender()
        {
        }

        protected override SShipmentTableInfo SetJoin()
        {
            // No join: our table is the root of the query.
            return (SShipmentTableInfo)TableToExtend;
        }

        public override TableInfo TableToExtend
        {
            get { return _primaryTable; }
        }
    }
}
