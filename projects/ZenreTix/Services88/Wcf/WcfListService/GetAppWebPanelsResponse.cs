/*
 * Returns a WebPanelEntity array for an app in a wrapped WCF message body, and passes the time
 * zone header to the base response.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfListService;

[MessageContract(WrapperName = "GetAppWebPanelsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
public class GetAppWebPanelsResponse : SoWcfResponse
{
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)] public WebPanelEntity[] Response;

    public GetAppWebPanelsResponse()
    {
    }

    public GetAppWebPanelsResponse(SoTimeZoneHeader timeZone, WebPanelEntity[] response)
        : base(timeZone)
    {
        // The array is stored by reference, so its element order is the order in which the panels
        // are serialized.
        Response = response;
    }
}
