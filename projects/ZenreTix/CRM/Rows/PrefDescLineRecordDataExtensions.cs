/*
 * Converts PrefDescLine table data between three shapes: reader records, PrefDescLineRecordData
 * objects and Insert commands. Reading runs a select over every table column and maps each
 * returned record to a data object. Writing builds one Insert per data object. Any object whose
 * PrefDescLineId is zero first gets an id from the table's sequence, and that id is written back
 * into the object the caller passed in. ToRecordData copies a PrefDescLineRow into the same data
 * shape without touching ids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows
{
    /// <summary> 
    /// PrefDescLine (PrefDescLine) handling table rows
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static partial class PrefDescLineRecordDataExtensions
    {
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async IAsyncEnumerable<PrefDescLineRecordData> FromSelectAsync(this TargetedSelect<PrefDescLineTableInfo> select, [System.Runtime.CompilerServices.EnumeratorCancellation] System.Threading.CancellationToken cancellationToken = default)
        {
            // Selecting select.Table.All makes every column read by FromRecord available; rows are
            // mapped lazily, one per iteration step.
            await foreach (TargetedDataRecord<PrefDescLineTableInfo> record in select.RecordsAsync(cancellationToken, select.Table.All))
            {
                yield return record.FromRecord();
            }
        }

        public static PrefDescLineRecordData FromRecord(this TargetedDataRecord<PrefDescLineTableInfo> record)
        {
            var ti = record.Table;
            // Each column is unboxed with a direct cast, so a database NULL or a type other than
            // the exact one expected (short for UpdatedCount and IsBuiltin) throws an
            // InvalidCastException.
            var data = new PrefDescLineRecordData
            {
                PrefDescLineId = (int)record.Reader[ti.PrefDescLineId],
                PrefDescId = (int)record.Reader[ti.PrefDescId],
                PrefValue = (string)record.Reader[ti.PrefValue],
                PrefShowValue = (string)record.Reader[ti.PrefShowValue],
                Registered = (DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
                Updated = (DateTime)record.Reader[ti.Updated],
                UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[ti.UpdatedCount],
                Description = (string)record.Reader[ti.Description],
                IsBuiltin = (short)record.Reader[ti.IsBuiltin],
            };
            return data;
        }

        public static async Task<Insert> ToInsertAsync(this PrefDescLineRecordData record, System.Threading.CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetPrefDescLineTableInfo();
            var ins = S.NewInsert();
            // Zero means the id is unset, so each call for such a record takes one value from the
            // sequence and stores it in the record; a nonzero id is kept as given.
            record.PrefDescLineId = record.PrefDescLineId != 0 ? record.PrefDescLineId : await Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.PrefDescLineId, S.Parameter(record.PrefDescLineId));
            ins.FieldValuePairs.Add(ti.PrefDescId, S.Parameter(record.PrefDescId));
            ins.FieldValuePairs.Add(ti.PrefValue, S.Parameter(record.PrefValue));
            ins.FieldValuePairs.Add(ti.PrefShowValue, S.Parameter(record.PrefShowValue));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            ins.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
            ins.FieldValuePairs.Add(ti.IsBuiltin, S.Parameter(record.IsBuiltin, true));
            return ins;
        }

        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<PrefDescLineRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation] System.Threading.CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetPrefDescLineTableInfo();

            // Count records which do not set their ID, so we can generate enough ID values at once.
            var countWithoutIdSet = records.Count(r => r.PrefDescLineId == 0);
            // When no record needs an id, the sequence is not called and idSeed stays unused.
            // Otherwise one call requests countWithoutIdSet values at once. Example: ids 0, 7, 0
            // give a count of 2; if the call returns 500, the records end up with 500, 7 and 501.
            int idSeed = countWithoutIdSet > 0 ? await Sequence.GetNextAsync(ti, countWithoutIdSet, cancellationToken) : 0;

            // records is enumerated twice, once by Count and once here, so it must yield the same
            // items in the same order both times, or the reserved block will not match. Ids are
            // assigned only as the caller consumes the inserts, so stopping early leaves later
            // records at zero.
            foreach (var currentRecord in records)
            {
                // The postfix increment hands out consecutive values from the reserved block,
                // taking the next one only for records that arrive with zero.
                currentRecord.PrefDescLineId = currentRecord.PrefDescLineId != 0 ? currentRecord.PrefDescLineId : idSeed++;

                var insertCommand = S.NewInsert();
                insertCommand.FieldValuePairs.Add(ti.PrefDescLineId, S.Parameter(currentRecord.PrefDescLineId));
                insertCommand.FieldValuePairs.Add(ti.PrefDescId, S.Parameter(currentRecord.PrefDescId));
                insertCommand.FieldValuePairs.Add(ti.PrefValue, S.Parameter(currentRecord.PrefValue));
                insertCommand.FieldValuePairs.Add(ti.PrefShowValue, S.Parameter(currentRecord.PrefShowValue));
                insertCommand.FieldValuePairs.Add(ti.Registered, S.Parameter(currentRecord.Registered));
                insertCommand.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(currentRecord.RegisteredAssociateId));
                insertCommand.FieldValuePairs.Add(ti.Updated, S.Parameter(currentRecord.Updated));
                insertCommand.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(currentRecord.UpdatedAssociateId));
                insertCommand.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(currentRecord.UpdatedCount, true));
                insertCommand.FieldValuePairs.Add(ti.Description, S.Parameter(currentRecord.Description));
                insertCommand.FieldValuePairs.Add(ti.IsBuiltin, S.Parameter(currentRecord.IsBuiltin, true));

                // Each insert is yielded right after its record's id is fixed, so that record
                // already holds the final id when the caller receives the command.
                yield return insertCommand;
            }
        }

        /// <summary>
        /// A plain field-by-field copy; no sequence call, so an id of zero stays zero until the
        /// result passes through an insert builder.
        /// </summary>
        public static PrefDescLineRecordData ToRecordData(this PrefDescLineRow row)
        {
            return new PrefDescLineRecordData
            {
                PrefDescLineId = row.PrefDescLineId,
                PrefDescId = row.PrefDescId,
                PrefValue = row.PrefValue,
                PrefShowValue = row.PrefShowValue,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
                Description = row.Description,
                IsBuiltin = row.IsBuiltin,
            };
        }
    }
}
