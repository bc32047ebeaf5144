/*
 * Serializable data contract matching the Services85 AudienceLayoutEntity member for member and in
 * Order, under the Services86 XML namespace, which makes it a separate contract.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.Services86
{
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86")]
    [Serializable()]
    public class AudienceLayoutEntity : Carrier
    {
        [DataMember(Order = 10)]
        public int AudienceLayoutId { get; set; }
        [DataMember(Order = 11)]
        public string InstanceLayout { get; set; }
        [DataMember(Order = 12)]
        public string InstanceName { get; set; }
        [DataMember(Order = 13)]
        public DateTime CreatedDate { get; set; }
        [DataMember(Order = 14)]
        public DateTime UpdatedDate { get; set; }
        /// <summary>
        /// CreatedBy and UpdatedBy hold Associate values rather than the strings in
        /// AudienceConfigParameter.
        /// </summary>
        [DataMember(Order = 15)]
        public Associate CreatedBy { get; set; }
        [DataMember(Order = 16)]
        public Associate UpdatedBy { get; set; }
    }
}
