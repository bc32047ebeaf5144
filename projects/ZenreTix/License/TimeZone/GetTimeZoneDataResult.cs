/*
 * Reply holding an array of time zone locations, null when the sender leaves it out.
 */
using System.Runtime.Serialization;

namespace ZenreTix.License.TimeZone
{
    [DataContract(Namespace = "http://license.zenretix.example/1.0")]
    public class GetTimeZoneDataResult
    {
        [DataMember]
        public TimeZoneLocation[] Response { get; set; }
    }
}
