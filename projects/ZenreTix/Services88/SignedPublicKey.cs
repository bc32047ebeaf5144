namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SignedPublicKey", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class SignedPublicKey : Carrier
    {
        [DataMember(Order=10)]
        public string OwnerName {
            get; set;
        }

        [DataMember(Order=11)]
        public System.DateTime SignDate {
            get; set;
        }

        [DataMember(Order=12)]
        public System.DateTime ExpiryDate {
            get; set;
        }

        [DataMember(Order=13)]
        public System.Security.Cryptography.DSAParameters Key {
            get; set;
        }

        [DataMember(Order=14)]
        public string Signature {
            get; set;
        }
    }
}
