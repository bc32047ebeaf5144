using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.CRM.Drawer;
using ZenreTix.CRM.Cursors;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Data;
using ZenreTix;
using ZenreTix.CRM.Security;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
    /// A collection class that contains <see cref="ZenreTix.CRM.Rows.SListElementRow">SListElementRow's</see>.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
	public class SListElementRows : TableRowsBase
	{
		#region SListElementRows
		#region Constructors
		/// <summary>
        /// Constructs a new instance of SListElementRows.
		/// </summary>
		/// <param name="idx">An internal index.</param>
        internal SListElementRows( SListElementRow.SListElementRowIdxBase idx )
            : base( idx )
		{
		}
		#endregion

		#region Loop methods
        /// <summary>
        /// Performs the specified action on each element of the <see cref="SListElementRows"/>.
        /// <para>
        /// <div class="alert alert-primary" role="alert">
        ///   <p>
        ///     <span style="background-color:DarkBlue;color:white">&nbsp;<b>.NET</b>&nbsp;</span>
        ///   </p>
        ///   <p>
        ///     The kind of lambda or delegate involved in this method can be fully serialized.
        ///     <br />
        ///     The restriction is that only static members and their arguments may be referenced.
        ///   </p>
        /// </div>
        /// </para>
        /// </summary>
        /// <param name="whatToDo">The action for each element.</param>
        public void ForEach( Action<SListElementRow> whatToDo )
		{
            // Runs the action over the rows in their current order; the action must not add or
            // remove rows of this collection while the loop is running.
            foreach( SListElementRow srow in _innerList )
                whatToDo( srow );
		}

        /// <summary>
        /// Searches the Rows collection for an element 
        /// that match the conditions defined by the
        /// specified predicate, and returns the first 
        /// occurrence within the entire Rows collection.
        /// <para>
        /// <div class="alert alert-primary" role="alert">
        ///   <p>
        ///     <span style="background-color:DarkBlue;color:white">&nbsp;<b>.NET</b>&nbsp;</span>
        ///   </p>
        ///   <p>
        ///     The kind of lambda or delegate involved in this method can be fully serialized.
        ///     <br />
        ///     The restriction is that only static members and their arguments may be referenced.
        ///   </p>
        /// </div>
        /// </para>
        /// </summary>
        /// <param name="condition">
        /// The System.Predicate delegate that defines the 
        /// conditions of the element to search for.
        /// </param>
        /// <returns>
        /// The first SListElementRow that matches the conditions 
        /// defined by the specifed predicate.
        /// </returns>
        public SListElementRow Find( Predicate<SListElementRow> condition )
		{
            // Stops at the first row that matches, so when several rows match, the one added
            // earliest wins.
            foreach( SListElementRow srow in _innerList )
            {
                if( condition( srow ) )
                    return srow;
            }
			// No match, or an empty collection, gives null rather than an exception, so callers
			// must check the result.
			return null;
		}
        /// <summary>
        /// Retrieves a collection of elements that match the conditions defined 
        /// by the specified predicate.
        /// <para>
        /// <div class="alert alert-primary" role="alert">
        ///   <p>
        ///     <span style="background-color:DarkBlue;color:white">&nbsp;<b>.NET</b>&nbsp;</span>
        ///   </p>
        ///   <p>
        ///     The kind of lambda or delegate involved in this method can be fully serialized.
        ///     <br />
        ///     The restriction is that only static members and their arguments may be referenced.
        ///   </p>
        /// </div>
        /// </para>
        /// </summary>
        /// <param name="condition">
        /// The System.Predicate delegate that defines the conditions 
        /// of the elements to search for.
        /// </param>
        /// <returns>
        /// A SListElementRows collection containing all elements that 
        /// match the conditions defined by the specified predicate.
        /// </returns>
        public SListElementRows FindAll( Predicate<SListElementRow> condition )
		{
            // The result is a fresh collection with no index, so rows made later through its
            // AddNew get no values preset from this collection's index.
            SListElementRows rows = CreateNew();
            foreach( SListElementRow srow in _innerList )
            {
                // Matching rows are added by reference, so a change made through the result also
                // shows in this collection.
                if( condition( srow ) )
                    rows.Add( srow );
            }
			return rows;
		}

		#endregion

		#region CreateNew, GetFromCustomSearch, GetFromIdx...
        /// <summary>
        /// Creates a new instance of SListElementRows.
        /// </summary>
        /// <returns>A new instance of SListElementRows.</returns>
        public static SListElementRows CreateNew()
        {
            // Built through the class factory rather than the internal constructor, so the
            // collection carries no index and CreateChild leaves new rows untouched.
            return( SListElementRows )ClassFactory.Create( typeof( SListElementRows ) );
        }

		/// <summary>
		/// Gets SListElementRows from a custom search.
		/// </summary>
		/// <param name="query">The query.</param>
		/// <param name="cancellationToken"></param>
		/// <returns>A new instance of SListElementRows.</returns>
		public static async System.Threading.Tasks.Task<SListElementRows> GetFromCustomSearchAsync( CustomSearch query, System.Threading.CancellationToken cancellationToken = default )
		{
            // Loads every row that matches the query's restriction, in the query's OrderBy, into a
            // new collection bound to that query.
            return await query.ToSListElementRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Gets SListElementRows using the IdxListId index.
		/// </summary>
		/// <param name="listId"></param>
		/// <param name="cancellationToken"></param>
		/// <returns></returns>
		public static async System.Threading.Tasks.Task<SListElementRows> GetFromIdxListIdAsync( int listId, System.Threading.CancellationToken cancellationToken = default )
		{
			// Returns every entry whose ListId equals listId; rows added later through AddNew on
			// the result get that ListId.
			return await new IdxListId( listId ).ToSListElementRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Gets SListElementRows using the IdxAddress index.
		/// </summary>
		/// <param name="address"></param>
		/// <param name="cancellationToken"></param>
		/// <returns></returns>
		public static async System.Threading.Tasks.Task<SListElementRows> GetFromIdxAddressAsync( string address, System.Threading.CancellationToken cancellationToken = default )
		{
			// Uses the exact-match form of the address index: since no wildcard is added, the
			// value is still passed to LIKE, so any % or _ inside address acts as a pattern.
			return await new IdxAddress( address ).ToSListElementRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Gets SListElementRows using the IdxSms index.
		/// </summary>
		/// <param name="sms"></param>
		/// <param name="cancellationToken"></param>
		/// <returns></returns>
		public static async System.Threading.Tasks.Task<SListElementRows> GetFromIdxSmsAsync( string sms, System.Threading.CancellationToken cancellationToken = default )
		{
			// Same as the address lookup, but on the Sms column: an exact-match LIKE, in which
			// wildcard characters in sms are not escaped.
			return await new IdxSms( sms ).ToSListElementRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Gets SListElementRows from reader.
		/// </summary>
		/// <param name="reader">The SoDataReader to read data from.</param>
		/// <param name="tableInfo">The SListElementTableInfo describing the data contained within reader.</param>
		/// <param name="cancellationToken"></param>
		/// <returns>A new instance of SListElementRows, loaded with data from reader.</returns>
		public static async System.Threading.Tasks.Task<SListElementRows> GetFromReaderAsync( SoDataReader reader, SListElementTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default )
		{
            // Rows are read one by one until the reader runs out; a reader with no rows yields an
            // empty collection, never null.
            SListElementRows rows = CreateNew();
			while( await reader.ReadAsync(cancellationToken) )
                rows.Add( SListElementRow.GetFromReader( reader, tableInfo ) );                
			return rows;
		}
		#endregion

		#region Indexers, Add, AddRange, AddNew, Remove
        /// <summary>
        /// Gets the specified indexed SListElementRow.
        /// </summary>
        public new SListElementRow this[int index]
        {
            // Casts the stored object back to SListElementRow; an index out of range throws as the
            // underlying list does.
            get { return( SListElementRow )_innerList[index]; }
        }

		/// <summary>
        /// Adds a SListElementRow to the end of the SListElementRows.
		/// </summary>
        /// <param name="row">The SListElementRow to be added.  May not be null.</param>
		/// <returns>The zero-based index where the value has been added.</returns>
        public int Add(SListElementRow row) { return base.Add(row); }

		/// <summary>
        /// Adds an IEnumerable of SListElementRow's to the end of the SListElementRows.
		/// </summary>
        /// <param name="rows">The IEnumerable to be added.  May not be null.</param>
		/// <returns>A reference to this SListElementRows (allowing chaining).</returns>
        public SListElementRows AddRange(IEnumerable<SListElementRow> rows)
		{
            // Adds the rows one at a time in enumeration order; a null argument throws as soon as
            // enumeration starts.
            foreach( SListElementRow row in rows )
                base.Add( row );
			return this;
		}

		/// <summary>
        /// Creates a new SListElementRow as a child of this collection.
		/// Adds the new row to this collection.
		/// </summary>
        /// <returns>The new SListElementRow.</returns>
        public SListElementRow AddNew()
		{
			// Create a new instance of SListElementRow
            SListElementRow row = ( SListElementRow )CreateChild();
			// Add it to this collection
			Add( row );
			// Return the new instance
			return row;
		}

		/// <summary>
        /// Removes the specified SListElementRow from the collection.
		/// </summary>
        /// <param name="row">The SListElementRow to remove.</param>
        public void Remove(SListElementRow row)
		{
			// Removes only the given row instance from the collection; it does not delete the
			// record from the database.
			base.Remove( row );
		}
		#endregion

        #region ToArray
        /// <summary>
        /// Copies the elements of this SListElementRows to a new array. 
        /// <para>
        /// <div class="alert alert-primary" role="alert">
        ///   <p>
        ///     <span style="background-color:DarkBlue;color:white">&nbsp;<b>.NET</b>&nbsp;</span>
        ///   </p>
        ///   <p>
        ///     In .NET, this method gets SListElementRow's in this SListElementRows.
        ///     <br />
        ///     In Java, this method gets a boxed array clone of the underlying array of 
        ///     SListElementRow's in this SListElementRows.
        ///   </p>
        /// </div>
        /// </para>
        /// </summary>
        /// <returns></returns>
        public new SListElementRow[] ToArray()
        {
            // Gives a typed snapshot: later adds or removes on the collection do not change the
            // returned array.
            return( SListElementRow[] )_innerList.ToArray( typeof( SListElementRow ) );
        }
        #endregion

		#region CreateChild
		/// <summary>
		/// Instantiates a new SListElementRow.
		/// </summary>
        /// <returns>Instantiates a new SListElementRow.</returns>
		protected override TableRowBase CreateChild()
		{
			// Instantiate a new child row.
			// Must instantiate this way because SListElementRow has an internal constructor.
			SListElementRow row = ( SListElementRow )ClassFactory.Create( typeof( SListElementRow ) );

			// Only a collection created from an index seeds new rows; collections from CreateNew
			// or FindAll return the bare row.
			if( _idx != null )
			{
				// Remove the Sentries from the index row
				SentryCollection sentries = RemoveSentriesFrom( row );

				// Update the child row with values from index
				_idx.UpdateRow( row );

				// Add the sentries to the child row
				row.Sentries.Add( sentries );
			}
			
			return row;
		}
		#endregion

        #region ToString()
        /// <summary>
        /// Gets the string representation of this instance.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            // Prints the count first, then at most five rows, so the text stays short for large
            // collections; for example, with 8 rows it shows "8 :", five rows and then "...".
            sb.AppendFormat( "{0} :", Count );
            for( int i = 0; i < System.Math.Min( 5, Count ); i++ )
                sb.AppendFormat( "{0}{1}", Environment.NewLine, this[i].ToString() );
            if( Count > 5 )
                sb.AppendFormat( "{0}...", Environment.NewLine );

            return sb.ToString();
        }
        #endregion

        #region Inner Classes

        #region SListElementRowsIdx
        /// <summary>
        /// Internal use only.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage( "Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible" )]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
        public abstract class SListElementRowsIdx : SListElementRow.SListElementRowIdxBase
        {
            #region Constructors
            /// <summary>
            /// Constructs a new SListElementRowsIdx.
            /// </summary>
            protected SListElementRowsIdx()
            {
            }
            #endregion
        }
        #endregion

        #region IdxListId
        /// <summary>
        /// The IdxListId index for SListElement.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage( "Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible" )]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
        public sealed class IdxListId : SListElementRowsIdx
        {
            #region Private Fields
            /// <summary>
            /// Copied into every new child row by UpdateRow and into the WHERE clause, so changing
            /// ListId affects both.
            /// </summary>
            private int _listId;			
            #endregion

            #region Constructors
            /// <summary>
            /// Creates a new instance of the IdxListId class.
            /// </summary>
            public IdxListId( int listId ) { _listId = listId; }
            #endregion

            #region Public Properties
            /// <summary>
            /// Gets or sets the listid
            /// </summary>
            public int ListId { get { return _listId; } set { _listId = value; OnIndexChanged(); } }
            #endregion

            #region Overrides
            /// <summary>
            /// Updates row with values from the index.  Called when a new row is added to an indexed collection.
            /// </summary>
            /// <param name="baseRow">The child row.</param>
            public override void UpdateRow( TableRowBase baseRow )
            {
                SListElementRow row = ( SListElementRow )baseRow;
                row.ListId = _listId;
            }

            /// <summary>
            /// Gets the internal restriction that will be appended to the WHERE clause of the search query.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    // The value is sent as a parameter rather than written into the SQL text.
                    return TableInfo.ListId.Equal( S.Parameter( _listId ) );
                }
            }
            #endregion
        }
        #endregion

        #region IdxAddress
        /// <summary>
        /// The IdxAddress index for SListElement.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage( "Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible" )]
        [System.Diagnostics.CodeAnalysis.SuppressMessage( "Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling" )]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
        public sealed class IdxAddress : SListElementRowsIdx
        {
            #region Private Fields
            /// <summary>
            /// May be a full address or a fragment, depending on _addressSearchType.
            /// </summary>
            private string _address;
            /// <summary>
            /// Left unset by the one-argument constructor, so it takes the enum's default value;
            /// UpdateRow only copies the address when this equals ExactMatch.
            /// </summary>
            private StringSearchType _addressSearchType;
            #endregion

            #region Constructors
            /// <summary>
            /// Creates a new instance of the IdxAddress class.
            /// </summary>
            public IdxAddress( string address ) { _address = address; }
            /// <summary>
            /// Creates a new instance of the IdxAddress class.
            /// </summary>
            public IdxAddress( string address, StringSearchType addressSearchType ) { _address = address; _addressSearchType = addressSearchType; }
            #endregion

            #region Public Properties
            /// <summary>
            /// Gets or sets the address
            /// </summary>
            public string Address { get { return _address; } set { _address = value; OnIndexChanged(); } }
            #endregion

            #region Overrides
            /// <summary>
            /// Updates row with values from the index.  Called when a new row is added to an indexed collection.
            /// </summary>
            /// <param name="baseRow">The child row.</param>
            public override void UpdateRow( TableRowBase baseRow )
            {
                SListElementRow row = ( SListElementRow )baseRow;
                // Only update if compatible
                if( _addressSearchType == StringSearchType.Exact ) 
	                row.Address = _address;
            }

            /// <summary>
            /// Gets the internal restriction that will be appended to the WHERE clause of the search query.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    Restriction res = null;

					// The pattern is built from the value: for "abc", start gives "abc%", end
					// "%abc" and within "%abc%". Wildcards already in the value are kept, so they
					// also act as patterns.
					switch( _addressSearchType )
					{
						case StringSearchType.BeginsWith:
							res = TableInfo.Address.Like( S.Parameter( _address + "%" ) );
							break;
						case StringSearchType.EndsWith:
							res = TableInfo.Address.Like( S.Parameter( "%" + _address ) );
							break;
						case StringSearchType.Contains:
							res = TableInfo.Address.Like( S.Parameter( "%" + _address + "%" ) );
							break;
						default:
	                        // Any other search type uses the value as the whole pattern, still
	                        // through LIKE rather than Equal.
	                        res = TableInfo.Address.Like( S.Parameter( _address ) );
							break;
					}

	                return res;
                }
            }
            #endregion
        }
        #endregion

        #region IdxSms
        /// <summary>
        /// The IdxSms index for SListElement.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage( "Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible" )]
        [System.Diagnostics.CodeAnalysis.SuppressMessage( "Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling" )]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
        public sealed class IdxSms : SListElementRowsIdx
        {
            #region Private Fields
            /// <summary>
            /// May be a full number or a fragment, depending on _smsSearchType.
            /// </summary>
            private string _sms;
            /// <summary>
            /// Left unset by the one-argument constructor, so it takes the enum's default value;
            /// UpdateRow only copies the number when this equals ExactMatch.
            /// </summary>
            private StringSearchType _smsSearchType;
            #endregion

            #region Constructors
            /// <summary>
            /// Creates a new instance of the IdxSms class.
            /// </summary>
            public IdxSms( string sms ) { _sms = sms; }
            /// <summary>
            /// Creates a new instance of the IdxSms class.
            /// </summary>
            public IdxSms( string sms, StringSearchType smsSearchType ) { _sms = sms; _smsSearchType = smsSearchType; }
            #endregion

            #region Public Properties
            /// <summary>
            /// Gets or sets the sms
            /// </summary>
            public string Sms { get { return _sms; } set { _sms = value; OnIndexChanged(); } }
            #endregion

            #region Overrides
            /// <summary>
            /// Updates row with values from the index.  Called when a new row is added to an indexed collection.
            /// </summary>
            /// <param name="baseRow">The child row.</param>
            public override void UpdateRow( TableRowBase baseRow )
            {
                SListElementRow row = ( SListElementRow )baseRow;
                // Only update if compatible
                if( _smsSearchType == StringSearchType.Exact ) 
	                row.Sms = _sms;
            }

            /// <summary>
            /// Gets the internal restriction that will be appended to the WHERE clause of the search query.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    Restriction res = null;

					// The pattern is built the same way as for the address: for "123", start gives
					// "123%", end "%123" and within "%123%".
					switch( _smsSearchType )
					{
						case StringSearchType.BeginsWith:
							res = TableInfo.Sms.Like( S.Parameter( _sms + "%" ) );
							break;
						case StringSearchType.EndsWith:
							res = TableInfo.Sms.Like( S.Parameter( "%" + _sms ) );
							break;
						case StringSearchType.Contains:
							res = TableInfo.Sms.Like( S.Parameter( "%" + _sms + "%" ) );
							break;
						default:
	                        res = TableInfo.Sms.Like( S.Parameter( _sms ) );
							break;
					}

	                return res;
                }
            }
            #endregion
        }
        #endregion

        #region CustomSearch
        /// <summary>
        /// The CustomSearch index for SListElement.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage( "Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible" )]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
        public sealed class CustomSearch : SListElementRowsIdx
        {
            #region Private Fields
            /// <summary>
            /// Starts as null; the first RestrictionAnd or RestrictionOr call takes its argument as
            /// the whole restriction.
            /// </summary>
            private Restriction _restriction;
            private OrderBy _orderBy;
            #endregion

            #region Constructors
            /// <summary>
            /// Creates a new instance of the CustomSearch class.
            /// </summary>
            public CustomSearch()
            {
                // The sort order is created empty and can only be changed through the OrderBy
                // getter, never replaced.
                _orderBy = PrivateSelect.CreateOrderBy();
            }
            #endregion

            #region Overrides
            /// <summary>
            /// Updates row with values from the index.  Called when a new row is added to an indexed collection.
            /// </summary>
            /// <param name="row">The child row.</param>
            public override void UpdateRow( TableRowBase row )
            {
            }

            /// <summary>
            /// Gets the restriction of this search.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    // A null restriction is passed on as-is; how the base class treats it decides
                    // which rows load.
                    return _restriction;
                }
            }

			/// <summary>
			/// Gets the sort order of this search.
			/// </summary>
			protected override OrderBy InnerOrderBy
			{
				get
				{
					return _orderBy;
				}
			}
            #endregion

            #region Public Properties
            /// <summary>
            /// Gets or sets the base restriction for the set of SListElements returned by this index
            /// </summary>
            public Restriction Restriction { get { return _restriction; } set { _restriction = value; } }

			/// <summary>
			/// Gets the sort order for the result.
			/// </summary>
			public OrderBy OrderBy { get { return _orderBy; } }
            #endregion

            #region Public Methods
            /// <summary>
            /// Appends the specified restriction to the Restriction property using the 
            /// boolean "and" operator.
            /// </summary>
            /// <param name="rightHandSide">The Restriction to append</param>
            public void RestrictionAnd( Restriction rightHandSide )
            {
                // With no restriction yet, the right-hand side is taken as is, so the first call
                // needs no neutral starting term.
                if( _restriction == null )
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And( rightHandSide );
            }
            /// <summary>
            /// Appends the specified restriction to the Restriction property using the 
            /// boolean "or" operator.
            /// </summary>
            /// <param name="rightHandSide">The Restriction to append</param>
            public void RestrictionOr( Restriction rightHandSide )
            {
                // Joins left to right: calling And(a) and then Or(b) gives (a AND ...) OR b, not a
                // grouping of the later terms.
                if( _restriction == null )
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or( rightHandSide );
            }
            #endregion
        }
        #endregion

        #endregion

		#endregion
	}
}
