namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EMailAccount", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class EMailAccount : Carrier
    {
        [DataMember(Order=10)]
        public int EMailAccountId {
            get; set;
        }

        [DataMember(Order=11)]
        public string EMailAddress {
            get; set;
        }

        [DataMember(Order=12)]
        public int AssociateId {
            get; set;
        }

        [DataMember(Order=13)]
        public ZenreTix.Services87.ServiceAuth IncomingCredentials {
            get; set;
        }

        [DataMember(Order=14)]
        public ZenreTix.Services87.ServiceAuth OutgoingCredentials {
            get; set;
        }

        [DataMember(Order=15)]
        public short AccountStatus {
            get; set;
        }

        [DataMember(Order=16)]
        public int ErrorCount {
            get; set;
        }

        [DataMember(Order=17)]
        public string ErrorReason {
            get; set;
        }
    }
}
