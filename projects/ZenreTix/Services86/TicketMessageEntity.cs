namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TicketMessageEntity", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class TicketMessageEntity : Carrier
    {
        [DataMember(Order=10)]
        public int EjMessageId {
            get; set;
        }

        [DataMember(Order=11)]
        public ZenreTix.Services86.Ticket Ticket {
            get; set;
        }

        [DataMember(Order=12)]
        public System.DateTime CreatedAt {
            get; set;
        }

        [DataMember(Order=13)]
        public ZenreTix.Services86.Associate CreatedBy {
            get; set;
        }

        [DataMember(Order=14)]
        public string Author {
            get; set;
        }

        [DataMember(Order=15)]
        public ZenreTix.Services86.TicketSecurityLevel Slevel {
            get; set;
        }

        [DataMember(Order=16)]
        public ZenreTix.Services86.TicketMessageType Type {
            get; set;
        }

        [DataMember(Order=17)]
        public string MessageId {
            get; set;
        }

        [DataMember(Order=18)]
        public int TimeSpent {
            get; set;
        }

        [DataMember(Order=19)]
        public string Body {
            get; set;
        }

        [DataMember(Order=20)]
        public string HtmlBody {
            get; set;
        }

        [DataMember(Order=21)]
        public string EmailHeader {
            get; set;
        }

        [DataMember(Order=22)]
        public string DebugInfo {
            get; set;
        }

        [DataMember(Order=23)]
        public string MailSorter {
            get; set;
        }

        [DataMember(Order=24)]
        public ZenreTix.Services86.TicketMessageCategory MessageCategory {
            get; set;
        }

        [DataMember(Order=25)]
        public ZenreTix.Services86.Person Person {
            get; set;
        }

        [DataMember(Order=26)]
        public string SearchTitle {
            get; set;
        }

        [DataMember(Order=27)]
        public ZenreTix.Services86.StringDictionary ExtraFields {
            get; set;
        }
    }
}
