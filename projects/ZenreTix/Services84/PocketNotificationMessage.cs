namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PocketNotificationMessage", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class PocketNotificationMessage : Carrier
    {
        [DataMember(Order=10)]
        public string Title {
            get; set;
        }

        [DataMember(Order=11)]
        public string Message {
            get; set;
        }

        [DataMember(Order=12)]
        public string Url {
            get; set;
        }

        [DataMember(Order=13)]
        public bool Silent {
            get; set;
        }

        [DataMember(Order=14)]
        public ZenreTix.Services84.NotificationMessageType Type {
            get; set;
        }

        [DataMember(Order=15)]
        public int TimeToLive {
            get; set;
        }

        [DataMember(Order=16)]
        public int RecordId {
            get; set;
        }

        [DataMember(Order=17)]
        public System.DateTime Date {
            get; set;
        }

        [DataMember(Order=18)]
        public System.TimeSpan Duration {
            get; set;
        }

        [DataMember(Order=19)]
        public ZenreTix.Services84.StringDictionary ExtraValues {
            get; set;
        }
    }
}
