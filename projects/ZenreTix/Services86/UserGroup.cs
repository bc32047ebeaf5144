namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UserGroup", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class UserGroup : Carrier
    {
        [DataMember(Order=10)]
        public string Value {
            get; set;
        }

        [DataMember(Order=11)]
        public string Tooltip {
            get; set;
        }

        [DataMember(Order=12)]
        public int Id {
            get; set;
        }

        [DataMember(Order=13)]
        public short Rank {
            get; set;
        }

        [DataMember(Order=14)]
        public short Deleted {
            get; set;
        }
    }
}
