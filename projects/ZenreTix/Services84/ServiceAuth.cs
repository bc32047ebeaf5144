namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServiceAuth", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class ServiceAuth : Carrier
    {
        [DataMember(Order=10)]
        public int ServiceAuthId {
            get; set;
        }

        [DataMember(Order=11)]
        public string Server {
            get; set;
        }

        [DataMember(Order=12)]
        public int Port {
            get; set;
        }

        [DataMember(Order=13)]
        public string AuthType {
            get; set;
        }

        [DataMember(Order=14)]
        public string Username {
            get; set;
        }

        [DataMember(Order=15)]
        public string Password {
            get; set;
        }
    }
}
