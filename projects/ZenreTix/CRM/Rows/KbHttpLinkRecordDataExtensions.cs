/*
 * Maps kb http link data between three shapes: records read by a targeted select,
 * KbHttpLinkRecordData objects, and Insert statements. Reading runs from the select through
 * FromRecord for each record. Writing turns record data into an Insert; a record whose
 * KbHttpLinkId is zero first gets an id from the table's sequence, and that id is written back
 * into the record.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

using Zomp.SyncMethodGenerator;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Register.Globalization;

using S = ZenreTix.Data.S;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public static partial class KbHttpLinkRecordDataExtensions
    {
        #region ToXXXX.

        #region Select asynchronously.

        /// <summary>
        /// The source generator attribute produces a synchronous counterpart of this method.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<KbHttpLinkRecordData> FromSelectAsync(this TargetedSelect<KbHttpLinkTableInfo> select,
            CancellationToken cancellationToken = default)
        {
            // Requests every column of the table and converts each record lazily, as the async
            // sequence is enumerated.
            return select.RecordsAsync(cancellationToken, select.Table.All)
                .Select(record => record.FromRecord());
        }

        #endregion

        /// <summary>
        /// Each column is cast directly, so a null column value or a column of another type throws
        /// instead of producing a default.
        /// </summary>
        public static KbHttpLinkRecordData FromRecord(this TargetedDataRecord<KbHttpLinkTableInfo> record) 
        {
            var ti = record.Table;
            return new KbHttpLinkRecordData
            {
                KbHttpLinkId = (int)record.Reader[ti.KbHttpLinkId],
                EntryId = (int)record.Reader[ti.EntryId],
                Name = (string)record.Reader[ti.Name],
                HttpLink = (string)record.Reader[ti.HttpLink],
            };
        }

        public static async Task<Insert> ToInsertAsync(this KbHttpLinkRecordData record, 
            CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetKbHttpLinkTableInfo();
            var ins = S.NewInsert();
            // Zero means the record has no id yet, and only then is one fetched from the sequence;
            // the record itself is updated, so callers see the id that was inserted.
            record.KbHttpLinkId = record.KbHttpLinkId != 0 ? record.KbHttpLinkId : await Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.KbHttpLinkId, S.Parameter(record.KbHttpLinkId));
            ins.FieldValuePairs.Add(ti.EntryId, S.Parameter(record.EntryId));
            ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
            ins.FieldValuePairs.Add(ti.HttpLink, S.Parameter(record.HttpLink));
            return ins;
        }

        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<KbHttpLinkRecordData> records, 
            [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetKbHttpLinkTableInfo();
            // The records are enumerated twice, here and in the loop, so both passes must see the
            // same records in the same order.
            var count = records.Count(r => r.KbHttpLinkId == 0);
            // One sequence call covers all records without an id, and its result is used as the
            // first of count consecutive ids. For example, ids 0, 7, 0 give count 2; if the call
            // returns 100, the records get 100, 7, 101.
            int nextId = count > 0 ? await Sequence.GetNextAsync(ti, count, cancellationToken) : 0;
            foreach (var record in records)
            {
                var ins = S.NewInsert();
                record.KbHttpLinkId = record.KbHttpLinkId != 0 ? record.KbHttpLinkId : nextId++;
                ins.FieldValuePairs.Add(ti.KbHttpLinkId, S.Parameter(record.KbHttpLinkId));
                ins.FieldValuePairs.Add(ti.EntryId, S.Parameter(record.EntryId));
                ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
                ins.FieldValuePairs.Add(ti.HttpLink, S.Parameter(record.HttpLink));
                yield return ins;
            }
        }

        public static KbHttpLinkRecordData ToRecordData(this KbHttpLinkRow row)
        {
            return new KbHttpLinkRecordData
            {
                KbHttpLinkId = row.KbHttpLinkId,
                EntryId = row.EntryId,
                Name = row.Name,
                HttpLink = row.HttpLink,
            };
        }

        #endregion
    }
}
