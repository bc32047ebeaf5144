using System;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Database;
using ZenreTix.CRM.Data;
using ZenreTix.Util;
using ZenreTix.CRM.Data.SQL;
using ZenreTix.CRM.Security;

namespace ZenreTix.CRM.Rows
{
	// BEGIN MASKGEN GENERATED SECTION(body, id=fe3e315d-cd27-4062-9ef1-7c8fcbbf173c, version=4)

	// BEGIN MASKGEN GENERATED SECTION(rows summary, table=OptInt, version=1)
	/// <summary>
	/// The object collection of the table "<see cref="OptInt">OptInt</see>".
	/// </summary>
	
	/// <see cref="OptInt" />
	[System.Obsolete("Table OptInt is no longer in use", true)]
    public class OptIntRows : TableRowsBase
	{
		internal OptIntRows(OptIntRow.OptIntRowIdxBase idx) : base(idx)
		{
		}
		
		/// <summary>
		/// Rows are loaded as soon as the index is assigned, so the collection is full when this
		/// constructor returns.
		/// </summary>
		internal OptIntRows(OptIntRow.OptIntRowIdxBase idx, ITableRowLoadHandlerFactory tableRowHandlerFactory) : this(idx)
		{
			RowsLoad(tableRowHandlerFactory);
		}

		/// <summary>
		/// Create a new, empty collection.
		/// </summary>
		/// <returns>A new, empty object collection.</returns>
		[System.Obsolete("Table OptInt is no longer in use", true)]
        public static new OptIntRows CreateNew()
		{
			// The result goes through the class factory rather than a constructor, and the cast
			// fails at run time if the factory returns any other type.
			return (OptIntRows)(ZenreTix.Factory.ClassFactory.Create(typeof(OptIntRows)));
		}

		/// <summary>
		/// Gets an object collection of the table "<see cref="OptInt">OptInt</see>" from a custom search object.
		/// </summary>
		/// <returns>An object collection matching the custom search object.</returns>
		/// <example>
		/// OptIntRows.CustomSearch search = new OptIntRows.CustomSearch();
		/// search.RestrictionAnd(Table.Property == filter);
		/// OptIntRows rows = OptIntRows.<see cref="OptIntRows.GetFromCustomSearch(OptIntRows.CustomSearch)">GetFromCustomSearch</see>(search);
		/// </example>
		[System.Obsolete("Table OptInt is no longer in use", true)]
        public static OptIntRows GetFromCustomSearch(OptIntRows.CustomSearch query)
		{
			// The cast relies on a conversion from CustomSearch to OptIntRows that is not declared
			// in this file, so the search presumably runs inside that conversion; an unrestricted
			// search carries a null restriction into it.
			OptIntRows result = (OptIntRows)query;
			return result;
		}

		/// <summary>
		/// Create a new collection with contents from a datareader.
		/// </summary>
		/// <param name="reader">The filled <see cref="ZenreTix.Data.SoDataReader" />.</param>
		/// <param name="tableInfo">If your SELECT statement deviates from SELECT * FROM Name, you must pass on the correct number of columns with this parameter. The value defaults to null.</param>
		/// <returns>An object collection representing the rows of the reader.</returns>
		/// <example>
		/// Table table = Tables.<see cref="OptInt">OptInt</see>;
		/// OptIntRows rows = OptIntRows.<see cref="OptIntRows.GetFromReader(ZenreTix.Data.SoDataReader,ZenreTix.CRM.Data.OptIntTableInfo)">GetFromReader</see>(reader);
		/// </example>
		[System.Obsolete("Table OptInt is no longer in use", true)]
        public static OptIntRows GetFromReader(ZenreTix.Data.SoDataReader reader, ZenreTix.CRM.Data.OptIntTableInfo tableInfo)
		{
			OptIntRows rows = OptIntRows.CreateNew();
			// The reader is consumed to the end and not closed here; the caller owns it. An empty
			// reader yields an empty collection, not null.
			while (reader.Read())
			{
				rows.Add(OptIntRow.GetFromReader(reader, tableInfo));
			}
			return rows;
		}
		/// <summary>
		/// Gets an <see cref="OptIntRow" /> object.
		/// </summary>
		public OptIntRow this[int index] { get { return (OptIntRow)_innerList[index]; } }
		/// <summary>
		/// Add an <see cref="OptIntRow" /> object to the collection.
		/// </summary>
		/// <remarks>
		/// The order of the rows in the collection is not significant to the application.
		/// </remarks>
		/// <param name="row">The row object to add to the collection.</param>
		/// <returns>The count of elements in the collection.</returns>
        public int Add(OptIntRow row)
		{
			// The return value is what the base collection reports for the added row.
			return base.Add(row);
		}

		/// <summary>
		/// Create and add a new <see cref="OptIntRow" /> object to the collection.
		/// </summary>
		/// <example>
		/// OptIntRows rows = OptIntRows.CreateNew();
		/// OptIntRow newRow = rows.<see cref="AddNew">AddNew</see>();
		/// </example>
        public OptIntRow AddNew()
		{
			OptIntRow row = (OptIntRow)(this.CreateChild());
			this.Add(row);
			return row;
		}

		/// <summary>
		/// Remove an element from the collection.
		/// </summary>
		/// <param name="row">The object to remove.</param>
        public void Remove(OptIntRow row)
		{
			base.Remove(row);
		}

		/// <exclude />
		protected override TableRowBase CreateChild()
		{
			OptIntRow row = (OptIntRow)(ZenreTix.Factory.ClassFactory.Create(typeof(OptIntRow)));
			// A collection built without an index leaves new children exactly as the class factory
			// made them.
			if (this._idx != null)
			{
				// Sentries are detached before the index updates the row and reattached
				// afterwards, so UpdateRow works on a row without them and any the new row already
				// had are kept.
				SentryCollection securityExceptions = RemoveSentriesFrom(row);
				this._idx.UpdateRow((TableRowBase)row);
				row.Sentries.Add(securityExceptions);
			}
			return row;
		}
		/// <summary>
		/// Convert the collection to a standard .net array of <see cref="OptIntRow" />.
		/// </summary>
		public OptIntRow[] ToArray()
		{
			// The typed array is a new array, so adding or removing rows afterwards does not
			// change it.
			return (OptIntRow[])_innerList.ToArray(typeof(OptIntRow));
		}

		/// <summary>
		/// Auto generated from ZenreTix.CRM.Masks
		/// </summary>
		public abstract new class OptIntRowsIdx : OptIntRow.OptIntRowIdxBase
		{
			/// <exclude />
			protected OptIntRowsIdx() : base()
			{
			}
		}

		/// <summary>
		/// Auto generated from ZenreTix.CRM.Masks
		/// </summary>
        [System.Obsolete("Table OptInt is no longer in use", true)]
        public sealed class CustomSearch : OptIntRows.OptIntRowsIdx
		{
			private ZenreTix.Data.SQL.Restriction _restriction;
			private ZenreTix.Data.SQL.OrderBy _orderBy;

			/// <exclude />
			[System.Obsolete("Table OptInt is no longer in use", true)]
            public CustomSearch() : base()
			{
				// The order clause is created up front so OrderBy never returns null and callers
				// can add sort columns at once; the restriction stays null until set.
				_orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
			}

			/// <exclude />
            public override void UpdateRow(TableRowBase row)
			{
			}

			/// <exclude />
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get { return _restriction; } 
			}

			/// <exclude />
			protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// Gets or sets the <see cref="ZenreTix.Data.SQL.Restriction" /> object for execution.
			/// </summary>
			public ZenreTix.Data.SQL.Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}

			/// <summary>
			/// Returns the <see cref="ZenreTix.Data.SQL.OrderBy" /> clause for the search result.
			/// </summary>
			public ZenreTix.Data.SQL.OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// Add a restriction with the AND operator.
			/// </summary>
			/// <param name="rightHandSide">The right hand side in the comparison.</param>
			/// <example>
			/// OptIntRows.CustomSearch search = new OptIntRows.CustomSearch();
			/// search.<see cref="CustomSearch.RestrictionAnd">RestrictionAnd</see>(.Property == filter);
			/// </example>
			public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				// The first restriction becomes the whole filter, so a first call to RestrictionOr
				// still acts as a plain filter. Later calls combine left to right: And(a), Or(b),
				// And(c) gives ((a AND b) OR c)... in order, that is ((a OR b) AND c) for Or then
				// And.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Add a restriction with the OR operator.
			/// </summary>
			/// <param name="rightHandSide">The right hand side in the comparison.</param>
			/// <example>
			/// OptIntRows.CustomSearch search = new OptIntRows.CustomSearch();
			/// search.<see cref="CustomSearch.RestrictionOr">RestrictionOr</see>(.Property == filter);
			/// </example>
			public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				// Same left-to-right folding as RestrictionAnd: with a set, Or(b) then And(c)
				// yields ((a OR b) AND c), with no regrouping.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}
	}
	// END MASKGEN GENERATED SECTION
	// END MASKGEN GENERATED SECTION
}
