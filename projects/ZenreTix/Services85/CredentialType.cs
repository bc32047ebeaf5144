namespace ZenreTix.Services85
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CredentialType", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class CredentialType : Carrier
    {
        [DataMember(Order=10)]
        public string DisplayType {
            get; set;
        }

        [DataMember(Order=11)]
        public string Type {
            get; set;
        }

        [DataMember(Order=12)]
        public string Description {
            get; set;
        }

        [DataMember(Order=13)]
        public ZenreTix.Services85.CredentialControlType ValueControl {
            get; set;
        }

        [DataMember(Order=14)]
        public bool CanCreatePerson {
            get; set;
        }
    }
}
