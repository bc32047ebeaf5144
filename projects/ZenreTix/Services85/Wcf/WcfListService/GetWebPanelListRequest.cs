/*
 * Defines the wrapped GetWebPanelList request message, which has no body members and carries only
 * the inherited credentials and time zone.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfListService
{
    [MessageContract(
        IsWrapped = true,
        WrapperName = "GetWebPanelList",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class GetWebPanelListRequest : SoWcfAuthenticatedRequest
    {
        public GetWebPanelListRequest() { }

        public GetWebPanelListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }
    }
}
