/*
 * Describes the wrapped SOAP request for GetTicketMessageEntity. Its body is one integer that
 * identifies the ticket message entity, placed in the operation's wrapper element. The header
 * arguments of each non-default constructor go to the base request unchanged.
 */
namespace ZenreTix.Services86.Wcf.WcfTicketService
{
    using System.ServiceModel;

    [MessageContract(WrapperName = "GetTicketMessageEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetTicketMessageEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is serialized at Order 0 within the wrapper. When the caller never sets it, the
        /// value sent is 0.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public int TicketMessageEntityId;

        public GetTicketMessageEntityRequest()
        { ; }

        public GetTicketMessageEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { ; }

        /// <summary>
        /// This constructor sets the headers through the base constructor first, then stores the
        /// id.
        /// </summary>
        public GetTicketMessageEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int ticketMessageEntityId)
            : base(soCredentials, timeZone)
        {
            this.TicketMessageEntityId = ticketMessageEntityId;
        }
    }
}
