/*
 * Returns the inner agent's tooltip string for the given hint unchanged.
 */
namespace ZenreTix.Services84
{
    public class TooltipsAgent : AgentBase<ZenreTix.CRM.Services.ITooltipsAgent>, ITooltipsAgent
    {
        public string GetTooltip(string tooltipHint) { return InnerAgent.GetTooltip(tooltipHint); }
    }
}
