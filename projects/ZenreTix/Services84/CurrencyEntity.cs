namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CurrencyEntity", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class CurrencyEntity : Carrier
    {
        [DataMember(Order=10)]
        public int CurrencyId {
            get; set;
        }

        [DataMember(Order=11)]
        public string Name {
            get; set;
        }

        [DataMember(Order=12)]
        public string Tooltip {
            get; set;
        }

        [DataMember(Order=13)]
        public int Rank {
            get; set;
        }

        [DataMember(Order=14)]
        public double Rate {
            get; set;
        }

        [DataMember(Order=15)]
        public double Units {
            get; set;
        }

        [DataMember(Order=16)]
        public bool Deleted {
            get; set;
        }
    }
}
