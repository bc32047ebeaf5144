namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EventData", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class EventData : Carrier
    {
        [DataMember(Order=10)]
        public ZenreTix.Services88.EventHandlerType Type {
            get; set;
        }

        [DataMember(Order=11)]
        public ZenreTix.Services88.StringDictionary InputValues {
            get; set;
        }

        [DataMember(Order=12)]
        public bool BlockExecution {
            get; set;
        }

        [DataMember(Order=13)]
        public string NavigateTo {
            get; set;
        }

        [DataMember(Order=14)]
        public string Message {
            get; set;
        }

        [DataMember(Order=15)]
        public ZenreTix.Services88.StringDictionary OutputValues {
            get; set;
        }

        [DataMember(Order=16)]
        public ZenreTix.Services88.StringDictionary StateValues {
            get; set;
        }

        [DataMember(Order=17)]
        public string Exception {
            get; set;
        }
    }
}
