namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="QuoteLineConfiguration", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class QuoteLineConfiguration : Carrier
    {
        [DataMember(Order=10)]
        public int QuoteLineConfigurationId {
            get; set;
        }

        [DataMember(Order=11)]
        public string FieldName {
            get; set;
        }

        [DataMember(Order=12)]
        public string Label {
            get; set;
        }

        [DataMember(Order=13)]
        public string Tooltip {
            get; set;
        }

        [DataMember(Order=14)]
        public bool Editable {
            get; set;
        }

        [DataMember(Order=15)]
        public bool InUse {
            get; set;
        }

        [DataMember(Order=16)]
        public bool Mandatory {
            get; set;
        }

        [DataMember(Order=17)]
        public int Rank {
            get; set;
        }

        [DataMember(Order=18)]
        public bool RestrictEdit {
            get; set;
        }
    }
}
