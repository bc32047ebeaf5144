using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM;


using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Services;
using ZenreTix.Diagnostics;
using ZenreTix.Factory;
using System.Threading.Tasks;
using System.Threading;
using ZenreTix.Util;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public partial class SessionObjectRows : TableRowsBase
    {
        #region Implementation
        internal SessionObjectRows( SessionObjectRow.SessionObjectRowIdxBase idx ) 
            : base( idx )
        {
        }

        //******************** SOME COOL SMART CLIENT STUFF ********************

        // ForEach
        // Applies an operation for each of the items in the collection
        // Usage: rows.ForEach( row => row.LastUpdatedBy = AssociateId );
        public void ForEach( Action<SessionObjectRow> whatToDo )
        {
            // The callback must not add or remove rows, because this loop walks the underlying
            // list directly.
            foreach ( SessionObjectRow row in _innerList )
                whatToDo( row );
        }

        // Find
        // Finds the first occurence of a particular row
        // Usage: SessionObjectRow found = rows.Find( row => row.Name == searchString );
        public SessionObjectRow Find( Predicate<SessionObjectRow> condition )
        {
            foreach ( SessionObjectRow row in _innerList )
                if ( condition( row ) )
                    return row;

            // Null means no row matched, and an empty collection also returns null.
            return null;
        }

        // FindAll
        // Finds all occurences of a particular row
        // Usage: SessionObjectRows rows = rows.FindAll( row => row.NumberField < moreThanNumber );
        public SessionObjectRows FindAll( Predicate<SessionObjectRow> condition )
        {
            // The result is a new collection made through the factory, with no index attached, and
            // it holds the same row objects as this collection rather than copies.
            SessionObjectRows rows = CreateNew();
            foreach ( SessionObjectRow row in _innerList )
                if ( condition( row ) )
                    rows.Add( row );

            return rows;
        }
        [ExcludeFromCodeCoverage]
        public abstract class SessionObjectRowsIdx : SessionObjectRow.SessionObjectRowIdxBase
        {
            protected SessionObjectRowsIdx() { }
        }

        [ExcludeFromCodeCoverage]
        public sealed partial class IdxLoginId : SessionObjectRowsIdx
        {
            #region Members
            int _loginId;
            #endregion

            #region Constructor
            public IdxLoginId( int loginId )
            {
                _loginId = loginId;
            }
            #endregion

            #region Properties
            public int LoginId
            {
                get { return _loginId; }
                // Changing the key notifies the base index class, so anything based on the old key
                // can be refreshed.
                set { _loginId = value; OnIndexChanged(); }
            }
            #endregion

            #region Methods
            public override void UpdateRow( TableRowBase baseRow )
            {
                SessionObjectRow row = (SessionObjectRow)baseRow;
                row.LoginId = _loginId;
            }

            /// <summary>
            /// This becomes the WHERE condition the base class uses to load rows for this index.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get { return TableInfo.LoginId.Equal( S.Parameter( _loginId ) ); }
            }
            #endregion
        }

        [ExcludeFromCodeCoverage]
        public sealed partial class IdxName : SessionObjectRowsIdx
        {
            #region Members
            string _name;
            StringSearchType _nameSearchType = StringSearchType.Exact;
            #endregion

            #region Constructor
            public IdxName( string name )
            {
                _name = name;
            }

            public IdxName( string name, StringSearchType nameSearchType )
            {
                _name = name;
                _nameSearchType = nameSearchType;
            }
            #endregion

            #region Properties
            public string Name
            {
                get { return _name; }
                // Changing the search name notifies the base index class in the same way as
                // LoginId does.
                set { _name = value; OnIndexChanged(); }
            }


            #endregion

            #region Methods
            public override void UpdateRow( TableRowBase baseRow )
            {
                SessionObjectRow row = (SessionObjectRow)baseRow;
                // Only an exact-match index can give a new row a definite name. For a prefix,
                // suffix or contains search, the name is left unset.
                if ( _nameSearchType == StringSearchType.Exact )
                    row.Name = _name;

            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    Restriction restriction = null;

                    switch ( _nameSearchType )
                    {
                        case StringSearchType.BeginsWith:
                            // The wildcard is added to the parameter value rather than to the SQL
                            // text, so the name itself is still passed as a parameter.
                            restriction = (Restriction)TableInfo.Name.Like( S.Parameter( _name + "%" ) );
                            break;

                        case StringSearchType.EndsWith:
                            restriction = (Restriction)TableInfo.Name.Like( S.Parameter( "%" + _name ) );
                            break;

                        case StringSearchType.Contains:
                            restriction = (Restriction)TableInfo.Name.Like( S.Parameter( "%" + _name + "%" ) );
                            break;

                        // Equals still uses Like with no wildcards added, so any % or _ inside the
                        // name is treated as a pattern character, not a literal one.
                        default: // Equals
                            restriction = (Restriction)TableInfo.Name.Like( S.Parameter( _name ) );
                            break;
                    }

                    return restriction;
                }

            }
            #endregion
        }

        /// <summary>
        /// This class gives the developer the complete power to search in any way he wants.<br/>
        /// Very similar to the way the PrivateSelect class works.<br/>
        /// You have to provide the restriction, and you can provide the order by if needed.<br/>
        /// Example:<br/>
        /// <code>
        /// SessionObjectRows.CustomSearch query = new SessionObjectRows.CustomSearch();
        ///  
        /// // ATTENTION! Always use a very selective restriction! 
        /// // ATTENTION! You can never override a limit created by the index!
        /// // Example (simple):
        /// query.Restriction = TableInfo.Name.Like(S.Parameter(MyNameFilter));
        /// 
        /// // Example (complex):        
        /// query.RestrictionAnd(TableInfo.Surname.Like(S.Parameter(MySurnameFilter)));
        /// query.RestrictionOr(TableInfo.PersonId.Equal(S.Parameter(MyPersonId)));
        ///       
        /// // Example (order by):
        /// query.OrderBy.Field(TableInfo.Name).Asc().Field(TableInfo.Surname).Asc();
        ///   
        /// SessionObjectRows result = SessionObjectRows.GetFromCustomSearch(query);
        /// </code>
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed partial class CustomSearch : SessionObjectRowsIdx
        {
            #region Members
            Restriction _restriction = null;
            OrderBy _orderBy;
            #endregion

            #region Constructor
            public CustomSearch()
            {
                // The order-by object is created once and exposed read-only, so callers add fields
                // to it instead of replacing it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }
            #endregion

            #region Methods
            /// <summary>
            /// A custom search has no single key to copy onto a new row, so rows created through it
            /// are left unchanged.
            /// </summary>
            public override void UpdateRow( TableRowBase row ) { }

            protected override Restriction InnerRestriction
            {
                // This stays null until Restriction is set or one of the RestrictionAnd or
                // RestrictionOr methods is called.
                get { return _restriction; }
            }

            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }
            #endregion

            #region Properties
            /// <summary>
            /// Sets and gets the row search restriction.
            /// ATTENTION! Always use a very selective restriction!
            /// ATTENTION! Do not use Restriction.And(x), Restriction.Or(x), etc. to extend the restriction! Use the RestrictionAnd and RestrictionOr methods!
            /// </summary>
            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            /// <summary>
            /// Gets the order 
            /// </summary>
            public OrderBy OrderBy { get { return _orderBy; } }
            #endregion

            #region Methods
            ///<summary>
            /// Performs an "And" operation on the restriction, and extends it with the provided right hand side.
            /// In case the restriction field is null, it will also create a new restriction.
            ///</summary>
            public void RestrictionAnd( Restriction rightHandSide )
            {
                // The first clause becomes the whole restriction, so the And or Or choice only
                // matters from the second clause onward.
                if ( _restriction == null )
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    // Clauses are combined in the order they are added. For example, And(a)
                    // followed by Or(b) builds (a AND b) OR c when b is added to an existing a.
                    _restriction = _restriction.And( rightHandSide );
                }
            }

            ///<summary>
            /// Performs an "Or" operation on the restriction, and extends it with the provided right hand side.
            /// In case the restriction field is null, it will also create a new restriction.
            ///</summary>
            public void RestrictionOr( Restriction rightHandSide )
            {
                if ( _restriction == null )
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    _restriction = _restriction.Or( rightHandSide );
                }
            }
            #endregion
        }
        #endregion

        #region Static Methods
        public static SessionObjectRows CreateNew()
        {
            // Collections are built through the class factory, not with new, so a registered
            // subclass can take their place. FindAll and GetFromReaderAsync rely on this.
            return (SessionObjectRows)ClassFactory.Create( typeof( SessionObjectRows ) );
        }

        /// <summary>
        /// Retrieves all sessionobjects from a custom search
        /// </summary>
        /// <param name="query">CustomSearch containing the queries parameters</param>
        /// <returns>"SessionObjectRows" containing data from the custom search query.</returns>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<SessionObjectRows> GetFromCustomSearchAsync(SessionObjectRows.CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
        {
            return await query.ToSessionObjectRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Retrieves a database table entry with the specified key(s)
        /// </summary>
        /// <param name="loginId">Key element of type int </param>
        /// <returns>SessionObjectRows containing all closely matching entries from the database.</returns>
        public static async Task<SessionObjectRows> GetFromIdxLoginIdAsync(int loginId, CancellationToken cancellationToken = default(CancellationToken))
        {

            return await new IdxLoginId(loginId).ToSessionObjectRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Retrieves a database table entry with the specified key(s)
        /// </summary>
        /// <param name="name">Key element of type string using the StringSearchType.Exact method</param>
        /// <returns>SessionObjectRows containing all closely matching entries from the database.</returns>
        public static async Task<SessionObjectRows> GetFromIdxNameAsync(string name, CancellationToken cancellationToken = default(CancellationToken))
        {

            return await new IdxName(name).ToSessionObjectRowsAsync(cancellationToken);
        }


        /// <summary>
        /// Retrieves a database table entry from the specified SoDataReader object and TableInfo object.
        /// </summary>
        /// <param name="reader">An instance of SoDataReader</param>
        /// <param name="tableInfo">An instance of a tableinfo object</param>
        public static async Task<SessionObjectRows> GetFromReaderAsync(SoDataReader reader, SessionObjectTableInfo tableInfo, CancellationToken cancellationToken = default(CancellationToken))
        {
            SessionObjectRows result = CreateNew();
            // The reader is consumed until it has no more rows, and it is not closed here. An
            // empty result gives an empty collection, never null.
            while (await reader.ReadAsync(cancellationToken))
                result.Add(SessionObjectRow.GetFromReader(reader, tableInfo));
            return result;
        }
        #endregion

        #region IList overloaded members

        // Overloaded Item property:
        public SessionObjectRow this[int index]
        {
            get { return (SessionObjectRow)_innerList[index]; }
        }

        // Overloaded Add method:
        public int Add( SessionObjectRow row )
        {
            return base.Add( row );
        }
        
        public SessionObjectRows AddRange( IEnumerable<SessionObjectRow> rows )
        {
            foreach (var row in rows)
            {
                Add(row);
            }

            return this;
        }

        public SessionObjectRow AddNew()
        {
            // CreateChild applies the index key before Add, so the row already carries its key
            // when it joins the collection.
            SessionObjectRow row = (SessionObjectRow)CreateChild();
            Add( row );
            return row;
        }

        public void Remove( SessionObjectRow row )
        {
            base.Remove( row );
        }

        // CreateChild
        // You have to know the details of TableRowsBase to understand this one
        // Performs a similar way to AddNew(), except this method does not call Add,
        // and therefore the change is not committed to the database. The child
        // is returned via the TableRowBase class (by TableRowsBase)
        protected override TableRowBase CreateChild()
        {
            SessionObjectRow row = (SessionObjectRow)ClassFactory.Create( typeof( SessionObjectRow ) );

            // Without an index, the row is returned exactly as the factory created it.
            if ( _idx != null )
            {
                // This is a tricky part to understand, but you see SecurityRows?
                // That's the security sentries that gets passed from rows down to
                // a single row. We temporarily remove the sentries because the
                // changes we make in UpdateRow will cause them to be considered
                // modified, and then we won't be able to send them to the server
                // unless the user has write permission to the row itself
                SentryCollection s = RemoveSentriesFrom( row );
                // UpdateRow stamps the index key onto the new row, for example the login id, so a
                // child added through an indexed collection still matches that index.
                _idx.UpdateRow( row );
                row.Sentries.Add( s );
            }

            return row;
        }

        // ToArray
        // Returns an expanded typed rows array
        // Usage: MyTableRow[] myarray = MyRows.ToArray();
        public SessionObjectRow[] ToArray()
        {
            // The result is a new array, so changing the array does not change the collection, but
            // the rows inside are the same objects.
            return (SessionObjectRow[])_innerList.ToArray( typeof( SessionObjectRow ) );
        }

        #endregion

        #region Object overloaded methods
        /// <summary>
        /// Returns a string representation of the rows object. Works best when debugging.
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder str = new System.Text.StringBuilder();
            str.AppendFormat( "{0} :", Count );

            // add the first 5 rows if available
            for ( int i = 0; i < Math.Min( 5, Count ); i++ )
                str.AppendFormat( "{0}{1}", Environment.NewLine, this[i].ToString() );

            // make sure that the user knows there are additional rows
            if ( Count > 5 )
                str.AppendFormat( "{0}...", Environment.NewLine );

            return str.ToString();
        }

        #endregion
    }
}
