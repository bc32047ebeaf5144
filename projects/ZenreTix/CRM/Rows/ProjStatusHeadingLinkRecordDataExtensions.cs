using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Text;


namespace ZenreTix.CRM.Rows;

using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

[ExcludeFromCodeCoverage]
public static partial class ProjStatusHeadingLinkRecordDataExtensions
{
    #region async versions
    /// <summary>
    /// Creates an instance of ProjStatusHeadingLinkRecordData with initial values from the current record in the reader.
    /// </summary>
    /// <param name="select">This is the TargetedSelect that the record belongs to.</param>
    // ncrunch: no coverage start
    [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<ProjStatusHeadingLinkRecordData> FromSelectAsync(this TargetedSelect<ProjStatusHeadingLinkTableInfo> select, CancellationToken cancellationToken = default)
    {
        // Selects every column of the table, because FromRecord reads all of them from the reader.
        return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
    }
    #endregion

    #region other overloads
    /// <summary>
    /// Creates an instance of ProjStatusHeadingLinkRecordData with initial values from the current record in the reader.
    /// </summary>
    /// <param name="record">This is the record to copy values from.</param>
    /// <returns>A ProjStatusHeadingLinkRecordData instance for invoking later.</returns>
    public static ProjStatusHeadingLinkRecordData FromRecord(this TargetedDataRecord<ProjStatusHeadingLinkTableInfo> record)
    {
        ProjStatusHeadingLinkTableInfo t = record.Table;
        // Each column is cast straight to its type, so a null or differently typed column value
        // throws here instead of producing a default.
        return new ProjStatusHeadingLinkRecordData() { ProjstatusheadinglinkId = (int)record.Reader[t.ProjstatusheadinglinkId], ProjStatusId = (int)record.Reader[t.ProjStatusId], HeadingId = (int)record.Reader[t.HeadingId], Registered = (DateTime)record.Reader[t.Registered], RegisteredAssociateId = (int)record.Reader[t.RegisteredAssociateId], Updated = (DateTime)record.Reader[t.Updated], UpdatedAssociateId = (int)record.Reader[t.UpdatedAssociateId], UpdatedCount = (short)record.Reader[t.UpdatedCount] };
    }
    /// <summary>
    /// Compute next value for Projstatusheadinglink_id and compute an insert statement with all columns set.
    /// </summary>
    /// <param name="record">This is the ProjStatusHeadingLinkRecordData we use to create the Insert.</param>
    /// <returns>An Insert object for invoking later.</returns>
    public static async Task<Insert> ToInsertAsync(this ProjStatusHeadingLinkRecordData record, CancellationToken cancellationToken = default)
    {
       
        ProjStatusHeadingLinkTableInfo ti         = TablesInfo.GetProjStatusHeadingLinkTableInfo();
        Insert                   ins        = S.NewInsert();
        // An id of 0 means "not yet assigned"; the chosen id is written back to the record so the
        // caller can see the key that will be inserted.
        record.ProjstatusheadinglinkId = record.ProjstatusheadinglinkId != 0 ? record.ProjstatusheadinglinkId : await Sequence.GetNextAsync(ti, cancellationToken);
        ins.FieldValuePairs.Add(ti.ProjstatusheadinglinkId, S.Parameter(record.ProjstatusheadinglinkId));
        ins.FieldValuePairs.Add(ti.ProjStatusId, S.Parameter(record.ProjStatusId));
        ins.FieldValuePairs.Add(ti.HeadingId, S.Parameter(record.HeadingId));
        ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
        return ins;
    }
    /// <summary>
    /// Compute next value for Projstatusheadinglink_id for those that need it, and compute insert statements with all columns for all the records.
    /// </summary>
    /// <param name="records">These are the ProjStatusHeadingLinkRecordData records we use to create the Inserts.</param>
    /// <returns>An IEnumerable of Insert objects for invoking later.</returns>
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<ProjStatusHeadingLinkRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        ProjStatusHeadingLinkTableInfo ti = TablesInfo.GetProjStatusHeadingLinkTableInfo();
        // The records are enumerated twice, once here and once in the loop, so a lazy sequence
        // that yields different items each time would leave the counted block out of step with the
        // loop.
        int recordsNeedingNextIDCount = records.Count(r => r.ProjstatusheadinglinkId == 0);
        // One sequence call reserves a block for every record with id 0; when none need an id the
        // sequence is not touched and the start value 0 is never used. Example: three records
        // missing ids and a returned start of 500 give ids 500, 501 and 502.
        int nextProjstatusheadinglinkID = recordsNeedingNextIDCount > 0 ? await Sequence.GetNextAsync(ti, recordsNeedingNextIDCount, cancellationToken) : 0;
        foreach (var r in records)
        {            
            // Records keep a non-zero id; the rest take consecutive ids from the reserved block in
            // enumeration order, so the records must enumerate the same way as during the count
            // above.
            r.ProjstatusheadinglinkId = r.ProjstatusheadinglinkId != 0 ? r.ProjstatusheadinglinkId : nextProjstatusheadinglinkID++;
            var ins = S.NewInsert();
            ins.FieldValuePairs.Add(ti.ProjstatusheadinglinkId, S.Parameter(r.ProjstatusheadinglinkId));
            ins.FieldValuePairs.Add(ti.ProjStatusId, S.Parameter(r.ProjStatusId));
            ins.FieldValuePairs.Add(ti.HeadingId, S.Parameter(r.HeadingId));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(r.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(r.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(r.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(r.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(r.UpdatedCount, true));
            yield return ins;
        }
    }
    /// <summary>
    /// Copies field by field, so the result does not keep a reference to the row.
    /// </summary>
    public static ProjStatusHeadingLinkRecordData ToRecordData(this ProjStatusHeadingLinkRow row)
    {
        return new ProjStatusHeadingLinkRecordData()
        {
            ProjstatusheadinglinkId = row.ProjstatusheadinglinkId,
            ProjStatusId = row.ProjStatusId,
            HeadingId = row.HeadingId,
            Registered = row.Registered,
            RegisteredAssociateId = row.RegisteredAssociateId,
            Updated = row.Updated,
            UpdatedAssociateId = row.UpdatedAssociateId,
            UpdatedCount = row.UpdatedCount
        };
    }
    #endregion
}
