/*
 * Converts QuoteDenyReason data between query results, row objects and plain record data, and
 * builds Insert statements from record data. On the read side, a targeted select is run over every
 * column of the table and each returned record is mapped field by field through FromRecord. On the
 * write side, any record whose id is 0 gets an id from the table's sequence, that id is written
 * back into the record, and one parameter per column is added to a new Insert. ToRecordData copies
 * the same ten fields from an already loaded row.
 */
using System.Collections.Generic;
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
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static class QuoteDenyReasonRecordDataExtensions
    {
        /// <summary>
        /// The attribute asks the sync method generator for a blocking counterpart of this method;
        /// the result is lazy, so no query runs until it is enumerated.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<QuoteDenyReasonRecordData> FromSelectAsync(this TargetedSelect<QuoteDenyReasonTableInfo> select, CancellationToken cancellationToken = default)
        {
            // Passing Table.All selects every column, which FromRecord needs because it reads all
            // ten fields.
            return select.RecordsAsync(cancellationToken, select.Table.All)
                             .Select(record => (record.FromRecord()));
        }

        
        public static QuoteDenyReasonRecordData FromRecord(this TargetedDataRecord<QuoteDenyReasonTableInfo> record)
        {
            // Each column is unboxed with a direct cast, so the reader's value must already be
            // that exact type; for example, a column boxed as Int32 where Int16 is expected throws
            // InvalidCastException.
            QuoteDenyReasonTableInfo tableInfo = record.Table;
            return new QuoteDenyReasonRecordData()
            {
					QuoteDenyReasonId = (System.Int32)record.Reader[tableInfo.QuoteDenyReasonId],
					Name = (System.String)record.Reader[tableInfo.Name],
					Rank = (System.Int16)record.Reader[tableInfo.Rank],
					Tooltip = (System.String)record.Reader[tableInfo.Tooltip],
					Deleted = (System.Int16)record.Reader[tableInfo.Deleted],
					Registered = (System.DateTime)record.Reader[tableInfo.Registered],
					RegisteredAssociateId = (System.Int32)record.Reader[tableInfo.RegisteredAssociateId],
					Updated = (System.DateTime)record.Reader[tableInfo.Updated],
					UpdatedAssociateId = (System.Int32)record.Reader[tableInfo.UpdatedAssociateId],
					UpdatedCount = (System.Int16)record.Reader[tableInfo.UpdatedCount]
            };
        }

        public static async Task<Insert> ToInsertAsync(this QuoteDenyReasonRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetQuoteDenyReasonTableInfo();
            var ins = S.NewInsert();           
            // An id of 0 means the record is new, so the next sequence value is taken and stored
            // back into the record; the caller therefore sees the assigned id after this returns.
            record.QuoteDenyReasonId = record.QuoteDenyReasonId != 0 ? record.QuoteDenyReasonId : await Sequence.GetNextAsync(ti, cancellationToken);;
            ins.FieldValuePairs.Add(ti.QuoteDenyReasonId, S.Parameter(record.QuoteDenyReasonId ));
            ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name ));
            // Rank, Deleted and UpdatedCount are the only fields passed with the extra true
            // argument.
            ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
            ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip ));
            ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered ));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId ));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated ));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId ));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            return ins;
        }

        /// <summary>
        /// Iterates lazily, so ids are written into each record only as its Insert is pulled by the
        /// consumer.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<QuoteDenyReasonRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetQuoteDenyReasonTableInfo();
            var records_ = records;
            // Counting the records with id 0 first lets one sequence call reserve a whole block
            // instead of one call per record; records is enumerated twice, here and in the loop,
            // so it must yield the same items both times.
            int count = records_.Count(r => r.QuoteDenyReasonId == 0);
            int nextId = count > 0 ? await Sequence.GetNextAsync(ti, count, cancellationToken) : 0;

            foreach (QuoteDenyReasonRecordData record in records_)
            {
                // Block ids are handed out in order; e.g. ids [0, 17, 0] with a block starting at
                // 100 become [100, 17, 101].
                record.QuoteDenyReasonId = record.QuoteDenyReasonId != 0 ? record.QuoteDenyReasonId : nextId++;
                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.QuoteDenyReasonId, S.Parameter(record.QuoteDenyReasonId ));
                ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name ));
                ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
                ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip ));
                ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered ));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId ));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated ));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId ));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                yield return ins;
            }
        }

        /// <summary>
        /// Copies the row's ten column values into a new record data object, matching the field set
        /// that FromRecord and the Insert builders use.
        /// </summary>
        public static QuoteDenyReasonRecordData ToRecordData(this QuoteDenyReasonRow row)
        {
            return new QuoteDenyReasonRecordData()
            {
                QuoteDenyReasonId = row.QuoteDenyReasonId,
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

        public static IEnumerable<QuoteDenyReasonRecordData> FromSelect(this TargetedSelect<QuoteDenyReasonTableInfo> select)
        {
            // Synchronous twin of FromSelectAsync; records are read and mapped one at a time as
            // the result is enumerated.
            return select.Records(select.Table.All)
                     .Select(record => (record.FromRecord()));
        }
    }
}
