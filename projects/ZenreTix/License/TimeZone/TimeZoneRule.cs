/*
 * One rule from an Effective date on; the biases and daylight start and end are kept as strings,
 * so nothing here parses or checks their format.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.License.TimeZone
{
    [DataContract(Namespace = "http://license.zenretix.example/1.0")]
    public class TimeZoneRule
    {
        [DataMember]
        public DateTime Effective;
        [DataMember]
        public string StandardBias;
        [DataMember]
        public string DaylightSavingTimeBias;
        [DataMember]
        public string DaylightSavingTimeStart;
        [DataMember]
        public string DaylightSavingTimeEnd;
    }
}
