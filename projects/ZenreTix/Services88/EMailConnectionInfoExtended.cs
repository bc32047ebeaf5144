namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EMailConnectionInfoExtended", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class EMailConnectionInfoExtended : Carrier
    {
        [DataMember(Order=10)]
        public int Port {
            get; set;
        }

        [DataMember(Order=11)]
        public string ServerName {
            get; set;
        }

        [DataMember(Order=12)]
        public string Protocol {
            get; set;
        }

        [DataMember(Order=13)]
        public string UserName {
            get; set;
        }

        [DataMember(Order=14)]
        public string Password {
            get; set;
        }

        [DataMember(Order=15)]
        public bool UseSSL {
            get; set;
        }

        [DataMember(Order=16)]
        public string Folder {
            get; set;
        }
    }
}
