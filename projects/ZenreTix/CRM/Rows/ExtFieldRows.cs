/*
 * Holds an in-memory list of ExtFieldRow objects, filled from an index object, from a custom
 * search or straight from a data reader. The two nested index classes each describe one way to
 * select rows: IdxExtTable filters on a single ExtTable value, and CustomSearch carries a
 * restriction and sort order that callers build up. An index also presets its key values on each
 * row created through AddNew, so new rows match the selection the collection came from.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public class ExtFieldRows : TableRowsBase
{
	internal ExtFieldRows(ExtFieldRow.ExtFieldRowIdxBase idx) : base(idx) { }
	public void ForEach(Action<ExtFieldRow> whatToDo)
	{
		foreach (ExtFieldRow row in _innerList)
			whatToDo(row);
	}
	/// <summary>
	/// Scans in list order and returns the first row the predicate accepts, or null when none match
	/// or the list is empty.
	/// </summary>
	public ExtFieldRow Find(Predicate<ExtFieldRow> condition)
	{
		foreach (ExtFieldRow row in _innerList)
		{
			if (condition(row))
			{
				return row;
			}
		}
		return null;
	}
	/// <summary>
	/// The result is a new collection that holds the same row objects. The source list is left
	/// unchanged.
	/// </summary>
	public ExtFieldRows FindAll(Predicate<ExtFieldRow> condition)
	{
		ExtFieldRows result = CreateNew();
		foreach (ExtFieldRow row in _innerList)
		{
			if (condition(row))
				result.Add(row);
		}
		return result;
	}


	public static ExtFieldRows CreateNew() => (ExtFieldRows)ClassFactory.Create(typeof(ExtFieldRows));

	public static async Task<ExtFieldRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default) => await query.ToExtFieldRowsAsync(cancellationToken);
	/// <summary>
	/// Loads the rows whose ExtTable column equals the given value.
	/// </summary>
	public static async Task<ExtFieldRows> GetFromIdxExtTableAsync(int extTable, CancellationToken cancellationToken = default) => await (new IdxExtTable(extTable)).ToExtFieldRowsAsync(cancellationToken);

	/// <summary>
	/// Reads from the reader's current position until it is exhausted, so an empty reader gives an
	/// empty collection.
	/// </summary>
	public static async Task<ExtFieldRows> GetFromReaderAsync(SoDataReader reader, ExtFieldTableInfo tableInfo, CancellationToken cancellationToken = default)
	{
		ExtFieldRows result = CreateNew();
		while (await reader.ReadAsync(cancellationToken))
			result.Add(ExtFieldRow.GetFromReader(reader, tableInfo));

		return result;
	}

	public ExtFieldRow this[int index] => (ExtFieldRow)_innerList[index];
	public new int Add(ExtFieldRow row) => base.Add(row);
	public ExtFieldRows AddRange(IEnumerable<ExtFieldRow> rows)
	{
		foreach (ExtFieldRow row in rows)
			base.Add(row);

		return this;
	}

	/// <summary>
	/// The new row already carries the index's key values (see CreateChild) before it is appended.
	/// </summary>
	public ExtFieldRow AddNew()
	{
		ExtFieldRow row = (ExtFieldRow)CreateChild();
		base.Add(row);
		return row;
	}

	public new void Remove(ExtFieldRow row) => base.Remove(row);
	/// <summary>
	/// Sentries are detached while the index writes its key values into the fresh row, then put
	/// back. With no index the row is returned untouched.
	/// </summary>
	protected override TableRowBase CreateChild()
	{
		ExtFieldRow row = (ExtFieldRow)ClassFactory.Create(typeof(ExtFieldRow));
		if (_idx != null)
		{
			SentryCollection oldSentries = RemoveSentriesFrom(row);
			_idx.UpdateRow(row);
			row.Sentries.Add(oldSentries);
		}
		return row;
	}

	public ExtFieldRow[] ToArray() => (ExtFieldRow[])_innerList.ToArray(typeof(ExtFieldRow));

	/// <summary>
	/// With Count 7 this gives "7 :", then the first five rows on separate lines, then a final
	/// "..." line.
	/// </summary>
	public override string ToString()
	{
		StringBuilder sb = new();
		_ = sb.AppendFormat("{0} :", Count);
		for (int i = 0; i < Math.Min(5, Count); i++)
			_ = sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
		if (Count > 5)
			_ = sb.AppendFormat("{0}...", Environment.NewLine);
		return sb.ToString();
	}

	[ExcludeFromCodeCoverage]
	public abstract class ExtFieldRowsIdx : ExtFieldRow.ExtFieldRowIdxBase { }

	[ExcludeFromCodeCoverage]
	public sealed class IdxExtTable : ExtFieldRowsIdx
	{
		private int _extTable;
		public IdxExtTable(int extTable) => _extTable = extTable;
		public int ExtTable
		{
			get => _extTable;
			set
			{
				_extTable = value;
				// Unlike the constructor, the setter reports the change to the base index.
				OnIndexChanged();
			}
		}
		public override void UpdateRow(TableRowBase baseRow) => ((ExtFieldRow)baseRow).ExtTable = _extTable;
		protected override Restriction InnerRestriction => TableInfo.ExtTable.Equal(S.Parameter(_extTable));
	}
	[ExcludeFromCodeCoverage]
	public sealed class CustomSearch : ExtFieldRowsIdx
	{
		private Restriction _restriction;
		private readonly OrderBy _orderBy = PrivateSelect.CreateOrderBy();
		/// <summary>
		/// A custom search has no single key to copy, so rows created under it get no preset
		/// values.
		/// </summary>
		public override void UpdateRow(TableRowBase row) { }
		protected override Restriction InnerRestriction => _restriction;
		protected override OrderBy InnerOrderBy => _orderBy;
		public Restriction Restriction
		{
			get => _restriction;
			set => _restriction = value;
		}
		public OrderBy OrderBy => _orderBy;

		/// <summary>
		/// The first call just stores its argument. After RestrictionAnd(a) then RestrictionOr(b),
		/// the restriction is a.And... no, it is a.Or(b), since each call wraps whatever was
		/// already stored.
		/// </summary>
		public void RestrictionAnd(Restriction rightHandSide)
		{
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
}
