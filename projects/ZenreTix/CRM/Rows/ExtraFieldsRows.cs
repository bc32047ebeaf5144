/*
 * Typed collection of ExtraFieldsRow objects, together with the index classes that choose which
 * rows to load. Each index class supplies a restriction, and CustomSearch also supplies an
 * ordering. Each index's UpdateRow writes its key into a row. The static GetFrom methods build an
 * index and load rows through ToExtraFieldsRowsAsync. The collection is handed the index it was
 * built from, and CreateChild uses it so that rows made by AddNew already carry that query's key
 * values.
 */
#nullable disable
using System.Collections.Generic;
using System.Threading;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Factory;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows;

[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class ExtraFieldsRows : TableRowsBase
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public abstract class ExtraFieldsRowsIdx : ExtraFieldsRow.ExtraFieldsRowIdxBase {}

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public sealed class IdxExtraTable : ExtraFieldsRowsIdx
	{
		private int _extraTable;

		public IdxExtraTable(int extraTable) { _extraTable = extraTable; }

		public int ExtraTable
		{
			get { return _extraTable; }
			// Setting the key goes through OnIndexChanged; writing the field directly would skip
			// that notification.
			set { _extraTable = value; OnIndexChanged(); }
		}

		/// <summary>
		/// Copies the key into the row, so a new row made under this index matches the restriction
		/// below.
		/// </summary>
		public override void UpdateRow(TableRowBase baseRow)
		{
			((ExtraFieldsRow) baseRow).ExtraTable = _extraTable;
		}

		/// <summary>
		/// Matches rows whose ExtraTable equals the key, with the key sent as a parameter.
		/// </summary>
		protected override Restriction InnerRestriction
		{ get { return TableInfo.ExtraTable.Equal(S.Parameter(_extraTable)); } }
	}

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public sealed class IdxTargetExtraTable : ExtraFieldsRowsIdx
	{
		private int _targetExtraTable;

		public IdxTargetExtraTable(int targetExtraTable) { _targetExtraTable = targetExtraTable; }

		public int TargetExtraTable
		{
			get { return _targetExtraTable; }
			// Same pattern as IdxExtraTable, keyed on TargetExtraTable.
			set { _targetExtraTable = value; OnIndexChanged(); }
		}

		public override void UpdateRow(TableRowBase baseRow)
		{
			((ExtraFieldsRow) baseRow).TargetExtraTable = _targetExtraTable;
		}

		protected override Restriction InnerRestriction
		{ get { return TableInfo.TargetExtraTable.Equal(S.Parameter(_targetExtraTable)); } }
	}


	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public sealed class CustomSearch : ExtraFieldsRowsIdx
	{
		/// <summary>
		/// Stays null until the setter, RestrictionAnd or RestrictionOr provides one.
		/// </summary>
		private Restriction _restriction;
		private OrderBy _orderBy;

		public CustomSearch()
		{
			// The ordering starts from PrivateSelect's order-by. It is exposed only through a
			// getter, so callers add terms to this same object.
			_orderBy = PrivateSelect.CreateOrderBy();
		}
		/// <summary>
		/// There is no single key to copy from a free-form restriction, so rows made under a custom
		/// search are left as the factory built them.
		/// </summary>
		public override void UpdateRow(TableRowBase row)
		{
		}

		protected override Restriction InnerRestriction { get { return _restriction; } }
		protected override OrderBy InnerOrderBy { get { return _orderBy; } }

		public Restriction Restriction
		{
			get { return _restriction; }
			set { _restriction = value; }
		}
		public OrderBy OrderBy
		{
			get { return _orderBy; }
		}

		public void RestrictionAnd(Restriction rightHandSide)
		{
			// The first call takes the right-hand side as it is. Later calls combine the whole
			// existing expression with it. Example: RestrictionAnd(a), RestrictionAnd(b),
			// RestrictionOr(c) builds a.And(b).Or(c).
			if (_restriction == null)
				_restriction = rightHandSide;
			else
				_restriction = _restriction.And(rightHandSide);
		}


		public void RestrictionOr(Restriction rightHandSide)
		{
			if (_restriction == null)
				_restriction = rightHandSide;
			else
				_restriction = _restriction.Or(rightHandSide);
		}
	}

	internal ExtraFieldsRows(ExtraFieldsRow.ExtraFieldsRowIdxBase idx) : base(idx) {  }
	public void ForEach(System.Action<ExtraFieldsRow> whatToDo)
	{
		foreach (ExtraFieldsRow row in _innerList)
		{
			whatToDo.Invoke(row);
		}
	}
	/// <summary>
	/// Scans in list order and returns the first match, or null when nothing matches.
	/// </summary>
	public ExtraFieldsRow Find(System.Predicate<ExtraFieldsRow> condition)
	{
		foreach (ExtraFieldsRow row in _innerList)
		{
			if (condition.Invoke(row))
			{
				return row;
			}
		}
		return null;
	}
	public ExtraFieldsRows FindAll(System.Predicate<ExtraFieldsRow> condition)
	{
		// The matches go into a new collection from CreateNew, in list order.
		ExtraFieldsRows foundRows = CreateNew();
		foreach (ExtraFieldsRow row in _innerList)
		{
			if (condition.Invoke(row))
			{
				foundRows.Add(row);
			}
		}
		return foundRows;
	}
	public static ExtraFieldsRows CreateNew()
	{ return (ExtraFieldsRows) ClassFactory.Create(typeof(ExtraFieldsRows)); }

	public static async System.Threading.Tasks.Task<ExtraFieldsRows> GetFromCustomSearchAsync(ExtraFieldsRows.CustomSearch query, CancellationToken cancellationToken = default)
	{
		return await query.ToExtraFieldsRowsAsync(cancellationToken);
	}

	public static async System.Threading.Tasks.Task<ExtraFieldsRows> GetFromIdxExtraTableAsync(int extraTable, CancellationToken cancellationToken = default)
	{
		return await new ExtraFieldsRows.IdxExtraTable(extraTable).ToExtraFieldsRowsAsync(cancellationToken);
	}

	public static async System.Threading.Tasks.Task<ExtraFieldsRows> GetFromIdxTargetExtraTableAsync(int targetExtraTable, CancellationToken cancellationToken = default)
	{
		return await new ExtraFieldsRows.IdxTargetExtraTable(targetExtraTable).ToExtraFieldsRowsAsync(cancellationToken);
	}

	public static async System.Threading.Tasks.Task<ExtraFieldsRows> GetFromReaderAsync(ZenreTix.Data.SoDataReader reader, ExtraFieldsTableInfo tableInfo, CancellationToken cancellationToken = default)
	{
		var result = CreateNew();
		// Reads until ReadAsync returns false and builds each row with the given table info. This
		// method doesn't dispose the reader.
		while (await reader.ReadAsync(cancellationToken))
			result.Add(ExtraFieldsRow.GetFromReader(reader, tableInfo));
		return result;
	}

	public ExtraFieldsRow this[int index]
	{
		// The index is passed straight to the inner list, so an index out of range throws there.
		get { return (ExtraFieldsRow) _innerList[index]; }
	}
	public int Add(ExtraFieldsRow row)
	{ return base.Add(row); }

	public ExtraFieldsRows AddRange(System.Collections.Generic.IEnumerable<ExtraFieldsRow> rows)
	{
		foreach (ExtraFieldsRow row in rows)
			Add(row);
		return this;
	}

	public ExtraFieldsRow AddNew()
	{
		// CreateChild, not the factory directly, so that the index's key values are applied to the
		// row.
		ExtraFieldsRow row = (ExtraFieldsRow) CreateChild();
		Add(row);
		return row;
	}

	public void Remove(ExtraFieldsRow row)
	{ base.Remove(row); }

	protected override TableRowBase CreateChild()
	{
		ExtraFieldsRow row = (ExtraFieldsRow) ZenreTix.Factory.ClassFactory.Create(typeof(ExtraFieldsRow));
		// With no index, the row is returned exactly as the factory built it.
		if (_idx != null)
		{
			// The row's sentries are taken off while the index writes its key into the row, then
			// added back afterwards.
			ZenreTix.CRM.Security.SentryCollection thisRowsSentries = RemoveSentriesFrom(row);
			_idx.UpdateRow(row);
			row.Sentries.Add(thisRowsSentries);
		}
		return row;
	}

	public ExtraFieldsRow[] ToArray()
	{ return (ExtraFieldsRow[]) _innerList.ToArray(typeof(ExtraFieldsRow)); }

	/// <summary> A summary of the collection.
	/// The string contains the ToString output of the first
	/// at most 5 items in the collection. </summary>
	public override string ToString()
	{
		System.Text.StringBuilder sb = new System.Text.StringBuilder();
		// Example: 7 rows give "7 :", then five lines with one row each, then a final "..." line.
		sb.AppendFormat("{0} :", Count);
		for (int i = 0; i < System.Math.Min(5, Count); i++)
			sb.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
		if (Count > 5)
			sb.AppendFormat("{0}...", System.Environment.NewLine);
		return sb.ToString();
	}
};
