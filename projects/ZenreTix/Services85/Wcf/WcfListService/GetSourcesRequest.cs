/*
 * Defines the wrapped GetSources request message, which has no body members and carries only the
 * inherited credentials and time zone.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfListService
{
    [MessageContract(
        IsWrapped = true,
        WrapperName = "GetSources",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class GetSourcesRequest : SoWcfAuthenticatedRequest
    {
        public GetSourcesRequest() { }

        public GetSourcesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }
    }
}
