/*
 * Converts between zip-to-city table rows, database records and insert statements. On the read
 * path, FromSelectAsync selects every column and hands each record to FromRecord, which copies the
 * columns into a ZipToCityRecordData. On the write path, ToInsertAsync and ToInsertsAsync give an
 * id from the table's sequence to any record whose ZiptocityId is zero, write that id back onto
 * the record, and build a parameterized insert of all five columns. ToRecordData copies a loaded
 * row into the same data shape.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using Zomp.SyncMethodGenerator;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using static ZenreTix.Data.S;

namespace ZenreTix.CRM.Rows
{
    
    [ExcludeFromCodeCoverage]
    public static partial class ZipToCityRecordDataExtensions
    {
        /// <summary>
        /// The attribute has the sync-method generator produce a synchronous twin of this method.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<ZipToCityRecordData> FromSelectAsync(
            this TargetedSelect<ZipToCityTableInfo> select,
            CancellationToken cancellationToken = default)
        {
            // All columns are requested, so every column that FromRecord reads is present. Records
            // are converted lazily, one at a time, as the caller enumerates.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record =>
            {
                return FromRecord(record);
            });
        }
        
        public static ZipToCityRecordData FromRecord(this TargetedDataRecord<ZipToCityTableInfo> record)
        {
            var ti = record.Table;
            // Each value is unboxed with a direct cast, so each column's stored type must match
            // exactly. For example, UpdatedCount must come back as a short.
            return new ZipToCityRecordData
            {
                ZiptocityId = (int)record.Reader[ti.ZiptocityId],
                CountryId = (int)record.Reader[ti.CountryId],
                Zipcode = (string)record.Reader[ti.Zipcode],
                City = (string)record.Reader[ti.City],
                UpdatedCount = (short)record.Reader[ti.UpdatedCount]
            };
        }
        
        public static async Task<Insert> ToInsertAsync(
            this ZipToCityRecordData record, 
            CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetZipToCityTableInfo();
            var ins = NewInsert();

            // A zero id means the record has no id yet. The id is stored back on the record, so
            // the caller sees the key that was inserted.
            record.ZiptocityId = record.ZiptocityId != 0 
                                    ? record.ZiptocityId 
                                    : await Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.ZiptocityId, Parameter(record.ZiptocityId));
            ins.FieldValuePairs.Add(ti.CountryId, Parameter(record.CountryId));
            ins.FieldValuePairs.Add(ti.Zipcode, Parameter(record.Zipcode));
            ins.FieldValuePairs.Add(ti.City, Parameter(record.City));
            ins.FieldValuePairs.Add(ti.UpdatedCount, Parameter(record.UpdatedCount, true));
            
            return ins;
        }
        
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(
            this IEnumerable<ZipToCityRecordData> records,
            [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetZipToCityTableInfo();

            int nextSequenceValue;
            // Enough sequence values are reserved in one call for every record that lacks an id.
            // For example, if three records are zero and the call returns 100, they get 100, 101
            // and 102 in enumeration order. Because records is enumerated twice, it must yield the
            // same items both times.
            int missingIdCount = records.Count(r => r.ZiptocityId == 0);
            if (missingIdCount > 0)
            {
                nextSequenceValue = await Sequence.GetNextAsync(ti, missingIdCount, cancellationToken);
            }
            else
            {
                // This value is never read, because no record takes the sequence branch.
                nextSequenceValue = 0;
            }

            foreach (var record in records)
            {
                record.ZiptocityId = record.ZiptocityId != 0
                    ? record.ZiptocityId
                    : nextSequenceValue++;

                var ins = NewInsert();
                ins.FieldValuePairs.Add(ti.ZiptocityId, S.Parameter(record.ZiptocityId));
                ins.FieldValuePairs.Add(ti.CountryId, S.Parameter(record.CountryId));
                ins.FieldValuePairs.Add(ti.Zipcode, S.Parameter(record.Zipcode));
                ins.FieldValuePairs.Add(ti.City, S.Parameter(record.City));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

                // Inserts are yielded lazily. A record's id is assigned only when the consumer
                // reaches that record.
                yield return ins;
            }
        }

        public static ZipToCityRecordData ToRecordData(this ZipToCityRow row) =>
            new ZipToCityRecordData
            {
                ZiptocityId = row.ZiptocityId,
                CountryId = row.CountryId,
                Zipcode = row.Zipcode,
                City = row.City,
                UpdatedCount = row.UpdatedCount
            };
    }
}
