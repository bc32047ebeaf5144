using ZenreTix;
using ZenreTix.Util;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Data;
using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// A collection of <see cref="TicketTypeStatusRow">TicketTypeStatus rows</see>
	/// </summary>
	[ExcludeFromCodeCoverage]
	public partial class TicketTypeStatusRows : TableRowsBase
	{
		/// <summary>
		/// Create a new TicketTypeStatusRows object.
		/// </summary>
		internal TicketTypeStatusRows (TicketTypeStatusRow.TicketTypeStatusRowIdxBase idx): base(idx)
		{}

		/// <summary>
		/// Invokes the callback for each item in collection.
		/// </summary>
		/// <param name="whatToDo">Callback that gets invoked for each item</param>
		public void ForEach(Action<TicketTypeStatusRow> whatToDo)
		{
			foreach(TicketTypeStatusRow row in _innerList)
				whatToDo.Invoke(row);
		}

		/// <summary>
		/// Searches collection for item satisfying given condition
		/// </summary>
		/// <param name="condition">Predicate delegate that given item should be evaluated against</param>
		/// <returns>Returns first matching item or null if no item was found</returns>
		public TicketTypeStatusRow Find(Predicate<TicketTypeStatusRow> condition)
		{
			foreach(TicketTypeStatusRow row in _innerList)
				if (condition.Invoke(row))
					return row;
			return null;
		}
		
		/// <summary>
		/// Searches collection for all items satisfying given condition.
		/// </summary>
		/// <param name="condition">Predicate delegate that given item should be evaluated against</param>
		/// <returns>Returns new collection with references to all items meeting given condition</returns>
		public TicketTypeStatusRows FindAll(Predicate<TicketTypeStatusRow> condition)
		{
		    // The result is a new collection holding references to the same row objects, so
		    // changes to a found row show in both collections.
		    TicketTypeStatusRows result = CreateNew();
			foreach(TicketTypeStatusRow row in _innerList)
				if (condition.Invoke(row))
					result.Add(row);
			return result;
		}
}

}

namespace ZenreTix.CRM.Rows
{
    public partial class TicketTypeStatusRows
    {
		new public static TicketTypeStatusRows CreateNew()
		{
			// Created through the class factory instead of new, so a registered subclass may be
			// returned in its place.
			return (TicketTypeStatusRows)ZenreTix.Factory.ClassFactory.Create(typeof(TicketTypeStatusRows));
		}
}

}

namespace ZenreTix.CRM.Rows
{
    public partial class TicketTypeStatusRows
    {
        public static async System.Threading.Tasks.Task<TicketTypeStatusRows> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        {
            return await query.ToTicketTypeStatusRowsAsync(cancellationToken);
        }
}

}

namespace ZenreTix.CRM.Rows
{
    public partial class TicketTypeStatusRows
    {
        public static async System.Threading.Tasks.Task<TicketTypeStatusRows> GetFromReaderAsync(ZenreTix.Data.SoDataReader reader, ZenreTix.CRM.Data.TicketTypeStatusTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default)
        {
            TicketTypeStatusRows result = CreateNew();
            // Reads until the reader is exhausted; an empty result gives an empty collection,
            // never null.
            while (await reader.ReadAsync(cancellationToken))
                result.Add(TicketTypeStatusRow.GetFromReader(reader, tableInfo));
            return result;
        }
}

}

namespace ZenreTix.CRM.Rows
{
    public partial class TicketTypeStatusRows
    {
	    /// <summary>
	    /// Gets an item from a collection by an index
	    /// </summary>
		new public TicketTypeStatusRow this [int index] {
	        get { return (TicketTypeStatusRow)_innerList[index]; }
		}

	    /// <summary>
	    /// Adds an item to the end of a collection
	    /// </summary>
		/// <param name="row">Item to add</param>
		/// <returns>Index of item in table (or -1 if operation failed)</returns>
		public int Add(TicketTypeStatusRow row)
		{
			return base.Add(row);
		}

	    /// <summary>
	    /// Adds items to the end of a collection
	    /// </summary>
		/// <param name="rows">Items to add</param>
		public TicketTypeStatusRows AddRange(IEnumerable<TicketTypeStatusRow> rows )
		{
			foreach( TicketTypeStatusRow row in rows )
			    Add(row);
			return this;
		}

	    /// <summary>
	    /// Creates a new item and adds it to the end of a collection
	    /// </summary>
	    public TicketTypeStatusRow AddNew()
		{
		    // CreateChild prepares the row, including the index update, before it is appended.
		    TicketTypeStatusRow row = (TicketTypeStatusRow)CreateChild();
			base.Add(row);
			return row;
		}

	    /// <summary>
	    /// Removes an item from a table.
	    /// </summary>
		/// <param name="row">Item to remove</param>
		public void Remove(TicketTypeStatusRow row)
		{
			base.Remove(row);
		}
}

}

namespace ZenreTix.CRM.Rows
{
    public partial class TicketTypeStatusRows
    {
		/// <summary>
		/// Create an Item(Row) object.
		/// </summary>
		protected override TableRowBase CreateChild()
        {
            TicketTypeStatusRow row = (TicketTypeStatusRow)Factory.ClassFactory.Create(typeof(TicketTypeStatusRow));

			// A fresh row is handed to the search index only when this collection was built with
			// one; otherwise it is returned as the factory created it.
			if (_idx != null)
            {
                // remove and save any sentries
                CRM.Security.SentryCollection sentries = RemoveSentriesFrom(row);
		        // The sentries are taken off before the index updates the row and added back
		        // afterwards, so UpdateRow does not act on or replace them.
		        _idx.UpdateRow(row);
                // add back the sentries
			    row.Sentries.Add(sentries);
            }
			return row;
		}

	    /// <summary>
	    /// Returns the TicketTypeStatusRows as an array.
	    /// </summary>
		/// <returns>TicketTypeStatusRow[].</returns>
	    public TicketTypeStatusRow[] ToArray()
		{
			return (TicketTypeStatusRow[])_innerList.ToArray(typeof(TicketTypeStatusRow));
		}

		/// <summary>
		/// Returns a string representation of the collection.
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendFormat("{0} :", this.Count);
			// At most the first five rows are listed; a trailing ellipsis marks that more exist.
			// For example, eight rows print the count 8, five rows, then "...".
			for (int i = 0; i < Math.Min(5, this.Count); i++)
				sb.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
			if (this.Count > 5)
				sb.AppendFormat("{0}...", System.Environment.NewLine);

			return sb.ToString();
		}

	}
}

namespace ZenreTix.CRM.Rows
{
    public partial class TicketTypeStatusRows
    {
		/// <summary>
		/// Base abstract class for searching within TicketTypeStatusRows
		/// </summary>
        [ExcludeFromCodeCoverage]
		public abstract class TicketTypeStatusRowsIdx : TicketTypeStatusRow.TicketTypeStatusRowIdxBase
		{
			/// <summary>
			/// Initializes a new instance of the TicketTypeStatusRowsIdx class.
			/// </summary>
			protected TicketTypeStatusRowsIdx(): base()
			{}
		}
}

}

namespace ZenreTix.CRM.Rows
{
    public partial class TicketTypeStatusRows
    {
		/// <summary>
		/// CustomSearch class for querying data from CRM8DB_TicketTypeStatus
		/// </summary>
        [ExcludeFromCodeCoverage]
		public sealed class CustomSearch : TicketTypeStatusRowsIdx
		{
			ZenreTix.Data.SQL.Restriction _restriction = null;
			ZenreTix.Data.SQL.OrderBy _orderBy = null;

			/// <summary>
			/// initializes the customsearch query.
			/// </summary>
			public CustomSearch(): base()
			{
				// OrderBy is created here and has no setter, so callers add sort terms to this one
				// instance instead of replacing it.
				_orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Deliberately empty: rows created through a custom search are not filled in from the
			/// search.
			/// </summary>
			public override void UpdateRow(TableRowBase row) 
			{
			}


			protected override ZenreTix.Data.SQL.Restriction InnerRestriction 
			{
				get { return _restriction;}
			}

			protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy 
			{
				get { return _orderBy;}
			}

			/// <summary>
			/// Add restrition to query.
			/// </summary>
			public ZenreTix.Data.SQL.Restriction Restriction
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

			/// <summary>
			/// Gets the OrderBy object.
			/// </summary>
			public ZenreTix.Data.SQL.OrderBy OrderBy
			{
				get    
				{
					return _orderBy;
				}
			}

			/// <summary>
			/// Add a restriction to the query.
			/// </summary>
			/// <param name="rightHandSide">The restriction to add.</param>
			public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				// The first restriction becomes the whole condition; later ones are combined with
				// And onto what is already there, in the order given.
				if (this._restriction == null)
					this._restriction = rightHandSide;
				else
					this._restriction = this._restriction.And(rightHandSide);
			}

			/// <summary>
			/// Add a restriction to the query.
			/// </summary>
			/// <param name="rightHandSide">The restriction to add.</param>
			public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				// Or is applied to the whole restriction built so far, so mixing RestrictionAnd
				// and RestrictionOr groups left to right in call order.
				if (this._restriction == null)
					this._restriction = rightHandSide;
				else
					this._restriction = this._restriction.Or(rightHandSide);
			}
		}
}

}
