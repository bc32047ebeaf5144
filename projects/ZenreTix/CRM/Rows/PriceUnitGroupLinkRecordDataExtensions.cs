/*
 * Converts PriceUnitGroupLink data between query results, row objects and SQL insert statements.
 * On the read side, the select methods run the query over every column of the table and pass each
 * returned record to FromRecord, which unboxes the eight columns into a new record data object. On
 * the write side, both insert builders first give any record whose id is zero a new id from
 * Sequence, store that id on the caller's record, and then add one parameter for each of the eight
 * columns. ToRecordData copies an in-memory row into a record data object without touching the
 * database.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using Zomp.SyncMethodGenerator;

using ZenreTix.Data;
using ZenreTix.Data.SQL;

using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Extension methods (FromReader) for data records
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class PriceUnitGroupLinkRecordDataExtensions
    {
        /// <summary>
        /// The attribute has the source generator emit a synchronous counterpart of this method;
        /// the returned sequence is lazy, so the query runs only when it is enumerated.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<PriceUnitGroupLinkRecordData> FromSelectAsync(this TargetedSelect<PriceUnitGroupLinkTableInfo> select, CancellationToken cancellationToken = default)
        {
            // The select asks for all columns because FromRecord reads each of the eight mapped
            // fields.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
        }

        /// <summary>
        /// This will convert a record from a query into a PriceUnitGroupLinkRecordData
        /// Consider using FromSelectAsync instead.
        /// </summary>
        public static PriceUnitGroupLinkRecordData FromRecord(this TargetedDataRecord<PriceUnitGroupLinkTableInfo> record)
        {
            var table = record.Table;

            // Each cast unboxes the reader value directly, so a database null or a column of
            // another type throws instead of converting; UpdatedCount must be stored as a short.
            return new PriceUnitGroupLinkRecordData
            {
                PriceUnitGroupLinkId = (int)record.Reader[table.PriceUnitGroupLinkId],
                PriceUnitId = (int)record.Reader[table.PriceUnitId],
                GroupId = (int)record.Reader[table.GroupId],
                Registered = (DateTime)record.Reader[table.Registered],
                RegisteredAssociateId = (int)record.Reader[table.RegisteredAssociateId],
                Updated = (DateTime)record.Reader[table.Updated],
                UpdatedAssociateId = (int)record.Reader[table.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[table.UpdatedCount],
            };
        }

        /// <summary>
        /// Will convert the source fields into an insert statement.
        /// If PriceUnitGroupLinkId is left 0, a new one will be fetched for you.
        /// </summary>
        public static async Task<Insert> ToInsertAsync(this PriceUnitGroupLinkRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetPriceUnitGroupLinkTableInfo();

            Insert ins = S.NewInsert();

            // Zero marks an unassigned id. For example, a record with id 0 gets the next sequence
            // value written back to it, so the caller can see the id after the insert, while a
            // record with id 42 keeps 42.
            record.PriceUnitGroupLinkId = record.PriceUnitGroupLinkId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.PriceUnitGroupLinkId;

            ins.FieldValuePairs.Add(ti.PriceUnitGroupLinkId, S.Parameter(record.PriceUnitGroupLinkId));
            ins.FieldValuePairs.Add(ti.PriceUnitId, S.Parameter(record.PriceUnitId));
            ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

            // The statement is only built here; running it is up to the caller.
            return ins;
        }

        /// <summary>
        /// This converts a collection of data records into a list of Insert instructions
        /// With this you can convert a list of data records and insert them with a transaction
        /// </summary>
        /// <param name="records"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<PriceUnitGroupLinkRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetPriceUnitGroupLinkTableInfo();

            // Counting the zero ids first lets one sequence call reserve a whole block instead of
            // one round trip per record; records is enumerated twice, so it must yield the same
            // objects both times.
            var nullPriceUnitGroupLinkIdCount = records.Count(r => r.PriceUnitGroupLinkId == 0);
            // When no id is zero the sequence is not called, and the 0 placeholder is never handed
            // out.
            var nextPriceUnitGroupLinkId = nullPriceUnitGroupLinkIdCount > 0 ? await Sequence.GetNextAsync(ti, nullPriceUnitGroupLinkIdCount, cancellationToken) : 0;

            foreach (var record in records)
            {
                // The post-increment treats the sequence result as the first of consecutive ids.
                // For example, with two zero ids and a returned value of 500, the first such
                // record gets 500 and the next gets 501.
                record.PriceUnitGroupLinkId = record.PriceUnitGroupLinkId == 0 ? nextPriceUnitGroupLinkId++ : record.PriceUnitGroupLinkId;

                Insert ins = S.NewInsert();

                ins.FieldValuePairs.Add(ti.PriceUnitGroupLinkId, S.Parameter(record.PriceUnitGroupLinkId));
                ins.FieldValuePairs.Add(ti.PriceUnitId, S.Parameter(record.PriceUnitId));
                ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

                // Inserts are produced lazily, so ids are written onto records only as the caller
                // consumes them.
                yield return ins;
            }
        }

        /// <summary>
        /// Copies the row field by field with no sequence lookup, so a zero id stays zero until
        /// ToInsertAsync assigns one.
        /// </summary>
        public static PriceUnitGroupLinkRecordData ToRecordData(this PriceUnitGroupLinkRow row)
        {
            return new PriceUnitGroupLinkRecordData
            {
                PriceUnitGroupLinkId = row.PriceUnitGroupLinkId,
                PriceUnitId = row.PriceUnitId,
                GroupId = row.GroupId,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
            };
        }

        public static IEnumerable<PriceUnitGroupLinkRecordData> FromSelect(this TargetedSelect<PriceUnitGroupLinkTableInfo> select)
        {
            // Synchronous form of FromSelectAsync with the same column set and mapping.
            return select.Records(select.Table.All).Select(record => record.FromRecord());
        }
    } //PriceUnitGroupLinkRecordDataExtensions
}
