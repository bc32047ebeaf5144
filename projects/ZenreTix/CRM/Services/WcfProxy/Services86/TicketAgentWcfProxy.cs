/*
 * Implements the ticket agent interface on the client side by forwarding each call to the WCF
 * ticket service. Each method passes two delegates to the inherited Execute: one fills the typed
 * request from the arguments, and the other invokes the matching service operation with it.
 * Outgoing entities are converted with ToServices86 before they are placed on the request, and
 * entity results coming back are converted with FromServices86. The sanitized mail content is
 * returned as a plain string. The delete methods run the call and ignore the returned message, and
 * nothing is cached between calls.
 */
using ZenreTix.CRM.Messaging;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services;
using ZenreTix.Services86.Wcf;
using ZenreTix.Services86.Converters;
using ZenreTix.Data;

namespace ZenreTix.CRM.Services.WcfProxy.Services86
{
	/// <summary>
	/// The attribute pairs this class with ITicketAgent for ServiceAgentVersion.Services86, in the
	/// same way as the other Services86 proxies.
	/// </summary>
	[AgentRemoteAttribute(typeof (ITicketAgent), ServiceAgentVersion.Services86)]
	public class TicketAgentWcfProxy : SoWcfClient<IWcfTicketService>, ITicketAgent
	{
		public TicketEntity CreateDefaultTicketEntity()
		{
			return Execute(
				delegate(WcfTicketService.CreateDefaultTicketEntityRequest request)
				{
				},
				delegate(IWcfTicketService service, WcfTicketService.CreateDefaultTicketEntityRequest request)
				{
					return service.CreateDefaultTicketEntity(request);
				}).Response.FromServices86();
		}

		/// <summary>
		/// The argument is only read, through ToServices86, and the result is built from the
		/// response. Callers should therefore use the returned entity rather than rely on the one
		/// they passed in to reflect what the service saved.
		/// </summary>
		public TicketEntity SaveTicketEntity(TicketEntity ticketEntity)
		{
			return Execute(
                delegate (WcfTicketService.SaveTicketEntityRequest request)
				{
                    request.TicketEntity = ticketEntity.ToServices86();
				},
                delegate (IWcfTicketService service, WcfTicketService.SaveTicketEntityRequest request)
				{
					return service.SaveTicketEntity(request);
				}).Response.FromServices86();
		}

		public TicketMessageEntity CreateDefaultTicketMessageEntity()
		{
			return Execute(
				delegate(WcfTicketService.CreateDefaultTicketMessageEntityRequest request)
				{
				},
				delegate(IWcfTicketService service, WcfTicketService.CreateDefaultTicketMessageEntityRequest request)
				{
					return service.CreateDefaultTicketMessageEntity(request);
				}).Response.FromServices86();
		}

		/// <summary>
		/// Follows the same pattern as SaveTicketEntity: convert the message entity on the way out,
		/// and convert the response on the way back.
		/// </summary>
		public TicketMessageEntity SaveTicketMessageEntity(TicketMessageEntity ticketMessageEntity)
		{
			return Execute(
                delegate (WcfTicketService.SaveTicketMessageEntityRequest request)
                {
                    request.TicketMessageEntity = ticketMessageEntity.ToServices86();
				},
                delegate (IWcfTicketService service, WcfTicketService.SaveTicketMessageEntityRequest request)
				{
					return service.SaveTicketMessageEntity(request);
				}).Response.FromServices86();
		}

		/// <summary>
		/// The id is copied to the request without local checking, so what happens for an unknown
		/// id is left to the service and the converter.
		/// </summary>
		public TicketEntity GetTicketEntity(int ticketEntityId)
		{
			return Execute(
				delegate(WcfTicketService.GetTicketEntityRequest request)
				{
					request.TicketEntityId = ticketEntityId;
				},
				delegate(IWcfTicketService service, WcfTicketService.GetTicketEntityRequest request)
				{
					return service.GetTicketEntity(request);
                }).Response.FromServices86();
		}

		public void DeleteTicketEntity(int ticketEntityId)
		{
			// The message returned by Execute is not read, so this method returns nothing even
			// though the service operation yields a response.
			Execute(
				delegate(WcfTicketService.DeleteTicketEntityRequest request)
				{
					request.TicketEntityId = ticketEntityId;
				},
				delegate(IWcfTicketService service, WcfTicketService.DeleteTicketEntityRequest request)
				{
					return service.DeleteTicketEntity(request);
				});
		}

		public TicketMessageEntity GetTicketMessageEntity(int ticketMessageEntityId)
		{
			return Execute(
				delegate(WcfTicketService.GetTicketMessageEntityRequest request)
				{
					request.TicketMessageEntityId = ticketMessageEntityId;
				},
				delegate(IWcfTicketService service, WcfTicketService.GetTicketMessageEntityRequest request)
				{
					return service.GetTicketMessageEntity(request);
				}).Response.FromServices86();
		}

		/// <summary>
		/// As in DeleteTicketEntity, the response is discarded and the id is sent without any local
		/// validation.
		/// </summary>
		public void DeleteTicketMessageEntity(int ticketMessageEntityId)
		{
			Execute(
				delegate(WcfTicketService.DeleteTicketMessageEntityRequest request)
				{
					request.TicketMessageEntityId = ticketMessageEntityId;
				},
				delegate(IWcfTicketService service, WcfTicketService.DeleteTicketMessageEntityRequest request)
				{
					return service.DeleteTicketMessageEntity(request);
				});
		}

		public string SanitizeMailContent(string content)
		{
			// Content is sent as it is, and the Response string is returned directly, with no
			// FromServices86 step because it is already a plain string.
			return Execute<WcfTicketService.SanitizeMailContentRequest, WcfTicketService.SanitizeMailContentResponse>(
				delegate(WcfTicketService.SanitizeMailContentRequest request)
				{
					request.Content = content;
				},
				delegate(IWcfTicketService service, WcfTicketService.SanitizeMailContentRequest request)
				{
					return service.SanitizeMailContent(request);
				}).Response;
		}

		/// <summary>
		/// GetTicket and GetTicketMessage return the Ticket and TicketMessage types rather than the
		/// entity types used above; each is converted from its own response type by FromServices86.
		/// </summary>
		public Ticket GetTicket(int ticketId)
		{
			return Execute(
				delegate(WcfTicketService.GetTicketRequest request)
				{
					request.TicketId = ticketId;
				},
				delegate(IWcfTicketService service, WcfTicketService.GetTicketRequest request)
				{
					return service.GetTicket(request);
                }).Response.FromServices86();
        }

        public TicketMessage GetTicketMessage(int ticketMessageId)
        {
            return Execute(
                delegate (WcfTicketService.GetTicketMessageRequest request)
                {
                    request.TicketMessageId = ticketMessageId;
                },
                delegate (IWcfTicketService service, WcfTicketService.GetTicketMessageRequest request)
                {
                    return service.GetTicketMessage(request);
                }).Response.FromServices86();
        }
    }
}
