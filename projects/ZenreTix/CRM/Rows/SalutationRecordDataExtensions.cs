/*
 * Maps Salutation table records to and from SalutationRecordData and builds Insert statements for
 * them. FromSelectAsync reads every column of each selected record and turns it into data through
 * FromRecord, and ToRecordData copies a SalutationRow field by field. ToInsertAsync and
 * ToInsertsAsync treat a SalutationId of 0 as unassigned, take keys from the table's sequence,
 * write them back into the records so callers see the new ids, and then add one parameter per
 * column.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Implementation;
using static ZenreTix.Data.TablesInfo;
using static ZenreTix.Data.S;

namespace ZenreTix.CRM.Rows
{


    /// <summary>
    /// Extension methods for SalutationRecordData
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static partial class SalutationRecordDataExtensions
    {
        /// <summary>
        /// The attribute has a synchronous counterpart generated; the select asks for all table
        /// columns so that FromRecord can read each one.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<SalutationRecordData> FromSelectAsync(this TargetedSelect<SalutationTableInfo> select, CancellationToken cancellationToken = default) => select.RecordsAsync(cancellationToken, [.. select.Table.All]).Select(record => FromRecord(record));
        /// <summary>
        /// Each cast is an unboxing cast, so the reader must return exactly int, string, short or
        /// DateTime for the matching column, or the cast throws InvalidCastException.
        /// </summary>
        public static SalutationRecordData FromRecord(this TargetedDataRecord<SalutationTableInfo> record)
        {
            var ti = record.Table;
            return new SalutationRecordData
            {
                SalutationId = (int)record.Reader[ti.SalutationId],
                Name = (string)record.Reader[ti.Name],
                Rank = (short)record.Reader[ti.Rank],
                Tooltip = (string)record.Reader[ti.Tooltip],
                Deleted = (short)record.Reader[ti.Deleted],
                Registered = (System.DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
                Updated = (System.DateTime)record.Reader[ti.Updated],
                UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[ti.UpdatedCount]
            };
        }
        public static async Task<Insert> ToInsertAsync(this SalutationRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = GetSalutationTableInfo();
            var ins = NewInsert();
            // A nonzero key is kept (for example 42 stays 42); only 0 fetches the next sequence
            // value, and the record itself is changed before the insert is built.
            record.SalutationId = record.SalutationId != 0 ? record.SalutationId : (await Sequence.GetNextAsync(ti, cancellationToken));
            // The pairs list SalutationId first and then the other columns in table order, the
            // same order that ToInsertsAsync uses.
            ins.FieldValuePairs.Add(ti.SalutationId, Parameter(record.SalutationId));
            ins.FieldValuePairs.Add(ti.Name, Parameter(record.Name));
            ins.FieldValuePairs.Add(ti.Rank, Parameter(record.Rank, true));
            ins.FieldValuePairs.Add(ti.Tooltip, Parameter(record.Tooltip));
            ins.FieldValuePairs.Add(ti.Deleted, Parameter(record.Deleted, true));
            ins.FieldValuePairs.Add(ti.Registered, Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, Parameter(record.UpdatedCount, true));
            return ins;
        }

        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<SalutationRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = GetSalutationTableInfo();

            // The records are enumerated twice, once here and once in the loop, so the sequence
            // must yield the same objects both times for the count to match the keys handed out.
            var countWithoutPrimaryKey = records.Count(r => r.SalutationId == 0);
            // One sequence call covers every record that lacks a key; when none lacks one, the
            // sequence is not touched and the 0 is never used.
            var nextPrimaryKey = countWithoutPrimaryKey > 0 ? (await Sequence.GetNextAsync(ti, countWithoutPrimaryKey, cancellationToken)) : 0;
            foreach (var record in records)
            {
                // The returned value is the first of a run of keys. For ids 0, 7, 0 the count is
                // 2; if the sequence returns 100, the records get 100, 7 and 101.
                record.SalutationId = record.SalutationId != 0 ? record.SalutationId : nextPrimaryKey++;
                var ins = NewInsert();
                ins.FieldValuePairs.Add(ti.SalutationId, Parameter(record.SalutationId));
                ins.FieldValuePairs.Add(ti.Name, Parameter(record.Name));
                ins.FieldValuePairs.Add(ti.Rank, Parameter(record.Rank, true));
                ins.FieldValuePairs.Add(ti.Tooltip, Parameter(record.Tooltip));
                ins.FieldValuePairs.Add(ti.Deleted, Parameter(record.Deleted, true));
                ins.FieldValuePairs.Add(ti.Registered, Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, Parameter(record.UpdatedCount, true));
                // Inserts are yielded one at a time, so a record's key is only written back once
                // the caller's enumeration reaches it.
                yield return ins;
            }
        }
        
        public static SalutationRecordData ToRecordData(this SalutationRow row)
        {
            // Copies values only; the result has no link back to the row.
            return new SalutationRecordData
            {
                SalutationId = row.SalutationId,
                Name = row.Name,
                Rank = row.Rank,
                Tooltip = row.Tooltip,
                Deleted = row.Deleted,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount
            };
        }
		
    }
}
