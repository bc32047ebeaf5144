namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProvidedCredential", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class ProvidedCredential : Carrier
    {
        [DataMember(Order=10)]
        public string Type {
            get; set;
        }

        [DataMember(Order=11)]
        public string SearchName {
            get; set;
        }

        [DataMember(Order=12)]
        public string DisplayName {
            get; set;
        }

        [DataMember(Order=13)]
        public int CredentialId {
            get; set;
        }
    }
}
