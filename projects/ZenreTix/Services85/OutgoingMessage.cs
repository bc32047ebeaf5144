/*
 * Serializable data contract for a message to send: sender, recipient, content and format, the id
 * of a parent message, and a suggested session key.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.Services85
{
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
    [Serializable()]
    public class OutgoingMessage : Carrier
    {
        [DataMember(Order = 10)]
        public string From { get; set; }
        [DataMember(Order = 11)]
        public string To { get; set; }
        [DataMember(Order = 12)]
        public string Content { get; set; }
        [DataMember(Order = 13)]
        public string Format { get; set; }
        /// <summary>
        /// ParentMessagingId is a non-nullable int, so a message with no parent still serializes a
        /// value, 0 by default.
        /// </summary>
        [DataMember(Order = 14)]
        public int ParentMessagingId { get; set; }
        [DataMember(Order = 15)]
        public string SuggestedSessionKey { get; set; }
    }
}
