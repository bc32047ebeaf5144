/*
 * Defines the data contract for one appointment as the service exchanges it, with no behaviour of
 * its own: each member is an auto-property that the data contract serializer reads or fills.
 * Members inherited from Carrier sit at orders 0 and 1 and are written first, and the members here
 * follow at orders 10 through 64 with no gaps, so the wire sequence follows the Order values
 * rather than source position. Related records such as associates, contacts, persons, projects and
 * sales travel as whole nested objects, while a few links are bare integer ids. Value-type members
 * cannot be null, so an unset date arrives as DateTime.MinValue and an unset id as 0.
 */
namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Entity enitity is connected to a project
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AppointmentEntity", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class AppointmentEntity : Carrier, IUdefFieldCarrier, IExtraFieldCarrier, IPublishedCarrier, IVisibleForCarrier {
        
        /// <summary>
        /// Associate, CreatedBy, UpdatedBy, AssignedBy and MotherAssociate all share the Associate
        /// type; as reference members each stays null when the sender omits it.
        /// </summary>
        [DataMember(Order=10)]
        public Associate Associate {
            get; set;
        }
        
        [DataMember(Order=11)]
        public Contact Contact {
            get; set;
        }
        
        [DataMember(Order=12)]
        public Associate CreatedBy {
            get; set;
        }
        
        [DataMember(Order=13)]
        public Associate UpdatedBy {
            get; set;
        }
        
        /// <summary>
        /// System.DateTime carries no UTC offset, so this contract alone does not fix the zone of
        /// CreatedDate, UpdatedDate, StartDate or EndDate.
        /// </summary>
        [DataMember(Order=14)]
        public System.DateTime CreatedDate {
            get; set;
        }
        
        /// <summary>
        /// 0 is also the value an unset instance holds, so through this type alone a receiver
        /// cannot tell an unset key from a literal 0.
        /// </summary>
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
        
        /// <summary>
        /// No check ties EndDate to StartDate here; any order between them is left to whatever code
        /// fills the object.
        /// </summary>
        [DataMember(Order=18)]
        public System.DateTime EndDate {
            get; set;
        }
        
        /// <summary>
        /// InvitedPerson and Person are two separate members of the same Person type and may hold
        /// different records or both be null.
        /// </summary>
        [DataMember(Order=19)]
        public Person InvitedPerson {
            get; set;
        }
        
        [DataMember(Order=20)]
        public Person Person {
            get; set;
        }
        
        /// <summary>
        /// Carried as a bare int, while MotherAssociate at order 48 is a full Associate object.
        /// </summary>
        [DataMember(Order=21)]
        public int MotherId {
            get; set;
        }
        
        [DataMember(Order=22)]
        public Priority Priority {
            get; set;
        }
        
        [DataMember(Order=23)]
        public AppointmentPrivate Private {
            get; set;
        }
        
        [DataMember(Order=24)]
        public Project Project {
            get; set;
        }
        
        [DataMember(Order=25)]
        public AppointmentType Type {
            get; set;
        }
        
        [DataMember(Order=26)]
        public System.DateTime UpdatedDate {
            get; set;
        }
        
        /// <summary>
        /// Despite its name, Completed is typed ActivityStatus, not bool, so it takes whatever
        /// values that type defines.
        /// </summary>
        [DataMember(Order=27)]
        public ActivityStatus Completed {
            get; set;
        }
        
        /// <summary>
        /// Nothing here keeps ActiveLinks equal to the length of Links; the two are set
        /// independently.
        /// </summary>
        [DataMember(Order=28)]
        public int ActiveLinks {
            get; set;
        }
        
        [DataMember(Order=29)]
        public Link[] Links {
            get; set;
        }
        
        /// <summary>
        /// DataContractSerializer writes TimeSpan as an xs:duration value; HasAlarm is a separate
        /// flag, and nothing here ties it to AlarmLeadTime.
        /// </summary>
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
        
        /// <summary>
        /// RejectCounter and RejectReason are set independently; neither is derived from the other.
        /// </summary>
        [DataMember(Order=38)]
        public short RejectCounter {
            get; set;
        }
        
        [DataMember(Order=39)]
        public string RejectReason {
            get; set;
        }
        
        [DataMember(Order=40)]
        public RecurrenceInfo Recurrence {
            get; set;
        }
        
        /// <summary>
        /// Participants may be null or empty; the serializer treats both as valid.
        /// </summary>
        [DataMember(Order=41)]
        public ParticipantInfo[] Participants {
            get; set;
        }
        
        [DataMember(Order=42)]
        public AssignmentStatus AssignmentStatus {
            get; set;
        }
        
        [DataMember(Order=43)]
        public InvitationStatus InvitationStatus {
            get; set;
        }
        
        [DataMember(Order=44)]
        public BookingType BookingType {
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
        public Associate AssignedBy {
            get; set;
        }
        
        [DataMember(Order=48)]
        public Associate MotherAssociate {
            get; set;
        }
        
        [DataMember(Order=49)]
        public TaskListItem Task {
            get; set;
        }
        
        [DataMember(Order=50)]
        public int PreferredTZLocation {
            get; set;
        }
        
        [DataMember(Order=51)]
        public Sale Sale {
            get; set;
        }
        
        /// <summary>
        /// A plain int like AppointmentId, so 0 also stands for an unset value.
        /// </summary>
        [DataMember(Order=52)]
        public int SuggestedAppointmentId {
            get; set;
        }
        
        [DataMember(Order=53)]
        public bool IsMileStone {
            get; set;
        }
        
        [DataMember(Order=54)]
        public AppointmentCautionWarning CautionWarning {
            get; set;
        }
        
        [DataMember(Order=55)]
        public string JoinVideomeetUrl {
            get; set;
        }
        
        [DataMember(Order=56)]
        public string CentralserviceVideomeetId {
            get; set;
        }
        
        /// <summary>
        /// UserDefinedFields, ExtraFields and CustomFields are three separate dictionaries; writing
        /// to one does not touch the others.
        /// </summary>
        [DataMember(Order=57)]
        public StringDictionary UserDefinedFields {
            get; set;
        }
        
        [DataMember(Order=58)]
        public StringDictionary ExtraFields {
            get; set;
        }
        
        [DataMember(Order=59)]
        public StringDictionary CustomFields {
            get; set;
        }
        
        /// <summary>
        /// The publish members are independent: IsPublished is not computed from PublishFrom or
        /// PublishTo, and no check keeps PublishFrom before PublishTo.
        /// </summary>
        [DataMember(Order=60)]
        public System.DateTime PublishEventDate {
            get; set;
        }
        
        [DataMember(Order=61)]
        public System.DateTime PublishTo {
            get; set;
        }
        
        [DataMember(Order=62)]
        public System.DateTime PublishFrom {
            get; set;
        }
        
        [DataMember(Order=63)]
        public bool IsPublished {
            get; set;
        }
        
        /// <summary>
        /// The property shares its name with its element type, which C# allows; inside this class
        /// the bare name VisibleFor refers to the property.
        /// </summary>
        [DataMember(Order=64)]
        public VisibleFor[] VisibleFor {
            get; set;
        }
    }
}
