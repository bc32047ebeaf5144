/*
 * Implements ITooltipsAgent on the client side by fetching a tooltip string from a remote WCF
 * tooltips service through the inherited Execute helper.
 */
using ZenreTix.Services85.Wcf;
using ZenreTix.Services85.Wcf.WcfTooltipsService;
using ZenreTix.CRM.Services.Reflection;

namespace ZenreTix.CRM.Services.WcfProxy.Services85
{
    /// <summary>
    /// Tooltips agent WCF proxy.
    /// </summary>
    [AgentRemote(typeof(ITooltipsAgent), ServiceAgentVersion.Services85)]
    public class TooltipsAgentWcfProxy : SoWcfClient<IWcfTooltipsService>, ITooltipsAgent
    {
        /// <inheritdoc />
        public string GetTooltip(string tooltipHint)
        {
            // The hint is copied onto the request, and the response's Response string is returned
            // unchanged.
            return Execute<GetTooltipRequest, GetTooltipResponse>(
                request => request.TooltipHint = tooltipHint,
                (service, request) => service.GetTooltip(request)).Response;
        }
    }
}
