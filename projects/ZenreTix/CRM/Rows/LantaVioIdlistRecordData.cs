/*
 * Converts LantaVioIdlist table data between a plain two-field object, database reads, loaded rows
 * and SQL Insert statements. Reads go through FromRecord, which the select helpers apply to every
 * record of a select over all columns. The insert helpers replace an id of zero with a value from
 * the table's sequence and write it back into the record, so callers see the assigned id after the
 * call. ToRecordData copies a row's current values, so unsaved edits are included.
 */
using ZenreTix;
using ZenreTix.CDLegacy;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.FeatureToggles;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System;
using System.Threading.Tasks;
using System.Threading;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Helper class to get plain data objects without any connection to the
    /// database. Typically used when updating from external systems etc.
    /// Class created to make fast and memory friendly instances.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class LantaVioIdlistRecordData
    {
        /// <summary>
        /// Zero means no id has been assigned yet; the insert helpers swap it for a sequence value.
        /// </summary>
        public int LantaVioIdlistId = 0;
        public string Name = string.Empty;

    }

    [ExcludeFromCodeCoverage]
    public static class LantaVioIdlistRecordDataExtensions
    {
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<LantaVioIdlistRecordData> FromSelectAsync(this TargetedSelect<LantaVioIdlistTableInfo> select, CancellationToken cancellationToken = default)
        {
            // Asking for select.Table.All makes sure both columns that FromRecord reads are in the
            // result.
            return select.RecordsAsync(cancellationToken, select.Table.All)
                .Select(record => record.FromRecord());
        }

        public static LantaVioIdlistRecordData FromRecord(this TargetedDataRecord<LantaVioIdlistTableInfo> record)
        {
            var ti = record.Table;
            return new LantaVioIdlistRecordData
            {
                LantaVioIdlistId = (int)record.Reader[ti.LantaVioIdlistId],
                Name = (string)record.Reader[ti.Name],
            };
        }

        public static async Task<Insert> ToInsertAsync(this LantaVioIdlistRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetLantaVioIdlistTableInfo();

            // A record that already has a non-zero id keeps it, and no sequence value is drawn for
            // it.
            Insert ins = S.NewInsert();

            // feed into existing loop code
            record.LantaVioIdlistId = record.LantaVioIdlistId != 0 ? record.LantaVioIdlistId :
                    await Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.LantaVioIdlistId, S.Parameter(record.LantaVioIdlistId));
            ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
            return ins;
        }

        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<LantaVioIdlistRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetLantaVioIdlistTableInfo();

            // Counting the zero ids first lets a single sequence call reserve the whole run. For
            // ids 0, 7, 0 the count is 2; if the call returns 100, the records end up with 100, 7
            // and 101.
            int autoValues = records.Count(r => r.LantaVioIdlistId == 0);
            int nextId = (autoValues > 0) ? await Sequence.GetNextAsync(ti, autoValues, cancellationToken) : 0;

            foreach (var record in records)
            {
                if (record.LantaVioIdlistId == 0)
                    record.LantaVioIdlistId = nextId++;

                // Inserts are yielded one at a time, so a record gets its id only when the caller
                // pulls its insert.
                Insert ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.LantaVioIdlistId, S.Parameter(record.LantaVioIdlistId));
                ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
                yield return ins;
            }
        }

        /// <summary>
        /// The row's getters return current values, so edits that have not been saved are copied
        /// too.
        /// </summary>
        public static LantaVioIdlistRecordData ToRecordData(this LantaVioIdlistRow row)
        {
            return new LantaVioIdlistRecordData()
            {
                LantaVioIdlistId = row.LantaVioIdlistId,
                Name = row.Name,
            };
        }

        public static IEnumerable<LantaVioIdlistRecordData> FromSelect(this TargetedSelect<LantaVioIdlistTableInfo> select)
        {
            return select.Records(select.Table.All)
                .Select(record => record.FromRecord());
        }
    }
}
