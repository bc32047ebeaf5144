/*
 * Holds a typed list of WebhookRow on top of TableRowsBase's inner list, with lookup, filtering,
 * adding, and loading from a data reader. New collections and rows come from ClassFactory. When
 * the collection has an index (_idx), CreateChild lets that index fill each new row. The nested
 * CustomSearch index builds up a restriction and an order-by, and GetFromCustomSearchAsync passes
 * it to ToWebhookRowsAsync to load matching rows.
 */
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public class WebhookRows : TableRowsBase
{

	internal WebhookRows(WebhookRow.WebhookRowIdxBase idx)
		: base(idx)
	{
	}

	public void ForEach(System.Action<WebhookRow> whatToDo)
	{
		foreach (WebhookRow row in _innerList)
		{
			whatToDo(row);
		}
	}

	public WebhookRow Find(System.Predicate<WebhookRow> condition)
	{
		foreach (WebhookRow row in _innerList)
		{
			if (condition(row))
			{
				return row;
			}
		}
		// Returns null both for an empty list and when no row matches.
		return null;
	}

	public WebhookRows FindAll(System.Predicate<WebhookRow> condition)
	{
		// The result holds the same row objects, not copies. It is built by CreateNew, so it has
		// no index attached.
		WebhookRows retVal = CreateNew();
		foreach (WebhookRow row in _innerList)
		{
			if (condition(row))
			{
				retVal.Add(row);
			}
		}
		return retVal;
	}


	public static WebhookRows CreateNew()
	{
		return (WebhookRows)ClassFactory.Create(typeof(WebhookRows));
	}

	public static async System.Threading.Tasks.Task<WebhookRows> GetFromCustomSearchAsync(CustomSearch query, 
		System.Threading.CancellationToken cancellationToken = default)
	{
		return await query.ToWebhookRowsAsync(cancellationToken);
	}

	public static async System.Threading.Tasks.Task<WebhookRows> GetFromReaderAsync(
		ZenreTix.Data.SoDataReader reader, 
		WebhookTableInfo tableInfo,
		System.Threading.CancellationToken cancellationToken = default)
	{
		var result = CreateNew();
        
		// Reads until the reader has no more rows. Each row is built from the current reader
		// position using tableInfo.
		while (await reader.ReadAsync(cancellationToken))
		{
			result.Add(WebhookRow.GetFromReader(reader, tableInfo));
		}
        
		return result;
	}

	public WebhookRow this[int index]
	{
		get { return (WebhookRow)_innerList[index]; }
	}

	public int Add(WebhookRow row)
	{
		return base.Add(row);
	}

	/// <summary>
	/// Returns this so calls can be chained. An empty sequence leaves the list unchanged.
	/// </summary>
	public WebhookRows AddRange(IEnumerable<WebhookRow> rows)
	{
		foreach (WebhookRow row in rows)
		{
			base.Add(row);
		}
		return this;
	}

	/// <summary>
	/// The row is created through CreateChild, so an index can fill it before it is added. The
	/// caller then sets the remaining fields.
	/// </summary>
	public WebhookRow AddNew()
	{
		WebhookRow retVal = (WebhookRow)CreateChild();
		base.Add(retVal);
		return retVal;
	}

	public void Remove(WebhookRow row)
	{
		base.Remove(row);
	}

	protected override TableRowBase CreateChild()
	{
		WebhookRow row = (WebhookRow)ClassFactory.Create(typeof(WebhookRow));
		if (_idx != null)
		{
			// The row's sentries are removed while _idx.UpdateRow runs and are added back
			// afterwards, so UpdateRow works on a row that has no sentries.
			SentryCollection sentries = RemoveSentriesFrom(row);
			_idx.UpdateRow(row);
			row.Sentries.Add(sentries);
		}
		return row;
	}

	public WebhookRow[] ToArray()
	{
		return (WebhookRow[])_innerList.ToArray(typeof(WebhookRow));
	}

	public override string ToString()
	{
		StringBuilder sb = new StringBuilder();
		sb.AppendFormat("{0} :", Count);
		// Prints the count and then at most five rows. With Count 7, the output is "7 :", five row
		// lines, and then "...".
		for (int n = 0; n < System.Math.Min(5, Count); n++)
		{
			sb.AppendFormat("{0}{1}", System.Environment.NewLine, this[n].ToString());
		}
		if (Count > 5)
		{
			sb.AppendFormat("{0}...", System.Environment.NewLine);
		}
		return sb.ToString();
	}

	[ExcludeFromCodeCoverage]
	public abstract class WebhookRowsIdx : WebhookRow.WebhookRowIdxBase
	{
		protected WebhookRowsIdx() { }
	}

	[ExcludeFromCodeCoverage]
	public sealed class CustomSearch : WebhookRowsIdx
	{
		private Restriction _restriction;
		private readonly OrderBy _orderBy;

		public CustomSearch()
			: base()
		{
			// The order-by is created once and exposed only through a getter, so callers add sort
			// terms to this object in place.
			_orderBy = PrivateSelect.CreateOrderBy();
		}

		/// <summary>
		/// This is empty, so rows created under a custom search get no preset values.
		/// </summary>
		public override void UpdateRow(TableRowBase row)
		{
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
        

		/// Append a global WHERE clause for all "get list" queries on this table.
		/// <param name="rightHandSide">The global where clause to add</param>
		public void RestrictionAnd(Restriction rightHandSide)
		{
			if (_restriction == null)
				_restriction = rightHandSide;
			else
				_restriction = _restriction.And(rightHandSide);
		}

		/// Append an OR-linked global WHERE clause for all "get list" queries on this table.
		/// <param name="rightHandSide">The global where clause to add</param>
		public void RestrictionOr(Restriction rightHandSide)
		{
			// The first call of either method simply stores its argument. After RestrictionAnd(a),
			// RestrictionAnd(b) and RestrictionOr(c), the restriction is a.And(b).Or(c).
			if (_restriction == null)
				_restriction = rightHandSide;
			else
				_restriction = _restriction.Or(rightHandSide);
		}

		/// <summary>
		/// The restriction stays null until the setter or a Restriction method assigns it.
		/// </summary>
		protected override ZenreTix.Data.SQL.Restriction InnerRestriction => _restriction;

		protected override OrderBy InnerOrderBy => _orderBy;
	}
}
