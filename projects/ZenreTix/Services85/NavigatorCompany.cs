/*
 * Serializable data contract pairing an int id with a display value and tooltip text, serialized
 * in that order.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.Services85
{
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
    [Serializable()]
    public class NavigatorCompany : Carrier
    {
        [DataMember(Order = 10)]
        public int Id { get; set; }
        [DataMember(Order = 11)]
        public string Value { get; set; }
        [DataMember(Order = 12)]
        public string Tooltip { get; set; }
    }
}
