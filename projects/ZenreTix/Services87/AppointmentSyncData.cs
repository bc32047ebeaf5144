/*
 * Flattened appointment record for synchronization. It holds start, end and alarm times, and
 * separate flags for alarm, all-day, assignment, busy, completed, invitation and tentative states.
 * It also carries the linked contact, person, project and sale, each with an id and names, plus a
 * participant list, written in DataMember Order from 10 to 35.
 */
using System.Runtime.Serialization;
using System;

namespace ZenreTix.Services87
{
	[Serializable]
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
	public class AppointmentSyncData : Carrier
	{
		// Members

		[DataMember(Order = 10)]
		public System.DateTime AlarmTime {get;set;}

		[DataMember(Order = 11)]
		public int AppointmentId {get;set;}

		[DataMember(Order = 12)]
		public string AppointmentText {get;set;}

		[DataMember(Order = 13)]
		public string ContactDepartment {get;set;}

		[DataMember(Order = 14)]
		public string ContactFullName {get;set;}

		[DataMember(Order = 15)]
		public string ContactName {get;set;}

		[DataMember(Order = 16)]
		public int ContactId {get;set;}

		[DataMember(Order = 17)]
		public System.DateTime EndDate {get;set;}

		/// <summary>
		/// HasAlarm is separate from AlarmTime at Order 10, and AlarmTime still carries a value,
		/// DateTime.MinValue by default, when HasAlarm is false.
		/// </summary>
		[DataMember(Order = 18)]
		public bool HasAlarm {get;set;}

		/// <summary>
		/// The state flags are independent bools, so several can be true at once; this class
		/// enforces no exclusivity among them.
		/// </summary>
		[DataMember(Order = 19)]
		public bool IsAllDay {get;set;}

		[DataMember(Order = 20)]
		public bool IsAssignment {get;set;}

		[DataMember(Order = 21)]
		public bool IsBusy {get;set;}

		[DataMember(Order = 22)]
		public bool IsCompleted {get;set;}

		[DataMember(Order = 23)]
		public bool IsInvitation {get;set;}

		[DataMember(Order = 24)]
		public bool IsTentative {get;set;}

		[DataMember(Order = 25)]
		public string Location {get;set;}

		/// <summary>
		/// The array is null unless assigned, so a receiver has to handle both null and empty.
		/// </summary>
		[DataMember(Order = 26)]
		public ParticipantSyncData[] Participants {get;set;}

		[DataMember(Order = 27)]
		public string PersonFormalName {get;set;}

		[DataMember(Order = 28)]
		public string PersonFullName {get;set;}

		[DataMember(Order = 29)]
		public int PersonId {get;set;}

		[DataMember(Order = 30)]
		public int ProjectId {get;set;}

		[DataMember(Order = 31)]
		public string ProjectName {get;set;}
		
		[DataMember(Order = 32)]
		public int SaleId {get;set;}

		[DataMember(Order = 33)]
		public string SaleName {get;set;}

		/// <summary>
		/// StartDate comes at Order 34, after EndDate at 17, so the wire sequence does not follow
		/// the chronological order of the two fields.
		/// </summary>
		[DataMember(Order = 34)]
		public System.DateTime StartDate {get;set;}

		[DataMember(Order = 35)]
		public string TaskName {get;set;}
	}
}
