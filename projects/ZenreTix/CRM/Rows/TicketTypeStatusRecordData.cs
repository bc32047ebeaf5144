/*
 * Holds one ticket type status record as plain public fields with no logic; both timestamps start
 * at DateTime.MinValue until assigned.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data.Schema;
using System;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public class TicketTypeStatusRecordData
    {
        public int TicketTypeStatusId;

        public int TicketTypeId;

        public int TicketStatusId;

        public DateTime Registered = System.DateTime.MinValue;

        public int RegisteredAssociateId;

        public DateTime Updated = System.DateTime.MinValue;

        public int UpdatedAssociateId;

        /// <summary>
        /// A short, so values range from -32768 to 32767.
        /// </summary>
        public short UpdatedCount;

    }
}
