/*
 * Maps rows of one table to a plain record class holding one public field per column, and back out
 * to SQL inserts. Reads go through FromSelect and FromSelectAsync, which select every column and
 * turn each record into an object with FromRecord. Writes go through ToInsertAsync for one record
 * or ToInsertsAsync for many, and both assign a sequence id to any record whose id is 0 and write
 * that id back into the record. ToRecordData copies an existing row object into the same record
 * shape.
 */
using System;

using System.Collections.Generic;

using ZenreTix;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.AsyncBackport;


using System.Threading;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

using System.Linq;
using System.Linq.Expressions;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Strings start empty and dates start at DateTime.MinValue, so a new record has no null text
	/// or date fields before it is filled.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class TicketRelationDefRecordData
	{
		public int TicketRelationDefId;
		public string Name = string.Empty;
		public string Description = string.Empty;
		public short Rank;
		public TicketRelationType RelationType;
		public short IsParentMandatory;
		public short IsCloseParentWithChild;
		public short IsPreventClosingParent;
		public short IsCloseWithParent;
		public System.DateTime Registered = System.DateTime.MinValue;
		public int RegisteredAssociateId;
		public System.DateTime Updated = System.DateTime.MinValue;
		public int UpdatedAssociateId;
		public short UpdatedCount;
		public short IsBuiltIn;
	}

	[ExcludeFromCodeCoverage]
	public static class TicketRelationDefRecordDataExtensions
	{
		/// <summary>
		/// Asks for all columns of the table and maps each record lazily as the async sequence is
		/// consumed.
		/// </summary>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static IAsyncEnumerable<TicketRelationDefRecordData> FromSelectAsync(this TargetedSelect<TicketRelationDefTableInfo> select, CancellationToken cancellationToken = default)
		{
			return select.RecordsAsync(cancellationToken, select.Table.All).Select(@record => FromRecord(@record));
		}

		/// <summary>
		/// Each column is cast straight to its field type; RelationType is read as a short and then
		/// converted to the enum.
		/// </summary>
		public static TicketRelationDefRecordData FromRecord(this TargetedDataRecord<TicketRelationDefTableInfo> record)
		{
			var tableInfo = record.Table;
			var rec = new TicketRelationDefRecordData()
			{
				TicketRelationDefId = (int)record.Reader[tableInfo.TicketRelationDefId],
				Name = (string)record.Reader[tableInfo.Name],
				Description = (string)record.Reader[tableInfo.Description],
				Rank = (short)record.Reader[tableInfo.Rank],
				RelationType = (TicketRelationType)(short)record.Reader[tableInfo.RelationType],
				IsParentMandatory = (short)record.Reader[tableInfo.IsParentMandatory],
				IsCloseParentWithChild = (short)record.Reader[tableInfo.IsCloseParentWithChild],
				IsPreventClosingParent = (short)record.Reader[tableInfo.IsPreventClosingParent],
				IsCloseWithParent = (short)record.Reader[tableInfo.IsCloseWithParent],
				Registered = (System.DateTime)record.Reader[tableInfo.Registered],
				RegisteredAssociateId = (int)record.Reader[tableInfo.RegisteredAssociateId],
				Updated = (System.DateTime)record.Reader[tableInfo.Updated],
				UpdatedAssociateId = (int)record.Reader[tableInfo.UpdatedAssociateId],
				UpdatedCount = (short)record.Reader[tableInfo.UpdatedCount],
				IsBuiltIn = (short)record.Reader[tableInfo.IsBuiltIn],
			};

			return rec;
		}
		#region Inserts

		/// <summary>
		/// Mutates the passed record when it has no id, so after this call the caller's object
		/// holds the id that will be inserted.
		/// </summary>
		public static async Task<Insert> ToInsertAsync(this TicketRelationDefRecordData record, CancellationToken cancellationToken = default)
		{
			var ti = TablesInfo.GetTicketRelationDefTableInfo();
			var ins = S.NewInsert();

			// An id of 0 means "not assigned": one id is drawn from the table's sequence, while
			// any nonzero id is kept as given.
			record.TicketRelationDefId = record.TicketRelationDefId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.TicketRelationDefId;
			ins.FieldValuePairs.Add(ti.TicketRelationDefId, S.Parameter(record.TicketRelationDefId));

			ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
			ins.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
			ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
			ins.FieldValuePairs.Add(ti.RelationType, S.Parameter(record.RelationType));
			ins.FieldValuePairs.Add(ti.IsParentMandatory, S.Parameter(record.IsParentMandatory, true));
			ins.FieldValuePairs.Add(ti.IsCloseParentWithChild, S.Parameter(record.IsCloseParentWithChild, true));
			ins.FieldValuePairs.Add(ti.IsPreventClosingParent, S.Parameter(record.IsPreventClosingParent, true));
			ins.FieldValuePairs.Add(ti.IsCloseWithParent, S.Parameter(record.IsCloseWithParent, true));
			ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
			ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
			ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
			ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
			ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
			ins.FieldValuePairs.Add(ti.IsBuiltIn, S.Parameter(record.IsBuiltIn, true));

			return ins;
		}

		/// <summary>
		/// Ids are reserved in a single block for every record that lacks one, instead of drawing
		/// from the sequence once per record.
		/// </summary>
		public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<TicketRelationDefRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
		{
			var ti = TablesInfo.GetTicketRelationDefTableInfo();

			//Get block sequence for all records that need it
			var newIdsCounter = 0;
			// The count and the loop below each enumerate records, so both passes need to see the
			// same items for the reserved block to cover exactly the records with id 0.
			var newIdsTotal = records.Count(r => r.TicketRelationDefId == 0);
			if (newIdsTotal > 0)
			{
				// Skipped when every record already has an id, so no sequence values are reserved
				// for nothing.
				newIdsCounter = await Sequence.GetNextAsync(ti, newIdsTotal, cancellationToken);
			}

			foreach (var record in records)
			{
				// Post-increment hands out the block in order; for ids 0, 7, 0 with a block
				// starting at 100, the records get 100, keep 7, and get 101.
				record.TicketRelationDefId = record.TicketRelationDefId == 0 ? newIdsCounter++ : record.TicketRelationDefId;
				var ins = S.NewInsert();
				ins.FieldValuePairs.Add(ti.TicketRelationDefId, S.Parameter(record.TicketRelationDefId));

				ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
				ins.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
				ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
				ins.FieldValuePairs.Add(ti.RelationType, S.Parameter(record.RelationType));
				ins.FieldValuePairs.Add(ti.IsParentMandatory, S.Parameter(record.IsParentMandatory, true));
				ins.FieldValuePairs.Add(ti.IsCloseParentWithChild, S.Parameter(record.IsCloseParentWithChild, true));
				ins.FieldValuePairs.Add(ti.IsPreventClosingParent, S.Parameter(record.IsPreventClosingParent, true));
				ins.FieldValuePairs.Add(ti.IsCloseWithParent, S.Parameter(record.IsCloseWithParent, true));
				ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
				ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
				ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
				ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
				ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
				ins.FieldValuePairs.Add(ti.IsBuiltIn, S.Parameter(record.IsBuiltIn, true));
				// Inserts are produced one at a time as the caller iterates, and each record's id
				// is written back only when its insert is reached.
				yield return ins;
			}
		}

		#endregion Inserts

		//converts TicketRelationDefRow -> TicketRelationDefRecordData
		public static TicketRelationDefRecordData ToRecordData(this TicketRelationDefRow row)
		{
			var rec = new TicketRelationDefRecordData()
			{
				TicketRelationDefId = row.TicketRelationDefId,
				Name = row.Name,
				Description = row.Description,
				Rank = row.Rank,
				RelationType = row.RelationType,
				IsParentMandatory = row.IsParentMandatory,
				IsCloseParentWithChild = row.IsCloseParentWithChild,
				IsPreventClosingParent = row.IsPreventClosingParent,
				IsCloseWithParent = row.IsCloseWithParent,
				Registered = row.Registered,
				RegisteredAssociateId = row.RegisteredAssociateId,
				Updated = row.Updated,
				UpdatedAssociateId = row.UpdatedAssociateId,
				UpdatedCount = row.UpdatedCount,
				IsBuiltIn = row.IsBuiltIn,
			};

			return rec;
		}

		/// <summary>
		/// Synchronous counterpart of FromSelectAsync, selecting all columns and mapping each
		/// record through FromRecord.
		/// </summary>
		public static IEnumerable<TicketRelationDefRecordData> FromSelect(this TargetedSelect<TicketRelationDefTableInfo> select)
		{
			return select.Records(select.Table.All).Select(record => FromRecord(record));
		}
	}
}
