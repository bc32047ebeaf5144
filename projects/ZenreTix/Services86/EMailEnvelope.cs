namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EMailEnvelope", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class EMailEnvelope : Carrier
    {
        [DataMember(Order=10)]
        public int ServerId {
            get; set;
        }

        [DataMember(Order=11)]
        public string MessageId {
            get; set;
        }

        [DataMember(Order=12)]
        public string Subject {
            get; set;
        }

        [DataMember(Order=13)]
        public ZenreTix.Services86.EMailAddress From {
            get; set;
        }

        [DataMember(Order=14)]
        public ZenreTix.Services86.EMailAddress[] To {
            get; set;
        }

        [DataMember(Order=15)]
        public System.DateTime Sent {
            get; set;
        }

        [DataMember(Order=16)]
        public ZenreTix.Services86.EMailPriority Priority {
            get; set;
        }

        [DataMember(Order=17)]
        public ZenreTix.Services86.EMailFlags Flags {
            get; set;
        }

        [DataMember(Order=18)]
        public string Size {
            get; set;
        }

        [DataMember(Order=19)]
        public ZenreTix.Services86.EMailSOInfo EMailSOInfo {
            get; set;
        }
    }
}
