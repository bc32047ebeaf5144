/*
 * Builds the times of day in 15-minute steps, 96 items from 00:00 to 23:45, each tagged as lunch,
 * work or neither. Work and lunch bounds come from DiaryView preferences, with any 0 replaced by
 * defaults in seconds since midnight. TimeZoneWithCodeProvider reuses the time zone list, forcing
 * all zones and codes as item type.
 */
using ZenreTix.CRM.Globalization;
using ZenreTix.Data;
using System;

namespace ZenreTix.CRM.Lists
{
    [MDOProviderPlugin("Time")]
    public class TimeListProvider : LiteralsOnlyBase
    {
        public const string ProviderName = "Time";
        protected override void AddItems()
        {
            // ExtraInfo is used directly here, so it must not be null.
            bool useMinutes = ExtraInfo.ToLowerInvariant().Contains("useminutes");
            DateTime start = DateTime.Today;
            DateTime end = DateTime.Today.AddDays(1);

            int workStartTime = SoPreference.GetInt("DiaryView", "AllDayStartTime", 0);
            int workEndTime = SoPreference.GetInt("DiaryView", "AllDayEndTime", 0);
            int lunchStartTime = SoPreference.GetInt("DiaryView", "LunchStartTime", 0);
            int lunchEndTime = SoPreference.GetInt("DiaryView", "LunchEndTime", 0);

            // Defaults are seconds since midnight: 8 hours gives 28800, 16 gives 57600, 12 gives
            // 43200, 13 gives 46800.
            if (workStartTime == 0)
                workStartTime = (int)TimeSpan.FromHours(8).TotalSeconds;
            if (workEndTime == 0)
                workEndTime = (int)TimeSpan.FromHours(16).TotalSeconds;
            if (lunchStartTime == 0)
                lunchStartTime = (int)TimeSpan.FromHours(12).TotalSeconds; 
            if (lunchEndTime == 0)
                lunchEndTime = (int)TimeSpan.FromHours(13).TotalSeconds;

            int rank = 1;
            while (start < end)
            {
                string value = CultureDataFormatter.EncodeTime(start);
                string name = string.Format("{0}:{1}", start.Hour.ToString("00"), start.Minute.ToString("00"));
                // Without "useminutes" this is seconds since midnight, so 12:15 gives 12*3600 +
                // 15*60 = 44100. With "useminutes" it is minutes, and 12:15 gives 735. The work
                // and lunch bounds are compared against it unchanged.
                int minutesAfterStartOfDay = (start.Hour * (useMinutes ? 60 : 3600)) + start.Minute * (useMinutes ? 1 : 60);
                bool worktime = (minutesAfterStartOfDay >= workStartTime && minutesAfterStartOfDay <= workEndTime);
                // Lunch is tested first, so a time inside both ranges gets "Time_Lunch". Both
                // bounds are inclusive, so with the defaults 13:00 is still lunch and 16:00 is
                // still work.
                string specialClass = (minutesAfterStartOfDay >= lunchStartTime && minutesAfterStartOfDay <= lunchEndTime) ? "Time_Lunch" : worktime ? "Time_Work" : string.Empty;

                // The time offset is the id and, as text, the sixth value. The encoded time is
                // both name and tooltip, and the "HH:mm" text goes last.
                RawRootItems.Add(new SoListItem(minutesAfterStartOfDay, value, value, (short)rank, false, minutesAfterStartOfDay.ToString(), 0, specialClass, string.Empty, name));

                // Stepping from today's midnight to the next one gives 96 items with ranks 1 to
                // 96.
                start = start.AddMinutes(15);
                rank++;
            }
        }
    }

    [MDOProviderPlugin("TimeZoneWithCode")]
    public class TimeZoneWithCodeProvider : TimeZoneProvider
    {
        protected override void PopulateFromReader(System.Collections.Generic.List<ISoListItem> items, SoDataReader reader, bool includeCountryName, bool isHistoryItem = false, bool useCodeAsType = false)
        {
            // Always passes true for useCodeAsType, whatever the caller asked for.
            base.PopulateFromReader(items, reader, includeCountryName, isHistoryItem, true);
        }

        protected override void AddItems(bool onlyReadHistory)
        {
            // Replaces any configured additional info with "[all]" before the base fill runs.
            _additionalInfo = "[all]";
            base.AddItems(onlyReadHistory);
        }
    }
}
