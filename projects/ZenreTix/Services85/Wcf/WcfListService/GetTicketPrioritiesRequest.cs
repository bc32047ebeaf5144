/*
 * Defines the wrapped GetTicketPriorities request message, which has no body members and forwards
 * only credentials and time zone to SoWcfAuthenticatedRequest.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfListService
{
    [MessageContract(
        IsWrapped = true,
        WrapperName = "GetTicketPriorities",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class GetTicketPrioritiesRequest : SoWcfAuthenticatedRequest
    {
        public GetTicketPrioritiesRequest() { }

        public GetTicketPrioritiesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }
    }
}
