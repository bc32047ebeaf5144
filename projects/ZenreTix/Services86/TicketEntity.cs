namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TicketEntity", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class TicketEntity : Carrier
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
        public System.DateTime CreatedAt {
            get; set;
        }

        [DataMember(Order=13)]
        public System.DateTime LastChanged {
            get; set;
        }

        [DataMember(Order=14)]
        public System.DateTime ReadByOwner {
            get; set;
        }

        [DataMember(Order=15)]
        public System.DateTime ReadByCustomer {
            get; set;
        }

        [DataMember(Order=16)]
        public System.DateTime FirstReadByUser {
            get; set;
        }

        [DataMember(Order=17)]
        public System.DateTime Activate {
            get; set;
        }

        [DataMember(Order=18)]
        public System.DateTime ClosedAt {
            get; set;
        }

        [DataMember(Order=19)]
        public System.DateTime RepliedAt {
            get; set;
        }

        [DataMember(Order=20)]
        public System.DateTime AlertTimeout {
            get; set;
        }

        [DataMember(Order=21)]
        public System.DateTime Deadline {
            get; set;
        }

        [DataMember(Order=22)]
        public ZenreTix.Services86.Associate CreatedBy {
            get; set;
        }

        [DataMember(Order=23)]
        public string Author {
            get; set;
        }

        [DataMember(Order=24)]
        public ZenreTix.Services86.Associate OwnedBy {
            get; set;
        }

        [DataMember(Order=25)]
        public ZenreTix.Services86.TicketCategoryEntity Category {
            get; set;
        }

        [DataMember(Order=26)]
        public ZenreTix.Services86.TicketSecurityLevel Slevel {
            get; set;
        }

        [DataMember(Order=27)]
        public ZenreTix.Services86.TicketPriorityEntity Priority {
            get; set;
        }

        [DataMember(Order=28)]
        public ZenreTix.Services86.TicketBaseStatus BaseStatus {
            get; set;
        }

        [DataMember(Order=29)]
        public ZenreTix.Services86.TicketStatusEntity Status {
            get; set;
        }

        [DataMember(Order=30)]
        public ZenreTix.Services86.TicketOrigin Origin {
            get; set;
        }

        [DataMember(Order=31)]
        public ZenreTix.Services86.Person Person {
            get; set;
        }

        [DataMember(Order=32)]
        public short AlertLevel {
            get; set;
        }

        [DataMember(Order=33)]
        public int ConnectId {
            get; set;
        }

        [DataMember(Order=34)]
        public ZenreTix.Services86.TicketReadStatus ReadStatus {
            get; set;
        }

        [DataMember(Order=35)]
        public int TimeToReply {
            get; set;
        }

        [DataMember(Order=36)]
        public int RealTimeToReply {
            get; set;
        }

        [DataMember(Order=37)]
        public int TimeToClose {
            get; set;
        }

        [DataMember(Order=38)]
        public int RealTimeToClose {
            get; set;
        }

        [DataMember(Order=39)]
        public int TimeSpentInternally {
            get; set;
        }

        [DataMember(Order=40)]
        public int TimeSpentExternally {
            get; set;
        }

        [DataMember(Order=41)]
        public int TimeSpentQueue {
            get; set;
        }

        [DataMember(Order=42)]
        public int RealTimeSpentInternally {
            get; set;
        }

        [DataMember(Order=43)]
        public int RealTimeSpentExternally {
            get; set;
        }

        [DataMember(Order=44)]
        public int RealTimeSpentQueue {
            get; set;
        }

        [DataMember(Order=45)]
        public bool HasAttachment {
            get; set;
        }

        [DataMember(Order=46)]
        public int NumReplies {
            get; set;
        }

        [DataMember(Order=47)]
        public int NumMessages {
            get; set;
        }

        [DataMember(Order=48)]
        public string FromAddress {
            get; set;
        }

        [DataMember(Order=49)]
        public ZenreTix.Services86.TicketMessage[] Messages {
            get; set;
        }

        [DataMember(Order=50)]
        public ZenreTix.Services86.StringDictionary ExtraFields {
            get; set;
        }
    }
}
