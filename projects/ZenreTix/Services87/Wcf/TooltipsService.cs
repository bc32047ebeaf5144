namespace ZenreTix.Services87.Wcf
{
    /// <summary>
    /// Web service class of IWcfTooltipsService: each operation runs on the versioned TooltipsAgent.
    /// </summary>
    public class TooltipsService : SoWcfService<ZenreTix.Services87.TooltipsAgent>, IWcfTooltipsService
    {
        public global::ZenreTix.Services87.Wcf.WcfTooltipsService.GetTooltipResponse GetTooltip(global::ZenreTix.Services87.Wcf.WcfTooltipsService.GetTooltipRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfTooltipsService.GetTooltipResponse { Response = agent.GetTooltip(request.TooltipHint) });
        }
    }
}
