/*
 * Describes the wrapped SOAP request for GetTicket. Its body carries just the integer ticket id
 * within the operation's wrapper element. The credentials and time-zone arguments go to the base
 * request.
 */
namespace ZenreTix.Services86.Wcf.WcfTicketService
{
    using System.ServiceModel;

    [MessageContract(WrapperName = "GetTicket", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetTicketRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the sole body element, with Order 0. It defaults to 0 when no id is supplied to
        /// a constructor.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public int TicketId;

        public GetTicketRequest()
        { ; }

        public GetTicketRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { ; }

        public GetTicketRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int ticketId)
            : base(soCredentials, timeZone)
        {
            this.TicketId = ticketId;
        }
    }
}
