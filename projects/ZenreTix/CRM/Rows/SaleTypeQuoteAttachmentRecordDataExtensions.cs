/*
 * Converts sale type quote attachment data between reader records, plain record-data objects and
 * SQL insert statements. The select helpers fetch the table's All column set and map each record
 * through FromRecord, deferred until the caller enumerates. The insert builders fill a zero
 * primary key from the table's sequence and write it back into the record-data object before
 * adding one parameter per column. ToRecordData turns a row object into that same record-data
 * shape the insert builders take.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using System.Linq;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Every method here is a static extension; none keeps state between calls.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static class SaleTypeQuoteAttachmentRecordDataExtensions
    {
        /// <summary>
        /// Async form of FromSelect: records are read and mapped as the caller iterates, and the
        /// token is handed on to RecordsAsync.
        /// </summary>
        public static IAsyncEnumerable<SaleTypeQuoteAttachmentRecordData> FromSelectAsync(this TargetedSelect<SaleTypeQuoteAttachmentTableInfo> select, System.Threading.CancellationToken cancellationToken = default)
        {
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
        }
        /// <summary>
        /// Reads nine columns at the reader's current position. Each value is unboxed with a direct
        /// cast, so its runtime type must be exactly int, short or DateTime as written; a database
        /// null or any other type makes the cast throw.
        /// </summary>
        public static SaleTypeQuoteAttachmentRecordData FromRecord(this TargetedDataRecord<SaleTypeQuoteAttachmentTableInfo> record)
        {
            var recordData = new SaleTypeQuoteAttachmentRecordData();
            var tableInfo = record.Table;

            recordData.SaleTypeQuoteAttachmentId = (int)record.Reader[tableInfo.SaleTypeQuoteAttachmentId];
            recordData.SaleTypeId = (int)record.Reader[tableInfo.SaleTypeId];
            recordData.DocumentId = (int)record.Reader[tableInfo.DocumentId];
            recordData.DefaultIncluded = (short)record.Reader[tableInfo.DefaultIncluded];
            recordData.Registered = (DateTime)record.Reader[tableInfo.Registered];
            recordData.RegisteredAssociateId = (int)record.Reader[tableInfo.RegisteredAssociateId];
            recordData.Updated = (DateTime)record.Reader[tableInfo.Updated];
            recordData.UpdatedAssociateId = (int)record.Reader[tableInfo.UpdatedAssociateId];
            recordData.UpdatedCount = (short)record.Reader[tableInfo.UpdatedCount];

            return recordData;
        }

        public static async Task<Insert> ToInsertAsync(this SaleTypeQuoteAttachmentRecordData record, System.Threading.CancellationToken cancellationToken = default)
        {
            var tableInfo = TablesInfo.GetSaleTypeQuoteAttachmentTableInfo();
            var insert = S.NewInsert();


            // A zero id means not yet assigned: it is replaced by the next sequence value and
            // written back into the record, so the caller can read the new key. A non-zero id is
            // kept, e.g. 57 stays 57 and the sequence is not called.
            record.SaleTypeQuoteAttachmentId = (record.SaleTypeQuoteAttachmentId != 0) ? record.SaleTypeQuoteAttachmentId : await Sequence.GetNextAsync(tableInfo, cancellationToken);
            insert.FieldValuePairs.Add(tableInfo.SaleTypeQuoteAttachmentId, S.Parameter(record.SaleTypeQuoteAttachmentId));
            insert.FieldValuePairs.Add(tableInfo.SaleTypeId, S.Parameter(record.SaleTypeId));
            insert.FieldValuePairs.Add(tableInfo.DocumentId, S.Parameter(record.DocumentId));
            insert.FieldValuePairs.Add(tableInfo.DefaultIncluded, S.Parameter(record.DefaultIncluded, true));
            insert.FieldValuePairs.Add(tableInfo.Registered, S.Parameter(record.Registered));
            insert.FieldValuePairs.Add(tableInfo.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            insert.FieldValuePairs.Add(tableInfo.Updated, S.Parameter(record.Updated));
            insert.FieldValuePairs.Add(tableInfo.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            insert.FieldValuePairs.Add(tableInfo.UpdatedCount, S.Parameter(record.UpdatedCount, true));

            return insert;
        }
        /// <summary>
        /// Batch form of ToInsertAsync. As an async iterator it does nothing until enumerated, then
        /// reserves ids once for the whole batch. records is walked twice, by Count and by foreach,
        /// so it must yield the same objects both times for the written-back ids to hold.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<SaleTypeQuoteAttachmentRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation] System.Threading.CancellationToken cancellationToken = default)
        {
            var tableInfo = TablesInfo.GetSaleTypeQuoteAttachmentTableInfo();
            var newCount = records.Count(r => r.SaleTypeQuoteAttachmentId == 0);
            // One sequence call for newCount values; the result is used as the first of a
            // consecutive block. With no zero ids the sequence is not called.
            var nextId = newCount > 0 ? await Sequence.GetNextAsync(tableInfo, newCount, cancellationToken) : 0;
            foreach (var record in records)
            {
                // Example: ids 0, 42, 0 with the sequence returning 100 give newCount 2, so the
                // records end up 100, 42 and 101.
                record.SaleTypeQuoteAttachmentId = record.SaleTypeQuoteAttachmentId == 0 ? nextId++ : record.SaleTypeQuoteAttachmentId;
                var insert = S.NewInsert();
                insert.FieldValuePairs.Add(tableInfo.SaleTypeQuoteAttachmentId, S.Parameter(record.SaleTypeQuoteAttachmentId));
                insert.FieldValuePairs.Add(tableInfo.SaleTypeId, S.Parameter(record.SaleTypeId));
                insert.FieldValuePairs.Add(tableInfo.DocumentId, S.Parameter(record.DocumentId));
                insert.FieldValuePairs.Add(tableInfo.DefaultIncluded, S.Parameter(record.DefaultIncluded, true));
                insert.FieldValuePairs.Add(tableInfo.Registered, S.Parameter(record.Registered));
                insert.FieldValuePairs.Add(tableInfo.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                insert.FieldValuePairs.Add(tableInfo.Updated, S.Parameter(record.Updated));
                insert.FieldValuePairs.Add(tableInfo.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                insert.FieldValuePairs.Add(tableInfo.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                yield return insert;
            }
        }

        /// <summary>
        /// Copies each row field into a fresh record-data object, the shape ToInsertAsync and
        /// ToInsertsAsync consume.
        /// </summary>
        public static SaleTypeQuoteAttachmentRecordData ToRecordData(this SaleTypeQuoteAttachmentRow row)
        {
            var recordData = new SaleTypeQuoteAttachmentRecordData();
            
            recordData.SaleTypeQuoteAttachmentId = row.SaleTypeQuoteAttachmentId;
            recordData.SaleTypeId = row.SaleTypeId;
            recordData.DocumentId = row.DocumentId;
            recordData.DefaultIncluded = row.DefaultIncluded;
            recordData.Registered = row.Registered;
            recordData.RegisteredAssociateId = row.RegisteredAssociateId;
            recordData.Updated = row.Updated;
            recordData.UpdatedAssociateId = row.UpdatedAssociateId;
            recordData.UpdatedCount = row.UpdatedCount;
            
            return recordData;
        }

        /// <summary>
        /// Synchronous read mapping each record with FromRecord; nothing is read until the result
        /// is enumerated.
        /// </summary>
        public static IEnumerable<SaleTypeQuoteAttachmentRecordData> FromSelect(this TargetedSelect<SaleTypeQuoteAttachmentTableInfo> select)
        {
            return select.Records(select.Table.All).Select(record => record.FromRecord());
        }
    }
}
