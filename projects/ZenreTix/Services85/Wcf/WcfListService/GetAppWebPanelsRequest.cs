/*
 * Defines the wrapped GetAppWebPanels request message, which has no body members and only passes
 * credentials and time zone to SoWcfAuthenticatedRequest.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfListService
{
    [MessageContract(
        IsWrapped = true,
        WrapperName = "GetAppWebPanels",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class GetAppWebPanelsRequest : SoWcfAuthenticatedRequest
    {
        public GetAppWebPanelsRequest() { }

        public GetAppWebPanelsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }
    }
}
