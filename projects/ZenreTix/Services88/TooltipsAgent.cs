/*
 * Looks up a tooltip by its hint string through InnerAgent and returns the string it gives, with
 * no conversion.
 */
using ZenreTix.CRM.Services;
using ZenreTix.Services88.Converters;

namespace ZenreTix.Services88
{
    public class TooltipsAgent : AgentBase<ZenreTix.CRM.Services.ITooltipsAgent>, ITooltipsAgent, IAgent
    {
        public string GetTooltip(string tooltipHint)
        {
            return InnerAgent.GetTooltip(tooltipHint);
        }        
    }
}
