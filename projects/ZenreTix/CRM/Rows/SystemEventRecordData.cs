/*
 * Maps rows of the system event table between three shapes: a plain field bag, a typed data record
 * read from a select, and Insert statements. Reading goes through FromSelectAsync, which selects
 * every column and turns each record into a bag with FromRecord. Writing goes the other way
 * through ToInsertAsync or ToInsertsAsync, which fill in a missing id from the table's sequence
 * before building the insert. ToRecordData copies an already loaded SystemEventRow into the same
 * bag, so every path meets on SystemEventRecordData.
 */
using ZenreTix;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Implementation.Linq;
using ZenreTix.Diagnostics;
using ZenreTix.Util;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Plain mutable holder with one public field per table column; nothing is validated here, and
    /// the insert builders write back into SystemEventId.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class SystemEventRecordData
    {
        /// <summary>
        /// Zero marks a record whose id has not been assigned yet; the insert builders replace it
        /// with a sequence value and leave any non-zero id as it is.
        /// </summary>
        public int SystemEventId;
        public int Scope;
        public int Owner;
        public string Eventkey = string.Empty;
        public string Eventmess = string.Empty;
        /// <summary>
        /// Date fields start at DateTime.MinValue rather than being nullable, so an unset date is
        /// written to the insert as that value.
        /// </summary>
        public DateTime Eta = DateTime.MinValue;
        public int ExtraInfo;
        public DateTime Registered = DateTime.MinValue;
        public int RegisteredAssociateId;
        public DateTime Updated = DateTime.MinValue;
        public int UpdatedAssociateId;
        public short UpdatedCount;
    }

    [ExcludeFromCodeCoverage]
    public static partial class SystemEventRecordDataExtensions
    {
        /// <summary>
        /// The attribute asks the sync method generator to emit a synchronous twin of this method.
        /// Selecting select.Table.All makes every column available, which FromRecord needs because
        /// it reads each column by its column info. The projection is lazy, so nothing is read
        /// until the sequence is enumerated.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<SystemEventRecordData> FromSelectAsync(this TargetedSelect<SystemEventTableInfo> select, CancellationToken cancellationToken = default(CancellationToken))
        {
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(@record => @record.FromRecord());
        }

        public static SystemEventRecordData FromRecord(this TargetedDataRecord<SystemEventTableInfo> @record)
        {
            var ti = @record.Table;
            // Each column is unboxed with a direct cast, so the reader's value must have exactly
            // the field's type: UpdatedCount has to arrive as a short, not an int, or the cast
            // throws.
            return new SystemEventRecordData
            {
                SystemEventId = (int) @record.Reader[ti.SystemEventId],
                Scope = (int) @record.Reader[ti.Scope],
                Owner = (int) @record.Reader[ti.Owner],
                Eventkey = (string) @record.Reader[ti.Eventkey],
                Eventmess = (string) @record.Reader[ti.Eventmess],
                ExtraInfo = (int) @record.Reader[ti.ExtraInfo],
                Eta = (DateTime) @record.Reader[ti.Eta],
                Registered = (DateTime) @record.Reader[ti.Registered],
                RegisteredAssociateId = (int) @record.Reader[ti.RegisteredAssociateId],
                Updated = (DateTime) @record.Reader[ti.Updated],
                UpdatedAssociateId = (int) @record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (short) @record.Reader[ti.UpdatedCount]
            };
        }

        public static async Task<Insert> ToInsertAsync(this SystemEventRecordData @record, CancellationToken cancellationToken = default(CancellationToken))
        {
            var ti = TablesInfo.GetSystemEventTableInfo();
            var ins = S.NewInsert();

            // Assigning back to the record lets the caller see the new id after the insert is
            // built; a record that already has an id keeps it and uses no sequence value.
            @record.SystemEventId = @record.SystemEventId != 0 ? @record.SystemEventId : await Sequence.GetNextAsync(ti, cancellationToken);

            ins.FieldValuePairs.Add(ti.SystemEventId, S.Parameter(@record.SystemEventId));
            ins.FieldValuePairs.Add(ti.Scope, S.Parameter(@record.Scope));
            ins.FieldValuePairs.Add(ti.Owner, S.Parameter(@record.Owner));
            ins.FieldValuePairs.Add(ti.Eventkey, S.Parameter(@record.Eventkey));
            ins.FieldValuePairs.Add(ti.Eventmess, S.Parameter(@record.Eventmess));
            ins.FieldValuePairs.Add(ti.ExtraInfo, S.Parameter(@record.ExtraInfo));
            ins.FieldValuePairs.Add(ti.Eta, S.Parameter(@record.Eta));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(@record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(@record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(@record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(@record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(@record.UpdatedCount, true));

            return ins;
        }

        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<SystemEventRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default(CancellationToken))
        {
            var ti = TablesInfo.GetSystemEventTableInfo();

            // records is enumerated twice, once here and once in the loop, so it must yield the
            // same items in the same order both times for the counted ids to match. One sequence
            // call covers all new records, and the loop hands out consecutive values from the
            // returned start: for ids 0, 42, 0 with a start of 100, the records get 100, 42 and
            // 101.
            var newRecords = records.Count(r => r.SystemEventId == 0);
            // With no new records the sequence is not touched and the zero start is never used.
            int nextSequenceId = newRecords > 0 ? await Sequence.GetNextAsync(ti, newRecords, cancellationToken) : 0;

            foreach (var @record in records)
            {
                @record.SystemEventId = @record.SystemEventId != 0 ? @record.SystemEventId : nextSequenceId++;

                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.SystemEventId, S.Parameter(@record.SystemEventId));
                ins.FieldValuePairs.Add(ti.Scope, S.Parameter(@record.Scope));
                ins.FieldValuePairs.Add(ti.Owner, S.Parameter(@record.Owner));
                ins.FieldValuePairs.Add(ti.Eventkey, S.Parameter(@record.Eventkey));
                ins.FieldValuePairs.Add(ti.Eventmess, S.Parameter(@record.Eventmess));
                ins.FieldValuePairs.Add(ti.ExtraInfo, S.Parameter(@record.ExtraInfo));
                ins.FieldValuePairs.Add(ti.Eta, S.Parameter(@record.Eta));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(@record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(@record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(@record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(@record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(@record.UpdatedCount, true));

                // Inserts are yielded one at a time, so ids are written into later records only as
                // the caller enumerates further.
                yield return ins;
            }
        }

        /// <summary>
        /// Copies every column value from a loaded row into a new, separate bag, so later field
        /// assignments on either object do not show up in the other.
        /// </summary>
        public static SystemEventRecordData ToRecordData(this SystemEventRow row)
        {
            return new SystemEventRecordData
            {
                SystemEventId = row.SystemEventId,
                Scope = row.Scope,
                Owner = row.Owner,
                Eventkey = row.Eventkey,
                Eventmess = row.Eventmess,
                ExtraInfo = row.ExtraInfo,
                Eta = row.Eta,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount
            };
        }
    }
}
