using ZenreTix.Services86.Converters;

namespace ZenreTix.Services86
{
	/// <summary>
	///   Client-side implementation of the 'TicketAgent' service.
	///   <para>This service provides entry points to handle tickets. It also handles related entities and tables</para>
	/// </summary>
	public class TicketAgent : AgentBase<ZenreTix.CRM.Services.ITicketAgent>, ITicketAgent
	{
		/// <summary>  Create default combined ticket entity, populated with values from the TicketEntity.DefaultXXX properties.</summary>
		/// <returns> The fully populated default combined ticket entity.</returns>
		public TicketEntity CreateDefaultTicketEntity()
		{
			return TicketEntityConverter.ToServices86(InnerAgent.CreateDefaultTicketEntity());
		}

		/// <summary>  Save a  ticket entity.</summary>
		/// <returns> The saved ticket entity.</returns>
		/// <param name="ticketEntity"> The combined ticket entity to save.  Can be transient or persistent.</param>
		public TicketEntity SaveTicketEntity(TicketEntity ticketEntity)
		{
			// The ticket is converted both ways; the saved copy returned is the one to keep.
			return TicketEntityConverter.ToServices86(InnerAgent.SaveTicketEntity(TicketEntityConverter.FromServices86(ticketEntity)));
		}

		/// <summary>  Create default ticket message, populated with values from the TicketMessageEntity.DefaultXXX properties.</summary>
		/// <returns> The fully populated default combined ticket message entity.</returns>
		public TicketMessageEntity CreateDefaultTicketMessageEntity()
		{
			return TicketMessageEntityConverter.ToServices86(InnerAgent.CreateDefaultTicketMessageEntity());
		}

		/// <summary>  Save a  ticket message.</summary>
		/// <returns> The saved ticket message.</returns>
		/// <param name="ticketMessageEntity"> The  ticket message entity to save.  Can be transient or persistent.</param>
		public TicketMessageEntity SaveTicketMessageEntity(TicketMessageEntity ticketMessageEntity)
		{
			// Round trip through the message converter; the returned message is the stored
			// version.
			return TicketMessageEntityConverter.ToServices86(InnerAgent.SaveTicketMessageEntity(TicketMessageEntityConverter.FromServices86(ticketMessageEntity)));
		}

		/// <summary>Gets a ticket entity.</summary>
		/// <returns>The ticket entity.</returns>
		/// <param name="ticketEntityId">The ticket entity. id.</param>
		public TicketEntity GetTicketEntity(int ticketEntityId)
		{
			return TicketEntityConverter.ToServices86(InnerAgent.GetTicketEntity(ticketEntityId));
		}

		/// <summary>Deletes the ticket entity</summary>
		/// <param name="ticketEntityId">The ticket entity id.</param>
		public void DeleteTicketEntity(int ticketEntityId)
		{
			InnerAgent.DeleteTicketEntity(ticketEntityId);
		}

		/// <summary>Gets the ticket message entity.</summary>
		/// <returns>The ticket message entity.</returns>
		/// <param name="ticketMessageEntityId">The ticket message entity. id.</param>
		public TicketMessageEntity GetTicketMessageEntity(int ticketMessageEntityId)
		{
			return TicketMessageEntityConverter.ToServices86(InnerAgent.GetTicketMessageEntity(ticketMessageEntityId));
		}

		/// <summary>Deletes a ticket message entity.</summary>
		/// <param name="ticketMessageEntityId">The ticket message entity id.</param>
		public void DeleteTicketMessageEntity(int ticketMessageEntityId)
		{
			InnerAgent.DeleteTicketMessageEntity(ticketMessageEntityId);
		}

		/// <summary>
		///   <para>Sanitize the content of the email.</para>
		/// </summary>
		/// <returns>
		///   <para>Content of the email.</para>
		/// </returns>
		/// <param name="content">
		///   <para>HTML string to be loaded from file.</para>
		/// </param>
		public string SanitizeMailContent(string content)
		{
			// The content is passed and returned as a plain string; any sanitising happens in the
			// inner agent.
			return InnerAgent.SanitizeMailContent(content);
		}

		/// <summary>Get the info a ticket.</summary>
		/// <returns>The ticket.</returns>
		/// <param name="ticketId">The ticket id.</param>
		public Ticket GetTicket(int ticketId)
		{
			// Ticket and TicketEntity use different converters, so this returns the ticket info
			// rather than the full entity.
			return TicketConverter.ToServices86(InnerAgent.GetTicket(ticketId));
		}

		/// <summary>Get the info a ticket message.</summary>
		/// <returns>The ticket message.</returns>
		/// <param name="ticketMessageId">The ticket message id.</param>
		public TicketMessage GetTicketMessage(int ticketMessageId)
		{
			// Uses the message converter, not the message entity converter.
			return TicketMessageConverter.ToServices86(InnerAgent.GetTicketMessage(ticketMessageId));
		}

	}
}
