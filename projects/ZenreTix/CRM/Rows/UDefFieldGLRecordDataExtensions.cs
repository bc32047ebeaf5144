/*
 * Converts UDefFieldGL data in three ways: from query records to record data, from record data to
 * Insert statements, and from row objects to record data. On the read side, FromSelectAsync
 * selects every column and maps each record through FromRecord. On the write side, ToInsertAsync
 * and ToInsertsAsync take the table info from TablesInfo. Where a record's id is 0, they draw an
 * id from the sequence and write it back into the record before adding all nine column values as
 * parameters.
 */
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Linq;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public static partial class UDefFieldGLRecordDataExtensions
    {
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<UDefFieldGLRecordData> FromSelectAsync(
            this TargetedSelect<UDefFieldGLTableInfo> select,
            CancellationToken cancellationToken = default)
        {
            // Requests every column of the table, because FromRecord reads all nine of them.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
        }

        /// <summary>
        /// Each cast unboxes a value, so the reader must return exactly the listed type for each
        /// column. For example, FieldLineNo must come back as a boxed short, not an int.
        /// </summary>
        public static UDefFieldGLRecordData FromRecord(
            this TargetedDataRecord<UDefFieldGLTableInfo> record)
        {
            var ti = record.Table;
            return new UDefFieldGLRecordData
            {
                UDefFieldGLId = (int)record.Reader[ti.UDefFieldGLId],
                UDefFieldId = (int)record.Reader[ti.UDefFieldId],
                FieldLineNo = (short)record.Reader[ti.FieldLineNo],
                GroupId = (int)record.Reader[ti.GroupId],
                Registered = (System.DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
                Updated = (System.DateTime)record.Reader[ti.Updated],
                UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[ti.UpdatedCount],
            };
        }

        /// <summary>
        /// An id of 0 means "not yet assigned". The sequence value is stored in the record itself,
        /// so the caller can see the new id after the call.
        /// </summary>
        public static async Task<Insert> ToInsertAsync(
            this UDefFieldGLRecordData record,
            CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetUDefFieldGLTableInfo();
            var ins = S.NewInsert();
            record.UDefFieldGLId = record.UDefFieldGLId != 0 ? 
                  record.UDefFieldGLId : 
                  await Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.UDefFieldGLId, S.Parameter(record.UDefFieldGLId));
            ins.FieldValuePairs.Add(ti.UDefFieldId, S.Parameter(record.UDefFieldId));
            // FieldLineNo and UpdatedCount are the two parameters built with allowNull: true; the
            // other seven are built without it.
            ins.FieldValuePairs.Add(ti.FieldLineNo, S.Parameter(record.FieldLineNo, allowNull: true));
            ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, allowNull: true));
            return ins;
        }

        /// <summary>
        /// Reserves ids for all records in one sequence call and treats the returned value as the
        /// first of a consecutive block. Records with ids 0, 42 and 0 give a count of 2; if the
        /// sequence returns 100, the ids become 100, 42 and 101. Because this is an async iterator,
        /// the sequence call runs only when enumeration starts.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(
            this IEnumerable<UDefFieldGLRecordData> records,
            [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetUDefFieldGLTableInfo();
            var seqCountNeeded = records.Count(r => r.UDefFieldGLId == 0);
            // When every record already has an id, the sequence is not called, and nextId is never
            // used.
            var nextId = seqCountNeeded > 0 ? await Sequence.GetNextAsync(ti, seqCountNeeded, cancellationToken) : 0;
            foreach (var record in records)
            {
                // The post-increment hands out the current value and moves on to the next one in
                // the block.
                record.UDefFieldGLId = record.UDefFieldGLId != 0 ?
                      record.UDefFieldGLId : nextId++;
                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.UDefFieldGLId, S.Parameter(record.UDefFieldGLId));
                ins.FieldValuePairs.Add(ti.UDefFieldId, S.Parameter(record.UDefFieldId));
                ins.FieldValuePairs.Add(ti.FieldLineNo, S.Parameter(record.FieldLineNo, allowNull: true));
                ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, allowNull: true));
                yield return ins;
            }
        }

        /// <summary>
        /// Copies the same nine fields from a row object into a new record, giving the input that
        /// ToInsertAsync expects.
        /// </summary>
        public static UDefFieldGLRecordData ToRecordData(
            this UDefFieldGLRow row)
        {
            return new UDefFieldGLRecordData
            {
                UDefFieldGLId = row.UDefFieldGLId,
                UDefFieldId = row.UDefFieldId,
                FieldLineNo = row.FieldLineNo,
                GroupId = row.GroupId,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
            };
        }
    }
}
