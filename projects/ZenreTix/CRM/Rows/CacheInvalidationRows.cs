/*
 * Keeps a typed collection of CacheInvalidationRow objects over the base class's inner list and
 * adds lookup, bulk-add and reader-loading helpers. Instances come from ClassFactory through
 * CreateNew, and rows read from a SoDataReader are appended in reader order. New children made by
 * AddNew pass through the collection's index object, if there is one, so it can update each row.
 * The nested CustomSearch supplies the restriction and order by for a custom select, and
 * GetFromCustomSearchAsync runs it.
 */
using System.Runtime.CompilerServices;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;


using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using System.Text;
using System;

namespace ZenreTix.CRM.Rows;

/// <summary>
/// Holds a <see cref="CacheInvalidationRow"/> collection.
/// </summary>
[ExcludeFromCodeCoverage]
public class CacheInvalidationRows : TableRowsBase
{
	/// <summary>
	/// Use <see cref="CacheInvalidation.FormatSelect"/> instead.
	/// </summary>
	internal CacheInvalidationRows(CacheInvalidationRow.CacheInvalidationRowIdxBase idx)
		: base(idx) { }
	

	/// <summary>
	/// Calls the action once per row, in list order.
	/// </summary>
	public void ForEach(Action<CacheInvalidationRow> whatToDo)
	{
		foreach(CacheInvalidationRow row in _innerList)
			whatToDo(row);
	}

	/// <summary>
	/// Returns the first matching row in list order, or null when none matches or the list is
	/// empty.
	/// </summary>
	public CacheInvalidationRow Find(Predicate<CacheInvalidationRow> condition)
	{
		foreach (CacheInvalidationRow row in _innerList)
		{
			if(condition(row))
				return row;
		};
		return null;
	}

	/// <summary>
	/// The result is a new collection that holds the same row objects, so changing a row through
	/// either collection affects both.
	/// </summary>
	public CacheInvalidationRows FindAll(Predicate<CacheInvalidationRow> condition)
	{
		CacheInvalidationRows rows = CreateNew();
		foreach (CacheInvalidationRow row in _innerList)
			if (condition(row))
				rows.Add(row);

		return rows;
	}

	/// <summary>
	/// Goes through ClassFactory because the constructor is internal and needs an index object.
	/// </summary>
	public static CacheInvalidationRows CreateNew()
	{
		return (CacheInvalidationRows)ClassFactory.Create(typeof(CacheInvalidationRows));
	}

	/// <summary>
	/// Retrieve a collection of CacheInvalidation DataRows from Database using custom search.
	/// </summary>
	public static async Task<CacheInvalidationRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
	{
		return await query.ToCacheInvalidationRowsAsync(cancellationToken);
	}

	/// <summary>
	/// Reads until the reader has no rows left, starting from its current position; an empty reader
	/// yields an empty collection.
	/// </summary>
	public static async Task<CacheInvalidationRows> GetFromReaderAsync(SoDataReader reader, CacheInvalidationTableInfo tableInfo, CancellationToken cancellationToken = default)
	{
		CacheInvalidationRows result = CreateNew();

		while (await reader.ReadAsync(cancellationToken))
		{
			result.Add(CacheInvalidationRow.GetFromReader(reader, tableInfo));
		}

		return result;
	}

	/// <summary>
	/// Read-only; an out-of-range index throws from the inner list.
	/// </summary>
	public CacheInvalidationRow this[int index]
	{
		get
		{
			return (CacheInvalidationRow)_innerList[index];
		}
	}

	public int Add(CacheInvalidationRow row)
	{
		return base.Add(row);
	}

	/// <summary>
	/// Returns this collection so calls can be chained.
	/// </summary>
	public CacheInvalidationRows AddRange(IEnumerable<CacheInvalidationRow> rows)
	{
		foreach (var row in rows)
		{
			Add(row);
		}

		return this;
	}

	/// <summary>
	/// The new row is created through CreateChild, so it gets the index handling there before being
	/// added.
	/// </summary>
	public CacheInvalidationRow AddNew()
	{
		CacheInvalidationRow newRow = (CacheInvalidationRow)CreateChild();
		Add(newRow);
		return newRow;
	}

	public void Remove(CacheInvalidationRow row)
	{
		base.Remove(row);
	}

	/// <summary>
	/// The row's sentries are detached while the index updates the row and reattached afterwards.
	/// </summary>
	protected override TableRowBase CreateChild()
	{
		CacheInvalidationRow row = (CacheInvalidationRow)ClassFactory.Create(typeof(CacheInvalidationRow));

		// Add sentries to child (only do this if this is not a merge-child)
		if (_idx != null)
		{
			SentryCollection sentries = RemoveSentriesFrom(row);
			_idx.UpdateRow(row);
			row.Sentries.Add(sentries);
		}

		return row;
	}

	public CacheInvalidationRow[] ToArray()
	{
		return (CacheInvalidationRow[])_innerList.ToArray(typeof(CacheInvalidationRow));
	}

	/// <summary>
	/// Shows the count, then at most the first five rows, each on its own line; with seven rows the
	/// output is "7 :", five row lines, then "...".
	/// </summary>
	public override string ToString()
	{
		StringBuilder sb = new StringBuilder();
		sb.AppendFormat("{0} :", Count);
		for (int i = 0; i < Math.Min(5, Count); i++)
		{
			sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
		}
		if (Count > 5)
		{
			sb.AppendFormat("{0}...", Environment.NewLine);
		}
		return sb.ToString();
	}

	/// <summary>
	/// [EXPERIMENTAL] Provides access to select statements using custom filtering on CacheInvalidation.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public abstract class CacheInvalidationRowsIdx : CacheInvalidationRow.CacheInvalidationRowIdxBase { }

	/// <summary>
	/// Provides access to select statements using custom filtering on CacheInvalidation.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public sealed class CustomSearch : CacheInvalidationRowsIdx
	{
		/// <summary>
		/// Stays null until set directly or through RestrictionAnd or RestrictionOr.
		/// </summary>
		private Restriction _restriction = null;
        private OrderBy _orderBy;

        public CustomSearch()
		{
            _orderBy = PrivateSelect.CreateOrderBy();
        }
		/// <summary>
		/// A custom search leaves rows unchanged, so CreateChild only detaches and reattaches their
		/// sentries.
		/// </summary>
		public override void UpdateRow(TableRowBase row) { return; }
		protected override Restriction InnerRestriction
		{
			get
			{
				return _restriction;
			}
		}
        protected override OrderBy InnerOrderBy
        {
            get
            {
                return _orderBy;
            }
        }

        /// <summary>
        /// Each custom search must have a restriction
        /// </summary>
        public Restriction Restriction
		{
			get { return _restriction; }
			set { _restriction = value; }
		}

		/// <summary>
		/// Each custom search must have an order by
		/// </summary>
		public OrderBy OrderBy
		{
			// There is no setter; the order by is created in the constructor and is changed in
			// place through this reference.
			get { return _orderBy; }
		}


		/// <summary>
		/// <see cref="PrivateSelect.CreateRestriction()"/> example
		/// </summary>
		public void RestrictionAnd(Restriction rightHandSide)
		{
			// The first call only stores the restriction, and later calls combine with it, so
			// And(a) followed by And(b) gives a.And(b).
			if (_restriction == null)
				_restriction = rightHandSide;
			else
				_restriction = _restriction.And(rightHandSide);
		}

		/// <summary>
		/// <see cref="PrivateSelect.CreateRestriction()"/> example
		/// </summary>
		public void RestrictionOr(Restriction rightHandSide)
		{
			// Same pattern as RestrictionAnd; And(a) followed by Or(b) gives a.And... no, it gives
			// a.Or(b) with a as the stored left side.
			if (_restriction == null)
				_restriction = rightHandSide;
			else
				_restriction = _restriction.Or(rightHandSide);
		}

		
	}
}
