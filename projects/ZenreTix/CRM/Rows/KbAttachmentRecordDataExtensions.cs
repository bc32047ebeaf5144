/*
 * Converts a record type with three integer fields to and from database access. Selects fetch
 * every column of the table and map each reader row to a new record. Inserts are built as
 * parameterised field/value pairs. Before an insert is returned, any record whose id is zero gets
 * an id from the table's sequence, and that id is written back into the record.
 */
#nullable disable
namespace ZenreTix.CRM.Rows
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Threading.Tasks;
    using Microsoft.Data.SqlClient;
    using ZenreTix.CRM.Data;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using Zomp.SyncMethodGenerator;

    [ExcludeFromCodeCoverage]
    public static class KbAttachmentRecordDataExtensions
    {
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<KbAttachmentRecordData> FromSelectAsync (this TargetedSelect <KbAttachmentTableInfo> select, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Mapping is lazy, so each row is converted only as the caller enumerates the result.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select (
                @record => @record.FromRecord ()
                );
        }

        public static KbAttachmentRecordData FromRecord (this TargetedDataRecord <KbAttachmentTableInfo> @record)
        {
            var ti = @record.Table;
            return new KbAttachmentRecordData
            {
                KbAttachmentId= (int) @record.Reader [ti.KbAttachmentId],
                EntryId= (int) @record.Reader [ti.EntryId],
                AttachmentId= (int) @record.Reader [ti.AttachmentId],
            };
        }

        public static async Task <Insert> ToInsertAsync(this KbAttachmentRecordData record, CancellationToken cancellationToken = default(CancellationToken))
        {
            var ti = TablesInfo.GetKbAttachmentTableInfo ();
            Insert ins = S.NewInsert ();
            // Zero marks an unassigned id, so a record that already has a non-zero id keeps it.
            // Otherwise one sequence value is fetched per call.
            record.KbAttachmentId= record.KbAttachmentId!= 0? record.KbAttachmentId : await Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add (ti.KbAttachmentId, S.Parameter(record.KbAttachmentId));
            ins.FieldValuePairs.Add (ti.EntryId, S.Parameter(record.EntryId));
            ins.FieldValuePairs.Add (ti.AttachmentId, S.Parameter(record.AttachmentId));
            return ins;
         }

        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<KbAttachmentRecordData> records, [EnumeratorCancellation()] CancellationToken cancellationToken = default(CancellationToken))
        {
            var ti = TablesInfo.GetKbAttachmentTableInfo ();
            // The sequence is asked for a block of values only when at least one id is zero.
            // `records` is enumerated twice, once here and again in the loop, so it must yield the
            // same items both times.
            int count = records.Count(r => r.KbAttachmentId== 0);
            int counter=count>0? await Sequence.GetNextAsync(ti, count, cancellationToken): 0;

            foreach (var record in records)
            {
                // The returned value is used as the first new id, and each later one adds one. For
                // ids 0, 7, 0 with a returned value of 100, the records get 100, 7 and 101.
                record.KbAttachmentId= record.KbAttachmentId!= 0? record.KbAttachmentId : counter++;
                Insert ins = S.NewInsert ();
                ins.FieldValuePairs.Add (ti.KbAttachmentId, S.Parameter(record.KbAttachmentId));
                ins.FieldValuePairs.Add (ti.EntryId, S.Parameter(record.EntryId));
                ins.FieldValuePairs.Add (ti.AttachmentId, S.Parameter(record.AttachmentId));
                yield return ins;
            }
        }

        public static KbAttachmentRecordData ToRecordData(this KbAttachmentRow row)
        {
            return new KbAttachmentRecordData
            {
                KbAttachmentId= row.KbAttachmentId,
                EntryId= row.EntryId,
                AttachmentId= row.AttachmentId,
            };
        }

        public static IEnumerable<KbAttachmentRecordData> FromSelect(this TargetedSelect <KbAttachmentTableInfo> select)
        {
            // This is the synchronous counterpart of `FromSelectAsync`. It also reads all columns
            // and maps each row through `FromRecord`.
            return select.Records(select.Table.All).Select (
                @record => @record.FromRecord ()
                );
        }
   }

}
