/*
 * Returns one WebPanelEntity looked up by ProgId inside a wrapped WCF message body, and hands the
 * time zone header to the base response.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfListService;

[MessageContract(WrapperName = "GetWebPanelByProgIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
public class GetWebPanelByProgIdResponse : SoWcfResponse
{
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)] public WebPanelEntity Response;

    public GetWebPanelByProgIdResponse()
    {
    }

    public GetWebPanelByProgIdResponse(SoTimeZoneHeader timeZone, WebPanelEntity response)
        : base(timeZone)
    {
        // A null argument leaves Response null, because nothing here checks that a panel was
        // found.
        Response = response;
    }
}
