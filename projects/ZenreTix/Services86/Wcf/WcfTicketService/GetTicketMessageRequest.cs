/*
 * Describes the wrapped SOAP request for GetTicketMessage. The body consists of a single integer
 * message id inside the operation's wrapper element. The constructors that take credentials and a
 * time zone forward both to the base request.
 */
namespace ZenreTix.Services86.Wcf.WcfTicketService
{
    using System.ServiceModel;

    [MessageContract(WrapperName = "GetTicketMessage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetTicketMessageRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the only body member, at position 0. The parameterless and two-argument
        /// constructors leave it 0, so the message still carries an id element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public int TicketMessageId;

        public GetTicketMessageRequest()
        { ; }

        public GetTicketMessageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { ; }

        public GetTicketMessageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int ticketMessageId)
            : base(soCredentials, timeZone)
        {
            this.TicketMessageId = ticketMessageId;
        }
    }
}
