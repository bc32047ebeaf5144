/*
 * Maps rows of the Email table between three forms: database reader records, the flat
 * EmailRecordData holder and EmailRow objects. For reading, FromSelectAsync fetches every column
 * of the targeted select and passes each record through FromRecord. For writing, ToInsertAsync
 * handles one record and ToInsertsAsync handles many. Both fill in a missing EmailId from the
 * table's sequence, then build a parameterised Insert with one field-value pair per column.
 * ToRecordData copies an EmailRow into the holder. The insert builders change the passed record's
 * EmailId, so callers can read the assigned key afterwards.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// This is a lightweight data representation of the data in the Email database table
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class EmailRecordData
    {
        /// <summary>
        /// Primary key. The insert builders treat 0 as not yet assigned and replace it with a
        /// sequence value, so 0 is never inserted as an id.
        /// </summary>
        public int EmailId;
        public int ContactId;
        public int PersonId;
        public int ProjectId;
        public int ReservedId1;
        public int ReservedId2;
        /// <summary>
        /// String fields start empty rather than null, so an unset value goes into an insert as an
        /// empty string.
        /// </summary>
        public string Protocol = string.Empty;
        /// <summary>
        /// Stored as a short column, which is why FromRecord reads it as short before converting it
        /// to the enum.
        /// </summary>
        public EmailType Type;
        public string Description = string.Empty;
        public string EmailAddress = string.Empty;
        /// <summary>
        /// Rank, UpdatedCount and BounceCount are the short columns. The insert builders pass each
        /// of them to S.Parameter with the extra true argument.
        /// </summary>
        public short Rank;
        /// <summary>
        /// Date fields default to DateTime.MinValue, and that value is what an insert writes when
        /// they are left unset.
        /// </summary>
        public DateTime Registered = DateTime.MinValue;
        public int RegisteredAssociateId;
        public DateTime Updated = DateTime.MinValue;
        public int UpdatedAssociateId;
        public short UpdatedCount;
        /// <summary>
        /// BounceCount and LastBounce are plain stored values here, and nothing in these extensions
        /// increments or sets them.
        /// </summary>
        public short BounceCount;
        public DateTime LastBounce = DateTime.MinValue;
        public DateTime LastSent = DateTime.MinValue;
        public int DbiAgentId;
        public int AppointmentId;
        public int LastBounceCode;
        public string LastBounceReason = string.Empty;
    }

    /// <summary>
    /// Provides extensions to help create <see cref="EmailRecordData" /> instances.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static partial class EmailRecordDataExtensions
    {
        /// <summary>
        /// Converts a <see cref="DataRecord" /> instance to a <see cref="EmailRecordData" /> instance.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<EmailRecordData> FromSelectAsync(this TargetedSelect<EmailTableInfo> select, CancellationToken cancellationToken = default) =>
            select.RecordsAsync(cancellationToken, select.Table.All)
                    .Select(record => record.FromRecord());

        /// <summary>
        /// Converts a <see cref="IDataRecord" /> instance to a <see cref="EmailRecordData" /> instance.
        /// </summary>
        public static EmailRecordData FromRecord(this TargetedDataRecord<EmailTableInfo> record)
        {
            // The column descriptors come from the record's own table info, and they index the
            // reader for each field below.
            EmailTableInfo ti = record.Table;
            // Each value is unboxed with a direct cast. A DBNull, or a column whose runtime type
            // differs from the field (such as an int where a short is expected), throws
            // InvalidCastException instead of yielding a default. Type is unboxed as short first
            // because unboxing straight to the enum needs the boxed type to match.
            return new EmailRecordData
            {
                EmailId = (int)record.Reader[ti.EmailId],
                ContactId = (int)record.Reader[ti.ContactId],
                PersonId = (int)record.Reader[ti.PersonId],
                ProjectId = (int)record.Reader[ti.ProjectId],
                ReservedId1 = (int)record.Reader[ti.ReservedId1],
                ReservedId2 = (int)record.Reader[ti.ReservedId2],
                Protocol = (string)record.Reader[ti.Protocol],
                Type = (EmailType)(short)record.Reader[ti.Type],
                Description = (string)record.Reader[ti.Description],
                EmailAddress = (string)record.Reader[ti.EmailAddress],
                Rank = (short)record.Reader[ti.Rank],
                Registered = (DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
                Updated = (DateTime)record.Reader[ti.Updated],
                UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[ti.UpdatedCount],
                BounceCount = (short)record.Reader[ti.BounceCount],
                LastBounce = (DateTime)record.Reader[ti.LastBounce],
                LastSent = (DateTime)record.Reader[ti.LastSent],
                DbiAgentId = (int)record.Reader[ti.DbiAgentId],
                AppointmentId = (int)record.Reader[ti.AppointmentId],
                LastBounceCode = (int)record.Reader[ti.LastBounceCode],
                LastBounceReason = (string)record.Reader[ti.LastBounceReason],
            };
        }

        /// <summary>
        /// Creates an Insert from an <see cref="EmailRecordData" /> instance.
        /// </summary>
        public static async Task<Insert> ToInsertAsync(this EmailRecordData record, CancellationToken cancellationToken = default)
        {
            // Column descriptors for the Email table, used as the keys of every field-value pair
            // below.
            var ti = TablesInfo.GetEmailTableInfo();

            var ins = S.NewInsert();
            // A zero EmailId costs one sequence call, and the new value is written back into the
            // record so the caller can read the key after building the insert. A nonzero id is
            // kept as given.
            record.EmailId = record.EmailId is not 0 ? record.EmailId : await Sequence.GetNextAsync(ti, cancellationToken);
            // Pairs follow the holder's field order with one parameter each. A field added to
            // EmailRecordData needs a matching line here and in ToInsertsAsync, or it is silently
            // left out of inserts.
            ins.FieldValuePairs.Add(ti.EmailId, S.Parameter(record.EmailId));
            ins.FieldValuePairs.Add(ti.ContactId, S.Parameter(record.ContactId));
            ins.FieldValuePairs.Add(ti.PersonId, S.Parameter(record.PersonId));
            ins.FieldValuePairs.Add(ti.ProjectId, S.Parameter(record.ProjectId));
            ins.FieldValuePairs.Add(ti.ReservedId1, S.Parameter(record.ReservedId1));
            ins.FieldValuePairs.Add(ti.ReservedId2, S.Parameter(record.ReservedId2));
            ins.FieldValuePairs.Add(ti.Protocol, S.Parameter(record.Protocol));
            ins.FieldValuePairs.Add(ti.Type, S.Parameter(record.Type));
            ins.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
            ins.FieldValuePairs.Add(ti.EmailAddress, S.Parameter(record.EmailAddress));
            ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            ins.FieldValuePairs.Add(ti.BounceCount, S.Parameter(record.BounceCount, true));
            ins.FieldValuePairs.Add(ti.LastBounce, S.Parameter(record.LastBounce));
            ins.FieldValuePairs.Add(ti.LastSent, S.Parameter(record.LastSent));
            ins.FieldValuePairs.Add(ti.DbiAgentId, S.Parameter(record.DbiAgentId));
            ins.FieldValuePairs.Add(ti.AppointmentId, S.Parameter(record.AppointmentId));
            ins.FieldValuePairs.Add(ti.LastBounceCode, S.Parameter(record.LastBounceCode));
            ins.FieldValuePairs.Add(ti.LastBounceReason, S.Parameter(record.LastBounceReason));
            return ins;
        }

        /// <summary>
        /// Builds one Insert per record like ToInsertAsync, but gets keys for all zero-id records
        /// in a single sequence call. As an async iterator it runs nothing, not even the sequence
        /// call, until first enumerated. It walks records twice, once to count and once to build,
        /// so the sequence must give the same items both times.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<EmailRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetEmailTableInfo();
            // Only records still at 0 need a key, and this count sets how many sequence values are
            // requested.
            var nullsAmount = records.Count(r => r.EmailId == 0);
            // With no zero ids the sequence is not touched and startAt is never read. Otherwise
            // the returned value is used as the first of a consecutive block of nullsAmount ids.
            var startAt = nullsAmount > 0 ? await Sequence.GetNextAsync(ti, nullsAmount, cancellationToken) : 0;
            foreach (var record in records)
            {
                var ins = S.NewInsert();
                // Example: ids 0, 17 and 0 give nullsAmount 2. If the sequence returns 500, the
                // records get 500, 17 and 501, each written back into its record.
                record.EmailId = record.EmailId is not 0 ? record.EmailId : startAt++;
                ins.FieldValuePairs.Add(ti.EmailId, S.Parameter(record.EmailId));
                ins.FieldValuePairs.Add(ti.ContactId, S.Parameter(record.ContactId));
                ins.FieldValuePairs.Add(ti.PersonId, S.Parameter(record.PersonId));
                ins.FieldValuePairs.Add(ti.ProjectId, S.Parameter(record.ProjectId));
                ins.FieldValuePairs.Add(ti.ReservedId1, S.Parameter(record.ReservedId1));
                ins.FieldValuePairs.Add(ti.ReservedId2, S.Parameter(record.ReservedId2));
                ins.FieldValuePairs.Add(ti.Protocol, S.Parameter(record.Protocol));
                ins.FieldValuePairs.Add(ti.Type, S.Parameter(record.Type));
                ins.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
                ins.FieldValuePairs.Add(ti.EmailAddress, S.Parameter(record.EmailAddress));
                ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                ins.FieldValuePairs.Add(ti.BounceCount, S.Parameter(record.BounceCount, true));
                ins.FieldValuePairs.Add(ti.LastBounce, S.Parameter(record.LastBounce));
                ins.FieldValuePairs.Add(ti.LastSent, S.Parameter(record.LastSent));
                ins.FieldValuePairs.Add(ti.DbiAgentId, S.Parameter(record.DbiAgentId));
                ins.FieldValuePairs.Add(ti.AppointmentId, S.Parameter(record.AppointmentId));
                ins.FieldValuePairs.Add(ti.LastBounceCode, S.Parameter(record.LastBounceCode));
                ins.FieldValuePairs.Add(ti.LastBounceReason, S.Parameter(record.LastBounceReason));
                // Each insert is yielded as soon as it is built, so the caller can run it before
                // the next record is processed.
                yield return ins;
            }
        }

        /// <summary>
        /// Converts an <see cref="EmailRow" /> to a <see cref="EmailRecordData" />
        /// </summary>
        public static EmailRecordData ToRecordData(this EmailRow row)
        {
            // Field-by-field copy into a new holder, covering the same columns as FromRecord and
            // the insert builders. Because a row normally carries a nonzero EmailId, passing the
            // result to ToInsertAsync keeps that id instead of drawing a new one.
            return new EmailRecordData()
            {
                EmailId = row.EmailId,
                ContactId = row.ContactId,
                PersonId = row.PersonId,
                ProjectId = row.ProjectId,
                ReservedId1 = row.ReservedId1,
                ReservedId2 = row.ReservedId2,
                Protocol = row.Protocol,
                Type = row.Type,
                Description = row.Description,
                EmailAddress = row.EmailAddress,
                Rank = row.Rank,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
                BounceCount = row.BounceCount,
                LastBounce = row.LastBounce,
                LastSent = row.LastSent,
                DbiAgentId = row.DbiAgentId,
                AppointmentId = row.AppointmentId,
                LastBounceCode = row.LastBounceCode,
                LastBounceReason = row.LastBounceReason
            };
        }
    }
}
