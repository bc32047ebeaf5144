/*
 * Describes the wrapped SOAP request for DeleteTicketEntity. The message body is a single integer
 * that names the ticket entity, nested in a wrapper element named after the operation, and the
 * constructors with arguments pass the two headers to the base request.
 */
namespace ZenreTix.Services86.Wcf.WcfTicketService
{
    using System.ServiceModel;

    [MessageContract(WrapperName = "DeleteTicketEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class DeleteTicketEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 puts this field first inside the wrapper element. If a request is built without
        /// an id, it sends 0.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public int TicketEntityId;

        public DeleteTicketEntityRequest()
        { ; }

        public DeleteTicketEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { ; }

        public DeleteTicketEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int ticketEntityId)
            : base(soCredentials, timeZone)
        {
            this.TicketEntityId = ticketEntityId;
        }
    }
}
