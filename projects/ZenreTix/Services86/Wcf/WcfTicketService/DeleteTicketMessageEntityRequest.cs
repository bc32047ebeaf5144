/*
 * Describes the wrapped SOAP request for DeleteTicketMessageEntity. Its body carries only the
 * integer id of the ticket message entity, nested inside the operation's wrapper element. The
 * credentials and time-zone headers reach the base request through the constructors that take
 * arguments.
 */
namespace ZenreTix.Services86.Wcf.WcfTicketService
{
    using System.ServiceModel;

    [MessageContract(WrapperName = "DeleteTicketMessageEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class DeleteTicketMessageEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the only body member, at position 0. The parameterless and two-argument
        /// constructors leave it at 0.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public int TicketMessageEntityId;

        public DeleteTicketMessageEntityRequest()
        { ; }

        public DeleteTicketMessageEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { ; }

        /// <summary>
        /// This constructor fills in both headers and the id, so the request is ready to send in
        /// one step.
        /// </summary>
        public DeleteTicketMessageEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int ticketMessageEntityId)
            : base(soCredentials, timeZone)
        {
            this.TicketMessageEntityId = ticketMessageEntityId;
        }
    }
}
