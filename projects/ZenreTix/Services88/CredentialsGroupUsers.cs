namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CredentialsGroupUsers", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class CredentialsGroupUsers : Carrier
    {
        [DataMember(Order=10)]
        public string[] Headings {
            get; set;
        }

        [DataMember(Order=11)]
        public ZenreTix.Services88.CredentialUser[] Users {
            get; set;
        }
    }
}
