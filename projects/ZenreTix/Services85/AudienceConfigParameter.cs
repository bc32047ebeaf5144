/*
 * Serializable data contract for a named string value tied to an audience layout id, with creation
 * and update stamps.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.Services85
{
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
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
        /// CreatedBy and UpdatedBy are plain strings here, whereas AudienceLayoutEntity holds
        /// Associate values under the same names.
        /// </summary>
        [DataMember(Order = 15)]
        public string CreatedBy { get; set; }
        [DataMember(Order = 16)]
        public string UpdatedBy { get; set; }
    }
}
