using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.Persistent;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// DAO for TicketLogChange Database Table Data.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class TicketLogChangeRecordData
    {
#pragma warning disable S1104
        /// <include file='../../Duires/DBDocu.xml' path='database/tabledoc[@name="TicketLogChange"]/column[@name="TicketLogChangeId"]/*' />
        public int TicketLogChangeId;
        /// <include file='../../Duires/DBDocu.xml' path='database/tabledoc[@name="TicketLogChange"]/column[@name="TicketId"]/*' />
        public int TicketId = -1;
        /// <include file='../../Duires/DBDocu.xml' path='database/tabledoc[@name="TicketLogChange"]/column[@name="MessageId"]/*' />
        public int MessageId = -1;
        /// <include file='../../Duires/DBDocu.xml' path='database/tabledoc[@name="TicketLogChange"]/column[@name="ActionId"]/*' />
        public int ActionId = -1;
        /// <include file='../../Duires/DBDocu.xml' path='database/tabledoc[@name="TicketLogChange"]/column[@name="ExtraFieldId"]/*' />
        public int ExtraFieldId = -1;
        /// <include file='../../Duires/DBDocu.xml' path='database/tabledoc[@name="TicketLogChange"]/column[@name="LogChange"]/*' />
        public int LogChange;
        /// <include file='../../Duires/DBDocu.xml' path='database/tabledoc[@name="TicketLogChange"]/column[@name="ToValue"]/*' />
        public string ToValue = string.Empty;
        /// <include file='../../Duires/DBDocu.xml' path='database/tabledoc[@name="TicketLogChange"]/column[@name="FromValue"]/*' />
        public string FromValue = string.Empty;
#pragma warning restore S1104
    }
}
