/*
 * Holds a typed list of StakeholderRoleHeadingLinkRow objects on top of TableRowsBase, with
 * lookup, filtering and append helpers. The nested index classes describe a query in two ways.
 * Each supplies the Restriction used to load rows: by stakeholder role id, by heading id, or any
 * restriction built up in CustomSearch. Through UpdateRow, each also supplies the values stamped
 * onto rows created by AddNew. The static GetFrom methods either build such an index and pass it
 * to a ToStakeholderRoleHeadingLinkRowsAsync extension, or fill a collection directly from an open
 * reader.
 */
namespace ZenreTix.CRM.Rows;

using System.Diagnostics.CodeAnalysis;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Text;
using ZenreTix.CRM.Config;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.Globalization;
using ZenreTix.Util.Logging;

using System.Threading;
using System.Threading.Tasks;

[ExcludeFromCodeCoverage]
public class StakeholderRoleHeadingLinkRows : TableRowsBase
{
	[ExcludeFromCodeCoverage]
	public abstract class StakeholderRoleHeadingLinkRowsIdx : StakeholderRoleHeadingLinkRow.StakeholderRoleHeadingLinkRowIdxBase {}

	internal StakeholderRoleHeadingLinkRows(StakeholderRoleHeadingLinkRow.StakeholderRoleHeadingLinkRowIdxBase idx) 
		: base(idx)
	{}
	
	public void ForEach(Action<StakeholderRoleHeadingLinkRow> whatToDo)
	{
		foreach (StakeholderRoleHeadingLinkRow row in _innerList)
			whatToDo(row);
	}
	
	/// <summary>
	/// Scans in list order and returns the first row the predicate accepts. It returns null when no
	/// row matches or the list is empty.
	/// </summary>
	public StakeholderRoleHeadingLinkRow Find(Predicate<StakeholderRoleHeadingLinkRow> condition)
	{
		foreach (StakeholderRoleHeadingLinkRow row in _innerList)
		{
			if (condition(row))
				return row;
		}
		
		return null;
	}

	/// <summary>
	/// The result is a new collection from CreateNew holding the same row objects, not copies; with
	/// no match it is empty, never null.
	/// </summary>
	public StakeholderRoleHeadingLinkRows FindAll(Predicate<StakeholderRoleHeadingLinkRow> condition)
	{
		var rv = CreateNew();
		
		foreach (StakeholderRoleHeadingLinkRow row in _innerList)
		{
			if (condition(row))
				rv.Add(row);
		}
		return rv;
	}
	
	public static StakeholderRoleHeadingLinkRows CreateNew() => (StakeholderRoleHeadingLinkRows)ClassFactory.Create(typeof(StakeholderRoleHeadingLinkRows));
	
	public static async Task<StakeholderRoleHeadingLinkRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        => await query.ToStakeholderRoleHeadingLinkRowsAsync(cancellationToken);

	public static async Task<StakeholderRoleHeadingLinkRows> GetFromIdxStakeholderRoleIdAsync(int stakeholderRoleId, CancellationToken cancellationToken = default) 
		=> await new IdxStakeholderRoleId(stakeholderRoleId).ToStakeholderRoleHeadingLinkRowsAsync(cancellationToken);

	public static async Task<StakeholderRoleHeadingLinkRows> GetFromIdxHeadingIdAsync(int headingId, CancellationToken cancellationToken = default) 
		=> await new IdxHeadingId(headingId).ToStakeholderRoleHeadingLinkRowsAsync(cancellationToken);
	
	/// <summary>
	/// Reads forward until ReadAsync reports no more rows, adding one row per record, so a reader
	/// already at its end gives an empty collection.
	/// </summary>
	public static async Task<StakeholderRoleHeadingLinkRows> GetFromReaderAsync(SoDataReader reader, StakeholderRoleHeadingLinkTableInfo tableInfo, CancellationToken cancellationToken = default)
	{
		var result = CreateNew();

		while (await reader.ReadAsync(cancellationToken))
		    result.Add(StakeholderRoleHeadingLinkRow.GetFromReader(reader, tableInfo));
		
		return result;
	}
	
	[ExcludeFromCodeCoverage]
	public sealed class IdxStakeholderRoleId : StakeholderRoleHeadingLinkRows.StakeholderRoleHeadingLinkRowsIdx
	{
		private int _stakeholderRoleId;
		public IdxStakeholderRoleId(int stakeholderRoleId) : base()
		{
			_stakeholderRoleId = stakeholderRoleId;
		}

	    public int StakeholderRoleId 
		{
			get {return _stakeholderRoleId;}
			set 
			{
				_stakeholderRoleId = value;
				// The field is set before OnIndexChanged is called, so the new id is already
				// stored when that call runs.
				OnIndexChanged();
			}
		}

		public override void UpdateRow(TableRowBase baseRow)
		{
			((StakeholderRoleHeadingLinkRow)baseRow).StakeholderRoleId = _stakeholderRoleId;
		}
		/// <summary>
		/// Matches rows whose StakeholderRoleId equals the stored id, supplied through S.Parameter.
		/// </summary>
		protected override Restriction InnerRestriction => TableInfo.StakeholderRoleId.Equal(S.Parameter(_stakeholderRoleId));
	}

	[ExcludeFromCodeCoverage]
	public sealed class IdxHeadingId : StakeholderRoleHeadingLinkRows.StakeholderRoleHeadingLinkRowsIdx
	{
		private int _headingId;
		public IdxHeadingId(int headingId) : base()
		{
			_headingId = headingId;
		}

	    public int HeadingId 
		{
			get {return _headingId;}
			set 
			{
				_headingId = value;
				OnIndexChanged();
			}
		}

		public override void UpdateRow(TableRowBase baseRow)
		{
			((StakeholderRoleHeadingLinkRow)baseRow).HeadingId = _headingId;
		}
		/// <summary>
		/// Matches rows whose HeadingId equals the stored id, in the same way as
		/// IdxStakeholderRoleId.
		/// </summary>
		protected override Restriction InnerRestriction => TableInfo.HeadingId.Equal(S.Parameter(_headingId));
	}

	[ExcludeFromCodeCoverage]
	public sealed class CustomSearch : StakeholderRoleHeadingLinkRows.StakeholderRoleHeadingLinkRowsIdx
	{
		private Restriction _restriction;
		private OrderBy _orderBy;

		public CustomSearch() : base()
		{
			_orderBy = PrivateSelect.CreateOrderBy();
		}
		/// <summary>
		/// Does nothing, so rows added with AddNew under a custom search get no values stamped on
		/// them.
		/// </summary>
		public override void UpdateRow(TableRowBase row) {}
		/// <summary>
		/// Stays null until Restriction is set or RestrictionAnd or RestrictionOr is called.
		/// </summary>
		protected override Restriction InnerRestriction => _restriction ;
		protected override OrderBy InnerOrderBy => _orderBy;

		public Restriction Restriction
		{
			get {return _restriction;}
			set {_restriction = value;}
		}

		public OrderBy OrderBy => _orderBy;

		/// <summary>
		/// Combines strictly left to right. The first call just takes the argument and later calls
		/// wrap what is already there, so RestrictionAnd(a), RestrictionAnd(b), RestrictionOr(c)
		/// yields (a And b) Or c.
		/// </summary>
		public void RestrictionAnd(Restriction rightHandSide)
		{
			if (_restriction == null)
				_restriction = rightHandSide;
			else
				_restriction = _restriction.And(rightHandSide);
		}
	
		/// <summary>
		/// Works like RestrictionAnd but joins with Or.
		/// </summary>
		public void RestrictionOr(Restriction rightHandSide)
		{
			if (_restriction == null)
				_restriction = rightHandSide;
			else
				_restriction = _restriction.Or(rightHandSide);
		}
	}

	public StakeholderRoleHeadingLinkRow this[int index]
	{
		get 
		{
			return (StakeholderRoleHeadingLinkRow)_innerList[index];
		}
	}
	
	public int Add(StakeholderRoleHeadingLinkRow row)
	{
		return base.Add(row);
	}
	
	public StakeholderRoleHeadingLinkRows AddRange(IEnumerable<StakeholderRoleHeadingLinkRow> rows)
	{
		foreach (var row in rows)
			base.Add(row);
		
		return this;
	}
	
	/// <summary>
	/// The row comes from CreateChild, so it already carries the index's values, and it is appended
	/// before being returned.
	/// </summary>
	public StakeholderRoleHeadingLinkRow AddNew()
	{
		var row = (StakeholderRoleHeadingLinkRow)CreateChild();
		Add(row);
		return row;
	}
	
	public void Remove(StakeholderRoleHeadingLinkRow row)
	{
		base.Remove(row);
	}
	
	protected override TableRowBase CreateChild()
	{
		var row = (StakeholderRoleHeadingLinkRow)ClassFactory.Create(typeof(StakeholderRoleHeadingLinkRow));
		if (_idx != null)
		{
			// The value RemoveSentriesFrom returns is added back after UpdateRow, so the index's
			// values are written while it is detached from the row. For example, with an
			// IdxHeadingId of 42 the new row gets HeadingId 42.
			var oldSentry = RemoveSentriesFrom(row);
			_idx.UpdateRow(row);
			row.Sentries.Add(oldSentry);
		}
		return row;
	}

	public StakeholderRoleHeadingLinkRow[] ToArray() => (StakeholderRoleHeadingLinkRow[])_innerList.ToArray(typeof(StakeholderRoleHeadingLinkRow));
	
	/// <summary>
	/// Returns a string with rows separated by the System.Environment.NewLine-variable.
	/// Shows a maximum of 5 rows only.
	/// </summary>
	/// <returns>A string containing a textual representation of the rows.</returns>
	public override string ToString()
	{
		var result = new StringBuilder();
		result.AppendFormat("{0} :",Count);
		// Example: 7 rows give "7 :", then rows 0 to 4 each on a new line, then a final "..."
		// line. 3 rows give "3 :" and all three rows, with no ellipsis.
		for (int index = 0; index < Math.Min(5,Count); index++)
		{
			result.AppendFormat("{0}{1}", System.Environment.NewLine, this[index].ToString());
		}
		if (Count > 5)
		{
			result.AppendFormat("{0}...", System.Environment.NewLine);
		}
		return result.ToString();
	}
}
