namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ListItemEntity", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class ListItemEntity : Carrier
    {
        [DataMember(Order=10)]
        public int Id {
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
        public bool Deleted {
            get; set;
        }

        [DataMember(Order=14)]
        public int UdListDefinitionId {
            get; set;
        }

        [DataMember(Order=15)]
        public int Rank {
            get; set;
        }
    }
}
