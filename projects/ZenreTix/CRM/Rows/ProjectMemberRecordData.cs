/*
 * Carries one project member row as plain public fields and converts it between database reads,
 * SQL inserts and ProjectMemberRow objects. Reads run through FromSelectAsync, which selects every
 * column and maps each record with FromRecord. Writes run through ToInsertAsync for one record or
 * ToInsertsAsync for many; both give a record whose ProjectmemberId is 0 a value from Sequence and
 * write that value back into the record before building its insert. ToRecordData copies a row
 * object into a new record field by field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Threading;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Corresponds to <see cref="ZenreTix.CRM.Data.ProjectMemberTableInfo"/> and <see cref="ProjectMemberRow"/>
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ProjectMemberRecordData
    {
        /// <summary>
        /// Zero means no id has been assigned yet, and the insert builders then take one from
        /// Sequence.
        /// </summary>
        public int ProjectmemberId;
        public int ProjectId;
        public int ContactId;
        public int PersonId;
        public short Rank;
        public int MtypeIdx;
        public int TextId;
        /// <summary>
        /// A record built in code keeps DateTime.MinValue here unless the caller sets it, and the
        /// insert builders write that value as is.
        /// </summary>
        public DateTime Registered = DateTime.MinValue;
        public int RegisteredAssociateId;
        public DateTime Updated = DateTime.MinValue;
        public int UpdatedAssociateId;
        public short UpdatedCount;
        /// <summary>
        /// Stored in the table as a short: FromRecord unboxes it as short before casting to the
        /// enum.
        /// </summary>
        public ProjectMemberEventParticipantStatus EventParticipantStatus;

        public ProjectMemberRecordData()
        {
        }

    }

    [ExcludeFromCodeCoverage]
    public static partial class ProjectMemberRecordDataExtensions
    {
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<ProjectMemberRecordData> FromSelectAsync(this TargetedSelect<ProjectMemberTableInfo> select, CancellationToken cancellationToken = default)
        {
            // Always selects every column of the table, so FromRecord can read each column by its
            // table info entry.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
        }

        public static ProjectMemberRecordData FromRecord(this TargetedDataRecord<ProjectMemberTableInfo> record)
        {
            // Each column value is unboxed with a cast of its exact type, so a null or differently
            // typed column value makes that cast throw instead of yielding a default.
            var ti = record.Table;
            return new ProjectMemberRecordData
            {
                ProjectmemberId = (int)record.Reader[ti.ProjectmemberId],
                ProjectId = (int)record.Reader[ti.ProjectId],
                ContactId = (int)record.Reader[ti.ContactId],
                PersonId = (int)record.Reader[ti.PersonId],
                Rank = (short)record.Reader[ti.Rank],
                MtypeIdx = (int)record.Reader[ti.MtypeIdx],
                TextId = (int)record.Reader[ti.TextId],
                Registered = (DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
                Updated = (DateTime)record.Reader[ti.Updated],
                UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[ti.UpdatedCount],
                EventParticipantStatus = (ProjectMemberEventParticipantStatus)(short)record.Reader[ti.EventParticipantStatus]
            };
        }

        public static async Task<Insert> ToInsertAsync(this ProjectMemberRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetProjectMemberTableInfo();
            var ins = S.NewInsert();
            // The record is changed in place, so after this call the caller's object holds the id
            // that the insert will write.
            record.ProjectmemberId = record.ProjectmemberId is not 0 ? record.ProjectmemberId : await Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.ProjectmemberId, S.Parameter(record.ProjectmemberId));
            ins.FieldValuePairs.Add(ti.ProjectId, S.Parameter(record.ProjectId));
            ins.FieldValuePairs.Add(ti.ContactId, S.Parameter(record.ContactId));
            ins.FieldValuePairs.Add(ti.PersonId, S.Parameter(record.PersonId));
            ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
            ins.FieldValuePairs.Add(ti.MtypeIdx, S.Parameter(record.MtypeIdx));
            ins.FieldValuePairs.Add(ti.TextId, S.Parameter(record.TextId));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            ins.FieldValuePairs.Add(ti.EventParticipantStatus, S.Parameter(record.EventParticipantStatus));
            return ins;
        }


        /// <summary>
        /// Ids are assigned while the sequence is being iterated, so a record has its new id only
        /// once its insert has been pulled.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<ProjectMemberRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetProjectMemberTableInfo();
            // Counts records without an id so that one Sequence call can reserve enough ids for
            // all of them; records is enumerated here and again in the loop below, so it must
            // yield the same objects both times.
            var RecordsWithoutIdCount = records.Count(r => r.ProjectmemberId == 0);
            // The returned value is used as the first id of a consecutive block; when every record
            // already has an id, Sequence is not called and tempId stays unused at 0.
            int? tempId = RecordsWithoutIdCount > 0 ? await Sequence.GetNextAsync(ti, RecordsWithoutIdCount, cancellationToken) : 0;
            foreach (var record in records)
            {
                // Example: records with ids 0, 57, 0 give a count of 2; if Sequence returns 100,
                // the first record gets 100, the second keeps 57 and the third gets 101.
                record.ProjectmemberId = record.ProjectmemberId is not 0 ? record.ProjectmemberId : (int)tempId++;
                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.ProjectmemberId, S.Parameter(record.ProjectmemberId));
                ins.FieldValuePairs.Add(ti.ProjectId, S.Parameter(record.ProjectId));
                ins.FieldValuePairs.Add(ti.ContactId, S.Parameter(record.ContactId));
                ins.FieldValuePairs.Add(ti.PersonId, S.Parameter(record.PersonId));
                ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
                ins.FieldValuePairs.Add(ti.MtypeIdx, S.Parameter(record.MtypeIdx));
                ins.FieldValuePairs.Add(ti.TextId, S.Parameter(record.TextId));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                ins.FieldValuePairs.Add(ti.EventParticipantStatus, S.Parameter(record.EventParticipantStatus));
                yield return ins;
            }
        }

        /// <summary>
        /// Makes a field-for-field copy with no database access, so the result can be passed to
        /// ToInsertAsync or ToInsertsAsync.
        /// </summary>
        public static ProjectMemberRecordData ToRecordData(this ProjectMemberRow row)
        {
            return new ProjectMemberRecordData
            {
                ProjectmemberId = row.ProjectmemberId,
                ProjectId = row.ProjectId,
                ContactId = row.ContactId,
                PersonId = row.PersonId,
                Rank = row.Rank,
                MtypeIdx = row.MtypeIdx,
                TextId = row.TextId,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
                EventParticipantStatus = row.EventParticipantStatus
            };
        }

    }
}
