/*
 * A typed collection of ErpConnectorRow objects on top of TableRowsBase's untyped inner list,
 * together with a CustomSearch index that holds a restriction and an order-by used to load rows.
 * Collections and child rows are created through ClassFactory. Rows made by AddNew pass through
 * the collection's index, if one is set, before being added. GetFromReaderAsync fills a new
 * collection by reading a reader to its end, while GetFromCustomSearchAsync hands the work to an
 * extension on CustomSearch.
 */
#pragma warning disable
#pragma warning disable 8618

using ZenreTix.CRM.Serialize;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.Diagnostics.CodeContracts;
using ZenreTix.CRM.TableInfos;
using ZenreTix.CRM.Policies;
using ZenreTix.CRM.Security;
using ZenreTix.Factory;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public class ErpConnectorRows : TableRowsBase
{
	internal ErpConnectorRows(ErpConnectorRow.ErpConnectorRowIdxBase idx) : base(idx) { }


	public void ForEach(Action<ErpConnectorRow> whatToDo)
	{
		foreach (ErpConnectorRow row in _innerList)
			whatToDo(row);
	}

	public ErpConnectorRow Find(Predicate<ErpConnectorRow> condition)
	{
		foreach (ErpConnectorRow row in _innerList)
			if (condition(row))
				return row;

		// Returns the first match in list order, or null when no row satisfies the condition.
		return null;
	}

	public ErpConnectorRows FindAll(Predicate<ErpConnectorRow> condition)
	{
		// The result comes from CreateNew, so it carries no index from this collection; the same
		// row objects are added to it.
		ErpConnectorRows rows = CreateNew();
		foreach (ErpConnectorRow row in _innerList)
			if (condition(row))
				rows.Add(row);

		return rows;
	}

	public static ErpConnectorRows CreateNew()
	{
		return (ErpConnectorRows)ClassFactory.Create(typeof(ErpConnectorRows));
	}


	static public async Task<ErpConnectorRows> GetFromCustomSearchAsync(CustomSearch query,
		CancellationToken cancellationToken = default)
		 => await query.ToErpConnectorRowsAsync(cancellationToken);

	static public async Task<ErpConnectorRows> GetFromReaderAsync(SoDataReader reader,
		 ErpConnectorTableInfo tableInfo, CancellationToken cancellationToken = default)
	{
		var result = CreateNew();
		// Reads until ReadAsync returns false, building each row from the reader's current
		// position with tableInfo.
		while (await reader.ReadAsync(cancellationToken))
			result.Add(ErpConnectorRow.GetFromReader(reader, tableInfo));
		return result;
	}

	public ErpConnectorRow this[int index]
		=> (ErpConnectorRow)_innerList[index];

	public int Add(ErpConnectorRow row)
		=> base.Add(row);

	public ErpConnectorRows AddRange(IEnumerable<ErpConnectorRow> rows)
	{
		foreach (var row in rows)
			base.Add(row);
		return this;
	}

	public ErpConnectorRow AddNew()
	{
		// CreateChild applies this collection's index to the new row before it is added.
		var row = (ErpConnectorRow)CreateChild();
		base.Add(row);
		return row;
	}

	public void Remove(ErpConnectorRow row)
		 => base.Remove(row);

	protected override TableRowBase CreateChild()
	{
		var row = (ErpConnectorRow)ClassFactory.Create(typeof(ErpConnectorRow));
		// With an index set, the row's sentries are removed, the index updates the row, and the
		// sentries are then added back in that order.
		if (_idx is not null)
		{
			var sentries = RemoveSentriesFrom(row);
			_idx.UpdateRow(row);
			row.Sentries.Add(sentries);
		}
		return row;
	}

	public ErpConnectorRow[] ToArray()
		 => (ErpConnectorRow[])(object)_innerList.ToArray(typeof(ErpConnectorRow));

	public override string ToString()
	{
		var sb = new System.Text.StringBuilder();
		// Shows the count and at most the first five rows; for example, 8 rows give "8 :", five
		// row lines and a final "...".
		sb.AppendFormat("{0} :", Count);
		for (int i = 0; i < Math.Min(5, Count); i++)
			sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());

		if (Count > 5)
			sb.AppendFormat("{0}...", Environment.NewLine);

		return sb.ToString();
	}


	/// <summary>
	/// Indexing classes for ErpConnectorRows
	/// </summary>
	[ExcludeFromCodeCoverage]
	public abstract class ErpConnectorRowsIdx : ErpConnectorRow.ErpConnectorRowIdxBase
	{
	}

	/// <summary>
	/// Search object for ErpConnectorRows, using SUS syntax.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public sealed class CustomSearch : ErpConnectorRows.ErpConnectorRowsIdx
	{
		ZenreTix.Data.SQL.Restriction _restriction;
		ZenreTix.Data.SQL.OrderBy _orderBy;

		public CustomSearch()
		{
			// The order-by starts empty here, while the restriction starts as null.
			_orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();

		}

		/// <summary>
		/// Does nothing, so rows created under a CustomSearch index are left unchanged.
		/// </summary>
		public override void UpdateRow(TableRowBase row)
		{
		}

		protected override ZenreTix.Data.SQL.Restriction InnerRestriction
		{
			get
			{
				return _restriction;
			}
		}

		protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
		{
			get
			{
				return _orderBy;
			}
		}

		public ZenreTix.Data.SQL.Restriction Restriction
		{
			set
			{
				// Replaces whatever RestrictionAnd or RestrictionOr built up; assigning null
				// clears it.
				this._restriction = value;
			}

			get
			{
				return this._restriction;
			}
		}

		public ZenreTix.Data.SQL.OrderBy OrderBy
		{
			get
			{
				return this._orderBy;
			}
		}
		/// <summary>
		/// The first call sets the restriction directly and later calls combine with And. Calls
		/// fold left to right, so RestrictionAnd(a) followed by RestrictionOr(b) gives a.Or(b).
		/// </summary>
		public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
		{
			if (_restriction == null)
				_restriction = rightHandSide;
			else
				_restriction = _restriction.And(rightHandSide);
		}

		public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
		{
			if (_restriction == null)
				_restriction = rightHandSide;
			else
				_restriction = _restriction.Or(rightHandSide);
		}
	}

}
