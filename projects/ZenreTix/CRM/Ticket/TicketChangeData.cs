namespace ZenreTix.CRM.Ticket
{
	public class TicketChangeData
	{
		public int OwnerEjUserId { get; set; }
		public int CategoryId { get; set; }
		/// <summary>
		/// Other properties describe this ticket.
		/// </summary>
		public int TicketId { get; set; } //Intended as the primary identifier for the other properties!
		public int TicketTypeId { get; set; }
		public ZenreTix.Data.TicketOrigin Origin { get; set; }
		public ZenreTix.Data.TicketBaseStatus Status { get; set; }
		public int TimeToClose { get; set; }
		public int NumReplies { get; set; }
	}
}
