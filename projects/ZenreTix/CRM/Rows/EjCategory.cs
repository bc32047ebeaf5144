/*
 * Converts rows of the EjCategory table into a plain record with public fields, and turns such
 * records back into Insert statements. FromSelectAsync streams a targeted select that reads every
 * column and hands each record to FromRecord. ToRecordData copies an EjCategoryRow into the same
 * shape. ToInsertAsync and ToInsertsAsync build one Insert per record. They take ids from Sequence
 * only for records whose EjCategoryId is zero, and they write the new id back onto the record, so
 * the caller can read it once the Insert is built.
 */
#nullable enable
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public class EjCategoryRecordData
{
    public int EjCategoryId;
    /// <summary>
    /// Starts at -1 rather than 0 for records made in code. FromRecord always overwrites it with
    /// the stored column value.
    /// </summary>
    public int ParentId = -1;
    public string Name = String.Empty;
    public int CategoryMaster;
    public string Fullname = String.Empty;
    public TicketCategoryFlags Flags;
    public TicketCategoryDelegateMethod DelegateMethod;
    public int DelegateCounter;
    public string ExternalName = String.Empty;
    /// <summary>
    /// Starts at -1 like ParentId and ReplyTemplate. The code gives no meaning to the value, so
    /// keep the default when adding fields.
    /// </summary>
    public int AssignmentLag = -1;
    public int ReplyTemplate = -1;
    public string NotificationEmail = String.Empty;
    public int ClosingStatus;
    public int MsgClosingStatus;
}

[ExcludeFromCodeCoverage]
public static partial class EjCategoryRecordDataExtensions
{
    /// <summary>
    /// The attribute makes Zomp.SyncMethodGenerator produce a synchronous copy of this method, so
    /// any edit here also changes that copy.
    /// </summary>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static async IAsyncEnumerable<EjCategoryRecordData> FromSelectAsync(this TargetedSelect<EjCategoryTableInfo> select, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        // Passing select.Table.All selects every column, and FromRecord needs this because it
        // reads all fourteen of them.
        await foreach (TargetedDataRecord<EjCategoryTableInfo> record in select.RecordsAsync(cancellationToken, select.Table.All))
        {
            yield return FromRecord(record);
        }
    }

    /// <summary>
    /// Each value is unboxed straight from the reader, so its boxed type must match exactly. Flags
    /// must arrive as a uint and DelegateMethod as a short, and any other boxed type throws
    /// InvalidCastException.
    /// </summary>
    public static EjCategoryRecordData FromRecord(this TargetedDataRecord<EjCategoryTableInfo> record)
    {
        EjCategoryTableInfo ti = record.Table;
        return new()
        {
             EjCategoryId = (int)record.Reader[ti.EjCategoryId],
             ParentId = (int)record.Reader[ti.ParentId],
             Name = (string)record.Reader[ti.Name],
             CategoryMaster = (int)record.Reader[ti.CategoryMaster],
             Fullname = (string)record.Reader[ti.Fullname],
             Flags = (TicketCategoryFlags)(int)(uint)record.Reader[ti.Flags],
             DelegateMethod = (TicketCategoryDelegateMethod)(short)record.Reader[ti.DelegateMethod],
             DelegateCounter = (int)record.Reader[ti.DelegateCounter],
             ExternalName = (string)record.Reader[ti.ExternalName],
             AssignmentLag = (int)record.Reader[ti.AssignmentLag],
             ReplyTemplate = (int)record.Reader[ti.ReplyTemplate],
             NotificationEmail = (string)record.Reader[ti.NotificationEmail],
             ClosingStatus = (int)record.Reader[ti.ClosingStatus],
             MsgClosingStatus = (int)record.Reader[ti.MsgClosingStatus],
        };
    }

    /// <summary>
    /// Changes the record it is given. An EjCategoryId of 0 means no id yet, so it is replaced by
    /// the next sequence value before the columns are added, and any nonzero id is kept as it is.
    /// </summary>
    public static async Task<Insert> ToInsertAsync(this EjCategoryRecordData record, CancellationToken cancellationToken = default)
    {
        EjCategoryTableInfo ti = TablesInfo.GetEjCategoryTableInfo();
        Insert ins = S.NewInsert();
        // This needs one sequence call for each record. For batches, ToInsertsAsync reserves all
        // the ids in a single call.
        record.EjCategoryId = record.EjCategoryId != 0 ? record.EjCategoryId : await Sequence.GetNextAsync(ti, cancellationToken);
        ins.FieldValuePairs.Add(ti.EjCategoryId, S.Parameter(record.EjCategoryId));
        ins.FieldValuePairs.Add(ti.ParentId, S.Parameter(record.ParentId));
        ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
        ins.FieldValuePairs.Add(ti.CategoryMaster, S.Parameter(record.CategoryMaster));
        ins.FieldValuePairs.Add(ti.Fullname, S.Parameter(record.Fullname));
        ins.FieldValuePairs.Add(ti.Flags, S.Parameter(record.Flags));
        ins.FieldValuePairs.Add(ti.DelegateMethod, S.Parameter(record.DelegateMethod));
        ins.FieldValuePairs.Add(ti.DelegateCounter, S.Parameter(record.DelegateCounter));
        ins.FieldValuePairs.Add(ti.ExternalName, S.Parameter(record.ExternalName));
        ins.FieldValuePairs.Add(ti.AssignmentLag, S.Parameter(record.AssignmentLag));
        ins.FieldValuePairs.Add(ti.ReplyTemplate, S.Parameter(record.ReplyTemplate));
        ins.FieldValuePairs.Add(ti.NotificationEmail, S.Parameter(record.NotificationEmail));
        ins.FieldValuePairs.Add(ti.ClosingStatus, S.Parameter(record.ClosingStatus));
        ins.FieldValuePairs.Add(ti.MsgClosingStatus, S.Parameter(record.MsgClosingStatus));

        return ins;
    }

    /// <summary>
    /// Iterating the result builds Inserts lazily. Ids on the records are assigned only as each
    /// Insert is pulled, not when the method is called.
    /// </summary>
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<EjCategoryRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        EjCategoryTableInfo ti = TablesInfo.GetEjCategoryTableInfo();
        // The records are enumerated twice, once here and once in the loop. Both passes must yield
        // the same records, or the number of reserved ids won't match the number of records that
        // use them.
        int count = records.Count(r => r.EjCategoryId == 0);
        // The result is treated as the first of count consecutive ids. For ids [0, 17, 0], count
        // is 2. If the call returns 500, the records get 500, 17 and 501. When no record has id 0,
        // Sequence isn't called.
        int nextId = count > 0 ? await Sequence.GetNextAsync(ti, count, cancellationToken) : 0;
        foreach (var record in records)
        {
            record.EjCategoryId = record.EjCategoryId != 0 ? record.EjCategoryId : nextId++;
            Insert ins = S.NewInsert();
            ins.FieldValuePairs.Add(ti.EjCategoryId, S.Parameter(record.EjCategoryId));
            ins.FieldValuePairs.Add(ti.ParentId, S.Parameter(record.ParentId));
            ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
            ins.FieldValuePairs.Add(ti.CategoryMaster, S.Parameter(record.CategoryMaster));
            ins.FieldValuePairs.Add(ti.Fullname, S.Parameter(record.Fullname));
            ins.FieldValuePairs.Add(ti.Flags, S.Parameter(record.Flags));
            ins.FieldValuePairs.Add(ti.DelegateMethod, S.Parameter(record.DelegateMethod));
            ins.FieldValuePairs.Add(ti.DelegateCounter, S.Parameter(record.DelegateCounter));
            ins.FieldValuePairs.Add(ti.ExternalName, S.Parameter(record.ExternalName));
            ins.FieldValuePairs.Add(ti.AssignmentLag, S.Parameter(record.AssignmentLag));
            ins.FieldValuePairs.Add(ti.ReplyTemplate, S.Parameter(record.ReplyTemplate));
            ins.FieldValuePairs.Add(ti.NotificationEmail, S.Parameter(record.NotificationEmail));
            ins.FieldValuePairs.Add(ti.ClosingStatus, S.Parameter(record.ClosingStatus));
            ins.FieldValuePairs.Add(ti.MsgClosingStatus, S.Parameter(record.MsgClosingStatus));

            yield return ins;
        }
    }

    /// <summary>
    /// Copies each field one by one, so a field added to the row or the record must also be added
    /// here, in FromRecord and in both insert builders.
    /// </summary>
    public static EjCategoryRecordData ToRecordData(this EjCategoryRow row)
    {
        return new()
        {
             EjCategoryId = row.EjCategoryId,
             ParentId = row.ParentId,
             Name = row.Name,
             CategoryMaster = row.CategoryMaster,
             Fullname = row.Fullname,
             Flags = row.Flags,
             DelegateMethod = row.DelegateMethod,
             DelegateCounter = row.DelegateCounter,
             ExternalName = row.ExternalName,
             AssignmentLag = row.AssignmentLag,
             ReplyTemplate = row.ReplyTemplate,
             NotificationEmail = row.NotificationEmail,
             ClosingStatus = row.ClosingStatus,
             MsgClosingStatus = row.MsgClosingStatus,
        };
    }

}
