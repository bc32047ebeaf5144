using ZenreTix.Data;
using ZenreTix.Data.Dialect;
using ZenreTix.Data.Persistence;
using ZenreTix.Data.Private;
using ZenreTix.Data.Query;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Data;
using ZenreTix.Factory;
using ZenreTix.Plugins;
using ZenreTix.Threading;

namespace ZenreTix.CRM.Entities
{
    public partial class MailingStatistics
    {

        /// <summary>
        /// Statistics that will be stored in the database.
        /// </summary>
        public class SShipmentStatistics
        {
            /// <summary>
            /// The ID of the shipment that this statistics entry belongs to.
            /// </summary>
            public int SShipmentId;

            /// <summary>
            /// The total number of mails that were sent in this shipment.
            /// </summary>
            public int TotalSentNum;

            /// <summary>
            /// The number of mails that were delivered in this shipment.
            /// </summary>
            public int DeliveredNum;

            /// <summary>
            /// The number of recipients that opened at least one mail in this shipment.
            /// </summary>
            public int OpenNum;

            /// <summary>
            /// Percentage of recipients that opened the mail.
            /// </summary>
            public double OpenRate;

            /// <summary>
            /// The number of recipients that clicked at least one link in this shipment.
            /// </summary>
            public int ClickNum;

            /// <summary>
            /// Percentage of recipients that clicked on links.
            /// </summary>
            public double ClickRate;

            /// <summary>
            /// The number of mails that were returned with a 'User unknown' status code.
            /// </summary>
            public int HardbounceNum;

            /// <summary>
            /// Percentage of number of mails that were returned with a 'User unknown' - Status code.
            /// </summary>
            public double HardbounceRate;

            /// <summary>
            /// The number of mails that were returned with a 'Mailbox full' status code.
            /// </summary>
            public int SoftbounceNum;

            /// <summary>
            /// Percentage of number of mails that were returned with a 'Mailbox full' - Status code.
            /// </summary>
            public double SoftbounceRate;

            /// <summary>
            /// The total number of bounces.
            /// </summary>
            public int TotalbounceNum;

            /// <summary>
            /// Percentage of bounces.
            /// </summary>
            public double TotalbounceRate;
        }
    }
}
