using System.Threading.Tasks;
using System.Collections.Generic;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Security;
using ZenreTix.Util;
using ZenreTix.CRM.Data;
using System.Linq;
using System.Threading;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using Zomp.SyncMethodGenerator;
// ReSharper disable RedundantUsingDirective
// ReSharper disable PartialTypeWithSinglePart
#pragma warning disable 0162 // Unreachable code

namespace ZenreTix.CRM.Rows
{

    /// <summary>
    /// Extension methods for converting between <see cref="EjselEjselRecordData"/>, rows, selects and inserts.
    /// </summary>
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    [SuppressMessage("ReSharper", "HeuristicUnreachableCode")]
    [ExcludeFromCodeCoverage]
    public static class EjselEjselRecordDataExtensions
    {
        /// <summary> Creates an <see cref="IAsyncEnumerable{TResult}"/> from a <see cref="TargetedSelect{EjselEjsel}"/>. </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<EjselEjselRecordData> FromSelectAsync(this TargetedSelect<EjselEjselTableInfo> select, CancellationToken cancellationToken = default)
        {
            // Reads every column of the table, which FromRecord needs, since it indexes the reader
            // by each field. The sync twin generated from this method keeps the same shape.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => FromRecord(record));
        }
    
        /// <summary>
        /// Creates an instance of <see cref="EjselEjselRecordData"/> from a <see cref="TargetedDataRecord{EjselEjsel}"/>.
        /// </summary>
        public static EjselEjselRecordData FromRecord(this TargetedDataRecord<EjselEjselTableInfo> record) 
        {
            // Each column is cast straight to int, so a null or non-int value in any of the five
            // columns throws InvalidCastException instead of yielding a default.
            EjselEjselTableInfo ti = record.Table;
            return new EjselEjselRecordData
                {
                   EjselEjselId = (int)record.Reader[ti.EjselEjselId],
                   Parent = (int)record.Reader[ti.Parent],
                   Child = (int)record.Reader[ti.Child],
                   Operation = (int)record.Reader[ti.Operation],
                   OrderPos = (int)record.Reader[ti.OrderPos]
                };
         }
    
        /// <summary>
        /// Creates an instance of <see cref="Insert"/>from a <see cref="EjselEjselRecordData"/>.
        /// </summary>
        /// <remarks>When converting many records into inserts you should use <see cref="ToInsertsAsync"/> wich takes care of the 'Primary Key Number Sequence'.</remarks>
        public static async Task<Insert> ToInsertAsync(this EjselEjselRecordData record, CancellationToken cancellationToken = default) 
        {
            // A zero EjselEjselId means "not yet assigned". One sequence value is fetched per
            // call, which costs a round trip per record when used in a loop.
            EjselEjselTableInfo ti = TablesInfo.GetEjselEjselTableInfo();
            Insert ins = S.NewInsert();
            // The fetched key is written back into the record, so the caller's object keeps the id
            // that was inserted. Calling this again on the same record reuses that id.
            record.EjselEjselId = record.EjselEjselId != 0 ? record.EjselEjselId : await ZenreTix.Data.Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.EjselEjselId, S.Parameter(record.EjselEjselId));
            ins.FieldValuePairs.Add(ti.Parent, S.Parameter(record.Parent));
            ins.FieldValuePairs.Add(ti.Child, S.Parameter(record.Child));
            ins.FieldValuePairs.Add(ti.Operation, S.Parameter(record.Operation));
            ins.FieldValuePairs.Add(ti.OrderPos, S.Parameter(record.OrderPos));
            return ins;
        }
     
        /// <summary>
        /// Creates list of <see cref="Insert"/>from a <see cref="EjselEjselRecordData"/>.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<EjselEjselRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            EjselEjselTableInfo ti = TablesInfo.GetEjselEjselTableInfo();
            { // Retrieves unassigned PKs from Sequence.
                // Counts the records with no key so that one block of keys can be reserved in a
                // single sequence call. records is enumerated here and again below, so it has to
                // yield the same items in the same order both times.
                int emptyPkCount = records.Count(r => r.EjselEjselId == default);
                // Zero is used only as a placeholder when no key is missing; the loop never reads
                // nextPk in that case. With 3 empty keys and a block starting at 100, the records
                // get 100, 101 and 102 in enumeration order.
                int nextPk = emptyPkCount > 0 ? await ZenreTix.Data.Sequence.GetNextAsync(ti, emptyPkCount, cancellationToken) : 0;
                foreach (EjselEjselRecordData record in records)
                {
                    Insert ins = S.NewInsert();
                    // Records that already have a key keep it and do not consume a sequence value.
                    // That is why the block size was taken from the empty count only.
                    record.EjselEjselId = record.EjselEjselId != 0 ? record.EjselEjselId : nextPk++;
                    ins.FieldValuePairs.Add(ti.EjselEjselId, S.Parameter(record.EjselEjselId));
                    ins.FieldValuePairs.Add(ti.Parent, S.Parameter(record.Parent));
                    ins.FieldValuePairs.Add(ti.Child, S.Parameter(record.Child));
                    ins.FieldValuePairs.Add(ti.Operation, S.Parameter(record.Operation));
                    ins.FieldValuePairs.Add(ti.OrderPos, S.Parameter(record.OrderPos));
                    // Inserts are produced lazily. The keys for a record are assigned only when
                    // the consumer reaches it, but the whole block was reserved before the first
                    // yield.
                    yield return ins;
                }
            }
        }
    
    
        /// <summary>
        /// Creates an instance of <see cref="EjselEjselRecordData"/>from a <see cref="EjselEjselRow"/>.
        /// </summary>
        public static EjselEjselRecordData ToRecordData(this EjselEjselRow row) 
        {
            // A plain field copy from the row, with no key assignment. A zero id stays zero until
            // ToInsertAsync or ToInsertsAsync fills it in.
            return new EjselEjselRecordData
                {
                    EjselEjselId = row.EjselEjselId,
                    Parent = row.Parent,
                    Child = row.Child,
                    Operation = row.Operation,
                    OrderPos = row.OrderPos
                };
        }
    
    
        /// <summary> Creates an <see cref="IEnumerable{EjselEjsel}"/> from a <see cref="TargetedSelect{EjselEjsel}"/>. </summary>
        public static IEnumerable<EjselEjselRecordData> FromSelect(this TargetedSelect<EjselEjselTableInfo> select)
        {
            // This is the synchronous counterpart of FromSelectAsync and uses the same full column
            // list.
            return select.Records(select.Table.All).Select(record => FromRecord(record));
        }
    
    }
}
