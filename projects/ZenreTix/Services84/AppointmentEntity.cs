using System;

namespace ZenreTix.Services84 { 
	#if !__NOATTRIBUTES__
	[Serializable()]
	[System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
	#endif
	public class AppointmentEntity : Carrier, IUdefFieldCarrier, IExtraFieldCarrier, IPublishedCarrier, IVisibleForCarrier {
		public AppointmentEntity() {
		}
		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=10)]
		#endif
		public Associate Associate {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=11)]
		#endif
		public Contact Contact {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=12)]
		#endif
		public Associate CreatedBy {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=13)]
		#endif
		public Associate UpdatedBy {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=14)]
		#endif
		public System.DateTime CreatedDate {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=15)]
		#endif
		public int AppointmentId {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=16)]
		#endif
		public string Description {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=17)]
		#endif
		public System.DateTime StartDate {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=18)]
		#endif
		public System.DateTime EndDate {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=19)]
		#endif
		public Person InvitedPerson {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=20)]
		#endif
		public Person Person {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=21)]
		#endif
		public int MotherId {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=22)]
		#endif
		public Priority Priority {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=23)]
		#endif
		public AppointmentPrivate Private {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=24)]
		#endif
		public Project Project {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=25)]
		#endif
		public AppointmentType Type {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=26)]
		#endif
		public System.DateTime UpdatedDate {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=27)]
		#endif
		public ActivityStatus Completed {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=28)]
		#endif
		public int ActiveLinks {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=29)]
		#endif
		public Link[] Links {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=30)]
		#endif
		public System.TimeSpan AlarmLeadTime {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=31)]
		#endif
		public bool HasAlarm {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=32)]
		#endif
		public short ColorIndex {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=33)]
		#endif
		public bool IsFree {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=34)]
		#endif
		public bool IsAlldayEvent {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=35)]
		#endif
		public System.TimeSpan LagTime {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=36)]
		#endif
		public System.TimeSpan LeadTime {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=37)]
		#endif
		public string Location {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=38)]
		#endif
		public short RejectCounter {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=39)]
		#endif
		public string RejectReason {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=40)]
		#endif
		public RecurrenceInfo Recurrence {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=41)]
		#endif
		public ParticipantInfo[] Participants {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=42)]
		#endif
		public AssignmentStatus AssignmentStatus {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=43)]
		#endif
		public InvitationStatus InvitationStatus {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=44)]
		#endif
		public BookingType BookingType {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=45)]
		#endif
		public System.DateTime ActiveDate {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=46)]
		#endif
		public bool HasConflict {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=47)]
		#endif
		public Associate AssignedBy {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=48)]
		#endif
		public Associate MotherAssociate {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=49)]
		#endif
		public TaskListItem Task {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=50)]
		#endif
		public int PreferredTZLocation {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=51)]
		#endif
		public Sale Sale {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=52)]
		#endif
		public int SuggestedAppointmentId {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=53)]
		#endif
		public bool IsMileStone {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=54)]
		#endif
		public StringDictionary UserDefinedFields {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=55)]
		#endif
		public StringDictionary ExtraFields {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=56)]
		#endif
		public System.DateTime PublishEventDate {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=57)]
		#endif
		public System.DateTime PublishTo {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=58)]
		#endif
		public System.DateTime PublishFrom {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=59)]
		#endif
		public bool IsPublished {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=60)]
		#endif
		public VisibleFor[] VisibleFor {
			get;
			set;
		}
	}
}
