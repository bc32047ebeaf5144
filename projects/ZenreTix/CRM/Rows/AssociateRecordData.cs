/*
 * Moves associate data between three shapes: database records from a select on the associate
 * table, the plain AssociateRecordData holder, and AssociateRow objects. Reads go from a
 * TargetedSelect through FromSelectAsync or FromSelect, which fetch every column and map each
 * record with FromRecord. Writes go the other way: ToRecordData copies a row into a holder, and
 * ToInsertAsync or ToInsertsAsync turn holders into Insert statements without running them. Both
 * insert builders write any newly drawn sequence ID back into the caller's object, so the same
 * objects keep their IDs if they are later reused.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Async;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Record data class to interact with the AssociateRow class.
    /// </summary>
    [ExcludeFromCodeCoverage] // Until it is used, don't track coverage.
    public class AssociateRecordData
    {
        /// <summary>
        /// Zero means no ID has been given yet; the insert builders replace a zero with a value
        /// drawn from the associate table's sequence.
        /// </summary>
        public int AssociateId;
        /// <summary>
        /// String fields start as empty strings rather than null, so a holder built by hand and
        /// sent to an insert has no null text values.
        /// </summary>
        public string Name = string.Empty;
        public short Rank;
        public string Tooltip = string.Empty;
        public short Deleted;
        public int GroupIdx;
        /// <summary>
        /// Date fields start at DateTime.MinValue when they are not set, and that value is what an
        /// insert built from an untouched holder sends.
        /// </summary>
        public DateTime Lastlogin = DateTime.MinValue;
        public DateTime Lastlogout = DateTime.MinValue;
        public int PersonId;
        public DateTime Checklistlimit = DateTime.MinValue;
        /// <summary>
        /// Stored in the table as a short; FromRecord unboxes the short first and then casts it to
        /// this enum.
        /// </summary>
        public AssociateType Type;
        public string UserFlags = string.Empty;
        public DateTime Registered = DateTime.MinValue;
        public int RegisteredAssociateId;
        public DateTime Updated = DateTime.MinValue;
        public int UpdatedAssociateId;
        public short UpdatedCount;
        public short IsLocation;
        public int TzLocationId;
        public string LocationAddress = string.Empty;
        public int EjUserId;
        public string EncryptedCheck = string.Empty;
        public string UserName = string.Empty;
        public short WaitingForApproval;
    }

    [ExcludeFromCodeCoverage] // Until it is used, don't track coverage.
    public static class AssociateRecordDataExtensions
    {
        /// <summary>
        /// Get a list of AssociateRecordData objects from a select on AssociateTableInfo.
        /// </summary>
        /// <param name="select"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<AssociateRecordData> FromSelectAsync(this TargetedSelect<AssociateTableInfo> select,
            CancellationToken cancellationToken = default)
        {
            // Asks for every column of the table, so FromRecord can read each field by its column.
            // The mapping is lazy: no record is converted until the caller enumerates the result.
            return select.RecordsAsync(cancellationToken, select.Table.All) // This might not be exactly right: All could include BLOB columns.
            .Select(record => record.FromRecord());
        }


        /// <summary>
        /// Convert a record to an AssociateRecordData object.
        /// </summary>
        /// <param name="record">The record to extract into the object.</param>
        public static AssociateRecordData FromRecord(this TargetedDataRecord<AssociateTableInfo> record)
        {
            // The table info supplies the column descriptors used as keys into the reader.
            AssociateTableInfo ti = record.Table;
            // Each field is an unboxing cast, which needs the stored object to be exactly the
            // target type. For example, a column whose value arrives as an int cannot be cast
            // straight to short, and a stored null does not fit any of these casts; either case
            // throws InvalidCastException.
            return new AssociateRecordData()
            {
                AssociateId = (int)record.Reader[ti.AssociateId],
                Name = (string)record.Reader[ti.Name],
                Rank = (short)record.Reader[ti.Rank],
                Tooltip = (string)record.Reader[ti.Tooltip],
                Deleted = (short)record.Reader[ti.Deleted],
                GroupIdx = (int)record.Reader[ti.GroupIdx],
                Lastlogin = (DateTime)record.Reader[ti.Lastlogin],
                Lastlogout = (DateTime)record.Reader[ti.Lastlogout],
                PersonId = (int)record.Reader[ti.PersonId],
                Checklistlimit = (DateTime)record.Reader[ti.Checklistlimit],
                Type = (AssociateType)(short)record.Reader[ti.Type],
                UserFlags = (string)record.Reader[ti.UserFlags],
                Registered = (DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
                Updated = (DateTime)record.Reader[ti.Updated],
                UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[ti.UpdatedCount],
                IsLocation = (short)record.Reader[ti.IsLocation],
                TzLocationId = (int)record.Reader[ti.TzLocationId],
                LocationAddress = (string)record.Reader[ti.LocationAddress],
                EjUserId = (int)record.Reader[ti.EjUserId],
                EncryptedCheck = (string)record.Reader[ti.EncryptedCheck],
                UserName = (string)record.Reader[ti.UserName],
                WaitingForApproval = (short)record.Reader[ti.WaitingForApproval],
            };
        }


        /// <summary>
        /// Convert an AssociateRecordData object to an Insert statement.
        /// Where the object has an ID of 0 it is given a new ID from the Sequence.
        /// </summary>
        /// <param name="record"></param>
        /// <param name="cancellationToken"></param>
        public static async Task<Insert> ToInsertAsync(this AssociateRecordData record, CancellationToken cancellationToken = default)
        {

            // Column descriptors come from the shared table info here, not from a select, because
            // this method builds a write rather than reading a result.
            AssociateTableInfo ti = TablesInfo.GetAssociateTableInfo();
            Insert ins = S.NewInsert();
            // Mutates the caller's object. With AssociateId 0 and the sequence returning 500, the
            // record now holds 500 and the insert carries 500. A second call on the same object
            // therefore reuses 500 instead of drawing another ID.
            record.AssociateId = record.AssociateId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.AssociateId;
            ins.FieldValuePairs.Add(ti.AssociateId, S.Parameter(record.AssociateId));
            ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
            // The short columns (Rank, Deleted, UpdatedCount, IsLocation, WaitingForApproval) are
            // passed with an extra true argument, unlike the other fields. Keep that pattern when
            // adding short columns.
            ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
            ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
            ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
            ins.FieldValuePairs.Add(ti.GroupIdx, S.Parameter(record.GroupIdx));
            ins.FieldValuePairs.Add(ti.Lastlogin, S.Parameter(record.Lastlogin));
            ins.FieldValuePairs.Add(ti.Lastlogout, S.Parameter(record.Lastlogout));
            ins.FieldValuePairs.Add(ti.PersonId, S.Parameter(record.PersonId));
            ins.FieldValuePairs.Add(ti.Checklistlimit, S.Parameter(record.Checklistlimit));
            // The enum is passed as is, while FromRecord reads the same column back as a short.
            ins.FieldValuePairs.Add(ti.Type, S.Parameter(record.Type));
            ins.FieldValuePairs.Add(ti.UserFlags, S.Parameter(record.UserFlags));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            ins.FieldValuePairs.Add(ti.IsLocation, S.Parameter(record.IsLocation, true));
            ins.FieldValuePairs.Add(ti.TzLocationId, S.Parameter(record.TzLocationId));
            ins.FieldValuePairs.Add(ti.LocationAddress, S.Parameter(record.LocationAddress));
            ins.FieldValuePairs.Add(ti.EjUserId, S.Parameter(record.EjUserId));
            ins.FieldValuePairs.Add(ti.EncryptedCheck, S.Parameter(record.EncryptedCheck));
            ins.FieldValuePairs.Add(ti.UserName, S.Parameter(record.UserName));
            ins.FieldValuePairs.Add(ti.WaitingForApproval, S.Parameter(record.WaitingForApproval, true));

            // Only builds the statement. Executing it is left to the caller, so the ID above is
            // reserved even if the insert is never run.
            return ins;
        }

        /// <summary>
        /// Convert one or more AssociateRecordData object to Insert statements.
        /// Where any of the objects has an ID of 0 it is given a new ID from the Sequence.
        /// </summary>
        /// <param name="records">Records to convert into Inserts.</param>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<AssociateRecordData> records,
            [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            // Works like ToInsertAsync, but draws every missing ID with a single sequence call
            // instead of one call per record.
            AssociateTableInfo ti = TablesInfo.GetAssociateTableInfo();
            // The records sequence is enumerated twice, here and in the loop below. It must yield
            // the same objects both times, or the count of zero IDs will not match the records
            // that need them.
            int idsNeeded = records.Count(r => r.AssociateId == 0);

            // The loop treats the returned value as the first of idsNeeded consecutive IDs. For
            // example, three zero-ID records and a return of 100 give 100, 101 and 102. When no
            // record needs an ID, the sequence is not touched and nextId stays unused.
            int nextId = idsNeeded > 0 ? await Sequence.GetNextAsync(ti, idsNeeded, cancellationToken) : 0;

            foreach (var record in records)
            {
                // Post-increment hands out the current value and then advances it. Records that
                // already have an ID keep it and do not consume a number from the block.
                record.AssociateId = record.AssociateId == 0 ? nextId++ : record.AssociateId;

                Insert ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.AssociateId, S.Parameter(record.AssociateId));
                ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
                ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
                ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
                ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
                ins.FieldValuePairs.Add(ti.GroupIdx, S.Parameter(record.GroupIdx));
                ins.FieldValuePairs.Add(ti.Lastlogin, S.Parameter(record.Lastlogin));
                ins.FieldValuePairs.Add(ti.Lastlogout, S.Parameter(record.Lastlogout));
                ins.FieldValuePairs.Add(ti.PersonId, S.Parameter(record.PersonId));
                ins.FieldValuePairs.Add(ti.Checklistlimit, S.Parameter(record.Checklistlimit));
                ins.FieldValuePairs.Add(ti.Type, S.Parameter(record.Type));
                ins.FieldValuePairs.Add(ti.UserFlags, S.Parameter(record.UserFlags));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                ins.FieldValuePairs.Add(ti.IsLocation, S.Parameter(record.IsLocation, true));
                ins.FieldValuePairs.Add(ti.TzLocationId, S.Parameter(record.TzLocationId));
                ins.FieldValuePairs.Add(ti.LocationAddress, S.Parameter(record.LocationAddress));
                ins.FieldValuePairs.Add(ti.EjUserId, S.Parameter(record.EjUserId));
                ins.FieldValuePairs.Add(ti.EncryptedCheck, S.Parameter(record.EncryptedCheck));
                ins.FieldValuePairs.Add(ti.UserName, S.Parameter(record.UserName));
                ins.FieldValuePairs.Add(ti.WaitingForApproval, S.Parameter(record.WaitingForApproval, true));

                // Inserts are produced one at a time as the consumer asks. The IDs are reserved on
                // the first step, but each record's ID is written back only when its turn comes. A
                // token passed through WithCancellation reaches this method through the
                // EnumeratorCancellation parameter.
                yield return ins;
            }
        }


        /// <summary>
        /// Convert an AssociateRow to an AssociateRecordData object.
        /// </summary>
        /// <param name="row">The row to convert.</param>
        /// <returns>The converted object.</returns>
        public static AssociateRecordData ToRecordData(this AssociateRow row)
        {
            // Copies each field from the row one by one, so a change to the holder afterward does
            // not alter the row. A column added to the row has to be added here, to FromRecord and
            // to both insert builders.
            return new AssociateRecordData()
            {
                AssociateId = row.AssociateId,
                Name = row.Name,
                Rank = row.Rank,
                Tooltip = row.Tooltip,
                Deleted = row.Deleted,
                GroupIdx = row.GroupIdx,
                Lastlogin = row.Lastlogin,
                Lastlogout = row.Lastlogout,
                PersonId = row.PersonId,
                Checklistlimit = row.Checklistlimit,
                Type = row.Type,
                UserFlags = row.UserFlags,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
                IsLocation = row.IsLocation,
                TzLocationId = row.TzLocationId,
                LocationAddress = row.LocationAddress,
                EjUserId = row.EjUserId,
                EncryptedCheck = row.EncryptedCheck,
                UserName = row.UserName,
                WaitingForApproval = row.WaitingForApproval,
            };
        }


        /// <summary>
        /// Get a list of AssociateRecordData objects from a select on AssociateTableInfo.
        /// </summary>
        /// <param name="select">The select set up to execute.</param>
        public static IEnumerable<AssociateRecordData> FromSelect(this TargetedSelect<AssociateTableInfo> select)
        {
            // Synchronous form of FromSelectAsync. It asks for the same full column set and is
            // lazy in the same way, so the query's records are mapped only as the result is
            // enumerated.
            return select.Records(select.Table.All) // This might not be exactly right: All could include BLOB columns.
            .Select(record => record.FromRecord());
        }

    }
}
