namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TimeZoneData", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class TimeZoneData : Carrier
    {
        [DataMember(Order=10)]
        public int TZLocationID {
            get; set;
        }

        [DataMember(Order=11)]
        public string Name {
            get; set;
        }

        [DataMember(Order=12)]
        public string TZLocationCode {
            get; set;
        }

        [DataMember(Order=13)]
        public string TZLocationCities {
            get; set;
        }

        [DataMember(Order=14)]
        public int IsoNumber {
            get; set;
        }

        [DataMember(Order=15)]
        public ZenreTix.Services86.TimeZoneRuleDictionary TimeZoneSTDRules {
            get; set;
        }

        [DataMember(Order=16)]
        public ZenreTix.Services86.TimeZoneRuleDictionary TimeZoneDSTRules {
            get; set;
        }
    }
}
