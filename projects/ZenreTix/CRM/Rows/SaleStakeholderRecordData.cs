/*
 * Maps sale stakeholder rows between a plain field bag, data-reader records and SQL inserts. Reads
 * stream every column through FromSelectAsync, which turns each record into a bag with FromRecord;
 * ToRecordData builds the same bag from a SaleStakeholderRow. Writes go through ToInsertAsync or
 * ToInsertsAsync, which give any bag whose SaleStakeholderId is zero a sequence key, write that
 * key back into the bag, then add one parameter per column to a new Insert.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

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
    /// Plain mutable holder for one row; Comment starts as an empty string so a bag that is never
    /// filled holds no null.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class SaleStakeholderRecordData
    {
        /// <summary>
        /// Zero means no key yet; the insert methods replace it with a sequence value.
        /// </summary>
        public int SaleStakeholderId;
        public int SaleId;
        public int ContactId;
        public int PersonId;
        public short Rank;
        public int StakeholderRoleId;
        public string Comment = string.Empty;
        public DateTime Registered = DateTime.MinValue;
        public int RegisteredAssociateId;
        public DateTime Updated = DateTime.MinValue;
        public int UpdatedAssociateId;
        public short UpdatedCount;
    }

    [ExcludeFromCodeCoverage]
    public static partial class SaleStakeholderRecordDataExtensions
    {
        /// <summary>
        /// The attribute has the sync-method generator emit a synchronous twin. Selecting
        /// select.Table.All reads every column, which FromRecord needs because it indexes each one.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<SaleStakeholderRecordData> FromSelectAsync(this TargetedSelect<SaleStakeholderTableInfo> select, CancellationToken cancellationToken = default)
            => select.RecordsAsync(cancellationToken, select.Table.All)
                .Select(record => record.FromRecord());

        public static SaleStakeholderRecordData FromRecord(this TargetedDataRecord<SaleStakeholderTableInfo> record)
        {
            var ti = record.Table;

            // Each value is unboxed with a direct cast, so the stored type must match exactly:
            // Rank and UpdatedCount must come back as short, and a DBNull in any column throws
            // InvalidCastException.
            return new SaleStakeholderRecordData
            {
                SaleStakeholderId = (int)record.Reader[ti.SaleStakeholderId],
                SaleId = (int)record.Reader[ti.SaleId],
                ContactId = (int)record.Reader[ti.ContactId],
                PersonId = (int)record.Reader[ti.PersonId],
                Rank = (short)record.Reader[ti.Rank],
                StakeholderRoleId = (int)record.Reader[ti.StakeholderRoleId],
                Comment = (string)record.Reader[ti.Comment],
                Registered = (DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
                Updated = (DateTime)record.Reader[ti.Updated],
                UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[ti.UpdatedCount],
            };
        }

        /// <summary>
        /// Changes the record it is given, because a zero key is replaced before the parameters are
        /// built.
        /// </summary>
        public static async Task<Insert> ToInsertAsync(this SaleStakeholderRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetSaleStakeholderTableInfo();

            var ins = S.NewInsert();

            // Only a zero key calls the sequence. A key such as 42 is kept, and a new key is
            // stored back so the caller can use it after the insert.
            record.SaleStakeholderId = record.SaleStakeholderId == 0
                ? await Sequence.GetNextAsync(ti, cancellationToken)
                : record.SaleStakeholderId;

            ins.FieldValuePairs.Add(ti.SaleStakeholderId, S.Parameter(record.SaleStakeholderId));
            ins.FieldValuePairs.Add(ti.SaleId, S.Parameter(record.SaleId));
            ins.FieldValuePairs.Add(ti.ContactId, S.Parameter(record.ContactId));
            ins.FieldValuePairs.Add(ti.PersonId, S.Parameter(record.PersonId));
            ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
            ins.FieldValuePairs.Add(ti.StakeholderRoleId, S.Parameter(record.StakeholderRoleId));
            ins.FieldValuePairs.Add(ti.Comment, S.Parameter(record.Comment));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

            return ins;
        }

        /// <summary>
        /// Batch form of ToInsertAsync that makes one sequence call for all missing keys. As an
        /// async iterator, nothing runs, not even that call, until the result is enumerated.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<SaleStakeholderRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetSaleStakeholderTableInfo();

            // Example: for keys 0, 7 and 0, newKeyCount is 2 and one call covers both. If no key
            // is zero, the sequence is not called and the base of 0 goes unused.
            var newKeysBase = records.Count(r => r.SaleStakeholderId == 0) is var newKeyCount and > 0
                ? await Sequence.GetNextAsync(ti, newKeyCount, cancellationToken)
                : 0;

            // records is walked a second time here, so it must yield the same items as in the
            // count above.
            foreach (var record in records)
            {
                // Continuing the example with base B: the first record gets B, the second keeps 7
                // and the third gets B+1.
                record.SaleStakeholderId = record.SaleStakeholderId == 0
                    ? newKeysBase++
                    : record.SaleStakeholderId;

                var ins = S.NewInsert();

                ins.FieldValuePairs.Add(ti.SaleStakeholderId, S.Parameter(record.SaleStakeholderId));
                ins.FieldValuePairs.Add(ti.SaleId, S.Parameter(record.SaleId));
                ins.FieldValuePairs.Add(ti.ContactId, S.Parameter(record.ContactId));
                ins.FieldValuePairs.Add(ti.PersonId, S.Parameter(record.PersonId));
                ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
                ins.FieldValuePairs.Add(ti.StakeholderRoleId, S.Parameter(record.StakeholderRoleId));
                ins.FieldValuePairs.Add(ti.Comment, S.Parameter(record.Comment));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

                yield return ins;
            }
        }

        /// <summary>
        /// Copies all twelve fields one to one, giving a bag that ToInsertAsync accepts.
        /// </summary>
        public static SaleStakeholderRecordData ToRecordData(this SaleStakeholderRow row)
        {
            return new SaleStakeholderRecordData
            {
                SaleStakeholderId = row.SaleStakeholderId,
                SaleId = row.SaleId,
                ContactId = row.ContactId,
                PersonId = row.PersonId,
                Rank = row.Rank,
                StakeholderRoleId = row.StakeholderRoleId,
                Comment = row.Comment,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
            };
        }
    }
}
