/*
 * Returns the tooltip string the wrapped CRM tooltips agent gives for a hint, passing both strings
 * through unchanged.
 */
#region usings

using ZenreTix.Services87;
using ZenreTix.Services87.Converters;
using ZenreTix.CRM.Services;
using ITooltipsAgent = ZenreTix.Services87.ITooltipsAgent;

#endregion usings

namespace ZenreTix.Services87
{
	public class TooltipsAgent : AgentBase<ZenreTix.CRM.Services.ITooltipsAgent>, ITooltipsAgent
	{
		#region ITooltipsAgent implementation
    public string GetTooltip( string tooltipHint )
    {
       return InnerAgent.GetTooltip(tooltipHint);
    }

		#endregion ITooltipsAgent implementation
	}
}
