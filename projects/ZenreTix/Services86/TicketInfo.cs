/*
 * Serializable data contract summarizing a ticket for display: its id and title, the owner,
 * category and priority names, a ticket URL, and person and contact names.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.Services86
{
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86")]
    [Serializable()]
    public class TicketInfo : Carrier
    {
        /// <summary>
        /// Ticket holds owner, category and priority as int ids, while this type carries them as
        /// name strings.
        /// </summary>
        [DataMember(Order = 10)]
        public int TicketId { get; set; }
        [DataMember(Order = 11)]
        public string Title { get; set; }
        [DataMember(Order = 12)]
        public string OwnerName { get; set; }
        [DataMember(Order = 13)]
        public string CategoryName { get; set; }
        [DataMember(Order = 14)]
        public string PriorityName { get; set; }
        [DataMember(Order = 15)]
        public string TicketUrl { get; set; }
        [DataMember(Order = 16)]
        public string PersonName { get; set; }
        [DataMember(Order = 17)]
        public string ContactName { get; set; }
    }
}
