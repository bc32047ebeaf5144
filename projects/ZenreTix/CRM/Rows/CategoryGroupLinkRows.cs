/*
 * Holds a typed list of category-group link rows on top of TableRowsBase and describes the queries
 * that fill it. Each nested index class supplies a restriction for loading and an UpdateRow step.
 * That step stamps its key value onto rows created in a collection bound to that index, so new
 * children match the query that produced the collection. The static GetFrom methods build an index
 * or read a reader and return a filled collection. ForEach, Find and FindAll walk the stored rows
 * in list order.
 */
#nullable enable
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.SystemObjects;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public class CategoryGroupLinkRows : TableRowsBase
{
	internal CategoryGroupLinkRows(CategoryGroupLinkRow.CategoryGroupLinkRowIdxBase idx) : base(idx)
	{
	}

	public void ForEach(Action<CategoryGroupLinkRow> whatToDo)
	{
		foreach (CategoryGroupLinkRow row in _innerList)
		{
			whatToDo(row);
		}
	}

	/// <summary>
	/// Returns the first row in list order for which the condition holds, or null when none does or
	/// the list is empty.
	/// </summary>
	public CategoryGroupLinkRow? Find(Predicate<CategoryGroupLinkRow> condition)
	{
		foreach (CategoryGroupLinkRow row in _innerList)
		{
			if (condition(row))
			{
				return row;
			}
		}
		return null;
	}

	/// <summary>
	/// Matching rows go into a fresh collection from CreateNew, and this collection is left
	/// unchanged.
	/// </summary>
	public CategoryGroupLinkRows FindAll(Predicate<CategoryGroupLinkRow> condition)
	{
		CategoryGroupLinkRows result = CreateNew();
		foreach (CategoryGroupLinkRow row in _innerList)
		{
			if (condition(row))
			{
				result.Add(row);
			}
		}
		return result;
	}

	/// <summary>
	/// Built through ClassFactory and cast, so the factory must produce a CategoryGroupLinkRows or
	/// the cast throws.
	/// </summary>
	public static CategoryGroupLinkRows CreateNew()
	{
		return (CategoryGroupLinkRows)ClassFactory.Create(typeof(CategoryGroupLinkRows));
	}

	public static async Task<CategoryGroupLinkRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
	{
		return await query.ToCategoryGroupLinkRowsAsync(cancellationToken);
	}

	public static async Task<CategoryGroupLinkRows> GetFromIdxCategoryIdAsync(int categoryId, CancellationToken cancellationToken = default)
	{
		return await new IdxCategoryId(categoryId).ToCategoryGroupLinkRowsAsync(cancellationToken);
	}

	public static async Task<CategoryGroupLinkRows> GetFromIdxGroupIdAsync(int groupId, CancellationToken cancellationToken = default)
	{
		return await new IdxGroupId(groupId).ToCategoryGroupLinkRowsAsync(cancellationToken);
	}

	/// <summary>
	/// Consumes the reader until ReadAsync returns false, building one row per record with the
	/// given column layout. The reader is left at its end and is not closed here.
	/// </summary>
	public static async Task<CategoryGroupLinkRows> GetFromReaderAsync(SoDataReader reader, CategoryGroupLinkTableInfo tableInfo, CancellationToken cancellationToken = default)
	{
		CategoryGroupLinkRows result = CreateNew();
		while (await reader.ReadAsync(cancellationToken))
		{
			result.Add(CategoryGroupLinkRow.GetFromReader(reader, tableInfo));
		}
		return result;
	}

	public CategoryGroupLinkRow this[int index]
	{
		get
		{
			return (CategoryGroupLinkRow)_innerList[index];
		}
	}

	public int Add(CategoryGroupLinkRow row)
	{
		return base.Add(row);
	}

	/// <summary>
	/// Returns this so calls can be chained, and adds rows in the order the sequence yields them.
	/// </summary>
	public CategoryGroupLinkRows AddRange(IEnumerable<CategoryGroupLinkRow> rows)
	{
		foreach (CategoryGroupLinkRow row in rows)
		{
			base.Add(row);
		}
		return this;
	}

	public CategoryGroupLinkRow AddNew()
	{
		// Created through CreateChild, so the row already carries the index's key values before it
		// is added.
		CategoryGroupLinkRow row = (CategoryGroupLinkRow)CreateChild();
		base.Add(row);
		return row;
	}

	public void Remove(CategoryGroupLinkRow row)
	{
		base.Remove(row);
	}

	protected override TableRowBase CreateChild()
	{
		CategoryGroupLinkRow row = (CategoryGroupLinkRow)ClassFactory.Create(typeof(CategoryGroupLinkRow));
		// Without an index, rows are created bare. With one, sentries are taken off the row while
		// UpdateRow sets the key columns and put back afterwards, so the key assignment happens
		// while the row has none attached.
		if (_idx != null)
		{
			SentryCollection sentries = RemoveSentriesFrom(row);
			_idx.UpdateRow(row);
			row.Sentries.Add(sentries);
		}
		return row;
	}

	public CategoryGroupLinkRow[] ToArray()
	{
		return (CategoryGroupLinkRow[])_innerList.ToArray(typeof(CategoryGroupLinkRow));
	}

	public override string ToString()
	{
		StringBuilder sb = new StringBuilder();
		sb.AppendFormat("{0} :", Count);
		// Example: with 7 rows the text is "7 :", then 5 row lines, then a line with "...". An
		// empty collection gives just "0 :".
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

	[ExcludeFromCodeCoverage]
	public abstract class CategoryGroupLinkRowsIdx : CategoryGroupLinkRow.CategoryGroupLinkRowIdxBase
	{
		protected CategoryGroupLinkRowsIdx()
		{
		}
	}

	[ExcludeFromCodeCoverage]
	public sealed class IdxCategoryId : CategoryGroupLinkRowsIdx
	{
		private int _categoryId;

		public IdxCategoryId(int categoryId)
		{
			_categoryId = categoryId;
		}

		public int CategoryId
		{
			get
			{
				return _categoryId;
			}
			set
			{
				// Changing the key through this property calls OnIndexChanged, but the constructor
				// sets the field directly and does not.
				_categoryId = value;
				OnIndexChanged();
			}
		}

		public override void UpdateRow(TableRowBase baseRow)
		{
			((CategoryGroupLinkRow)baseRow).CategoryId = _categoryId;
		}

		protected override Restriction InnerRestriction
		{
			get
			{
				// Loads rows whose CategoryId equals the stored value, passed as a query
				// parameter.
				return TableInfo.CategoryId.Equal(S.Parameter(_categoryId));
			}
		}
	}

	[ExcludeFromCodeCoverage]
	public sealed class IdxGroupId : CategoryGroupLinkRowsIdx
	{
		private int _groupId;

		public IdxGroupId(int groupId)
		{
			_groupId = groupId;
		}

		public int GroupId
		{
			get
			{
				return _groupId;
			}
			set
			{
				_groupId = value;
				OnIndexChanged();
			}
		}

		public override void UpdateRow(TableRowBase baseRow)
		{
			((CategoryGroupLinkRow)baseRow).GroupId = _groupId;
		}

		protected override Restriction InnerRestriction
		{
			get
			{
				return TableInfo.GroupId.Equal(S.Parameter(_groupId));
			}
		}
	}

	[ExcludeFromCodeCoverage]
	public sealed class CustomSearch : CategoryGroupLinkRowsIdx
	{
		private Restriction _restriction;
		private OrderBy _orderBy;

		public CustomSearch()
		{
			// The order-by object is created once here and exposed without a setter, so it can
			// only be changed through the returned object.
			_orderBy = PrivateSelect.CreateOrderBy();
		}

		/// <summary>
		/// Does nothing, so rows created in a collection bound to a custom search get no key values
		/// set.
		/// </summary>
		public override void UpdateRow(TableRowBase row)
		{
		}

		protected override Restriction InnerRestriction
		{
			get
			{
				// Null until Restriction is assigned or RestrictionAnd or RestrictionOr is first
				// called.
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

		public Restriction Restriction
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

		public OrderBy OrderBy
		{
			get
			{
				return _orderBy;
			}
		}

		public void RestrictionAnd(Restriction rightHandSide)
		{
			// The first condition is adopted as is, and later ones are combined with the current
			// restriction. Example: RestrictionAnd(a) then RestrictionOr(b) yields a.Or(b).
			if (_restriction == null)
			{
				_restriction = rightHandSide;
				return;
			}
			_restriction = _restriction.And(rightHandSide);
		}

		public void RestrictionOr(Restriction rightHandSide)
		{
			if (_restriction == null)
			{
				_restriction = rightHandSide;
				return;
			}
			_restriction = _restriction.Or(rightHandSide);
		}
	}
}
