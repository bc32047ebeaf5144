/*
 * Holds a typed list of ContIntRow objects on top of TableRowsBase, and adds search helpers, a
 * loader that reads from a data reader, and a nested CustomSearch index. Rows get into the list
 * one at a time through Add, AddRange and AddNew, or in bulk from GetFromReaderAsync, which reads
 * a SoDataReader to its end. CustomSearch collects a Restriction and an OrderBy, and the base
 * index type reads them through its overridden properties. GetFromCustomSearchAsync hands the
 * search to ToContIntRowsAsync to build the list. Rows made by CreateChild are passed through the
 * index held in _idx, with their sentries set aside during that step.
 */
using System;
using System.Text;
using System.Threading;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Security;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Data;
using ZenreTix.CRM;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System.Threading.Tasks;


#nullable disable
namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public class ContIntRows : TableRowsBase
{
	internal ContIntRows(ContIntRow.ContIntRowIdxBase idx)
		: base(idx)
	{ }


	/// <summary>
	/// Runs the action once for each row, in list order.
	/// </summary>
	public void ForEach(Action<ContIntRow> whatToDo)
	{
		foreach (ContIntRow item in _innerList)
		{
			whatToDo(item);
		}
	}

	/// <summary>
	/// Returns the first row in list order that matches, or null when none matches or the list is
	/// empty.
	/// </summary>
	public ContIntRow Find(Predicate<ContIntRow> condition)
	{
		foreach (ContIntRow item in _innerList)
		{
			if (condition(item))
			{
				return item;
			}
		}
		return null;
	}

	/// <summary>
	/// Builds a fresh collection through CreateNew and adds each matching row to it; when nothing
	/// matches, the result is an empty collection, never null.
	/// </summary>
	public ContIntRows FindAll(Predicate<ContIntRow> condition)
	{
		ContIntRows _result = ContIntRows.CreateNew();
		foreach (ContIntRow item in _innerList)
		{
			if (condition(item))
			{
				_result.Add(item);
			}
		}
		return _result;
	}

	public static ContIntRows CreateNew()
	{
		return (ContIntRows)ZenreTix.Factory.ClassFactory.Create(typeof(ContIntRows));
	}

	/// <summary>
	/// Passes the cancellation token straight through to the search's ToContIntRowsAsync and
	/// returns its result.
	/// </summary>
	public static async Task<ContIntRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
	{
		return await query.ToContIntRowsAsync(cancellationToken);
	}

	[ExcludeFromCodeCoverage]
	public abstract class ContIntRowsIdx : ContIntRow.ContIntRowIdxBase
	{
		protected ContIntRowsIdx()
		{
		}
	}

	[ExcludeFromCodeCoverage]
	public sealed class CustomSearch : ContIntRowsIdx
	{
		public CustomSearch()
		{
			// Starts with no restriction; RestrictionAnd and RestrictionOr treat null as empty and
			// store the first condition they receive as it is.
			_restriction = null;
			_orderBy = PrivateSelect.CreateOrderBy();
		}

		
		/// <summary>
		/// Does nothing, so rows created by CreateChild under a CustomSearch keep the values the
		/// factory gave them.
		/// </summary>
		public override void UpdateRow(TableRowBase row) { }

		protected override Restriction InnerRestriction
		{
			get { return _restriction; }
		}

		protected override OrderBy InnerOrderBy
		{
			get { return _orderBy; }
		}

		public Restriction Restriction
		{
			get { return _restriction; }
			set { _restriction = value; }
		}

		public OrderBy OrderBy
		{
			get { return _orderBy; }
		}

		/// <summary>
		/// Example: with no restriction, RestrictionAnd(a) stores a; a following RestrictionAnd(b)
		/// stores a.And(b).
		/// </summary>
		public void RestrictionAnd(Restriction rightHandSide)
		{
			if (_restriction == null)
			{
				_restriction = rightHandSide;
				return;
			}
			_restriction = _restriction.And(rightHandSide);
		}

		/// <summary>
		/// Joins like RestrictionAnd but with Or, and calls chain left to right: And(a), then
		/// Or(b), then And(c) gives (a.Or(b)).And(c).
		/// </summary>
		public void RestrictionOr(Restriction rightHandSide)
		{
			if (_restriction == null)
			{
				_restriction = rightHandSide;
				return;
			}
			_restriction = _restriction.Or(rightHandSide);
		}

		private Restriction _restriction;
		private OrderBy _orderBy;
	}

	public static async Task<ContIntRows> GetFromReaderAsync(SoDataReader reader, ZenreTix.CRM.Data.ContIntTableInfo tableInfo, CancellationToken cancellationToken = default)
	{
		ContIntRows _result = ContIntRows.CreateNew();
		// Loops until ReadAsync reports no more rows; an empty reader gives an empty collection.
		while (await reader.ReadAsync(cancellationToken))
		{
			_result.Add(ContIntRow.GetFromReader(reader, tableInfo));
		}
		return _result;
	}

	public ContIntRow this[int index]
	{
		get { return (ContIntRow)_innerList[index]; }
	}

	public int Add(ContIntRow row)
	{
		return base.Add(row);
	}

	public ContIntRows AddRange(System.Collections.Generic.IEnumerable<ContIntRow> rows)
	{
		foreach (ContIntRow row in rows)
		{
			base.Add(row);
		}
		return this;
	}

	/// <summary>
	/// Creates the row through CreateChild so the index update applies, then appends it and returns
	/// it for the caller to fill in.
	/// </summary>
	public ContIntRow AddNew()
	{
		ContIntRow _newRow = (ContIntRow)CreateChild();
		base.Add(_newRow);
		return _newRow;
	}

	public void Remove(ContIntRow row)
	{
		base.Remove(row);
	}

	protected override TableRowBase CreateChild()
	{
		ContIntRow _newPersonRow = (ContIntRow)ZenreTix.Factory.ClassFactory.Create(typeof(ContIntRow));
		// With no index, the row made by the factory is returned unchanged.
		if (_idx != null)
		{
			// The sentries are taken off the row before UpdateRow writes to it and put back right
			// after, so UpdateRow runs on the row while it has none.
			ZenreTix.CRM.Security.SentryCollection _tempSentries = base.RemoveSentriesFrom(_newPersonRow);
			_idx.UpdateRow(_newPersonRow);
			_newPersonRow.Sentries.Add(_tempSentries);
		}
		return _newPersonRow;
	}

	public ContIntRow[] ToArray()
	{
		return (ContIntRow[])_innerList.ToArray(typeof(ContIntRow));
	}

	public override string ToString()
	{
		StringBuilder sb = new StringBuilder();
		sb.AppendFormat("{0} :", Count);
		// Example: 7 rows give the header "7 :", then rows 0 to 4 each on its own line, then a
		// last line of "...".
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
}
