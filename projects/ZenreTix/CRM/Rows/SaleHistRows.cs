/*
 * Holds sale-history rows as a typed collection over the base class's inner list, and loads them
 * from the database. Each static GetFrom method wraps its argument in one nested index object and
 * lets that object run the query through ToSaleHistRowsAsync. CustomSearch does the same for a
 * restriction and ordering that the caller builds. Every index object has two jobs:
 * InnerRestriction turns its stored value into a query condition, and UpdateRow writes that value
 * onto new rows made in CreateChild. Both the collection and its rows are created through
 * ClassFactory rather than by calling constructors.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Factory;
using ZenreTix.Util;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Typed wrapper whose members cast the base's untyped storage to SaleHistRow, and whose nested
    /// Idx classes describe which rows a query selects.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class SaleHistRows : TableRowsBase
    {
        /// <summary>
        /// Receives the index that describes this collection's rows and hands it to the base class;
        /// outside code gets instances through CreateNew or the GetFrom methods.
        /// </summary>
        internal
        SaleHistRows( SaleHistRow.SaleHistRowIdxBase idx ) : base( idx ) {
        }

        /// <summary>
        /// Calls the action once per row, in list order; on an empty collection it does nothing.
        /// </summary>
        public void ForEach( Action<SaleHistRow> whatToDo ) {
            foreach ( SaleHistRow item in _innerList ) {
                whatToDo( item );
            }
        }

        /// <summary>
        /// Linear scan that returns the first row for which the predicate is true, or null when
        /// none matches, which is also the result for an empty collection.
        /// </summary>
        public SaleHistRow Find( Predicate<SaleHistRow> condition ) {
            foreach ( SaleHistRow item in _innerList ) {
                if ( condition( item ) == true ) {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// Builds a separate collection through CreateNew and adds each matching row in original
        /// order; with no matches the result is an empty collection, never null.
        /// </summary>
        public SaleHistRows FindAll( Predicate<SaleHistRow> condition ) {
            SaleHistRows foundRows = CreateNew();
            foreach ( SaleHistRow item in _innerList ) {
                if ( condition( item ) == true ) {
                    foundRows.Add( item );
                }
            }
            return foundRows;
        }

        public static SaleHistRows CreateNew() {
            // The cast requires the factory to hand back a SaleHistRows or a subclass of it.
            return (SaleHistRows)ClassFactory.Create( typeof( SaleHistRows ) );
        }

        /// <summary>
        /// The query's condition and ordering come entirely from the CustomSearch object, so an
        /// empty CustomSearch supplies a null restriction.
        /// </summary>
        public static async Task<SaleHistRows> GetFromCustomSearchAsync( SaleHistRows.CustomSearch query, CancellationToken cancellationToken = default ) {
            return await query.ToSaleHistRowsAsync( cancellationToken );
        }

        /// <summary>
        /// Each GetFromIdx method below follows the same pattern: wrap the single value in the
        /// matching nested index, then let that index run its query with the given cancellation
        /// token.
        /// </summary>
        public static async Task<SaleHistRows> GetFromIdxSaleIdAsync( int saleId, CancellationToken cancellationToken = default ) {
            return await new SaleHistRows.IdxSaleId( saleId ).ToSaleHistRowsAsync( cancellationToken );
        }

        public static async Task<SaleHistRows> GetFromIdxContactIdAsync( int contactId, CancellationToken cancellationToken = default ) {
            return await new SaleHistRows.IdxContactId( contactId ).ToSaleHistRowsAsync( cancellationToken );
        }

        public static async Task<SaleHistRows> GetFromIdxPersonIdAsync( int personId, CancellationToken cancellationToken = default ) {
            return await new SaleHistRows.IdxPersonId( personId ).ToSaleHistRowsAsync( cancellationToken );
        }

        public static async Task<SaleHistRows> GetFromIdxSaledateAsync( DateTime saledate, CancellationToken cancellationToken = default ) {
            // Uses the single-argument IdxSaledate constructor, so this always matches the exact
            // date and time rather than a day or other range.
            return await new SaleHistRows.IdxSaledate( saledate ).ToSaleHistRowsAsync( cancellationToken );
        }

        public static async Task<SaleHistRows> GetFromIdxProjectIdAsync( int projectId, CancellationToken cancellationToken = default ) {
            return await new SaleHistRows.IdxProjectId( projectId ).ToSaleHistRowsAsync( cancellationToken );
        }

        public static async Task<SaleHistRows> GetFromIdxUserdefIdAsync( int userdefId, CancellationToken cancellationToken = default ) {
            return await new SaleHistRows.IdxUserdefId( userdefId ).ToSaleHistRowsAsync( cancellationToken );
        }

        public static async Task<SaleHistRows> GetFromIdxUserdef2IdAsync( int userdef2Id, CancellationToken cancellationToken = default ) {
            return await new SaleHistRows.IdxUserdef2Id( userdef2Id ).ToSaleHistRowsAsync( cancellationToken );
        }

        public static async Task<SaleHistRows> GetFromIdxHeadingAsync( string heading, CancellationToken cancellationToken = default ) {
            // Uses the single-argument IdxHeading constructor, which leaves the search type at its
            // enum default, so the restriction takes the Exact/default branch of its switch.
            return await new SaleHistRows.IdxHeading( heading ).ToSaleHistRowsAsync( cancellationToken );
        }

        public static async Task<SaleHistRows> GetFromIdxStatusAsync( SaleStatus status, CancellationToken cancellationToken = default ) {
            return await new SaleHistRows.IdxStatus( status ).ToSaleHistRowsAsync( cancellationToken );
        }

        public static async Task<SaleHistRows> GetFromIdxDoneAsync( SaleDone done, CancellationToken cancellationToken = default ) {
            return await new SaleHistRows.IdxDone( done ).ToSaleHistRowsAsync( cancellationToken );
        }

        public static async Task<SaleHistRows> GetFromIdxNumber1Async( string number1, CancellationToken cancellationToken = default ) {
            // Same as the heading lookup: the search type stays at its enum default, giving a Like
            // match with no added wildcards.
            return await new SaleHistRows.IdxNumber1( number1 ).ToSaleHistRowsAsync( cancellationToken );
        }

        public static async Task<SaleHistRows> GetFromIdxSourceAsync( short source, CancellationToken cancellationToken = default ) {
            return await new SaleHistRows.IdxSource( source ).ToSaleHistRowsAsync( cancellationToken );
        }


        /// <summary>
        /// Reads until ReadAsync returns false and converts each record with
        /// SaleHistRow.GetFromReader using the column layout in tableInfo. A reader with no records
        /// yields an empty collection. The reader is neither opened nor disposed here; the caller
        /// owns it.
        /// </summary>
        public static async Task<SaleHistRows> GetFromReaderAsync( SoDataReader reader, SaleHistTableInfo tableInfo, CancellationToken cancellationToken = default ) {
            SaleHistRows result = CreateNew();
            while ( await reader.ReadAsync( cancellationToken ) ) {
                result.Add( SaleHistRow.GetFromReader( reader, tableInfo ) );
            }
            return result;
        }


        /// <summary>
        /// Hides the base indexer to return the typed row; the cast only holds while the list
        /// contains nothing but SaleHistRow objects.
        /// </summary>
        public new SaleHistRow this[int index] {
            get {
                return (SaleHistRow)_innerList[index];
            }
        }

        /// <summary>
        /// Typed front for base.Add that returns whatever position value the base reports.
        /// </summary>
        public new int Add( SaleHistRow row ) {
            return base.Add( row );
        }

        /// <summary>
        /// Adds the rows in enumeration order and returns this collection, so calls can be chained.
        /// </summary>
        public SaleHistRows AddRange( IEnumerable<SaleHistRow> rows ) {
            foreach ( SaleHistRow row in rows ) {
                base.Add( row );
            }
            return this;
        }

        /// <summary>
        /// CreateChild builds the row and stamps the index values onto it before it is added, so
        /// the new row already carries those values.
        /// </summary>
        public new SaleHistRow AddNew() {
            SaleHistRow newRow = (SaleHistRow)CreateChild();
            base.Add( newRow );
            return newRow;
        }

        /// <summary>
        /// Typed front for the base Remove, so only SaleHistRow arguments are accepted here.
        /// </summary>
        public new void Remove( SaleHistRow row ) {
            base.Remove( row );
        }


        /// <summary>
        /// Creates the row through ClassFactory and, when the collection was built from an index,
        /// copies that index's values onto it. Without an index the row comes back as the factory
        /// made it.
        /// </summary>
        protected override TableRowBase CreateChild() {
            SaleHistRow newRow = (SaleHistRow)ClassFactory.Create( typeof( SaleHistRow ) );
            if ( _idx != null ) {
                // The row's sentries are taken off while UpdateRow writes the index values and
                // added back afterwards, so those writes happen while the sentries are not
                // attached to the row.
                SentryCollection temp = this.RemoveSentriesFrom( newRow );
                _idx.UpdateRow( newRow );
                newRow.Sentries.Add( temp );
            }
            return newRow;
        }

        public new SaleHistRow[] ToArray() {
            // Copies the list into a typed array in list order; an element of another type would
            // make this throw.
            return (SaleHistRow[])_innerList.ToArray( typeof( SaleHistRow ) );
        }

        /// <summary>
        /// Shows the count followed by at most five rows, one per line. For 7 rows the text is "7
        /// :", then five row lines, then a line holding "...". For 0 rows it is just "0 :".
        /// </summary>
        public override string ToString() {
            var builder = new StringBuilder();
            builder.AppendFormat( "{0} :", Count );
            for ( int i = 0; i < Math.Min( 5, Count ); i++ ) {
                builder.AppendFormat( "{0}{1}", Environment.NewLine, this[i].ToString() );
            }
            if ( Count > 5 ) {
                builder.AppendFormat( "{0}...", Environment.NewLine );
            }

            return builder.ToString();
        }

        /// <summary>
        /// Shared base for all index classes in this collection; the protected constructor means it
        /// is only ever created through one of the derived classes below.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class SaleHistRowsIdx : SaleHistRow.SaleHistRowIdxBase {
            protected
            SaleHistRowsIdx() {
            }
        }

        /// <summary>
        /// Selects rows whose SaleId equals one value, and gives new rows that SaleId.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxSaleId : SaleHistRows.SaleHistRowsIdx {
            private int _saleId;

            public
            IdxSaleId( int saleId ) {
                _saleId = saleId;    
            }

            /// <summary>
            /// The setter calls OnIndexChanged after storing the value; the constructor sets the
            /// field directly and makes no such call.
            /// </summary>
            public int SaleId {
                get { return _saleId; }
                set {
                    _saleId = value;
                    this.OnIndexChanged();
                }
            }

            /// <summary>
            /// Copies the index value onto a row; the cast fails for any row that is not a
            /// SaleHistRow.
            /// </summary>
            public override void UpdateRow( TableRowBase baseRow ) {
                var row = (SaleHistRow)baseRow;

            row.SaleId = _saleId;
            }

            protected override Restriction InnerRestriction {
                get {
                    // The value is passed as a query parameter rather than placed into the query
                    // text.
                    return TableInfo.SaleId.Equal( S.Parameter( _saleId ) );
                }
            }

        } // End of IdxSaleId


        /// <summary>
        /// Same pattern as IdxSaleId, for ContactId.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxContactId : SaleHistRows.SaleHistRowsIdx {
            private int _contactId;

            public
            IdxContactId( int contactId ) {
                _contactId = contactId;    
            }

            public int ContactId {
                get { return _contactId; }
                set {
                    _contactId = value;
                    this.OnIndexChanged();
                }
            }

            public override void UpdateRow( TableRowBase baseRow ) {
                var row = (SaleHistRow)baseRow;

            row.ContactId = _contactId;
            }

            protected override Restriction InnerRestriction {
                get {
                    return TableInfo.ContactId.Equal( S.Parameter( _contactId ) );
                }
            }

        } // End of IdxContactId


        /// <summary>
        /// Same pattern as IdxSaleId, for PersonId.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxPersonId : SaleHistRows.SaleHistRowsIdx {
            private int _personId;

            public
            IdxPersonId( int personId ) {
                _personId = personId;    
            }

            public int PersonId {
                get { return _personId; }
                set {
                    _personId = value;
                    this.OnIndexChanged();
                }
            }

            public override void UpdateRow( TableRowBase baseRow ) {
                var row = (SaleHistRow)baseRow;

            row.PersonId = _personId;
            }

            protected override Restriction InnerRestriction {
                get {
                    return TableInfo.PersonId.Equal( S.Parameter( _personId ) );
                }
            }

        } // End of IdxPersonId


        /// <summary>
        /// Matches Saledate either exactly or over a range that DateTimeUtil derives from one date
        /// and a DateTimeSearchType.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxSaledate : SaleHistRows.SaleHistRowsIdx {
            private DateTime _saledate;
            /// <summary>
            /// Exact is the default, so the single-argument constructor gives an exact match.
            /// </summary>
            private DateTimeSearchType _saledateSearchType = DateTimeSearchType.Exact;

            public
            IdxSaledate( DateTime saledate ) {
                _saledate = saledate;    
            }

            public
            IdxSaledate( DateTime saledate, DateTimeSearchType saledateSearchType ) {
                // None is rejected here because it names no way to search, and neither an exact
                // value nor a range could be built from it.
                if ( saledateSearchType == DateTimeSearchType.None ) {
                    throw new ZenreTix.Exceptions.SoInvalidArgumentException( $"{nameof(DateTimeSearchType)}.{nameof(DateTimeSearchType.None)} is not supported for '{nameof(saledateSearchType)}'.", typeof( DateTimeSearchType ), saledateSearchType, true );
                }

                _saledate = saledate;
                _saledateSearchType = saledateSearchType;
            }

            public DateTime Saledate {
                get { return _saledate; }
                set {
                    _saledate = value;
                    this.OnIndexChanged();
                }
            }

            public override void UpdateRow( TableRowBase baseRow ) {
                var row = (SaleHistRow)baseRow;

                // Only an exact search names a single date, so range searches leave the new row's
                // Saledate untouched.
                if ( _saledateSearchType == DateTimeSearchType.Exact ) {
                    row.Saledate = _saledate;
                }
            }

            protected override Restriction InnerRestriction {
                get {
                    Restriction result = null;
                    if ( _saledateSearchType == DateTimeSearchType.Exact ) {
                        result = TableInfo.Saledate.Equal( S.Parameter( _saledate ) );
                    }
                    else {
                        // Non-exact types become an inclusive Between, with start and end computed
                        // by DateTimeUtil from the stored date and the search type.
                        result = TableInfo.Saledate.Between( S.Parameter( DateTimeUtil.GetStartTime( _saledate, _saledateSearchType ) ),
                                                             S.Parameter( DateTimeUtil.GetEndTime( _saledate, _saledateSearchType ) ) );
                    }
                    return result;
                }
            }

        } // End of IdxSaledate


        /// <summary>
        /// Same pattern as IdxSaleId, for ProjectId.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxProjectId : SaleHistRows.SaleHistRowsIdx {
            private int _projectId;

            public
            IdxProjectId( int projectId ) {
                _projectId = projectId;    
            }

            public int ProjectId {
                get { return _projectId; }
                set {
                    _projectId = value;
                    this.OnIndexChanged();
                }
            }

            public override void UpdateRow( TableRowBase baseRow ) {
                var row = (SaleHistRow)baseRow;

            row.ProjectId = _projectId;
            }

            protected override Restriction InnerRestriction {
                get {
                    return TableInfo.ProjectId.Equal( S.Parameter( _projectId ) );
                }
            }

        } // End of IdxProjectId


        /// <summary>
        /// Same pattern as IdxSaleId, for UserdefId.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxUserdefId : SaleHistRows.SaleHistRowsIdx {
            private int _userdefId;

            public
            IdxUserdefId( int userdefId ) {
                _userdefId = userdefId;    
            }

            public int UserdefId {
                get { return _userdefId; }
                set {
                    _userdefId = value;
                    this.OnIndexChanged();
                }
            }

            public override void UpdateRow( TableRowBase baseRow ) {
                var row = (SaleHistRow)baseRow;

            row.UserdefId = _userdefId;
            }

            protected override Restriction InnerRestriction {
                get {
                    return TableInfo.UserdefId.Equal( S.Parameter( _userdefId ) );
                }
            }

        } // End of IdxUserdefId


        /// <summary>
        /// Same pattern as IdxSaleId, for Userdef2Id.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxUserdef2Id : SaleHistRows.SaleHistRowsIdx {
            private int _userdef2Id;

            public
            IdxUserdef2Id( int userdef2Id ) {
                _userdef2Id = userdef2Id;    
            }

            public int Userdef2Id {
                get { return _userdef2Id; }
                set {
                    _userdef2Id = value;
                    this.OnIndexChanged();
                }
            }

            public override void UpdateRow( TableRowBase baseRow ) {
                var row = (SaleHistRow)baseRow;

            row.Userdef2Id = _userdef2Id;
            }

            protected override Restriction InnerRestriction {
                get {
                    return TableInfo.Userdef2Id.Equal( S.Parameter( _userdef2Id ) );
                }
            }

        } // End of IdxUserdef2Id


        /// <summary>
        /// Matches Heading as an exact value or as a prefix, suffix or substring pattern chosen by
        /// StringSearchType.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxHeading : SaleHistRows.SaleHistRowsIdx {
            private string _heading;
            /// <summary>
            /// Left unset by the single-argument constructor, so it holds the enum's default value
            /// in that case.
            /// </summary>
            private StringSearchType _headingSearchType;

            public
            IdxHeading( string heading ) {
                _heading = heading;    
            }

            public
            IdxHeading( string heading, StringSearchType headingSearchType ) {
                _heading = heading;
                _headingSearchType = headingSearchType;
            }

            public string Heading {
                get { return _heading; }
                set {
                    _heading = value;
                    this.OnIndexChanged();
                }
            }

            public override void UpdateRow( TableRowBase baseRow ) {
                var row = (SaleHistRow)baseRow;

                // A pattern search does not describe one heading value, so only an Exact search
                // copies the heading onto new rows.
                if ( _headingSearchType == StringSearchType.Exact ) {
                    row.Heading = _heading;
                }
            }

            protected override Restriction InnerRestriction {
                get {
                    Restriction result = null;

                    // Every branch uses Like, adding % wildcards to the value. For heading "Q3",
                    // BeginsWith gives "Q3%", EndsWith gives "%Q3" and Contains gives "%Q3%".
                    switch ( _headingSearchType ) {
                        case StringSearchType.BeginsWith:
                            result = TableInfo.Heading.Like( S.Parameter( _heading + "%" ) );
                            break;
                        case StringSearchType.EndsWith:
                            result = TableInfo.Heading.Like( S.Parameter( "%" + _heading ) );
                            break;
                        case StringSearchType.Contains:
                            result = TableInfo.Heading.Like( S.Parameter( "%" + _heading + "%" ) );
                            break;
                        case StringSearchType.Exact:
                        default:
                            // Exact and any unlisted value also go through Like, with no wildcards
                            // added, so a % or _ already in the value still works as a pattern
                            // character.
                            result = TableInfo.Heading.Like( S.Parameter( _heading ) );
                            break;
                    }

                    return result;
                }
            }

        } // End of IdxHeading


        /// <summary>
        /// Same pattern as IdxSaleId, for the SaleStatus column.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxStatus : SaleHistRows.SaleHistRowsIdx {
            private SaleStatus _status;

            public
            IdxStatus( SaleStatus status ) {
                _status = status;    
            }

            public SaleStatus Status {
                get { return _status; }
                set {
                    _status = value;
                    this.OnIndexChanged();
                }
            }

            public override void UpdateRow( TableRowBase baseRow ) {
                var row = (SaleHistRow)baseRow;

            row.Status = _status;
            }

            protected override Restriction InnerRestriction {
                get {
                    return TableInfo.Status.Equal( S.Parameter( _status ) );
                }
            }

        } // End of IdxStatus


        /// <summary>
        /// Same pattern as IdxSaleId, for the SaleDone column.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxDone : SaleHistRows.SaleHistRowsIdx {
            private SaleDone _done;

            public
            IdxDone( SaleDone done ) {
                _done = done;    
            }

            public SaleDone Done {
                get { return _done; }
                set {
                    _done = value;
                    this.OnIndexChanged();
                }
            }

            public override void UpdateRow( TableRowBase baseRow ) {
                var row = (SaleHistRow)baseRow;

            row.Done = _done;
            }

            protected override Restriction InnerRestriction {
                get {
                    return TableInfo.Done.Equal( S.Parameter( _done ) );
                }
            }

        } // End of IdxDone


        /// <summary>
        /// Matches Number1 with the same Like and wildcard rules as IdxHeading; for "A1" with
        /// Contains the parameter is "%A1%".
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxNumber1 : SaleHistRows.SaleHistRowsIdx {
            private string _number1;
            private StringSearchType _number1SearchType;

            public
            IdxNumber1( string number1 ) {
                _number1 = number1;    
            }

            public
            IdxNumber1( string number1, StringSearchType number1SearchType ) {
                _number1 = number1;
                _number1SearchType = number1SearchType;
            }

            public string Number1 {
                get { return _number1; }
                set {
                    _number1 = value;
                    this.OnIndexChanged();
                }
            }

            public override void UpdateRow( TableRowBase baseRow ) {
                var row = (SaleHistRow)baseRow;

                // Like IdxHeading, only an Exact search copies the value onto new rows.
                if ( _number1SearchType == StringSearchType.Exact ) {
                    row.Number1 = _number1;
                }
            }

            protected override Restriction InnerRestriction {
                get {
                    Restriction result = null;

                    switch ( _number1SearchType ) {
                        case StringSearchType.BeginsWith:
                            result = TableInfo.Number1.Like( S.Parameter( _number1 + "%" ) );
                            break;
                        case StringSearchType.EndsWith:
                            result = TableInfo.Number1.Like( S.Parameter( "%" + _number1 ) );
                            break;
                        case StringSearchType.Contains:
                            result = TableInfo.Number1.Like( S.Parameter( "%" + _number1 + "%" ) );
                            break;
                        case StringSearchType.Exact:
                        default:
                            result = TableInfo.Number1.Like( S.Parameter( _number1 ) );
                            break;
                    }

                    return result;
                }
            }

        } // End of IdxNumber1


        /// <summary>
        /// Same pattern as IdxSaleId, for the short Source column.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxSource : SaleHistRows.SaleHistRowsIdx {
            private short _source;

            public
            IdxSource( short source ) {
                _source = source;    
            }

            public short Source {
                get { return _source; }
                set {
                    _source = value;
                    this.OnIndexChanged();
                }
            }

            public override void UpdateRow( TableRowBase baseRow ) {
                var row = (SaleHistRow)baseRow;

            row.Source = _source;
            }

            protected override Restriction InnerRestriction {
                get {
                    // Unlike the other index classes, this parameter is built with an extra true
                    // argument.
                    return TableInfo.Source.Equal( S.Parameter( _source, true ) );
                }
            }

        } // End of IdxSource


        /// <summary>
        /// Holds a caller-built restriction and ordering, and sets no values on new rows.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : SaleHistRows.SaleHistRowsIdx {

            private Restriction _restriction;
            private OrderBy _orderBy;

            public
            CustomSearch() {
                // The ordering object is created once here; the OrderBy property has no setter, so
                // callers change this same object instead of replacing it.
                _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Deliberately empty: a free-form restriction does not name single column values to
            /// copy onto a new row.
            /// </summary>
            public override void UpdateRow( TableRowBase row ) {
            }

            protected override Restriction InnerRestriction {
                get { return _restriction; }
            }

            protected override OrderBy InnerOrderBy {
                get { return _orderBy; }
            }

            /// <summary>
            /// Replaces the whole restriction, discarding anything built with RestrictionAnd or
            /// RestrictionOr; setting null clears it.
            /// </summary>
            public Restriction Restriction {
                get { return _restriction; }
                set { _restriction = value; }
            }

            public OrderBy OrderBy {
                get { return _orderBy; }
            }

            /// <summary>
            /// The first call only stores the argument. Later calls join the current restriction
            /// with the new one, so RestrictionAnd(a), RestrictionOr(b), RestrictionAnd(c) produces
            /// a.Or(b).And(c).
            /// </summary>
            public void RestrictionAnd( Restriction rightHandSide ) {
                if ( _restriction == null ) {
                    _restriction = rightHandSide;
                    return;
                }
                _restriction = _restriction.And( rightHandSide );
            }

            /// <summary>
            /// Same as RestrictionAnd but joins with Or; when no restriction exists yet, the
            /// argument becomes the restriction unchanged.
            /// </summary>
            public void RestrictionOr( Restriction rightHandSide ) {
                if ( _restriction == null ) {
                    _restriction = rightHandSide;
                    return;
                }
                _restriction = _restriction.Or( rightHandSide );
            }

        } // End of CustomSearch


    } // End of SaleHistRows

} // End of namespace
