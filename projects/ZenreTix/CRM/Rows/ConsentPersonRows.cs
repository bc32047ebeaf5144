/*
 * Holds a list of ConsentPersonRow objects that may be tied to an index object, which both selects
 * rows and fills in new ones. The static GetFrom methods build an index, either on one key column
 * or as a free CustomSearch, and pass it to ToConsentPersonRowsAsync. When an index is present,
 * AddNew runs it on each new row through CreateChild, so rows added to a collection for person 42
 * start with PersonId 42. The search helpers return the first match, null, or a new collection
 * that holds the same row objects.
 */
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading.Tasks;
using System.Threading;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public class ConsentPersonRows : TableRowsBase
    {
        internal ConsentPersonRows( ConsentPersonRow.ConsentPersonRowIdxBase idx ) : base( idx )
        {
        }


        public void ForEach( Action<ConsentPersonRow> whatToDo )
        {
            foreach ( ConsentPersonRow row in _innerList )
            {
               whatToDo( row );
            }
        }


        /// <summary>
        /// Scans in list order and returns the first row the predicate accepts, or null when none
        /// does or the list is empty.
        /// </summary>
        public ConsentPersonRow Find( Predicate<ConsentPersonRow> condition )
        {
            foreach ( ConsentPersonRow row in _innerList )
            {
                if ( condition( row ) ) return row;
            }
            return (null);
        }


        /// <summary>
        /// The result shares the row objects with this collection rather than copying them, so
        /// edits through either are visible in both.
        /// </summary>
        public ConsentPersonRows FindAll( Predicate<ConsentPersonRow> condition )
        {
            ConsentPersonRows results = ConsentPersonRows.CreateNew();
            foreach ( ConsentPersonRow row in _innerList )
            {
                if ( condition( row ) )
                {
                    results.Add( row );
                }
            }
            return (results);
        }


        /// <summary>
        /// The instance comes from ClassFactory, and the cast requires it to be a
        /// ConsentPersonRows.
        /// </summary>
        public static ConsentPersonRows CreateNew()
        {
            return (ConsentPersonRows)ClassFactory.Create( typeof( ConsentPersonRows ) );
        }


        public static async Task<ConsentPersonRows> GetFromCustomSearchAsync( CustomSearch query, CancellationToken cancellationToken = new() )
        {
            return await query.ToConsentPersonRowsAsync(cancellationToken);
        }


        /// <summary>
        /// Each GetFromIdx method wraps its key in the matching index class, whose InnerRestriction
        /// compares that column with the key as a parameter.
        /// </summary>
        public static async Task<ConsentPersonRows> GetFromIdxLegalBaseIdAsync( int legalBaseId, CancellationToken cancellationToken = new() )
        {
            return await new IdxLegalBaseId( legalBaseId ).ToConsentPersonRowsAsync(cancellationToken);
        }
        public static async Task<ConsentPersonRows> GetFromIdxConsentSourceIdAsync( int consentSourceId, CancellationToken cancellationToken = new() )
        {
            return await new IdxConsentSourceId( consentSourceId ).ToConsentPersonRowsAsync(cancellationToken);
        }
        public static async Task<ConsentPersonRows> GetFromIdxPersonIdAsync( int personId, CancellationToken cancellationToken = new() )
        {
            return await new IdxPersonId( personId ).ToConsentPersonRowsAsync(cancellationToken);
        }




        /// <summary>
        /// Reads until ReadAsync returns false and builds one row per record with the given table
        /// info. A reader with no rows yields an empty collection.
        /// </summary>
        public static async Task<ConsentPersonRows> GetFromReaderAsync( SoDataReader reader, ConsentPersonTableInfo tableInfo, CancellationToken cancellationToken = new() )
        {
            ConsentPersonRows result = ConsentPersonRows.CreateNew();
            
            while ( await reader.ReadAsync(cancellationToken) )
            {
                result.Add( ConsentPersonRow.GetFromReader( reader, tableInfo ) );
            }
            
            return result;
        }


        public ConsentPersonRow this[ int index ]
        {
            get { return ((ConsentPersonRow)_innerList[ index ]); }
        }


        public int Add( ConsentPersonRow row )
        {
            return base.Add( row );
        }


        /// <summary>
        /// Adds the rows one by one in enumeration order and returns this, so calls can be chained.
        /// </summary>
        public ConsentPersonRows AddRange( System.Collections.Generic.IEnumerable<ConsentPersonRow> rows )
        {
            foreach ( ConsentPersonRow row in rows )
            {
                base.Add( row );
            }
            return (this);
        }


        public ConsentPersonRow AddNew()
        {
            ConsentPersonRow newRow = (ConsentPersonRow)CreateChild();
            base.Add( newRow );
            return (newRow);
        }


        public void Remove( ConsentPersonRow row )
        {
            base.Remove( row );
        }


        /// <summary>
        /// Builds the row first. When an index is set, it detaches the row's sentries, lets the
        /// index write its key column, then adds the same sentries back, so the row ends up with
        /// its sentries after the key is set.
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            var newRow = (ConsentPersonRow)ClassFactory.Create( typeof( ConsentPersonRow ) );

            if ( _idx != null )
            {
                SentryCollection sentries = base.RemoveSentriesFrom( newRow );
                _idx.UpdateRow( newRow );
                newRow.Sentries.Add( sentries );
            }

            return newRow;
        }


        /// <summary>
        /// Copies the current references into a new typed array, so later adds or removes do not
        /// change it.
        /// </summary>
        public ConsentPersonRow[] ToArray()
        {
            return ((ConsentPersonRow[])_innerList.ToArray( typeof( ConsentPersonRow ) ));
        }


        /// <summary>
        /// Shows the count and at most five rows. With 7 rows the text is "7 :", then five row
        /// lines, then a line with "...".
        /// </summary>
        public override string ToString()
        {
	        var sb = new StringBuilder();
	
	        sb.AppendFormat("{0} :", Count);
	        for (int i = 0; i < Math.Min(5, Count); i++)
	            sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
	        if (Count > 5)
	            sb.AppendFormat("{0}...", Environment.NewLine);
	
	        return sb.ToString();
	    }


        /* INDEX START */
        [ExcludeFromCodeCoverage]
        public abstract class ConsentPersonRowsIdx : ConsentPersonRow.ConsentPersonRowIdxBase
        {
            protected ConsentPersonRowsIdx()			{}
        }


        /// <summary>
        /// Selects rows by LegalBaseId. IdxConsentSourceId and IdxPersonId follow the same pattern
        /// with their own column.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxLegalBaseId : ConsentPersonRowsIdx
        {
            private int _legalBaseId;

           
            public IdxLegalBaseId( int legalBaseId )
            {
                _legalBaseId = legalBaseId;
            }    
            
            
            public int LegalBaseId
            {
                get { return (_legalBaseId); }
                // Changing the key after construction raises OnIndexChanged, while the constructor
                // sets the field without it.
                set
                {
                    _legalBaseId = value;
                    OnIndexChanged();
                }
            }


            /// <summary>
            /// Called from CreateChild to give each new row this index's key, so AddNew on a
            /// collection loaded by legal base starts rows with that base.
            /// </summary>
            public override void UpdateRow( TableRowBase baseRow )
            {
                ((ConsentPersonRow)baseRow).LegalBaseId = _legalBaseId;
            }

            
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get { return (TableInfo.LegalBaseId.Equal( S.Parameter( _legalBaseId ) )); }
            }           
        }
        

        [ExcludeFromCodeCoverage]
        public sealed class IdxConsentSourceId : ConsentPersonRowsIdx
        {
            private int _consentSourceId;

           
            public IdxConsentSourceId( int consentSourceId )
            {
                _consentSourceId = consentSourceId;
            }    
            
            
            public int ConsentSourceId
            {
                get { return (_consentSourceId); }
                set
                {
                    _consentSourceId = value;
                    OnIndexChanged();
                }
            }


            public override void UpdateRow( TableRowBase baseRow )
            {
                ((ConsentPersonRow)baseRow).ConsentSourceId = _consentSourceId;
            }

            
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get { return (TableInfo.ConsentSourceId.Equal( S.Parameter( _consentSourceId ) )); }
            }           
        }
        

        [ExcludeFromCodeCoverage]
        public sealed class IdxPersonId : ConsentPersonRowsIdx
        {
            private int _personId;

           
            public IdxPersonId( int personId )
            {
                _personId = personId;
            }    
            
            
            public int PersonId
            {
                get { return (_personId); }
                set
                {
                    _personId = value;
                    OnIndexChanged();
                }
            }


            /// <summary>
            /// Writes the person key onto a new row. The cast requires the row to be a
            /// ConsentPersonRow.
            /// </summary>
            public override void UpdateRow( TableRowBase baseRow )
            {
                ((ConsentPersonRow)baseRow).PersonId = _personId;
            }

            
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get { return (TableInfo.PersonId.Equal( S.Parameter( _personId ) )); }
            }           
        }
        


        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ConsentPersonRowsIdx
        {
            private Restriction    _restriction;
            private OrderBy        _orderBy;

            public CustomSearch()
            {
                // The OrderBy is created once here and has no setter, so callers add sort terms to
                // this same instance.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Does nothing, so rows added to a collection built from a custom search keep whatever
            /// values they were created with.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            /// <summary>
            /// Null until Restriction is set or one of the combine methods is called.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get { return (_restriction); }
            }

            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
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

            /// <summary>
            /// With no restriction yet, the operand is simply stored. Later calls combine left to
            /// right, so And(a), Or(b), And(c) builds a.Or(b).And(c).
            /// </summary>
            public void RestrictionAnd( Restriction rightHandSide )
            {
                if ( _restriction == null ) _restriction = rightHandSide;
                else _restriction = _restriction.And( rightHandSide );
            }

            /// <summary>
            /// Works like RestrictionAnd but joins with Or, and a first call just stores the
            /// operand.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null) _restriction = rightHandSide;
                else _restriction = _restriction.Or(rightHandSide);
            }
        }

        /* INDEX END */
    }
}
