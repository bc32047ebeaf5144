using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// A loosely typed collection of MrMrsGroupLinkRow.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class MrMrsGroupLinkRows : TableRowsBase
	{
		/// <summary>
		/// Initializes a new MrMrsGroupLinkRows with the given index.
		/// </summary>
		internal MrMrsGroupLinkRows(MrMrsGroupLinkRow.MrMrsGroupLinkRowIdxBase idx) : base(idx) { }
		
		/// <summary>
		/// Applies a delegate to each row in this rows.
		/// </summary>
		public void ForEach(Action<MrMrsGroupLinkRow> whatToDo)
		{
			foreach (MrMrsGroupLinkRow row in _innerList)
				whatToDo(row);
		}

		/// <summary>
		/// Returns a reference to the first row matching the condition.
		/// </summary>
		public MrMrsGroupLinkRow Find(Predicate<MrMrsGroupLinkRow> condition)
		{
			// Rows are checked in list order, so the earliest matching row is returned; null means
			// no row matched.
			foreach(MrMrsGroupLinkRow row in _innerList)
				if(condition(row))
					return row;

			return null;
		}

		/// <summary>
		/// Finds all rows matching the given condition and returns them in a new MrMrsGroupLinkRows.
		/// </summary>
		public MrMrsGroupLinkRows FindAll(Predicate<MrMrsGroupLinkRow> condition)
		{
			// Matching rows are shared with this collection, not copied, so changes to a row show
			// in both collections.
			MrMrsGroupLinkRows rows = CreateNew();
			foreach (MrMrsGroupLinkRow row in _innerList)
				if (condition(row))
					rows.Add(row);

			return rows;
		}

		/// <summary>
		/// Creates a new MrMrsGroupLinkRows using ClassFactory.
		/// </summary>
		public static MrMrsGroupLinkRows CreateNew()
		{
			// Creation goes through ClassFactory rather than the constructor, so a registered
			// subclass can stand in for this type.
			return (MrMrsGroupLinkRows)ClassFactory.Create(typeof(MrMrsGroupLinkRows));
		}

		/// <summary>
		/// Retrieves a MrMrsGroupLinkRows from the provided query.
		/// </summary>
		public static async Task<MrMrsGroupLinkRows> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
		{
			return await query.ToMrMrsGroupLinkRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Retrieves a MrMrsGroupLinkRows using the IdxMrMrsId index.
		/// </summary>
		public static async Task<MrMrsGroupLinkRows> GetFromIdxMrMrsIdAsync(int mrMrsId, System.Threading.CancellationToken cancellationToken = default)
		{
			return await new IdxMrMrsId(mrMrsId).ToMrMrsGroupLinkRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Retrieves a MrMrsGroupLinkRows using the IdxGroupId index.
		/// </summary>
		public static async Task<MrMrsGroupLinkRows> GetFromIdxGroupIdAsync(int groupId, System.Threading.CancellationToken cancellationToken = default)
		{
			return await new IdxGroupId(groupId).ToMrMrsGroupLinkRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Creates a MrMrsGroupLinkRows from the provided SoDataReader (using a MrMrsGroupLinkTableInfo).
		/// </summary>
		public static async Task<MrMrsGroupLinkRows> GetFromReaderAsync(SoDataReader reader, MrMrsGroupLinkTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default)
		{
			MrMrsGroupLinkRows result = CreateNew();

			// Rows are read until the reader is exhausted; an empty result gives an empty
			// collection, not null.
			while (await reader.ReadAsync(cancellationToken))
				result.Add(MrMrsGroupLinkRow.GetFromReader(reader, tableInfo));

			return result;
		}

		/// <summary>
		/// Index access to MrMrsGroupLinkRow by idx.
		/// </summary>
		public MrMrsGroupLinkRow this[int index]
		{
			get { return (MrMrsGroupLinkRow)_innerList[index]; }
		}

		/// <summary>
		/// Adds a row to this MrMrsGroupLinkRows.
		/// </summary>
		public int Add(MrMrsGroupLinkRow row)
		{
			return base.Add(row);
		}

		/// <summary>
		/// Adds rows in a collection to this MrMrsGroupLinkRows.
		/// </summary>
		public MrMrsGroupLinkRows AddRange(IEnumerable<MrMrsGroupLinkRow> rows)
		{
			foreach (MrMrsGroupLinkRow addRow in rows)
				base.Add(addRow);

			return this;
		}

		/// <summary>
		/// Creates a new MrMrsGroupLinkRow and adds it to this MrMrsGroupLinkRows.
		/// </summary>
		public MrMrsGroupLinkRow AddNew()
		{
			// The row is created through CreateChild, so it already carries this collection's
			// index values before it is added.
			MrMrsGroupLinkRow result = (MrMrsGroupLinkRow)CreateChild();
			base.Add(result);
			return result;
		}

		/// <summary>
		/// Removes a row from MrMrsGroupLinkRows.
		/// </summary>
		public void Remove(MrMrsGroupLinkRow row)
		{
			base.Remove(row);
		}

		/// <summary>
		/// Creates a new MrMrsGroupLinkRow and initializes it with Sentries.
		/// </summary>
		protected override TableRowBase CreateChild()
		{
			MrMrsGroupLinkRow result = (MrMrsGroupLinkRow)ClassFactory.Create(typeof(MrMrsGroupLinkRow));

			// The sentries are taken off while the index writes its key values into the row and
			// are then put back, so the index assignment goes through with no sentry attached.
			if (_idx != null)
			{
				SentryCollection temp = RemoveSentriesFrom(result);
				_idx.UpdateRow(result);
				result.Sentries.Add(temp);
			}

			return result;
		}

		/// <summary>
		/// Gets an array of MrMrsGroupLinkRow, representing the current data in MrMrsGroupLinkRows.
		/// </summary>
		public MrMrsGroupLinkRow[] ToArray()
		{
			// The inner list is untyped, so ToArray needs the element type to build a typed array;
			// a row of another type would make it throw.
			return (MrMrsGroupLinkRow[])_innerList.ToArray(typeof(MrMrsGroupLinkRow));
		}

		/// <summary>
		/// Returns the row count followed by the first five rows, one per line.
		/// </summary>
		public override string ToString()
		{
			StringBuilder temp = new StringBuilder();
			temp.AppendFormat("{0} :", Count);

			// At most five rows are listed so that large collections stay readable in logs or a
			// debugger; any further rows are shown as a trailing ellipsis.
			for (int i = 0; i < Math.Min(5, Count); i++)
				temp.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());

			if (Count > 5)
				temp.AppendFormat("{0}...", System.Environment.NewLine);

			return temp.ToString();
		}

		/// <summary>
		/// An abstract index for the MrMrsGroupLinkRows collection.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class MrMrsGroupLinkRowsIdx : MrMrsGroupLinkRow.MrMrsGroupLinkRowIdxBase
		{
			protected MrMrsGroupLinkRowsIdx() { }
		}

		/// <summary>
		/// Index on MrMrsGroupLinkRows by MrMrsId.
		///
		/// Long description: Retrieves all rows that match the given query. Parameter types match the underlying database and are: (Int32).
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class IdxMrMrsId : MrMrsGroupLinkRowsIdx
		{
			private int _mrMrsId;

			/// <summary>
			/// Initializes a new index on MrMrsGroupLinkRows by MrMrsId.
			/// </summary>
			public IdxMrMrsId(int mrMrsId)
			{
				_mrMrsId = mrMrsId;
			}
			
			/// <summary>
			/// Search in index: MrMrsId Equal given value
			/// </summary>
			public int MrMrsId { get { return _mrMrsId; } set { _mrMrsId = value; OnIndexChanged(); } }

			/// <summary>
			/// Sets MrMrsId of the given row to the index value
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((MrMrsGroupLinkRow)baseRow).MrMrsId = _mrMrsId;
			}
			
			/// <summary>
			/// The key is sent as a query parameter rather than written into the SQL text.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get { return TableInfo.MrMrsId.Equal(S.Parameter(_mrMrsId)); }
			}
		}

		/// <summary>
		/// Index on MrMrsGroupLinkRows by GroupId.
		///
		/// Long description: Retrieves all rows that match the given query. Parameter types match the underlying database and are: (Int32).
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class IdxGroupId : MrMrsGroupLinkRowsIdx
		{
			private int _groupId;

			/// <summary>
			/// Initializes a new index on MrMrsGroupLinkRows by GroupId.
			/// </summary>
			public IdxGroupId(int groupId)
			{
				_groupId = groupId;
			}
			
			/// <summary>
			/// Search in index: GroupId Equal given value
			/// </summary>
			public int GroupId { get { return _groupId; } set { _groupId = value; OnIndexChanged(); } }

			/// <summary>
			/// Sets GroupId of the given row to the index value
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((MrMrsGroupLinkRow)baseRow).GroupId = _groupId;
			}
			
			protected override Restriction InnerRestriction
			{
				get { return TableInfo.GroupId.Equal(S.Parameter(_groupId)); }
			}
		}

		/// <summary>
		/// Custom search index for MrMrsGroupLinkRows.
		///
		/// Long description: Retrieves all rows that match the given custom restriction.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class CustomSearch : MrMrsGroupLinkRowsIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			/// <summary>
			/// Initializes a new CustomSearch index for MrMrsGroupLinkRows.
			/// </summary>
			public CustomSearch()
			{
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// A custom search has no single key column, so new rows are left as they are.
			/// </summary>
			public override void UpdateRow(TableRowBase row) { }

			/// <summary>
			/// Returns the restriction
			/// </summary>
			protected override Restriction InnerRestriction { get { return _restriction; } }

			/// <summary>
			/// Returns the ordering
			/// </summary>
			protected override OrderBy InnerOrderBy { get { return _orderBy; } }

			/// <summary>
			/// Represents the restriction for this index.
			/// </summary>
			public Restriction Restriction { get { return _restriction; } set { _restriction = value; } }

			/// <summary>
			/// Gets the IndexOrderBy for this index. 
			/// </summary>
			public OrderBy OrderBy { get { return _orderBy; } }

			/// <summary>
			/// Sets the restriction to restriction AND rightHandSide.
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first condition becomes the whole restriction; later ones are combined with
				// the earlier ones, so the order of the calls decides how the conditions are
				// grouped.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Sets the restriction to restriction OR rightHandSide.
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				// Mixing RestrictionAnd and RestrictionOr builds from left to right: And(a),
				// Or(b), And(c) gives ((a OR b) AND c).
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}
	}
}
