/*
 * Maps rows of the product-category/group link table between data-reader records, row objects and
 * record-data objects, and builds parameterised Insert statements from record data. On the read
 * side, FromSelectAsync and FromSelect run a targeted select over every column and pass each
 * record to FromRecord, which casts each column into a record-data property. On the write side,
 * ToInsertAsync and ToInsertsAsync first give any record whose id is 0 a value from the table's
 * sequence. They then add one field/value pair per column. The assigned id is written back onto
 * the caller's record object, so after the call the caller holds the id that will be inserted.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static class ProductCategoryGroupLinkRecordDataExtensions
    {
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async IAsyncEnumerable<ProductCategoryGroupLinkRecordData> FromSelectAsync(
            this TargetedSelect<ProductCategoryGroupLinkTableInfo> select,
            System.Threading.CancellationToken cancellationToken = default)
        {
            // Selecting select.Table.All requests every column, which FromRecord needs because it
            // reads each column through the table info.
            await foreach (var record in select.RecordsAsync(cancellationToken, select.Table.All))
            {
                yield return record.FromRecord();
            }
        }

        /// <summary>
        /// Builds record data from the reader's current row by indexing the reader with each column
        /// object from the record's table info.
        /// </summary>
        public static ProductCategoryGroupLinkRecordData FromRecord(
            this TargetedDataRecord<ProductCategoryGroupLinkTableInfo> record)
        {
            var ti = record.Table;

            // Each value is unboxed with a direct cast, so each column must hold a non-null value
            // of exactly the cast type; UpdatedCount must be an Int16 and not an int.
            return new ProductCategoryGroupLinkRecordData()
            {
                ProductCategoryGroupLinkId = (int)record.Reader[ti.ProductCategoryGroupLinkId],
                ProductCategoryId = (int)record.Reader[ti.ProductCategoryId],
                GroupId = (int)record.Reader[ti.GroupId],
                Registered = (DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
                Updated = (DateTime)record.Reader[ti.Updated],
                UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (Int16)record.Reader[ti.UpdatedCount]
                ,
            };
        }

        public static async Task<Insert> ToInsertAsync(this ProductCategoryGroupLinkRecordData record,
            System.Threading.CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetProductCategoryGroupLinkTableInfo();

            Insert ins = S.NewInsert();

            // An id of 0 means "not yet assigned": one value is fetched from the table's sequence
            // and stored on the record itself; any nonzero id is kept as given.
            record.ProductCategoryGroupLinkId = (record.ProductCategoryGroupLinkId is not 0)
                ? record.ProductCategoryGroupLinkId
                : await (Sequence.GetNextAsync(ti, cancellationToken));

            ins.FieldValuePairs.Add(ti.ProductCategoryGroupLinkId, S.Parameter(record.ProductCategoryGroupLinkId));
            ins.FieldValuePairs.Add(ti.ProductCategoryId, S.Parameter(record.ProductCategoryId));
            ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

            return ins;
        }

        public static async IAsyncEnumerable<Insert> ToInsertsAsync(
            this IEnumerable<ProductCategoryGroupLinkRecordData> records,
            [System.Runtime.CompilerServices.EnumeratorCancellation] System.Threading.CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetProductCategoryGroupLinkTableInfo();
            // Counts the records with id 0 and, only when there is at least one, reserves that
            // many sequence values in a single call; the code treats the returned value as the
            // first of a consecutive run. Because records is enumerated twice, once here and once
            // in the loop, it must yield the same items both times.
            var nextAvailableId = records.Count(r => r.ProductCategoryGroupLinkId == 0) is > 0 and var recordCountNeedingNextSeqValue
                ? await Sequence.GetNextAsync(ti, recordCountNeedingNextSeqValue, cancellationToken)
                : 0;

            foreach (ProductCategoryGroupLinkRecordData record in records)
            {
                // Post-increment hands out the run in order: for ids 0, 17, 0 the count is 2, and
                // if the sequence returns 500 the records become 500, 17, 501. When no record
                // needs an id, the sequence is never called and the 0 default is never used.
                record.ProductCategoryGroupLinkId = (record.ProductCategoryGroupLinkId is not 0)
                    ? record.ProductCategoryGroupLinkId
                    : nextAvailableId++;

                Insert ins = S.NewInsert();

                ins.FieldValuePairs.Add(ti.ProductCategoryGroupLinkId, S.Parameter(record.ProductCategoryGroupLinkId));
                ins.FieldValuePairs.Add(ti.ProductCategoryId, S.Parameter(record.ProductCategoryId));
                ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

                // Inserts are produced lazily, so the sequence is not called and ids are not
                // assigned until the caller starts iterating.
                yield return ins;
            }
        }

        ///<inheritdoc cref="FromRecord(TargetedDataRecord{ProductCategoryGroupLinkTableInfo})"/>
        public static ProductCategoryGroupLinkRecordData ToRecordData(this ProductCategoryGroupLinkRow row) => new()
        {
            ProductCategoryGroupLinkId = row.ProductCategoryGroupLinkId,
            ProductCategoryId = row.ProductCategoryId,
            GroupId = row.GroupId,
            Registered = row.Registered,
            RegisteredAssociateId = row.RegisteredAssociateId,
            Updated = row.Updated,
            UpdatedAssociateId = row.UpdatedAssociateId,
            UpdatedCount = row.UpdatedCount,
        };


        /// <returns>All records enumerated by the TargetedSelect&lt;<see cref="ProductCategoryGroupLinkTableInfo"/>&gt;</returns>
        public static IEnumerable<ProductCategoryGroupLinkRecordData> FromSelect(
            this TargetedSelect<ProductCategoryGroupLinkTableInfo> select)
        {
            // Mapping is deferred by LINQ Select, so each record is converted only as the caller
            // enumerates the result.
            return select.Records(select.Table.All)
                .Select(record => record.FromRecord());
        }
    }
}
