using ZenreTix.Components;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Pagination;
using ZenreTix.DataFieldDef;
using ZenreTix.FeatureToggles;
using ZenreTix.Factory;
using ZenreTix.Metadata;
using ZenreTix.Util;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;

namespace ZenreTix.CRM.Rows;
[ExcludeFromCodeCoverage]
public class CreditedHeadingLinkRows : TableRowsBase {  /// <summary>
		///     This base class is used by the ORM to specialize indexes.
		///     Do not subclass.
		/// </summary>
	[ExcludeFromCodeCoverage]
	public abstract class CreditedHeadingLinkRowsIdx : CreditedHeadingLinkRow.CreditedHeadingLinkRowIdxBase
	{
	}
	/// <summary>
	///     A specialization of tablerows based on an index. Used by ORM code.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public sealed class IdxCreditedId : CreditedHeadingLinkRowsIdx
	{
		int _creditedId;
		public IdxCreditedId(int creditedId)
		{
			_creditedId = creditedId;
		}

		public int CreditedId
		{
			get
			{
				return _creditedId;
			}
			set
			{
				_creditedId = value;
				// Changing the key after construction notifies the base class, since the
				// restriction built from it no longer matches the rows already loaded.
				OnIndexChanged();
			}
		}

		/// <summary>
		/// Gives rows created through this collection the indexed CreditedId, so that new rows
		/// still meet the collection's own restriction.
		/// </summary>
		public override void UpdateRow(TableRowBase baseRow)
		{
			var row = (CreditedHeadingLinkRow) baseRow;
			row.CreditedId = _creditedId;
		}

		protected override Restriction InnerRestriction
		{
			get
			{
				return TableInfo.CreditedId.Equal(S.Parameter(_creditedId));
			}
		}
	}
	/// <summary>
	///     A specialization of tablerows based on an index. Used by ORM code.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public sealed class IdxHeadingId : CreditedHeadingLinkRowsIdx
	{
		int _headingId;
		public IdxHeadingId(int headingId)
		{
			_headingId = headingId;
		}

		public int HeadingId
		{
			get
			{
				return _headingId;
			}
			set
			{
				_headingId = value;
				OnIndexChanged();
			}
		}

		/// <summary>
		/// Gives rows created through this collection the indexed HeadingId, so that new rows still
		/// meet the collection's own restriction.
		/// </summary>
		public override void UpdateRow(TableRowBase baseRow)
		{
			var row = (CreditedHeadingLinkRow) baseRow;
			row.HeadingId = _headingId;
		}

		protected override Restriction InnerRestriction
		{
			get
			{
				return TableInfo.HeadingId.Equal(S.Parameter(_headingId));
			}
		}
	}
	/// <summary>
	///     A specialization of tablerows based on an index. Used by ORM code.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public sealed class CustomSearch : CreditedHeadingLinkRowsIdx
	{
		/// <summary>
		/// This stays null until it is set or combined; a null restriction is passed on to the base
		/// class as it is.
		/// </summary>
		private Restriction _restriction;
		private OrderBy _orderBy;
		public CustomSearch(): base()
		{
			// The order-by is created once and returned by reference, so callers add their sort
			// fields to this same instance.
			_orderBy = PrivateSelect.CreateOrderBy();
		}

		public override void UpdateRow(TableRowBase row)
		{
			// This is a custom select, so we don't need to update the row.
		}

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

		/// <summary>
		/// When no restriction exists yet, the right-hand side becomes the whole restriction
		/// instead of being joined with And.
		/// </summary>
		public void RestrictionAnd(Restriction rightHandSide)
		{
			if (_restriction == null)
				_restriction = rightHandSide;
			else
				_restriction = _restriction.And(rightHandSide);
		}

		/// <summary>
		/// When no restriction exists yet, the right-hand side becomes the whole restriction
		/// instead of being joined with Or.
		/// </summary>
		public void RestrictionOr(Restriction rightHandSide)
		{
			if (_restriction == null)
				_restriction = rightHandSide;
			else
				_restriction = _restriction.Or(rightHandSide);
		}
	}

	internal CreditedHeadingLinkRows(CreditedHeadingLinkRow.CreditedHeadingLinkRowIdxBase idx) : base(idx)
	{
	}

	public void ForEach(Action<CreditedHeadingLinkRow> whatToDo)
	{
			foreach (CreditedHeadingLinkRow row in _innerList)
			{
				whatToDo(row);
			}
	}

	/// <summary>
	/// Returns the first match in list order, or null when no row matches or the list is empty.
	/// </summary>
	public CreditedHeadingLinkRow Find( Predicate<CreditedHeadingLinkRow> condition )
	{
			foreach (CreditedHeadingLinkRow row in _innerList)
			{
				if (condition(row))
				{
					return row;
				}
			}

			return null;
	}

	/// <summary>
	///     Finds all rows that match the predicate
	/// </summary>
	/// <param name="condition">Condition for matching</param>
	/// <returns>New subset with the find result</returns>
	public CreditedHeadingLinkRows FindAll( Predicate<CreditedHeadingLinkRow> condition )
	{
		// The subset comes from the class factory and is not tied to this collection's index, so
		// its rows share the same row objects.
		CreditedHeadingLinkRows found = CreateNew();
		foreach (CreditedHeadingLinkRow row in _innerList)
		{
			if (condition(row))
			{
				found.Add(row);
			}
		}

		return found;
	}

	public static CreditedHeadingLinkRows CreateNew()
	{
		// Creation goes through the class factory, so the type returned may be a registered
		// subclass and not exactly this class.
		return (CreditedHeadingLinkRows) ClassFactory.Create(typeof(CreditedHeadingLinkRows));
	}

	/// <summary>
	///     Gets the rows of CreditedHeadingLink from a custom search
	/// </summary>
	/// <param name="query">A custom search produces by calling PrepareQuery on a Search instance. Use the arguments for the search fields to construct the query for best performance.</param>
	/// <returns>The search result as CreditedHeadingLinkRows</returns>
	public static async Task<CreditedHeadingLinkRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
	{
		return await query.ToCreditedHeadingLinkRowsAsync(cancellationToken);
	}

	/// <summary>
	///     Gets the rows of CreditedHeadingLink from the idx_CreditedId index
	/// </summary>
	/// <param name="creditedId"></param>
	/// <returns>The search result as CreditedHeadingLinkRows</returns>
	public static async Task<CreditedHeadingLinkRows> GetFromIdxCreditedIdAsync(int creditedId, CancellationToken cancellationToken = default)
	{
		return await new IdxCreditedId(creditedId).ToCreditedHeadingLinkRowsAsync(cancellationToken);
	}

	/// <summary>
	///     Gets the rows of CreditedHeadingLink from the idx_HeadingId index
	/// </summary>
	/// <param name="headingId"></param>
	/// <returns>The search result as CreditedHeadingLinkRows</returns>
	public static async Task<CreditedHeadingLinkRows> GetFromIdxHeadingIdAsync(int headingId, CancellationToken cancellationToken = default)
	{
		return await new IdxHeadingId(headingId).ToCreditedHeadingLinkRowsAsync(cancellationToken);
	}

	/// <summary>
	///     Gets the rows of CreditedHeadingLink from a DataReader
	/// </summary>
	/// <param name="reader">Reader with data points for each row. Assumes full ordinal data and that all columns of the table is represented in the reader in sequence.</param>
	/// <returns>The search result as CreditedHeadingLinkRows</returns>
	public static async Task<CreditedHeadingLinkRows> GetFromReaderAsync(SoDataReader reader, CreditedHeadingLinkTableInfo tableInfo, CancellationToken cancellationToken = default)
	{
		CreditedHeadingLinkRows result = CreateNew();
		// Rows are read until the reader runs out; an empty reader gives an empty collection, not
		// null.
		while (await reader.ReadAsync(cancellationToken))
		{
			result.Add(CreditedHeadingLinkRow.GetFromReader(reader, tableInfo));
		}
		return result;
	}

	public CreditedHeadingLinkRow this[int index] {
		get {
			return (CreditedHeadingLinkRow) _innerList[index];
		}
	}

	public new int Add(CreditedHeadingLinkRow row)
	{
		return base.Add(row);
	}

	public CreditedHeadingLinkRows AddRange(IEnumerable<CreditedHeadingLinkRow> rows)
	{
		foreach (CreditedHeadingLinkRow row in rows)
		{
			// This calls the base Add directly, bypassing the typed Add above, and returns this
			// collection so calls can be chained.
			base.Add(row);
		}
		return this;
	}

	public  CreditedHeadingLinkRow AddNew()
	{
		CreditedHeadingLinkRow newRow = (CreditedHeadingLinkRow) CreateChild();
		Add(newRow);
		return newRow;
	}

	public void Remove(CreditedHeadingLinkRow row)
	{
		base.Remove((TableRowBase) row);
	}

	protected override TableRowBase CreateChild()
	{
		var newRow = (CreditedHeadingLinkRow) ClassFactory.Create(typeof(CreditedHeadingLinkRow));
		// Sentries are taken off the row while the index key is copied into it and put back
		// afterwards, so the key assignment does not trigger them.
		if (_idx != null)
		{
			SentryCollection sentries = RemoveSentriesFrom(newRow);
			_idx.UpdateRow(newRow);
			newRow.Sentries.Add(sentries);
		}

		return newRow;
	}

	public CreditedHeadingLinkRow[] ToArray()
	{
			return (CreditedHeadingLinkRow[]) _innerList.ToArray(typeof(CreditedHeadingLinkRow));
	}

	public override string ToString()
	{
		var result = new StringBuilder();
		result.AppendFormat("{0} :", Count);
		// Lists at most five rows after the count, then adds an ellipsis line when more rows
		// exist.
		for (int i = 0; i < Math.Min(5, Count); i++)
		{
			result.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
		}

		if (Count > 5)
		{
			result.AppendFormat("{0}...", Environment.NewLine);
		}

		return result.ToString();
	}
}
