/*
 * Converts SaleTypeGroupLink data between result-set records, the plain
 * SaleTypeGroupLinkRecordData object, SaleTypeGroupLinkRow and parameterized Insert statements.
 * Reading maps each column of the current reader record onto a new object. The insert builders
 * treat a SaleTypegrouplinkId of 0 as unassigned, fill it from the table's sequence and write it
 * back onto the object. As a result, callers see the final key as soon as the insert exists.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public static partial class SaleTypeGroupLinkRecordDataExtensions
    {
        /// <returns>The first statement in the select with the records replaced with records from the result set</returns>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<SaleTypeGroupLinkRecordData> FromSelectAsync(this TargetedSelect<SaleTypeGroupLinkTableInfo> select, CancellationToken cancellationToken = default)
            => select.RecordsAsync(cancellationToken, select.Table.All)
                     .Select(record => record.FromRecord());

        /// <summary>
        /// Creates a DataRecord. NOTE, this doesn't read the data from the DB yet.
        /// </summary>
        public static SaleTypeGroupLinkRecordData FromRecord(this TargetedDataRecord<SaleTypeGroupLinkTableInfo> record)
        {
            // Maps the reader's current record into a new object by looking up each column through
            // the table info; nothing here advances the reader. The direct casts require each
            // column value to be non-null and of exactly the cast type.
            var ti = record.Table;
            var recordData = new SaleTypeGroupLinkRecordData
            {
                SaleTypegrouplinkId = (int)record.Reader[ti.SaleTypegrouplinkId],
                SaleTypeId = (int)record.Reader[ti.SaleTypeId],
                GroupId = (int)record.Reader[ti.GroupId],
                Registered = (DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
                Updated = (DateTime)record.Reader[ti.Updated],
                UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[ti.UpdatedCount]
            };
            return recordData;
        }

        /// <summary>
        /// Builds one insert covering all eight columns and mutates the record, so the caller's
        /// object keeps whatever key was chosen.
        /// </summary>
        public static async Task<Insert> ToInsertAsync(this SaleTypeGroupLinkRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetSaleTypeGroupLinkTableInfo();
            var ins = S.NewInsert();
            // Only an id of exactly 0 draws from the sequence. For example, id 0 takes the next
            // sequence value, while id 42 is inserted as 42 and consumes no sequence value.
            record.SaleTypegrouplinkId = record.SaleTypegrouplinkId is not 0 ? record.SaleTypegrouplinkId : await Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.SaleTypegrouplinkId, S.Parameter(record.SaleTypegrouplinkId));
            ins.FieldValuePairs.Add(ti.SaleTypeId, S.Parameter(record.SaleTypeId));
            ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            return ins;
        }

        /// <summary>
        /// Makes one sequence request for all missing keys instead of one per record. As an async
        /// iterator, nothing runs, not even the sequence call, until enumeration starts.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<SaleTypeGroupLinkRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetSaleTypeGroupLinkTableInfo();

            // The records are enumerated here and again in the loop. They must yield the same
            // items both times for the counted keys to match the ones handed out.
            var recordsToAssignKeys = records.Count(r => r.SaleTypegrouplinkId == 0);
            // No sequence call happens when every record already has a key. Otherwise the returned
            // value is used as the first of a consecutive block.
            var nextKey = recordsToAssignKeys > 0 ? await Sequence.GetNextAsync(ti, recordsToAssignKeys, cancellationToken) : 0;
            foreach (var record in records)
            {
                // Example: ids 0, 17, 0 give a count of 2. If the sequence returns 100, the
                // records become 100, 17, 101.
                record.SaleTypegrouplinkId = (int)(record.SaleTypegrouplinkId == 0 ? nextKey++ : record.SaleTypegrouplinkId);
                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.SaleTypegrouplinkId, S.Parameter(record.SaleTypegrouplinkId));
                ins.FieldValuePairs.Add(ti.SaleTypeId, S.Parameter(record.SaleTypeId));
                ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                yield return ins;
            }
        }

        /// <summary>
        /// Creates a new SaleTypeGroupLinkRecordData from a SaleTypeGroupLinkRow
        /// </summary>
        public static SaleTypeGroupLinkRecordData ToRecordData(this SaleTypeGroupLinkRow row)
        {
            // Copies the eight columns from the row into a new object; the row itself is not
            // changed.
            var recordData = new SaleTypeGroupLinkRecordData
            {
                SaleTypegrouplinkId = row.SaleTypegrouplinkId,
                SaleTypeId = row.SaleTypeId,
                GroupId = row.GroupId,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount
            };
            return recordData;
        }
    }
}
