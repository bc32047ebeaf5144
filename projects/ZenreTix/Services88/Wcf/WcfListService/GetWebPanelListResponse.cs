/*
 * Returns a WebPanelEntity array from a list call inside a wrapped WCF message body, and hands the
 * time zone header to the base response.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfListService;

[MessageContract(WrapperName = "GetWebPanelListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
public class GetWebPanelListResponse : SoWcfResponse
{
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)] public WebPanelEntity[] Response;

    public GetWebPanelListResponse()
    {
    }

    public GetWebPanelListResponse(SoTimeZoneHeader timeZone, WebPanelEntity[] response)
        : base(timeZone)
    {
        // The caller's array is kept as is, with no copy, filtering or null check.
        Response = response;
    }
}
