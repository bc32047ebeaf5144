namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TicketInfo", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class TicketInfo : Carrier
    {
        [DataMember(Order=10)]
        public int TicketId {
            get; set;
        }

        [DataMember(Order=11)]
        public string Title {
            get; set;
        }

        [DataMember(Order=12)]
        public string OwnerName {
            get; set;
        }

        [DataMember(Order=13)]
        public string CategoryName {
            get; set;
        }

        [DataMember(Order=14)]
        public string PriorityName {
            get; set;
        }

        [DataMember(Order=15)]
        public string TicketUrl {
            get; set;
        }

        [DataMember(Order=16)]
        public string PersonName {
            get; set;
        }

        [DataMember(Order=17)]
        public string ContactName {
            get; set;
        }
    }
}
