/*
 * Forwards a tooltip hint to TooltipProvider and returns the tooltip string.
 */
using ZenreTix.CRM.Tooltips;

namespace ZenreTix.CRM.Services.Implementation
{
	internal class TooltipsImplementation
	{
		public static string GetTooltip(string tooltipHint)
		{
			return TooltipProvider.GetTooltip(tooltipHint);
		}
	}
}
