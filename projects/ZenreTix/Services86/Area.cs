namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Area", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class Area : Carrier
    {
        [DataMember(Order=10)]
        public int AreaId {
            get; set;
        }

        [DataMember(Order=11)]
        public string Name {
            get; set;
        }

        [DataMember(Order=12)]
        public short MaxDataAge {
            get; set;
        }

        [DataMember(Order=13)]
        public int NumberOfUsers {
            get; set;
        }

        [DataMember(Order=14)]
        public int NumberOfLogins {
            get; set;
        }

        [DataMember(Order=15)]
        public bool FreetextEnabeled {
            get; set;
        }
    }
}
