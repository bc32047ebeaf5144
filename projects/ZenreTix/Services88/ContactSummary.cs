namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ContactSummary", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class ContactSummary
    {
        [DataMember(Order=10)]
        public ZenreTix.Services88.Contact Contact {
            get; set;
        }

        [DataMember(Order=11)]
        public ZenreTix.Services88.TicketSummaryItem[] Tickets {
            get; set;
        }

        [DataMember(Order=12)]
        public ZenreTix.Services88.ActivitySummaryItem[] Followups {
            get; set;
        }

        [DataMember(Order=13)]
        public ZenreTix.Services88.ActivitySummaryItem[] Documents {
            get; set;
        }

        [DataMember(Order=14)]
        public ZenreTix.Services88.SaleSummaryItem[] Sales {
            get; set;
        }

        [DataMember(Order=15)]
        public ZenreTix.Services88.ChatSummaryItem[] Chats {
            get; set;
        }
    }
}
