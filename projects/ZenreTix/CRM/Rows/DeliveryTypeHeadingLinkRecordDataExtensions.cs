/*
 * Converts rows of the delivery-type/heading link table between database readers, record data
 * objects and parameterized insert statements. FromSelectAsync runs a select and maps each
 * returned record through FromRecord. The two insert builders first give any record with a zero id
 * a key from the table's sequence, then add one parameter for each of the eight columns. The key
 * is written back into the caller's record, so the caller can read the new id after building the
 * insert. ToRecordData copies an in-memory row object into a record without touching the database.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public static partial class DeliveryTypeHeadingLinkRecordDataExtensions
    {
        /// <summary>
        /// The attribute generates a synchronous counterpart of this method, so changes here also
        /// change that generated version.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<DeliveryTypeHeadingLinkRecordData> FromSelectAsync(
    this TargetedSelect<DeliveryTypeHeadingLinkTableInfo> select,
    CancellationToken cancellationToken = default)
        {
            // Selecting all columns of the table is required, because FromRecord reads every
            // column by its field.
            return select
            .RecordsAsync(cancellationToken, select.Table.All)
            .Select(record => FromRecord(record));
        }

        public static DeliveryTypeHeadingLinkRecordData FromRecord(this TargetedDataRecord<DeliveryTypeHeadingLinkTableInfo> record)
        {
            var table = record.Table;

            // Each cast unboxes the reader value directly, so a NULL column or a stored type that
            // differs from the cast (for example, UpdatedCount not being 16-bit) throws
            // InvalidCastException.
            return new DeliveryTypeHeadingLinkRecordData
            {
                DeliveryTypeHeadingLinkId = (int)record.Reader[table.DeliveryTypeHeadingLinkId],
                DeliveryTypeId = (int)record.Reader[table.DeliveryTypeId],
                HeadingId = (int)record.Reader[table.HeadingId],
                Registered = (DateTime)record.Reader[table.Registered],
                RegisteredAssociateId = (int)record.Reader[table.RegisteredAssociateId],
                Updated = (DateTime)record.Reader[table.Updated],
                UpdatedAssociateId = (int)record.Reader[table.UpdatedAssociateId],
                UpdatedCount = (Int16)record.Reader[table.UpdatedCount],
            };
        }

        public static async Task<Insert> ToInsertAsync(
    this DeliveryTypeHeadingLinkRecordData record,
    CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetDeliveryTypeHeadingLinkTableInfo();
            var ins = S.NewInsert();

            // An id of 0 means "not yet assigned"; any nonzero id is kept unchanged, and only in
            // that case does the method avoid a sequence call.
            record.DeliveryTypeHeadingLinkId = record.DeliveryTypeHeadingLinkId != 0 ? record.DeliveryTypeHeadingLinkId : await Sequence.GetNextAsync(ti, cancellationToken);

            ins.FieldValuePairs.Add(ti.DeliveryTypeHeadingLinkId, S.Parameter(record.DeliveryTypeHeadingLinkId)); //primary key
            ins.FieldValuePairs.Add(ti.DeliveryTypeId, S.Parameter(record.DeliveryTypeId));
            ins.FieldValuePairs.Add(ti.HeadingId, S.Parameter(record.HeadingId));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

            return ins;
        }

        /// <summary>
        /// EnumeratorCancellation lets a token passed through WithCancellation reach this iterator.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(
    this IEnumerable<DeliveryTypeHeadingLinkRecordData> records,
    [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetDeliveryTypeHeadingLinkTableInfo();

            // Get all records missing ID and call Sequence.GetNextAsync once (more performant)
            var missingCount = records.Count(r => r.DeliveryTypeHeadingLinkId == 0);
            // Ids are reserved in one block. With three records at id 0, missingCount is 3, and
            // the returned value is used as the first id of three consecutive ids, handed out by
            // id++ in enumeration order.
            var id = missingCount > 0 ? await Sequence.GetNextAsync(ti, missingCount, cancellationToken) : 0;

            // The records are enumerated twice, once by Count and once here, so a lazily built
            // sequence is evaluated twice. Ids are assigned only as inserts are pulled, so if
            // enumeration stops early, later records keep id 0.
            foreach (var record in records)
            {
                record.DeliveryTypeHeadingLinkId = record.DeliveryTypeHeadingLinkId != 0 ? record.DeliveryTypeHeadingLinkId : id++;
                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.DeliveryTypeHeadingLinkId, S.Parameter(record.DeliveryTypeHeadingLinkId)); //primary key
                ins.FieldValuePairs.Add(ti.DeliveryTypeId, S.Parameter(record.DeliveryTypeId));
                ins.FieldValuePairs.Add(ti.HeadingId, S.Parameter(record.HeadingId));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                yield return ins;
            }
        }


        /// <summary>
        /// Copies the fields one-to-one; unlike the insert builders, it leaves an id of 0 as it is.
        /// </summary>
        public static DeliveryTypeHeadingLinkRecordData ToRecordData(this DeliveryTypeHeadingLinkRow row) => new DeliveryTypeHeadingLinkRecordData
        {
            DeliveryTypeHeadingLinkId = row.DeliveryTypeHeadingLinkId,
            DeliveryTypeId = row.DeliveryTypeId,
            HeadingId = row.HeadingId,
            Registered = row.Registered,
            RegisteredAssociateId = row.RegisteredAssociateId,
            Updated = row.Updated,
            UpdatedAssociateId = row.UpdatedAssociateId,
            UpdatedCount = row.UpdatedCount,
        };
    }
}
