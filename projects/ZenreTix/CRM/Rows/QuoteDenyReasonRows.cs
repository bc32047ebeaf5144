using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows;

/// <summary>
/// A collection of QuoteDenyReasonRows
/// </summary>
[ExcludeFromCodeCoverage]
public class QuoteDenyReasonRows : TableRowsBase
{
	internal QuoteDenyReasonRows(QuoteDenyReasonRow.QuoteDenyReasonRowIdxBase idx) : base(idx)
	{
	}

	/// <summary>
	/// Call the method for all rows in this collection
	/// </summary>
	public void ForEach(System.Action<QuoteDenyReasonRow> whatToDo)
	{
		// The cast assumes every item in the inner list is a QuoteDenyReasonRow, which Add and
		// AddNew ensure.
		foreach (QuoteDenyReasonRow row in this._innerList)
		{
			whatToDo(row);
		}
	}

	/// <summary>
	/// Searches for the specified... and returns the first occurrence within the QuoteDenyReasonRows
	/// </summary>
	/// <param name="condition"> The condition which should be met for the specific row. </param>
	public QuoteDenyReasonRow Find(System.Predicate<QuoteDenyReasonRow> condition)
	{
		foreach (QuoteDenyReasonRow row in this._innerList)
		{
			if (condition(row))
			{
				return row;
			}
		}
		// If no row matches, or the collection is empty, the result is null rather than an
		// exception.
		return null;
	}

	/// <summary>
	/// Searches for the specified... and returns all of the matches within the QuoteDenyReasonRows... potentially empty
	/// </summary>
	/// <param name="condition"> The condition which should be met for the specific rows. </param>
	public QuoteDenyReasonRows FindAll(System.Predicate<QuoteDenyReasonRow> condition)
	{
		// The result is a new collection created through the factory that holds the same row
		// objects, not copies. It has no index handle, so rows created through it skip the index
		// update.
		QuoteDenyReasonRows restList = CreateNew();

		foreach (QuoteDenyReasonRow row in this._innerList)
		{
			if (condition(row))
				restList.Add(row);
		}
		return restList;
	}


	/// <summary>
	/// Factory method to create a new QuoteDenyReasonRows
	/// </summary>
	public static QuoteDenyReasonRows CreateNew()
	{
		return (QuoteDenyReasonRows)ZenreTix.Factory.ClassFactory.Create(typeof(QuoteDenyReasonRows));
	}

	public static async Task<QuoteDenyReasonRows> GetFromCustomSearchAsync(QuoteDenyReasonRows.CustomSearch query,
		CancellationToken cancellationToken = default)
	{
		return await query.ToQuoteDenyReasonRowsAsync(cancellationToken);
	}

	public static async Task<QuoteDenyReasonRows> GetFromReaderAsync(SoDataReader reader, QuoteDenyReasonTableInfo tableInfo, 
		CancellationToken cancellationToken = default)
	{
		var result = CreateNew();
		// Reading stops when the reader runs out of rows. The reader is left open, and closing it
		// is up to the caller.
		while (await reader.ReadAsync(cancellationToken))
			result.Add(QuoteDenyReasonRow.GetFromReader(reader, tableInfo));
		return result;
	}


	/// <summary>
	/// Indexer to access the QuoteDenyReasonRow at the given index
	/// </summary>
	public new QuoteDenyReasonRow this[int index]
	{
		get
		{
			return (QuoteDenyReasonRow)this._innerList[index];
		}
	}


	/// <summary>
	/// Adds a new QuoteDenyReasonRow
	/// </summary>
	public int Add(QuoteDenyReasonRow row)
	{
		return base.Add(row);
	}

	/// <summary>
	/// Adds new QuoteDenyReasonRow rows to this collection
	/// </summary>
	public QuoteDenyReasonRows AddRange(IEnumerable<QuoteDenyReasonRow> rows)
	{
		// AddRange returns this collection so that further calls can be chained.
		foreach (var row in rows)
		{
			this.Add(row);
		}
		return this;
	}


	/// <summary>
	/// Creates a new QuoteDenyReasonRow to this collection
	/// </summary>
	public QuoteDenyReasonRow AddNew()
	{
		// CreateChild may apply the index handle's values to the new row before it is added.
		QuoteDenyReasonRow row = (QuoteDenyReasonRow)this.CreateChild();
		base.Add(row);
		return row;
	}


	/// <summary>
	/// Removes a QuoteDenyReasonRow from this collection
	/// </summary>
	public void Remove(QuoteDenyReasonRow row)
	{
		base.Remove(row);
	}


	/// <summary>Creates a new QuoteDenyReasonRow child row for this set of QuoteDenyReasonRow rows
	/// </summary>
	protected override TableRowBase CreateChild()
	{
		QuoteDenyReasonRow child = (QuoteDenyReasonRow)ZenreTix.Factory.ClassFactory.Create(typeof(QuoteDenyReasonRow));
		if (this._idx != null)
		{
			// The row's sentries are taken off before the index updates the row and put back
			// afterwards. Keep this order so the update does not run with the sentries attached.
			ZenreTix.CRM.Security.SentryCollection sentries = RemoveSentriesFrom(child);
			this._idx.UpdateRow(child);
			child.Sentries.Add(sentries);
		}
		return child;
	}


	/// <summary>
	/// Copies all the elements of the current collection into a new array of QuoteDenyReasonRow rows 
	/// </summary>
	public QuoteDenyReasonRow[] ToArray()
	{
		return (QuoteDenyReasonRow[])_innerList.ToArray(typeof(QuoteDenyReasonRow));
	}


	public override string ToString()
	{
		System.Text.StringBuilder result = new System.Text.StringBuilder();
		result.AppendFormat("{0} :", this.Count);
		// At most five rows are listed, and an ellipsis is added when more exist. For eight rows
		// the output is "8 :", then five row lines, then "...".
		for (int i = 0; i < System.Math.Min(5, this.Count); i++)
			result.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
		if (this.Count > 5)
			result.AppendFormat("{0}...", System.Environment.NewLine);
		return result.ToString();
	}


	/// <summary>An empty abstract base class for the IdxHandle classes for QuoteDenyReasonRow
	/// </summary>
	[ExcludeFromCodeCoverage]
	public abstract class QuoteDenyReasonRowsIdx : QuoteDenyReasonRow.QuoteDenyReasonRowIdxBase
	{
		protected QuoteDenyReasonRowsIdx()
		{
		}
	}


	/// <summary>Custom searching strucure for QuoteDenyReasonRow
	/// </summary>
	[ExcludeFromCodeCoverage]
	public sealed class CustomSearch : QuoteDenyReasonRowsIdx
	{
		private Restriction _restriction;
		private OrderBy _orderBy;

		public CustomSearch()
		{
			// The order-by is created once here and exposed as read-only, so callers add ordering
			// to this object and cannot replace it.
			this._orderBy = PrivateSelect.CreateOrderBy();
		}

		/// <summary>
		/// A custom search sets no fields on new rows, so this override does nothing on purpose.
		/// </summary>
		public override void UpdateRow(TableRowBase row)
		{
		}

		protected override Restriction InnerRestriction
		{
			get
			{
				return this._restriction;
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
		/// Retrieves the restriction object with which the rows queried for are limited.  It is usually preferred to instead inject
		/// a new restriction with the result of <see cref="And"/> or <see cref="Or"/> or assigning a new restriction object.
		/// </summary>
		public Restriction Restriction
		{
			get { return this._restriction; }
			set { this._restriction = value; }
		}
		/// <summary>
		/// Retrieves the orderByobject with which the rows queried for are ordered. 
		/// </summary>
		public OrderBy OrderBy
		{
			get { return this._orderBy; }
		}


		/// <summary>
		/// Is a helper function that adds the restriction on the right hand side with an And to the current restriction.
		/// Has not effect if the right hand side is null.
		/// </summary>
		public void RestrictionAnd(Restriction rightHandSide)
		{
			// If no restriction exists yet, the right-hand side becomes the whole restriction,
			// even when it is null.
			if (this._restriction == null)
			{
				this._restriction = rightHandSide;
			}
			else
			{
				this._restriction = this._restriction.And(rightHandSide);
			}
		}


		/// <summary>
		/// Is a helper function that adds the restriction on the right hand side with an Or to the current restriction.
		/// Has not effect if the right hand side is null.
		/// </summary>
		public void RestrictionOr(Restriction rightHandSide)
		{
			// The same rule as RestrictionAnd applies here: with no current restriction, the
			// right-hand side is used as it is.
			if (this._restriction == null)
			{
				this._restriction = rightHandSide;
			}
			else
			{
				this._restriction = this._restriction.Or(rightHandSide);
			}
		}
	}
}
