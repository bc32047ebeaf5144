using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Public;
using ZenreTix.CRM.Security;
using ZenreTix.CRM;

namespace ZenreTix.CRM.Rows
{
    #region Rows
    /// <summary>Collection of <see cref="SmsRow" />s.</summary>
    [ExcludeFromCodeCoverage]
    public class SmsRows : TableRowsBase
    {
        /// <summary> Do not instantiate SmsRows directly, use SmsRows.CreateNew() instead, since business logic might exchange the data type.</summary> 
        /// <param name="idx">The index used to create these rows</param> 
        internal SmsRows( SmsRow.SmsRowIdxBase idx ) : base( idx ) {}

        /// <summary>Executes an action on each SmsRow in this collection.</summary>
        /// <param name="whatToDo">Action delegate executing on each SmsRow</param> 
        public void ForEach( Action<SmsRow> whatToDo )
        {
            foreach( SmsRow row in _innerList )
                whatToDo( row );
        }

        /// <summary> Return the first SmsRow that satisfies the predicate</summary>
        /// <param name="condition">The test to be performed</param> 
        /// <returns> A SmsRow or null</returns>
        public SmsRow Find( Predicate<SmsRow> condition )
        {
            // Rows are checked in list order and the first match wins; an empty collection or no
            // match gives null.
            foreach( SmsRow row in _innerList )
                if( condition( row ) )
                    return row;
            return null;
        }

        /// <summary> Return all SmsRows that satisfies the predicate as a new SmsRows collection.</summary>
        /// <param name="condition">The test to be performed</param> 
        /// <returns> A new SmsRows object</returns>
        public SmsRows FindAll( Predicate<SmsRow> condition )
        {
            // The result is built through CreateNew, so it has the same runtime type as other
            // collections but carries no index, and its children are not given this collection's
            // index values.
            SmsRows selectedRows = CreateNew();
            // The matching rows are shared with this collection, not copied, so editing one of
            // them changes it in both.
            foreach( SmsRow row in _innerList )
                if( condition( row ) )
                    selectedRows.Add( row );
            return selectedRows;
        }

        /// <summary>Do not instantiate SmsRows directly, since business logic might exchange the data type. Use CreateNew instead.</summary>
        /// <returns>A new SmsRows</returns>
        public static SmsRows CreateNew()
        {
            // ClassFactory may return a registered subclass instead of SmsRows itself, which is
            // why every method that builds a collection goes through here.
            return (SmsRows) ClassFactory.Create( typeof( SmsRows ) );
        }

        /// <summary>
        /// Primary search method using a CustomSearch object.
        /// Could return a collection of superclass objects if appliccable.
        /// </summary>
        /// <param name="query">Custom search options</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>SmsRows</returns>
        public static async Task<SmsRows> GetFromCustomSearchAsync( CustomSearch query, System.Threading.CancellationToken cancellationToken = default )
        {
            // The caller's restriction and order-by decide the rows; a search with no restriction
            // added carries no filter of its own.
            return await query.ToSmsRowsAsync( cancellationToken );
        }

        /// <summary>Index usage</summary>
        /// <param name="outboxId"></param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>SmsRows</returns> 
        public static async Task<SmsRows> GetFromIdxOutboxIdAsync( int outboxId, System.Threading.CancellationToken cancellationToken = default )
        {
            // This loads every stored row whose OutboxId equals the given value; no match gives an
            // empty collection.
            return await new IdxOutboxId( outboxId ).ToSmsRowsAsync( cancellationToken );
        }
        /// <summary>Index usage</summary>
        /// <param name="referenceKey"></param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>SmsRows</returns> 
        public static async Task<SmsRows> GetFromIdxReferenceKeyAsync( string referenceKey, System.Threading.CancellationToken cancellationToken = default )
        {
            // This uses the exact-match form of the index, which still goes through LIKE with the
            // key as given.
            return await new IdxReferenceKey( referenceKey ).ToSmsRowsAsync( cancellationToken );
        }
        /// <summary>Index usage</summary>
        /// <param name="sessionKey"></param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>SmsRows</returns> 
        public static async Task<SmsRows> GetFromIdxSessionKeyAsync( string sessionKey, System.Threading.CancellationToken cancellationToken = default )
        {
            return await new IdxSessionKey( sessionKey ).ToSmsRowsAsync( cancellationToken );
        }
        /// <summary>Index usage</summary>
        /// <param name="shipmentId"></param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>SmsRows</returns> 
        public static async Task<SmsRows> GetFromIdxShipmentIdAsync( int shipmentId, System.Threading.CancellationToken cancellationToken = default )
        {
            return await new IdxShipmentId( shipmentId ).ToSmsRowsAsync( cancellationToken );
        }
        /// <summary>Index usage</summary>
        /// <param name="customerId"></param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>SmsRows</returns> 
        public static async Task<SmsRows> GetFromIdxCustomerIdAsync( int customerId, System.Threading.CancellationToken cancellationToken = default )
        {
            return await new IdxCustomerId( customerId ).ToSmsRowsAsync( cancellationToken );
        }
        /// <summary>Index usage</summary>
        /// <param name="messageId"></param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>SmsRows</returns> 
        public static async Task<SmsRows> GetFromIdxMessageIdAsync( int messageId, System.Threading.CancellationToken cancellationToken = default )
        {
            return await new IdxMessageId( messageId ).ToSmsRowsAsync( cancellationToken );
        }
        /// <summary>Index usage</summary>
        /// <param name="outgoingMessageId"></param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>SmsRows</returns> 
        public static async Task<SmsRows> GetFromIdxOutgoingMessageIdAsync( int outgoingMessageId, System.Threading.CancellationToken cancellationToken = default )
        {
            return await new IdxOutgoingMessageId( outgoingMessageId ).ToSmsRowsAsync( cancellationToken );
        }

        /// <summary>
        /// Populate a collection of objects from the database using a datareader object.
        /// This method creates exactly one object per row read.
        /// </summary> 
        /// <param name="reader">Datareader</param>
        /// <param name="tableInfo">SmsTableInfo</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns></returns>
        public static async Task<SmsRows> GetFromReaderAsync( SoDataReader reader, SmsTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default )
        {
            var result = CreateNew();
            // Reading stops at the end of the reader or on cancellation, and each record read
            // becomes exactly one row, so an empty result gives an empty collection and not null.
            while( await reader.ReadAsync( cancellationToken ) )
                result.Add( SmsRow.GetFromReader( reader, tableInfo ) );
            return result;
        }

        /// <summary>Returns the row at a specified index.</summary> 
        /// <param name="index">The index of the row</param> 
        /// <returns>SmsRow</returns>
        public SmsRow this[int index]
        {
            get
            {
                return (SmsRow) _innerList[index];
            }
        }

        /// <summary>Adds a SmsRow to this collection.</summary> 
        /// <param name="row">The row to be added.</param>
        /// <returns>Index of the row</returns>
        public int Add( SmsRow row )
        {
            return base.Add( row );
        }

        /// <summary>Adds a collection of SmsRow to this collection.</summary> 
        /// <param name="rows">The rows to be added.</param>
        /// <returns>The collection</returns>
        public SmsRows AddRange( IEnumerable<SmsRow> rows )
        {
            // Rows are added one at a time in the order the sequence yields them, and the same
            // collection is returned so calls can be chained.
            foreach( SmsRow row in rows )
                base.Add( row );
            return this;
        }

        /// <summary>Creates a new SmsRow and adds it to this collection. Do not instantiate SmsRows directly, since business logic might exchange the data type. Use CreateNew() for that.</summary>
        public SmsRow AddNew()
        {
            // CreateChild fills in the index values before the row is added, so a row made here
            // already matches the filter this collection was loaded with.
            SmsRow row = (SmsRow) CreateChild();
            base.Add( row );
            return row;
        }

        /// <summary>Removes a SmsRow from this collection.</summary> 
        /// <param name="row">The row to be removed.</param>
        public void Remove( SmsRow row )
        {
            base.Remove( row );
        }

        /// <summary> If our index is not null, we need to copy actual index values into our sentry BEFORE activating the children rows. 
        /// This ensures that the entire SentryCollection gets populated with all from the parent.
        /// </summary>
        /// <returns>New SmsRow</returns> 
        protected override TableRowBase CreateChild()
        {
            // ClassFactory may hand back a subclass of SmsRow that business logic has put in
            // place, so the child is never built with new.
            SmsRow child = (SmsRow) ClassFactory.Create( typeof( SmsRow ) );
            // A collection built without an index has no values to copy, so its children come back
            // exactly as ClassFactory made them.
            if( _idx != null )
            {
                // The index writes its own value into the child through the row's property
                // setters, which would otherwise set off the sentries; taking them off first keeps
                // that write from being seen as a user edit.
                SentryCollection coll = RemoveSentriesFrom( child ); //remove sentries first
                _idx.UpdateRow( child );
                // The sentries go back only after UpdateRow, so they start out watching a row that
                // already holds the index values; putting them back earlier would let them react
                // to the index write.
                child.Sentries.Add( coll ); //add sentries back
            }
            return child;
        }

        /// <summary>Return all SmsRows in this collection as a new typed array.</summary>
        /// <returns>All rows as an array</returns>
        public SmsRow[] ToArray()
        {
            // The array is a new one each time, but it holds the same row objects as the
            // collection.
            return (SmsRow[]) _innerList.ToArray( typeof( SmsRow ) );
        }

        /// <summary>Returns a string with count of rows and the first five rows if this collection has more than 0 row.</summary> 
        /// <returns>A String</returns> 
        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendFormat( "{0} :", Count );
            // At most the first five rows are printed, so the text stays short even for large
            // collections; a trailing "..." marks that more than five exist.
            for( int i = 0; i < Math.Min( 5, Count ); i++ ) //print the first 5 rows
                sb.AppendFormat( "{0}{1}", Environment.NewLine, this[i].ToString() );
            if( Count > 5 )
                sb.AppendFormat( "{0}...", Environment.NewLine );
            return sb.ToString();
        }

        /// <summary>Abstract superclass for all indexes in SmsRows</summary>
        [ExcludeFromCodeCoverage]
        public abstract class SmsRowsIdx : SmsRow.SmsRowIdxBase
        {
            /// <summary>Do not instantiate a SmsRows.SmsRowsIdx type directly - use a constructor instead</summary> 
            protected SmsRowsIdx() { }
        }

        /// <summary>Index over field OutboxId</summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxOutboxId : SmsRows.SmsRowsIdx
        {
            private int _outboxId;

            /// <summary> Do not instantiate an index directly, this constructor is made for internal use only.</summary> 
            /// <param name="outboxId">Value to order/filter by</param>
            public IdxOutboxId( Int32 outboxId )
            {
                _outboxId = outboxId;
            }

            /// <summary>Property that holds the value we are filtering by</summary>
            public Int32 OutboxId
            {
                get
                {
                    return _outboxId;
                }
                set
                {
                    _outboxId = value;
                    // Setting the value tells the base index that its filter has changed, so any
                    // query built from it must not rely on the old value.
                    OnIndexChanged();
                }
            }

            /// <summary>Set a specific value in order to insert a row into the DB. This is handled by the DSL internals. </summary>
            /// <param name="baseRow">The row in question</param> 
            public override void UpdateRow( TableRowBase baseRow )
            {
                ((SmsRow) baseRow).OutboxId = _outboxId;
            }

            /// <summary>The inner restriction represeting this index</summary>
            /// <value>Restriction</value>
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1721:PropertyNamesShouldNotMatchGetMethods", Justification = "Auto-generated naming")]
            protected override Restriction InnerRestriction
            {
                get
                {
                    // This is a plain equality on a bound parameter, and UpdateRow writes the same
                    // value, so a row added through this index also matches its filter.
                    return TableInfo.OutboxId.Equal( S.Parameter( _outboxId ) );
                }
            }
        }

        /// <summary>Index over field ReferenceKey</summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxReferenceKey : SmsRows.SmsRowsIdx
        {
            private string _referenceKey;
            private StringSearchType _referenceKeySearchType;

            /// <summary> Do not instantiate an index directly, this constructor is made for internal use only.</summary> 
            /// <param name="referenceKey">Value to order/filter by</param>
            public IdxReferenceKey( String referenceKey )
            {
                _referenceKey = referenceKey;
            }

            /// <summary> Do not instantiate an index directly, this constructor is made for internal use only.</summary> 
            /// <param name="referenceKey">Value to order/filter by</param>
            /// <param name="referenceKeySearchType">StringSearchType; specifies if we should do an exact match (default) or a wildcard like filter on a string index.</param>
            public IdxReferenceKey( String referenceKey, StringSearchType referenceKeySearchType )
            {
                _referenceKey = referenceKey;
                _referenceKeySearchType = referenceKeySearchType;
            }

            /// <summary>Property that holds the value we are filtering by</summary>
            public String ReferenceKey
            {
                get
                {
                    return _referenceKey;
                }
                set
                {
                    _referenceKey = value;
                    OnIndexChanged();
                }
            }

            /// <summary>Set a specific value in order to insert a row into the DB. This is handled by the DSL internals. </summary>
            /// <param name="baseRow">The row in question</param> 
            public override void UpdateRow( TableRowBase baseRow )
            {
                SmsRow row = (SmsRow) baseRow;
                // Only an exact-match key is a real value for a new row; a StartWith, EndWith or
                // Contains pattern describes many rows, so it is not stored on the child.
                if( _referenceKeySearchType == StringSearchType.Exact )
                    row.ReferenceKey = _referenceKey;
            }

            /// <summary>The inner restriction represeting this index</summary>
            /// <value>Restriction</value>
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1721:PropertyNamesShouldNotMatchGetMethods", Justification = "Auto-generated naming")]
            protected override Restriction InnerRestriction
            {
                get
                {
                    Restriction res = null;
                    // Equal is the default value of the field, so the single-argument constructor
                    // ends up here too. For referenceKey "AB", StartWith sends "AB%", EndWith
                    // sends "%AB" and Contains sends "%AB%".
                    switch( _referenceKeySearchType )
                    {
                        case StringSearchType.BeginsWith:
                            // Whatever the caller passes is sent as a bound parameter, so the key
                            // value is never written into the SQL text.
                            res = TableInfo.ReferenceKey.Like( S.Parameter( _referenceKey + "%" ) );
                            break;
                        case StringSearchType.EndsWith:
                            res = TableInfo.ReferenceKey.Like( S.Parameter( "%" + _referenceKey ) );
                            break;
                        case StringSearchType.Contains:
                            res = TableInfo.ReferenceKey.Like( S.Parameter( "%" + _referenceKey + "%" ) );
                            break;
                        default:
                            // Equal still goes through LIKE, so any % or _ already in the key acts
                            // as a wildcard instead of a plain character.
                            res = TableInfo.ReferenceKey.Like( S.Parameter( _referenceKey ) );
                            break;
                    }
                    return res;
                }
            }
        }

        /// <summary>Index over field SessionKey</summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxSessionKey : SmsRows.SmsRowsIdx
        {
            private string _sessionKey;
            private StringSearchType _sessionKeySearchType;

            /// <summary> Do not instantiate an index directly, this constructor is made for internal use only.</summary> 
            /// <param name="sessionKey">Value to order/filter by</param>
            public IdxSessionKey( String sessionKey )
            {
                _sessionKey = sessionKey;
            }

            /// <summary> Do not instantiate an index directly, this constructor is made for internal use only.</summary> 
            /// <param name="sessionKey">Value to order/filter by</param>
            /// <param name="sessionKeySearchType">StringSearchType; specifies if we should do an exact match (default) or a wildcard like filter on a string index.</param>
            public IdxSessionKey( String sessionKey, StringSearchType sessionKeySearchType )
            {
                _sessionKey = sessionKey;
                _sessionKeySearchType = sessionKeySearchType;
            }

            /// <summary>Property that holds the value we are filtering by</summary>
            public String SessionKey
            {
                get
                {
                    return _sessionKey;
                }
                set
                {
                    _sessionKey = value;
                    OnIndexChanged();
                }
            }

            /// <summary>Set a specific value in order to insert a row into the DB. This is handled by the DSL internals. </summary>
            /// <param name="baseRow">The row in question</param> 
            public override void UpdateRow( TableRowBase baseRow )
            {
                SmsRow row = (SmsRow) baseRow;
                // Only an exact-match key is a real value for a new row; a StartWith, EndWith or
                // Contains pattern describes many rows, so it is not stored on the child.
                if( _sessionKeySearchType == StringSearchType.Exact )
                    row.SessionKey = _sessionKey;
            }

            /// <summary>The inner restriction represeting this index</summary>
            /// <value>Restriction</value>
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1721:PropertyNamesShouldNotMatchGetMethods", Justification = "Auto-generated naming")]
            protected override Restriction InnerRestriction
            {
                get
                {
                    Restriction res = null;
                    // Equal is the default value of the field, so the single-argument constructor
                    // ends up here too. For sessionKey "AB", StartWith sends "AB%", EndWith sends
                    // "%AB" and Contains sends "%AB%".
                    switch( _sessionKeySearchType )
                    {
                        case StringSearchType.BeginsWith:
                            res = TableInfo.SessionKey.Like( S.Parameter( _sessionKey + "%" ) );
                            break;
                        case StringSearchType.EndsWith:
                            res = TableInfo.SessionKey.Like( S.Parameter( "%" + _sessionKey ) );
                            break;
                        case StringSearchType.Contains:
                            res = TableInfo.SessionKey.Like( S.Parameter( "%" + _sessionKey + "%" ) );
                            break;
                        default:
                            // Equal still goes through LIKE, so any % or _ already in the key acts
                            // as a wildcard instead of a plain character.
                            res = TableInfo.SessionKey.Like( S.Parameter( _sessionKey ) );
                            break;
                    }
                    return res;
                }
            }
        }

        /// <summary>Index over field ShipmentId</summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxShipmentId : SmsRows.SmsRowsIdx
        {
            private int _shipmentId;

            /// <summary> Do not instantiate an index directly, this constructor is made for internal use only.</summary> 
            /// <param name="shipmentId">Value to order/filter by</param>
            public IdxShipmentId( Int32 shipmentId )
            {
                _shipmentId = shipmentId;
            }

            /// <summary>Property that holds the value we are filtering by</summary>
            public Int32 ShipmentId
            {
                get
                {
                    return _shipmentId;
                }
                set
                {
                    _shipmentId = value;
                    OnIndexChanged();
                }
            }

            /// <summary>Set a specific value in order to insert a row into the DB. This is handled by the DSL internals. </summary>
            /// <param name="baseRow">The row in question</param> 
            public override void UpdateRow( TableRowBase baseRow )
            {
                ((SmsRow) baseRow).ShipmentId = _shipmentId;
            }

            /// <summary>The inner restriction represeting this index</summary>
            /// <value>Restriction</value>
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1721:PropertyNamesShouldNotMatchGetMethods", Justification = "Auto-generated naming")]
            protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.ShipmentId.Equal( S.Parameter( _shipmentId ) );
                }
            }
        }

        /// <summary>Index over field CustomerId</summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxCustomerId : SmsRows.SmsRowsIdx
        {
            private int _customerId;

            /// <summary> Do not instantiate an index directly, this constructor is made for internal use only.</summary> 
            /// <param name="customerId">Value to order/filter by</param>
            public IdxCustomerId( Int32 customerId )
            {
                _customerId = customerId;
            }

            /// <summary>Property that holds the value we are filtering by</summary>
            public Int32 CustomerId
            {
                get
                {
                    return _customerId;
                }
                set
                {
                    _customerId = value;
                    OnIndexChanged();
                }
            }

            /// <summary>Set a specific value in order to insert a row into the DB. This is handled by the DSL internals. </summary>
            /// <param name="baseRow">The row in question</param> 
            public override void UpdateRow( TableRowBase baseRow )
            {
                ((SmsRow) baseRow).CustomerId = _customerId;
            }

            /// <summary>The inner restriction represeting this index</summary>
            /// <value>Restriction</value>
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1721:PropertyNamesShouldNotMatchGetMethods", Justification = "Auto-generated naming")]
            protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.CustomerId.Equal( S.Parameter( _customerId ) );
                }
            }
        }

        /// <summary>Index over field MessageId</summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxMessageId : SmsRows.SmsRowsIdx
        {
            private int _messageId;

            /// <summary> Do not instantiate an index directly, this constructor is made for internal use only.</summary> 
            /// <param name="messageId">Value to order/filter by</param>
            public IdxMessageId( Int32 messageId )
            {
                _messageId = messageId;
            }

            /// <summary>Property that holds the value we are filtering by</summary>
            public Int32 MessageId
            {
                get
                {
                    return _messageId;
                }
                set
                {
                    _messageId = value;
                    OnIndexChanged();
                }
            }

            /// <summary>Set a specific value in order to insert a row into the DB. This is handled by the DSL internals. </summary>
            /// <param name="baseRow">The row in question</param> 
            public override void UpdateRow( TableRowBase baseRow )
            {
                ((SmsRow) baseRow).MessageId = _messageId;
            }

            /// <summary>The inner restriction represeting this index</summary>
            /// <value>Restriction</value>
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1721:PropertyNamesShouldNotMatchGetMethods", Justification = "Auto-generated naming")]
            protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.MessageId.Equal( S.Parameter( _messageId ) );
                }
            }
        }

        /// <summary>Index over field OutgoingMessageId</summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxOutgoingMessageId : SmsRows.SmsRowsIdx
        {
            private int _outgoingMessageId;

            /// <summary> Do not instantiate an index directly, this constructor is made for internal use only.</summary> 
            /// <param name="outgoingMessageId">Value to order/filter by</param>
            public IdxOutgoingMessageId( Int32 outgoingMessageId )
            {
                _outgoingMessageId = outgoingMessageId;
            }

            /// <summary>Property that holds the value we are filtering by</summary>
            public Int32 OutgoingMessageId
            {
                get
                {
                    return _outgoingMessageId;
                }
                set
                {
                    _outgoingMessageId = value;
                    OnIndexChanged();
                }
            }

            /// <summary>Set a specific value in order to insert a row into the DB. This is handled by the DSL internals. </summary>
            /// <param name="baseRow">The row in question</param> 
            public override void UpdateRow( TableRowBase baseRow )
            {
                ((SmsRow) baseRow).OutgoingMessageId = _outgoingMessageId;
            }

            /// <summary>The inner restriction represeting this index</summary>
            /// <value>Restriction</value>
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1721:PropertyNamesShouldNotMatchGetMethods", Justification = "Auto-generated naming")]
            protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.OutgoingMessageId.Equal( S.Parameter( _outgoingMessageId ) );
                }
            }
        }

        /// <summary>Generic index object used to do custom searches</summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : SmsRows.SmsRowsIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            /// <summary> Do not instantiate an index directly, this constructor is made for internal use only.</summary> 
            public CustomSearch()
            {
                // The order-by is created once here and only ever exposed through a getter, so
                // callers add sort terms to this same object instead of replacing it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>This method is a NOOP in the CustomSearch index.</summary>
            /// <param name="row">The row in question</param> 
            public override void UpdateRow( TableRowBase row )
            { }

            /// <summary>The inner restriction for this index</summary>
            /// <value>Restriction</value>
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1721:PropertyNamesShouldNotMatchGetMethods", Justification = "Auto-generated naming")]
            protected override Restriction InnerRestriction
            {
                get
                {
                    // When no condition has been added this stays null, and the search is handed
                    // on with no restriction at all.
                    return _restriction;
                }
            }

            /// <summary>The inner order by</summary>
            /// <value>OrderBy</value>
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1721:PropertyNamesShouldNotMatchGetMethods", Justification = "Auto-generated naming")]
            protected override OrderBy InnerOrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            /// <summary>External restriction for this index</summary>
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
            /// <summary>External orderby for this index</summary>
            public OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }
            /// <summary>Insert an AND restriction to the restriction tree</summary>
            /// <param name="rightHandSide">Inserted on the right side of the restriction tree</param>
            public void RestrictionAnd( Restriction rightHandSide )
            {
                // The first condition becomes the whole tree. Each later one is joined with AND to
                // everything before it, so A, B, C gives ((A AND B) AND C).
                if( _restriction == null )
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And( rightHandSide );
            }
            /// <summary>Insert an OR restriction to the restriction tree</summary>
            /// <param name="rightHandSide">Inserted on the right side of the restriction tree</param>
            public void RestrictionOr( Restriction rightHandSide )
            {
                // The first condition becomes the whole tree. Each later one is joined with OR to
                // everything before it, so A, B, C gives ((A OR B) OR C); mixing this with
                // RestrictionAnd nests by call order, not by usual operator priority.
                if( _restriction == null )
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or( rightHandSide );
            }
        }
    }
    #endregion Rows
}
