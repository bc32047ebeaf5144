namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Webhook", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class Webhook : Carrier
    {
        [DataMember(Order=10)]
        public int WebhookId {
            get; set;
        }

        [DataMember(Order=11)]
        public string Name {
            get; set;
        }

        [DataMember(Order=12)]
        public string[] Events {
            get; set;
        }

        [DataMember(Order=13)]
        public string TargetUrl {
            get; set;
        }

        [DataMember(Order=14)]
        public string Secret {
            get; set;
        }

        [DataMember(Order=15)]
        public ZenreTix.Services86.WebhookState State {
            get; set;
        }

        [DataMember(Order=16)]
        public string Type {
            get; set;
        }

        [DataMember(Order=17)]
        public ZenreTix.Services86.StringDictionary Headers {
            get; set;
        }

        [DataMember(Order=18)]
        public ZenreTix.Services86.StringObjectDictionary Properties {
            get; set;
        }

        [DataMember(Order=19)]
        public System.DateTime Registered {
            get; set;
        }

        [DataMember(Order=20)]
        public ZenreTix.Services86.Associate RegisteredAssociate {
            get; set;
        }

        [DataMember(Order=21)]
        public System.DateTime Updated {
            get; set;
        }

        [DataMember(Order=22)]
        public ZenreTix.Services86.Associate UpdatedAssociate {
            get; set;
        }
    }
}
