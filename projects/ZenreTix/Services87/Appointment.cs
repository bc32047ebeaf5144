/*
 * Serializable appointment carrier. It holds the time span, type and task, the linked associate,
 * contact, person, project and sale, and visibility, alarm, all-day and booking flags. It also
 * carries the assignment, invitation, booking and completion status, recurrence data, and creator
 * and assigner details. The members use one unbroken DataMember Order run from 10 to 57, and
 * serialization follows that order.
 */
using System.Runtime.Serialization;
using System;

namespace ZenreTix.Services87
{
	[Serializable]
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
	public class Appointment : Carrier
	{
		// Members

		[DataMember(Order = 10)]
		public int AppointmentId {get;set;}	

		[DataMember(Order = 11)]
		public System.DateTime StartDate {get;set;}

		[DataMember(Order = 12)]
		public System.DateTime EndDate {get;set;}

		[DataMember(Order = 13)]		
		public AppointmentType Type {get;set;}

		[DataMember(Order = 14)]
		public string Task {get;set;}

		[DataMember(Order = 15)]
		public string AssociateFullName {get;set;}

		[DataMember(Order = 16)]
		public string ContactName {get;set;}		

		[DataMember(Order = 17)]
		public string Description {get;set;}

		[DataMember(Order = 18)]
		public string PersonFullName {get;set;}
	

        [DataMember(Order = 19)]
		public int PersonId {get;set;}

		[DataMember(Order = 20)]
		public int ContactId {get;set;}

		[DataMember(Order = 21)]
		public int ProjectId {get;set;}

		[DataMember(Order = 22)]
		public string ProjectName {get;set;}

		[DataMember(Order = 23)]
		public bool IsPublished {get;set;}

		[DataMember(Order = 24)]
		public int AssociateId {get;set;}

		/// <summary>
		/// A short holds only -32768 to 32767, so any colour index outside that range cannot be
		/// carried.
		/// </summary>
		[DataMember(Order = 25)]
		public short ColorIndex {get;set;}

		[DataMember(Order = 26)]
		public bool IsFree {get;set;}

		/// <summary>
		/// HasAlarm and AlarmLeadTime (Order 49) are set separately, and this class ties no rule
		/// between them.
		/// </summary>
		[DataMember(Order = 27)]
		public bool HasAlarm {get;set;}

		[DataMember(Order = 28)]
		public bool IsAlldayEvent {get;set;}

		/// <summary>
		/// AppointmentPrivate is an enum-typed or class-typed value, not a bool, so visibility can
		/// have more than two states.
		/// </summary>
		[DataMember(Order = 29)]
		public AppointmentPrivate Private {get;set;}

		/// <summary>
		/// PriorityId and PriorityName travel as a separate id and text pair, and nothing here
		/// keeps them matched.
		/// </summary>
		[DataMember(Order = 30)]
		public int PriorityId {get;set;}

		[DataMember(Order = 31)]
		public string PriorityName {get;set;}

		[DataMember(Order = 32)]
		public TaskType TaskType {get;set;}

		[DataMember(Order = 33)]
		public bool IsBookingMain {get;set;}

		[DataMember(Order = 34)]
		public bool IsRecurrence {get;set;}
	
		[DataMember(Order = 35)]
		public bool IsBooking { get; set; }

        [DataMember(Order = 36)]
		public DateTime ActiveDate { get; set; }

        [DataMember(Order = 37)]
		public AssignmentStatus AssignmentStatus { get; set; }

        [DataMember(Order = 38)]
		public InvitationStatus InvitationStatus { get; set; }

        [DataMember(Order = 39)]
		public BookingType BookingType { get; set; }

        /// <summary>
        /// Completed is an ActivityStatus value, not a bool.
        /// </summary>
        [DataMember(Order = 40)]
		public ActivityStatus Completed { get; set; }

		/// <summary>
		/// RecurringPattern is carried together with RecurringStartDate and RecurringEndDate
		/// (Orders 42 and 43). Those dates default to DateTime.MinValue when unset.
		/// </summary>
		[DataMember(Order = 41)]
		public RecurrencePattern RecurringPattern {get; set;}

        [DataMember(Order = 42)]
		public DateTime RecurringStartDate { get; set; }

        [DataMember(Order = 43)]
		public DateTime RecurringEndDate { get; set; }

		/// <summary>
		/// MotherId defaults to 0 when no value is assigned.
		/// </summary>
		[DataMember(Order = 44)]
		public int MotherId { get; set; }

		/// <summary>
		/// AssignedBy holds a numeric id, while AssignedByFullName at Order 46 carries the display
		/// text.
		/// </summary>
		[DataMember(Order = 45)]
		public int AssignedBy { get; set; }

		[DataMember(Order = 46)]
		public string AssignedByFullName { get; set; }

		[DataMember(Order = 47)]
		public string RejectReason { get; set; }

		[DataMember(Order = 48)]
		public string Location { get; set; }

		/// <summary>
		/// TimeSpan defaults to zero, so an unset lead time looks the same as a zero lead time.
		/// </summary>
		[DataMember(Order = 49)]
		public TimeSpan AlarmLeadTime { get; set; }

		[DataMember(Order = 50)]
		public int SaleId { get; set; }

		[DataMember(Order = 51)]
		public string SaleName { get; set; }

		[DataMember(Order = 52)]
		public string AssociateName { get; set; }

		[DataMember(Order = 53)]
		public DateTime CreatedDate { get; set; }

		/// <summary>
		/// CreatedBy is a string, while CreatedByAssociateId at Order 56 carries the numeric id.
		/// </summary>
		[DataMember(Order = 54)]
		public string CreatedBy { get; set; }

		[DataMember(Order = 55)]
		public string CreatedByFullName { get; set; }

		[DataMember(Order = 56)]
		public int CreatedByAssociateId { get; set; }

		/// <summary>
		/// This is the last member, at Order 57. A new member given a higher Order leaves the
		/// existing element sequence unchanged.
		/// </summary>
		[DataMember(Order = 57)]
		public AppointmentCautionWarning CautionWarning {get;set;}
		}

}
