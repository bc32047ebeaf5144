/*
 * Adapts a wrapped CRM ticket agent to this namespace's interface, covering ticket and
 * ticket-message entities, ticket and message lookups, and mail content sanitizing. Each method
 * makes one call to InnerAgent from AgentBase. Entity arguments are translated with FromServices87
 * and object results with ToServices87, while strings, string arrays and ids pass unchanged.
 */
#region usings

using ZenreTix.Services87;
using ZenreTix.Services87.Converters;
using ZenreTix.CRM.Services;
using ITicketAgent = ZenreTix.Services87.ITicketAgent;

#endregion usings

namespace ZenreTix.Services87
{
	public class TicketAgent : AgentBase<ZenreTix.CRM.Services.ITicketAgent>, ITicketAgent
	{
		#region ITicketAgent implementation
    public TicketEntity CreateDefaultTicketEntity( )
    {
       return TicketEntityConverter.ToServices87( InnerAgent.CreateDefaultTicketEntity());
    }

    /// <summary>
    /// The saved ticket returned is the inner result after conversion, so callers should keep it
    /// rather than their argument.
    /// </summary>
    public TicketEntity SaveTicketEntity( TicketEntity ticketEntity )
    {
       return TicketEntityConverter.ToServices87( InnerAgent.SaveTicketEntity( TicketEntityConverter.FromServices87(ticketEntity)));
    }

    public TicketMessageEntity CreateDefaultTicketMessageEntity( )
    {
       return TicketMessageEntityConverter.ToServices87( InnerAgent.CreateDefaultTicketMessageEntity());
    }

    public TicketMessageEntity SaveTicketMessageEntity( TicketMessageEntity ticketMessageEntity )
    {
       return TicketMessageEntityConverter.ToServices87( InnerAgent.SaveTicketMessageEntity( TicketMessageEntityConverter.FromServices87(ticketMessageEntity)));
    }

    public TicketEntity GetTicketEntity( int ticketEntityId )
    {
       return TicketEntityConverter.ToServices87( InnerAgent.GetTicketEntity(ticketEntityId));
    }

    public void DeleteTicketEntity( int ticketEntityId )
    {
       InnerAgent.DeleteTicketEntity(ticketEntityId);
    }

    public TicketMessageEntity GetTicketMessageEntity( int ticketMessageEntityId )
    {
       return TicketMessageEntityConverter.ToServices87( InnerAgent.GetTicketMessageEntity(ticketMessageEntityId));
    }

    public void DeleteTicketMessageEntity( int ticketMessageEntityId )
    {
       InnerAgent.DeleteTicketMessageEntity(ticketMessageEntityId);
    }

    /// <summary>
    /// Strings go in and out without conversion. The array variant below forwards the whole array
    /// in one inner call rather than looping over this method.
    /// </summary>
    public string SanitizeMailContent( string content )
    {
       return InnerAgent.SanitizeMailContent(content);
    }

    public string[] SanitizeMailContents( string[] contents )
    {
       return InnerAgent.SanitizeMailContents(contents);
    }

    /// <summary>
    /// Ticket and TicketMessage use their own converters, separate from those used for TicketEntity
    /// and TicketMessageEntity.
    /// </summary>
    public Ticket GetTicket( int ticketId )
    {
       return TicketConverter.ToServices87( InnerAgent.GetTicket(ticketId));
    }

    public TicketMessage GetTicketMessage( int ticketMessageId )
    {
       return TicketMessageConverter.ToServices87( InnerAgent.GetTicketMessage(ticketMessageId));
    }

		#endregion ITicketAgent implementation
	}
}
