/*
 * Finds which of a set of associates already have busy appointments overlapping given time
 * windows, and marks recurrence dates accordingly. UpdateConflicts makes one window per
 * RecurrenceDate from its date plus a shared start and end offset. It then asks GetConflicts for a
 * grid of appointment ids indexed by window and associate, and uses it to set the conflict flag,
 * style hint, tooltip and red-letter description on every date. GetConflicts wraps the inputs in a
 * ConflictRequest, splits it into sub-requests that each cover a block of windows and associates,
 * and runs one database query per block on its own thread. All threads write into the one shared
 * response grid, and the caller waits for every thread before reading it.
 */
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Threading;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace ZenreTix.CRM.Entities
{
    /// <summary>
    /// Class for detecting conflicts with a booking
    /// </summary>
    public static class ConflictDetector
    {
        /// <summary>
        /// Updates the conflict information in a set of RecurrenceDates
        /// </summary>
        public static void UpdateConflicts(int excludedAppointmentId, int excludedRecurrenceRuleId, int[] associates, TimeSpan startTime, TimeSpan endTime, RecurrenceDate[] recurrenceDates)
        {
            using (SoTimer.Start(SoTimerType.Database, "ConflictDetector", "UpdateConflicts"))
            {
                // A null array means there is nothing to mark, so the method returns before
                // touching the cache or the database.
                if (null == recurrenceDates)
                {
                    return;
                }
                // Get all dates from recurrenceDates 
                DateTime[] allDates = new DateTime[recurrenceDates.Length];
                // Only the dates are passed on; ConflictRequest later adds the shared start and
                // end offsets to each one.
                for (int i = 0; i < recurrenceDates.Length; i++)
                {
                    allDates[i] = recurrenceDates[i].Date;
                }
                // Find all conflicts
                List<int>[,] conflicts = GetConflicts(excludedAppointmentId, excludedRecurrenceRuleId, associates, startTime, endTime, allDates);

                // Update information in the recurrenceDates
                List<int> conflictList = null;
                // The grid is indexed [day, associate] in the same order as recurrenceDates and
                // associates. When associates is empty, GetConflicts returns a 0 by 0 grid and the
                // inner loop never reads it, so every date ends with no conflict.
                for (int day = 0; day < allDates.Length; day++)
                {
                    bool hasConflict = false;
                    for (int ass = 0; ass < associates.Length; ass++)
                    {
                        conflictList = conflicts[day, ass];
                        // Cells stay null where an associate had no conflict, so null and empty
                        // both count as free. The break leaves conflictList on the first associate
                        // with a conflict, and only that associate's appointment ids go into the
                        // tooltip.
                        if (conflictList != null && conflictList.Count > 0)
                        {
                            hasConflict = true;
                            break;
                        }
                    }
                    recurrenceDates[day].IsConflict = hasConflict;
                    if (hasConflict)
                    {
                        recurrenceDates[day].DescriptionStyleHint = "conflict";

                        // The tooltip is a braced list joined by ampersands; for appointments 17
                        // and 42 it becomes {conflict_id=17&conflict_id=42}.
                        StringBuilder tooltipText = new StringBuilder();
                        tooltipText.Append("{");
                        bool firstConflict = true;
                        foreach (int appointmentId in conflictList)
                        {
                            if (!firstConflict)
                            {
                                tooltipText.Append("&");
                            }
                            tooltipText.Append(string.Format("conflict_id={0}", appointmentId));
                            firstConflict = false;
                        }
                        tooltipText.Append("}");
                        recurrenceDates[day].Tooltip = tooltipText.ToString();
                    }
                    else
                    {
                        // Clearing the hint removes an earlier conflict style, unless the
                        // red-letter step below sets the hint again.
                        recurrenceDates[day].DescriptionStyleHint = "";
                    }
                }

                // Add red letter day descriptions
                var currentRedLetterDayCache = RedLetterDayCache.GetCurrent();
                foreach (var recurrenceDate in recurrenceDates)
                {
                    // The description is overwritten for every date, including dates with a
                    // conflict, but the red hint is applied only to dates without a conflict, so
                    // the conflict hint takes precedence.
                    recurrenceDate.Description = currentRedLetterDayCache.GetDayDescription(recurrenceDate.Date);
                    if (!recurrenceDate.IsConflict && currentRedLetterDayCache.IsDayRed(recurrenceDate.Date))
                    {
                        recurrenceDate.DescriptionStyleHint = "red";
                    }
                }
            }
        }

        /// <summary>
        /// Builds one window per date from the date's midnight plus startTime and endTime, and
        /// returns the filled grid of conflicting appointment ids indexed [date, associate]. Empty
        /// associates or dates give a 0 by 0 grid without any query. A cell is null when that
        /// associate has no conflict on that date.
        /// </summary>
        public static List<int>[,] GetConflicts(int excludedAppointmentId, int excludedRecurrenceRuleId, int[] associates, TimeSpan startTime, TimeSpan endTime, params DateTime[] dates)
        {
            if (associates.Length == 0 || dates.Length == 0)
            {
                return new List<int>[0, 0];
            }
            ConflictRequest conflictRequest = new ConflictRequest(excludedAppointmentId, excludedRecurrenceRuleId, associates, startTime, endTime, dates);
            GetConflicts(conflictRequest);
            return conflictRequest.Response;
        }

        /// <summary>
        /// Works like the date overload but takes explicit windows. Empty inputs are not checked
        /// here; the constructor then builds a grid with a zero dimension, and the private
        /// GetConflicts returns before querying.
        /// </summary>
        public static List<int>[,] GetConflicts(int excludedAppointmentId, int excludedRecurrenceRuleId, int[] associates, params ConflictTime[] conflictTimes)
        {
            ConflictRequest conflictRequest = new ConflictRequest(excludedAppointmentId, excludedRecurrenceRuleId, associates, conflictTimes);
            GetConflicts(conflictRequest);
            return conflictRequest.Response;
        }
        /// <summary>
        /// Sends request to GetConflicts
        /// </summary>
        /// <param name="conflictRequest"></param>
		private static void GetConflicts(ConflictRequest conflictRequest)
        {
            using (var soContext = SoTimer.Start(SoTimerType.Database, "ConflictDetector", "GetConflicts"))
            {
                // A request with no associates or no windows leaves the response grid untouched.
                if (conflictRequest.CountAssociates == 0 || conflictRequest.CountConflictTimes == 0)
                {
                    return;
                }

                // Split large requests into many subrequests and run them on separate threads
                var contexts = new List<AsyncContext>();
                // All threads share one operation delegate; each call receives its own
                // sub-request, and every sub-request shares the parent's response grid.
                var op = new AsyncOperation<ConflictRequest>(AsyncQueryConflicts);
                // Sub-requests cover disjoint blocks of windows and associates, so no two threads
                // write the same grid cell.
                foreach (var subRequest in conflictRequest.GetSubRequests())
                {
                    Diagnostic.Diagnose(d =>
                    {
                        d.Assert(subRequest.CountAssociates > 0, "0 associates not legal");
                        d.Assert(subRequest.CountConflictTimes > 0, "0 dates not legal.");
                    });
                    contexts.Add(ThreadManager.SpawnThread(op, subRequest, "ConflictDetector.GetConflicts"));
                }
                soContext.Lap("Fetching data...");

                // Blocking until every thread finishes ensures the response grid is complete
                // before the public overloads return it.
                ThreadManager.WaitForOperationsToComplete(contexts.ToArray());
            }
        }

        /// <summary>
        /// Runs on a worker thread for one sub-request. It builds a single query for its slice of
        /// associates and windows, reads the matching rows into a local list, and only then records
        /// them in the shared grid.
        /// </summary>
        private static void AsyncQueryConflicts(AsyncContext context, ConflictRequest request)
        {
            AppointmentTableInfo appointmentTableInfo = TablesInfo.GetAppointmentTableInfo();

            if (request == null)
            {
                throw new SoInvalidArgumentException("Wrong argument relieved from the thread manager", typeof(ConflictRequest), request);
            }
            List<ConflictInfo> conflictInfoList = new List<ConflictInfo>();

            // Create Restriction
            Restriction restriction = null;
            // Windows are joined with OR. Each matches an appointment whose end is after the
            // window start and whose DoBy is before the window end, so an appointment that only
            // touches a boundary does not match. Positions are offset by PosConflictTimes so that
            // only this sub-request's slice is read.
            for (int i = 0; i < request.CountConflictTimes; i++)
            {
                ConflictTime conflictTime = request.ConflictTimes[request.PosConflictTimes + i];
                Restriction dayConflictRestriction =
                    (appointmentTableInfo.EndDate.GreaterThan(S.Parameter(conflictTime.StartTime)))
                    .And(appointmentTableInfo.DoBy.LessThan(S.Parameter(conflictTime.EndTime)));
                restriction = restriction == null ? dayConflictRestriction : restriction.Or(dayConflictRestriction);
            }

            int[] associates = new int[request.CountAssociates];
            // The associate slice is copied out so the IN list holds only this sub-request's
            // associates.
            Array.Copy(request.Associates, request.PosAssociates, associates, 0, request.CountAssociates);
            // Only busy appointments count, and appointments in any of the listed statuses are
            // ignored.
            var p = (appointmentTableInfo.FreeBusy.Equal(S.Parameter(FreeBusy.Busy)))
                .And(appointmentTableInfo.Status.NotIn(new[] { S.Parameter(AppointmentStatus.Confidential), S.Parameter(AppointmentStatus.NeedsRescheduling), S.Parameter(AppointmentStatus.QuickAppointment), S.Parameter(AppointmentStatus.Workflow), S.Parameter(AppointmentStatus.WorkflowInitiated) }));

            Select query = S.NewSelect();
            query.ReturnFields.Add(appointmentTableInfo.AppointmentId, appointmentTableInfo.AssociateId, appointmentTableInfo.DoBy, appointmentTableInfo.EndDate);
            query.Restriction =
                p.And((appointmentTableInfo.AssociateId.In(Argument.ToArgumentArray(associates))))
                .And(restriction);
            // An id of zero or less means no exclusion; a positive rule id drops every appointment
            // with that recurrence rule.
            if (request.ExcludedRecurrenceRuleId > 0)
            {
                query.Restriction = query.Restriction.And(appointmentTableInfo.RecurrenceRuleId.UnEqual(S.Parameter(request.ExcludedRecurrenceRuleId)));
            }
            // A positive appointment id drops that appointment and every appointment whose
            // MotherId equals it.
            if (request.ExcludedAppointmentId > 0)
            {
                query.Restriction =
                    query.Restriction
                    .And(appointmentTableInfo.AppointmentId.UnEqual(S.Parameter(request.ExcludedAppointmentId)))
                    .And(appointmentTableInfo.MotherId.UnEqual(S.Parameter(request.ExcludedAppointmentId)));
            }

            SoConnection conn = ConnectionFactory.GetConnection();
            SoCommand cmd = conn.CreateCommand();
            conn.Open();
            try
            {
                cmd.SqlCommand = query;
                using (cmd.Sentries.BeginIgnoreSentryCheck())
                {
                    using (var reader = cmd.ExecuteReader())
                    {
                        // Read the query results into temporary structures
                        while (reader.Read())
                        {
                            // Columns are cast directly to int and DateTime, so the query must
                            // return the four fields added to ReturnFields above.
                            conflictInfoList.Add(new ConflictInfo(
                                (int)reader[appointmentTableInfo.AppointmentId],
                                (int)reader[appointmentTableInfo.AssociateId],
                                (DateTime)reader[appointmentTableInfo.DoBy],
                                (DateTime)reader[appointmentTableInfo.EndDate]));
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // A failure is written to the console and not rethrown. Rows read before it are
                // still added below, and the thread ends normally.
                Console.WriteLine(e.Message);
            }
            finally
            {
                // The connection is closed on every path, including after a caught exception.
                conn.Close();
            }

            // Add conflict infos to request array for return 
            foreach (ConflictInfo info in conflictInfoList)
            {
                // Grid writes happen only after the connection is closed.
                request.AddConflict(info);
            }
        }


        /// <summary>
        /// Holds one returned row: the appointment, the associate, and the appointment's start
        /// (DoBy) and end, which are used to find the matching grid cells.
        /// </summary>
        private class ConflictInfo
        {
            private int _appointmentId;
            private int _associateId;
            private DateTime _startTime;
            private DateTime _endTime;

            public ConflictInfo(int appointmentId, int associateId, DateTime startTime, DateTime endTime)
            {
                _appointmentId = appointmentId;
                _associateId = associateId;
                _startTime = startTime;
                _endTime = endTime;
            }

            public int AppointmentId { get { return _appointmentId; } }
            public int AssociateId { get { return _associateId; } }
            public DateTime StartTime { get { return _startTime; } }
            public DateTime EndTime { get { return _endTime; } }
        }

        /// <summary>
        /// Describes a rectangle of the response grid as a slice of associates and a slice of
        /// windows, each given by a start position and a count into the full arrays. Sub-requests
        /// share the full arrays and the grid with their parent, so grid indexes are always
        /// positions in the full arrays.
        /// </summary>
        private class ConflictRequest
        {
            private int _excludedAppointmentId;
            private int _excludedRecurrenceRuleId;
            private int[] _associates;
            private int _posAssociates;
            private int _countAssociates;
            private ConflictTime[] _conflictTimes;
            private int _posConflictTimes;
            private int _countConflictTimes;
            private List<int>[,] _response;

            /// <summary>
            /// Each window is a date's midnight plus the offsets. A startTime of 8 hours and an
            /// endTime of 10 hours give 08:00 to 10:00 on that date, whatever time the DateTime
            /// carried. Positions stay zero, so the request covers the whole arrays.
            /// </summary>
            public ConflictRequest(int excludedAppointmentId, int excludedRecurrenceRuleId, int[] associates, TimeSpan startTime, TimeSpan endTime, params DateTime[] dates)
            {
                _excludedAppointmentId = excludedAppointmentId;
                _excludedRecurrenceRuleId = excludedRecurrenceRuleId;
                _associates = associates;
                _countAssociates = associates.Length;

                _countConflictTimes = dates.Length;
                _conflictTimes = new ConflictTime[_countConflictTimes];

                for (int i = 0; i < _countConflictTimes; i++)
                {
                    _conflictTimes[i] = new ConflictTime(dates[i].Date + startTime, dates[i].Date + endTime);
                }

                // The grid is [window, associate], and every cell starts as null.
                _response = new List<int>[_countConflictTimes, _countAssociates];
            }

            /// <summary>
            /// Covers all of both arrays and allocates a new grid of matching size.
            /// </summary>
            public ConflictRequest(int excludedAppointmentId, int excludedRecurrenceRuleId, int[] associates, ConflictTime[] conflictTimes)
                : this(excludedAppointmentId, excludedRecurrenceRuleId, associates, 0, associates.Length, conflictTimes, 0, conflictTimes.Length, new List<int>[conflictTimes.Length, associates.Length])
            {
            }

            /// <summary>
            /// Used for sub-requests. The caller passes in the shared response grid, so no grid is
            /// allocated here.
            /// </summary>
            public ConflictRequest(int excludedAppointmentId, int excludedRecurrenceRuleId, int[] associates, int posAssociates, int countAssociates, ConflictTime[] conflictTimes, int posConflictTimes, int countConflictTimes, List<int>[,] response)
            {
                _excludedAppointmentId = excludedAppointmentId;
                _excludedRecurrenceRuleId = excludedRecurrenceRuleId;
                _associates = associates;
                _posAssociates = posAssociates;
                _countAssociates = countAssociates;

                _conflictTimes = conflictTimes;
                _posConflictTimes = posConflictTimes;
                _countConflictTimes = countConflictTimes;

                _response = response;
            }

            public int ExcludedAppointmentId { get { return _excludedAppointmentId; } }
            public int ExcludedRecurrenceRuleId { get { return _excludedRecurrenceRuleId; } }
            public int[] Associates { get { return _associates; } }
            public int PosAssociates { get { return _posAssociates; } }
            public int CountAssociates { get { return _countAssociates; } }

            public ConflictTime[] ConflictTimes { get { return _conflictTimes; } }
            public int PosConflictTimes { get { return _posConflictTimes; } }
            public int CountConflictTimes { get { return _countConflictTimes; } }

            public List<int>[,] Response { get { return _response; } }


            public void AddConflict(ConflictInfo conflictInfo)
            {
                // An associate outside this request's slice is ignored.
                int ass = GetAssociateIndex(conflictInfo);
                if (ass == -1)
                {
                    return;
                }
                foreach (int day in GetTimeIndexes(conflictInfo))
                {
                    // A list is created on the first conflict, with room for two ids. An
                    // appointment that overlaps several windows is added to the list of each one.
                    if (_response[day, ass] == null)
                    {
                        _response[day, ass] = new List<int>(2);
                    }
                    _response[day, ass].Add(conflictInfo.AppointmentId);
                }
            }

            private int GetAssociateIndex(ConflictInfo conflictInfo)
            {
                // Returns the absolute position in the full associates array, not the offset
                // within the slice. If an associate id appears twice, only its first position in
                // the slice is found.
                for (int i = _posAssociates; i < _posAssociates + _countAssociates; i++)
                {
                    if (_associates[i] == conflictInfo.AssociateId)
                    {
                        return i;
                    }
                }
                return -1;
            }

            private IEnumerable<int> GetTimeIndexes(ConflictInfo conflictInfo)
            {
                for (int i = _posConflictTimes; i < _posConflictTimes + _countConflictTimes; i++)
                {
                    ConflictTime conflictTime = _conflictTimes[i];
                    // The overlap test is inclusive at both ends; rows that reach it have already
                    // passed the strict SQL overlap test for at least one window in the slice.
                    if ((conflictInfo.EndTime >= conflictTime.StartTime) && (conflictInfo.StartTime <= conflictTime.EndTime))
                    {
                        yield return i;
                    }
                }
            }

            /// <summary>
            /// Returns a set of sub requests for large requests
            /// </summary>
            public IEnumerable<ConflictRequest> GetSubRequests()
            {
                // A single associate is split by dates in runs of 15, and a single date is split
                // by associates in runs of 5. Otherwise both are split, into blocks of 10 dates by
                // 4 associates.
                const int MAX_BOOKING_ASSOCIATES = 5;
                const int MAX_RECURRENCE_DATES = 15;
                const int MAX_RECURRING_BOOKING_ASSOCIATES = 4;
                const int MAX_RECURRING_BOOKING_DATES = 10;


                // An empty request yields no sub-requests.
                if (_countConflictTimes == 0 || _countAssociates == 0)
                {
                    yield break;
                }

                // Example: 1 associate and 40 dates give three sub-requests of 15, 15 and 10
                // dates.
                if (_countAssociates == 1)
                {
                    // Check for max dates per request
                    for (int posDate = 0; posDate < _countConflictTimes; posDate += MAX_RECURRENCE_DATES)
                    {
                        int countDates = Math.Min(MAX_RECURRENCE_DATES, _countConflictTimes - posDate);
                        if (countDates <= 0)
                        {
                            break;
                        }
                        // Associate position 0 and count 1 are used because the full array holds
                        // exactly one associate here.
                        yield return new ConflictRequest(_excludedAppointmentId, _excludedRecurrenceRuleId, _associates, 0, 1, _conflictTimes, posDate, countDates, _response);
                    }

                }
                else if (_countConflictTimes == 1)
                {
                    // Check for max associates per request
                    for (int posAssociate = 0; posAssociate < _countAssociates; posAssociate += MAX_BOOKING_ASSOCIATES)
                    {
                        // Example: 12 associates for one date give blocks of 5, 5 and 2.
                        int countAssociates = Math.Min(MAX_BOOKING_ASSOCIATES, _countAssociates - posAssociate);
                        if (countAssociates <= 0) break;
                        yield return new ConflictRequest(_excludedAppointmentId, _excludedRecurrenceRuleId, _associates, posAssociate, countAssociates, _conflictTimes, 0, 1, _response);
                    }
                }
                else
                {
                    // Check for max associates/max dates per request
                    for (int posDate = 0; posDate < _countConflictTimes; posDate += MAX_RECURRING_BOOKING_DATES)
                    {
                        int countDates = Math.Min(MAX_RECURRING_BOOKING_DATES, _countConflictTimes - posDate);
                        if (countDates <= 0) break;

                        // Example: 25 dates and 12 associates give date runs of 10, 10 and 5, each
                        // paired with associate runs of 4, 4 and 4, for nine sub-requests in all.
                        for (int posAssociate = 0; posAssociate < _countAssociates; posAssociate += MAX_RECURRING_BOOKING_ASSOCIATES)
                        {
                            int countAssociates = Math.Min(MAX_RECURRING_BOOKING_ASSOCIATES, _countAssociates - posAssociate);
                            if (countAssociates <= 0) break;
                            yield return new ConflictRequest(_excludedAppointmentId, _excludedRecurrenceRuleId, _associates, posAssociate, countAssociates, _conflictTimes, posDate, countDates, _response);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A start and end pair that forms one window checked for conflicts; callers of the public
        /// overload build these directly.
        /// </summary>
        public class ConflictTime
        {
            private DateTime _startTime;
            private DateTime _endTime;

            public ConflictTime(DateTime startTime, DateTime endTime)
            {
                _startTime = startTime;
                _endTime = endTime;
            }

            public DateTime StartTime { get { return _startTime; } }
            public DateTime EndTime { get { return _endTime; } }

            public override string ToString()
            {
                // Formats as start - end, using the current culture's default DateTime format.
                return _startTime.ToString() + " - " + _endTime.ToString();
            }
        }
    }
}
