/*
 * Kinds of event a notification reports, covering tickets, appointments and quote approvals.
 * Unknown is 0.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Data
{
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
	public enum NotificationEventType
	{
		[EnumMember]
		Unknown = 0,
		[EnumMember]
		NewTicket = 1,
		[EnumMember]
		AppointmentInvitation = 2,
		[EnumMember]
		AppointmentMoved = 3,
		[EnumMember]
		AppointmentCancelled = 4,
		[EnumMember]
		NewTicketMessage = 5,
		[EnumMember]
		TicketActivated = 6,
		[EnumMember]
		TicketEscalated = 7,
		[EnumMember]
		QuoteApprovalRequest = 8,
		[EnumMember]
		QuoteApprovalApproved = 9,
		[EnumMember]
		QuoteApprovalDenied = 10,
		/// <summary>
		/// AppointmentDeclined is 11, after the quote approvals, apart from the other appointment
		/// events at 2 to 4.
		/// </summary>
		[EnumMember]
		AppointmentDeclined = 11,
	}
}
