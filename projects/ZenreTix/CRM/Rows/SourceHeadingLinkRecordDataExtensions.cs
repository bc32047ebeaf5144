using System;
using System.Data;
using System.Threading;
using System.Collections.Generic;
using ZenreTix.DBFramework;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.CRM.Data;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using System.Linq;
using ZenreTix.Diagnostics.CodeQuality;

namespace ZenreTix.CRM.Rows
{
    #region SourceHeadingLinkRecordData

    /// <summary>
    /// Provides extension methods for converting ZenreTix data objects to and from SourceHeadingLink records.
    /// </summary>
    /// <remarks>This static class is typically used to translate between data query results or insert/select
    /// operations and strongly-typed SourceHeadingLinkRecordData objects. All methods are intended for internal use when
    /// working with the ZenreTix data framework and do not perform validation beyond basic type conversion. Extension methods
    /// are not covered by code coverage tools.</remarks>
    [ExcludeFromCodeCoverage]
    public static class SourceHeadingLinkRecordDataExtensions
    {
        /// <summary>
        /// Asynchronously converts the result of a database select operation into an asynchronous stream of source heading link record data objects.
        /// </summary>
        /// <remarks>The returned stream is lazy; records are materialized as the result is enumerated. If
        /// the operation is canceled via the provided cancellation token, the stream may terminate
        /// early.</remarks>
        /// <param name="select">The targeted database select operation that retrieves source heading link records. Cannot be null.</param>
        /// <param name="cancellationToken">An optional token to monitor for cancellation requests. If cancellation is requested, the operation may
        /// terminate early.</param>
        /// <returns>An asynchronous stream of SourceHeadingLinkRecordData objects representing the records returned by the select
        /// operation.</returns>
        public static IAsyncEnumerable<SourceHeadingLinkRecordData> FromSelectAsync(this TargetedSelect<SourceHeadingLinkTableInfo> select, CancellationToken cancellationToken = default)
        {
            // The stream is lazy, so no rows are read until the caller enumerates it. Each record
            // is converted as it arrives, and select.Table.All makes every column available to
            // FromRecord.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
        }

        /// <summary>
        /// Converts a targeted data record to a SourceHeadingLinkRecordData object.
        /// </summary>
        /// <param name="record">The SQL record containing source heading link data to convert. Cannot be null.</param>
        /// <returns>A SourceHeadingLinkRecordData instance populated with values from the provided record.</returns>
        public static SourceHeadingLinkRecordData FromRecord(this TargetedDataRecord<SourceHeadingLinkTableInfo> record)
        {
            // Each column is cast directly to its CLR type. A DBNull or a column of another type
            // throws InvalidCastException rather than yielding a default value.
            var tableInfo = record.Table;
            return new SourceHeadingLinkRecordData
            {
                SourceheadinglinkId = (int)record.Reader[tableInfo.SourceheadinglinkId],
                SourceId = (int)record.Reader[tableInfo.SourceId],
                HeadingId = (int)record.Reader[tableInfo.HeadingId],
                Registered = (DateTime)record.Reader[tableInfo.Registered],
                RegisteredAssociateId = (int)record.Reader[tableInfo.RegisteredAssociateId],
                Updated = (DateTime)record.Reader[tableInfo.Updated],
                UpdatedAssociateId = (int)record.Reader[tableInfo.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[tableInfo.UpdatedCount],
            };
        }

        /// <summary>
        /// Create a source heading link insert from the locally stored data
        /// </summary>
        /// <param name="record">A locally stored sourceheadinglink, preferably one that was read from the DB, or generated from a sequence</param>
        /// <param name="cancellationToken">a cancellation token</param>
        /// <returns>a ready to run insert</returns>
        public static async Task<Insert> ToInsertAsync(this SourceHeadingLinkRecordData record, CancellationToken cancellationToken = default)
        {
            // The table info serves two purposes here: it keys the sequence, and it names each
            // column in the insert.
            var ti = TablesInfo.GetSourceHeadingLinkTableInfo();
            var ins = S.NewInsert();

            // An ID of 0 means "not assigned yet". The new ID is written back into the record, so
            // the caller sees the ID that was inserted, and a second call reuses it instead of
            // reserving another one.
            record.SourceheadinglinkId = record.SourceheadinglinkId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.SourceheadinglinkId;

            // The ID must be settled before this pair is added, because the parameter captures the
            // value of the ID at this moment.
            ins.FieldValuePairs.Add(ti.SourceheadinglinkId, S.Parameter(record.SourceheadinglinkId));
            ins.FieldValuePairs.Add(ti.SourceId, S.Parameter(record.SourceId));
            ins.FieldValuePairs.Add(ti.HeadingId, S.Parameter(record.HeadingId));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            // This is the only parameter built with the extra true argument. Keep it matching the
            // identical line in ToInsertsAsync.
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

            return ins;
        }

        /// <summary>
        /// Turns a list of source heading link data into inserts
        /// </summary>
        /// <remarks>
        /// Records that have no ID yet get one from a block of IDs reserved from the sequence before the
        /// inserts are produced.
        /// </remarks>
        /// <param name="records">a list of source heading links to insert</param>
        /// <param name="cancellationToken">a cancellation token</param>
        /// <returns>an IAsyncEnumerable of Insert</returns>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(
            this IEnumerable<SourceHeadingLinkRecordData> records,
            [System.Runtime.CompilerServices.EnumeratorCancellationAttribute] CancellationToken cancellationToken = default)
        {
            // This table info is shared by the single block reservation and by every insert
            // produced in the loop.
            var ti = TablesInfo.GetSourceHeadingLinkTableInfo();

            #region Reserve IDs

            // Since we'll need the IDs later, let's do the reservation of IDs now, outside the
            // loop:
            int numberOfIdsToReserve = records.Count(r => r.SourceheadinglinkId == 0);
            // The sequence is called once for the whole block, and only when at least one record
            // lacks an ID. For example, 3 records with ID 0 and a returned start of 500 are given
            // 500, 501 and 502 in enumeration order. The count enumerates records once, and the
            // loop below enumerates them again, so both passes must see the same items. Otherwise
            // the reserved block can run short or go unused.
            int theNextId = numberOfIdsToReserve > 0 ? await Sequence.GetNextAsync(ti, numberOfIdsToReserve, cancellationToken) : 0;

            #endregion

            // Because this is an iterator, nothing runs, not even the reservation, until the
            // caller starts enumerating. Each insert is yielded before the next record is
            // processed.
            foreach (var record in records)
            {
                // IDs are assigned as the loop advances, so a caller that stops enumerating early
                // leaves the later records at 0 while their reserved IDs go unused.
                record.SourceheadinglinkId = record.SourceheadinglinkId == 0 ? theNextId++ : record.SourceheadinglinkId;

                var ins = S.NewInsert();

                ins.FieldValuePairs.Add(ti.SourceheadinglinkId, S.Parameter(record.SourceheadinglinkId));
                ins.FieldValuePairs.Add(ti.SourceId, S.Parameter(record.SourceId));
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
        /// Create an SourceHeadingLinkRecordData record from a DB row (not from the DB)
        /// </summary>
        /// <param name="row">a row</param>
        /// <returns>a new data record</returns>
        public static SourceHeadingLinkRecordData ToRecordData(this SourceHeadingLinkRow row)
        {
            // This is a plain field-by-field copy with no database access and no ID assignment. A
            // row whose ID is 0 gives a record whose ID is 0, and ToInsertAsync will later fill
            // that ID in.
            return new SourceHeadingLinkRecordData
            {
                SourceheadinglinkId = row.SourceheadinglinkId,
                SourceId = row.SourceId,
                HeadingId = row.HeadingId,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
            };
        }

        /// <summary>
        /// Converts the result of a database select operation into source heading link record data objects.
        /// </summary>
        /// <param name="select">The targeted database select operation that retrieves source heading link records.</param>
        /// <returns>The SourceHeadingLinkRecordData objects returned by the select operation.</returns>
        public static IEnumerable<SourceHeadingLinkRecordData> FromSelect(this TargetedSelect<SourceHeadingLinkTableInfo> select)
        {
            // This is the synchronous counterpart of FromSelectAsync, and it projects every column
            // in the same way.
            return select.Records(select.Table.All).Select(record => record.FromRecord());
        }
    }

#endregion
}
