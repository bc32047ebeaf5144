namespace ZenreTix.Services86
{
    [Agent("Ticket Agent", "Interface for the Ticket Agent. Agent used for Ticket functions")]
    public interface ITicketAgent : IAgent
    {
        ZenreTix.Services86.TicketEntity CreateDefaultTicketEntity();
        ZenreTix.Services86.TicketEntity SaveTicketEntity(ZenreTix.Services86.TicketEntity ticketEntity);
        ZenreTix.Services86.TicketMessageEntity CreateDefaultTicketMessageEntity();
        ZenreTix.Services86.TicketMessageEntity SaveTicketMessageEntity(ZenreTix.Services86.TicketMessageEntity ticketMessageEntity);
        ZenreTix.Services86.TicketEntity GetTicketEntity(int ticketEntityId);
        void DeleteTicketEntity(int ticketEntityId);
        ZenreTix.Services86.TicketMessageEntity GetTicketMessageEntity(int ticketMessageEntityId);
        void DeleteTicketMessageEntity(int ticketMessageEntityId);
        string SanitizeMailContent(string content);
        ZenreTix.Services86.Ticket GetTicket(int ticketId);
        ZenreTix.Services86.TicketMessage GetTicketMessage(int ticketMessageId);
    }
}
