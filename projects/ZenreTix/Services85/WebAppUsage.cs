namespace ZenreTix.Services85
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="WebAppUsage", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class WebAppUsage : Carrier
    {
        [DataMember(Order=10)]
        public int WebAppUsageId {
            get; set;
        }

        [DataMember(Order=11)]
        public int AssocId {
            get; set;
        }

        [DataMember(Order=12)]
        public System.DateTime Timestamp {
            get; set;
        }

        [DataMember(Order=13)]
        public string ViewState {
            get; set;
        }

        [DataMember(Order=14)]
        public uint AggregateCount {
            get; set;
        }

        [DataMember(Order=15)]
        public uint AggregateBin {
            get; set;
        }

        [DataMember(Order=16)]
        public uint Version {
            get; set;
        }
    }
}
