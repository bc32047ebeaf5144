namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TemporaryKeyInfo", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class TemporaryKeyInfo : Carrier
    {
        [DataMember(Order=10)]
        public ZenreTix.Services86.TemporaryKeyDomain Domain {
            get; set;
        }

        [DataMember(Order=11)]
        public int TargetId {
            get; set;
        }

        [DataMember(Order=12)]
        public int PersonId {
            get; set;
        }

        [DataMember(Order=13)]
        public bool IsExpired {
            get; set;
        }
    }
}
