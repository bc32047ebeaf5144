/*
 * Returns the stored text of the text row named by the text_id hint, or an empty string when that
 * hint is missing, unparsable or zero.
 */
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Tooltips
{
    [TooltipPlugin("ZenreTix:text", TextKey)]
    public class TextTooltipPlugin : TooltipPluginBase
    {
        public const string TextKey = "text_id";

        protected override string InnerGetTooltip()
        {
            int textId;
            if (TryGetIntHint(TextKey, out textId) && textId != 0)
            {
                return TextRow.GetFromIdxTextId(textId).Text;
            }
            return string.Empty;
        }
    }
}
