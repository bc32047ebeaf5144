namespace ZenreTix.Services84.Wcf
{
    /// <summary>
    /// Web service class of IWcfTooltipsService: each operation runs on the versioned TooltipsAgent.
    /// </summary>
    public class TooltipsService : SoWcfService<ZenreTix.Services84.TooltipsAgent>, IWcfTooltipsService
    {
        public global::ZenreTix.Services84.Wcf.WcfTooltipsService.GetTooltipResponse GetTooltip(global::ZenreTix.Services84.Wcf.WcfTooltipsService.GetTooltipRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfTooltipsService.GetTooltipResponse { Response = agent.GetTooltip(request.TooltipHint) });
        }
    }
}
