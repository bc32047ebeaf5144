/*
 * Builds per-day calendar lists for one associate over an inclusive date range. Each public method
 * first creates one entry per day, keyed by midnight. It then runs one or two database readers on
 * spawned threads, and these readers fill the entries in place. Each worker gets its own
 * dictionary inside a TaskInfo, so the threads share no collection, and the caller waits on every
 * context before reading. The filled dictionaries are merged into result items by date key, copied
 * to an array and sorted by date. Activity counts and busy percentages come from appointment rows;
 * holiday flags and texts come from red-letter rows.
 */
using System;
using System.Collections.Generic;

using ZenreTix.Threading;
using ZenreTix.Transactions;
using ZenreTix.ErrorHandling;
using ZenreTix.Util;
using ZenreTix.Plugins;
using ZenreTix.Diagnostics;
using ZenreTix.Diagnostics.Logging;
using ZenreTix.Util.Logging;

using ZenreTix.Data;
using ZenreTix.Data.SQL;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Services;

using ZenreTix.CRM.Services.Implementation.Util;


namespace ZenreTix.CRM.Services.Implementation.BL
{
    internal class DayInformationListImplementation
    {
        /// <summary>
        /// Argument bundle for one worker thread. The worker writes into the values of _items, and
        /// the spawning method reads them only after the wait returns. _endDate is the midnight
        /// after the last requested day, so in day terms it is an exclusive bound.
        /// </summary>
        class TaskInfo<TargetType>
        {
            /// <summary>
            /// Leaves percentage calculation off; the red-letter workers are built through this
            /// overload.
            /// </summary>
            public TaskInfo(
                Dictionary<DateTime, TargetType> items,
                DateTime startDate,
                DateTime endDate,
                int associateId)
                : this(items, startDate, endDate, associateId, false)
            {
            }

            public TaskInfo(
                Dictionary<DateTime, TargetType> items,
                DateTime startDate,
                DateTime endDate,
                int associateId,
                bool calculatePercentage)
            {
                _items = items;
                _startDate = startDate;
                _endDate = endDate;
                _associateId = associateId;
                _calculatePercentage = calculatePercentage;
            }

            public Dictionary<DateTime, TargetType> _items;
            public DateTime _startDate;
            public DateTime _endDate;
            public int _associateId;

            /// <summary>
            /// Only the activity worker reads this flag; when it is true, that worker also fills
            /// PercentageBusy for every day.
            /// </summary>
            public bool _calculatePercentage;
        }

        public static DayInformationListItem[]
            GetDayInformationListByDatesAndAssociate(
            DateTime startDate,
            DateTime endDate,
            int associateId)
        {
            // Truncate the times in the dates
            var tStartDate = DateTime.SpecifyKind(startDate.Date, DateTimeKind.Unspecified);
            // Adding one day turns the inclusive end date into the following midnight; when both
            // arguments fall on day D, tEndDate is D+1 at 00:00.
            var tEndDate = DateTime.SpecifyKind(endDate.Date.AddDays(1), DateTimeKind.Unspecified);

            // If the associateId is 0 set it to the current principal id
            int tAssociateId = 0 == associateId ? SoContext.CurrentPrincipal.AssociateId : associateId;

            // totalDays is the offset of the last day, not the day count: a three-day range gives
            // a difference of 3 and totalDays 2, and GenerateItems then creates offsets 0, 1 and
            // 2.
            int totalDays = (int)(tEndDate - tStartDate).TotalDays - 1;
            // This guard returns an empty array only when endDate is one or more days before
            // startDate.
            if (tEndDate <= tStartDate || tAssociateId < 0)
            {
                return new DayInformationListItem[0];
            }

            // Each worker gets its own dictionary, so the two threads never write into the same
            // collection.
            var activityItems = GenerateItems<ActivitySummary>(totalDays, tStartDate);
            var redLetterItems = GenerateItems<RedLetterSummary>(totalDays, tStartDate);

            // Percentage calculation is switched on only for the activity worker.
            var activityInfo = new TaskInfo<ActivitySummary>
                        (activityItems, tStartDate, tEndDate, tAssociateId, true);
            var redLetterInfo = new TaskInfo<RedLetterSummary>
                        (redLetterItems, tStartDate, tEndDate, tAssociateId);

            AsyncContext contextA = SoContext.SpawnThread<TaskInfo<ActivitySummary>>(
               AsyncProcessActivitySummary, activityInfo, "AsyncDayActivityInfo");
            AsyncContext contextB = SoContext.SpawnThread<TaskInfo<RedLetterSummary>>(
               AsyncProcessRedLetterSummary, redLetterInfo, "AsyncDayRedLetterInfo");

            // Both workers must finish before their dictionaries are read below; reading earlier
            // could see partly filled summaries.
            ThreadManager.WaitForOperationsToComplete(contextA, contextB);

            var finalItems = GenerateItems<DayInformationListItem>(totalDays, tStartDate);
            foreach (var kvp in finalItems)
            {
                var key = kvp.Key;
                kvp.Value.Date = key;
                // Every dictionary here was generated from the same totalDays and tStartDate, so
                // each key exists in all of them and these indexers do not throw.
                kvp.Value.ActivityInformation = activityItems[key];
                kvp.Value.RedLetterInformation = redLetterItems[key];
            }
            // Return the dictionary converted to an array.
            var ret = CollectionOps.DictionaryValuesToArray(finalItems);
            // Sorting restores chronological order, which the order of dictionary values does not
            // guarantee.
            Array.Sort(ret, CompareDayInformationByDate);
            return ret;
        }

        public static ActivityInformationListItem[]
            GetActivityInformationListByDatesAndAssociate(
            DateTime startDate,
            DateTime endDate,
            int associateId)
        {
            // Truncate the times in the dates
            var tStartDate = startDate.Date;
            // Unlike the combined method, the truncated dates keep the Kind of the arguments;
            // lookups against reader dates still match because DateTime equality compares ticks
            // only.
            var tEndDate = endDate.Date.AddDays(1);

            // If the associateId is 0 set it to the current principal id
            int tAssociateId = 0 == associateId ? SoContext.CurrentPrincipal.AssociateId : associateId;

            int totalDays = (int)(tEndDate - tStartDate).TotalDays - 1;
            if (tEndDate <= tStartDate || tAssociateId < 0)
            {
                return new ActivityInformationListItem[0];
            }

            var activityItems = GenerateItems<ActivitySummary>(totalDays, tStartDate);

            var activityInfo = new TaskInfo<ActivitySummary>
                        (activityItems, tStartDate, tEndDate, tAssociateId, true);

            AsyncContext contextA = SoContext.SpawnThread<TaskInfo<ActivitySummary>>(
               AsyncProcessActivitySummary, activityInfo, "AsyncDayActivityInfo");

            // This method has only one worker; waiting ensures activityItems is completely filled
            // before the merge.
            ThreadManager.WaitForOperationsToComplete(contextA);

            var finalItems = GenerateItems<ActivityInformationListItem>(totalDays, tStartDate);
            foreach (var kvp in finalItems)
            {
                var key = kvp.Key;
                kvp.Value.Date = key;
                kvp.Value.ActivityInformation = activityItems[key];
            }
            // Return the dictionary converted to an array.
            var ret = CollectionOps.DictionaryValuesToArray(finalItems);
            Array.Sort(ret, CompareActivityInformationByDate);
            return ret;
        }

        public static RedLetterInformationListItem[]
            GetRedLetterInformationListByDatesAndAssociate(
                DateTime startDate,
                DateTime endDate,
                int associateId)
        {
            // Truncate the times in the dates
            var tStartDate = startDate.Date;
            var tEndDate = endDate.Date.AddDays(1);

            // If the associateId is 0 set it to the current principal id
            int tAssociateId = 0 == associateId ? SoContext.CurrentPrincipal.AssociateId : associateId;

            int totalDays = (int)(tEndDate - tStartDate).TotalDays - 1;
            if (tEndDate <= tStartDate || tAssociateId < 0)
            {
                return new RedLetterInformationListItem[0];
            }

            // Holiday texts and holiday flags come from different rows of the same table, so two
            // workers read them into two dictionaries.
            var redLetterDetailsItems = GenerateItems<RedLetterDetails>(totalDays, tStartDate);
            var redLetterItems = GenerateItems<RedLetterSummary>(totalDays, tStartDate);

            var rldInfo = new TaskInfo<RedLetterDetails>
                        (redLetterDetailsItems, tStartDate, tEndDate, tAssociateId);

            var redLetterInfo = new TaskInfo<RedLetterSummary>
                        (redLetterItems, tStartDate, tEndDate, tAssociateId);

            AsyncContext contextA = SoContext.SpawnThread<TaskInfo<RedLetterDetails>>(
               AsyncProcessRedLetterDetails, rldInfo, "AsyncDayActivityInfo");

            AsyncContext contextB = SoContext.SpawnThread<TaskInfo<RedLetterSummary>>(
               AsyncProcessRedLetterSummary, redLetterInfo, "AsyncDayRedLetterInfo");

            ThreadManager.WaitForOperationsToComplete(contextA, contextB);

            var finalItems = GenerateItems<RedLetterInformationListItem>(totalDays, tStartDate);
            foreach (var kvp in finalItems)
            {
                var key = kvp.Key;
                kvp.Value.Date = key;
                kvp.Value.RedLetterDetails = redLetterDetailsItems[key];
                kvp.Value.RedLetterInformation = redLetterItems[key];
            }
            // Return the dictionary converted to an array.
            var ret = CollectionOps.DictionaryValuesToArray(finalItems);
            Array.Sort(ret, CompareRedLetterInformationByDate);
            return ret;
        }


        /// <summary>
        /// Returns totalDays + 1 entries, keyed by startDate plus 0 through totalDays days, each
        /// holding a fresh TargetItem; the keys are distinct, so Add never meets a duplicate.
        /// Callers return early before this point, which keeps totalDays at 0 or more; a negative
        /// capacity would make the Dictionary constructor throw ArgumentOutOfRangeException.
        /// </summary>
        internal static Dictionary<DateTime, TargetItem>
            GenerateItems<TargetItem>(
            int totalDays,
            DateTime startDate)
            where TargetItem : new()
        {
            var items = new Dictionary<DateTime, TargetItem>(totalDays);
            for (int i = 0; i <= totalDays; ++i)
            {
                var item = new TargetItem();
                var date = startDate.AddDays(i);
                items.Add(date, item);
            }
            return items;
        }

        /// <summary>
        /// Reads each in-diary appointment or booking of the associate that has one of the listed
        /// statuses and touches the range, and counts it as free or busy on every day it covers.
        /// When the flag is set, busy appointments also go to a DayListBusyCalculator, and each
        /// day's PercentageBusy is filled after all rows are read.
        /// </summary>
        private static void AsyncProcessActivitySummary(
            AsyncContext context,
            TaskInfo<ActivitySummary> taskInfo
        )
        {
            // Create a query for all Activities that occur between self._startDate, and
            // self._endDate. Use only diary appointments and diary bookings whose
            // status is one of the active ones listed below.

            ZenreTix.Data.SQL.Select query = S.NewSelect();
            AppointmentTableInfo appTableInfo = TablesInfo.GetAppointmentTableInfo();
            query.ReturnFields.Add(
                                   appTableInfo.DoBy,
                                   appTableInfo.EndDate,
                                   appTableInfo.FreeBusy);

            // The two date conditions select overlapping appointments: each one ends on or after
            // the first midnight and starts no later than the exclusive end midnight. Rows that
            // touch only that end midnight pass the filter but find no dictionary entry below.
            query.Restriction =
                appTableInfo.AssociateId
                .Equal(S.Parameter(taskInfo._associateId))
                .And(appTableInfo.Type
                .In(S.Parameter(AppointmentType.inDiary),
                    S.Parameter(AppointmentType.BookingForDiary)))
                .And(appTableInfo.EndDate
                .GreaterThanOrEqual(
                                    S.Parameter(taskInfo._startDate)))
                .And(appTableInfo.DoBy
                .LessThanOrEqual(
                                 S.Parameter(taskInfo._endDate)))
                .And(appTableInfo.Status
                .In(
                    S.Parameter(AppointmentStatus.Booking),
                    S.Parameter(AppointmentStatus.TentativeStarted),
                    S.Parameter(AppointmentStatus.BookingSeen),
                    S.Parameter(AppointmentStatus.BookingMoved),
                    S.Parameter(AppointmentStatus.BookingSeenChanged),
                    S.Parameter(AppointmentStatus.BookingMovedSeen),
                    S.Parameter(AppointmentStatus.Completed),
                    S.Parameter(AppointmentStatus.NotStarted),
                    S.Parameter(AppointmentStatus.Started)
                    )
                );
            var busyCalc = new DayListBusyCalculator();
            using (var qeh = new QueryExecutionHelper(query))
            {
                while (qeh.Reader.Read())
                {
                    // Get the StartDate
                    var startDate = qeh.Reader.GetDateTime(appTableInfo.DoBy);
                    var startDateRounded = startDate.Date;
                    // Get the EndDate
                    var endDate = qeh.Reader.GetDateTime(appTableInfo.EndDate);
                    //
                    // When we subtract one second from the end date 
                    // we will get the correct date for the last day of the range.
                    //
                    var endDateRounded = endDate.AddSeconds(-1).Date;
                    // Get the freebusy status
                    bool isFree = 1 == qeh.Reader.GetInt16(appTableInfo.FreeBusy);

                    // Only busy appointments feed the percentage; free ones only raise the free
                    // count.
                    if (taskInfo._calculatePercentage && !isFree)
                    {
                        busyCalc.RegisterActivity(startDate, endDate);
                    }

                    // Extract all the dates that fall inside the range, and register 
                    // depending on the freebusy status
                    if (DateTime.MinValue != startDateRounded &&
                        DateTime.MinValue != endDateRounded)
                    {
                        ActivitySummary sum;
                        DateTime date = new DateTime(startDateRounded.Ticks);
                        // The do-while always counts the start day, even when the rounded end
                        // falls earlier, and then walks each day up to endDateRounded inclusive.
                        // For example, an appointment from 10:00 on day D to 00:00 on D+2 has
                        // endDateRounded D+1, so D and D+1 get one count each. Days outside the
                        // requested range miss TryGetValue and are skipped.
                        do
                        {
                            // The count is changed through the local sum, so it reaches the
                            // dictionary only if the summary type is a reference type.
                            if (taskInfo._items.TryGetValue(date, out sum))
                            {
                                if (isFree)
                                {
                                    sum.NumFreeActivities += 1;
                                }
                                else
                                {
                                    sum.NumBusyActivities += 1;
                                }
                            }
                            date = date.AddDays(1);
                        } while (date <= endDateRounded);
                    }
                }
            }

            // Percentages are read only after the reader loop ends, so the calculator has seen
            // every busy appointment before any day is queried.
            if (taskInfo._calculatePercentage)
            {
                foreach (var kvp in taskInfo._items)
                {
                    var date = kvp.Key;
                    var sum = kvp.Value;

                    int percentBusy = busyCalc.GetBusyPercentageFor(date);
                    sum.PercentageBusy = percentBusy;
                }
            }

        }

        /// <summary>
        /// Flags days that are holidays in the user's home country or in another country. It uses
        /// rows whose Reds column is a day bitmask: bit j, lowest first, stands for Reddate plus j
        /// days.
        /// </summary>
        private static void AsyncProcessRedLetterSummary(
            AsyncContext context,
            TaskInfo<RedLetterSummary> taskInfo
        )
        {
            // The query window is widened to whole months, from the first of the start month to
            // the last day of the end midnight's month. This way, rows dated before the range
            // start whose bits reach into the range are still read. For a range from day 15 of one
            // month to day 2 of the next, rows from day 1 of the first month through the last day
            // of the second are fetched.
            DateTime startDate = new DateTime(taskInfo._startDate.Year, taskInfo._startDate.Month, 1);
            DateTime endDate = new DateTime(taskInfo._endDate.Year, taskInfo._endDate.Month, 1).AddMonths(1);
            endDate = endDate.AddDays(-1);


            Select query = S.NewSelect();
            RedLetterDayTableInfo rldTableInfo = TablesInfo.GetRedLetterDayTableInfo();

            query.ReturnFields.Add(
                                   rldTableInfo.Reds,
                                   rldTableInfo.Reddate,
                                   rldTableInfo.CountryId
                                   );

            // Rows with a zero mask carry no holiday bits; AsyncProcessRedLetterDetails reads
            // exactly those rows for their text.
            query.Restriction = rldTableInfo.Reds
                .UnEqual(S.Parameter(0u))
                .And(rldTableInfo.Reddate
                .Between(S.Parameter(startDate), S.Parameter(endDate)));

            using (var qeh = new QueryExecutionHelper(query))
            {
                while (qeh.Reader.Read())
                {
                    // Get the date, it should be stripped of any time portions
                    // but we're making sure anyway
                    var theDate = qeh.Reader.GetDateTime(rldTableInfo.Reddate);
                    theDate = new DateTime(theDate.Year, theDate.Month, theDate.Day);

                    // Get the holiday bitmask
                    int bitmask = qeh.Reader.GetInt32(rldTableInfo.Reds);

                    // Is the row for the home country of the user
                    var isHomeCountry = qeh.Reader.GetInt32(rldTableInfo.CountryId) == SoContext.CurrentPrincipal.HomeCountryId;

                    // For each bit
                    for (int j = 0; j < 31; ++j)
                    {
                        // Bits 0 through 30 are checked; for example, mask 5 (binary 101) on day D
                        // marks D and D+2. Different rows can mark the same day as both
                        // own-country and other-country.
                        RedLetterSummary summary;
                        // If the bit is set, and the date is inside the range we're considering
                        if ((bitmask & 1) == 1 && theDate >= taskInfo._startDate && theDate <= taskInfo._endDate)
                        {
                            if (taskInfo._items.TryGetValue(theDate, out summary))
                            {
                                if (isHomeCountry)
                                {
                                    summary.IsOwnCountryHoliday = true;
                                }
                                else
                                {
                                    summary.IsOtherCountryHoliday = true;
                                }
                            }
                        }
                        // Shift the mask
                        bitmask = bitmask >> 1;
                        // Increment the date
                        theDate = theDate.AddDays(1);
                    }
                }
            }
        }

        /// <summary>
        /// Collects holiday texts per day from rows whose Reds mask is zero. Each text is appended
        /// to that day's own-country or other-country array in read order, so several rows for one
        /// day accumulate. The window is not widened, because each text row is attributed only to
        /// its own Reddate.
        /// </summary>
        private static void AsyncProcessRedLetterDetails(
            AsyncContext context,
            object argument
            )
        {
            // The argument arrives as object and is cast back to the TaskInfo built in
            // GetRedLetterInformationListByDatesAndAssociate.
            var taskInfo = argument as TaskInfo<RedLetterDetails>;


            Select query = S.NewSelect();
            RedLetterDayTableInfo rldTableInfo = TablesInfo.GetRedLetterDayTableInfo();

            query.ReturnFields.Add(
                                   rldTableInfo.Reddate,
                                   rldTableInfo.CountryId,
                                   rldTableInfo.Text);

            query.Restriction = rldTableInfo.Reds
                .Equal(S.Parameter(0u))
                .And(rldTableInfo.Reddate
                .Between(S.Parameter(taskInfo._startDate), S.Parameter(taskInfo._endDate)));


            // Connection, command and reader are each disposed by their using blocks, whether
            // reading ends normally or throws.
            using (SoConnection connection = ConnectionFactory.GetConnection())
            {
                connection.Open();
                using (var command = connection.CreateCommand())
                {
                    command.SqlCommand = query;

                    using (SoDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // Get the date, it should be stripped of any time portions
                            // but we're making sure anyway
                            var theDate = reader.GetDateTime(rldTableInfo.Reddate);
                            theDate = new DateTime(theDate.Year, theDate.Month, theDate.Day);

                            // Is the row for the home country of the user
                            var isHomeCountry = reader.GetInt32(rldTableInfo.CountryId) == SoContext.CurrentPrincipal.HomeCountryId;

                            // Get the text
                            var text = reader.GetString(rldTableInfo.Text);

                            RedLetterDetails details;
                            if (taskInfo._items.TryGetValue(theDate, out details))
                            {
                                if (isHomeCountry)
                                {
                                    details.OwnCountryDayTexts = CollectionOps.AddToArray<string>(details.OwnCountryDayTexts, text);
                                }
                                else
                                {
                                    details.OtherCountryDayTexts = CollectionOps.AddToArray<string>(details.OtherCountryDayTexts, text);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Compares only Date; the merged items come from distinct day keys, so no two of them
        /// compare equal and the sort order is fully determined.
        /// </summary>
        private static int CompareDayInformationByDate(DayInformationListItem left, DayInformationListItem right)
        {
            return left.Date.CompareTo(right.Date);
        }

        private static int CompareActivityInformationByDate(ActivityInformationListItem left, ActivityInformationListItem right)
        {
            return left.Date.CompareTo(right.Date);
        }

        private static int CompareRedLetterInformationByDate(RedLetterInformationListItem left, RedLetterInformationListItem right)
        {
            return left.Date.CompareTo(right.Date);
        }
    }
}
