namespace ZenreTix.Services85
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Associate", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class Associate : Carrier
    {
        [DataMember(Order=10)]
        public int AssociateId {
            get; set;
        }

        [DataMember(Order=11)]
        public string Name {
            get; set;
        }

        [DataMember(Order=12)]
        public int PersonId {
            get; set;
        }

        [DataMember(Order=13)]
        public short Rank {
            get; set;
        }

        [DataMember(Order=14)]
        public string Tooltip {
            get; set;
        }

        [DataMember(Order=15)]
        public ZenreTix.Services85.UserType Type {
            get; set;
        }

        [DataMember(Order=16)]
        public int GroupIdx {
            get; set;
        }

        [DataMember(Order=17)]
        public string FullName {
            get; set;
        }

        [DataMember(Order=18)]
        public string FormalName {
            get; set;
        }

        [DataMember(Order=19)]
        public bool Deleted {
            get; set;
        }

        [DataMember(Order=20)]
        public int EjUserId {
            get; set;
        }
    }
}
