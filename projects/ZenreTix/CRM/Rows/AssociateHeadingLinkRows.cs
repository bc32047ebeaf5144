/*
 * Holds a typed collection of associate-heading link rows, along with the index objects that
 * decide which rows are loaded and what new rows look like. The static GetFrom methods either
 * build an index and turn it into a filled collection, or fill a collection straight from an open
 * reader. An index is either a fixed equality on one column or a freely built CustomSearch. When a
 * collection carries an index, AddNew creates rows through CreateChild, which has the index write
 * its own values onto each new row. Find, FindAll and ForEach walk the inner list in order.
 */
namespace ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Security;
using System;
using ZenreTix.Text;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Factory;

[ExcludeFromCodeCoverage]
public
#nullable enable
class AssociateHeadingLinkRows : TableRowsBase
{
	/// <summary>
	/// A null index means the collection is not tied to any search, and CreateChild then leaves new
	/// rows untouched.
	/// </summary>
	internal AssociateHeadingLinkRows(AssociateHeadingLinkRow.AssociateHeadingLinkRowIdxBase? idx)
		: base(idx)
	{
	}




	#region ForEach, Find, FindAll

	public void ForEach(Action<AssociateHeadingLinkRow> whatToDo)
	{
	foreach (AssociateHeadingLinkRow row in _innerList)
	whatToDo(row);
	}

	/// <summary>
	/// Returns the first matching row in list order, or null when none match or the list is empty.
	/// </summary>
	public AssociateHeadingLinkRow? Find(Predicate<AssociateHeadingLinkRow> condition)
	{
	foreach (AssociateHeadingLinkRow row in _innerList)
	if (condition(row))
	return row;
	return null;
	}

	/// <summary>
	/// The result is a new collection made through CreateNew, holding the matching rows in their
	/// original order.
	/// </summary>
	public AssociateHeadingLinkRows FindAll(Predicate<AssociateHeadingLinkRow> condition)
	{
	AssociateHeadingLinkRows rows = CreateNew();
	foreach (AssociateHeadingLinkRow row in _innerList)
	if (condition(row))
	rows.Add(row);
	return rows;
	}

	#endregion

	#region TypedGetFromCustomSearch

	public static AssociateHeadingLinkRows CreateNew()
	{
		return (AssociateHeadingLinkRows)ClassFactory.Create(typeof(AssociateHeadingLinkRows));
	}

	public static async Task<AssociateHeadingLinkRows> GetFromCustomSearchAsync(CustomSearch query,
		CancellationToken cancellationToken = default(CancellationToken))
	{
		return await query.ToAssociateHeadingLinkRowsAsync(cancellationToken);
	}
	
	public static async Task<AssociateHeadingLinkRows> GetFromIdxAssociateIdAsync(Int32 associateId,
	CancellationToken cancellationToken = default(CancellationToken))
	{
	return await new IdxAssociateId(associateId).ToAssociateHeadingLinkRowsAsync(cancellationToken);
	}
	
	public static async Task<AssociateHeadingLinkRows> GetFromIdxHeadingIdAsync(Int32 headingId,
	CancellationToken cancellationToken = default(CancellationToken))
	{
	return await new IdxHeadingId(headingId).ToAssociateHeadingLinkRowsAsync(cancellationToken);
	}

	/// <summary>
	/// Adds one row per record until ReadAsync returns false. The reader is left at its end and is
	/// not closed here.
	/// </summary>
	public static async Task<AssociateHeadingLinkRows> GetFromReaderAsync(SoDataReader reader, AssociateHeadingLinkTableInfo tableInfo, CancellationToken cancellationToken = default(CancellationToken))
	{
		AssociateHeadingLinkRows result = CreateNew();

		while (await reader.ReadAsync(cancellationToken)) {
			result.Add(AssociateHeadingLinkRow.GetFromReader(reader, tableInfo));
		}

		return result;
	}

	#endregion

	#region Row access and Add, AddNew, Remove

	public new AssociateHeadingLinkRow this[int index]
	{
		get
		{
			return (AssociateHeadingLinkRow)_innerList[index]!;
		}
	}

	public new int Add(AssociateHeadingLinkRow row)
	{
		return base.Add(row);
	}

	public AssociateHeadingLinkRows AddRange(IEnumerable<AssociateHeadingLinkRow> rows)
	{
		foreach (AssociateHeadingLinkRow row in rows)
			Add(row);

		return this;
	}

	public new AssociateHeadingLinkRow AddNew()
	{
		// CreateChild is used instead of a bare constructor so that an index on this collection
		// can stamp its values onto the row before the row is added.
		AssociateHeadingLinkRow row = (AssociateHeadingLinkRow)CreateChild();
		Add(row);
		return row;
	}

	public void Remove(AssociateHeadingLinkRow row)
	{
		base.Remove(row);
	}

	protected override TableRowBase CreateChild()
	{
	AssociateHeadingLinkRow row = (AssociateHeadingLinkRow)ClassFactory.Create(typeof(AssociateHeadingLinkRow));
	// Sentries are taken off the row while the index writes its key values and are put back
	// afterwards, so that write happens with no sentries attached.
	if (_idx != null)
	{
	SentryCollection sc = RemoveSentriesFrom(row);
	_idx.UpdateRow(row);
	row.Sentries.Add(sc);
	}
	return row;
	}

	public AssociateHeadingLinkRow[] ToArray()
	{
		return (AssociateHeadingLinkRow[])_innerList.ToArray(typeof(AssociateHeadingLinkRow));
	}

	#endregion

	#region ToString methods

	public override string ToString()
	{
		StringBuilder sb = new StringBuilder();
		sb.AppendFormat("{0} :", Count);
		// At most five rows are printed. For seven rows, the text is the count line, five row
		// lines and a final line with three dots.
		for (int i = 0; i < Math.Min(5, Count); ++i)
			sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());

		if (Count > 5)
			sb.AppendFormat("{0}...", Environment.NewLine);

		return sb.ToString();
	}

	#endregion

	#region Index classes

	[ExcludeFromCodeCoverage]
	public abstract class AssociateHeadingLinkRowsIdx : AssociateHeadingLinkRow.AssociateHeadingLinkRowIdxBase
	{
	protected AssociateHeadingLinkRowsIdx()
	{
	}
	}

	[ExcludeFromCodeCoverage]
	public sealed class IdxAssociateId : AssociateHeadingLinkRowsIdx
	{
	private Int32 _associateId;
	public IdxAssociateId( Int32 associateId )
	{
	_associateId = associateId;
	}

	public Int32 AssociateId
	{
	get
	{
	return _associateId;
	}

	set
	{
	// Changing the key through this setter calls OnIndexChanged. Setting it through the
	// constructor does not.
	_associateId = value;
	OnIndexChanged();
	}
	}

	/// <summary>
	/// Makes a row created under this index carry the same associate id that the index filters on.
	/// </summary>
	public override void UpdateRow(TableRowBase baseRow)
	{
	((AssociateHeadingLinkRow)baseRow).AssociateId = _associateId;
	}

	protected override Restriction InnerRestriction
	{
	get
	{
	// Restricts the table to rows whose associate id column equals the stored value.
	return TableInfo.AssociateId.Equal(S.Parameter(_associateId));
	}
	}
	}
	[ExcludeFromCodeCoverage]
	public sealed class IdxHeadingId : AssociateHeadingLinkRowsIdx
	{
	private Int32 _headingId;
	public IdxHeadingId( Int32 headingId )
	{
	_headingId = headingId;
	}

	public Int32 HeadingId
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
	/// Same stamping as IdxAssociateId, applied to the heading id.
	/// </summary>
	public override void UpdateRow(TableRowBase baseRow)
	{
	((AssociateHeadingLinkRow)baseRow).HeadingId = _headingId;
	}

	protected override Restriction InnerRestriction
	{
	get
	{
	return TableInfo.HeadingId.Equal(S.Parameter(_headingId));
	}
	}
	}

	[ExcludeFromCodeCoverage]
	public sealed class CustomSearch : AssociateHeadingLinkRowsIdx
	{
		private Restriction? _restriction;
		private OrderBy? _orderBy;
		public CustomSearch()
		{
			// The order-by object exists from construction and the OrderBy property has no setter,
			// so callers add ordering to this instance rather than replace it.
			_orderBy = PrivateSelect.CreateOrderBy();
		}

		/// <summary>
		/// Does nothing, since an arbitrary restriction gives no single value to copy onto a new
		/// row. Rows added under a custom search are left as created.
		/// </summary>
		public override void UpdateRow(TableRowBase row)
		{
		}

		protected override Restriction? InnerRestriction
		{
			get
			{
				// Stays null until Restriction is set or one of the combine methods is called.
				return _restriction;
			}
		}

		protected override OrderBy? InnerOrderBy
		{
			get
			{
				return _orderBy;
			}
		}

		public Restriction? Restriction { get => _restriction; set => _restriction = value; }
		public OrderBy? OrderBy { get => _orderBy; }

		/// <summary>
		/// The first call on an empty search only stores the operand, and later calls combine left
		/// to right. For example, And(a), Or(b), And(c) first gives a.Or(b), then that result
		/// combined with And(c).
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

	#endregion

}
