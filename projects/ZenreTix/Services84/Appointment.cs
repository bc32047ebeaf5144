using System;

namespace ZenreTix.Services84 { 
	#if !__NOATTRIBUTES__
	[Serializable()]
	[System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
	#endif
	public class Appointment : Carrier {
		public Appointment() {
		}
		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=10)]
		#endif
		public int AppointmentId {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=11)]
		#endif
		public System.DateTime StartDate {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=12)]
		#endif
		public System.DateTime EndDate {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=13)]
		#endif
		public AppointmentType Type {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=14)]
		#endif
		public string Task {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=15)]
		#endif
		public string AssociateFullName {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=16)]
		#endif
		public string ContactName {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=17)]
		#endif
		public string Description {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=18)]
		#endif
		public string PersonFullName {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=19)]
		#endif
		public int PersonId {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=20)]
		#endif
		public int ContactId {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=21)]
		#endif
		public int ProjectId {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=22)]
		#endif
		public string ProjectName {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=23)]
		#endif
		public bool IsPublished {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=24)]
		#endif
		public int AssociateId {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=25)]
		#endif
		public short ColorIndex {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=26)]
		#endif
		public bool IsFree {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=27)]
		#endif
		public bool HasAlarm {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=28)]
		#endif
		public bool IsAlldayEvent {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=29)]
		#endif
		public AppointmentPrivate Private {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=30)]
		#endif
		public int PriorityId {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=31)]
		#endif
		public string PriorityName {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=32)]
		#endif
		public TaskType TaskType {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=33)]
		#endif
		public bool IsBookingMain {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=34)]
		#endif
		public bool IsRecurrence {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=35)]
		#endif
		public bool IsBooking {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=36)]
		#endif
		public System.DateTime ActiveDate {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=37)]
		#endif
		public AssignmentStatus AssignmentStatus {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=38)]
		#endif
		public InvitationStatus InvitationStatus {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=39)]
		#endif
		public BookingType BookingType {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=40)]
		#endif
		public ActivityStatus Completed {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=41)]
		#endif
		public RecurrencePattern RecurringPattern {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=42)]
		#endif
		public System.DateTime RecurringStartDate {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=43)]
		#endif
		public System.DateTime RecurringEndDate {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=44)]
		#endif
		public int MotherId {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=45)]
		#endif
		public int AssignedBy {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=46)]
		#endif
		public string AssignedByFullName {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=47)]
		#endif
		public string RejectReason {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=48)]
		#endif
		public string Location {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=49)]
		#endif
		public System.TimeSpan AlarmLeadTime {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=50)]
		#endif
		public int SaleId {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=51)]
		#endif
		public string SaleName {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=52)]
		#endif
		public string AssociateName {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=53)]
		#endif
		public System.DateTime CreatedDate {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=54)]
		#endif
		public string CreatedBy {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=55)]
		#endif
		public string CreatedByFullName {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=56)]
		#endif
		public int CreatedByAssociateId {
			get;
			set;
		}
	}
}
