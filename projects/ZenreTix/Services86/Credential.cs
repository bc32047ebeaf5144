namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Credential", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class Credential : Carrier
    {
        [DataMember(Order=10)]
        public ZenreTix.Services86.CredentialType Type {
            get; set;
        }

        [DataMember(Order=11)]
        public string Value {
            get; set;
        }

        [DataMember(Order=12)]
        public string DisplayValue {
            get; set;
        }
    }
}
