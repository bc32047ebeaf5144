/*
 * Defines an authenticated GetTicketStatuses request whose wrapped body has no members, so it
 * carries only the credentials and time zone headers given to the base class.
 */
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfListService
{
    /// <Summary>
    /// Class GetTicketStatusesRequest.
    /// </Summary>
    [MessageContract(WrapperName = "GetTicketStatuses", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetTicketStatusesRequest : SoWcfAuthenticatedRequest
    {
        public GetTicketStatusesRequest()
        {
        }

        public GetTicketStatusesRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
            )
            : base(
            soCredentials
            , timeZone
            )
        {
        }
    }

}
