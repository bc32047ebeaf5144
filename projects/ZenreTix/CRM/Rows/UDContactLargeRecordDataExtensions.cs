/*
 * Converts CRM contact-table data between three shapes: database reader records,
 * UDContactLargeRecordData objects and SQL Insert statements. Reading goes from FromSelectAsync,
 * which streams a select over every column, through FromRecord, which copies each column into a
 * new data object. Writing goes through ToInsertAsync for one record or ToInsertsAsync for many.
 * Both treat an id of 0 as unassigned, take a number from the table's sequence and write it back
 * into the record before binding every column as a parameter. ToRecordData copies a
 * UDContactLargeRow into the same data shape, so a row can then be turned into an insert.
 */
using System.Linq;
using ZenreTix.Collections;

namespace ZenreTix.CRM.Rows
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static partial class UDContactLargeRecordDataExtensions
    {
        /// <summary>
        /// The attribute asks the sync-method generator to emit a synchronous twin of this method.
        /// The result is lazy: no query runs until the sequence is enumerated, and each record is
        /// mapped as it arrives.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static System.Collections.Generic.IAsyncEnumerable<UDContactLargeRecordData> FromSelectAsync(this ZenreTix.Data.SQL.TargetedSelect<ZenreTix.CRM.Data.UDContactLargeTableInfo> select, System.Threading.CancellationToken cancellationToken = default)
        {
            // Passing select.Table.All makes the select return every column, so each column
            // FromRecord reads by index is present.
            return System.Linq.AsyncEnumerable.Select(select.RecordsAsync(cancellationToken, select.Table.All), (record) =>
            {
                return record.FromRecord();
            });
        }

        /// <summary>
        /// Reads the id and the ten string columns from the current reader row with direct casts.
        /// The result depends on the reader's current position, so call it only while that record
        /// is current.
        /// </summary>
        public static UDContactLargeRecordData FromRecord(this ZenreTix.Data.SQL.TargetedDataRecord<ZenreTix.CRM.Data.UDContactLargeTableInfo> record)
        {
            var t = record.Table;

            return new UDContactLargeRecordData
            {
                UdcontactLargeId = (int)record.Reader[t.UdcontactLargeId],
                String41 = (string)record.Reader[t.String41],
                String42 = (string)record.Reader[t.String42],
                String43 = (string)record.Reader[t.String43],
                String44 = (string)record.Reader[t.String44],
                String45 = (string)record.Reader[t.String45],
                String46 = (string)record.Reader[t.String46],
                String47 = (string)record.Reader[t.String47],
                String48 = (string)record.Reader[t.String48],
                String49 = (string)record.Reader[t.String49]
            };
        }

        public static async System.Threading.Tasks.Task<ZenreTix.Data.SQL.Insert> ToInsertAsync(this UDContactLargeRecordData record, System.Threading.CancellationToken cancellationToken = default)
        {
            var ti = ZenreTix.Data.TablesInfo.GetUDContactLargeTableInfo();
            var ins = ZenreTix.Data.S.NewInsert();

            // An id of 0 means unassigned. Example: id 0 and a sequence reply of 1000 set the
            // record's id to 1000, and the insert binds 1000. An id of 57 is kept and no sequence
            // call is made. The record is changed in place, so the caller sees the assigned key.
            record.UdcontactLargeId = record.UdcontactLargeId != 0
                                     ? record.UdcontactLargeId
                                     : await ZenreTix.Data.Sequence.GetNextAsync(ti, cancellationToken);

            // Every value is bound as a parameter rather than placed in the SQL text. The columns
            // are the same ones FromRecord reads.
            ins.FieldValuePairs.Add(ti.UdcontactLargeId, ZenreTix.Data.S.Parameter(record.UdcontactLargeId));
            ins.FieldValuePairs.Add(ti.String41, ZenreTix.Data.S.Parameter(record.String41));
            ins.FieldValuePairs.Add(ti.String42, ZenreTix.Data.S.Parameter(record.String42));
            ins.FieldValuePairs.Add(ti.String43, ZenreTix.Data.S.Parameter(record.String43));
            ins.FieldValuePairs.Add(ti.String44, ZenreTix.Data.S.Parameter(record.String44));
            ins.FieldValuePairs.Add(ti.String45, ZenreTix.Data.S.Parameter(record.String45));
            ins.FieldValuePairs.Add(ti.String46, ZenreTix.Data.S.Parameter(record.String46));
            ins.FieldValuePairs.Add(ti.String47, ZenreTix.Data.S.Parameter(record.String47));
            ins.FieldValuePairs.Add(ti.String48, ZenreTix.Data.S.Parameter(record.String48));
            ins.FieldValuePairs.Add(ti.String49, ZenreTix.Data.S.Parameter(record.String49));
            return ins;
        }

        /// <summary>
        /// Reserves numbers for all unassigned records with one sequence call instead of one call
        /// per record, then yields one insert per record in input order.
        /// </summary>
        public static async System.Collections.Generic.IAsyncEnumerable<ZenreTix.Data.SQL.Insert> ToInsertsAsync(this System.Collections.Generic.IEnumerable<UDContactLargeRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation] System.Threading.CancellationToken cancellationToken = default)
        {
            var ti = ZenreTix.Data.TablesInfo.GetUDContactLargeTableInfo();

            // records is enumerated up to three times: two counts and the loop. It must return the
            // same objects on each pass, or the assigned ids won't land on the records that were
            // counted.
            if (records.Count(r => r.UdcontactLargeId == 0) > 0)
            {
                // The returned value is used as the first of a run of consecutive numbers.
                // Example: ids 0, 12, 0 give a count of 2. A reply of 500 then makes the ids 500,
                // 12, 501.
                var nextNumber = await ZenreTix.Data.Sequence.GetNextAsync(ti, records.Count(r => r.UdcontactLargeId == 0), cancellationToken);
                foreach (var record in records)
                {
                    if (record.UdcontactLargeId == 0)
                        record.UdcontactLargeId = nextNumber++;
                    var ins = ZenreTix.Data.S.NewInsert();
                    ins.FieldValuePairs.Add(ti.UdcontactLargeId, ZenreTix.Data.S.Parameter(record.UdcontactLargeId));
                    ins.FieldValuePairs.Add(ti.String41, ZenreTix.Data.S.Parameter(record.String41));
                    ins.FieldValuePairs.Add(ti.String42, ZenreTix.Data.S.Parameter(record.String42));
                    ins.FieldValuePairs.Add(ti.String43, ZenreTix.Data.S.Parameter(record.String43));
                    ins.FieldValuePairs.Add(ti.String44, ZenreTix.Data.S.Parameter(record.String44));
                    ins.FieldValuePairs.Add(ti.String45, ZenreTix.Data.S.Parameter(record.String45));
                    ins.FieldValuePairs.Add(ti.String46, ZenreTix.Data.S.Parameter(record.String46));
                    ins.FieldValuePairs.Add(ti.String47, ZenreTix.Data.S.Parameter(record.String47));
                    ins.FieldValuePairs.Add(ti.String48, ZenreTix.Data.S.Parameter(record.String48));
                    ins.FieldValuePairs.Add(ti.String49, ZenreTix.Data.S.Parameter(record.String49));
                    yield return ins;
                }
            }
            else
            {
                // No record has id 0, so the sequence is never called and every id is inserted
                // exactly as given.
                foreach (var record in records)
                {
                    var ins = ZenreTix.Data.S.NewInsert();
                    ins.FieldValuePairs.Add(ti.UdcontactLargeId, ZenreTix.Data.S.Parameter(record.UdcontactLargeId));
                    ins.FieldValuePairs.Add(ti.String41, ZenreTix.Data.S.Parameter(record.String41));
                    ins.FieldValuePairs.Add(ti.String42, ZenreTix.Data.S.Parameter(record.String42));
                    ins.FieldValuePairs.Add(ti.String43, ZenreTix.Data.S.Parameter(record.String43));
                    ins.FieldValuePairs.Add(ti.String44, ZenreTix.Data.S.Parameter(record.String44));
                    ins.FieldValuePairs.Add(ti.String45, ZenreTix.Data.S.Parameter(record.String45));
                    ins.FieldValuePairs.Add(ti.String46, ZenreTix.Data.S.Parameter(record.String46));
                    ins.FieldValuePairs.Add(ti.String47, ZenreTix.Data.S.Parameter(record.String47));
                    ins.FieldValuePairs.Add(ti.String48, ZenreTix.Data.S.Parameter(record.String48));
                    ins.FieldValuePairs.Add(ti.String49, ZenreTix.Data.S.Parameter(record.String49));
                    yield return ins;
                }
            }
        }

        /// <summary>
        /// Copies the row's fields one-to-one and assigns no id. A row with id 0 stays 0 until
        /// ToInsertAsync or ToInsertsAsync assigns one.
        /// </summary>
        public static UDContactLargeRecordData ToRecordData(this UDContactLargeRow row)
        {
            return new UDContactLargeRecordData
            {
                UdcontactLargeId = row.UdcontactLargeId,
                String41 = row.String41,
                String42 = row.String42,
                String43 = row.String43,
                String44 = row.String44,
                String45 = row.String45,
                String46 = row.String46,
                String47 = row.String47,
                String48 = row.String48,
                String49 = row.String49,
            };
        }

    }

}
