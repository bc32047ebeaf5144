namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CredentialUser", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class CredentialUser : Carrier
    {
        [DataMember(Order=10)]
        public string Value {
            get; set;
        }

        [DataMember(Order=11)]
        public string DisplayValue {
            get; set;
        }

        [DataMember(Order=12)]
        public string[] Columns {
            get; set;
        }

        [DataMember(Order=13)]
        public bool CanCreatePerson {
            get; set;
        }
    }
}
