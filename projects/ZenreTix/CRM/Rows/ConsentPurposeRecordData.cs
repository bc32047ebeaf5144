/*
 * Maps consent purpose table rows between database reads, a field-only data object and insert
 * statements. Reads go through FromSelectAsync or FromSelect, which select every column and map
 * each record with FromRecord; ToRecordData copies an already loaded ConsentPurposeRow instead.
 * Writes go through ToInsertAsync for one object or ToInsertsAsync for many. Any object whose
 * ConsentPurposeId is 0 gets a value from the table's sequence, written back into that object
 * before its insert is built, so callers see the final ids on their own objects.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Mutable holder with one public field per column. Strings start empty and dates start at
    /// DateTime.MinValue, so a new object has no null text fields. A ConsentPurposeId of 0 marks an
    /// object with no id yet, which the insert builders replace.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ConsentPurposeRecordData
    {
        public int ConsentPurposeId;
        public string Name = string.Empty;
        public short Rank;
        public string Tooltip = string.Empty;
        public short Deleted;
        public string Key = string.Empty;
        public string ConsentText = string.Empty;
        public string FormText = string.Empty;
        public string PrivacyStatementDesc = string.Empty;
        public string PrivacyStatementUrl = string.Empty;
        public short Active;
        public DateTime Registered = DateTime.MinValue;
        public int RegisteredAssociateId;
        public DateTime Updated = DateTime.MinValue;
        public int UpdatedAssociateId;
        public short UpdatedCount;
    }


    [ExcludeFromCodeCoverage]
    public static class ConsentPurposeRecordDataExtensions
    {
        /// <summary>
        /// Asks the generator for a synchronous counterpart of this method. Passing
        /// select.Table.All requests every column, which FromRecord needs because it reads each
        /// one.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<ConsentPurposeRecordData> FromSelectAsync
        (
            this TargetedSelect<ConsentPurposeTableInfo> select,
            CancellationToken cancellationToken = default
        )
        {
            // Mapping is lazy, so reader errors and cancellation surface while the caller
            // enumerates, not when this returns.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
        }

        /// <summary>
        /// Each unboxing cast needs the column value boxed as exactly that type. For example, Rank
        /// must come back as a short, and a boxed int or DBNull there throws InvalidCastException.
        /// </summary>
        public static ConsentPurposeRecordData FromRecord(this TargetedDataRecord<ConsentPurposeTableInfo> record)
        {
            var ti = record.Table;
            return new ConsentPurposeRecordData
            {
                ConsentPurposeId = (int) record.Reader[ti.ConsentPurposeId],
                Name = (string) record.Reader[ti.Name],
                Rank = (short) record.Reader[ti.Rank],
                Tooltip = (string) record.Reader[ti.Tooltip],
                Deleted = (short) record.Reader[ti.Deleted],
                Key = (string) record.Reader[ti.Key],
                ConsentText = (string) record.Reader[ti.ConsentText],
                FormText = (string) record.Reader[ti.FormText],
                PrivacyStatementDesc = (string) record.Reader[ti.PrivacyStatementDesc],
                PrivacyStatementUrl = (string) record.Reader[ti.PrivacyStatementUrl],
                Active = (short) record.Reader[ti.Active],
                Registered = (DateTime) record.Reader[ti.Registered],
                RegisteredAssociateId = (int) record.Reader[ti.RegisteredAssociateId],
                Updated = (DateTime) record.Reader[ti.Updated],
                UpdatedAssociateId = (int) record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (short) record.Reader[ti.UpdatedCount]
            };
        }

        /// <summary>
        /// When ConsentPurposeId is 0, the next sequence value is stored on the object before any
        /// column is added, so the id parameter and the caller's object agree. A non-zero id is
        /// used as given.
        /// </summary>
        public static async Task<Insert> ToInsertAsync
        (
            this ConsentPurposeRecordData record,
            CancellationToken cancellationToken = default
        )
        {
            var ti = TablesInfo.GetConsentPurposeTableInfo();
            var ins = S.NewInsert();

            record.ConsentPurposeId = record.ConsentPurposeId != 0
                ? record.ConsentPurposeId
                : await Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.ConsentPurposeId, S.Parameter(record.ConsentPurposeId));
            ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
            // The short columns (Rank, Deleted, Active, UpdatedCount) take the extra true
            // argument, and the others use the one-argument form.
            ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
            ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
            ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
            ins.FieldValuePairs.Add(ti.Key, S.Parameter(record.Key));
            ins.FieldValuePairs.Add(ti.ConsentText, S.Parameter(record.ConsentText));
            ins.FieldValuePairs.Add(ti.FormText, S.Parameter(record.FormText));
            ins.FieldValuePairs.Add(ti.PrivacyStatementDesc, S.Parameter(record.PrivacyStatementDesc));
            ins.FieldValuePairs.Add(ti.PrivacyStatementUrl, S.Parameter(record.PrivacyStatementUrl));
            ins.FieldValuePairs.Add(ti.Active, S.Parameter(record.Active, true));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

            return ins;
        }

        /// <summary>
        /// Reserves ids with one sequence call for all zero ids. For example, ids 0, 42, 0 give
        /// missingIds 2; if the sequence returns 100, the first object gets 100, the third gets
        /// 101, and 42 is kept. With no zero ids the sequence is not called.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync
        (
            this IEnumerable<ConsentPurposeRecordData> records,
            [EnumeratorCancellation] CancellationToken cancellationToken = default
        )
        {
            var ti = TablesInfo.GetConsentPurposeTableInfo();

            // records is enumerated here and again in the loop, so it must yield the same objects
            // both times for the count to match the ids handed out.
            var missingIds = records.Count(r => r.ConsentPurposeId == 0);
            var nextId = missingIds > 0 ? await Sequence.GetNextAsync(ti, missingIds, cancellationToken) : 0;
            // Ids are assigned only as each insert is yielded, so objects after the point where
            // the consumer stops keep 0.
            foreach (var record in records)
            {
                record.ConsentPurposeId = record.ConsentPurposeId == 0 ? nextId++ : record.ConsentPurposeId;
                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.ConsentPurposeId, S.Parameter(record.ConsentPurposeId));
                ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
                ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
                ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
                ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
                ins.FieldValuePairs.Add(ti.Key, S.Parameter(record.Key));
                ins.FieldValuePairs.Add(ti.ConsentText, S.Parameter(record.ConsentText));
                ins.FieldValuePairs.Add(ti.FormText, S.Parameter(record.FormText));
                ins.FieldValuePairs.Add(ti.PrivacyStatementDesc, S.Parameter(record.PrivacyStatementDesc));
                ins.FieldValuePairs.Add(ti.PrivacyStatementUrl, S.Parameter(record.PrivacyStatementUrl));
                ins.FieldValuePairs.Add(ti.Active, S.Parameter(record.Active, true));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                yield return ins;
            }
        }

        /// <summary>
        /// Copies each field into a detached object, so later field edits on either side do not
        /// reach the other.
        /// </summary>
        public static ConsentPurposeRecordData ToRecordData(this ConsentPurposeRow row)
        {
            return new ConsentPurposeRecordData
            {
                ConsentPurposeId = row.ConsentPurposeId,
                Name = row.Name,
                Rank = row.Rank,
                Tooltip = row.Tooltip,
                Deleted = row.Deleted,
                Key = row.Key,
                ConsentText = row.ConsentText,
                FormText = row.FormText,
                PrivacyStatementDesc = row.PrivacyStatementDesc,
                PrivacyStatementUrl = row.PrivacyStatementUrl,
                Active = row.Active,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount
            };
        }

        /// <summary>
        /// Synchronous form of FromSelectAsync, with the same all-column selection and lazy
        /// mapping.
        /// </summary>
        public static IEnumerable<ConsentPurposeRecordData> FromSelect(this TargetedSelect<ConsentPurposeTableInfo> select)
        {
            return select.Records(select.Table.All).Select(record => record.FromRecord());
        }
    }
}
