/*
 * Maps the DeliveryTermsGroupLink table between database records, record-data objects and insert
 * statements. FromSelectAsync streams every row of a select and turns each one into record data
 * through FromRecord. ToInsertAsync and ToInsertsAsync first give any record whose id is 0 a value
 * from the table's sequence. They write that id back onto the record and then build one insert per
 * record. ToRecordData copies an in-memory row into the same record-data shape, so a caller can
 * feed it to either insert builder.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public static partial class DeliveryTermsGroupLinkRecordDataExtensions
    {
        /// <summary>
        /// Creates a list of <see cref="DeliveryTermsGroupLinkRecordData"/> records from a custom <see cref="ZenreTix.Data.SQL.TargetedSelect{TableInfoBase}"/>  
        /// </summary>
        /// <remarks>Use this when you need more control over your sqlSelect, or when you need column aliases.</remarks>
        /// <param name="select">Query to get <see cref="DeliveryTermsGroupLinkRecordData"/>.</param>
        [global::Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<DeliveryTermsGroupLinkRecordData> FromSelectAsync(this ZenreTix.Data.SQL.TargetedSelect<ZenreTix.CRM.Data.DeliveryTermsGroupLinkTableInfo> select, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // Selecting table.All makes every column that FromRecord reads present in the reader.
            // The query runs lazily, only when the caller enumerates the result.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => FromRecord(record));
        }

        /// <summary>
        /// Each value is unboxed with a cast to the exact type. A DBNull, or a column stored as a
        /// different type, throws InvalidCastException. For example, a boxed int in UpdatedCount
        /// fails the cast to short.
        /// </summary>
        public static DeliveryTermsGroupLinkRecordData FromRecord(this ZenreTix.Data.SQL.TargetedDataRecord<ZenreTix.CRM.Data.DeliveryTermsGroupLinkTableInfo> record)
        {
            var table = record.Table;
            return new DeliveryTermsGroupLinkRecordData()
            {
                DeliveryTermsGroupLinkId = (int)record.Reader[table.DeliveryTermsGroupLinkId],
                DeliveryTermsId = (int)record.Reader[table.DeliveryTermsId],
                GroupId = (int)record.Reader[table.GroupId],
                Registered = (DateTime)record.Reader[table.Registered],
                RegisteredAssociateId = (int)record.Reader[table.RegisteredAssociateId],
                Updated = (DateTime)record.Reader[table.Updated],
                UpdatedAssociateId = (int)record.Reader[table.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[table.UpdatedCount],
            };
        }

        public static async System.Threading.Tasks.Task<ZenreTix.Data.SQL.Insert> ToInsertAsync(this DeliveryTermsGroupLinkRecordData record, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            var ti = ZenreTix.Data.TablesInfo.GetDeliveryTermsGroupLinkTableInfo();
            var ins = ZenreTix.Data.S.NewInsert();

            // An id of 0 means the id is unassigned, so the next sequence value is fetched. It is
            // written back onto the caller's record so the caller sees the new id. An id of 42 is
            // kept and costs no sequence call.
            record.DeliveryTermsGroupLinkId = record.DeliveryTermsGroupLinkId != default ? record.DeliveryTermsGroupLinkId : await ZenreTix.Data.Sequence.GetNextAsync(ti, cancellationToken);

            // Every column is sent as a parameter, including the id chosen above.
            ins.FieldValuePairs.Add(ti.DeliveryTermsGroupLinkId, ZenreTix.Data.S.Parameter(record.DeliveryTermsGroupLinkId));
            ins.FieldValuePairs.Add(ti.DeliveryTermsId, ZenreTix.Data.S.Parameter(record.DeliveryTermsId));
            ins.FieldValuePairs.Add(ti.GroupId, ZenreTix.Data.S.Parameter(record.GroupId));
            ins.FieldValuePairs.Add(ti.Registered, ZenreTix.Data.S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, ZenreTix.Data.S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, ZenreTix.Data.S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, ZenreTix.Data.S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, ZenreTix.Data.S.Parameter(record.UpdatedCount, true));

            return ins;
        }

        /// <summary>
        /// Ids are drawn in one sequence call for the whole batch instead of one call per record.
        /// </summary>
        public static async IAsyncEnumerable<ZenreTix.Data.SQL.Insert> ToInsertsAsync(
            this IEnumerable<DeliveryTermsGroupLinkRecordData> records, 
            [global::System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = ZenreTix.Data.TablesInfo.GetDeliveryTermsGroupLinkTableInfo();

            // The records are enumerated twice, here and in the loop below. The source must
            // therefore yield the same items both times, or the ids reserved here will not match
            // the ids handed out in the loop.
            var nullCount = records.Count(r => r.DeliveryTermsGroupLinkId == default);
            // When no record lacks an id, the sequence is not touched and seqNext stays unused.
            int seqNext = nullCount > 0 ? await ZenreTix.Data.Sequence.GetNextAsync(ti, nullCount, cancellationToken) : 0;

            foreach (var record in records)
            {
                // The returned value is used as the first of nullCount consecutive ids. For
                // example, ids [0, 7, 0] give nullCount 2. If the call returns 100, the records
                // get 100, 7 and 101.
                record.DeliveryTermsGroupLinkId = record.DeliveryTermsGroupLinkId != default ? record.DeliveryTermsGroupLinkId : seqNext++;
                
                var ins = ZenreTix.Data.S.NewInsert();
                ins.FieldValuePairs.Add(ti.DeliveryTermsGroupLinkId, ZenreTix.Data.S.Parameter(record.DeliveryTermsGroupLinkId));
                ins.FieldValuePairs.Add(ti.DeliveryTermsId, ZenreTix.Data.S.Parameter(record.DeliveryTermsId));
                ins.FieldValuePairs.Add(ti.GroupId, ZenreTix.Data.S.Parameter(record.GroupId));
                ins.FieldValuePairs.Add(ti.Registered, ZenreTix.Data.S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, ZenreTix.Data.S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, ZenreTix.Data.S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, ZenreTix.Data.S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, ZenreTix.Data.S.Parameter(record.UpdatedCount, true));

                // Ids are assigned only as the consumer pulls each insert. If enumeration stops
                // early, the remaining records keep id 0 even though their sequence values were
                // already reserved.
                yield return ins;
            }
        }

        /// <summary>
        /// Converts an existing instance of <see cref="DeliveryTermsGroupLinkRow"/> to <see cref="DeliveryTermsGroupLinkRecordData"/>.
        /// </summary>
        /// <param name="row">Row to convert. <br/>
        /// Cannot be null.</param>
        public static DeliveryTermsGroupLinkRecordData ToRecordData(this DeliveryTermsGroupLinkRow row)
        {
            // The copy is field by field with no null check, so a null row throws
            // NullReferenceException on the first property read.
            return new DeliveryTermsGroupLinkRecordData()
            {
                DeliveryTermsGroupLinkId = row.DeliveryTermsGroupLinkId,
                DeliveryTermsId = row.DeliveryTermsId,
                GroupId = row.GroupId,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
            };
        }
    }
}
