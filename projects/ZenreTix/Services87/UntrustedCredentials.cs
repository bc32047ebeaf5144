namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UntrustedCredentials", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class UntrustedCredentials : Carrier
    {
        [DataMember(Order=10)]
        public System.DateTime ValidFrom {
            get; set;
        }

        [DataMember(Order=11)]
        public System.DateTime ValidTo {
            get; set;
        }

        [DataMember(Order=12)]
        public string Comment {
            get; set;
        }

        [DataMember(Order=13)]
        public string SecretValue {
            get; set;
        }

        [DataMember(Order=14)]
        public string PublicValue {
            get; set;
        }

        [DataMember(Order=15)]
        public bool IsActive {
            get; set;
        }
    }
}
