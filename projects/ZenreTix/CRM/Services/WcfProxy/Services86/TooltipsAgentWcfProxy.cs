/*
 * Implements ITooltipsAgent over the Services86 tooltips WCF service: GetTooltip copies the hint
 * onto a GetTooltipRequest through the Execute helper and returns the string from the response's
 * Response property unchanged.
 */
using ZenreTix.CRM;
using ZenreTix.CRM.Services.WcfProxy.Services86;
using ZenreTix.CRM.Services.Reflection;
using System.Security.Principal;
using System.IdentityModel.Policy;
using ZenreTix.CRM.Services;
using System.Net.Mail;
using ZenreTix.Services86;
using TooltipsService = ZenreTix.Services86.Wcf.WcfTooltipsService;

namespace ZenreTix.CRM.Services.WcfProxy.Services86
{
    [AgentRemote(typeof(ITooltipsAgent), ServiceAgentVersion.Services86)]
    public class TooltipsAgentWcfProxy : SoWcfClient<ZenreTix.Services86.Wcf.IWcfTooltipsService>, ITooltipsAgent
    {
        public string GetTooltip(string tooltipHint)
        {
            var response = Execute((TooltipsService.GetTooltipRequest request) =>
            {
                // The hint is passed as given, with no null or empty check in this proxy.
                request.TooltipHint = tooltipHint;
            }, (service, request) => service.GetTooltip(request));

            return response.Response;
        }
    }
}
