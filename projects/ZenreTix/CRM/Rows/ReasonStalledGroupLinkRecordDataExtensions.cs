/*
 * Converts between database reads, row objects and standalone record-data objects for the
 * reason-stalled group link table, and turns record data into Insert statements. On the read path,
 * a targeted select streams records, and FromRecord maps each one into a new record-data object by
 * unboxing eight column values. On the write path, ToInsertAsync and ToInsertsAsync give any
 * record whose ID is 0 a number from Sequence and write it back into the caller's object before
 * adding the eight columns as parameters. ToRecordData copies a row's values with no database
 * access.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public static partial class ReasonStalledGroupLinkRecordDataExtensions
    {
        ///<summary>
        /// Extension methods on TargetedSelect<ReasonStalledGroupLinkTableInfo> to create
        /// ReasonStalledGroupLinkRecordData objects.
        ///</summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<ReasonStalledGroupLinkRecordData> FromSelectAsync(
            this TargetedSelect<ReasonStalledGroupLinkTableInfo> select, CancellationToken cancellationToken = default)
        {
            // Selecting every column of the table supplies each field FromRecord reads; mapping is
            // lazy, one record per step as the caller enumerates the stream.
            return select.RecordsAsync(cancellationToken, select.Table.All)
                .Select((record) => { return record.FromRecord(); });
        }

        ///<summary>
        /// Extension methods on TargetedDataRecord<ReasonStalledGroupLinkTableInfo>
        /// to create ReasonStalledGroupLinkRecordData objects.
        ///</summary>
        public static ReasonStalledGroupLinkRecordData FromRecord(this TargetedDataRecord<ReasonStalledGroupLinkTableInfo> record)
        {
            // Each value is unboxed with a direct cast, so the boxed type must match exactly (int,
            // DateTime, short); a DBNull or a differently typed value such as an int for
            // UpdatedCount throws InvalidCastException.
            var ti = record.Table;
            var result = new ReasonStalledGroupLinkRecordData
            {
                ReasonStalledGroupLinkId = (int)record.Reader[ti.ReasonStalledGroupLinkId],
                ReasonStalledId = (int)record.Reader[ti.ReasonStalledId],
                GroupId = (int)record.Reader[ti.GroupId],
                Registered = (System.DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
                Updated = (System.DateTime)record.Reader[ti.Updated],
                UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[ti.UpdatedCount]
            };
            return result;
        }

        ///<summary>
        /// Extension methods on ReasonStalledGroupLinkRecordData to create a Insert statement
        /// that will write to database when executed.
        ///</summary>
        public static async Task<Insert> ToInsertAsync(this ReasonStalledGroupLinkRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetReasonStalledGroupLinkTableInfo();
            var ins = S.NewInsert();
            // An ID of 0 means unassigned; a nonzero ID is kept, otherwise one sequence value is
            // fetched and stored in the record itself, so the caller sees the new ID after the
            // await.
            record.ReasonStalledGroupLinkId = record.ReasonStalledGroupLinkId != 0
                ? record.ReasonStalledGroupLinkId
                : await Sequence.GetNextAsync(ti, cancellationToken);
            // The columns are added in the same order and with the same parameter calls as in
            // ToInsertsAsync, so a change to one method must be mirrored in the other.
            ins.FieldValuePairs.Add(ti.ReasonStalledGroupLinkId, S.Parameter(record.ReasonStalledGroupLinkId));
            ins.FieldValuePairs.Add(ti.ReasonStalledId, S.Parameter(record.ReasonStalledId));
            ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            return ins;
        }

        ///<summary>
        /// Extension methods on a collection of ReasonStalledGroupLinkRecordData to create an
        /// asynchronous stream of Insert statements that can be executed to write new records to the database.
        ///</summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<ReasonStalledGroupLinkRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            // Fetch new sequence numbers for all the records that should get new ID's
            var unassignedCount = records.Count(r => r.ReasonStalledGroupLinkId == 0);
            // The records are enumerated twice, once for this count and once in the loop, so the
            // sequence must yield the same objects both times for IDs to be handed out correctly.
            var ti = TablesInfo.GetReasonStalledGroupLinkTableInfo();
            // One batch request covers every unassigned record, and the loop treats the returned
            // value as the first of a consecutive block; with none unassigned, no request is made
            // and next stays 0, unused.
            var next = unassignedCount > 0 ? await Sequence.GetNextAsync(ti, unassignedCount, cancellationToken) : 0;

            // Statements are yielded lazily, so IDs are written back into records only as far as
            // the caller has consumed the stream.
            foreach (var record in records)
            {
                // Example: IDs 0, 17, 0 give unassignedCount 2; if the sequence returns 500, the
                // records get 500, 17 and 501.
                record.ReasonStalledGroupLinkId = record.ReasonStalledGroupLinkId != 0
                    ? record.ReasonStalledGroupLinkId
                    : next++;

                // Each record gets its own new Insert, built the same way as in ToInsertAsync.
                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.ReasonStalledGroupLinkId, S.Parameter(record.ReasonStalledGroupLinkId));
                ins.FieldValuePairs.Add(ti.ReasonStalledId, S.Parameter(record.ReasonStalledId));
                ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                yield return ins;
            }
        }

        ///<summary>
        /// Extension methods on a ReasonStalledGroupLinkRow to create a ReasonStalledGroupLinkRecordData instance
        /// with all the data-values from the row.
        ///</summary>
        public static ReasonStalledGroupLinkRecordData ToRecordData(this ReasonStalledGroupLinkRow row)
        {
            // A plain value copy into a new object; later changes to either the row or the result
            // do not affect the other.
            return new ReasonStalledGroupLinkRecordData
            {
                ReasonStalledGroupLinkId = row.ReasonStalledGroupLinkId,
                ReasonStalledId = row.ReasonStalledId,
                GroupId = row.GroupId,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount
            };
        }

    }
}
