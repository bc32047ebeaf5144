// TimeConverter.cs

#region

using System;
using System.Collections.Generic;
using ZenreTix.CRM;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Security.Principal;

#endregion


namespace ZenreTix.Util
{
    /// <summary>
    ///     Converts between time represented as T and normal DateTime. T is a standard UNIX time stamp (except it is
    ///     from year 1994 instead of 1970 for compatibility with the VB type timestamp) This always works in UTC time.
    /// </summary>
    public static class TimeConverter
    {
        /// <summary>
        ///     Returns the minimum valid DateTime value in local time using round trip conversion within the db
        ///     Playing it safe by subtracting 2 minutes
        ///     Note: this is the 'official' MinValue
        /// </summary>
        public static DateTime MinDate => TimeConverterHelper.TimeBaseLocal;


        /// <summary>
        ///     Returns the maximum valid DateTime value in local time using round trip conversion within the db
        ///     Playing it safe by subtracting 2 minutes
        ///     Note: this is the 'official' MaxValue, unlike DateTime.MaxValue which returns NULL time in the db
        /// </summary>
        public static DateTime MaxDate => TimeConverterHelper.MaxValidDateLocal;


        /// <summary>
        ///     Returns the minimum valid DateTime value in UTC time using round trip conversion within the db
        /// </summary>
        public static DateTime MinDateUtc => TimeConverterHelper.TimeBaseUtc;


        /// <summary>
        ///     Returns the maximum valid DateTime value in UTC time using round trip conversion within the db
        /// </summary>
        public static DateTime MaxDateUtc => TimeConverterHelper.MaxValidDateUtc;


        /// <summary>
        ///     Returns the time base date for our table, which is Jan 1, 2000.
        /// </summary>
        public static DateTime YearZero => TimeConverterHelper.TimeBaseDb;

        //stay away from DateTime.MinValue/MaxValue bacause those values are hard to convert in Sql
        // Stay 2 days away from the edge, which is the actual maximum date, which will convert quite safely between SQL datetime, DateTime, and time_t => DateTime
        static readonly DateTime _edgeMax = DateTime.MaxValue.AddDays(-2);
        /// <summary>
        /// DateTime.MinValue and MaxValue are the sentinels SnapToEdge returns for anything outside
        /// these two bounds, so conversions treat such times as "no value" or "no end".
        /// </summary>
        static readonly DateTime _edgeMin = DateTime.MinValue.AddDays(2);

        /// <summary>
        ///     Converts a time_t time into a .NET DateTime, which is always in local time.
        /// </summary>
        public static DateTime TimeTUtc2DateTime(int time)
        {
            // Both 0 and -1 mean an empty stored time and come back as DateTime.MinValue, which
            // DateTime2TimeTUtc turns back into 0.
            if (time == 0 || time == -1)
            {
                return DateTime.MinValue;
            }

            // Seconds are counted from the UTC base and only then converted to the machine's local
            // zone; for example, 3600 gives the base plus one hour, shown in local time.
            return TimeConverterHelper.TimeBaseUtc.AddSeconds(time).ToLocalTime();
        }


        /// <summary>
        ///     Converts a local time time into a .NET DateTime, which is always in local time.
        /// </summary>
        public static DateTime TimeTLocal2DateTime(int time)
        {
            // Here only 0 is the empty marker; -1 is read as one second before the local base.
            if (time == 0)
            {
                return DateTime.MinValue;
            }

            // No zone conversion happens here, because the stored value already counts seconds
            // from the local base.
            return TimeConverterHelper.TimeBaseLocal.AddSeconds(time);
        }


        /// <summary>
        ///     Converts a bias string (such as -400 or 1200 ) into the number of minutes
        /// </summary>
        /// <param name="bias">Bias string to convert</param>
        /// <returns></returns>
        public static int ConvertBiasToMinutes(string bias)
        {
            // Input that is not exactly five characters gives 0, and a half that does not parse
            // adds nothing, so bad input never throws.
            int minutes = 0;
            int convTempInt = 0;

            // Verify the bias data is valid.
            if (bias.Length == 5)
            {
                // Add the hours to the minutes.
                if (Int32.TryParse(bias.Substring(1, 2), out convTempInt))
                {
                    // Characters 1 and 2 are hours; for example, "-0130" gives 60 + 30 = 90, then
                    // the sign makes it -90.
                    minutes += convTempInt * 60; // Hours
                }

                // Add the remaining minutes to the total minutes.
                if (Int32.TryParse(bias.Substring(3, 2), out convTempInt))
                {
                    minutes += convTempInt; // Minutes
                }

                // Negate the result if the bias is negative.
                if (bias.Substring(0, 1) == "-")
                {
                    // Only a leading '-' negates; any other first character, such as '+', leaves
                    // the result positive.
                    minutes = minutes * -1;
                }
            }

            return minutes;
        }


        /// <summary>
        ///     Converts a .NET DateTime into an int that we can put into the database. The value put into the database is
        ///     UTC.
        /// </summary>
        public static int DateTime2TimeTUtc(DateTime dateTime)
        {
            // Snapping first makes near-edge times hit the exact sentinel checks below, instead of
            // overflowing the subtraction or the int cast.
            dateTime = SnapToEdge(dateTime);

            //Special minimum values
            if (dateTime == DateTime.MinValue)
            {
                return 0;
            }

            if (dateTime == DateTime.MaxValue)
            {
                // int.MaxValue marks "no end" in the database.
                return int.MaxValue;
            }

            // ToUniversalTime treats Unspecified values as local, so only Utc-kind inputs pass
            // through unchanged.
            TimeSpan d = dateTime.ToUniversalTime() - TimeConverterHelper.TimeBaseUtc;
            return (int)d.TotalSeconds;
        }


        /// <summary>
        ///     Converts a .NET DateTime into an int that we can put into the database. The value put into the database is
        ///     in local time.
        /// </summary>
        public static int DateTime2TimeTLocal(DateTime dateTime)
        {
            dateTime = SnapToEdge(dateTime);

            //Special minimum values
            if (dateTime == DateTime.MinValue)
            {
                return 0;
            }

            //Special maximum values
            if (dateTime == DateTime.MaxValue)
            {
                return int.MaxValue;
            }

            // Only Utc-kind values are shifted; Local and Unspecified values are taken as local
            // wall-clock time already.
            TimeSpan d =
                (dateTime.Kind == DateTimeKind.Utc
                     ? dateTime.ToLocalTime()
                     : dateTime) - TimeConverterHelper.TimeBaseLocal;
            return (int)d.TotalSeconds;
        }


        /// <summary>
        ///     Returns true if the given datetime is outside the 2 day guarantee interval
        ///     of valid times
        /// </summary>
        public static bool IsEdgeTime(this DateTime time) => time < _edgeMin || time > _edgeMax;


        /// <summary>
        ///     Makes sure the given time is valid in the edge cases.
        ///     NOTE: Values between [MinDate..MaxDate) are cut off to avoid recurring errors when clients
        ///     convert times between UTC and localtime.
        /// </summary>
        public static DateTime SnapToEdge(this DateTime time)
        {
            // Values closer than two days to either end of the DateTime range collapse to the
            // sentinels, so later AddMinutes calls for zone offsets cannot overflow.
            if (time < _edgeMin)
            {
                return DateTime.MinValue;
            }

            if (time > _edgeMax)
            {
                return DateTime.MaxValue;
            }

            return time;
        }


        /// <summary>
        ///     Convert a local time to a base time. If the timezone is enabled, we will calculate the actual timezone
        ///     offset for the local time and make adjustments accordingly.
        /// </summary>
        /// <param name="localTime"></param>
        /// <returns></returns>
        public static DateTime ConvertLocalToBase(DateTime localTime)
        {
            // The local time is moved to UTC using the user's zone, then from UTC to the base
            // zone, so each step applies its own daylight-saving rules.
            var timeConverterData = ClassFactory.Create<TimeConverterData>();
            int userTz = ClassFactory.CreateRequired<ISoTimeZone>().TimeZoneId;
            return ConvertFromUTC(ConvertToUTC(localTime, userTz), timeConverterData.BaseOffsetId);
        }

        /// <summary>
        ///     Convert a local kind time to a base kind time if it is not already converted to UTC.
        ///     If the time is already in UTC, it will be converted to base timezone.
        /// </summary>
        /// <param name="localTime"></param>
        /// <returns></returns>
        public static DateTime ConvertLocalKindToBase(DateTime localTime)
        {
            var timeConverterData = ClassFactory.Create<TimeConverterData>();
            // Utc and Unspecified values are both treated as UTC here.
            return ConvertFromUTC(localTime.Kind == DateTimeKind.Local ? localTime.ToUniversalTime() : localTime,
                                  timeConverterData.BaseOffsetId);
        }

        /// <summary>
        ///     Convert a base time to a local time.
        /// </summary>
        /// <param name="baseTime"></param>
        /// <returns></returns>
        public static DateTime ConvertBaseToLocal(DateTime baseTime)
        {
            var timeConverterData = ClassFactory.Create<TimeConverterData>();
            ISoTimeZone userTimeZone = ClassFactory.CreateRequired<ISoTimeZone>();
            return ConvertFromUTC(ConvertToUTC(baseTime, timeConverterData.BaseOffsetId), userTimeZone.TimeZoneId);
        }


        /// <summary>
        ///     Convert a DateTime from a given source timezone to the current timezone.
        /// </summary>
        public static DateTime ConvertFromTimeZone(DateTime time, int sourceTZLocation)
        {
            // Unknown zone ids and sentinel values are returned unchanged, not rejected.
            var timeConverterData = ClassFactory.Create<TimeConverterData>();

            time = SnapToEdge(time);

            TimeZoneData srcTzd;
            if (!timeConverterData.TryGetTimeZoneDataById(sourceTZLocation, out srcTzd) || time == DateTime.MinValue ||
                time == DateTime.MaxValue)
            {
                return time;
            }

            int currentTzOffset = srcTzd.GetTZOffset(time);
            // A direction of -1 makes actualOffset look at the shifted time on the source side,
            // and the result is negated to undo the offset.
            return time.AddMinutes(actualOffset(currentTzOffset, time, sourceTZLocation, -1) * -1);
        }


        /// <summary>
        ///     Convert a DateTime from the current timezone to a given destination timezone.
        /// </summary>
        public static DateTime ConvertToTimeZone(DateTime time, int destinationTZLocation)
        {
            var timeConverterData = ClassFactory.Create<TimeConverterData>();

            time = SnapToEdge(time);

            TimeZoneData destTzd;
            if (!timeConverterData.TryGetTimeZoneDataById(destinationTZLocation, out destTzd) ||
                time == DateTime.MinValue || time == DateTime.MaxValue || destinationTZLocation == timeConverterData.BaseOffsetId)
            {
                return time;
            }

            int currentTzOffset = destTzd.GetTZOffset(time);
            return time.AddMinutes(actualOffset(currentTzOffset, time, destinationTZLocation, 1));
        }


        /// <summary>
        ///     Convert a DateTime from a given source timezone to UTC.
        /// </summary>
        public static DateTime ConvertToUTC(DateTime time, int sourceTZLocation)
        {
            var timeConverterData = ClassFactory.Create<TimeConverterData>();

            time = SnapToEdge(time);

            TimeZoneData srcTzd;
            if (!timeConverterData.TryGetTimeZoneDataById(sourceTZLocation, out srcTzd) || time == DateTime.MinValue ||
                time == DateTime.MaxValue)
            {
                return time;
            }

            // The offset is taken at the source wall-clock time, so times near a daylight-saving
            // change use the offset in force before the shift.
            int sourceTzInMinutes = srcTzd.GetTZOffset(time);
            return time.AddMinutes(sourceTzInMinutes * -1);
        }


        public static DateTime ConvertFromBaseToUTC(DateTime time)
        {
            var timeConverterData = ClassFactory.Create<TimeConverterData>();
            return ConvertToUTC(time, timeConverterData.BaseOffsetId);
        }


        /// <summary>
        ///     Convert a DateTime from UTC to a given destination timezone.
        /// </summary>
        public static DateTime ConvertFromUTC(DateTime time, int destinationTZLocation)
        {
            var timeConverterData = ClassFactory.Create<TimeConverterData>();

            time = SnapToEdge(time);

            TimeZoneData destTzd;
            if (!timeConverterData.TryGetTimeZoneDataById(destinationTZLocation, out destTzd) ||
                time == DateTime.MinValue || time == DateTime.MaxValue)
            {
                return time;
            }

            // The kind is cleared so the zone lookups below read the value as a plain wall-clock
            // time, not a machine-local or UTC instant.
            time = DateTime.SpecifyKind(time, DateTimeKind.Unspecified);
            bool preDLS = destTzd.IsDayLightSavingsTime(time);
            int destTzInMinutes = destTzd.GetTZOffset(time);
            time = time.AddMinutes(destTzInMinutes);
            bool postDLS = destTzd.IsDayLightSavingsTime(time);

            // If a DLS boundary is crashed, we should calculate the offset for the given time after the boundary is crashed.
            if (preDLS != postDLS)
            {
                // If adding the offset crossed a daylight-saving change, the step is corrected by
                // the offset change. For example, 60 then 120 adds a further 60.
                int destTzInMinutesMod = destTzd.GetTZOffset(time);
                int difference = destTzInMinutesMod - destTzInMinutes;
                time = time.AddMinutes(difference);
            }

            return time;
        }

        /// <summary>
        ///		Get all available time zones.  The use of these for anything
        ///		more than getting a list is not recommended.
        /// </summary>
        public static TimeZoneData[] TimeZoneData => ClassFactory.Create<TimeConverterData>().TimeZoneData;

        /// <summary>
        ///		Get TimeZoneData dictionary with time zones indexed by id.
        ///     
        ///     NOTE: No longer supported!
        /// </summary>
        [Obsolete("Use GetTimeZoneDataById", true)]
        public static Dictionary<int, TimeZoneData> TimeZoneDataById => throw new SoNotSupportedException("Use GetTimeZoneDataById()");

        /// <summary>
        ///     Gets time zone data by id, without risk of potential modification of the list.
        /// </summary>
        public static TimeZoneData GetTimeZoneDataById(int timeZoneId) => ClassFactory.Create<TimeConverterData>().GetTimeZoneDataById(timeZoneId);


        /// <summary>
        ///     Try to get time zone data by id, without risk of potential modification of the list.
        /// </summary>
        public static bool TryGetTimeZoneDataById(int timeZoneId, out TimeZoneData timeZoneData) => ClassFactory.Create<TimeConverterData>().TryGetTimeZoneDataById(timeZoneId, out timeZoneData);


        /// <summary>
        ///		Get TimeZoneData dictionary with time zones indexed by code.
        ///     
        ///     NOTE: No longer supported!
        /// </summary>
        [Obsolete("Use GetTimeZoneDataByCode", true)]
        public static Dictionary<string, TimeZoneData> TimeZoneDataByCode => throw new SoNotSupportedException("Use GetTimeZoneDataByCode()");


        /// <summary>
        ///     Gets time zone data by code, without risk of potential modification of the list.
        /// </summary>
        public static TimeZoneData GetTimeZoneDataByCode(string timeZoneCode) => ClassFactory.Create<TimeConverterData>().GetTimeZoneDataByCode(timeZoneCode);

        /// <summary>
        ///     Try to get time zone data by code, without risk of potential modification of the list.
        /// </summary>
        public static bool TryGetTimeZoneDataByCode(string timeZoneCode, out TimeZoneData timeZoneData) => ClassFactory.Create<TimeConverterData>().TryGetTimeZoneDataByCode(timeZoneCode, out timeZoneData);

        /// <summary>
        ///     Gets the time zone data of the base time zone
        /// </summary>
        public static TimeZoneData BaseTimeZoneData
        {
            get
            {
                var timeConverterData = ClassFactory.Create<TimeConverterData>();
                // The return value is ignored, so this returns null when the base zone id is not
                // found.
                timeConverterData.TryGetTimeZoneDataById(timeConverterData.BaseOffsetId, out var timeZoneData);
                return timeZoneData;
            }
        }

        /// <summary>
        ///     Timezone environment variable enabled
        /// </summary>
        public static bool IsTimezoneEnabled => ClassFactory.Create<TimeConverterData>().IsTimezoneEnabled;

        /// <summary>
        /// This gives the minutes between the given zone and the base zone at the shifted time;
        /// offset is the zone's own offset at time, and direction is the sign of the shift.
        /// </summary>
        static int actualOffset(int offset, DateTime time, int timeZoneLocationId, int direction)
        {
            var timeConverterData = ClassFactory.Create<TimeConverterData>();

            int baseOffset = 0;
            TimeZoneData tzdbase;
            // If the base zone is missing, a base offset of 0 makes the result the zone's own UTC
            // offset.
            if (timeConverterData.TryGetTimeZoneDataById(timeConverterData.BaseOffsetId, out tzdbase))
            {
                baseOffset = tzdbase.GetTZOffset(time);
            }

            int sourceOffset = offset - baseOffset;
            DateTime shift = time.AddMinutes(sourceOffset * direction);

            // This lookup is not guarded like the base lookup above; the callers have already
            // found this id.
            TimeZoneData tzd = timeConverterData.GetTimeZoneDataById(timeZoneLocationId);
            int shiftOffset = tzd.GetTZOffset(shift);
            // A different offset after the shift means a daylight-saving change was crossed, so
            // the offset at the shifted time is used. For example, 120 at the target against 60
            // before gives 120 - base.
            if (shiftOffset != sourceOffset)
            {
                // Actual is the difference in offsets (shiftOffset - baseOffset)
                return shiftOffset - baseOffset;
            }

            // Actual is the offset
            return sourceOffset;
        }


        /// <summary>
        ///     Reset data so that next operation has to refetch everything
        /// </summary>
        public static void Clear() => ClassFactory.Create<TimeConverterData>().Clear();

        /// <summary>
        ///     Indicates if the <see cref="TimeConverter"/> is initialized.
        /// </summary>
        public static bool IsInitialized => ClassFactory.Create<TimeConverterData>().IsInitialized;

        /// <summary>
        ///     Indicates if the <see cref="TimeConverter"/> is initializing
        /// </summary>
        public static bool IsInitializing => ClassFactory.Create<TimeConverterData>().IsInitializing;
    }
}
