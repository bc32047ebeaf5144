/*
 * Answers a single web panel delete with a wrapper that has no body members, and passes the time
 * zone header to the base.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfListService;

[MessageContract(WrapperName = "DeleteWebPanelResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
public class DeleteWebPanelResponse : SoWcfResponse
{
    public DeleteWebPanelResponse()
    {
    }

    public DeleteWebPanelResponse(SoTimeZoneHeader timeZone)
        : base(timeZone)
    {
    }
}
