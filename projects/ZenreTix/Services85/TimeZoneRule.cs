namespace ZenreTix.Services85
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TimeZoneRule", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class TimeZoneRule : Carrier
    {
        [DataMember(Order=10)]
        public int TZOffset {
            get; set;
        }

        [DataMember(Order=11)]
        public string StartRulePattern {
            get; set;
        }

        [DataMember(Order=12)]
        public string EndRulePattern {
            get; set;
        }

        [DataMember(Order=13)]
        public int StartDay {
            get; set;
        }

        [DataMember(Order=14)]
        public int StartMonth {
            get; set;
        }

        [DataMember(Order=15)]
        public int EndDay {
            get; set;
        }

        [DataMember(Order=16)]
        public int EndMonth {
            get; set;
        }
    }
}
