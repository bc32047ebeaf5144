/*
 * Converts CacheTables data between reader records, record data objects, row objects and insert
 * statements. On the read side, FromSelectAsync runs the select over every column and turns each
 * record into data through FromRecord. On the write side, the insert builders give a record with
 * CacheTabsId zero a new id from the table's sequence and write it back to the record before
 * building a parameterized insert.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix;
using ZenreTix.Caching;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Services.Session;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static partial class CacheTablesRecordDataExtensions
    {
        /// <summary>
        /// The generator attribute produces a synchronous twin of this method from the same body.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<CacheTablesRecordData> FromSelectAsync(this TargetedSelect<CacheTablesTableInfo> select, CancellationToken cancellationToken = default)
        {
            // Selecting every column ensures each column that FromRecord reads is present in the
            // record.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
        }

        /// <summary>
        /// Each cast unboxes, so a column's stored type must match exactly; for example, TableId
        /// must come back as a short, or the cast throws InvalidCastException.
        /// </summary>
        public static CacheTablesRecordData FromRecord(this TargetedDataRecord<CacheTablesTableInfo> record)
        {
            var ti = record.Table;
            return new CacheTablesRecordData
            {
                CacheTabsId = (int)record.Reader[ti.CacheTabsId],
                TableId = (short)record.Reader[ti.TableId],
                SubKeyId = (int)record.Reader[ti.SubKeyId],
                SubKeyValue = (int)record.Reader[ti.SubKeyValue],
                CheckSum = (int)record.Reader[ti.CheckSum]
            };
        }

        public static async Task<Insert> ToInsertAsync(this CacheTablesRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetCacheTablesTableInfo();
            Insert ins = S.NewInsert();
            // Zero marks an unassigned id, and the fetched id is written back so the caller sees
            // the key that was inserted.
            record.CacheTabsId = record.CacheTabsId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.CacheTabsId;
            ins.FieldValuePairs.Add(ti.CacheTabsId, S.Parameter(record.CacheTabsId));
            ins.FieldValuePairs.Add(ti.TableId, S.Parameter(record.TableId, true));
            ins.FieldValuePairs.Add(ti.SubKeyId, S.Parameter(record.SubKeyId));
            ins.FieldValuePairs.Add(ti.SubKeyValue, S.Parameter(record.SubKeyValue));
            ins.FieldValuePairs.Add(ti.CheckSum, S.Parameter(record.CheckSum));
            return ins;
        }

        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<CacheTablesRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetCacheTablesTableInfo();
            // One sequence call covers all records that have id zero, and the returned value is
            // used as the first of that many consecutive ids; for example, with three such records
            // and a return of 500, they get 500, 501 and 502.
            int seqFromDb = records.Count(r => r.CacheTabsId == 0) is var cts && cts > 0 ? await Sequence.GetNextAsync(ti, cts, cancellationToken) : 0;
            foreach (var record in records)
            {
                // Ids are assigned only as the enumeration reaches each record, so records after
                // an early stop keep id zero.
                record.CacheTabsId = record.CacheTabsId == 0 ? seqFromDb++ : record.CacheTabsId;

                Insert ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.CacheTabsId, S.Parameter(record.CacheTabsId));
                ins.FieldValuePairs.Add(ti.TableId, S.Parameter(record.TableId, true));
                ins.FieldValuePairs.Add(ti.SubKeyId, S.Parameter(record.SubKeyId));
                ins.FieldValuePairs.Add(ti.SubKeyValue, S.Parameter(record.SubKeyValue));
                ins.FieldValuePairs.Add(ti.CheckSum, S.Parameter(record.CheckSum));

                yield return ins;
            }
        }

        public static CacheTablesRecordData ToRecordData(this CacheTablesRow row)
        {
            return new CacheTablesRecordData
            {
                CacheTabsId = row.CacheTabsId,
                TableId = row.TableId,
                SubKeyId = row.SubKeyId,
                SubKeyValue = row.SubKeyValue,
                CheckSum = row.CheckSum
            };
        }
    }
}
