/*
 * Maps rows of the target revision history table between query results, plain data objects and
 * insert statements, and provides a typed collection of task rows.
 * `TargetRevisionHistoryRecordData` is the plain data holder. Its extension methods read it from
 * selects that request every column, build `Insert` objects from it, and copy it from a
 * `TargetRevisionHistoryRow`. When an insert is built for a record with no id, an id is drawn from
 * the table's sequence and written back into that record. `TaskRows` wraps the base class's inner
 * list with typed add, find and index members, and its nested `CustomSearch` accumulates a
 * restriction and an order by for a task query.
 */
using System.Linq;
namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Plain field holder for one revision history row, with one field per column read in
	/// FromRecord and written in the insert builders.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class TargetRevisionHistoryRecordData
	{
		/// <summary>
		/// Zero means no id has been assigned yet; ToInsertAsync and ToInsertsAsync then replace it
		/// with a sequence value.
		/// </summary>
		public int TargetRevisionHistoryId;
		public int TargetGroupId;
		public int Year;
		public global::ZenreTix.Data.TargetEntityType EntityType;
		public int AssociateId;
		public int UsergroupId;
		public int ContactId;
		/// <summary>
		/// Starts at DateTime.MinValue rather than a real time until it is set or read from a
		/// record.
		/// </summary>
		public global::System.DateTime Registered = global::System.DateTime.MinValue;
		public int RegisteredAssociateId;
		public global::System.DateTime Updated = global::System.DateTime.MinValue;
		public int UpdatedAssociateId;
		public short UpdatedCount;
		public int TargetAssignmentInfoId;
	}
}
namespace ZenreTix.CRM.Rows
{
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public static class TargetRevisionHistoryRecordDataExtensions
	{
		/// <summary>
		/// Streams records asynchronously and converts each one as it arrives, so rows are
		/// materialized one at a time as the caller iterates.
		/// </summary>
		public static async global::System.Collections.Generic.IAsyncEnumerable<global::ZenreTix.CRM.Rows.TargetRevisionHistoryRecordData> FromSelectAsync(this global::ZenreTix.Data.SQL.TargetedSelect<global::ZenreTix.CRM.Data.TargetRevisionHistoryTableInfo> select, [global::System.Runtime.CompilerServices.EnumeratorCancellationAttribute] global::System.Threading.CancellationToken cancellationToken = default)
		{
			// Every column is requested so that each indexer lookup in FromRecord finds its column
			// in the reader.
			global::ZenreTix.Data.SQL.Argument[] all = select.Table.All;
			await foreach (global::ZenreTix.Data.SQL.TargetedDataRecord<global::ZenreTix.CRM.Data.TargetRevisionHistoryTableInfo> record in select.RecordsAsync(cancellationToken, all))
			{
				yield return record.FromRecord();
			}
			yield break;
		}
		public static global::ZenreTix.CRM.Rows.TargetRevisionHistoryRecordData FromRecord(this global::ZenreTix.Data.SQL.TargetedDataRecord<global::ZenreTix.CRM.Data.TargetRevisionHistoryTableInfo> record)
		{
			global::ZenreTix.CRM.Data.TargetRevisionHistoryTableInfo ti = record.Table;
			// Each value is cast directly from the reader, so a column's stored type must match
			// the field's type. EntityType is read as a short first and then converted to the
			// enum.
			return new global::ZenreTix.CRM.Rows.TargetRevisionHistoryRecordData {TargetRevisionHistoryId = (int)record.Reader[ti.TargetRevisionHistoryId], TargetGroupId = (int)record.Reader[ti.TargetGroupId], Year = (int)record.Reader[ti.Year], EntityType = (global::ZenreTix.Data.TargetEntityType) (short)record.Reader[ti.EntityType], AssociateId = (int)record.Reader[ti.AssociateId], UsergroupId = (int)record.Reader[ti.UsergroupId], ContactId = (int)record.Reader[ti.ContactId], Registered = (global::System.DateTime)record.Reader[ti.Registered], RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId], Updated = (global::System.DateTime)record.Reader[ti.Updated], UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId], UpdatedCount = (short)record.Reader[ti.UpdatedCount], TargetAssignmentInfoId = (int)record.Reader[ti.TargetAssignmentInfoId]};
			}
		public static async global::System.Threading.Tasks.Task<global::ZenreTix.Data.SQL.Insert> ToInsertAsync(this global::ZenreTix.CRM.Rows.TargetRevisionHistoryRecordData record, global::System.Threading.CancellationToken cancellationToken = default)
		{
			global::ZenreTix.CRM.Data.TargetRevisionHistoryTableInfo ti = global::ZenreTix.Data.TablesInfo.GetTargetRevisionHistoryTableInfo();
			global::ZenreTix.Data.SQL.Insert ins = global::ZenreTix.Data.S.NewInsert();
			// Writes the id back into the caller's object. A record with id 0 gets the next
			// sequence value, while a record with id 42 keeps 42.
			record.TargetRevisionHistoryId = record.TargetRevisionHistoryId == 0 ? await global::ZenreTix.Data.Sequence.GetNextAsync(ti, cancellationToken) : record.TargetRevisionHistoryId;
			ins.FieldValuePairs.Add(ti.TargetRevisionHistoryId, global::ZenreTix.Data.S.Parameter(record.TargetRevisionHistoryId));
			ins.FieldValuePairs.Add(ti.TargetGroupId, global::ZenreTix.Data.S.Parameter(record.TargetGroupId));
			ins.FieldValuePairs.Add(ti.Year, global::ZenreTix.Data.S.Parameter(record.Year));
			// The enum is boxed so that the object overload of Parameter receives it.
			ins.FieldValuePairs.Add(ti.EntityType, global::ZenreTix.Data.S.Parameter((object)record.EntityType));
			ins.FieldValuePairs.Add(ti.AssociateId, global::ZenreTix.Data.S.Parameter(record.AssociateId));
			ins.FieldValuePairs.Add(ti.UsergroupId, global::ZenreTix.Data.S.Parameter(record.UsergroupId));
			ins.FieldValuePairs.Add(ti.ContactId, global::ZenreTix.Data.S.Parameter(record.ContactId));
			ins.FieldValuePairs.Add(ti.Registered, global::ZenreTix.Data.S.Parameter(record.Registered));
			ins.FieldValuePairs.Add(ti.RegisteredAssociateId, global::ZenreTix.Data.S.Parameter(record.RegisteredAssociateId));
			ins.FieldValuePairs.Add(ti.Updated, global::ZenreTix.Data.S.Parameter(record.Updated));
			ins.FieldValuePairs.Add(ti.UpdatedAssociateId, global::ZenreTix.Data.S.Parameter(record.UpdatedAssociateId));
			// UpdatedCount is the only column passed with the extra true argument; the other
			// parameters use the single-argument form.
			ins.FieldValuePairs.Add(ti.UpdatedCount, global::ZenreTix.Data.S.Parameter(record.UpdatedCount, true));
			ins.FieldValuePairs.Add(ti.TargetAssignmentInfoId, global::ZenreTix.Data.S.Parameter(record.TargetAssignmentInfoId));
			return ins;
		}
		/// <summary>
		/// Builds the inserts for a batch, reserving ids for all id-less records with a single
		/// sequence call instead of one call per record.
		/// </summary>
		public static async global::System.Collections.Generic.IAsyncEnumerable<global::ZenreTix.Data.SQL.Insert> ToInsertsAsync(this global::System.Collections.Generic.IEnumerable<global::ZenreTix.CRM.Rows.TargetRevisionHistoryRecordData> records, [global::System.Runtime.CompilerServices.EnumeratorCancellationAttribute] global::System.Threading.CancellationToken cancellationToken = default)
		{
			global::ZenreTix.CRM.Data.TargetRevisionHistoryTableInfo ti = global::ZenreTix.Data.TablesInfo.GetTargetRevisionHistoryTableInfo();
			// The sequence is enumerated twice, here and in the loop below, so the reserved count
			// matches the loop only if both passes see the same records.
			int recordsWithoutIdCount = records.Count(r => r.TargetRevisionHistoryId == 0);
			// The loop hands out nextId, nextId+1 and so on, so the returned value is treated as
			// the first of that many consecutive ids. For example, with ids 0, 7 and 0 and a
			// returned value of 100, the records get 100, 7 and 101. When no record has id 0, no
			// sequence call is made.
			int nextId = recordsWithoutIdCount > 0 ? await ZenreTix.Data.Sequence.GetNextAsync(ti, recordsWithoutIdCount, cancellationToken) : 0;
			foreach (var record in records)
			{
				// Like ToInsertAsync, this assigns the id onto the record itself, so callers can
				// read the new ids after iterating.
				record.TargetRevisionHistoryId = record.TargetRevisionHistoryId == 0 ? nextId++ : record.TargetRevisionHistoryId;
				var ins = ZenreTix.Data.S.NewInsert();
				ins.FieldValuePairs.Add(ti.TargetRevisionHistoryId, ZenreTix.Data.S.Parameter(record.TargetRevisionHistoryId));
				ins.FieldValuePairs.Add(ti.TargetGroupId, ZenreTix.Data.S.Parameter(record.TargetGroupId));
				ins.FieldValuePairs.Add(ti.Year, ZenreTix.Data.S.Parameter(record.Year));
				ins.FieldValuePairs.Add(ti.EntityType, ZenreTix.Data.S.Parameter((object) record.EntityType));
				ins.FieldValuePairs.Add(ti.AssociateId, ZenreTix.Data.S.Parameter(record.AssociateId));
				ins.FieldValuePairs.Add(ti.UsergroupId, ZenreTix.Data.S.Parameter(record.UsergroupId));
				ins.FieldValuePairs.Add(ti.ContactId, ZenreTix.Data.S.Parameter(record.ContactId));
				ins.FieldValuePairs.Add(ti.Registered, ZenreTix.Data.S.Parameter(record.Registered));
				ins.FieldValuePairs.Add(ti.RegisteredAssociateId, ZenreTix.Data.S.Parameter(record.RegisteredAssociateId));
				ins.FieldValuePairs.Add(ti.Updated, ZenreTix.Data.S.Parameter(record.Updated));
				ins.FieldValuePairs.Add(ti.UpdatedAssociateId, ZenreTix.Data.S.Parameter(record.UpdatedAssociateId));
				ins.FieldValuePairs.Add(ti.UpdatedCount, ZenreTix.Data.S.Parameter(record.UpdatedCount, true));
				ins.FieldValuePairs.Add(ti.TargetAssignmentInfoId, ZenreTix.Data.S.Parameter(record.TargetAssignmentInfoId));
				// Inserts are produced lazily, so the records are only updated for as far as the
				// consumer iterates.
				yield return ins;
			}
			yield break;
		}
		/// <summary>
		/// Copies a row field for field into a detached data object.
		/// </summary>
		public static global::ZenreTix.CRM.Rows.TargetRevisionHistoryRecordData ToRecordData(this global::ZenreTix.CRM.Rows.TargetRevisionHistoryRow row)
		{
			return new global::ZenreTix.CRM.Rows.TargetRevisionHistoryRecordData {TargetRevisionHistoryId = row.TargetRevisionHistoryId, TargetGroupId = row.TargetGroupId, Year = row.Year, EntityType = row.EntityType, AssociateId = row.AssociateId, UsergroupId = row.UsergroupId, ContactId = row.ContactId, Registered = row.Registered, RegisteredAssociateId = row.RegisteredAssociateId, Updated = row.Updated, UpdatedAssociateId = row.UpdatedAssociateId, UpdatedCount = row.UpdatedCount, TargetAssignmentInfoId = row.TargetAssignmentInfoId};
		}
		/// <summary>
		/// Synchronous counterpart of FromSelectAsync. Because of Select, conversion happens only
		/// when the result is enumerated, not when this method returns.
		/// </summary>
		public static global::System.Collections.Generic.IEnumerable<global::ZenreTix.CRM.Rows.TargetRevisionHistoryRecordData> FromSelect(this global::ZenreTix.Data.SQL.TargetedSelect<global::ZenreTix.CRM.Data.TargetRevisionHistoryTableInfo> select)
		{
			var all = select.Table.All;
			return select.Records(all)
						 .Select(record => record.FromRecord());
		}
	}
}
namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Typed collection of TaskRow over the base class's inner list.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class TaskRows : global::ZenreTix.CRM.Rows.TableRowsBase
	{
		/// <summary>
		/// The index passed here goes to the base class; CreateChild consults _idx when building
		/// new rows.
		/// </summary>
		internal TaskRows(global::ZenreTix.CRM.Rows.TaskRow.TaskRowIdxBase idx) : base(idx)
		{
		}
		public void ForEach(global::System.Action<global::ZenreTix.CRM.Rows.TaskRow> whatToDo)
		{
			foreach (global::ZenreTix.CRM.Rows.TaskRow row in _innerList)
			{
				whatToDo(row);
			}
		}
		/// <summary>
		/// Returns the first match in list order, or null when no row matches or the list is empty.
		/// </summary>
		public global::ZenreTix.CRM.Rows.TaskRow Find(global::System.Predicate<global::ZenreTix.CRM.Rows.TaskRow> condition)
		{
			foreach (global::ZenreTix.CRM.Rows.TaskRow row in _innerList)
			{
				if (condition(row))
					return row;
			}
			return null;
		}
		/// <summary>
		/// Returns a new collection that holds the same row instances, not copies; it is empty when
		/// nothing matches.
		/// </summary>
		public global::ZenreTix.CRM.Rows.TaskRows FindAll(global::System.Predicate<global::ZenreTix.CRM.Rows.TaskRow> condition)
		{
			var items = CreateNew();
			foreach (global::ZenreTix.CRM.Rows.TaskRow row in _innerList)
			{
				if (condition(row))
					items.Add(row);
			}
			return items;
		}
		/// <summary>
		/// Instances come from ClassFactory rather than the internal constructor.
		/// </summary>
		public static global::ZenreTix.CRM.Rows.TaskRows CreateNew()
		{
			return (global::ZenreTix.CRM.Rows.TaskRows) global::ZenreTix.Factory.ClassFactory.Create(typeof (global::ZenreTix.CRM.Rows.TaskRows));
		}
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class TaskRowsIdx : global::ZenreTix.CRM.Rows.TaskRow.TaskRowIdxBase
		{
			protected TaskRowsIdx()
			{
			}
		}
		/// <summary>
		/// All query work is delegated to the search object's ToTaskRowsAsync.
		/// </summary>
		public static async global::System.Threading.Tasks.Task<global::ZenreTix.CRM.Rows.TaskRows> GetFromCustomSearchAsync(global::ZenreTix.CRM.Rows.TaskRows.CustomSearch query, global::System.Threading.CancellationToken cancellationToken = default)
		{
			return await query.ToTaskRowsAsync(cancellationToken);
		}
		/// <summary>
		/// Reads until the reader reports no more rows and adds one TaskRow per row. The reader is
		/// advanced but not closed here.
		/// </summary>
		public static async global::System.Threading.Tasks.Task<global::ZenreTix.CRM.Rows.TaskRows> GetFromReaderAsync(global::ZenreTix.Data.SoDataReader reader, global::ZenreTix.CRM.Data.TaskTableInfo tableInfo, global::System.Threading.CancellationToken cancellationToken = default)
		{
			var result = CreateNew();
			while (await reader.ReadAsync(cancellationToken))
			{
				result.Add(global::ZenreTix.CRM.Rows.TaskRow.GetFromReader(reader, tableInfo));
			}
			return result;
		}
		public global::ZenreTix.CRM.Rows.TaskRow this[int index] {
			get {
				// Indices follow the inner list, so an out-of-range index throws from there.
				return (TaskRow) _innerList[index];
			}
		}
		public int Add(global::ZenreTix.CRM.Rows.TaskRow row)
		{
			return base.Add(row);
		}
		/// <summary>
		/// Returns this so that calls can be chained.
		/// </summary>
		public global::ZenreTix.CRM.Rows.TaskRows AddRange(global::System.Collections.Generic.IEnumerable<global::ZenreTix.CRM.Rows.TaskRow> rows)
		{
			foreach (var r in rows)
			{
				base.Add(r);
			}
			return this;
		}
		/// <summary>
		/// The row is built through CreateChild, so index defaults are applied before it is added.
		/// </summary>
		public global::ZenreTix.CRM.Rows.TaskRow AddNew()
		{
			global::ZenreTix.CRM.Rows.TaskRow row = (TaskRow) CreateChild();
			base.Add(row);
			return row;
		}
		public void Remove(global::ZenreTix.CRM.Rows.TaskRow row)
		{
			base.Remove(row);
		}
		/// <summary>
		/// When an index is present, the row's sentries are detached while the index updates the
		/// row and the removed sentry is reattached afterwards, so UpdateRow's changes are made
		/// with it removed.
		/// </summary>
		protected override global::ZenreTix.CRM.Rows.TableRowBase CreateChild()
		{
			var row = (TaskRow) global::ZenreTix.Factory.ClassFactory.Create(typeof (TaskRow));
			if (_idx != null)
			{
				var sentry = RemoveSentriesFrom(row);
				_idx.UpdateRow(row);
				row.Sentries.Add(sentry);
			}
			return row;
		}
		public global::ZenreTix.CRM.Rows.TaskRow[] ToArray()
		{
			return (TaskRow[]) _innerList.ToArray(typeof (TaskRow));
		}
		/// <summary>
		/// Shows the count followed by at most five rows. For example, seven rows give "7 :", five
		/// row lines and a final "...".
		/// </summary>
		public override string ToString()
		{
			var sb = new global::System.Text.StringBuilder();
			sb.AppendFormat("{0} :", Count);
			for (int j = 0; j < System.Math.Min(5, Count); j++)
			{
				sb.AppendFormat("{0}{1}", System.Environment.NewLine, this[j].ToString());
			}
			if (Count > 5)
				sb.AppendFormat("{0}...", System.Environment.NewLine);
			return sb.ToString();
		}
		
		/// <summary>
		/// Query builder for tasks that holds a restriction and an order by. It does not prefill
		/// new rows.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class CustomSearch : ZenreTix.CRM.Rows.TaskRows.TaskRowsIdx
		{
			private global::ZenreTix.Data.SQL.Restriction _restriction;
			private global::ZenreTix.Data.SQL.OrderBy _orderBy;
			/// <summary>
			/// The order by is created up front so that OrderBy never returns null, while the
			/// restriction stays null until it is set or combined.
			/// </summary>
			public CustomSearch()
			{
				_orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
			}
			/// <summary>
			/// Left empty, so rows created under this search receive no values from it.
			/// </summary>
			public override void UpdateRow(global::ZenreTix.CRM.Rows.TableRowBase row)
			{
			}
			protected override global::ZenreTix.Data.SQL.Restriction InnerRestriction 
			{ 
				get
				{
					return _restriction;
				}
			}

			protected override global::ZenreTix.Data.SQL.OrderBy InnerOrderBy 
			{ 
				get
				{
					return _orderBy;
				}
			}
			/// <summary>
			/// Assigning replaces any restriction built with RestrictionAnd or RestrictionOr.
			/// </summary>
			public global::ZenreTix.Data.SQL.Restriction Restriction 
			{ 
				get
				{
					return _restriction;
				}
				set
				{
					_restriction = value;
				}
			}
			public global::ZenreTix.Data.SQL.OrderBy OrderBy 
			{ 
				get
				{
					return _orderBy;
				}
			}
			/// <summary>
			/// The first call simply stores its argument, and later calls wrap the existing
			/// restriction. Conditions therefore nest left to right in call order: And(a), And(b),
			/// Or(c) gives (a And b) Or c.
			/// </summary>
			public void RestrictionAnd(global::ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else 
				{
					_restriction = _restriction.And(rightHandSide);
				}
			}
			/// <summary>
			/// Uses the same null-start rule as RestrictionAnd, so calling Or first just stores its
			/// argument rather than combining it with anything.
			/// </summary>
			public void RestrictionOr(global::ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else 
				{
					_restriction = _restriction.Or(rightHandSide);
				}
			}
		}
	}
}
