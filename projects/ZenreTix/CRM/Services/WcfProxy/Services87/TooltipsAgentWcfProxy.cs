/*
 * Implements ITooltipsAgent for Services87 over a WCF client. GetTooltip copies its hint onto the
 * request, calls the service's GetTooltip operation through Execute, and returns the response
 * string unchanged.
 */
using System;

using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services87.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services87
{
    [AgentRemote(typeof(ITooltipsAgent), ServiceAgentVersion.Services87)]
    public class TooltipsAgentWcfProxy : SoWcfClient<IWcfTooltipsService>, ITooltipsAgent
    {
        public System.String GetTooltip(System.String tooltipHint)
        {
            var r = Execute<WcfTooltipsService.GetTooltipRequest, WcfTooltipsService.GetTooltipResponse>(
                request =>
                {
// The hint is forwarded exactly as given, with no null check in the proxy.
request.TooltipHint = tooltipHint;

                }
                ,
                (service, request) => service.GetTooltip(request)
                );

            return (r.Response);
        }
    }
}
