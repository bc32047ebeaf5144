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
    /// <para>Class to facilitate the transfer of Feature-usage. </para>
    /// It controls when the last package was sent in the CS-registry, 
    /// it sets and resets locks to make sure only one instance is running in environments with multiple CRM-servers.
    /// </summary>
    [SoInject(InstanceContainers.Transient)]
    public class WinUsageStatCallHome : PeriodicCallHomeBase
    {
        /// <summary>
        /// This number is used in the CS-registry for the CallHome-dispatcher 
        /// </summary>
        public const int CsRegistryKey = 312;

        /// <summary>
        /// Caps both the rows read per call and the list capacity. A full batch counts as not
        /// exhaustive and triggers a one-minute follow-up.
        /// </summary>
        private const int CollectionBatchSize = 1000;

        /// <summary>
        /// Passes "UsageStats" and key 312 to the base class. Each collector keeps its own registry
        /// entry for the last key.
        /// </summary>
        [SoInjectConstructor]
        protected WinUsageStatCallHome()
            : base("UsageStats", "Statistics", CsRegistryKey)
        {
        }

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
            // Every failure path returns the last stored key unchanged, so a failed run never
            // skips rows.
            try
            {
                // Prepare statement, return values
                var sql = S.NewSelect<UsageStatsTableInfo>();
                // Ordering by the primary key makes the last line of the request the highest key
                // read. The returned PointInTime relies on this.
                sql.OrderBy.Add(sql.Table.UsageStatsId);
                // Only rows above the last reported key are read, so preserved rows are not sent
                // twice.
                sql.Restriction = sql.Table.UsageStatsId.GreaterThan(lockInfo.LastPointInTime);
                // Data1 is read along with the other fields. AssocId carries two packed values,
                // which are split below.
                sql.ReturnFields.Add(new Argument[] { sql.Table.UsageStatsId, sql.Table.AssocId, sql.Table.FunctionId, sql.Table.SubId, sql.Table.Uses, sql.Table.Data1 });
                var confidenceRows = new List<WinUsageLineRequest>(CollectionBatchSize);

                // Loop till EOF
                using (var helper = new QueryExecutionHelper(sql))
                {
                    // The counter is checked after Read() has advanced, and the loop stops once
                    // 1000 rows have been added.
                    var i = 0;
                    while (helper.Reader.Read() && i++ < CollectionBatchSize)
                    {
                        // Stored AssocId packs a week count in the upper 16 bits and the associate
                        // id in the lower 16. For example, 0x00030005 gives three weeks after the
                        // base date and AssocId 5.
                        var confidenceRow = new WinUsageLineRequest
                        {
                            PrimaryKey = sql.Table.UsageStatsId[helper.Reader],
                            StatisticDate = new DateTime(2003, 1, 1).AddDays(7 * (sql.Table.AssocId[helper.Reader] >> 16)),
                            AssocId = sql.Table.AssocId[helper.Reader] & 0xffff,
                            FunctionId = sql.Table.FunctionId[helper.Reader],
                            SubId = sql.Table.SubId[helper.Reader],
                            Uses = helper.Reader.GetInt32(sql.Table.Uses),
                            Data1 = sql.Table.Data1[helper.Reader]
                        };

                        confidenceRows.Add(confidenceRow);
                    }
                }
                // A short batch means the table is drained. Exactly 1000 rows is treated as
                // possibly more.
                var exhaustive = confidenceRows.Count < CollectionBatchSize;

                // Call server
                var request = CreateRequest<WindowsUsageRequest>();
                // An empty array is still sent when nothing new exists.
                request.UsageLines = confidenceRows.ToArray();
                var result = CreateClient().WindowsUsage(request);

                //If the call to CC fails, we don't want to delete the data, but we'll make sure we don't
                //call again for an hour
                if (!result.IsOk)
                {
                    // A rejected call keeps the key and the rows, and waits one hour.
                    return new CollectionResult
                    {
                        ResultFromServer = result,
                        PointInTime = lockInfo.LastPointInTime,
                        TimeToNextCollection = TimeSpan.FromHours(1),
                        WasThisCollectionExhaustive = false
                    };
                }

                // When data is preserved, the key still advances past the sent rows, so they will
                // not be resent.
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
                // Only lines in the accepted request are deleted, by primary key.
                foreach (var primaryKeys in request.UsageLines.Select(l => l.PrimaryKey)

                                                 // request.UsageLines is sorted by data
                    )
                {
                    deleteCommand.Add(S.NewDelete<UsageStatsTableInfo>(primaryKeys));
                    // The batch is flushed after it grows past 100 statements, that is at 101
                    // deletes.
                    if (deleteCommand.Count > 100)
                    {
                        // A failure here is caught below. Earlier flushes stay committed and the
                        // key does not advance.
                        QueryExecutionHelper.ExecuteNonQuery(deleteCommand);
                        deleteCommand = new BatchSave();
                    }
                }
                // Sends the remainder, and skips execution when the batch is empty.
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
                // Errors are logged and retried after one hour with the key unchanged.
                SoLogger.LogError<WinUsageStatCallHome>(ex);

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
    }
}
