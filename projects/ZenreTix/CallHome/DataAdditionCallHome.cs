using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using ZenreTix.Data;
using static ZenreTix.Data.S;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Factory;
using ZenreTix.Contracts.UsageStats;
using ZenreTix.Util;

namespace ZenreTix.CallHome
{
    /// <summary>
    /// CallHome to collect DataAddition usage statistics.
    /// </summary>
    [SoInject(InstanceContainers.Transient)]
    public class DataAdditionCallHome : PeriodicCallHomeBase
    {
        public const int CsRegistryKey = 314;

        [SoInjectConstructor]
        protected DataAdditionCallHome()
            : base("DataAdd", "Statistics", CsRegistryKey)
        {
        }

        /// <summary>
        /// Calculates midnight at the start of the week the given date belongs to.
        /// </summary>
        /// <param name="dateInWeek">The date in week.</param>
        /// <returns>Start of the week</returns>
        private DateTime StartOfWeek(DateTime dateInWeek)
        {
            // An unset last collection time maps to the database time base, so the first run
            // queries from there rather than from year one.
            if (dateInWeek == DateTime.MinValue)
            {
                return TimeConverterHelper.TimeBaseDb;
            }

            //Midnight the previous week-end
            DateTime m = dateInWeek.AddMilliseconds(-dateInWeek.TimeOfDay.TotalMilliseconds);
            // Weeks start on Monday: the day before is checked, so a Wednesday steps back by
            // Tuesday's value 2 and a Sunday steps back by Saturday's value 6.
            return m.AddDays(-(int)CultureInfo.InvariantCulture.Calendar.GetDayOfWeek(m.AddDays(-1)));
        }

        /// <summary>
        /// This method will collect the usage statistics of tables in <see cref="ZenreTix.CRM.UserPreferenceStrings.DataCollection.Section"/> from <see cref="ZenreTix.CRM.UserPreferenceStrings.DataCollection.DataAddTables"/>.
        /// </summary>
        /// <returns>The result of the collection</returns>
        protected override CollectionResult CollectAndReport(CollectionLockInfo lockInfo)
        {
            try
            {
                // This is the Monday of the current week at midnight, which is the end of the last
                // full week.
                DateTime nearestPastWeekEnd = StartOfWeek(DateTime.Today);
                DateTime nearestPastWeekStart = nearestPastWeekEnd.AddDays(-7);
                // This is the Sunday that closes the last full week, six days after its Monday.
                DateTime lastWeekEnd = nearestPastWeekStart.AddDays(6);

                // The week in which the last full collection ran is used again as the lower bound,
                // so that week is counted once more.
                DateTime startOfLastCollectionWeek = StartOfWeek(lockInfo.LastExhaustive);
                
                // If the last full collection already fell in the current week, the run is skipped
                // and tried again in a day.
                if (startOfLastCollectionWeek > nearestPastWeekStart)
                {
                    // Last collected data was recent - we more or less don't need to collect this.
                    return new CollectionResult
                        {
                            PointInTime = 0,
                            ResultFromServer = null,
                            WasThisCollectionExhaustive = false,
                            TimeToNextCollection = new TimeSpan(24, 0, 0)
                        };
                }

                // 23:59:59 on that Sunday, so the inclusive Between takes in the whole last day
                // and nothing of the current week.
                var endOfLastWeek = lastWeekEnd.AddDays(1).AddSeconds(-1); // Until end of the day the usage stat starts from
                
                // load preference hack - list of tables is stored in preferences
                string commaListOfTables = SoPreference.GetString(ZenreTix.CRM.UserPreferenceStrings.DataCollection.Section, ZenreTix.CRM.UserPreferenceStrings.DataCollection.DataAddTables,
                    "appointment;associate;contact;document;email;person;project;projectguideappointment;projectguidedocument;quote;quoteline;sale;saleguideappointment;saleguidedocument;selection;ticket"); // Update this list in sync with Setup!
                
                var database = QuadaDor.GetCurrent();
                var daTables = new List<DataAdditionTableRequest>();

                // The table list can be replaced by the server, so names that the local dictionary
                // lacks are skipped.
                foreach (string tableName in commaListOfTables.Split(new[] { ';' }))
                {
                    if (!database.Dictionary.HasTable(tableName))
                        continue;
                    {
                        TableInfo tableInfo = TablesInfo.GetTableInfo(tableName);
                        // The creation time is read from "registered", or else from "created_at";
                        // a table with neither is skipped.
                        FieldInfo fldCreationTime = tableInfo.FindField("registered");
                        if (fldCreationTime == null)
                        {
                            fldCreationTime = tableInfo.FindField("created_at");
                        }

                        if (fldCreationTime == null)
                        {
                            continue;
                        }

                        // The person is read from "registered_associate_id", or else from
                        // "created_by"; a table with neither is skipped.
                        FieldInfo fldResponsible = tableInfo.FindField("registered_associate_id");
                        if (fldResponsible == null)
                        {
                            fldResponsible = tableInfo.FindField("created_by");
                        }

                        if (fldResponsible == null)
                        {
                            continue;
                        }

                        //Select add-statistics from the table, starting from startdate
                        var selectDataAddStats = S.NewSelect("DataAddition stats");

                        selectDataAddStats.AddIgnoreAutoSentryTableInfo(tableInfo);
                        Year theYear = new Year(fldCreationTime);
                        Month theMonth = new Month(fldCreationTime);
                        Day theDay = new Day(fldCreationTime);
                        selectDataAddStats.ReturnFields.Add(theYear);
                        selectDataAddStats.ReturnFields.Add(theMonth);
                        selectDataAddStats.ReturnFields.Add(theDay);
                        selectDataAddStats.ReturnFields.Add(fldResponsible);
                        // This count is the fifth return field, read below by index 4.
                        selectDataAddStats.ReturnFields.Add(FieldExpression.CountAll(tableInfo.PrimaryKeyField));

                        // Rows created from the start of the last collected week up to the end of
                        // last week are counted.
                        selectDataAddStats.Restriction = fldCreationTime.Between(S.Parameter(startOfLastCollectionWeek), S.Parameter(endOfLastWeek));

                        //Group by year, month, day, person-id
                        selectDataAddStats.GroupBy.Grouping.Add(theYear);
                        selectDataAddStats.GroupBy.Grouping.Add(theMonth);
                        selectDataAddStats.GroupBy.Grouping.Add(theDay);
                        selectDataAddStats.GroupBy.Grouping.Add(fldResponsible);
                        
                        // Add all lines to this collection, and later convert to DA Lines so we can join those with equal PerformingPersonId & StatisticDate
                        var lines = new Dictionary<string, DataAdditionLineRequest>();

                        //Loop through the results
                        using (QueryExecutionHelper queryExecutionHelper = new QueryExecutionHelper(selectDataAddStats, QueryExecutionHelper.ExecutionType.Reader, false))
                        {
                            while (queryExecutionHelper.Reader.Read())
                            {
                                int responsibleAssociateId = queryExecutionHelper.Reader.GetInt32(fldResponsible);
                                int amount = queryExecutionHelper.Reader.GetInt32(4);

                                DateTime lineStartDate;
                                lineStartDate = new DateTime(queryExecutionHelper.Reader.GetInt32(0),
                                    queryExecutionHelper.Reader.GetInt32(1),
                                    queryExecutionHelper.Reader.GetInt32(2));

                                // Daily rows fall into the Monday of their week, so each week and
                                // person gets one line.
                                var lineDate = StartOfWeek(lineStartDate); // Should not be any change, but already seen - so make sure

                                var key = string.Format("{0:yyyy-MM-dd}|{1:0000000000}", lineDate, responsibleAssociateId.ToString()); // Pad associate ids, so both numeric and a-b-c gets sorted in the same way

                                DataAdditionLineRequest line;
                                if (lines.TryGetValue(key, out line))
                                {
                                    // Every day of one week for the same person is added into one
                                    // line.
                                    line.Additions += amount; // Add together all registrations on the same week/date combo
                                }
                                else
                                {
                                    line = new DataAdditionLineRequest
                                        {
                                            StatisticDate = lineDate,
                                            Additions = amount,
                                            AssociateId = responsibleAssociateId
                                        };
                                    lines.Add(key, line);
                                }
                            }
                        }

                        // Tables with no additions in the range are left out of the request.
                        if (lines.Count > 0)
                        {
                            daTables.Add(new DataAdditionTableRequest
                                {
                                    TableName = tableName,
                                    Lines = CollectionOps.DictionaryValuesToArray(lines)
                                });
                        }
                    }
                }

                UsageStatClient client = CreateClient();
                UsageStatResult result = null;
                bool allChunksOk = true;
                // There is always at least one chunk, even an empty one, so a request is sent and
                // the result is set below.
                foreach (var chunk in GenerateChunks(daTables))
                {
                    var daRequest = CreateRequest<DataAdditionRequest>();
                    daRequest.Tables = chunk;
                    result = client.DataAddition(daRequest);
                    allChunksOk &= result.IsOk;
                    // Requests are sent one second apart.
                    Thread.Sleep(1000);
                }

                // The data is reported as exhaustive only when every chunk was accepted, so the next run starts from this week.
                var collectionResult = new CollectionResult
                    {
                        PointInTime = 0, // Not collected point in time (yet) so data completeness advertised as accurately as past intervals.
                        WasThisCollectionExhaustive = allChunksOk, // Yeah I said exhaustive!
                        ResultFromServer = result
                    };
               
                // If the server rejects the data, the job tries again in an hour, whatever delay
                // it suggested.
                collectionResult.TimeToNextCollection = result.IsOk ? result.SuggestedNextCollection : new TimeSpan(1, 0, 0);

                var newDaTables = CollectionOps.GetNamedValue(result.AdditionalInfo, "DataAddTables");
                // The stored list is overwritten only by a non-empty list that differs from the
                // one used in this run.
                if (!newDaTables.IsNullOrEmpty() && newDaTables != commaListOfTables)
                    SoPreference.SetPreference(ZenreTix.CRM.UserPreferenceStrings.DataCollection.Section, ZenreTix.CRM.UserPreferenceStrings.DataCollection.DataAddTables, newDaTables);

                return collectionResult;
            }
            catch (Exception e)
            {
                // A failure keeps the earlier point in time and is not exhaustive, so the same
                // range is tried again in an hour.
                SoLogger.LogError<DataAdditionCallHome>(e, "");
                return new CollectionResult
                    {
                        PointInTime = lockInfo.LastPointInTime,
                        TimeToNextCollection = new TimeSpan(1, 0, 0),
                        WasThisCollectionExhaustive = false
                    };
            }
        }

        /// <summary>
        /// Lines are split into chunks of at most 1000 lines, counted across tables. One table can
        /// span chunks.
        /// </summary>
        public static IEnumerable<DataAdditionTableRequest[]> GenerateChunks(List<DataAdditionTableRequest> theBigStore)
        {
            if (theBigStore.Count == 0)
            {
                // An empty store still yields one empty chunk, so the caller always makes at least
                // one request.
                yield return new DataAdditionTableRequest[0];
                yield break;
            }

            var chunkTables = new List<DataAdditionTableRequest>();
            int numberOfChunkLines = 0;
            const int numberOfLinesLimit = 1000;

            // The chunk contents follow from the order of tables and lines.
            foreach (DataAdditionTableRequest table in theBigStore.OrderBy(t => t.TableName)) // order by for neater communication with server
            {
                var currentTable = new DataAdditionTableRequest {TableName = table.TableName};
                var lineList = new List<DataAdditionLineRequest>(numberOfLinesLimit);
                bool tableExists = false;
                foreach (var line in table.Lines
                    .OrderBy(l => string.Format("{0:yyyy-MM-dd}|{1:0000000000}", l.StatisticDate, l.AssociateId)))
                {
                    lineList.Add(line);
                    if (!tableExists)
                    {
                        chunkTables.Add(currentTable);
                        tableExists = true;
                    }

                    // Send this chunk if length is reached
                    if (++numberOfChunkLines == numberOfLinesLimit)
                    {
                        currentTable.Lines = lineList.ToArray();
                        yield return chunkTables.ToArray();
                        chunkTables.Clear(); // Clear list
                        lineList.Clear();
                        // A table that carries on past the limit is added again to the next chunk.
                        tableExists = false;
                        numberOfChunkLines = 0; // Start from zero again
                    }
                }

                // Add the last reference of this table, if theres any lines left
                if (lineList.Count > 0)
                {
                    // Lines left over from the last partial chunk are attached to the table
                    // already in the pending chunk.
                    currentTable.Lines = lineList.ToArray();
                }
            }

            // Return the last chunk if it's not empty
            if (chunkTables.Count > 0)
            {
                yield return chunkTables.ToArray();
            }
        }
    }
}
