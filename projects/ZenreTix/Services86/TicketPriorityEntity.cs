namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TicketPriorityEntity", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class TicketPriorityEntity : Carrier
    {
        [DataMember(Order=10)]
        public int TicketPriorityId {
            get; set;
        }

        [DataMember(Order=11)]
        public string Name {
            get; set;
        }

        [DataMember(Order=12)]
        public ZenreTix.Services86.TicketPriorityStatus Status {
            get; set;
        }

        [DataMember(Order=13)]
        public ZenreTix.Services86.TicketPriorityFlags Flags {
            get; set;
        }

        [DataMember(Order=14)]
        public int SortOrder {
            get; set;
        }

        [DataMember(Order=15)]
        public ZenreTix.Services86.TicketPriorityEscalateEvent TicketRead {
            get; set;
        }

        [DataMember(Order=16)]
        public ZenreTix.Services86.TicketPriorityEscalateEvent ChangedOwner {
            get; set;
        }

        [DataMember(Order=17)]
        public ZenreTix.Services86.TicketPriorityEscalateEvent TicketNewinfo {
            get; set;
        }

        [DataMember(Order=18)]
        public ZenreTix.Services86.TicketPriorityEscalateEvent TicketClosed {
            get; set;
        }

        [DataMember(Order=19)]
        public ZenreTix.Services86.TicketPriorityEscalateEvent TicketChangedPriority {
            get; set;
        }

        [DataMember(Order=20)]
        public ZenreTix.Services86.TicketPriorityEscalateEvent TicketNew {
            get; set;
        }

        [DataMember(Order=21)]
        public int Deadline {
            get; set;
        }

        [DataMember(Order=22)]
        public System.DateTime MonStart {
            get; set;
        }

        [DataMember(Order=23)]
        public System.DateTime MonStop {
            get; set;
        }

        [DataMember(Order=24)]
        public System.DateTime TueStart {
            get; set;
        }

        [DataMember(Order=25)]
        public System.DateTime TueStop {
            get; set;
        }

        [DataMember(Order=26)]
        public System.DateTime WedStart {
            get; set;
        }

        [DataMember(Order=27)]
        public System.DateTime WedStop {
            get; set;
        }

        [DataMember(Order=28)]
        public System.DateTime ThuStart {
            get; set;
        }

        [DataMember(Order=29)]
        public System.DateTime ThuStop {
            get; set;
        }

        [DataMember(Order=30)]
        public System.DateTime FriStart {
            get; set;
        }

        [DataMember(Order=31)]
        public System.DateTime FriStop {
            get; set;
        }

        [DataMember(Order=32)]
        public System.DateTime SatStart {
            get; set;
        }

        [DataMember(Order=33)]
        public System.DateTime SatStop {
            get; set;
        }

        [DataMember(Order=34)]
        public System.DateTime SunStart {
            get; set;
        }

        [DataMember(Order=35)]
        public System.DateTime SunStop {
            get; set;
        }

        [DataMember(Order=36)]
        public System.DateTime[] NonDates {
            get; set;
        }
    }
}
