using System;
using System.Collections.Generic;

using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

using System.Linq;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Provides specific and useful extension methods on the 
	/// PersPosGroupLinkRecordData class.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public static partial class PersPosGroupLinkRecordDataExtensions
	{

		/// <summary>
		/// Converts results of a database select into PersPosGroupLinkRecordData objects.
		/// </summary>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static IAsyncEnumerable<PersPosGroupLinkRecordData> FromSelectAsync(this TargetedSelect<PersPosGroupLinkTableInfo> select, CancellationToken cancellationToken = default)
		{
			// Only the columns in the table's All list are selected, which matches the fields
			// FromRecord reads back.
			return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
		}
		
		/// <summary>
		/// Converts a database record into a PersPosGroupLinkRecordData object. The
		/// database schema is superset- or version-aware; additional columns that may exist
		/// in the underlying database table but are not known by this API will not be included
		/// in the generated SQL and will be carried along unmodified when doing Updates,
		/// Upgrades and Copies.
		/// </summary>
		public static PersPosGroupLinkRecordData FromRecord(this TargetedDataRecord<PersPosGroupLinkTableInfo> record)
		{
			PersPosGroupLinkTableInfo ti = record.Table;
			// Each column is cast straight to its CLR type, so a database null or an unexpected
			// column type throws an invalid cast here instead of producing a default value.
			return
				new PersPosGroupLinkRecordData
				{
					PersposgrouplinkId = (int)record.Reader[ti.PersposgrouplinkId],
 					PersPosId = (int)record.Reader[ti.PersPosId],
 					GroupId = (int)record.Reader[ti.GroupId],
 					Registered = (DateTime)record.Reader[ti.Registered],
 					RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
 					Updated = (DateTime)record.Reader[ti.Updated],
 					UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
 					UpdatedCount = (short)record.Reader[ti.UpdatedCount],
				};
		}

		/// <summary>
		/// Converts a PersPosGroupLinkRecordData to an Insert object.
		/// </summary>
		public static async Task<Insert> ToInsertAsync(this PersPosGroupLinkRecordData record, CancellationToken cancellationToken = default)
		{
			PersPosGroupLinkTableInfo ti = TablesInfo.GetPersPosGroupLinkTableInfo();
			Insert ins = S.NewInsert();
			// A zero id means no id has been assigned yet, and a fresh one is drawn from the
			// sequence. The id is written back onto the record so the caller sees the value that
			// gets inserted.
			record.PersposgrouplinkId = record.PersposgrouplinkId is int idType_persposgrouplinkId && idType_persposgrouplinkId != 0 ? record.PersposgrouplinkId : await Sequence.GetNextAsync(ti, cancellationToken);
			ins.FieldValuePairs.Add(ti.PersposgrouplinkId, S.Parameter(record.PersposgrouplinkId));
			ins.FieldValuePairs.Add(ti.PersPosId, S.Parameter(record.PersPosId));
			ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
			ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
			ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
			ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
			ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
			// UpdatedCount is the only field passed as nullable; every other column is bound as a
			// plain parameter.
			ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
			return ins;
		}

		/// <summary>
		/// Converts a set of PersPosGroupLinkRecordData objects to Insert objects.
		/// </summary>
		public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<PersPosGroupLinkRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
		{
			PersPosGroupLinkTableInfo ti = TablesInfo.GetPersPosGroupLinkTableInfo();
		
			// allocate number range from sequence for those without id 
			var numbersRequired = records.Count(r => r.PersposgrouplinkId == default);
			// Only records whose id is still zero count toward the range, so one sequence call
			// reserves a contiguous block for all of them. With no such records the sequence is
			// never touched and start stays unused.
			var start = numbersRequired > 0 ? await Sequence.GetNextAsync(ti, numbersRequired, cancellationToken) : 0;

			foreach (var record in records)
			{
				// Each id-less record takes the next number from the reserved block; for a block
				// starting at 500 with three missing ids, those records get 500, 501 and 502 in
				// enumeration order. Records keep their id when it is already non-zero.
				record.PersposgrouplinkId = record.PersposgrouplinkId == default ? start++ : record.PersposgrouplinkId;
				Insert ins = S.NewInsert();
				ins.FieldValuePairs.Add(ti.PersposgrouplinkId, S.Parameter(record.PersposgrouplinkId));
				ins.FieldValuePairs.Add(ti.PersPosId, S.Parameter(record.PersPosId));
				ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
				ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
				ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
				ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
				ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
				ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
				yield return ins;
			}

		}
		
		
		/// <summary>
		/// Converts a PersPosGroupLinkRow to a PersPosGroupLinkRecordData
		/// </summary>
		public static PersPosGroupLinkRecordData ToRecordData(this PersPosGroupLinkRow row)
		{
			return
				new PersPosGroupLinkRecordData
				{
					PersposgrouplinkId = row.PersposgrouplinkId,
 					PersPosId = row.PersPosId,
 					GroupId = row.GroupId,
 					Registered = row.Registered,
 					RegisteredAssociateId = row.RegisteredAssociateId,
 					Updated = row.Updated,
 					UpdatedAssociateId = row.UpdatedAssociateId,
 					UpdatedCount = row.UpdatedCount,
				};
		}
		
		
	}
}
