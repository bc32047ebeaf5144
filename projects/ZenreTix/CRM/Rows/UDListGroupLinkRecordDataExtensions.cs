/*
 * Maps the UDListGroupLink table between three forms: reader rows from a select,
 * UDListGroupLinkRecordData objects, and parameterized Insert statements. FromSelect and
 * FromSelectAsync stream a select over all columns and convert each record through FromRecord.
 * ToRecordData copies a row object field by field. ToInsertAsync and ToInsertsAsync bind one
 * parameter per column. They treat an id of 0 (the int default) as unassigned, fill it from the
 * table's sequence and write the new id back into the record, so callers see the key that will be
 * inserted.
 */
namespace ZenreTix.CRM.Rows
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Threading.Tasks;
    using ZenreTix.CRM.Data;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Factory;

    [ExcludeFromCodeCoverage]
    public static class UDListGroupLinkRecordDataExtensions
    {
        /// <summary>
        /// The attribute asks the Zomp source generator to emit a synchronous counterpart of this
        /// async iterator.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async IAsyncEnumerable<UDListGroupLinkRecordData> FromSelectAsync(
            this TargetedSelect<UDListGroupLinkTableInfo> select,
            [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            // Selecting Table.All makes sure every column that FromRecord reads is present in the
            // result.
            await foreach (var record in select.RecordsAsync(cancellationToken, select.Table.All))
            {
                yield return record.FromRecord();
            }
        }

        public static UDListGroupLinkRecordData FromRecord(this TargetedDataRecord<UDListGroupLinkTableInfo> record)
        {
            var ti = record.Table;

            // Each cast requires the stored value to be exactly that CLR type, so a column that
            // holds another type or a null-like value makes the conversion throw instead of
            // yielding a default.
            return new UDListGroupLinkRecordData()
            {
                UdlistgrouplinkId = (int)record.Reader[ti.UdlistgrouplinkId],
                UDListId = (int)record.Reader[ti.UDListId],
                GroupId = (int)record.Reader[ti.GroupId],
                Registered = (System.DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
                Updated = (System.DateTime)record.Reader[ti.Updated],
                UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[ti.UpdatedCount],
            };
        }

        public static async Task<Insert> ToInsertAsync(this UDListGroupLinkRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetUDListGroupLinkTableInfo();
            var ins = S.NewInsert();

            // A nonzero id is kept as supplied. Otherwise a single value is drawn from the
            // sequence. Either way the record is updated, because the caller keeps the record
            // after the insert is built.
            record.UdlistgrouplinkId = (record.UdlistgrouplinkId != default) ? record.UdlistgrouplinkId : await Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.UdlistgrouplinkId, S.Parameter(record.UdlistgrouplinkId));

            ins.FieldValuePairs.Add(ti.UDListId, S.Parameter(record.UDListId));

            ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));

            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));

            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));

            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));

            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));

#pragma warning disable CS0618
            // This Parameter overload takes an extra true flag and is marked obsolete, so the
            // CS0618 warning is silenced only around this one call.
            ins.FieldValuePairs.Add(ti.UpdatedCount,  S.Parameter(record.UpdatedCount, true));
#pragma warning restore CS0618

            return ins;
        }

        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<UDListGroupLinkRecordData> records, [EnumeratorCancellation]CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetUDListGroupLinkTableInfo();

            // `records` is enumerated twice, here and in the loop, so it must yield the same items
            // both times. One sequence request covers all unassigned rows, and the returned value
            // is used as the first of a consecutive run. Example: ids 0, 7, 0 with the sequence
            // returning 100 become 100, 7, 101.
            var recordsToUpdate = records.Count(r => r.UdlistgrouplinkId == default);
            var nextId = recordsToUpdate > 0
                ? await Sequence.GetNextAsync(ti, recordsToUpdate, cancellationToken)
                : 0;

            foreach (var record in records)
            {
                // nextId advances only for rows that had no id, so preset ids do not use up
                // sequence values.
                record.UdlistgrouplinkId = record.UdlistgrouplinkId != default ? record.UdlistgrouplinkId : nextId++;
                var ins = S.NewInsert();

                ins.FieldValuePairs.Add(ti.UdlistgrouplinkId, S.Parameter(record.UdlistgrouplinkId));

                ins.FieldValuePairs.Add(ti.UDListId, S.Parameter(record.UDListId));

                ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));

                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));

                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));

                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));

                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));

#pragma warning disable CS0618
                ins.FieldValuePairs.Add(ti.UpdatedCount,  S.Parameter(record.UpdatedCount, true));
#pragma warning restore CS0618

                yield return ins;
            }
        }

        public static UDListGroupLinkRecordData ToRecordData(this UDListGroupLinkRow row)
        {
            return new UDListGroupLinkRecordData()
            {
                UdlistgrouplinkId = row.UdlistgrouplinkId,
                UDListId = row.UDListId,
                GroupId = row.GroupId,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
            };
        }

        /// <summary>
        /// Synchronous twin of FromSelectAsync. It reads all columns and converts each record
        /// lazily as the caller enumerates.
        /// </summary>
        public static IEnumerable<UDListGroupLinkRecordData> FromSelect(this TargetedSelect<UDListGroupLinkTableInfo> select)
        {
            foreach (var record in select.Records(select.Table.All))
            {
                yield return record.FromRecord();
            }
        }
    }
}
