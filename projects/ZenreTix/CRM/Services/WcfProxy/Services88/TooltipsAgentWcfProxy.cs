/*
 * Implements the tooltip agent for Services88 by forwarding GetTooltip to the WCF tooltips
 * service. The fill delegate copies the hint onto a typed request, the second delegate passes it
 * to IWcfTooltipsService.GetTooltip, and the string in the response's Response member is returned
 * unchanged.
 */
using WcfTooltipsService = ZenreTix.Services88.Wcf.WcfTooltipsService;
using System;
using System.ServiceModel;

using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.CRM.Services.WcfProxy;

using ZenreTix.Services88.Wcf;
using ZenreTix.Services88.Converters;

namespace ZenreTix.CRM.Services.WcfProxy.Services88
{
    [AgentRemote(typeof(ITooltipsAgent), ServiceAgentVersion.Services88)]
    public class TooltipsAgentWcfProxy : SoWcfClient<IWcfTooltipsService>, ITooltipsAgent
    {
        public System.String GetTooltip(System.String tooltipHint)
        {
            WcfTooltipsService.GetTooltipResponse response =
            this.Execute<WcfTooltipsService.GetTooltipRequest, WcfTooltipsService.GetTooltipResponse>(
                delegate(WcfTooltipsService.GetTooltipRequest request) {
                    // The hint is sent as given, null included, because this proxy does not check
                    // it.
                    request.TooltipHint= tooltipHint;
                },
                delegate(IWcfTooltipsService service, WcfTooltipsService.GetTooltipRequest request) {
                    return service.GetTooltip(request);
                });

            return response.Response;
        }

    }
}
