/*
 * Forwards a tooltip hint string to the InnerAgent member inherited from AgentBase and returns its
 * string unchanged.
 */
using ZenreTix.Services85.Converters;

namespace ZenreTix.Services85
{
  public class TooltipsAgent : AgentBase<ZenreTix.CRM.Services.ITooltipsAgent>, ITooltipsAgent
  {
    public string GetTooltip(string tooltipHint)
    {
      return InnerAgent.GetTooltip(tooltipHint);
    }
    
  }
}
