namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TicketCategoryEntity", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class TicketCategoryEntity : Carrier
    {
        [DataMember(Order=10)]
        public int TicketCategoryId {
            get; set;
        }

        [DataMember(Order=11)]
        public int ParentId {
            get; set;
        }

        [DataMember(Order=12)]
        public string Name {
            get; set;
        }

        [DataMember(Order=13)]
        public string Fullname {
            get; set;
        }

        [DataMember(Order=14)]
        public int CategoryMaster {
            get; set;
        }

        [DataMember(Order=15)]
        public ZenreTix.Services86.TicketCategoryFlags Flags {
            get; set;
        }

        [DataMember(Order=16)]
        public ZenreTix.Services86.TicketCategoryDelegateMethod DelegateMethod {
            get; set;
        }

        [DataMember(Order=17)]
        public string ExternalName {
            get; set;
        }

        [DataMember(Order=18)]
        public ZenreTix.Services86.TicketCategoryClosingStatus ClosingStatus {
            get; set;
        }

        [DataMember(Order=19)]
        public ZenreTix.Services86.TicketCategoryClosingStatus MsgClosingStatus {
            get; set;
        }

        [DataMember(Order=20)]
        public int AssignmentLag {
            get; set;
        }

        [DataMember(Order=21)]
        public int ReplyTemplate {
            get; set;
        }

        [DataMember(Order=22)]
        public string NotificationEmail {
            get; set;
        }

        [DataMember(Order=23)]
        public ZenreTix.Services86.StringDictionary ExtraFields {
            get; set;
        }
    }
}
