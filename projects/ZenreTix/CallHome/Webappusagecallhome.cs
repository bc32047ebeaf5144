using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.Data;
using ZenreTix.Contracts.UsageStats;
using ZenreTix.Contracts.V1.CallHome.UsageStat;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Factory;
using ZenreTix.Util;

namespace ZenreTix.CallHome
{
    /// <summary>
    /// <para>Class to facilitate the transfer of WebApp Usage-stat</para>
    /// It controls when the last package was sent in the CS-registry, 
    /// it sets and resets locks to make sure only one instance is running in environments with multiple CRM-servers.
    /// </summary>
    [SoInject(InstanceContainers.Transient)]
    public class WebAppUsageCallHome : PeriodicCallHomeBase
    {
        /// <summary>
        /// This number is used in the CS-registry for the CallHome-dispatcher 
        /// </summary>
        public const int CsRegistryKey = 313;


        /// <summary>
        /// Caps both the rows read per call and the list capacity. A full batch of 1000 counts as
        /// not exhaustive, so the next run comes one minute later.
        /// </summary>
        private const int CollectionBatchSize = 1000;

        /// <summary>
        /// This methods deletes one batch and then returns.
        /// It is expected to be called repeatedly until it returns a 
        /// <see cref="CollectionResult.TimeToNextCollection"/> other than ZERO.
        /// when complete, the CS_Registry is updated to the last primary key in the
        /// batch, so the system will continue to collect from that point.
        /// </summary>
        /// <param name="lockInfo">This is the params needed by the method
        /// to do its job. The <see cref="CollectionLockInfo.LastPointInTime"/> value should
        /// contain the highest PrimaryKey that has already been collected.  Thus the
        /// collection should only collect rows above this value.
        /// </param>
        /// <returns>Request delay, may be 0 to request immediate repeat</returns>
        protected override CollectionResult CollectAndReport(CollectionLockInfo lockInfo)
        {
            try
            {
                // Prepare statement, return values
                var sql = S.NewSelect<WebAppUsageTableInfo>();
                // Ordering by the primary key makes the last collected line the highest key. That
                // key is what PointInTime stores.
                sql.OrderBy.Add(sql.Table.WebAppUsageId);
                // Only rows above the stored key are read, so rows already reported are skipped
                // even when PreserveData keeps them in the table.
                sql.Restriction = sql.Table.WebAppUsageId.GreaterThan(lockInfo.LastPointInTime);
                sql.ReturnFields.Add(new Argument[] { sql.Table.WebAppUsageId, sql.Table.Timestamp, sql.Table.AssocId, sql.Table.Version, sql.Table.ViewState, sql.Table.AggregateBin, sql.Table.AggregateCount });
                var confidenceRows = new List<WebAppUsageLineRequest>(CollectionBatchSize);

                // Loop till EOF
                using (var helper = new QueryExecutionHelper(sql))
                {
                    // The counter is checked after Read() has advanced, and the loop stops once
                    // 1000 rows have been added.
                    var i = 0;
                    while (helper.Reader.Read() && i++ < CollectionBatchSize)
                    {
                        var confidenceRow = new WebAppUsageLineRequest
                        {
                            PrimaryKey = sql.Table.WebAppUsageId[helper.Reader],
                            StatisticDate = sql.Table.Timestamp[helper.Reader],
                            AssocId = sql.Table.AssocId[helper.Reader],
                            Version = Convert.ToInt32(helper.Reader.GetValue(sql.Table.Version)),
                            ViewState = sql.Table.ViewState[helper.Reader],
                            AggregateBin = Convert.ToInt32(helper.Reader.GetValue(sql.Table.AggregateBin)),
                            AggregateCount = Convert.ToInt32(helper.Reader.GetValue(sql.Table.AggregateCount))
                        };

                        confidenceRows.Add(confidenceRow);
                    }
                }
                // Fewer rows than the batch size means the table has no more rows above the key. A
                // count of exactly 1000 is treated as more to come.
                var exhaustive = confidenceRows.Count < CollectionBatchSize;

                // Call server
                var request = CreateRequest<WebAppUsageRequest>();
                // An empty array is still sent when no rows were found. The server reply then
                // decides the next delay.
                request.UsageLines = confidenceRows.ToArray();
                var result = CreateClient().WebAppUsage(request);

                //If the call to CC fails, we don't want to delete the data, but we'll make sure we don't
                //call again for an hour
                if (!result.IsOk)
                {
                    // The key is not moved and nothing is deleted, so the same rows are sent again
                    // on the next try, one hour later.
                    return new CollectionResult
                    {
                        ResultFromServer = result,
                        PointInTime = lockInfo.LastPointInTime,
                        TimeToNextCollection = TimeSpan.FromHours(1),
                        WasThisCollectionExhaustive = false
                    };
                }
               
                // When the server asks to keep the data, the key still moves forward, so these
                // rows are not collected again even though they stay in the table.
                if (result.AdditionalInfo.GetNamedBoolValue("PreserveData"))
                {
                    return new CollectionResult
                    {
                        ResultFromServer = result,
                        PointInTime = request.UsageLines.Length > 0     // request.UsageLines is sorted by data
                            ? request.UsageLines[request.UsageLines.Length - 1].PrimaryKey
                            : lockInfo.LastPointInTime,
                        TimeToNextCollection = exhaustive ? result.SuggestedNextCollection : TimeSpan.FromMinutes(1),
                        WasThisCollectionExhaustive = exhaustive,
                    };
                }

                // Cleanup
                var deleteCommand = new BatchSave();
                // Deletes go by primary key, one statement per reported line, and only for lines
                // the server accepted.
                foreach (var primaryKeys in request.UsageLines.Select(l => l.PrimaryKey)

                                                 // request.UsageLines is sorted by data
                    )
                {
                    deleteCommand.Add(S.NewDelete<WebAppUsageTableInfo>(primaryKeys));
                    // A batch is flushed once it holds more than 100 statements, which is 101
                    // deletes. For 1000 rows that is nine flushes of 101 and a final one of 91.
                    if (deleteCommand.Count > 100)
                    {
                        QueryExecutionHelper.ExecuteNonQuery(deleteCommand);
                        deleteCommand = new BatchSave();
                    }
                }
                // Sends the remaining deletes. If there were no rows, no empty batch is executed.
                if (deleteCommand.Count > 0)
                    QueryExecutionHelper.ExecuteNonQuery(deleteCommand);

                // Return results
                return new CollectionResult
                {
                    ResultFromServer = result,
                    PointInTime = request.UsageLines.Length > 0     // request.UsageLines is sorted by data
                        ? request.UsageLines[request.UsageLines.Length - 1].PrimaryKey
                        : lockInfo.LastPointInTime,
                    TimeToNextCollection = exhaustive ? result.SuggestedNextCollection : TimeSpan.FromMinutes(1),
                    WasThisCollectionExhaustive = exhaustive,
                };
            }
            catch (Exception ex)
            {
                // Any exception, including one during the deletes, leaves the key where it was.
                // Rows deleted before the failure are gone, and the rest are reported again.
                SoLogger.LogError<WebAppUsageCallHome>(ex);

                // in case of errors we take a timeout of 1 hour before we try again. 
                // This is to avoid that the same error continue throwing the same error repeatedly 
                return new CollectionResult
                {
                    PointInTime = lockInfo.LastPointInTime,
                    TimeToNextCollection = TimeSpan.FromHours(1),
                    WasThisCollectionExhaustive = false
                };
            }
        }

        /// <summary>
        /// Passes "WebAppUsage" and key 313 to the base class. These must differ from the other
        /// collectors' values, or they would share registry state.
        /// </summary>
        [SoInjectConstructor]
        protected WebAppUsageCallHome()
            : base("WebAppUsage", "Statistics", CsRegistryKey)
        {
        }
    }
}
