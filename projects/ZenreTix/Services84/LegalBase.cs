namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LegalBase", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class LegalBase : Carrier
    {
        [DataMember(Order=10)]
        public int LegalBaseId {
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
        public string Key {
            get; set;
        }

        [DataMember(Order=15)]
        public bool Deleted {
            get; set;
        }
    }
}
