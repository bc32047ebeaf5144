namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FreeText", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class FreeText : Carrier
    {
        [DataMember(Order=10)]
        public string FreeTextEnabled {
            get; set;
        }

        [DataMember(Order=11)]
        public ZenreTix.Services84.FreeTextOperator SingleWordOperator {
            get; set;
        }

        [DataMember(Order=12)]
        public ZenreTix.Services84.FreeTextOperator MultiWordOperator {
            get; set;
        }

        [DataMember(Order=13)]
        public int CountWords {
            get; set;
        }

        [DataMember(Order=14)]
        public string Occurrences {
            get; set;
        }

        [DataMember(Order=15)]
        public System.DateTime LastGenerated {
            get; set;
        }

        [DataMember(Order=16)]
        public string AutoEnableTravelAreas {
            get; set;
        }
    }
}
