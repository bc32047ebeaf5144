namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ChatPresence", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class ChatPresence : Carrier
    {
        [DataMember(Order=10)]
        public int UserId {
            get; set;
        }

        [DataMember(Order=11)]
        public string DisplayName {
            get; set;
        }

        [DataMember(Order=12)]
        public int OngoingChats {
            get; set;
        }

        [DataMember(Order=13)]
        public bool Present {
            get; set;
        }

        [DataMember(Order=14)]
        public int[] ChatTopics {
            get; set;
        }
    }
}
