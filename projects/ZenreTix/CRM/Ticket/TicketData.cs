/*
 * Carries basic ticket fields as settable properties, with no logic, validation or defaults beyond
 * the property types' own.
 */
using System;

using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rights;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.ServiceFramework;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Security;
using ZenreTix.Util;

namespace ZenreTix.CRM.Ticket
{
    public class TicketData
    {
        public int TicketId { get; set; }
        public int TicketTypeId { get; set; }
        public DateTime CreatedAt { get; set; }
        public int CreatedBy { get; set; }
        public int OwnedBy { get; set; }
        public int Category { get; set; }
        public string Title { get; set; }
        public int CustId { get; set; }
        public string FromAddress { get; set; }
        /// <summary>
        /// Slevel holds the ticket's TicketSecurityLevel value; nothing in this class sets or
        /// checks it.
        /// </summary>
        public TicketSecurityLevel Slevel { get; set; }
    }
}
