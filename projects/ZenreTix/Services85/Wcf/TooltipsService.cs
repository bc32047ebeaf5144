namespace ZenreTix.Services85.Wcf
{
    /// <summary>
    /// Web service class of IWcfTooltipsService: each operation runs on the versioned TooltipsAgent.
    /// </summary>
    public class TooltipsService : SoWcfService<ZenreTix.Services85.TooltipsAgent>, IWcfTooltipsService
    {
        public global::ZenreTix.Services85.Wcf.WcfTooltipsService.GetTooltipResponse GetTooltip(global::ZenreTix.Services85.Wcf.WcfTooltipsService.GetTooltipRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfTooltipsService.GetTooltipResponse { Response = agent.GetTooltip(request.TooltipHint) });
        }
    }
}
