/*
 * Serializable data contract reporting a status code and its description for the message
 * identified by MessagingId.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.Services85
{
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
    [Serializable()]
    public class MessageDeliveryStatus : Carrier
    {
        [DataMember(Order = 10)]
        public int Status { get; set; }
        [DataMember(Order = 11)]
        public string StatusDescription { get; set; }
        [DataMember(Order = 12)]
        public int MessagingId { get; set; }
    }
}
