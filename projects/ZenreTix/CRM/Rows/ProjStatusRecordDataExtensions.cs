/*
 * Converts ProjStatus data between query results, ProjStatusRecordData objects, Insert statements
 * and ProjStatusRow objects. FromSelectAsync streams the rows of a select that requests all
 * columns and maps each record through FromRecord. The insert builders fill in a ProjStatusId from
 * Sequence for records whose id is 0 and write it back onto the record. They then pair every
 * column with a parameter. ToRecordData copies a loaded row's fields into a record without
 * touching the database.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using System;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
    /// <remarks>
    /// IMPORTANT: this class has been automatically generated. Do not make
    /// changes in this file since they will be overwritten when the class is
    /// regenerated. Instead inherit from this class and refine the behavior
    /// of the child class.
    /// </remarks>
    [ExcludeFromCodeCoverage]
    public static partial class ProjStatusRecordDataExtensions
    {
        /// <summary>
        /// The attribute asks Zomp.SyncMethodGenerator for a synchronous twin of this method.
        /// Selecting select.Table.All supplies every column that FromRecord reads.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async IAsyncEnumerable<ProjStatusRecordData> FromSelectAsync(this TargetedSelect<ProjStatusTableInfo> select, System.Threading.CancellationToken cancellationToken = default)
        {
            await foreach (var record in select.RecordsAsync(cancellationToken, select.Table.All))
            {
                yield return record.FromRecord();
            }
        }

        /// <summary>
        /// Each column is cast straight from the reader. A DBNull or a differently typed value,
        /// such as an int in a short column, throws InvalidCastException.
        /// </summary>
        public static ProjStatusRecordData FromRecord(this TargetedDataRecord<ProjStatusTableInfo> record)
        {
            var ti = record.Table;
            return new ProjStatusRecordData
            {
                ProjStatusId = (int)record.Reader[ti.ProjStatusId],
                Name = (string)record.Reader[ti.Name],
                Rank = (short)record.Reader[ti.Rank],
                Tooltip = (string)record.Reader[ti.Tooltip],
                Deleted = (short)record.Reader[ti.Deleted],
                Registered = (DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
                Updated = (DateTime)record.Reader[ti.Updated],
                UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[ti.UpdatedCount],
            };
        }

        public static async System.Threading.Tasks.Task<Insert> ToInsertAsync(this ProjStatusRecordData record, System.Threading.CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetProjStatusTableInfo();
            var ins = S.NewInsert();
            // An id of 0 counts as unassigned. One id is then fetched from the sequence and stored
            // back on the caller's record, so the record knows its key once the insert is built.
            record.ProjStatusId = record.ProjStatusId != 0 ? record.ProjStatusId : await Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.ProjStatusId, S.Parameter(record.ProjStatusId));
            ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
            ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
            ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
            ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            return ins;
        }

        /// <summary>
        /// Records are enumerated twice, once to count and once to build inserts. Inserts and id
        /// assignment happen lazily, only as the caller iterates.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<ProjStatusRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation] System.Threading.CancellationToken cancellationToken = default)
        {
            ProjStatusTableInfo ti = TablesInfo.GetProjStatusTableInfo();
            var count = records.Count(r => r.ProjStatusId == 0);
            // The sequence call is skipped when every record already has an id. Otherwise count
            // ids are requested together, and the returned value is used as the first of a
            // consecutive block.
            int id = count > 0 ? await Sequence.GetNextAsync(ti, count, cancellationToken) : 0;

            foreach (var record in records)
            {
                // With ids 0, 12, 0 and a returned value of N, the first record gets N, the second
                // keeps 12 and the third gets N+1.
                record.ProjStatusId = record.ProjStatusId != 0 ? record.ProjStatusId : id++;

                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.ProjStatusId, S.Parameter(record.ProjStatusId));
                ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
                ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
                ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
                ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                yield return ins;
            }
        }

        /// <summary>
        /// A field-for-field copy; a ProjStatusId of 0 stays 0 here and is only replaced when an
        /// insert is built.
        /// </summary>
        public static ProjStatusRecordData ToRecordData(this ProjStatusRow row)
        {
            return new ProjStatusRecordData
            {
                ProjStatusId = row.ProjStatusId,
                Name = row.Name,
                Rank = row.Rank,
                Tooltip = row.Tooltip,
                Deleted = row.Deleted,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
            };
        }
    }
}
