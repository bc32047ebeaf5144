/*
 * Converts MrMrs table data between database reads, insert statements and old-style rows, using
 * MrMrsRecordData as the shared shape. FromSelectAsync streams the records of a select and turns
 * each into record data through FromRecord. ToInsertAsync and ToInsertsAsync build one
 * parameterized insert per record and take an id from the table's sequence for any record whose
 * MrMrsId is zero. Both write the id they choose back into the caller's record, so the caller can
 * read it once the statement is built. ToRecordData copies the fields of an existing MrMrsRow.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows
{
    /// <summary> Record data extensions for the MrMrs table. </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static partial class MrMrsRecordDataExtensions
    {
        /// <summary> Loads a record data instance from a select. </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static System.Collections.Generic.IAsyncEnumerable<MrMrsRecordData> FromSelectAsync(this TargetedSelect<MrMrsTableInfo> select, System.Threading.CancellationToken cancellationToken = default)
        {
            // Passing select.Table.All asks for every column, which FromRecord needs because it
            // reads each field by its column.
            return select.RecordsAsync(cancellationToken: cancellationToken, returnArguments: select.Table.All).Select(record =>
            {
                return record.FromRecord();
            });
        }

        /// <summary> Loads a record data instance from a data record. </summary>
        public static MrMrsRecordData FromRecord(this TargetedDataRecord<MrMrsTableInfo> record)
        {
            var ti = record.Table;

            // Each value is unboxed with a direct cast, so the column must come back as exactly
            // that type. For example, Rank must arrive as a boxed Int16, because unboxing a boxed
            // Int32 to Int16 throws InvalidCastException.
            return new MrMrsRecordData
            {
                MrMrsId = (System.Int32)record.Reader[ti.MrMrsId],
                Name = (System.String)record.Reader[ti.Name],
                Rank = (System.Int16)record.Reader[ti.Rank],
                Tooltip = (System.String)record.Reader[ti.Tooltip],
                Deleted = (System.Int16)record.Reader[ti.Deleted],
                Registered = (System.DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (System.Int32)record.Reader[ti.RegisteredAssociateId],
                Updated = (System.DateTime)record.Reader[ti.Updated],
                UpdatedAssociateId = (System.Int32)record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (System.Int16)record.Reader[ti.UpdatedCount],
            };
        }

        /// <summary> Creates an insert statement for a new mrmrs. </summary>
        public static async Task<Insert> ToInsertAsync(this MrMrsRecordData record, System.Threading.CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetMrMrsTableInfo();

            var ins = S.NewInsert();

            // A zero MrMrsId means no id has been given yet and one is drawn from the sequence. A
            // nonzero id is kept as it is. Either way the value is stored back on the record.
            record.MrMrsId = record.MrMrsId != 0 ? record.MrMrsId : await Sequence.GetNextAsync(ti, cancellationToken);

            ins.FieldValuePairs.Add(ti.MrMrsId, S.Parameter(record.MrMrsId));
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

        /// <summary> Insert statements for new mrmrss in the database. </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(
            this System.Collections.Generic.IEnumerable<MrMrsRecordData> records,
            [System.Runtime.CompilerServices.EnumeratorCancellation] System.Threading.CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetMrMrsTableInfo();

            // Counting the records that lack an id first lets one sequence call reserve every id
            // the batch needs. The records are enumerated twice, here and in the loop, so they
            // must yield the same objects both times for the assigned ids to stay on them.
            var idsToGet = records.Count(x => x.MrMrsId == 0);

            // The value returned is used as the first of idsToGet consecutive ids. For records
            // with ids 0, 7 and 0, idsToGet is 2. If the sequence returns 100, the first record
            // gets 100, the second keeps 7 and the third gets 101.
            var id = idsToGet > 0 ? await Sequence.GetNextAsync(ti, idsToGet, cancellationToken) : 0;

            foreach (var record in records)
            {
                record.MrMrsId = record.MrMrsId != 0 ? record.MrMrsId : id++;

                var ins = S.NewInsert();

                ins.FieldValuePairs.Add(ti.MrMrsId, S.Parameter(record.MrMrsId));
                ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
                ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
                ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
                ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

                // Because this is an async iterator, the sequence call and all id assignment wait
                // until enumeration begins. Each insert is then built only when the consumer asks
                // for it.
                yield return ins;
            }
        }

        /// <summary> Turns a old style mrmr row into row data. </summary>
        public static MrMrsRecordData ToRecordData(this MrMrsRow row)
        {
            // This is a plain field copy with no sequence call. A row whose MrMrsId is zero stays
            // zero here and gets its id only when ToInsertAsync or ToInsertsAsync runs.
            return new MrMrsRecordData
            {
                MrMrsId = row.MrMrsId,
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
