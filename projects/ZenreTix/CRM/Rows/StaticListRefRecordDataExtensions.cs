/*
 * Converts rows of the static list ref table between query results, record objects and SQL insert
 * statements. FromSelectAsync reads all columns of a targeted select and maps each record through
 * FromRecord. ToInsertAsync and ToInsertsAsync build parameterized inserts for the three columns
 * and take ids from the table's sequence for records whose id is still default. ToRecordData
 * copies a row object into record form.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    using System.Diagnostics.CodeAnalysis;

    [ExcludeFromCodeCoverage]
    public static partial class StaticListRefRecordDataExtensions
    {
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<StaticListRefRecordData> FromSelectAsync (this TargetedSelect<StaticListRefTableInfo> select, CancellationToken cancellationToken = default)
            => select.RecordsAsync(cancellationToken, select.Table.All).Select (record => record.FromRecord ());
        
        public static StaticListRefRecordData FromRecord(this TargetedDataRecord<StaticListRefTableInfo> record)
        {
            var t = record.Table;
            // Each column is cast directly to int, so a null or non-int value in any of the three
            // columns makes the cast throw.
            return new StaticListRefRecordData
            {
                StaticListRefId = (int)record.Reader[t.StaticListRefId],
                RefId = (int)record.Reader[t.RefId],
                ListId = (int)record.Reader[t.ListId]
            };
        }

        public static async Task<Insert> ToInsertAsync(this StaticListRefRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetStaticListRefTableInfo();

            var ins = S.NewInsert();
            // A set id is kept; a default id is replaced by the next sequence value and written
            // back onto the record, so the caller sees the id that was inserted.
            record.StaticListRefId = record.StaticListRefId != default ? record.StaticListRefId : await Sequence.GetNextAsync (ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.StaticListRefId, S.Parameter(record.StaticListRefId));
            ins.FieldValuePairs.Add(ti.RefId, S.Parameter(record.RefId));
            ins.FieldValuePairs.Add(ti.ListId, S.Parameter(record.ListId));

            return ins;
        }

        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<StaticListRefRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetStaticListRefTableInfo();

            // The records are enumerated twice, here and in the loop. For ids 0, 7, 0 this counts
            // 2 and reserves two sequence values in one call; if the call returns 100, the ids
            // become 100, 7, 101.
            var noIdRecords = records.Count (r => r.StaticListRefId == default);
            var nextId = noIdRecords > 0 ? await Sequence.GetNextAsync (ti, noIdRecords, cancellationToken) : 0;

            foreach (var record in records)
            {
                var ins = S.NewInsert();
                record.StaticListRefId = record.StaticListRefId != default ? record.StaticListRefId : nextId++;
                ins.FieldValuePairs.Add(ti.StaticListRefId, S.Parameter(record.StaticListRefId));
                ins.FieldValuePairs.Add(ti.RefId, S.Parameter(record.RefId));
                ins.FieldValuePairs.Add(ti.ListId, S.Parameter(record.ListId));

                yield return ins;
            }
        }
        
        public static StaticListRefRecordData ToRecordData(this StaticListRefRow row)
        {
            return new StaticListRefRecordData
            {
                StaticListRefId = row.StaticListRefId,
                RefId = row.RefId,
                ListId = row.ListId
            };
        }
    }
}
