using ZenreTix;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Tooltips;
using ZenreTix.Data;
using ZenreTix.Data.Cache;

namespace ZenreTix.CRM.Tooltips
{
    /// <summary>
    /// Plugin which provides tooltips for UdefFields.
    /// </summary>
    [TooltipPlugin("ZenreTix:UdefFieldTooltip", "udeffield_id")]
    public class UdefFieldTooltipPlugin : TooltipPluginBase
    {
        public const string UdefKey = "udeffield_id";

        /// <summary>
        /// Gets the tool tip.
        /// </summary>
        /// <returns>A string representing the tool tip.</returns>
        protected override string InnerGetTooltip()
        {
            int udefFieldId;
            // An id of 0 or a missing or non-integer hint gives an empty tooltip without touching
            // the cache.
            if (TryGetIntHint(UdefKey, out udefFieldId) && udefFieldId != 0)
            {
                UDefFieldRow udefField = UDefFieldCache.GetCurrent().GetFromId(udefFieldId);
                if (udefField != null)
                {
                    return udefField.Tooltip;
                }
            }

            return string.Empty;
        }
    }
}
