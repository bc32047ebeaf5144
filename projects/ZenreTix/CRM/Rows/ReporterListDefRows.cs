using System;
using System.Collections.Generic;
using System.Text;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Collection class of the ReporterListDefRow class.
    /// </summary>
	public class ReporterListDefRows : TableRowsBase
	{
		internal ReporterListDefRows( ReporterListDefRow.ReporterListDefRowIdxBase idx ) : base( idx )
		{
		}

		/// <summary>
		/// Loads the rows matching the index straight away through the given handler factory.
		/// </summary>
		internal ReporterListDefRows( ReporterListDefRow.ReporterListDefRowIdxBase idx, ITableRowLoadHandlerFactory tableRowHandlerFactory )
			: this( idx )
		{
			RowsLoad( tableRowHandlerFactory );
		}
		
		#region Methods to operate on instance level
		
		/// <summary>
		/// A method to implement a Select(...) or ForEach(...) of the rows in this collection.
		/// </summary>
		/// <param name="whatToDo">A delegate to a method that does something for each row in this collection.</param>
		public void ForEach( Action<ReporterListDefRow> whatToDo )
		{
			foreach( ReporterListDefRow row in _innerList )
				whatToDo( row );
		}

		/// <summary>
		/// A method to find one row in this collection
		/// </summary>
		/// <param name="condition">A delegate to a method that determines when this row is "found".</param>
		/// <returns>The found row or null if none was found.</returns>
		public ReporterListDefRow Find( Predicate<ReporterListDefRow> condition ) 
		{
			// Returns the first match in collection order, or null when nothing matches or the
			// collection is empty.
			foreach( ReporterListDefRow row in _innerList )
				if( condition( row ) )
					return row;
			return null;
		}
		
		/// <summary>
		/// A method to find rows in this collection, given a predicate.
		/// </summary>
		/// <param name="condition">A delegate to a method that determines if a row is to be included in the result set or not.</param>
		/// <returns>A new collection containing the rows that met the condition</returns>
		public ReporterListDefRows FindAll( Predicate<ReporterListDefRow> condition )
		{
			// The result is made through CreateNew, so it has no index and rows added to it are
			// not changed by any search key.
			ReporterListDefRows	result = CreateNew();
			foreach( ReporterListDefRow row in _innerList )
				if( condition( row ) )
					result.Add( row );
			return result;
		}

		#endregion

		/// <summary>
		/// Create a new instance of this collection.
		/// </summary>
		/// <returns>The new collection.</returns>
		public static ReporterListDefRows CreateNew()
		{
            ReporterListDefRows listView = (ReporterListDefRows)ClassFactory.Create(typeof(ReporterListDefRows));
			return listView;
		}

		#region Methods to get the value used to restrict when getting a collection from the database.
		
        /// <summary>
        /// A method to get a collection from the database that contains all the rows that met the custom search criteria
        /// </summary>
        /// <param name="query">Instance of CustomSearch.</param>
		/// <returns>A collection of ReporterListDefRow instances with all the rows that met the custom search criteria.</returns>
		public static ReporterListDefRows GetFromCustomSearch( ReporterListDefRows.CustomSearch query )
		{
			// The conversion from the index type to a row collection runs the database query, so
			// each Get method here loads rows as soon as it is called.
			return( ReporterListDefRow.ReporterListDefRowIdxBase )query;
		}
        
		/// <summary>
		/// A method to get a collection from the database that contains all the rows that met the Index search criteria
		/// </summary>
		/// <param name="oleViewId">The IdxOleViewId argument.</param>
		/// <returns>A collection of ReporterListDefRow instances with all the rows that met the Index search criteria.</returns>
		public static ReporterListDefRows GetFromIdxOleViewId( int oleViewId )
		{
			return( ReporterListDefRow.ReporterListDefRowIdxBase )new ReporterListDefRows.IdxOleViewId( oleViewId );
		}

		/// <summary>
		/// A method to get a collection from the database that contains all the rows that met the Index search criteria
		/// </summary>
		/// <param name="oleFieldKey">The IdxOleFieldKey argument.</param>
		/// <returns>A collection of ReporterListDefRow instances with all the rows that met the Index search criteria.</returns>
		public static ReporterListDefRows GetFromIdxOleFieldKey( int oleFieldKey )
		{
			return( ReporterListDefRow.ReporterListDefRowIdxBase )new ReporterListDefRows.IdxOleFieldKey( oleFieldKey );
		}

		/// <summary>
		/// A method to get a collection from the database that contains all the rows that met the Index search criteria
		/// </summary>
		/// <param name="oleFieldName">The IdxOleFieldName argument.</param>
		/// <returns>A collection of ReporterListDefRow instances with all the rows that met the Index search criteria.</returns>
		public static ReporterListDefRows GetFromIdxOleFieldName( int oleFieldName )
		{
			return( ReporterListDefRow.ReporterListDefRowIdxBase )new ReporterListDefRows.IdxOleFieldName( oleFieldName );
		}


		#endregion

		/// <summary>
		/// Constructor to build the collection based on a SQL result set.
		/// </summary>
		/// <param name="reader">A SoDataReader with a SQL result set positioned before the first row.</param>
		/// <returns>A collection that builds upon the SQL result set.</returns>
		public static ReporterListDefRows GetFromReader( SoDataReader reader, ReporterListDefTableInfo tableInfo )
		{
			ReporterListDefRows rows = ReporterListDefRows.CreateNew();
			// The reader must be positioned before the first row. All remaining rows are read, and
			// an empty result gives an empty collection.
			while( reader.Read() )
				rows.Add( ReporterListDefRow.GetFromReader( reader, tableInfo ));
			return rows;
		}

        /// <summary>
        /// The usual indexer for the collection. Returns the row at index.
        /// </summary>
	    public new ReporterListDefRow this[int index] => (ReporterListDefRow)_innerList[index];
	    
	    
	    public int Add( ReporterListDefRow row )
		{
			return base.Add( row );
		}
		
		/// <summary>
		/// Adds an enumerable of rows to the collection
		/// </summary>
		/// <param name="rows">The rows to add.</param>
		/// <returns>The collection to help code a bit more compact.</returns>
		public ReporterListDefRows AddRange( IEnumerable<ReporterListDefRow> rows )
		{
			// Adds go through the base Add, one row at a time, in enumeration order.
			foreach( ReporterListDefRow row in rows )
				base.Add( row );

			return this;
		}
		
		public ReporterListDefRow AddNew()
		{
            ReporterListDefRow obj = (ReporterListDefRow)CreateChild();
			this.Add( obj );
			return obj;
		}

		public void Remove( ReporterListDefRow row )
		{
			base.Remove( row );
		}

        /// <summary>
        /// Every row made by AddNew gets its index value, such as the view id, copied in, so it
        /// belongs to the same search that loaded this collection.
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            ReporterListDefRow childRow = (ReporterListDefRow)ClassFactory.Create(typeof(ReporterListDefRow));
            // A collection made without an index creates children with no key values filled in.
            if (_idx != null)
            {
                // The sentries are taken off the new row while the index writes its key values,
                // then put back, so filling in those values does not trigger the row's change
                // handling.
                var sentryCollection = RemoveSentriesFrom(childRow);
                _idx.UpdateRow(childRow);
                childRow.Sentries.Add(sentryCollection);
            }
            return childRow;
        }

        /// <summary>
        /// Returns an instance of ReporterListDefRow[]
        /// </summary>
        /// <returns></returns>
        public ReporterListDefRow[] ToArray()
        {
            return (ReporterListDefRow[])_innerList.ToArray(typeof(ReporterListDefRow));
        }

        /// <summary>
        /// Returns a string representation of this collection.
        /// </summary>
        /// <returns>The string representation.</returns>
		public override string ToString()
		{
			StringBuilder result = new StringBuilder();
			// The output is the count followed by at most the first five rows, with a trailing
			// "..." line when there are more, e.g. 7 rows print "7 :", then five rows, then "...".
			result.AppendFormat( "{0} :", Count );
			for( int i = 0; i < Math.Min( 5, Count ); i++ )
				result.AppendFormat( "{0}{1}", System.Environment.NewLine, this[i].ToString() );
			if( Count > 5 )
				result.AppendFormat( "{0}...", System.Environment.NewLine );
			return result.ToString();
		}


        /// <summary>
        /// Common base for the index searches of this collection.
        /// </summary>
        public abstract class ReporterListDefRowsIdx : ReporterListDefRow.ReporterListDefRowIdxBase
        {
            protected ReporterListDefRowsIdx()
            {
            }

            
        }

        public sealed class IdxOleViewId : ReporterListDefRowsIdx
        {
            #region Fields...
            // Created from index.
            private int _oleViewId;
            #endregion

            public IdxOleViewId( int oleViewId )
            {
                _oleViewId = oleViewId;
            }

            ///<summary>
            /// This is the OleViewId that can be updated for this Index
            ///</summary>
            public int OleViewId 
            {
                get
                {
                    return _oleViewId;
                }
                set
                {
                    _oleViewId = value;
                    // Changing the key raises OnIndexChanged so that anything relying on this
                    // index can react.
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// Writes this index's view id into a row, so rows created under the index match its
            /// restriction.
            /// </summary>
            public override void UpdateRow( TableRowBase baseRow )
            {
                ((ReporterListDefRow)baseRow).OleViewId = _oleViewId;
            }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    // Restricts the query to rows whose view id equals the stored value, passed as
                    // a parameter.
                    return( TableInfo.OleViewId.Equal( S.Parameter(_oleViewId)) );                }
            }

        }
        public sealed class IdxOleFieldKey : ReporterListDefRowsIdx
        {
            #region Fields...
            // Created from index.
            private int _oleFieldKey;
            #endregion

            public IdxOleFieldKey( int oleFieldKey )
            {
                _oleFieldKey = oleFieldKey;
            }

            ///<summary>
            /// This is the OleFieldKey that can be updated for this Index
            ///</summary>
            public int OleFieldKey 
            {
                get
                {
                    return _oleFieldKey;
                }
                set
                {
                    _oleFieldKey = value;
                    // Changing the key raises OnIndexChanged so that anything relying on this
                    // index can react.
                    OnIndexChanged();
                }
            }

            public override void UpdateRow( TableRowBase baseRow )
            {
                ((ReporterListDefRow)baseRow).OleFieldKey = _oleFieldKey;
            }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    // Restricts the query to rows whose field key equals the stored value, passed
                    // as a parameter.
                    return( TableInfo.OleFieldKey.Equal( S.Parameter(_oleFieldKey)) );                }
            }

        }
        public sealed class IdxOleFieldName : ReporterListDefRowsIdx
        {
            #region Fields...
            // Created from index.
            private int _oleFieldName;
            #endregion

            public IdxOleFieldName( int oleFieldName )
            {
                _oleFieldName = oleFieldName;
            }

            ///<summary>
            /// This is the OleFieldName that can be updated for this Index
            ///</summary>
            public int OleFieldName 
            {
                get
                {
                    return _oleFieldName;
                }
                set
                {
                    _oleFieldName = value;
                    // Changing the key raises OnIndexChanged so that anything relying on this
                    // index can react.
                    OnIndexChanged();
                }
            }

            public override void UpdateRow( TableRowBase baseRow )
            {
                ((ReporterListDefRow)baseRow).OleFieldName = _oleFieldName;
            }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    // Restricts the query to rows whose field name value equals the stored int,
                    // passed as a parameter.
                    return( TableInfo.OleFieldName.Equal( S.Parameter(_oleFieldName)) );                }
            }

        }


        /// <summary>
        /// A search built from a free restriction and ordering. It sets no values on new rows,
        /// because it has no single key to copy.
        /// </summary>
        public sealed class CustomSearch : ReporterListDefRowsIdx
		{

			#region Fields...
			private Restriction _restriction;
			private OrderBy _orderBy;
			#endregion Fields


			public CustomSearch()
			{
				_orderBy = PrivateSelect.CreateOrderBy();
			}

            /// <summary>
            /// Left empty on purpose, since a free restriction gives no column values to copy into
            /// a row.
            /// </summary>
            public override void UpdateRow( TableRowBase row )
            {
            }

            protected override Restriction InnerRestriction
			{
				get
				{
					// Null until a restriction is set or combined in, which leaves the query
					// unrestricted.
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
			
			public void RestrictionAnd( Restriction rightHandSide )
			{
				// The first term becomes the whole restriction. Later terms are joined to what is
				// already there, so mixed And and Or calls nest in call order, e.g. A, then And B,
				// then Or C gives (A and B) or C.
				if( _restriction == null )
				{
					_restriction = rightHandSide;
					return;
				}
				_restriction = _restriction.And( rightHandSide );
			}
			
			public void RestrictionOr( Restriction rightHandSide )
			{
				// Same as RestrictionAnd, except that later terms are joined with Or.
				if( _restriction == null )
				{
					_restriction = rightHandSide;
					return;
				}
				_restriction = _restriction.Or( rightHandSide );
			}
			
		}
	}
}
