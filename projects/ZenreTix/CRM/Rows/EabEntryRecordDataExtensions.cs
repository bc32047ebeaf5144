/*
 * Maps the EabEntry table to and from EabEntryRecordData. Reads go through FromSelect or
 * FromSelectAsync, which select every column and turn each record into a data object with
 * FromRecord. Writes go through ToInsertAsync for one record or ToInsertsAsync for many. Both
 * build one parameterised Insert per record and take missing ids from Sequence. They write the id
 * back into the caller's record. ToRecordData copies an EabEntryRow into a new data object field
 * by field, with no database access.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Expressions;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.ExtensionMethods.Linq;
using ZenreTix.Util;
using ZenreTix.Util.Logging;
using Zomp.SyncMethodGenerator;


using static ZenreTix.Data.S;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public static class EabEntryRecordDataExtensions
    {
        /// <remarks>
        /// In some cases this may emit <see langword="null" /> values.
        /// </remarks>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<EabEntryRecordData> FromSelectAsync(this ZenreTix.Data.SQL.TargetedSelect<EabEntryTableInfo> select, CancellationToken cancellationToken = default)
        {
            // Selecting table.All keeps every column in the result, which FromRecord needs because
            // it reads each column by its field.
            return select.RecordsAsync(cancellationToken, select.Table.All)
                .Select(record => FromRecord(record));
        }

        /// <remarks>
        /// In some cases this may emit <see langword="null" /> values.
        /// </remarks>
        public static EabEntryRecordData FromRecord(this TargetedDataRecord<EabEntryTableInfo> record)
        {
            EabEntryTableInfo table = record.Table;

            // Each value is unboxed with a direct cast, so the boxed type must match the target
            // exactly; a DbiDelete value boxed as int, for example, would fail to unbox to short.
            return new EabEntryRecordData
            {
                EabEntryId = (int)record.Reader[table.EabEntryId],
                FolderId = (int)record.Reader[table.FolderId],
                Name = (string)record.Reader[table.Name],
                EmailAddress = (string)record.Reader[table.EmailAddress],
                SmsNumber = (string)record.Reader[table.SmsNumber],
                DbiAgentId = (int)record.Reader[table.DbiAgentId],
                DbiKey = (string)record.Reader[table.DbiKey],
                DbiLastSyncronized = (DateTime)record.Reader[table.DbiLastSyncronized],
                DbiLastModified = (DateTime)record.Reader[table.DbiLastModified],
                DbiDelete = (short)record.Reader[table.DbiDelete]
            };
        }


        /// <summary>
        /// Creates an <see cref="Insert"/> statement that inserts a new row in the database table for the specified <see
        /// cref="EabEntryRecordData"/> instance.
        /// </summary>
        /// <remarks>If the underlying <see cref="EabEntryTableInfo"/> is not an auto-incrementing table, 
        /// <see cref="EabEntryRecordData.EabEntryId"/> must be set before calling this method.</remarks>
        /// <param name="record">If the record's <see cref="EabEntryRecordData.EabEntryId"/> is 0, 
        /// <see cref="EabEntryRecordData.EabEntryId"/> is assigned the next 
        /// <see cref="EabEntryTableInfo.EabEntryId"/> value in the sequence.
        /// </param>

        public static async Task<ZenreTix.Data.SQL.Insert> ToInsertAsync(this EabEntryRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetEabEntryTableInfo();
            var ins = NewInsert();
            // An id of 0 means unassigned. Then one sequence value is fetched, and it is stored
            // back on the record so the caller sees the id that was inserted.
            record.EabEntryId = record.EabEntryId != 0 ? record.EabEntryId : (int)await Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.EabEntryId, Parameter(record.EabEntryId));
            ins.FieldValuePairs.Add(ti.FolderId, Parameter(record.FolderId));
            ins.FieldValuePairs.Add(ti.Name, Parameter(record.Name));
            ins.FieldValuePairs.Add(ti.EmailAddress, Parameter(record.EmailAddress));
            ins.FieldValuePairs.Add(ti.SmsNumber, Parameter(record.SmsNumber));
            ins.FieldValuePairs.Add(ti.DbiAgentId, Parameter(record.DbiAgentId));
            ins.FieldValuePairs.Add(ti.DbiKey, Parameter(record.DbiKey));
            ins.FieldValuePairs.Add(ti.DbiLastSyncronized, Parameter(record.DbiLastSyncronized));
            ins.FieldValuePairs.Add(ti.DbiLastModified, Parameter(record.DbiLastModified));
            ins.FieldValuePairs.Add(ti.DbiDelete, Parameter(record.DbiDelete, true));
            return ins;
        }

        /// <summary>
        /// Being an async iterator, nothing here runs, not even the sequence call, until the caller
        /// starts enumerating.
        /// </summary>
        public static async IAsyncEnumerable<ZenreTix.Data.SQL.Insert> ToInsertsAsync(this IEnumerable<EabEntryRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetEabEntryTableInfo();

            // Counting first lets a single sequence call reserve a block for all unassigned
            // records. The input is enumerated twice, once here and once in the loop, so it must
            // yield the same record objects both times.
            var idsNeededCount = records.Count(r => r.EabEntryId == 0);
            // The returned number is used as the first id of the block. For records with ids 0,
            // 42, 0, the count is 2; if the call returns 100, the records end up with ids 100, 42
            // and 101.
            var nextSequenceNumber = idsNeededCount > 0
                ? (int)await Sequence.GetNextAsync(ti, idsNeededCount, cancellationToken)
                : 0;

            foreach (var record in records)
            {
                // Post-increment hands out the current number and moves to the next, so ids follow
                // input order and already-set ids are left unchanged.
                record.EabEntryId = record.EabEntryId != 0 ? record.EabEntryId : nextSequenceNumber++;
                // A fresh Insert is built per record and yielded at once, so the consumer can
                // execute or batch them as they arrive.
                var ins = NewInsert();
                ins.FieldValuePairs.Add(ti.EabEntryId, Parameter(record.EabEntryId));
                ins.FieldValuePairs.Add(ti.FolderId, Parameter(record.FolderId));
                ins.FieldValuePairs.Add(ti.Name, Parameter(record.Name));
                ins.FieldValuePairs.Add(ti.EmailAddress, Parameter(record.EmailAddress));
                ins.FieldValuePairs.Add(ti.SmsNumber, Parameter(record.SmsNumber));
                ins.FieldValuePairs.Add(ti.DbiAgentId, Parameter(record.DbiAgentId));
                ins.FieldValuePairs.Add(ti.DbiKey, Parameter(record.DbiKey));
                ins.FieldValuePairs.Add(ti.DbiLastSyncronized, Parameter(record.DbiLastSyncronized));
                ins.FieldValuePairs.Add(ti.DbiLastModified, Parameter(record.DbiLastModified));
                ins.FieldValuePairs.Add(ti.DbiDelete, Parameter(record.DbiDelete, true));
                yield return ins;
            }
        }

        /// <summary>
        /// Copies values only, so later changes to the row do not affect the returned data object.
        /// </summary>
        public static EabEntryRecordData ToRecordData(this EabEntryRow row)
        {
            return new EabEntryRecordData
            {
                EabEntryId = row.EabEntryId,
                FolderId = row.FolderId,
                Name = row.Name,
                EmailAddress = row.EmailAddress,
                SmsNumber = row.SmsNumber,
                DbiAgentId = row.DbiAgentId,
                DbiKey = row.DbiKey,
                DbiLastSyncronized = row.DbiLastSyncronized,
                DbiLastModified = row.DbiLastModified,
                DbiDelete = row.DbiDelete
            };
        }

        /// <remarks>
        /// In some cases this may emit <see langword="null" /> values.
        /// </remarks>
        public static IEnumerable<EabEntryRecordData> FromSelect(this TargetedSelect<EabEntryTableInfo> select)
        {
            // Synchronous counterpart of FromSelectAsync, reading all columns and mapping lazily
            // as the result is enumerated.
            return select.Records(select.Table.All)
                .Select(record => FromRecord(record));
        }

    }
}
