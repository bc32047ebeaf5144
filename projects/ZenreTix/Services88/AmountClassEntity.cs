namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AmountClassEntity", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class AmountClassEntity : Carrier
    {
        [DataMember(Order=10)]
        public int AmountClassId {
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
        public short Rank {
            get; set;
        }

        [DataMember(Order=14)]
        public double AmountFrom {
            get; set;
        }

        [DataMember(Order=15)]
        public double AmountTo {
            get; set;
        }

        [DataMember(Order=16)]
        public bool Deleted {
            get; set;
        }

        [DataMember(Order=17)]
        public int CurrencyId {
            get; set;
        }
    }
}
