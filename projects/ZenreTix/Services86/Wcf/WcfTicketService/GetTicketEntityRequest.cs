/*
 * Describes the wrapped SOAP request for GetTicketEntity. The body holds one integer that names
 * the ticket entity to fetch, under the operation's wrapper element. The credentials and time zone
 * given to a constructor are handed straight to the base request.
 */
namespace ZenreTix.Services86.Wcf.WcfTicketService
{
    using System.ServiceModel;

    [MessageContract(WrapperName = "GetTicketEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetTicketEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the first and only element inside the wrapper. It stays 0 unless it is assigned
        /// or passed to the three-argument constructor.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public int TicketEntityId;

        public GetTicketEntityRequest()
        { ; }

        public GetTicketEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { ; }

        public GetTicketEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int ticketEntityId)
            : base(soCredentials, timeZone)
        {
            this.TicketEntityId = ticketEntityId;
        }
    }
}
