/*
 * Serializable data contract for one ticket message: its id, creation time, security level and an
 * importance flag.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.Services86
{
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86")]
    [Serializable()]
    public class TicketMessage : Carrier
    {
        [DataMember(Order = 10)]
        public int TicketMessageId { get; set; }
        [DataMember(Order = 11)]
        public DateTime CreatedAt { get; set; }
        /// <summary>
        /// Slevel has the same TicketSecurityLevel type as Ticket.Slevel.
        /// </summary>
        [DataMember(Order = 12)]
        public TicketSecurityLevel Slevel { get; set; }
        [DataMember(Order = 13)]
        public bool Important { get; set; }
    }
}
