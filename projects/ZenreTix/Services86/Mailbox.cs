/*
 * Serializable data contract linking a MailInFilterId to an address and to category and priority
 * names, serialized in that order.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.Services86
{
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86")]
    [Serializable()]
    public class Mailbox : Carrier
    {
        [DataMember(Order = 10)]
        public int MailInFilterId { get; set; }
        [DataMember(Order = 11)]
        public string Address { get; set; }
        [DataMember(Order = 12)]
        public string CategoryName { get; set; }
        [DataMember(Order = 13)]
        public string PriorityName { get; set; }
    }
}
