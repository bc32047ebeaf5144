/*
 * Converts BaseTZLocation data between three shapes: reader records from a targeted select, the
 * BaseTZLocationRecordData carrier, and Insert statements. FromSelectAsync streams each fetched
 * record through FromRecord, which casts every column straight from the reader. ToInsertAsync and
 * ToInsertsAsync fill in a zero BaseTZLocationId from Sequence before building the insert, and
 * they write the chosen id back into the record so the caller sees it. ToRecordData copies a
 * BaseTZLocationRow field by field into the carrier.
 */
using System.Linq;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows;

[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public static partial class BaseTZLocationRecordDataExtensions
{
	/// <summary>
	/// The attribute asks the Zomp generator to emit a synchronous counterpart of this method.
	/// </summary>
	[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
	public static System.Collections.Generic.IAsyncEnumerable<ZenreTix.CRM.Rows.BaseTZLocationRecordData> FromSelectAsync(
	    this ZenreTix.Data.SQL.TargetedSelect<ZenreTix.CRM.Data.BaseTZLocationTableInfo> select,
	    System.Threading.CancellationToken cancellationToken = default)
	{
		// Selecting select.Table.All fetches every column that FromRecord reads, and the Select
		// projection is lazy, so no record is converted until the sequence is enumerated.
		return select.RecordsAsync(cancellationToken, select.Table.All)
			.Select(record => record.FromRecord());
	}

	public static ZenreTix.CRM.Rows.BaseTZLocationRecordData FromRecord(this ZenreTix.Data.SQL.TargetedDataRecord<ZenreTix.CRM.Data.BaseTZLocationTableInfo> record)
	{
		// Each column is read with a direct cast, so a database null or a stored type that differs
		// from the cast (for example UpdatedCount not being short) throws InvalidCastException
		// instead of giving a default.
		var t = record.Table;
	    return new BaseTZLocationRecordData
	    {
			BaseTZLocationId = (int)record.Reader[t.BaseTZLocationId],
			TZLocationId = (int)record.Reader[t.TZLocationId],
			ValidFrom = (System.DateTime)record.Reader[t.ValidFrom],
			DatabaseId = (int)record.Reader[t.DatabaseId],
			Description = (string)record.Reader[t.Description],
			Registered = (System.DateTime)record.Reader[t.Registered],
			RegisteredAssociateId = (int)record.Reader[t.RegisteredAssociateId],
			Updated = (System.DateTime)record.Reader[t.Updated],
			UpdatedAssociateId = (int)record.Reader[t.UpdatedAssociateId],
			UpdatedCount = (short)record.Reader[t.UpdatedCount],
	    };
	}

	public static async System.Threading.Tasks.Task<ZenreTix.Data.SQL.Insert> ToInsertAsync(this ZenreTix.CRM.Rows.BaseTZLocationRecordData record,
	    System.Threading.CancellationToken cancellationToken = default)
	{
	    var ti = TablesInfo.GetBaseTZLocationTableInfo();
	    var ins = S.NewInsert();
	    // Zero means the record has no id yet: the next value of the table's sequence is fetched
	    // and stored in the caller's record, while a non-zero id is kept unchanged.
	    record.BaseTZLocationId = record.BaseTZLocationId == 0
	        ? await Sequence.GetNextAsync(ti, cancellationToken)
	        : record.BaseTZLocationId;
	    ins.FieldValuePairs.Add(ti.BaseTZLocationId, S.Parameter(record.BaseTZLocationId));
	    ins.FieldValuePairs.Add(ti.TZLocationId, S.Parameter(record.TZLocationId));
	    ins.FieldValuePairs.Add(ti.ValidFrom, S.Parameter(record.ValidFrom));
	    ins.FieldValuePairs.Add(ti.DatabaseId, S.Parameter(record.DatabaseId));
	    ins.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
	    ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
	    ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
	    ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
	    ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
	    ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

		// The Insert is only built here, and running it is left to the caller.
		return ins;
	}

	public static async System.Collections.Generic.IAsyncEnumerable<ZenreTix.Data.SQL.Insert> ToInsertsAsync(this
		System.Collections.Generic.IEnumerable<ZenreTix.CRM.Rows.BaseTZLocationRecordData> records,
		[System.Runtime.CompilerServices.EnumeratorCancellationAttribute()] System.Threading.CancellationToken cancellationToken = default)
    {
		var t = TablesInfo.GetBaseTZLocationTableInfo();
		// The zero ids are counted first, and one Sequence call is made only when there is at
		// least one of them, so a batch with no zero ids never touches the sequence. For ids 0,
		// 42, 0 the count is 2, and if the call returns 100 the zero records get 100 and 101 while
		// 42 stays. The code treats the returned value as the first of a consecutive block.
		// records is enumerated twice, so it must yield the same items both times.
		var currentRecord = records.Count(r => r.BaseTZLocationId == 0) is var c and > 0
			? await Sequence.GetNextAsync(t, c, cancellationToken)
				: 0;
		foreach (var record in records)
        {
    		// Post-increment hands out the current value and then advances it, so new ids follow
    		// enumeration order.
    		record.BaseTZLocationId = record.BaseTZLocationId == 0
    		    ? currentRecord++
    		    : record.BaseTZLocationId;

    	    var ins = S.NewInsert();
    	    ins.FieldValuePairs.Add(t.BaseTZLocationId, S.Parameter(record.BaseTZLocationId));
    	    ins.FieldValuePairs.Add(t.TZLocationId, S.Parameter(record.TZLocationId));
    	    ins.FieldValuePairs.Add(t.ValidFrom, S.Parameter(record.ValidFrom));
    	    ins.FieldValuePairs.Add(t.DatabaseId, S.Parameter(record.DatabaseId));
    	    ins.FieldValuePairs.Add(t.Description, S.Parameter(record.Description));
    	    ins.FieldValuePairs.Add(t.Registered, S.Parameter(record.Registered));
    	    ins.FieldValuePairs.Add(t.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
    	    ins.FieldValuePairs.Add(t.Updated, S.Parameter(record.Updated));
    	    ins.FieldValuePairs.Add(t.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
    	    ins.FieldValuePairs.Add(t.UpdatedCount, S.Parameter(record.UpdatedCount, true));
			// Because this is an async iterator, the sequence call, the id write-back and each
			// statement happen only as the consumer iterates.
			yield return ins;
        }
	}

	/// <summary>
	/// Only copies fields and assigns no id, so a zero BaseTZLocationId stays zero until one of the
	/// insert builders fills it.
	/// </summary>
	public static ZenreTix.CRM.Rows.BaseTZLocationRecordData ToRecordData(this ZenreTix.CRM.Rows.BaseTZLocationRow row)
	{
	    return new BaseTZLocationRecordData
	    {
			BaseTZLocationId = row.BaseTZLocationId,
			TZLocationId = row.TZLocationId,
			ValidFrom = row.ValidFrom,
			DatabaseId = row.DatabaseId,
			Description = row.Description,
			Registered = row.Registered,
			RegisteredAssociateId = row.RegisteredAssociateId,
			Updated = row.Updated,
			UpdatedAssociateId = row.UpdatedAssociateId,
			UpdatedCount = row.UpdatedCount,
    	};
	}
}
