/*
 * Maps rows of the EjpackageItem table between three shapes: query records, EjpackageItemRow
 * objects and the plain EjpackageItemRecordData holder, which is then turned into parameterized
 * Insert statements. Reads flow from a TargetedSelect through FromRecord, and writes flow from
 * record data through ToInsertAsync or ToInsertsAsync. Both insert paths treat an EjpackageItemId
 * of 0 as "not yet assigned", take an id from the table's sequence and write it back into the
 * caller's record, so an explicit id of 0 can never be inserted.
 */
using System.Linq;

namespace ZenreTix.CRM.Rows
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public static class EjpackageItemRecordDataExtensions
	{
		/// <summary>Reads queried records, by TargetedSelect&lt;EjpackageItemTableInfo&gt;, asynchronously.</summary>
		[global::Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
		public static global::System.Collections.Generic.IAsyncEnumerable<EjpackageItemRecordData> FromSelectAsync(this global::ZenreTix.Data.SQL.TargetedSelect<global::ZenreTix.CRM.Data.EjpackageItemTableInfo> select, global::System.Threading.CancellationToken cancellationToken = default)
		{
			// Selects every column of the table so that FromRecord finds each field it reads; the
			// mapping is lazy and runs per record as the stream is consumed.
			return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
		}
    
		/// <summary>Construct an rows-object from a TargetedDataRecord&lt;EjpackageItemTableInfo&gt;.</summary>
		public static EjpackageItemRecordData FromRecord(this global::ZenreTix.Data.SQL.TargetedDataRecord<global::ZenreTix.CRM.Data.EjpackageItemTableInfo> record)
		{
			global::ZenreTix.CRM.Data.EjpackageItemTableInfo t = record.Table;
			// Each reader value is cast directly to the property type, so the column types must
			// match these casts exactly.
			return new EjpackageItemRecordData
			{
				EjpackageItemId = (int)record.Reader[t.EjpackageItemId],
				Ejpackage = (int)record.Reader[t.Ejpackage],
				Idx = (int)record.Reader[t.Idx],
				Domain = (int)record.Reader[t.Domain],
				ItemId = (int)record.Reader[t.ItemId],
				RefName = (string)record.Reader[t.RefName],
				ParentId = (int)record.Reader[t.ParentId],
			};
		}
    
		/// <summary>Convert EjpackageItemRecordData to an Insert statement. Allocate next Sequence-value if EjpackageItemRecordData.EjpackageItemId equals default(Int32).</summary>
		public static async global::System.Threading.Tasks.Task<global::ZenreTix.Data.SQL.Insert> ToInsertAsync(this EjpackageItemRecordData record, global::System.Threading.CancellationToken cancellationToken = default)
		{
			global::ZenreTix.CRM.Data.EjpackageItemTableInfo ti = global::ZenreTix.Data.TablesInfo.GetEjpackageItemTableInfo();
			global::ZenreTix.Data.SQL.Insert ins = global::ZenreTix.Data.S.NewInsert();
    
			// Writes the allocated id back into the caller's record, so after this call the record
			// carries the key that the insert will use.
			record.EjpackageItemId = record.EjpackageItemId != default ? record.EjpackageItemId : await global::ZenreTix.Data.Sequence.GetNextAsync(ti, cancellationToken);
			// Every value goes in as a parameter rather than as literal SQL text, including
			// RefName.
			ins.FieldValuePairs.Add(ti.EjpackageItemId, global::ZenreTix.Data.S.Parameter(record.EjpackageItemId));
			ins.FieldValuePairs.Add(ti.Ejpackage, global::ZenreTix.Data.S.Parameter(record.Ejpackage));
			ins.FieldValuePairs.Add(ti.Idx, global::ZenreTix.Data.S.Parameter(record.Idx));
			ins.FieldValuePairs.Add(ti.Domain, global::ZenreTix.Data.S.Parameter(record.Domain));
			ins.FieldValuePairs.Add(ti.ItemId, global::ZenreTix.Data.S.Parameter(record.ItemId));
			ins.FieldValuePairs.Add(ti.RefName, global::ZenreTix.Data.S.Parameter(record.RefName));
			ins.FieldValuePairs.Add(ti.ParentId, global::ZenreTix.Data.S.Parameter(record.ParentId));
    
			return ins;
		}
    
		/// <summary>Convert IEnumerable&lt;EjpackageItemRecordData&gt; to async IEnumerable&lt;Insert&gt;. Allocate next Sequence-values if EjpackageItemRecordData.EjpackageItemId equals default(Int32).</summary>
		public static async global::System.Collections.Generic.IAsyncEnumerable<global::ZenreTix.Data.SQL.Insert> ToInsertsAsync(this global::System.Collections.Generic.IEnumerable<EjpackageItemRecordData> records, [global::System.Runtime.CompilerServices.EnumeratorCancellation] global::System.Threading.CancellationToken cancellationToken = default)
	    {
			global::ZenreTix.CRM.Data.EjpackageItemTableInfo ti = global::ZenreTix.Data.TablesInfo.GetEjpackageItemTableInfo();
			
			// The records are enumerated twice, here and in the loop, so the sequence must yield
			// the same objects in the same order both times or the count will not match the ids
			// handed out.
			global::System.Int32 count = records.Count(r => r.EjpackageItemId == default);
			// Fetches one block of ids in a single call when count is greater than 0; with count 0
			// the sequence is not touched and the 0 is never used.
			global::System.Int32 nextSequenceValue = count > 0 ? await global::ZenreTix.Data.Sequence.GetNextAsync(ti, count, cancellationToken) : 0;
    
			foreach (EjpackageItemRecordData record in records)
			{
    			// Hands out the block by incrementing. For example, with ids [0, 42, 0] and a
    			// returned value of 100, the records end up with 100, 42 and 101.
    			record.EjpackageItemId = record.EjpackageItemId != default ? record.EjpackageItemId : nextSequenceValue++;
    			
				global::ZenreTix.Data.SQL.Insert ins = global::ZenreTix.Data.S.NewInsert();
				ins.FieldValuePairs.Add(ti.EjpackageItemId, global::ZenreTix.Data.S.Parameter(record.EjpackageItemId));
				ins.FieldValuePairs.Add(ti.Ejpackage, global::ZenreTix.Data.S.Parameter(record.Ejpackage));
				ins.FieldValuePairs.Add(ti.Idx, global::ZenreTix.Data.S.Parameter(record.Idx));
				ins.FieldValuePairs.Add(ti.Domain, global::ZenreTix.Data.S.Parameter(record.Domain));
				ins.FieldValuePairs.Add(ti.ItemId, global::ZenreTix.Data.S.Parameter(record.ItemId));
				ins.FieldValuePairs.Add(ti.RefName, global::ZenreTix.Data.S.Parameter(record.RefName));
				ins.FieldValuePairs.Add(ti.ParentId, global::ZenreTix.Data.S.Parameter(record.ParentId));
    
				// Because this is an iterator, the sequence call runs on the first MoveNextAsync,
				// not when the method is called, and a consumer that stops early leaves the
				// remaining block values unused.
				yield return ins;
			}
	    }
	    
		/// <summary>Populates EjpackageItemRecordData.ToRecordData from EjpackageItemRow.</summary>
		public static EjpackageItemRecordData ToRecordData(this EjpackageItemRow row)
		{
			// Builds a new holder from the row's current values, so later changes to the row do
			// not reach it.
			return new EjpackageItemRecordData
			{
				EjpackageItemId = row.EjpackageItemId,
				Ejpackage = row.Ejpackage,
				Idx = row.Idx,
				Domain = row.Domain,
				ItemId = row.ItemId,
				RefName = row.RefName,
				ParentId = row.ParentId,
			};
		}
	
		/// <summary>Reads queried records, by TargetedSelect&lt;EjpackageItemTableInfo&gt;.</summary>
		public static global::System.Collections.Generic.IEnumerable<EjpackageItemRecordData> FromSelect(this global::ZenreTix.Data.SQL.TargetedSelect<global::ZenreTix.CRM.Data.EjpackageItemTableInfo> select)
		{
			// Synchronous counterpart of FromSelectAsync, with the same full-column select and
			// per-record mapping.
			return select.Records(select.Table.All).Select(record => record.FromRecord());
		}
	}
}
