/*
 * Serializable alarm record tied to one appointment. It carries start, end and alarm times, and
 * the linked person, contact, project and sale, each as an id plus display names. It also holds
 * the appointment type and the assignment, invitation and booking enums, all written in ascending
 * DataMember Order from 10 to 31.
 */
using System.Runtime.Serialization;
using System;

namespace ZenreTix.Services87
{
	[Serializable]
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
	public class AlarmData : Carrier
	{
		// Members

		[DataMember(Order = 10)]
		public int AppointmentId {get;set;}

		[DataMember(Order = 11)]
		public System.DateTime StartTime {get;set;}

		[DataMember(Order = 12)]
		public System.DateTime EndDate {get;set;}
	
		/// <summary>
		/// AlarmTime is its own field, separate from StartTime, so a receiver reads it directly and
		/// does not derive it from the start.
		/// </summary>
		[DataMember(Order = 13)]
		public System.DateTime AlarmTime {get;set;}

		/// <summary>
		/// The id fields are ints and default to 0, which is what a receiver sees when no person,
		/// project, sale or contact is set.
		/// </summary>
		[DataMember(Order = 14)]
		public int PersonId {get;set;}

		[DataMember(Order = 15)]
		public string PersonFullName {get;set;}

		[DataMember(Order = 16)]
		public string ContactName {get;set;}

		[DataMember(Order = 17)]
		public int ProjectId {get;set;}

		[DataMember(Order = 18)]
		public string ProjectName {get;set;}

		[DataMember(Order = 19)]	  
		public string AppointmentText {get;set;}

		[DataMember(Order = 20)]
		public int SaleId {get;set;}

		[DataMember(Order = 21)]
		public string SaleName {get;set;}

		[DataMember(Order = 22)]
		public string Location {get;set;}
	
		[DataMember(Order = 23)]
		public AppointmentType AppointmentType {get;set;}

		/// <summary>
		/// ContactId sits at Order 24, well after ContactName at 16. The wire sequence follows
		/// Order, not the grouping of related members.
		/// </summary>
		[DataMember(Order = 24)]
		public int ContactId {get;set;}

		[DataMember(Order = 25)]
		public AssignmentStatus AssignmentStatus {get;set;}

		[DataMember(Order = 26)]
		public InvitationStatus InvitationStatus {get;set;}

		[DataMember(Order = 27)]
		public BookingType BookingType {get;set;}

		[DataMember(Order = 28)]
		public string FormalName {get;set;}

		[DataMember(Order = 29)]
		public string TaskName {get;set;}

		[DataMember(Order = 30)]
		public string ContactDepartment {get;set;}

		[DataMember(Order = 31)]
		public string ContactFullName {get;set;}
	}
}
