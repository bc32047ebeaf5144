/*
 * Maps Credentials table rows between a plain data object and the data layer. FromSelectAsync and
 * FromSelect run a select over all columns and pass each record to FromRecord, which copies every
 * column into a CredentialsRecordData. ToRecordData copies a CredentialsRow the same way.
 * ToInsertAsync and ToInsertsAsync build one Insert per record, with one parameter per column.
 * Before building, they replace a zero CredentialsId with a value from the table's sequence and
 * write that value back into the caller's record, so the caller can see the key that will be
 * inserted.
 */
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System.Diagnostics.CodeAnalysis;
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Threading;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Holds one field per Credentials column. Strings start as empty and dates as
    /// DateTime.MinValue, so a newly constructed object has no null strings until a caller assigns
    /// one.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class CredentialsRecordData
    {
        /// <summary>
        /// Zero means no key has been assigned yet; both insert builders treat zero this way and
        /// replace it with a sequence value.
        /// </summary>
        public int CredentialsId;
        public int AssociateId;
        public string CredentialType = string.Empty;
        public string SearchName = string.Empty;
        public string Secret = string.Empty;
        public DateTime ValidFrom = DateTime.MinValue;
        public DateTime ValidTo = DateTime.MinValue;
        /// <summary>
        /// Stored as a short column; FromRecord reads a short and converts it to CredentialUsage.
        /// </summary>
        public CredentialUsage IsActive;
        public string EncryptedCheck = string.Empty;
        public DateTime LastUsedDate = DateTime.MinValue;
        public string LastusedInfo = string.Empty;
        public string Comment = string.Empty;
        public DateTime Registered = DateTime.MinValue;
        public int RegisteredAssociateId;
        public DateTime Updated = DateTime.MinValue;
        public int UpdatedAssociateId;
        public short UpdatedCount;
        public int PersonId;
        public int ExtraId;
        public string DisplayType = string.Empty;
        public string DisplayName = string.Empty;
    }

    [ExcludeFromCodeCoverage]
    public static class CredentialsRecordDataExtensions
    {
        /// <summary>
        /// Streams lazily: each record is converted as the reader reaches it, and the cancellation
        /// token is passed to RecordsAsync. Requesting select.Table.All makes sure every column
        /// that FromRecord indexes is part of the select.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async IAsyncEnumerable<CredentialsRecordData> FromSelectAsync(this TargetedSelect<CredentialsTableInfo> select, CancellationToken cancellationToken = default)
        {
            await foreach (var record in select.RecordsAsync(cancellationToken, select.Table.All))
            {
                yield return record.FromRecord();
            }
        }

        /// <summary>
        /// Every column is read with a direct cast, so a DBNull value or a column of another type
        /// throws InvalidCastException instead of producing a default. The Reader is used as it is,
        /// so the caller must have positioned it on a row.
        /// </summary>
        public static CredentialsRecordData FromRecord(this TargetedDataRecord<CredentialsTableInfo> record)
        {
            var ti = record.Table;
            return new CredentialsRecordData
            {
                CredentialsId = (int)record.Reader[ti.CredentialsId],
                AssociateId = (int)record.Reader[ti.AssociateId],
                CredentialType = (string)record.Reader[ti.CredentialType],
                SearchName = (string)record.Reader[ti.SearchName],
                Secret = (string)record.Reader[ti.Secret],
                ValidFrom = (DateTime)record.Reader[ti.ValidFrom],
                ValidTo = (DateTime)record.Reader[ti.ValidTo],
                IsActive = (CredentialUsage)(short)record.Reader[ti.IsActive],
                EncryptedCheck = (string)record.Reader[ti.EncryptedCheck],
                LastUsedDate = (DateTime)record.Reader[ti.LastUsedDate],
                LastusedInfo = (string)record.Reader[ti.LastusedInfo],
                Comment = (string)record.Reader[ti.Comment],
                Registered = (DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
                Updated = (DateTime)record.Reader[ti.Updated],
                UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[ti.UpdatedCount],
                PersonId = (int)record.Reader[ti.PersonId],
                ExtraId = (int)record.Reader[ti.ExtraId],
                DisplayType = (string)record.Reader[ti.DisplayType],
                DisplayName = (string)record.Reader[ti.DisplayName],
            };
        }

        /// <summary>
        /// Changes the passed record: a CredentialsId of 0 is replaced before the parameters are
        /// built, and a non-zero id is kept. For example, if the record has id 0 and the sequence
        /// returns 57, the record's CredentialsId becomes 57 and the insert carries 57. A non-zero
        /// id is used without touching the sequence.
        /// </summary>
        public static async Task<Insert> ToInsertAsync(this CredentialsRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetCredentialsTableInfo();
            var ins = S.NewInsert();
            record.CredentialsId = record.CredentialsId != 0 ? record.CredentialsId : await Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.CredentialsId, S.Parameter(record.CredentialsId));
            ins.FieldValuePairs.Add(ti.AssociateId, S.Parameter(record.AssociateId));
            ins.FieldValuePairs.Add(ti.CredentialType, S.Parameter(record.CredentialType));
            ins.FieldValuePairs.Add(ti.SearchName, S.Parameter(record.SearchName));
            ins.FieldValuePairs.Add(ti.Secret, S.Parameter(record.Secret));
            ins.FieldValuePairs.Add(ti.ValidFrom, S.Parameter(record.ValidFrom));
            ins.FieldValuePairs.Add(ti.ValidTo, S.Parameter(record.ValidTo));
            ins.FieldValuePairs.Add(ti.IsActive, S.Parameter(record.IsActive));
            ins.FieldValuePairs.Add(ti.EncryptedCheck, S.Parameter(record.EncryptedCheck));
            ins.FieldValuePairs.Add(ti.LastUsedDate, S.Parameter(record.LastUsedDate));
            ins.FieldValuePairs.Add(ti.LastusedInfo, S.Parameter(record.LastusedInfo));
            ins.FieldValuePairs.Add(ti.Comment, S.Parameter(record.Comment));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            ins.FieldValuePairs.Add(ti.PersonId, S.Parameter(record.PersonId));
            ins.FieldValuePairs.Add(ti.ExtraId, S.Parameter(record.ExtraId));
            ins.FieldValuePairs.Add(ti.DisplayType, S.Parameter(record.DisplayType));
            ins.FieldValuePairs.Add(ti.DisplayName, S.Parameter(record.DisplayName));
            return ins;
        }

        /// <summary>
        /// Reserves all missing keys with a single sequence call instead of one call per record,
        /// then yields one Insert per record in input order. records is enumerated twice, once by
        /// Count and once by foreach, so both passes must see the same records for the reserved
        /// block to match. Ids are assigned only as the caller iterates, so records the caller has
        /// not reached yet still hold 0.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<CredentialsRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetCredentialsTableInfo();

            // Counts only the records that need a key. If none need one, the sequence is not
            // called and firstSequence stays 0, which is never used.
            var missingPrimaryKeyCount = records.Count(r => r.CredentialsId == 0);
            var firstSequence = missingPrimaryKeyCount > 0
                ? await Sequence.GetNextAsync(ti, missingPrimaryKeyCount, cancellationToken)
                : 0;

            foreach (var record in records)
            {
                // Treats the sequence result as the first value of a consecutive block. For
                // example, if the ids are 0, 12 and 0, two values are reserved; if the first is
                // 100, the records get 100, keep 12, and get 101.
                record.CredentialsId = record.CredentialsId != 0 ? record.CredentialsId : firstSequence++;
                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.CredentialsId, S.Parameter(record.CredentialsId));
                ins.FieldValuePairs.Add(ti.AssociateId, S.Parameter(record.AssociateId));
                ins.FieldValuePairs.Add(ti.CredentialType, S.Parameter(record.CredentialType));
                ins.FieldValuePairs.Add(ti.SearchName, S.Parameter(record.SearchName));
                ins.FieldValuePairs.Add(ti.Secret, S.Parameter(record.Secret));
                ins.FieldValuePairs.Add(ti.ValidFrom, S.Parameter(record.ValidFrom));
                ins.FieldValuePairs.Add(ti.ValidTo, S.Parameter(record.ValidTo));
                ins.FieldValuePairs.Add(ti.IsActive, S.Parameter(record.IsActive));
                ins.FieldValuePairs.Add(ti.EncryptedCheck, S.Parameter(record.EncryptedCheck));
                ins.FieldValuePairs.Add(ti.LastUsedDate, S.Parameter(record.LastUsedDate));
                ins.FieldValuePairs.Add(ti.LastusedInfo, S.Parameter(record.LastusedInfo));
                ins.FieldValuePairs.Add(ti.Comment, S.Parameter(record.Comment));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                ins.FieldValuePairs.Add(ti.PersonId, S.Parameter(record.PersonId));
                ins.FieldValuePairs.Add(ti.ExtraId, S.Parameter(record.ExtraId));
                ins.FieldValuePairs.Add(ti.DisplayType, S.Parameter(record.DisplayType));
                ins.FieldValuePairs.Add(ti.DisplayName, S.Parameter(record.DisplayName));
                yield return ins;
            }
        }

        /// <summary>
        /// Copies the row field for field without database access. IsActive is already a
        /// CredentialUsage here, so no conversion is needed.
        /// </summary>
        public static CredentialsRecordData ToRecordData(this CredentialsRow row)
        {
            return new CredentialsRecordData
            {
                CredentialsId = row.CredentialsId,
                AssociateId = row.AssociateId,
                CredentialType = row.CredentialType,
                SearchName = row.SearchName,
                Secret = row.Secret,
                ValidFrom = row.ValidFrom,
                ValidTo = row.ValidTo,
                IsActive = row.IsActive,
                EncryptedCheck = row.EncryptedCheck,
                LastUsedDate = row.LastUsedDate,
                LastusedInfo = row.LastusedInfo,
                Comment = row.Comment,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
                PersonId = row.PersonId,
                ExtraId = row.ExtraId,
                DisplayType = row.DisplayType,
                DisplayName = row.DisplayName,
            };
        }

        /// <summary>
        /// Synchronous form of FromSelectAsync. LINQ's Select defers the work, so no record is read
        /// or converted until the result is enumerated, and enumerating it again runs Records
        /// again.
        /// </summary>
        public static IEnumerable<CredentialsRecordData> FromSelect(this TargetedSelect<CredentialsTableInfo> select)
        {
            return select.Records(select.Table.All).Select(record => record.FromRecord());
        }
    }
}
