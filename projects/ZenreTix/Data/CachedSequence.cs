/*
 * Hands out integer ids per table from a block cached in memory, so most calls never touch the
 * database. Calls are serialized by one semaphore. When a table's block is used up or missing, a
 * start value for a batch of physicalBatchSize ids comes from Sequence.GetNextAsync. Rows whose
 * primary key already falls in that range are counted, and the batch is redrawn, logged and
 * counted in metrics until the range is free. Flush(tableName) drops one table's block so the next
 * call draws a new batch, while Flush() hands the whole instance back to ClassFactory.
 */
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Factory;
using System.Threading;
using System.Threading.Tasks;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZenreTix.Data
{
    /// <summary>
    /// Implementation of CachedSequence that uses a physical single table per sequence.
    /// </summary>
    [SoInject("Database")]
    public class CachedSequence
    {
        /// <summary>
        /// Keys ignore case, so "Contact" and "contact" share one block.
        /// </summary>
        private readonly Dictionary<string, CsData> _cachedSequences = new(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// A single-permit semaphore rather than lock, because it must stay held across the awaits
        /// inside GetNextAsync.
        /// </summary>
        private readonly SemaphoreSlim _cachedSequencesSemaphore = new SemaphoreSlim(1);

        private class CsData
        {
            /// <summary>
            /// The id the next cache hit returns.
            /// </summary>
            internal int nextId;
            /// <summary>
            /// How many ids are still left in the cached block after nextId.
            /// </summary>
            internal int remainingIds;
        }

        [SoInjectConstructor]
        private CachedSequence() { }

        public override string ToString() 
        {
            // No locking -- this is just for debugging
            return String.Join(" \n", _cachedSequences.Select(s => $"{s.Key} => {s.Value.nextId:N0} + {s.Value.remainingIds:N0}")) ?? "";
        }

        // CachedSequence uses its own cached sequences tables as opposed to the shared CS table
        public async Task<int> GetNextAsync(string tableName, int physicalBatchSize = 100, CancellationToken cancellationToken = default)
        {
            await _cachedSequencesSemaphore.WaitAsync(cancellationToken);
            try
            {
                if (_cachedSequences.TryGetValue(tableName, out var cs))
                {
                    // Example: a block drawn at 500 with batch 100 is cached as nextId 501 and
                    // remainingIds 99, so this call returns 501 and leaves 502 and 98.
                    if (cs.remainingIds > 0)
                    {
                        cs.remainingIds--;
                        return cs.nextId++;
                    }
                }

                SoTable table = QuadaDor.GetCurrent().Dictionary[tableName];

                int existingPKs, nextVal;
                do
                {
                    nextVal = await Sequence.GetNextAsync(table, physicalBatchSize, cancellationToken);
                    var select = S.NewSelect();
                    var tableInfo = TablesInfo.GetTableInfo(table);
                    // With batch 100 and nextVal 500, this counts existing keys from 500 through
                    // 599.
                    select.Restriction = tableInfo.PrimaryKeyField.Between(nextVal, nextVal + physicalBatchSize - 1);
                    select.ReturnFields.Add(S.FieldExpression.Count(tableInfo.PrimaryKeyField));
                    existingPKs = await select.ExecuteScalarAsync<int>(cancellationToken);
                    if (existingPKs > 0)
                    {
                        SoLogger.LogWarning<CachedSequence>("{squatters} squatters found in sequence table {tableName} between {nextVal} and {lastVal} ({batchSize}). Retrying.", existingPKs, tableName, nextVal, nextVal + physicalBatchSize - 1, physicalBatchSize);

                        var metrics = ClassFactory.CreateRequired<SoMetrics>();
                        metrics.Count(nameof(CachedSequence), "Squatter-Count-" + tableName, existingPKs);
                        metrics.Count(nameof(CachedSequence), "Squatter");
                    }
                }
                while (existingPKs > 0);

                // nextVal is returned right away, so the cached block holds the remaining batch-1
                // ids; with a batch of 1 every call draws a new batch.
                cs = new CsData
                {
                    nextId = nextVal + 1,
                    remainingIds = physicalBatchSize - 1
                };
                _cachedSequences[tableName] = cs;

                return nextVal;
            }
            finally
            {
                _cachedSequencesSemaphore.Release();
            }
        }

        public void Flush()
        {
            // Clears every table's block at once by having ClassFactory forget this instance,
            // instead of emptying the dictionary.
            ClassFactory.ForgetInstance(GetType());
        }

        public void Flush(string tableName)
        {
            // A blocking Wait, because this overload is synchronous; it shares the semaphore with
            // GetNextAsync.
            _cachedSequencesSemaphore.Wait();
            try
            {
                if (_cachedSequences.ContainsKey(tableName))
                    _cachedSequences.Remove(tableName);
            }
            finally
            {
                _cachedSequencesSemaphore.Release();
            }
        }
    }
}
