namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ResourceEntity", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class ResourceEntity : Carrier
    {
        [DataMember(Order=10)]
        public int ResourceId {
            get; set;
        }

        [DataMember(Order=11)]
        public string Name {
            get; set;
        }

        [DataMember(Order=12)]
        public short Rank {
            get; set;
        }

        [DataMember(Order=13)]
        public string Tooltip {
            get; set;
        }

        [DataMember(Order=14)]
        public bool Deleted {
            get; set;
        }

        [DataMember(Order=15)]
        public bool IsLocation {
            get; set;
        }

        [DataMember(Order=16)]
        public string LocationAddress {
            get; set;
        }
    }
}
