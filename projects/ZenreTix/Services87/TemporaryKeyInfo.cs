namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TemporaryKeyInfo", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class TemporaryKeyInfo : Carrier
    {
        [DataMember(Order=10)]
        public ZenreTix.Services87.TemporaryKeyDomain Domain {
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
