/*
 * Maps rows of the shipment-address table between three shapes: a plain data object with one
 * public field per column, reader records from a targeted select, and generated row objects. It
 * also turns data objects into Insert statements. Reading runs through FromSelectAsync, which
 * streams each record through FromRecord's column-by-column casts. Writing runs through
 * ToInsertAsync for one object or ToInsertsAsync for a batch; both give a sequence id to any
 * object whose id is still zero and write that id back into the object before building its insert.
 * The data class has no behaviour, so its field defaults are exactly what an insert writes for
 * anything the caller leaves unset.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Logic;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows;

/// <summary>
///Database rows for the SShipmentAddrRecord dataentity, generated from the database schema.
/// </summary>
[ExcludeFromCodeCoverage]
public class SShipmentAddrRecordData  
{
    /// <summary>
    /// Zero means no id yet: both insert builders replace 0 with a sequence value and store it
    /// here, while any nonzero value is inserted as it stands.
    /// </summary>
    public int SShipmentAddrId;
    /// <summary>
    /// Defaults to -1, as do CustomerId, TicketId and ContactId, so an unset value is written as -1
    /// by the insert builders, whereas the other int fields go in as 0.
    /// </summary>
    public int ShipmentId = -1;
    public string Address = string.Empty;
    public string Name = string.Empty;
    public int Timestamp;
    public int CustomerId = -1;
    public int Type;
    public int SenderNr;
    public int TicketId = -1;
    /// <summary>
    /// FromRecord reads this column as a short before converting to the enum, so stored values must
    /// fit in a short.
    /// </summary>
    public ShipmentAddrStatus Status;
    public int ContactId = -1;
    /// <summary>
    /// DateTime.MinValue is the value passed to the insert when this field is never set.
    /// </summary>
    public DateTime SendingTime = DateTime.MinValue;
    public string BounceReason = string.Empty;
    public int FormSubmissionId;
    public int BounceCode;
    public string BounceReasontag = string.Empty;
    /// <summary>
    /// The only column whose insert parameter is built with an extra true argument.
    /// </summary>
    public short Cleaned;
    public int WorkflowStepId;
    public int WorkflowInstanceId;
    public string OwnerLock = string.Empty;
}

/// <summary>
///Extension methods for the SShipmentAddrRecordData class.
/// </summary> 
[ExcludeFromCodeCoverage]
public static partial class SShipmentAddrRecordDataExtensions
{
    /// <summary>
    /// Asks the sync method generator to emit a synchronous counterpart of this method alongside
    /// the async one.
    /// </summary>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<SShipmentAddrRecordData> FromSelectAsync(this TargetedSelect<SShipmentAddrTableInfo> select, CancellationToken cancellationToken = new())
    {       
        // Selecting all columns ensures every column FromRecord indexes is present in the reader;
        // the Select is lazy, so each record is mapped only when the caller reaches it.
        return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
    }
    

    /// <summary>
    /// Reads the reader's current row; each value is cast directly, so a null or differently typed
    /// column value makes the cast throw instead of falling back to the field default.
    /// </summary>
    public static SShipmentAddrRecordData FromRecord(this TargetedDataRecord<SShipmentAddrTableInfo> record)
    {
        // Column keys come from the record's own table info, so the lookups match the select that
        // produced the reader.
        var ti = record.Table;
        // Status is unboxed as short and only then converted to the enum, because unboxing must
        // match the boxed type exactly.
        SShipmentAddrRecordData item = new()
        {
            SShipmentAddrId = (int)record.Reader[ti.SShipmentAddrId], 
           ShipmentId = (int)record.Reader[ti.ShipmentId], 
            
           Address = (string)record.Reader[ti.Address], 
            
           Name = (string)record.Reader[ti.Name], 
            
           Timestamp = (int)record.Reader[ti.Timestamp], 
            
           CustomerId = (int)record.Reader[ti.CustomerId], 
            
           Type = (int)record.Reader[ti.Type], 
            
           SenderNr = (int)record.Reader[ti.SenderNr], 
            
           TicketId = (int)record.Reader[ti.TicketId], 
            
           Status = (ShipmentAddrStatus)(short)record.Reader[ti.Status], 
            
           ContactId = (int)record.Reader[ti.ContactId], 
            
           SendingTime = (DateTime)record.Reader[ti.SendingTime], 
            
           BounceReason = (string)record.Reader[ti.BounceReason], 
            
           FormSubmissionId = (int)record.Reader[ti.FormSubmissionId], 
            
           BounceCode = (int)record.Reader[ti.BounceCode], 
            
           BounceReasontag = (string)record.Reader[ti.BounceReasontag], 
            
           Cleaned = (short)record.Reader[ti.Cleaned], 
            
           WorkflowStepId = (int)record.Reader[ti.WorkflowStepId], 
            
           WorkflowInstanceId = (int)record.Reader[ti.WorkflowInstanceId], 
            
           OwnerLock = (string)record.Reader[ti.OwnerLock], 
            
        };
        return item;
    }

    /// <summary>
    /// Changes the object passed in: a zero id is replaced by one sequence value and kept, so the
    /// caller can read the new id afterwards, and a second call reuses it instead of drawing
    /// another; the Insert is built but not executed.
    /// </summary>
    public static async Task<Insert> ToInsertAsync(this SShipmentAddrRecordData record, CancellationToken cancellationToken = new())
    {
        // Generate insert for the underlying database table.
        SShipmentAddrTableInfo ti = TablesInfo.GetSShipmentAddrTableInfo();
        Insert ins = S.NewInsert();
        // For example, id 0 with the sequence returning 501 leaves the object holding 501 and the
        // first parameter carrying 501; id 42 stays 42 and the sequence is not called.
        record.SShipmentAddrId = record.SShipmentAddrId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.SShipmentAddrId;
        // The id goes in first, after it has been settled above, followed by one parameter per
        // column in the same order as the data class fields.
        ins.FieldValuePairs.Add(ti.SShipmentAddrId, S.Parameter(record.SShipmentAddrId));                                        
        ins.FieldValuePairs.Add(ti.ShipmentId, S.Parameter(record.ShipmentId));                                                   
        ins.FieldValuePairs.Add(ti.Address, S.Parameter(record.Address));                                                         
        ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));                                                               
        ins.FieldValuePairs.Add(ti.Timestamp, S.Parameter(record.Timestamp));                                                     
        ins.FieldValuePairs.Add(ti.CustomerId, S.Parameter(record.CustomerId));                                                   
        ins.FieldValuePairs.Add(ti.Type, S.Parameter(record.Type));                                                               
        ins.FieldValuePairs.Add(ti.SenderNr, S.Parameter(record.SenderNr));                                                       
        ins.FieldValuePairs.Add(ti.TicketId, S.Parameter(record.TicketId));                                                       
        ins.FieldValuePairs.Add(ti.Status, S.Parameter(record.Status));                                                           
        ins.FieldValuePairs.Add(ti.ContactId, S.Parameter(record.ContactId));                                                     
        ins.FieldValuePairs.Add(ti.SendingTime, S.Parameter(record.SendingTime));                                                 
        ins.FieldValuePairs.Add(ti.BounceReason, S.Parameter(record.BounceReason));                                               
        ins.FieldValuePairs.Add(ti.FormSubmissionId, S.Parameter(record.FormSubmissionId));                                       
        ins.FieldValuePairs.Add(ti.BounceCode, S.Parameter(record.BounceCode));                                                   
        ins.FieldValuePairs.Add(ti.BounceReasontag, S.Parameter(record.BounceReasontag));                                         
        // Cleaned gets the extra true argument here, as in the batch builder.
        ins.FieldValuePairs.Add(ti.Cleaned, S.Parameter(record.Cleaned, true));                                                   
        ins.FieldValuePairs.Add(ti.WorkflowStepId, S.Parameter(record.WorkflowStepId));                                           
        ins.FieldValuePairs.Add(ti.WorkflowInstanceId, S.Parameter(record.WorkflowInstanceId));                                   
        ins.FieldValuePairs.Add(ti.OwnerLock, S.Parameter(record.OwnerLock));                                                     
        return ins;
    }

    /// <summary>
    /// Sequence supported for inserts of multiple rows.
    /// </summary>
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<SShipmentAddrRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = new())
    {
        SShipmentAddrTableInfo ti = TablesInfo.GetSShipmentAddrTableInfo();
        // Get the amount of fresh ids fitting the data.
        int freshIds = records.Count(r => r.SShipmentAddrId == 0);
        // One sequence call reserves ids for every zero-id object at once, and the loop treats the
        // returned value as the first of a consecutive block; for ids 0, 7, 0 the count is 2 and a
        // return of 100 gives 100 and 101. With no zero ids there is no call.
        int freshId = freshIds > 0 ? await Sequence.GetNextAsync(ti, freshIds, cancellationToken) : 0;
        // records is enumerated twice, once to count and once here, so it must yield the same
        // objects with the same ids both times or the reserved block will not match.
        foreach (var record in records)
        {
            // Post-increment hands out the current value and then advances, so zero-id objects get
            // consecutive ids in enumeration order, each written back into its object.
            record.SShipmentAddrId = record.SShipmentAddrId == 0 ? freshId++ : record.SShipmentAddrId;
            Insert ins = S.NewInsert();
            ins.FieldValuePairs.Add(ti.SShipmentAddrId, S.Parameter(record.SShipmentAddrId));                                        
            ins.FieldValuePairs.Add(ti.ShipmentId, S.Parameter(record.ShipmentId));                                                   
            ins.FieldValuePairs.Add(ti.Address, S.Parameter(record.Address));                                                         
            ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));                                                               
            ins.FieldValuePairs.Add(ti.Timestamp, S.Parameter(record.Timestamp));                                                     
            ins.FieldValuePairs.Add(ti.CustomerId, S.Parameter(record.CustomerId));                                                   
            ins.FieldValuePairs.Add(ti.Type, S.Parameter(record.Type));                                                               
            ins.FieldValuePairs.Add(ti.SenderNr, S.Parameter(record.SenderNr));                                                       
            ins.FieldValuePairs.Add(ti.TicketId, S.Parameter(record.TicketId));                                                       
            ins.FieldValuePairs.Add(ti.Status, S.Parameter(record.Status));                                                           
            ins.FieldValuePairs.Add(ti.ContactId, S.Parameter(record.ContactId));                                                     
            ins.FieldValuePairs.Add(ti.SendingTime, S.Parameter(record.SendingTime));                                                 
            ins.FieldValuePairs.Add(ti.BounceReason, S.Parameter(record.BounceReason));                                               
            ins.FieldValuePairs.Add(ti.FormSubmissionId, S.Parameter(record.FormSubmissionId));                                       
            ins.FieldValuePairs.Add(ti.BounceCode, S.Parameter(record.BounceCode));                                                   
            ins.FieldValuePairs.Add(ti.BounceReasontag, S.Parameter(record.BounceReasontag));                                         
            ins.FieldValuePairs.Add(ti.Cleaned, S.Parameter(record.Cleaned, true));                                                   
            ins.FieldValuePairs.Add(ti.WorkflowStepId, S.Parameter(record.WorkflowStepId));                                           
            ins.FieldValuePairs.Add(ti.WorkflowInstanceId, S.Parameter(record.WorkflowInstanceId));                                   
            ins.FieldValuePairs.Add(ti.OwnerLock, S.Parameter(record.OwnerLock));                                                     
            // As an async iterator, nothing runs until enumeration starts, including the sequence
            // call, and ids are written back only to objects the caller has reached.
            yield return ins;
        }
    }
            
    /// <summary>
    /// Copies every column from a generated row into a new data object field by field with no
    /// conversion, since Status is already the enum type on the row.
    /// </summary>
    public static SShipmentAddrRecordData ToRecordData(this SShipmentAddrRow row)
    {
        var item = new SShipmentAddrRecordData()
        {
            SShipmentAddrId = row.SShipmentAddrId, 
            ShipmentId = row.ShipmentId, 
            Address = row.Address, 
            Name = row.Name, 
            Timestamp = row.Timestamp, 
            CustomerId = row.CustomerId, 
            Type = row.Type, 
            SenderNr = row.SenderNr, 
            TicketId = row.TicketId, 
            Status = row.Status, 
            ContactId = row.ContactId, 
            SendingTime = row.SendingTime, 
            BounceReason = row.BounceReason, 
            FormSubmissionId = row.FormSubmissionId, 
            BounceCode = row.BounceCode, 
            BounceReasontag = row.BounceReasontag, 
            Cleaned = row.Cleaned, 
            WorkflowStepId = row.WorkflowStepId, 
            WorkflowInstanceId = row.WorkflowInstanceId, 
            OwnerLock = row.OwnerLock, 
        };
        return item;
    }
}
