using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows {

    /// <summary>
    /// Static helpers that map product-type/group link records to and from the database; each
    /// method works on one record type and its table info.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class ProductTypeGroupLinkRecordDataExtensions {


        /// <summary>
        /// Get records from select as data records.
        /// </summary>
        /// <param name="select">Select to get records from.</param>
        /// <param name="cancellationToken">Cancellation Token.</param>
        /// <returns>Enumerator of records.</returns>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<ProductTypeGroupLinkRecordData> FromSelectAsync(this TargetedSelect<ProductTypeGroupLinkTableInfo> select, CancellationToken cancellationToken = default)
        {
            // Every column of the table is selected so that FromRecord can read each field by its
            // table info column.
            return select.RecordsAsync(cancellationToken, select.Table.All)
                .Select(record => record.FromRecord());
        }

        /// <summary>
        /// Get a record from data base record.
        /// </summary>
        /// <param name="record">Record to get record from.</param>
        /// <returns>A new created record in a data record.</returns>
        public static ProductTypeGroupLinkRecordData FromRecord(this TargetedDataRecord<ProductTypeGroupLinkTableInfo> record)
        {
            var tableInfo = record.Table;
            // Each column is cast straight to its field type, so a null or differently typed
            // column value throws an invalid cast instead of giving a default.
            var recordData = new ProductTypeGroupLinkRecordData()
            {
                ProductTypeGroupLinkId = (int)record.Reader[tableInfo.ProductTypeGroupLinkId],
                ProductTypeId = (int)record.Reader[tableInfo.ProductTypeId],
                GroupId = (int)record.Reader[tableInfo.GroupId],
                Registered = (DateTime)record.Reader[tableInfo.Registered],
                RegisteredAssociateId = (int)record.Reader[tableInfo.RegisteredAssociateId],
                Updated = (DateTime)record.Reader[tableInfo.Updated],
                UpdatedAssociateId = (int)record.Reader[tableInfo.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[tableInfo.UpdatedCount],
            };
            return recordData;
        }

        /// <summary>
        /// Get the Insert statement from a data record. This can be used to insert a
        /// record in to the database.
        /// </summary>
        /// <param name="record">Record to get from.</param>
        /// <param name="cancellationToken">Cancellation Token.</param>
        /// <returns>Insert statement to put after a call to ExecuteNonQuery() to put in to database.</returns>
        public static async Task<Insert> ToInsertAsync(this ProductTypeGroupLinkRecordData record, CancellationToken cancellationToken = default)
        {
            // The table info is fetched inside the method so that the sequence and the insert
            // columns refer to the same table.
            var ti = TablesInfo.GetProductTypeGroupLinkTableInfo();
            var ins = S.NewInsert();

            // An id of zero means the record is new, so one id is drawn from the sequence and
            // written back into the record, and the caller sees the stored id afterwards. A
            // nonzero id is inserted unchanged.
            record.ProductTypeGroupLinkId = record.ProductTypeGroupLinkId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.ProductTypeGroupLinkId;
            ins.FieldValuePairs.Add(ti.ProductTypeGroupLinkId, S.Parameter(record.ProductTypeGroupLinkId));

            ins.FieldValuePairs.Add(ti.ProductTypeId, S.Parameter(record.ProductTypeId));
            ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            // UpdatedCount is the only parameter passed with the extra true flag; every other
            // column uses the plain form.
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));


            return ins;
        }

        /// <summary>
        /// Get the Insert statements from a sequence of data records. This can be used to insert
        /// the records in to the database.
        /// </summary>
        /// <param name="records">Records to get from.</param>
        /// <param name="cancellationToken">Cancellation Token.</param>
        /// <returns>Insert statements to put after a call to ExecuteNonQuery() to put in to database.</returns>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<ProductTypeGroupLinkRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken = default){
            var ti = TablesInfo.GetProductTypeGroupLinkTableInfo();

            // The records are counted before the loop so that a single sequence call can reserve a
            // block of ids for all new records. The sequence is used only if at least one record
            // has an id of zero.
            var countNew = records.Count(r => r.ProductTypeGroupLinkId == 0);
            // The records are enumerated twice, once here and once in the loop, so the source has
            // to give the same records in the same order both times.
            var sequenceNext = countNew > 0 ?  await Sequence.GetNextAsync(ti, countNew, cancellationToken) : 0;

            foreach (var record in records)
            {
                // New records take consecutive ids from the reserved block in enumeration order.
                // For example, if the block starts at 100 and three ids are zero, they become 100,
                // 101 and 102, while nonzero ids are kept.
                record.ProductTypeGroupLinkId = record.ProductTypeGroupLinkId == 0 ? sequenceNext++ : record.ProductTypeGroupLinkId;
                var ins = S.NewInsert();

                ins.FieldValuePairs.Add(ti.ProductTypeGroupLinkId, S.Parameter(record.ProductTypeGroupLinkId));

                ins.FieldValuePairs.Add(ti.ProductTypeId, S.Parameter(record.ProductTypeId));
                ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

                yield return ins;
            }
        }

        /// <summary>
        /// Copy data record from row.
        /// </summary>
        /// <param name="row">The row to copy from.</param>
        /// <returns>A copy of the row in a data record.</returns>
        public static ProductTypeGroupLinkRecordData ToRecordData(this ProductTypeGroupLinkRow row)
        {
            return new ProductTypeGroupLinkRecordData()
            {
                ProductTypeGroupLinkId = row.ProductTypeGroupLinkId,
                ProductTypeId = row.ProductTypeId,
                GroupId = row.GroupId,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
            };
        }


        /// <summary>
        /// Get records from select as data records.
        /// </summary>
        /// <param name="select">Select to get records from.</param>
        /// <returns>Enumerator of records.</returns>
        public static IEnumerable<ProductTypeGroupLinkRecordData> FromSelect(this TargetedSelect<ProductTypeGroupLinkTableInfo> select)
        {
            // This is the synchronous form of the select mapping; it also reads all columns.
            return from record in @select.Records(@select.Table.All)
                   select record.FromRecord();
        }





    }
}
