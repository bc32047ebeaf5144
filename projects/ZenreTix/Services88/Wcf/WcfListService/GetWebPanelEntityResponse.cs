/*
 * Returns one WebPanelEntity from a get call in a wrapped WCF message body, and passes the time
 * zone header to the base response.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfListService;

[MessageContract(WrapperName = "GetWebPanelEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
public class GetWebPanelEntityResponse : SoWcfResponse
{
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)] public WebPanelEntity Response;

    public GetWebPanelEntityResponse()
    {
    }

    public GetWebPanelEntityResponse(SoTimeZoneHeader timeZone, WebPanelEntity response)
        : base(timeZone)
    {
        // The entity is stored by reference, so later changes to it before sending show up in the
        // message.
        Response = response;
    }
}
