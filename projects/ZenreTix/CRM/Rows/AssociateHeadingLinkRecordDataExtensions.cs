/*
 * Maps rows of the associate-heading link table between three forms: database reader records, the
 * `AssociateHeadingLinkRecordData` object and `Insert` statements. Reading goes from a targeted
 * select through `FromRecord`, which builds one data object per record. Writing goes the other
 * way: a zero `AssociateheadinglinkId` is replaced with a value from `Sequence` before the insert
 * is built. The new id is written back into the record, so callers can read it afterwards.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{

    [ExcludeFromCodeCoverage]
    public static class AssociateHeadingLinkRecordDataExtensions
    {
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<AssociateHeadingLinkRecordData> FromSelectAsync(this TargetedSelect<AssociateHeadingLinkTableInfo> select, CancellationToken cancellationToken = default)
        {
            // Asks for every column of the table (`Table.All`), so each record holds all the
            // fields that `FromRecord` reads.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
        }

        /// <summary>
        /// Builds a data object from the current reader position by reading each column through the
        /// table info's column objects.
        /// </summary>
        public static AssociateHeadingLinkRecordData FromRecord(this TargetedDataRecord<AssociateHeadingLinkTableInfo> record)
        {
            AssociateHeadingLinkTableInfo ti = record.Table;
            // Each column value is cast directly, with no null handling, so a column value that
            // does not match the cast type makes it throw.
            return new AssociateHeadingLinkRecordData
            {
                AssociateheadinglinkId = (int)record.Reader[ti.AssociateheadinglinkId],
                AssociateId = (int)record.Reader[ti.AssociateId],
                HeadingId = (int)record.Reader[ti.HeadingId],
                Registered = (System.DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
                Updated = (System.DateTime)record.Reader[ti.Updated],
                UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[ti.UpdatedCount],
            };
        }

        public static async Task<Insert> ToInsertAsync(this AssociateHeadingLinkRecordData record, CancellationToken cancellationToken = default)
        {
            AssociateHeadingLinkTableInfo ti = TablesInfo.GetAssociateHeadingLinkTableInfo();

            Insert ins = S.NewInsert();

            // Zero means no id has been assigned yet, and the next sequence value takes its place.
            // The record itself is updated, so the caller sees the id that was inserted.
            record.AssociateheadinglinkId = record.AssociateheadinglinkId != 0 ? record.AssociateheadinglinkId : await Sequence.GetNextAsync(ti, cancellationToken);

		    ins.FieldValuePairs.Add(ti.AssociateheadinglinkId, S.Parameter(record.AssociateheadinglinkId));
		    ins.FieldValuePairs.Add(ti.AssociateId, S.Parameter(record.AssociateId));
		    ins.FieldValuePairs.Add(ti.HeadingId, S.Parameter(record.HeadingId));
		    ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
		    ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
		    ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
		    ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
		    ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            return ins;
        }

        /// <summary>
        /// A batch version of `ToInsertAsync` that reserves ids with one sequence call instead of
        /// one call per record. As an iterator, it does no work until enumeration starts.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<AssociateHeadingLinkRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetAssociateHeadingLinkTableInfo();

            // `records` is enumerated twice, here and in the loop. It must yield the same items
            // both times, or the reserved block will not match the records that need ids.
            var toReserveCount = records.Count(r => r.AssociateheadinglinkId == 0);

            // The returned value is used as the first id of a block of `toReserveCount` values.
            // When no record needs an id, the sequence is not called at all.
            var reservedSequenceValue = toReserveCount > 0 ? await Sequence.GetNextAsync(ti, toReserveCount, cancellationToken) : 0;

            foreach (var record in records)
            {
                // With ids 0, 17, 0 and a reserved start of 100, the first record gets 100, the
                // second keeps 17 and the third gets 101. The post-increment moves to the next
                // value only when one is used.
                record.AssociateheadinglinkId = record.AssociateheadinglinkId == 0 ? reservedSequenceValue++ : record.AssociateheadinglinkId;

                Insert ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.AssociateheadinglinkId, S.Parameter(record.AssociateheadinglinkId));
                ins.FieldValuePairs.Add(ti.AssociateId, S.Parameter(record.AssociateId));
                ins.FieldValuePairs.Add(ti.HeadingId, S.Parameter(record.HeadingId));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                yield return ins;
            }
        }

        /// <summary>
        /// Copies every field of a row object into a new data object, for example to pass it to
        /// `ToInsertAsync`.
        /// </summary>
        public static AssociateHeadingLinkRecordData ToRecordData(this AssociateHeadingLinkRow row)
        {
            return new AssociateHeadingLinkRecordData
            {
                AssociateheadinglinkId = row.AssociateheadinglinkId,
                AssociateId = row.AssociateId,
                HeadingId = row.HeadingId,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
            };
        }

        /// <summary>
        /// The synchronous counterpart of `FromSelectAsync`. It selects all columns and maps each
        /// record through `FromRecord`.
        /// </summary>
        public static IEnumerable<AssociateHeadingLinkRecordData> FromSelect(this TargetedSelect<AssociateHeadingLinkTableInfo> select)
        {
            return select.Records(select.Table.All).Select(record => record.FromRecord());
        }
    }
}
