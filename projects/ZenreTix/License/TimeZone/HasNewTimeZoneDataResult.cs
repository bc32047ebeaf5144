/*
 * Reply holding one flag, which is false when the member is missing.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.License.TimeZone
{
    [DataContract(Namespace = "http://license.zenretix.example/1.0")]
    public class HasNewTimeZoneDataResult
    {
        [DataMember]
        public bool Response { get; set; }
    }
}
