/*
 * Converts SaleTypeCatHeadingLink data between SQL statements and SaleTypeCatHeadingLinkRecordData
 * objects. FromSelectAsync and FromRecord build those objects from query results, ToRecordData
 * copies a SaleTypeCatHeadingLinkRow into one, and ToInsertAsync and ToInsertsAsync turn them into
 * Insert statements. An id of 0 marks a record as new. Both insert builders then take an id from
 * Sequence and write it back into the record, so the caller holds the stored id once the inserts
 * are built.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public static partial class SaleTypeCatHeadingLinkRecordDataExtensions
    {
        /// <summary>
        /// Streams the rows of a targeted select as record data objects. Nothing is read until the
        /// caller starts enumerating.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<SaleTypeCatHeadingLinkRecordData> FromSelectAsync(this TargetedSelect<SaleTypeCatHeadingLinkTableInfo> select, CancellationToken cancellationToken = default)
        {
            // All columns are requested because FromRecord reads each of the eight fields by its
            // table info column.
            var records = select.RecordsAsync(cancellationToken, select.Table.All);
            return records.Select(record => record.FromRecord());
        }

        /// <summary>
        /// Builds the object from the reader's current row, reading each column through the
        /// record's table info and casting it to the matching property type.
        /// </summary>
        public static SaleTypeCatHeadingLinkRecordData FromRecord(this TargetedDataRecord<SaleTypeCatHeadingLinkTableInfo> record)
        {
            var ti = record.Table;
            return new SaleTypeCatHeadingLinkRecordData()
            {
                SaleTypeCatHeadingLinkId = (int)record.Reader[ti.SaleTypeCatHeadingLinkId],
                SaleTypeCatId = (int)record.Reader[ti.SaleTypeCatId],
                HeadingId = (int)record.Reader[ti.HeadingId],
                Registered = (DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
                Updated = (DateTime)record.Reader[ti.Updated],
                UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[ti.UpdatedCount],
            };
        }

        /// <summary>
        /// When SaleTypeCatHeadingLinkId is 0, a new id is fetched from Sequence for this table and
        /// stored on the record before it goes into the statement. Any other id is inserted as
        /// given.
        /// </summary>
        public static async Task<Insert> ToInsertAsync(this SaleTypeCatHeadingLinkRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetSaleTypeCatHeadingLinkTableInfo();
            var ins = S.NewInsert();
            record.SaleTypeCatHeadingLinkId = record.SaleTypeCatHeadingLinkId != 0 ? record.SaleTypeCatHeadingLinkId : await Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.SaleTypeCatHeadingLinkId, S.Parameter(record.SaleTypeCatHeadingLinkId));
            ins.FieldValuePairs.Add(ti.SaleTypeCatId, S.Parameter(record.SaleTypeCatId));
            ins.FieldValuePairs.Add(ti.HeadingId, S.Parameter(record.HeadingId));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            return ins;
        }

        /// <summary>
        /// Batch form of ToInsertAsync. The ids for all records with id 0 are reserved with one
        /// Sequence call instead of one call per record, and inserts are yielded one at a time as
        /// the caller enumerates.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<SaleTypeCatHeadingLinkRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetSaleTypeCatHeadingLinkTableInfo();
            var countNewRecords = records.Count(r => r.SaleTypeCatHeadingLinkId == 0);
            // With no new records the sequence is not called, and the start value stays 0, which
            // the loop then never uses.
            var nextSaleTypeCatHeadingLinkId = countNewRecords > 0 ? await Sequence.GetNextAsync(ti, countNewRecords, cancellationToken) : 0;

            foreach (var record in records)
            {
                // The sequence result is treated as the first of a run of consecutive ids.
                // Example: ids 0, 7, 0 give countNewRecords 2; if the sequence returns 100, the
                // records end up with ids 100, 7 and 101.
                record.SaleTypeCatHeadingLinkId = record.SaleTypeCatHeadingLinkId != 0 ? record.SaleTypeCatHeadingLinkId : nextSaleTypeCatHeadingLinkId++;
                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.SaleTypeCatHeadingLinkId, S.Parameter(record.SaleTypeCatHeadingLinkId));
                ins.FieldValuePairs.Add(ti.SaleTypeCatId, S.Parameter(record.SaleTypeCatId));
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
        /// Copies the eight columns one for one, so a loaded row can be passed to ToInsertAsync or
        /// ToInsertsAsync.
        /// </summary>
        public static SaleTypeCatHeadingLinkRecordData ToRecordData(this SaleTypeCatHeadingLinkRow row)
        {
            return new SaleTypeCatHeadingLinkRecordData()
            {
                SaleTypeCatHeadingLinkId = row.SaleTypeCatHeadingLinkId,
                SaleTypeCatId = row.SaleTypeCatId,
                HeadingId = row.HeadingId,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
            };
        }
    }
}
