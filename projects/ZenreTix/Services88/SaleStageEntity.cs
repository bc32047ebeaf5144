namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SaleStageEntity", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class SaleStageEntity : Carrier
    {
        [DataMember(Order=10)]
        public int SaleStageId {
            get; set;
        }

        [DataMember(Order=11)]
        public string Value {
            get; set;
        }

        [DataMember(Order=12)]
        public string Tooltip {
            get; set;
        }

        [DataMember(Order=13)]
        public short Probability {
            get; set;
        }

        [DataMember(Order=14)]
        public bool Deleted {
            get; set;
        }

        [DataMember(Order=15)]
        public short Rank {
            get; set;
        }
    }
}
