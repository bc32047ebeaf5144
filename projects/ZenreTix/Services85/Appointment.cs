namespace ZenreTix.Services85
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Appointment", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class Appointment : Carrier
    {
        [DataMember(Order=10)]
        public int AppointmentId {
            get; set;
        }

        [DataMember(Order=11)]
        public System.DateTime StartDate {
            get; set;
        }

        [DataMember(Order=12)]
        public System.DateTime EndDate {
            get; set;
        }

        [DataMember(Order=13)]
        public ZenreTix.Services85.AppointmentType Type {
            get; set;
        }

        [DataMember(Order=14)]
        public string Task {
            get; set;
        }

        [DataMember(Order=15)]
        public string AssociateFullName {
            get; set;
        }

        [DataMember(Order=16)]
        public string ContactName {
            get; set;
        }

        [DataMember(Order=17)]
        public string Description {
            get; set;
        }

        [DataMember(Order=18)]
        public string PersonFullName {
            get; set;
        }

        [DataMember(Order=19)]
        public int PersonId {
            get; set;
        }

        [DataMember(Order=20)]
        public int ContactId {
            get; set;
        }

        [DataMember(Order=21)]
        public int ProjectId {
            get; set;
        }

        [DataMember(Order=22)]
        public string ProjectName {
            get; set;
        }

        [DataMember(Order=23)]
        public bool IsPublished {
            get; set;
        }

        [DataMember(Order=24)]
        public int AssociateId {
            get; set;
        }

        [DataMember(Order=25)]
        public short ColorIndex {
            get; set;
        }

        [DataMember(Order=26)]
        public bool IsFree {
            get; set;
        }

        [DataMember(Order=27)]
        public bool HasAlarm {
            get; set;
        }

        [DataMember(Order=28)]
        public bool IsAlldayEvent {
            get; set;
        }

        [DataMember(Order=29)]
        public ZenreTix.Services85.AppointmentPrivate Private {
            get; set;
        }

        [DataMember(Order=30)]
        public int PriorityId {
            get; set;
        }

        [DataMember(Order=31)]
        public string PriorityName {
            get; set;
        }

        [DataMember(Order=32)]
        public ZenreTix.Services85.TaskType TaskType {
            get; set;
        }

        [DataMember(Order=33)]
        public bool IsBookingMain {
            get; set;
        }

        [DataMember(Order=34)]
        public bool IsRecurrence {
            get; set;
        }

        [DataMember(Order=35)]
        public bool IsBooking {
            get; set;
        }

        [DataMember(Order=36)]
        public System.DateTime ActiveDate {
            get; set;
        }

        [DataMember(Order=37)]
        public ZenreTix.Services85.AssignmentStatus AssignmentStatus {
            get; set;
        }

        [DataMember(Order=38)]
        public ZenreTix.Services85.InvitationStatus InvitationStatus {
            get; set;
        }

        [DataMember(Order=39)]
        public ZenreTix.Services85.BookingType BookingType {
            get; set;
        }

        [DataMember(Order=40)]
        public ZenreTix.Services85.ActivityStatus Completed {
            get; set;
        }

        [DataMember(Order=41)]
        public ZenreTix.Services85.RecurrencePattern RecurringPattern {
            get; set;
        }

        [DataMember(Order=42)]
        public System.DateTime RecurringStartDate {
            get; set;
        }

        [DataMember(Order=43)]
        public System.DateTime RecurringEndDate {
            get; set;
        }

        [DataMember(Order=44)]
        public int MotherId {
            get; set;
        }

        [DataMember(Order=45)]
        public int AssignedBy {
            get; set;
        }

        [DataMember(Order=46)]
        public string AssignedByFullName {
            get; set;
        }

        [DataMember(Order=47)]
        public string RejectReason {
            get; set;
        }

        [DataMember(Order=48)]
        public string Location {
            get; set;
        }

        [DataMember(Order=49)]
        public System.TimeSpan AlarmLeadTime {
            get; set;
        }

        [DataMember(Order=50)]
        public int SaleId {
            get; set;
        }

        [DataMember(Order=51)]
        public string SaleName {
            get; set;
        }

        [DataMember(Order=52)]
        public string AssociateName {
            get; set;
        }

        [DataMember(Order=53)]
        public System.DateTime CreatedDate {
            get; set;
        }

        [DataMember(Order=54)]
        public string CreatedBy {
            get; set;
        }

        [DataMember(Order=55)]
        public string CreatedByFullName {
            get; set;
        }

        [DataMember(Order=56)]
        public int CreatedByAssociateId {
            get; set;
        }
    }
}
