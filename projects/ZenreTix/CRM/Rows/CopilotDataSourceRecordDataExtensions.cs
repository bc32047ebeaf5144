/*
 * Maps copilot data source table rows between database readers, record data objects and SQL
 * inserts. FromSelectAsync streams the selected records one at a time through FromRecord, which
 * casts each reader column to the matching record property. The CreateSyncVersion attribute has
 * the sync method generator emit a synchronous twin of that method. ToInsertAsync and
 * ToInsertsAsync build one Insert per record: a record whose id is 0 first gets an id from the
 * table's sequence, written back onto the record. ToRecordData copies a row object into a new
 * record data object field by field, with no id handling.
 */
#nullable enable

using System.Collections.Generic;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public static partial class CopilotDataSourceRecordDataExtensions
    {
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async IAsyncEnumerable<CopilotDataSourceRecordData> FromSelectAsync(this TargetedSelect<CopilotDataSourceTableInfo> select, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            // All columns are requested because FromRecord reads every column of the table; a
            // narrower column list would leave some of its reader lookups without a column.
            await foreach (var record in select.RecordsAsync(cancellationToken, select.Table.All))
            {
                // Each record is mapped as it is enumerated, so nothing is buffered and
                // cancellation is checked by the underlying record stream.
                yield return record.FromRecord();
            }
        }

        /// <summary>
        /// The casts expect exact column types: the type column must hold a short before it becomes
        /// the enum, and UpdatedCount must be a short, not an int.
        /// </summary>
        public static CopilotDataSourceRecordData FromRecord(this TargetedDataRecord<CopilotDataSourceTableInfo> record)
        {
            var ti = record.Table;

            return new CopilotDataSourceRecordData
            {
                CopilotDataSourceId = (int)record.Reader[ti.CopilotDataSourceId],
                CopilotDataSourceType = (CopilotDataSourceType)(short)record.Reader[ti.CopilotDataSourceType],
                Name = (string)record.Reader[ti.Name],
                Description = (string)record.Reader[ti.Description],
                CopilotId = (int)record.Reader[ti.CopilotId],
                Registered = (System.DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
                Updated = (System.DateTime)record.Reader[ti.Updated],
                UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[ti.UpdatedCount],
            };
        }

        public static async Task<Insert> ToInsertAsync(this CopilotDataSourceRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetCopilotDataSourceTableInfo();
            var ins = S.NewInsert();

            // An id of 0 means no id has been assigned yet, so one sequence value is fetched and
            // stored back on the record; the caller can read the new id after the call.
            record.CopilotDataSourceId = record.CopilotDataSourceId != 0 ? record.CopilotDataSourceId : await ZenreTix.Data.Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.CopilotDataSourceId, S.Parameter(record.CopilotDataSourceId));
            ins.FieldValuePairs.Add(ti.CopilotDataSourceType, S.Parameter(record.CopilotDataSourceType));
            ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
            ins.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
            ins.FieldValuePairs.Add(ti.CopilotId, S.Parameter(record.CopilotId));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

            return ins;
        }

        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<CopilotDataSourceRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetCopilotDataSourceTableInfo();
            // Only records still at id 0 are counted, so all missing ids are reserved in a single
            // sequence call; records is enumerated twice, here and in the loop, so it must yield
            // the same items both times.
            var nextIdCount = records.Count(r => r.CopilotDataSourceId == default);
            // The returned value is used as the first of nextIdCount consecutive ids. Example: ids
            // 0, 42, 0 give a count of 2; if the sequence returns 100, the records get 100, 42 and
            // 101.
            var nextId = nextIdCount > 0 ? await ZenreTix.Data.Sequence.GetNextAsync(ti, nextIdCount, cancellationToken) : default;

            foreach (var record in records)
            {
                // Post-increment hands out the current value and moves to the next one, so
                // reserved ids are used in list order.
                record.CopilotDataSourceId = record.CopilotDataSourceId != 0 ? record.CopilotDataSourceId : nextId++;
                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.CopilotDataSourceId, S.Parameter(record.CopilotDataSourceId));
                ins.FieldValuePairs.Add(ti.CopilotDataSourceType, S.Parameter(record.CopilotDataSourceType));
                ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
                ins.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
                ins.FieldValuePairs.Add(ti.CopilotId, S.Parameter(record.CopilotId));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

                // Inserts are produced lazily, so the sequence is called only when enumeration
                // starts; if it stops early, later records keep id 0.
                yield return ins;
            }
        }

        /// <summary>
        /// Unlike the insert builders, no id is generated here; a row with id 0 gives record data
        /// with id 0.
        /// </summary>
        public static CopilotDataSourceRecordData ToRecordData(this CopilotDataSourceRow row)
        {
            return new CopilotDataSourceRecordData
            {
                CopilotDataSourceId = row.CopilotDataSourceId,
                CopilotDataSourceType = row.CopilotDataSourceType,
                Name = row.Name,
                Description = row.Description,
                CopilotId = row.CopilotId,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
            };
        }
    }

}
