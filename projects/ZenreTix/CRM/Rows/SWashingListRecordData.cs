/*
 * Converts between SWashingListRecordData, a plain holder for one SWashingList row's three
 * columns, and the data layer's selects, Insert statements and SWashingListRow objects.
 * FromSelectAsync streams select results through FromRecord. ToInsertAsync and ToInsertsAsync
 * build parameterized inserts, giving records whose SWashingListId is 0 a sequence id that is
 * written back into the record. The sync variants of the marked methods come from the
 * CreateSyncVersion attribute.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Schema;
using ZenreTix.Data.Schema.Data;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public class SWashingListRecordData
    {
        /// <summary>
        /// Zero marks a record with no id yet; the insert builders replace it with a sequence
        /// value.
        /// </summary>
        public int SWashingListId;
        public int ListId;
        public string Address;

        public SWashingListRecordData()
        {
            SWashingListId = 0;
            ListId = -1;
            Address = string.Empty;
        }
    }

    [ExcludeFromCodeCoverage]
    public static partial class SWashingListRecordDataExtensions
    {
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<SWashingListRecordData> FromSelectAsync(this TargetedSelect<SWashingListTableInfo> select, CancellationToken cancellationToken = default)
        {
            // Reads every column of the table and maps each record lazily as the caller
            // enumerates.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
        }

        public static SWashingListRecordData FromRecord(this TargetedDataRecord<SWashingListTableInfo> record)
        {
            SWashingListTableInfo ti = record.Table;
            return new SWashingListRecordData
            {
                SWashingListId = (int)record.Reader[ti.SWashingListId],
                ListId = (int)record.Reader[ti.ListId],
                Address = (string)record.Reader[ti.Address]
            };
        }

        public static async Task<Insert> ToInsertAsync(this SWashingListRecordData record, CancellationToken cancellationToken = default)
        {
            SWashingListTableInfo ti = TablesInfo.GetSWashingListTableInfo();
            Insert ins = S.NewInsert();

            // The id is stored on the record, so a later call reuses it instead of drawing
            // another.
            record.SWashingListId = record.SWashingListId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.SWashingListId;
            ins.FieldValuePairs.Add(ti.SWashingListId, S.Parameter(record.SWashingListId));
            ins.FieldValuePairs.Add(ti.ListId, S.Parameter(record.ListId));
            ins.FieldValuePairs.Add(ti.Address, S.Parameter(record.Address));

            return ins;
        }

        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<SWashingListRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            SWashingListTableInfo ti = TablesInfo.GetSWashingListTableInfo();

            // records is enumerated here and again in the loop, so it must yield the same objects
            // both times.
            int rowsWithoutId = records.Count(r => r.SWashingListId == 0);
            // One sequence call reserves an id for each row lacking one, and the loop treats the
            // returned value as the first of a consecutive block.
            int nextAvailableId = rowsWithoutId > 0 ? await Sequence.GetNextAsync(ti, rowsWithoutId, cancellationToken) : 0;

            foreach (SWashingListRecordData record in records)
            {
                // Example: ids 0, 7, 0 give rowsWithoutId 2; if the sequence returns 100, the
                // records get 100, 7 and 101.
                record.SWashingListId = record.SWashingListId == 0 ? nextAvailableId++ : record.SWashingListId;

                Insert ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.SWashingListId, S.Parameter(record.SWashingListId));
                ins.FieldValuePairs.Add(ti.ListId, S.Parameter(record.ListId));
                ins.FieldValuePairs.Add(ti.Address, S.Parameter(record.Address));

                yield return ins;
            }
        }

        /// <summary>
        /// Copies the row's current values, including unsaved edits, not its persisted ones.
        /// </summary>
        public static SWashingListRecordData ToRecordData(this SWashingListRow row)
        {
            return new SWashingListRecordData
            {
                SWashingListId = row.SWashingListId,
                ListId = row.ListId,
                Address = row.Address
            };
        }
    }
}
