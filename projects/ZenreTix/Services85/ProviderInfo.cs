/*
 * Serializable data contract describing a provider: its name, the messaging format strings it
 * lists as supported, and whether it supports configuration.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.Services85
{
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
    [Serializable()]
    public class ProviderInfo : Carrier
    {
        [DataMember(Order = 10)]
        public string Name { get; set; }
        [DataMember(Order = 11)]
        public string[] SupportedMessagingFormats { get; set; }
        [DataMember(Order = 12)]
        public bool SupportsConfig { get; set; }
    }
}
