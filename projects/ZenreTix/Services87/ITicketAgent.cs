namespace ZenreTix.Services87
{
    [Agent("Ticket Agent", "Interface for the Ticket Agent. Agent used for Ticket functions")]
    public interface ITicketAgent : IAgent
    {
        ZenreTix.Services87.TicketEntity CreateDefaultTicketEntity();
        ZenreTix.Services87.TicketEntity SaveTicketEntity(ZenreTix.Services87.TicketEntity ticketEntity);
        ZenreTix.Services87.TicketMessageEntity CreateDefaultTicketMessageEntity();
        ZenreTix.Services87.TicketMessageEntity SaveTicketMessageEntity(ZenreTix.Services87.TicketMessageEntity ticketMessageEntity);
        ZenreTix.Services87.TicketEntity GetTicketEntity(int ticketEntityId);
        void DeleteTicketEntity(int ticketEntityId);
        ZenreTix.Services87.TicketMessageEntity GetTicketMessageEntity(int ticketMessageEntityId);
        void DeleteTicketMessageEntity(int ticketMessageEntityId);
        string SanitizeMailContent(string content);
        string[] SanitizeMailContents(string[] contents);
        ZenreTix.Services87.Ticket GetTicket(int ticketId);
        ZenreTix.Services87.TicketMessage GetTicketMessage(int ticketMessageId);
    }
}
