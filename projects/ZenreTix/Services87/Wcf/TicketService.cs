/*
 * Exposes ticket and ticket message operations, plus mail content sanitizing, as service calls.
 * Each method hands its request to the inherited Execute with a lambda that calls one TicketAgent
 * method, passing request fields as they arrive. Reads, saves and sanitizing put the agent's
 * result, unchanged, into the Response property of a fresh response. The two deletes build an
 * empty response after the agent returns. Tickets and their messages are handled by parallel sets
 * of create, save, get and delete calls.
 */
namespace ZenreTix.Services87.Wcf
{
    /// <summary>
    /// Web service class of IWcfTicketService: each operation runs on the versioned TicketAgent.
    /// </summary>
    public class TicketService : SoWcfService<ZenreTix.Services87.TicketAgent>, IWcfTicketService
    {
        public global::ZenreTix.Services87.Wcf.WcfTicketService.CreateDefaultTicketEntityResponse CreateDefaultTicketEntity(global::ZenreTix.Services87.Wcf.WcfTicketService.CreateDefaultTicketEntityRequest request)
        {
            // Reads nothing from the request. This and CreateDefaultTicketMessageEntity both build
            // their result from the agent alone.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfTicketService.CreateDefaultTicketEntityResponse { Response = agent.CreateDefaultTicketEntity() });
        }

        public global::ZenreTix.Services87.Wcf.WcfTicketService.SaveTicketEntityResponse SaveTicketEntity(global::ZenreTix.Services87.Wcf.WcfTicketService.SaveTicketEntityRequest request)
        {
            // Response is what SaveTicketEntity returns, not the TicketEntity the caller sent.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfTicketService.SaveTicketEntityResponse { Response = agent.SaveTicketEntity(request.TicketEntity) });
        }

        public global::ZenreTix.Services87.Wcf.WcfTicketService.CreateDefaultTicketMessageEntityResponse CreateDefaultTicketMessageEntity(global::ZenreTix.Services87.Wcf.WcfTicketService.CreateDefaultTicketMessageEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfTicketService.CreateDefaultTicketMessageEntityResponse { Response = agent.CreateDefaultTicketMessageEntity() });
        }

        public global::ZenreTix.Services87.Wcf.WcfTicketService.SaveTicketMessageEntityResponse SaveTicketMessageEntity(global::ZenreTix.Services87.Wcf.WcfTicketService.SaveTicketMessageEntityRequest request)
        {
            // As with SaveTicketEntity, the caller sees the agent's returned message entity rather
            // than the one it sent.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfTicketService.SaveTicketMessageEntityResponse { Response = agent.SaveTicketMessageEntity(request.TicketMessageEntity) });
        }

        public global::ZenreTix.Services87.Wcf.WcfTicketService.GetTicketEntityResponse GetTicketEntity(global::ZenreTix.Services87.Wcf.WcfTicketService.GetTicketEntityRequest request)
        {
            // Keyed by TicketEntityId, while GetTicket further down takes TicketId and calls a
            // different agent method.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfTicketService.GetTicketEntityResponse { Response = agent.GetTicketEntity(request.TicketEntityId) });
        }

        public global::ZenreTix.Services87.Wcf.WcfTicketService.DeleteTicketEntityResponse DeleteTicketEntity(global::ZenreTix.Services87.Wcf.WcfTicketService.DeleteTicketEntityRequest request)
        {
            // Returns an empty response, so the caller learns only that the delete returned, with
            // no count or status.
            return Execute(request, agent => { agent.DeleteTicketEntity(request.TicketEntityId); return new global::ZenreTix.Services87.Wcf.WcfTicketService.DeleteTicketEntityResponse(); });
        }

        public global::ZenreTix.Services87.Wcf.WcfTicketService.GetTicketMessageEntityResponse GetTicketMessageEntity(global::ZenreTix.Services87.Wcf.WcfTicketService.GetTicketMessageEntityRequest request)
        {
            // Keyed by TicketMessageEntityId, while GetTicketMessage below takes TicketMessageId
            // and calls a different agent method.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfTicketService.GetTicketMessageEntityResponse { Response = agent.GetTicketMessageEntity(request.TicketMessageEntityId) });
        }

        public global::ZenreTix.Services87.Wcf.WcfTicketService.DeleteTicketMessageEntityResponse DeleteTicketMessageEntity(global::ZenreTix.Services87.Wcf.WcfTicketService.DeleteTicketMessageEntityRequest request)
        {
            // Deletes one message by its entity id and returns an empty response, mirroring
            // DeleteTicketEntity.
            return Execute(request, agent => { agent.DeleteTicketMessageEntity(request.TicketMessageEntityId); return new global::ZenreTix.Services87.Wcf.WcfTicketService.DeleteTicketMessageEntityResponse(); });
        }

        public global::ZenreTix.Services87.Wcf.WcfTicketService.SanitizeMailContentResponse SanitizeMailContent(global::ZenreTix.Services87.Wcf.WcfTicketService.SanitizeMailContentRequest request)
        {
            // Content is passed unchanged to SanitizeMailContent. The sanitized text exists only
            // in Response, and the request is not altered here.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfTicketService.SanitizeMailContentResponse { Response = agent.SanitizeMailContent(request.Content) });
        }

        public global::ZenreTix.Services87.Wcf.WcfTicketService.SanitizeMailContentsResponse SanitizeMailContents(global::ZenreTix.Services87.Wcf.WcfTicketService.SanitizeMailContentsRequest request)
        {
            // Contents goes to the agent as one value, and the sanitized results come back
            // together in one Response, in one round trip.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfTicketService.SanitizeMailContentsResponse { Response = agent.SanitizeMailContents(request.Contents) });
        }

        public global::ZenreTix.Services87.Wcf.WcfTicketService.GetTicketResponse GetTicket(global::ZenreTix.Services87.Wcf.WcfTicketService.GetTicketRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfTicketService.GetTicketResponse { Response = agent.GetTicket(request.TicketId) });
        }

        public global::ZenreTix.Services87.Wcf.WcfTicketService.GetTicketMessageResponse GetTicketMessage(global::ZenreTix.Services87.Wcf.WcfTicketService.GetTicketMessageRequest request)
        {
            // Takes TicketMessageId and returns the agent's result as Response with no further
            // processing.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfTicketService.GetTicketMessageResponse { Response = agent.GetTicketMessage(request.TicketMessageId) });
        }
    }
}
