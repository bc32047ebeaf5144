/*
 * Converts between reason table rows and ReasonRecordData objects, and builds insert statements
 * from such objects. Both select helpers fetch every column of the table and pass each record
 * through FromRecord, while ToRecordData copies an in-memory ReasonRow instead. The insert
 * builders replace a ReasonId of zero with a value from the table's sequence and write it back
 * onto the record, so the caller's object holds the assigned id once its insert has been built.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public static class ReasonRecordDataExtensions
    {
        public static IAsyncEnumerable<ReasonRecordData> FromSelectAsync(this TargetedSelect<ReasonTableInfo> select, CancellationToken cancellationToken = new CancellationToken())
        {
            // Selecting all columns ensures that every column FromRecord reads is present in each
            // record.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
        }

        public static ReasonRecordData FromRecord(this TargetedDataRecord<ReasonTableInfo> record)
        {
            var ti = record.Table;
            // Each value is cast directly to its field's type, so the database column types must
            // match, for example Rank must come back as a short and ReasonId as an int.
            return new ReasonRecordData
            {
                ReasonId = (int)record.Reader[ti.ReasonId],
                Name = (string)record.Reader[ti.Name],
                Rank = (short)record.Reader[ti.Rank],
                Tooltip = (string)record.Reader[ti.Tooltip],
                Deleted = (short)record.Reader[ti.Deleted],
                Registered = (System.DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
                Updated = (System.DateTime)record.Reader[ti.Updated],
                UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[ti.UpdatedCount],
            };
        }

        public static async Task<Insert> ToInsertAsync(this ReasonRecordData record, CancellationToken cancellationToken = new CancellationToken())
        {
            var ti = TablesInfo.GetReasonTableInfo();
            var ins = S.NewInsert();
            // Zero means the record has no id yet, so one sequence value is fetched and stored on
            // the record before it is used as a parameter. A non-zero id is kept unchanged.
            record.ReasonId = record.ReasonId != 0 ? record.ReasonId: await Sequence.GetNextAsync(ti, cancellationToken: cancellationToken);
            ins.FieldValuePairs.Add(ti.ReasonId, S.Parameter(record.ReasonId));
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

        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<ReasonRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = new CancellationToken())
        {
            var ti = TablesInfo.GetReasonTableInfo();
            // The records are enumerated twice, once here and once in the loop, so a lazily built
            // sequence must return the same objects both times or the assigned ids are lost.
            var newCount = records.Count(r => r.ReasonId == 0);
            // The code treats the returned value as the first of newCount consecutive ids, and
            // makes no sequence call when no record needs one. For example, ids 0, 7 and 0 with a
            // starting value of 100 become 100, 7 and 101.
            var startingValue = newCount <= 0 ? 0 : await Sequence.GetNextAsync(ti, newCount, cancellationToken: cancellationToken);
            foreach (var rec in records)
            {
                rec.ReasonId = rec.ReasonId != 0 ?
                                    rec.ReasonId :
                                    startingValue++;

                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.ReasonId, S.Parameter(rec.ReasonId));
                ins.FieldValuePairs.Add(ti.Name, S.Parameter(rec.Name));
                ins.FieldValuePairs.Add(ti.Rank, S.Parameter(rec.Rank, true));
                ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(rec.Tooltip));
                ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(rec.Deleted, true));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(rec.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(rec.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(rec.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(rec.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(rec.UpdatedCount, true));
                // Ids are assigned only as enumeration reaches each record, so a caller that stops
                // early leaves later records at zero even though their ids were already reserved.
                yield return ins;
            }
        }

        /// <summary>
        /// Copies the row's fields one for one without touching the database, so the result does
        /// not reflect changes made to the row afterwards.
        /// </summary>
        public static ReasonRecordData ToRecordData(this ReasonRow row)
            => new ReasonRecordData
            {
                ReasonId = row.ReasonId,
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


        public static IEnumerable<ReasonRecordData> FromSelect(this TargetedSelect<ReasonTableInfo> select)
        {
            // Synchronous counterpart of FromSelectAsync, using the same column set and the same
            // mapping.
            return select.Records(select.Table.All).Select(record => record.FromRecord());
        }
    }
}
