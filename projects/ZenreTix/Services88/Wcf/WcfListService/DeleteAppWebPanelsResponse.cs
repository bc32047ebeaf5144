/*
 * Answers a delete call for app web panels with an empty wrapper element, and passes only the time
 * zone header to the base response.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfListService;

[MessageContract(WrapperName = "DeleteAppWebPanelsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
public class DeleteAppWebPanelsResponse : SoWcfResponse
{
    public DeleteAppWebPanelsResponse()
    {
    }

    public DeleteAppWebPanelsResponse(SoTimeZoneHeader timeZone)
        : base(timeZone)
    {
    }
}
