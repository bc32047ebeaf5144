/*
 * Maps rows of the TempDbLock table between database readers, TempDbLockRecordData objects and
 * Insert statements. FromSelectAsync runs a select over all of the table's columns and passes each
 * record through FromRecord. ToInsertAsync and ToInsertsAsync go the other way: they give any
 * record whose TempDbLockId is 0 a new id from Sequence, then build one Insert per record.
 * ToRecordData copies a TempDbLockRow into the same data shape. The insert builders write the new
 * id back into the record passed in, so callers can read it after the insert is built.
 */
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public static partial class TempDbLockRecordDataExtensions
    {
        /// <summary>
        /// The attribute asks the generator for a synchronous twin of this method, so any change to
        /// the mapping here also reaches that version.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<TempDbLockRecordData> FromSelectAsync(this TargetedSelect<TempDbLockTableInfo> select, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Passing select.Table.All makes every column present in the reader; FromRecord
            // indexes each one by name and would fail on a missing column.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => FromRecord(record));
        }

        /// <summary>
        /// Each value is unboxed with a direct cast, so a NULL (DBNull) or a column of a different
        /// CLR type throws InvalidCastException rather than yielding a default.
        /// </summary>
        public static TempDbLockRecordData FromRecord(this TargetedDataRecord<TempDbLockTableInfo> record)
        {
            TempDbLockTableInfo table = record.Table;
            return new TempDbLockRecordData
            {
                TempDbLockId = (int)record.Reader[table.TempDbLockId],
                TableNumber = (short)record.Reader[table.TableNumber],
                Key = (int)record.Reader[table.Key],
                TimeoutAt = (System.DateTime)record.Reader[table.TimeoutAt],
                Registered = (System.DateTime)record.Reader[table.Registered],
                RegisteredAssociateId = (int)record.Reader[table.RegisteredAssociateId],
                Updated = (System.DateTime)record.Reader[table.Updated],
                UpdatedAssociateId = (int)record.Reader[table.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[table.UpdatedCount]
            };
        }

        public static async Task<Insert> ToInsertAsync(this TempDbLockRecordData record, CancellationToken cancellationToken = default(CancellationToken))
        {
            TempDbLockTableInfo ti = TablesInfo.GetTempDbLockTableInfo();
            Insert ins = S.NewInsert();
            // Only an id of 0 counts as unset; any other value, including a negative one, is kept
            // and inserted as is.
            record.TempDbLockId = record.TempDbLockId != 0 ? record.TempDbLockId : await Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.TempDbLockId, S.Parameter(record.TempDbLockId));
            ins.FieldValuePairs.Add(ti.TableNumber, S.Parameter(record.TableNumber, true));
            ins.FieldValuePairs.Add(ti.Key, S.Parameter(record.Key));
            ins.FieldValuePairs.Add(ti.TimeoutAt, S.Parameter(record.TimeoutAt));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            return ins;
        }

        /// <summary>
        /// The records sequence is enumerated twice, once to count and once to build inserts, so a
        /// lazily produced sequence must yield the same items both times.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<TempDbLockRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default(CancellationToken))
        {
            TempDbLockTableInfo ti = TablesInfo.GetTempDbLockTableInfo();
            // Counting first lets the method reserve all needed ids with a single Sequence call
            // instead of one call per new record.
            int newCount = records.Count(r => r.TempDbLockId == 0);
            // When no record needs an id, the sequence is not called and nextId stays 0 unused.
            int nextId = newCount > 0 ? await Sequence.GetNextAsync(ti, newCount, cancellationToken) : 0;
            foreach (TempDbLockRecordData record in records)
            {
                // The reserved value is used as the first id and then incremented; for example,
                // three records with ids 0, 7 and 0 and a reserved value of 100 get 100, 7 and
                // 101.
                record.TempDbLockId = record.TempDbLockId == 0 ? nextId++ : record.TempDbLockId;
                Insert ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.TempDbLockId, S.Parameter(record.TempDbLockId));
                ins.FieldValuePairs.Add(ti.TableNumber, S.Parameter(record.TableNumber, true));
                ins.FieldValuePairs.Add(ti.Key, S.Parameter(record.Key));
                ins.FieldValuePairs.Add(ti.TimeoutAt, S.Parameter(record.TimeoutAt));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                // Inserts are yielded one at a time, so ids are written into later records only as
                // the caller advances the enumeration.
                yield return ins;
            }
        }

        /// <summary>
        /// A plain field-by-field copy with no id assignment; an id of 0 stays 0 until an insert
        /// builder runs.
        /// </summary>
        public static TempDbLockRecordData ToRecordData(this TempDbLockRow row)
        {
            return new TempDbLockRecordData
            {
                TempDbLockId = row.TempDbLockId,
                TableNumber = row.TableNumber,
                Key = row.Key,
                TimeoutAt = row.TimeoutAt,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount
            };
        }
    }
}
