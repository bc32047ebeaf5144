/*
 * One time zone location: an id, country, region, cities, standard and daylight names and
 * abbreviations, and an array of rules.
 */
using System.Runtime.Serialization;

namespace ZenreTix.License.TimeZone
{
    [DataContract(Namespace = "http://license.zenretix.example/1.0")]
    public class TimeZoneLocation
    {
        [DataMember]
        public string LocationID { get; set; }
        [DataMember]
        public string Country { get; set; }
        /// <summary>
        /// Cities and rules are arrays, so one location can cover several cities and several rules,
        /// each with its own Effective date.
        /// </summary>
        [DataMember]
        public string[] CityList { get; set; }
        [DataMember]
        public string Region { get; set; }
        [DataMember]
        public string StandardZoneAbbrev { get; set; }
        [DataMember]
        public string StandardZoneName { get; set; }
        [DataMember]
        public string DaylightSavingTimeZoneAbbrev { get; set; }
        [DataMember]
        public string DaylightSavingTimeZoneName { get; set; }
        [DataMember]
        public TimeZoneRule[] RuleList { get; set; }
    }
}
