/*
 * Serializable data contract with the same members and Order values as the Services85
 * AudienceConfigParameter. It sits under the Services86 XML namespace, so the two are distinct
 * contracts on the wire.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.Services86
{
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86")]
    [Serializable()]
    public class AudienceConfigParameter : Carrier
    {
        [DataMember(Order = 10)]
        public int AudienceLayoutId { get; set; }
        [DataMember(Order = 11)]
        public string Name { get; set; }
        [DataMember(Order = 12)]
        public string Value { get; set; }
        [DataMember(Order = 13)]
        public DateTime CreatedDate { get; set; }
        [DataMember(Order = 14)]
        public DateTime UpdatedDate { get; set; }
        /// <summary>
        /// CreatedBy and UpdatedBy are plain strings, not the Associate values that
        /// AudienceLayoutEntity uses.
        /// </summary>
        [DataMember(Order = 15)]
        public string CreatedBy { get; set; }
        [DataMember(Order = 16)]
        public string UpdatedBy { get; set; }
    }
}
