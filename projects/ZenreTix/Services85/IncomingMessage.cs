/*
 * Serializable data contract for a received message. It carries the recipient, sender, content,
 * format, a session key and a plugin name, all as strings.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.Services85
{
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
    [Serializable()]
    public class IncomingMessage : Carrier
    {
        /// <summary>
        /// To comes before From here, while OutgoingMessage puts From first. The Order values of
        /// each type govern only its own element sequence.
        /// </summary>
        [DataMember(Order = 10)]
        public string To { get; set; }
        [DataMember(Order = 11)]
        public string From { get; set; }
        [DataMember(Order = 12)]
        public string Content { get; set; }
        [DataMember(Order = 13)]
        public string Format { get; set; }
        [DataMember(Order = 14)]
        public string SessionKey { get; set; }
        [DataMember(Order = 15)]
        public string Plugin { get; set; }
    }
}
