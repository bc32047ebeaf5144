namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AppointmentEntity", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class AppointmentEntity : Carrier
    {
        [DataMember(Order=10)]
        public ZenreTix.Services86.Associate Associate {
            get; set;
        }

        [DataMember(Order=11)]
        public ZenreTix.Services86.Contact Contact {
            get; set;
        }

        [DataMember(Order=12)]
        public ZenreTix.Services86.Associate CreatedBy {
            get; set;
        }

        [DataMember(Order=13)]
        public ZenreTix.Services86.Associate UpdatedBy {
            get; set;
        }

        [DataMember(Order=14)]
        public System.DateTime CreatedDate {
            get; set;
        }

        [DataMember(Order=15)]
        public int AppointmentId {
            get; set;
        }

        [DataMember(Order=16)]
        public string Description {
            get; set;
        }

        [DataMember(Order=17)]
        public System.DateTime StartDate {
            get; set;
        }

        [DataMember(Order=18)]
        public System.DateTime EndDate {
            get; set;
        }

        [DataMember(Order=19)]
        public ZenreTix.Services86.Person InvitedPerson {
            get; set;
        }

        [DataMember(Order=20)]
        public ZenreTix.Services86.Person Person {
            get; set;
        }

        [DataMember(Order=21)]
        public int MotherId {
            get; set;
        }

        [DataMember(Order=22)]
        public ZenreTix.Services86.Priority Priority {
            get; set;
        }

        [DataMember(Order=23)]
        public ZenreTix.Services86.AppointmentPrivate Private {
            get; set;
        }

        [DataMember(Order=24)]
        public ZenreTix.Services86.Project Project {
            get; set;
        }

        [DataMember(Order=25)]
        public ZenreTix.Services86.AppointmentType Type {
            get; set;
        }

        [DataMember(Order=26)]
        public System.DateTime UpdatedDate {
            get; set;
        }

        [DataMember(Order=27)]
        public ZenreTix.Services86.ActivityStatus Completed {
            get; set;
        }

        [DataMember(Order=28)]
        public int ActiveLinks {
            get; set;
        }

        [DataMember(Order=29)]
        public ZenreTix.Services86.Link[] Links {
            get; set;
        }

        [DataMember(Order=30)]
        public System.TimeSpan AlarmLeadTime {
            get; set;
        }

        [DataMember(Order=31)]
        public bool HasAlarm {
            get; set;
        }

        [DataMember(Order=32)]
        public short ColorIndex {
            get; set;
        }

        [DataMember(Order=33)]
        public bool IsFree {
            get; set;
        }

        [DataMember(Order=34)]
        public bool IsAlldayEvent {
            get; set;
        }

        [DataMember(Order=35)]
        public System.TimeSpan LagTime {
            get; set;
        }

        [DataMember(Order=36)]
        public System.TimeSpan LeadTime {
            get; set;
        }

        [DataMember(Order=37)]
        public string Location {
            get; set;
        }

        [DataMember(Order=38)]
        public short RejectCounter {
            get; set;
        }

        [DataMember(Order=39)]
        public string RejectReason {
            get; set;
        }

        [DataMember(Order=40)]
        public ZenreTix.Services86.RecurrenceInfo Recurrence {
            get; set;
        }

        [DataMember(Order=41)]
        public ZenreTix.Services86.ParticipantInfo[] Participants {
            get; set;
        }

        [DataMember(Order=42)]
        public ZenreTix.Services86.AssignmentStatus AssignmentStatus {
            get; set;
        }

        [DataMember(Order=43)]
        public ZenreTix.Services86.InvitationStatus InvitationStatus {
            get; set;
        }

        [DataMember(Order=44)]
        public ZenreTix.Services86.BookingType BookingType {
            get; set;
        }

        [DataMember(Order=45)]
        public System.DateTime ActiveDate {
            get; set;
        }

        [DataMember(Order=46)]
        public bool HasConflict {
            get; set;
        }

        [DataMember(Order=47)]
        public ZenreTix.Services86.Associate AssignedBy {
            get; set;
        }

        [DataMember(Order=48)]
        public ZenreTix.Services86.Associate MotherAssociate {
            get; set;
        }

        [DataMember(Order=49)]
        public ZenreTix.Services86.TaskListItem Task {
            get; set;
        }

        [DataMember(Order=50)]
        public int PreferredTZLocation {
            get; set;
        }

        [DataMember(Order=51)]
        public ZenreTix.Services86.Sale Sale {
            get; set;
        }

        [DataMember(Order=52)]
        public int SuggestedAppointmentId {
            get; set;
        }

        [DataMember(Order=53)]
        public bool IsMileStone {
            get; set;
        }

        [DataMember(Order=54)]
        public ZenreTix.Services86.StringDictionary UserDefinedFields {
            get; set;
        }

        [DataMember(Order=55)]
        public ZenreTix.Services86.StringDictionary ExtraFields {
            get; set;
        }

        [DataMember(Order=56)]
        public System.DateTime PublishEventDate {
            get; set;
        }

        [DataMember(Order=57)]
        public System.DateTime PublishTo {
            get; set;
        }

        [DataMember(Order=58)]
        public System.DateTime PublishFrom {
            get; set;
        }

        [DataMember(Order=59)]
        public bool IsPublished {
            get; set;
        }

        [DataMember(Order=60)]
        public ZenreTix.Services86.VisibleFor[] VisibleFor {
            get; set;
        }
    }
}
