/*
 * Converts TaskMenuGroupLink data between three forms: database reader records,
 * TaskMenuGroupLinkRecordData objects, and SQL Insert statements. The select helpers query every
 * column of the table and map each returned record through FromRecord. ToRecordData copies a
 * TaskMenuGroupLinkRow field by field. Before any columns are added, the two insert builders fill
 * a zero TaskMenuGroupLinkId from Sequence and write that id back onto the record, so the caller's
 * objects carry the keys that will be inserted.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Implementation;
using ZenreTix.CRM.Data;
using Zomp.SyncMethodGenerator;
namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Static extension methods related to ZenreTix.CRM.Rows.TaskMenuGroupLinkRecordData
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class TaskMenuGroupLinkRecordDataExtensions
    {
        /// <summary>
        /// Creates a new ZenreTix.CRM.Rows.TaskMenuGroupLinkRecordData from the data in the current record.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<global::ZenreTix.CRM.Rows.TaskMenuGroupLinkRecordData> FromSelectAsync(this TargetedSelect<global::ZenreTix.CRM.Data.TaskMenuGroupLinkTableInfo> select, CancellationToken cancellationToken = default)
            => select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());

        /// <summary>
        /// Creates a new ZenreTix.CRM.Rows.TaskMenuGroupLinkRecordData from the data in the current record.
        /// </summary>
        public static global::ZenreTix.CRM.Rows.TaskMenuGroupLinkRecordData FromRecord(this TargetedDataRecord<global::ZenreTix.CRM.Data.TaskMenuGroupLinkTableInfo> record)
        {
            // Each column is read through the table info's column objects, not by position, so the
            // reader's column order does not matter here.
            ZenreTix.CRM.Data.TaskMenuGroupLinkTableInfo t = record.Table;
            return new global::ZenreTix.CRM.Rows.TaskMenuGroupLinkRecordData {
                // These are direct unboxing casts, so a column holding DBNull, or a boxed type
                // other than the exact one named (for example an int where short is expected),
                // throws InvalidCastException.
                TaskMenuGroupLinkId = (int)record.Reader[t.TaskMenuGroupLinkId],
                TaskMenuId = (int)record.Reader[t.TaskMenuId],
                GroupId = (int)record.Reader[t.GroupId],
                Registered = (DateTime)record.Reader[t.Registered],
                RegisteredAssociateId = (int)record.Reader[t.RegisteredAssociateId],
                Updated = (DateTime)record.Reader[t.Updated],
                UpdatedAssociateId = (int)record.Reader[t.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[t.UpdatedCount]};
        }

        /// <summary>
        /// Used to create an SQL insert for a ZenreTix.CRM.Rows.TaskMenuGroupLinkRecordData.
        /// </summary>
        public static async Task<Insert> ToInsertAsync(this TaskMenuGroupLinkRecordData record, CancellationToken cancellationToken = default)
        {
            // A single record takes one id from Sequence. ToInsertsAsync takes one block of ids
            // for a whole batch.
            ZenreTix.CRM.Data.TaskMenuGroupLinkTableInfo ti = ZenreTix.Data.TablesInfo.GetTaskMenuGroupLinkTableInfo();
            Insert ins = S.NewInsert();
            // A nonzero id is kept as given. Zero is the only value that asks Sequence for a new
            // key, and that key is also stored on the record.
            record.TaskMenuGroupLinkId = record.TaskMenuGroupLinkId != 0 ? record.TaskMenuGroupLinkId : await Sequence.GetNextAsync(ti, cancellationToken: cancellationToken);
            // The pairs are built from the record after the id step, so the Insert always uses the
            // final id.
            ins.FieldValuePairs.Add(ti.TaskMenuGroupLinkId, S.Parameter(record.TaskMenuGroupLinkId));
            ins.FieldValuePairs.Add(ti.TaskMenuId, S.Parameter(record.TaskMenuId));
            ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            return ins;
        }

        /// <summary>
        /// Used to create SQL inserts for a ZenreTix.CRM.Rows.TaskMenuGroupLinkRecordData.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<TaskMenuGroupLinkRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            // The table info is fetched once and shared by every Insert this iterator yields.
            var ti = ZenreTix.Data.TablesInfo.GetTaskMenuGroupLinkTableInfo();
            // Sequence Cache:
            var num = records.Count(r => r.TaskMenuGroupLinkId == 0);
            // One call reserves the whole batch. For example, ids 0, 17 and 0 give num = 2. If the
            // call returns 100, the records get 100, 17 and 101. When no id is zero, Sequence is
            // not called at all.
            var nextsequence = num > 0 ? await Sequence.GetNextAsync(ti, num, cancellationToken) : 0;

            // records is enumerated twice, once by Count and once here, so it must yield the same
            // items in the same order both times. Otherwise the reserved block will not match the
            // zero ids.
            foreach (var record in records)
            {
                // The post-increment hands out consecutive values starting at the one returned by
                // Sequence. Ids are written back only as the caller pulls each Insert, so records
                // after an abandoned enumeration keep id zero.
                record.TaskMenuGroupLinkId = record.TaskMenuGroupLinkId != 0 ? record.TaskMenuGroupLinkId : nextsequence++;

                // Each record gets a new Insert because every yielded statement is independent.
                Insert ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.TaskMenuGroupLinkId, S.Parameter(record.TaskMenuGroupLinkId));
                ins.FieldValuePairs.Add(ti.TaskMenuId, S.Parameter(record.TaskMenuId));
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
        /// Creates a new ZenreTix.CRM.Rows.TaskMenuGroupLinkRecordData from an instance of ZenreTix.CRM.Rows.TaskMenuGroupLinkRow
        /// </summary>
        public static global::ZenreTix.CRM.Rows.TaskMenuGroupLinkRecordData ToRecordData(this TaskMenuGroupLinkRow row)
            => new TaskMenuGroupLinkRecordData { TaskMenuGroupLinkId = row.TaskMenuGroupLinkId, TaskMenuId = row.TaskMenuId, GroupId = row.GroupId, Registered = row.Registered, RegisteredAssociateId = row.RegisteredAssociateId, Updated = row.Updated, UpdatedAssociateId = row.UpdatedAssociateId, UpdatedCount = row.UpdatedCount};

        /// <summary>
        /// Creates a new ZenreTix.CRM.Rows.TaskMenuGroupLinkRecordData from the data in the current record.
        /// </summary>
        public static IEnumerable<global::ZenreTix.CRM.Rows.TaskMenuGroupLinkRecordData> FromSelect(this TargetedSelect<global::ZenreTix.CRM.Data.TaskMenuGroupLinkTableInfo> select)
            => select.Records(select.Table.All).Select(record => record.FromRecord());
    }
}
