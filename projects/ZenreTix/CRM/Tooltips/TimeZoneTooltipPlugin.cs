/*
 * Shows the city list of a time zone from the timezone_id or tzlocation_id hint. When daylight
 * saving time is in effect now, it appends a DST marker with the offset of the rule that currently
 * applies.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Util;
using System;

namespace ZenreTix.CRM.Tooltips
{
    /// <summary>
    /// The plugin is registered for both hint keys, so either can select the time zone.
    /// </summary>
    [TooltipPlugin("ZenreTix:TimeZoneTooltip", tzLocationKey, TimeZoneKey)]
    public class TimeZoneTooltipPlugin : TooltipPluginBase
    {
        public const string tzLocationKey = "tzlocation_id";
        public const string TimeZoneKey = "timezone_id";

        protected override string InnerGetTooltip()
        {
            int timeZoneId;

            // timezone_id is tried first; tzlocation_id is read only if it is missing or
            // unparsable, and both fill the same variable.
            if (TryGetIntHint(TimeZoneKey, out timeZoneId) || TryGetIntHint(tzLocationKey, out timeZoneId))
            {
                if (timeZoneId != 0)
                {
                    TimeZoneData timeZone = TimeConverter.GetTimeZoneDataById(timeZoneId);
                    string longTimeZone = timeZone.TZLocationCities;
                    if (timeZone.IsDayLightSavingsTime(DateTime.Now))
                    {
                        // Fetch offset information
                        TimeZoneRule tzRule = timeZone.GetValidDSTRule(DateTime.Now);
                        // The offset is divided by 60 before display, so an offset of 120 shows as
                        // "GMT 2".
                        longTimeZone = longTimeZone + "([SR_OBSERVING_DST] (GMT " + (tzRule.TZOffset / 60).ToString() + "))";
                    }
                    return longTimeZone;
                }
            }
            return string.Empty;
        }
    }
}
