/*
 * Converts between KbWorkflow database records, KbWorkflowRecordData objects and SQL inserts. On
 * the read side, FromSelectAsync selects every column and maps each record through FromRecord, and
 * ToRecordData copies the same four fields from a KbWorkflowRow. On the write side, the insert
 * builders give any record with a zero KbWorkflowId a value from the table's sequence. They write
 * that id back into the record object and then build an Insert with the four columns.
 * CreateSyncVersion has the source generator emit a synchronous counterpart of FromSelectAsync.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using Zomp.SyncMethodGenerator;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows
{
    //
    // FromSelect to data/record [KbWorkflow]
    // --------------------------------------------------------------------
    //

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static partial class KbWorkflowRecordDataExtensions
    {
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<KbWorkflowRecordData> FromSelectAsync(
            this TargetedSelect<KbWorkflowTableInfo> @select,
            CancellationToken cancellationToken = default)
        {
            // All columns are requested so that FromRecord can read every field it indexes.
            Argument[] fields = select.Table.All;
            return @select.RecordsAsync(cancellationToken, fields).Select(record => record.FromRecord());
        }

        /// <summary>
        /// Returns a KbWorkflowRecordData with data from a targeted data record.
        /// </summary>
        public static KbWorkflowRecordData FromRecord(
            this TargetedDataRecord<KbWorkflowTableInfo> @record)
        {
            KbWorkflowTableInfo ti = @record.Table;
            return new KbWorkflowRecordData
            {
                KbWorkflowId = (int)@record.Reader[ti.KbWorkflowId],
                Next = (int)@record.Reader[ti.Next],
                Previous = (int)@record.Reader[ti.Previous],
                Name = (string)@record.Reader[ti.Name],
            };
        }

        public static async Task<Insert> ToInsertAsync(this KbWorkflowRecordData @record, CancellationToken cancellationToken=default)
        {
            KbWorkflowTableInfo ti = TablesInfo.GetKbWorkflowTableInfo();
            Insert ins = S.NewInsert();

            // Zero means the record has no id yet. The new sequence value is stored back into the
            // record, so the caller sees the id that was inserted. A non-zero id is kept as is.
            record.KbWorkflowId = @record.KbWorkflowId != 0 ? @record.KbWorkflowId : await ZenreTix.Data.Sequence.GetNextAsync(ti, cancellationToken);
            
            ins.FieldValuePairs.Add(ti.KbWorkflowId, S.Parameter(@record.KbWorkflowId));
            ins.FieldValuePairs.Add(ti.Next, S.Parameter(@record.Next));
            ins.FieldValuePairs.Add(ti.Previous, S.Parameter(@record.Previous));
            ins.FieldValuePairs.Add(ti.Name, S.Parameter(@record.Name));
            
            return ins;
        }

        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<KbWorkflowRecordData> @records,
            [System.Runtime.CompilerServices.EnumeratorCancellation]
            CancellationToken cancellationToken = default)
        {
            KbWorkflowTableInfo ti = TablesInfo.GetKbWorkflowTableInfo();

            // Counts the zero-id records first so a whole block of ids can be reserved in one
            // sequence call. The records are enumerated twice, so the sequence must yield the same
            // items each time.
            int nDefaultIdRecords = records.Count(r => r.KbWorkflowId == 0);
            // The returned value is used as the first of a consecutive block. For example, ids 0,
            // 15, 0 reserve 2 values; if 100 comes back, the records get 100, 15, 101.
            int nextSequence = nDefaultIdRecords > 0 ? await ZenreTix.Data.Sequence.GetNextAsync(ti, nDefaultIdRecords, cancellationToken) : 0;

            foreach (var record in @records)
            {
                record.KbWorkflowId = record.KbWorkflowId != 0 ? record.KbWorkflowId : nextSequence++;
                
                Insert ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.KbWorkflowId, S.Parameter(record.KbWorkflowId));
                ins.FieldValuePairs.Add(ti.Next, S.Parameter(record.Next));
                ins.FieldValuePairs.Add(ti.Previous, S.Parameter(record.Previous));
                ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
                
                // Inserts are produced lazily. The id block is reserved on the first pull, and
                // each record's id is set just before its insert is yielded.
                yield return ins;
            }
        }


        #region Copy/conversion methods
        /// <summary>
        /// Copies the four fields only; unlike the insert builders, it assigns no id.
        /// </summary>
        public static KbWorkflowRecordData ToRecordData(this KbWorkflowRow row)
        {
            return new KbWorkflowRecordData
            {
                KbWorkflowId = row.KbWorkflowId,
                Next = row.Next,
                Previous = row.Previous,
                Name = row.Name,
            };
        }

        #endregion
    }
}
