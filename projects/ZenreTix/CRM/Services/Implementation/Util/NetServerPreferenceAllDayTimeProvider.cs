/*
 * Reads the diary all-day window from preferences in seconds after midnight, defaulting to 28800
 * (08:00) and 57600 (16:00).
 */
using ZenreTix.Data;

namespace ZenreTix.CRM.Services.Implementation.Util
{
    public class NetServerPreferenceAllDayTimeProvider : IAllDayTimeProvider
    {
        public int GetAllDayStartTime()
        {
            return SoPreference.GetInt("DiaryView", "AllDayStartTime",
                28800);
        }

        public int GetAllDayEndTime()
        {
            return SoPreference.GetInt("DiaryView", "AllDayEndTime",
                57600);
        }
    }
}
