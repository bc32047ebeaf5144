/*
 * Returns the ToolTips preference for the button named in the button_id hint, falling back to the
 * button_default_tooltip hint. A default wrapped in parentheses, such as "(X)", is rewritten as
 * "[X]" before use, and without button_id the result is empty.
 */
using ZenreTix.Data;
namespace ZenreTix.CRM.Tooltips
{
	[TooltipPlugin("ZenreTix:NavigatorButtons", NavigatorButtonTooltipPlugin.ButtonId)]
	public class NavigatorButtonTooltipPlugin : TooltipPluginBase
	{
		public const string ButtonId = "button_id";

		protected override string InnerGetTooltip()
		{
			string buttonId;
			if (TryGetStringHint(ButtonId, out buttonId))
			{
				string defaultTooltip;
				if (!TryGetStringHint("button_default_tooltip", out defaultTooltip))
					defaultTooltip = string.Empty;

				if (defaultTooltip.StartsWith("(") && defaultTooltip.EndsWith(")"))
					defaultTooltip = "[" + defaultTooltip.Substring(1, defaultTooltip.Length - 2) + "]";

				return SoPreference.GetString("ToolTips", buttonId, defaultTooltip);
			}
			return string.Empty;
		}
	}
}
