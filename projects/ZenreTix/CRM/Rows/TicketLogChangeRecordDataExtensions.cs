/*
 * Maps ticket log change data between query results, TicketLogChangeRecordData objects,
 * TicketLogChangeRow objects and SQL Insert statements. Reads go through FromSelectAsync, which
 * selects every column and turns each record into a data object with FromRecord. Writes go through
 * ToInsertAsync for one record or ToInsertsAsync for many. Both give a sequence id to any record
 * whose id is zero, and write that id back into the record before building the insert.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using Zomp.SyncMethodGenerator;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static partial class TicketLogChangeRecordDataExtensions
    {
        /// <summary>
        /// The attribute has a synchronous twin of this method generated.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<TicketLogChangeRecordData> FromSelectAsync(this TargetedSelect<TicketLogChangeTableInfo> select, CancellationToken cancellationToken = default)
        {
            // All columns are requested because FromRecord reads every one of the eight fields
            // from each record.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
        }
        
        
        /// <summary>
        /// Each column value is cast directly to the property's type, and the reader is read at the
        /// record's current position.
        /// </summary>
        public static TicketLogChangeRecordData FromRecord(this TargetedDataRecord<TicketLogChangeTableInfo> record)
        {
            TicketLogChangeTableInfo ti = record.Table;
            return new TicketLogChangeRecordData
            {
                TicketLogChangeId = (int)record.Reader[ti.TicketLogChangeId],
                TicketId = (int)record.Reader[ti.TicketId],
                MessageId = (int)record.Reader[ti.MessageId],
                ActionId = (int)record.Reader[ti.ActionId],
                ExtraFieldId = (int)record.Reader[ti.ExtraFieldId],
                LogChange = (int)record.Reader[ti.LogChange],
                ToValue = (string)record.Reader[ti.ToValue],
                FromValue = (string)record.Reader[ti.FromValue]
            };
        }
        
        public static async Task<Insert> ToInsertAsync(this TicketLogChangeRecordData record, CancellationToken cancellationToken = default)
        {
            TicketLogChangeTableInfo ti = TablesInfo.GetTicketLogChangeTableInfo();
            
            Insert ins = S.NewInsert();
            
            // A zero id marks a new record. A nonzero id is kept, so a second call on the same
            // record reuses the id it got the first time. For example, if the sequence returns 41,
            // the record's id becomes 41 and stays 41 after the call.
            record.TicketLogChangeId = record.TicketLogChangeId != 0 ? record.TicketLogChangeId : await Sequence.GetNextAsync(ti, cancellationToken);
            
            ins.FieldValuePairs.Add(ti.TicketLogChangeId, S.Parameter(record.TicketLogChangeId));
            ins.FieldValuePairs.Add(ti.TicketId, S.Parameter(record.TicketId));
            ins.FieldValuePairs.Add(ti.MessageId, S.Parameter(record.MessageId));
            ins.FieldValuePairs.Add(ti.ActionId, S.Parameter(record.ActionId));
            ins.FieldValuePairs.Add(ti.ExtraFieldId, S.Parameter(record.ExtraFieldId));
            ins.FieldValuePairs.Add(ti.LogChange, S.Parameter(record.LogChange));
            ins.FieldValuePairs.Add(ti.ToValue, S.Parameter(record.ToValue));
            ins.FieldValuePairs.Add(ti.FromValue, S.Parameter(record.FromValue));

            return ins;
        }
        
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<TicketLogChangeRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            TicketLogChangeTableInfo ti = TablesInfo.GetTicketLogChangeTableInfo();
            // Ids for all new records are reserved in one sequence call. The value returned is
            // treated as the first id of a run. With ids 0, 7, 0 and a sequence result of 100,
            // newCount is 2 and the records get 100, 7 and 101. With no new records, the sequence
            // is not called.
            int newCount = records.Count(r => r.TicketLogChangeId == 0);
            var existingIds = newCount > 0 ? await Sequence.GetNextAsync(ti, newCount, cancellationToken) : 0;
            
            // initialize the next id, don't get it again
            int nextId = existingIds;
            
            // The records are enumerated twice, once by Count and once here, so a lazily built
            // sequence must give the same items both times.
            foreach (var record in records)
            {
                Insert ins = S.NewInsert();
                
                record.TicketLogChangeId = record.TicketLogChangeId != 0 ? record.TicketLogChangeId : nextId++;
                
                ins.FieldValuePairs.Add(ti.TicketLogChangeId, S.Parameter(record.TicketLogChangeId));
                ins.FieldValuePairs.Add(ti.TicketId, S.Parameter(record.TicketId));
                ins.FieldValuePairs.Add(ti.MessageId, S.Parameter(record.MessageId));
                ins.FieldValuePairs.Add(ti.ActionId, S.Parameter(record.ActionId));
                ins.FieldValuePairs.Add(ti.ExtraFieldId, S.Parameter(record.ExtraFieldId));
                ins.FieldValuePairs.Add(ti.LogChange, S.Parameter(record.LogChange));
                ins.FieldValuePairs.Add(ti.ToValue, S.Parameter(record.ToValue));
                ins.FieldValuePairs.Add(ti.FromValue, S.Parameter(record.FromValue));

                // Inserts are produced lazily, so ids are written back into records only as the
                // caller iterates.
                yield return ins;
            }
        }
        
    

        /// <summary>
        /// Copies the row's values field by field, with no database access.
        /// </summary>
        public static TicketLogChangeRecordData ToRecordData(this TicketLogChangeRow row)
        {
            return new TicketLogChangeRecordData
            {
                TicketLogChangeId = row.TicketLogChangeId,
				TicketId = row.TicketId,
				MessageId = row.MessageId,
				ActionId = row.ActionId,
				ExtraFieldId = row.ExtraFieldId,
				LogChange = row.LogChange,
				ToValue = row.ToValue,
				FromValue = row.FromValue
            };
        }
    }
}
