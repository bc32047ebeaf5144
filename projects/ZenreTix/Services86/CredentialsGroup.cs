namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CredentialsGroup", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class CredentialsGroup : Carrier
    {
        [DataMember(Order=10)]
        public string Name {
            get; set;
        }

        [DataMember(Order=11)]
        public string DisplayName {
            get; set;
        }
    }
}
