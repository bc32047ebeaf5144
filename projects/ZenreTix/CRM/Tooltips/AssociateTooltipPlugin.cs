/*
 * Turns an associate id hint into that associate's person tooltip. It looks up the person id and
 * asks TooltipProvider for the "{person_id=N}" tooltip.
 */
using ZenreTix.CRM.Cache;

namespace ZenreTix.CRM.Tooltips
{
    [TooltipPlugin("ZenreTix:AssociateTooltip", AssociateKey)]
    public class AssociateTooltipPlugin : TooltipPluginBase
    {
        public const string AssociateKey = "associate_id";

        protected override string InnerGetTooltip()
        {
            int associateId;
            string calendarDay;
            // When a calendar day hint is present this yields nothing; CalendarDayTooltipPlugin
            // reads this same associate hint for its day listing.
            if (TryGetIntHint(AssociateKey, out associateId) && associateId != 0 && !TryGetStringHint(CalendarDayTooltipPlugin.DayHint, out calendarDay))
            {
                int personId = AssociateCache.GetCurrent().GetAssociatePersonId(associateId);
                // A person id of 0 or less gives an empty string.
                if (personId > 0)
                {
                    string tooltipReference = "{person_id=" + personId.ToString() + "}";
                    return TooltipProvider.GetTooltip(tooltipReference);
                }
            }
            return string.Empty;
        }
    }
}
