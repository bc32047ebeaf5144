namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EMailConnectionInfo", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class EMailConnectionInfo : Carrier
    {
        [DataMember(Order=10)]
        public string ServerName {
            get; set;
        }

        [DataMember(Order=11)]
        public string UserName {
            get; set;
        }

        [DataMember(Order=12)]
        public string Password {
            get; set;
        }

        [DataMember(Order=13)]
        public string Folder {
            get; set;
        }

        [DataMember(Order=14)]
        public bool UseSSL {
            get; set;
        }
    }
}
