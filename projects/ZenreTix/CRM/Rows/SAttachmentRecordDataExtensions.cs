/*
 * Maps SAttachment data between query results, record objects and insert statements.
 * FromSelectAsync streams every column of a select into FromRecord, which builds an
 * SAttachmentRecordData from one reader row. ToInsertAsync and ToInsertsAsync go the other way: an
 * id of 0 is taken to mean not yet assigned, so they draw ids from the table's sequence and write
 * them back into the records before building parameterized inserts. ToRecordData copies a loaded
 * row into the same record shape.
 */
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Client;
using ZenreTix.Factory;
using ZenreTix.Internal.Sinkhole;
using ZenreTix.Text;
using System.Collections.Generic;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public  static partial class SAttachmentRecordDataExtensions 
{
    
    /// <summary>
    /// The attribute asks the sync method generator to also emit a synchronous counterpart of this
    /// method.
    /// </summary>
    [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<SAttachmentRecordData> FromSelectAsync(this TargetedSelect<SAttachmentTableInfo> select, CancellationToken cancellationToken = default)
    {
        // Requesting all columns makes sure every column FromRecord reads by its table field is in
        // the reader.
        return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
    }
    
    
    /// <summary>
    /// The direct casts to Int32 expect each column to hold a boxed Int32; any other value in the
    /// reader makes the cast throw.
    /// </summary>
    public static SAttachmentRecordData FromRecord(this TargetedDataRecord<SAttachmentTableInfo> record)
    {
        SAttachmentTableInfo ti = record.Table;
        return new SAttachmentRecordData
        {
            SAttachmentId = (Int32)record.Reader[ti.SAttachmentId],
            AttachmentId = (Int32)record.Reader[ti.AttachmentId],
            MessageId = (Int32)record.Reader[ti.MessageId]
        };
    }
    

    
    public static async Task<Insert> ToInsertAsync(this SAttachmentRecordData record, CancellationToken cancellationToken = default)
    {
        SAttachmentTableInfo ti = TablesInfo.GetSAttachmentTableInfo();
        Insert ins = S.NewInsert();
        // The new id is stored back into the record, so after the call the caller's object carries
        // the key the insert will write.
        record.SAttachmentId = record.SAttachmentId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.SAttachmentId;
        ins.FieldValuePairs.Add(ti.SAttachmentId, S.Parameter(record.SAttachmentId));
        ins.FieldValuePairs.Add(ti.AttachmentId, S.Parameter(record.AttachmentId));
        ins.FieldValuePairs.Add(ti.MessageId, S.Parameter(record.MessageId));
        return ins;
    }
    


    
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<SAttachmentRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        SAttachmentTableInfo ti = TablesInfo.GetSAttachmentTableInfo();
        // Ids are reserved in one sequence call for all unassigned records. For example, with
        // three records whose ids are 0, 7 and 0, sequences is 2 and a single block of two is
        // requested.
        int sequences = records.Count(r => r.SAttachmentId == 0);
        // When no record needs an id, the sequence is not touched and the 0 is never used.
        int nextSequenceId = sequences > 0 ? await Sequence.GetNextAsync(ti, sequences, cancellationToken) : 0;
        // The records are enumerated twice, once by Count and once here, so a lazily produced
        // sequence must give the same items both times.
        foreach (SAttachmentRecordData record in records)
        {
            // The returned value is used as the first of consecutive ids. If the block starts at
            // 100, the example records get 100, 7 and 101.
            record.SAttachmentId = record.SAttachmentId == 0 ? nextSequenceId++ : record.SAttachmentId;
            Insert ins = S.NewInsert();
            ins.FieldValuePairs.Add(ti.SAttachmentId, S.Parameter(record.SAttachmentId));
            ins.FieldValuePairs.Add(ti.AttachmentId, S.Parameter(record.AttachmentId));
            ins.FieldValuePairs.Add(ti.MessageId, S.Parameter(record.MessageId));
            // Inserts are produced lazily. A record gets its id only when its insert is pulled, so
            // stopping early leaves later records at 0.
            yield return ins;
        }
    }
    


    /// <summary>
    /// This is a plain field copy. No sequence id is assigned, so a row with SAttachmentId 0 stays
    /// 0 here.
    /// </summary>
    public static SAttachmentRecordData ToRecordData(this SAttachmentRow row)
    {
        return new SAttachmentRecordData
        {
            SAttachmentId = row.SAttachmentId,
            AttachmentId = row.AttachmentId,
            MessageId = row.MessageId
        };
    }
}
