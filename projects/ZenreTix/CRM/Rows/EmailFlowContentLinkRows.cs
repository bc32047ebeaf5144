using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Rows
{
    /// <summary>A collection, list, of EmailFlowContentLinkRow objects.</summary>
    /// Represents a collection of EmailFlowContentLink rows (tuples) from the DB. 
    /// You can use Rows to for instance get all currently loaded names. Rows supports 
    /// indexing, convenience methods such as ForEach, Remove, Add and more. 
    /// Use CreateNew() to get a new (empty) Rows object. 
    /// Use CustomSearch to build DB queries.
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class EmailFlowContentLinkRows : TableRowsBase
    {
        internal EmailFlowContentLinkRows( EmailFlowContentLinkRow.EmailFlowContentLinkRowIdxBase idx )
            : base(idx)
        {
        }

        /// <summary>Performs an action for each entry in the EmailFlowContentLinkRows.</summary>
        /// <param name="whatToDo"> Delegate that takes an EmailFlowContentLinkRow parameter.</param>
        public void ForEach(Action<EmailFlowContentLinkRow> whatToDo)
        {
            // Runs the action on each stored row in turn. If the action adds or removes rows,
            // enumerating the inner list fails.
            foreach ( EmailFlowContentLinkRow emailFlowContentLinkRow in _innerList)
            {
                whatToDo(emailFlowContentLinkRow);
            }
        }

        /// <summary>Gets the first EmailFlowContentLink in the Rows 
        /// object or null if there is no matching entry.</summary>
        /// <param name="condition"> delegate to compare each element to</param>
        public EmailFlowContentLinkRow Find( Predicate<EmailFlowContentLinkRow> condition)
        {
            foreach (EmailFlowContentLinkRow emailFlowContentLinkRow in _innerList)
            {
                if ( condition( emailFlowContentLinkRow ))
                {
                    return emailFlowContentLinkRow;
                }
            }
            // Null means no row matched, and it is also the result for an empty collection.
            return null;
        }

        /// <summary>Returns all elements in the current EmailFlowContentLinkRows 
        /// object as a new EmailFlowContentLinkRows that matches the 
        /// conditions defined in the Predicate.</summary>
        /// <param name="condition"> delegate to compare each element to</param>
        public EmailFlowContentLinkRows FindAll( Predicate<EmailFlowContentLinkRow> condition)
        {
            // The result is a new collection holding the same row references, not copies, so
            // changing a matched row changes it here too.
            EmailFlowContentLinkRows result = CreateNew();
            foreach ( EmailFlowContentLinkRow row in _innerList )
            {
                if (condition( row ))
                {
                    result.Add( row );
                }
            }
            return result;
        }

        /// <summary>Creates a new instance of EmailFlowContentLinkRows 
        /// which you can modify and use for updates.</summary>
        public static EmailFlowContentLinkRows CreateNew()
        {
            // Creation goes through the class factory instead of the constructor, so any type
            // registered for this one is used.
            return (EmailFlowContentLinkRows)ZenreTix.Factory.ClassFactory.Create(typeof(EmailFlowContentLinkRows));
        }

        /// <summary>Queries the database for rows based on the custom search index.</summary>
        /// <param name="query">What to look for and how to organize the rows.</param>
        /// <param name="cancellationToken"></param>
        /// <returns>A row collection with results.</returns>
        public static async Task<EmailFlowContentLinkRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToEmailFlowContentLinkRowsAsync(cancellationToken);
        }

        /// <summary>Creates new EmailFlowContentLinkRows object from the 
        /// DataReader rows that are returned from a db search.</summary>
        /// <param name="reader">the SoDataReader with results returned from a query</param>
        /// <param name="tableInfo">table mapping information - created on evaluation of the ReaderSchema resulting from query</param>
        /// <param name="cancellationToken"></param>
        public static async Task<EmailFlowContentLinkRows> GetFromReaderAsync( ZenreTix.Data.SoDataReader reader, ZenreTix.CRM.Data.EmailFlowContentLinkTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            EmailFlowContentLinkRows result = CreateNew();

            // Reading stops when the reader is exhausted. A cancelled token ends the loop by
            // throwing, so no partial collection is returned.
            while (await reader.ReadAsync( cancellationToken))
            {
                // Each reader record becomes one appended row, so the result keeps the reader's
                // order. If the query returns nothing, the result is an empty collection, never
                // null.
                result.Add( EmailFlowContentLinkRow.GetFromReader( reader, tableInfo));
            }

            return result;
        }

        /// <summary>Gets a EmailFlowContentLinkRow object stored 
        /// at the index.</summary>
        /// <exception cref="ArgumentOutOfRangeException">Thrown if requested index is out of range.</exception>
        public EmailFlowContentLinkRow this[ int index ]
        {
            // The cast assumes every stored item is an EmailFlowContentLinkRow. This holds as long
            // as items are added only through the typed Add methods.
            get { return (EmailFlowContentLinkRow) _innerList[ index ]; }
        }

        /// <summary>Adds a row to the collection</summary>
        /// <param name="row">The EmailFlowContentLinkRow to append.</param>
        /// <returns>The zero-based index.</returns>
        public int Add( EmailFlowContentLinkRow row )
        {
            return base.Add(row);
        }

        /// <summary>Adds a range of rows to the collection</summary>
        /// <param name="rows">The EmailFlowContentLinkRows to append.</param>
        /// <returns>this</returns> 
        public EmailFlowContentLinkRows AddRange(IEnumerable<EmailFlowContentLinkRow> rows)
        {
            foreach ( EmailFlowContentLinkRow row in rows )
            {
                // Goes straight to the base Add; any index returned is discarded so that the
                // method can return this and allow chaining.
                base.Add(row);
            }
            return this;
        }

        /// <summary>Creates and appends a new new row that can be 
        /// modified and used for in calls to the data 
        /// access services. Fields with default value will have that value set.</summary>
        /// <returns>The new row</returns>
        public EmailFlowContentLinkRow AddNew()
        {
            // The new row is created through CreateChild, so any index values are already applied
            // before it is appended.
            EmailFlowContentLinkRow row = (EmailFlowContentLinkRow )CreateChild();
            base.Add( row );
            return row;
        }

        /// <summary>Removes the first row from the collection if it is there.</summary>
        /// <param name="row">The row to remove</param>
        public void Remove( EmailFlowContentLinkRow row )
        {
            base.Remove( row );
        }

        /// <summary> Creates a new EmailFlowContentLinkRow object. </summary>
        protected override TableRowBase CreateChild()
        {
            EmailFlowContentLinkRow row = (EmailFlowContentLinkRow)ZenreTix.Factory.ClassFactory.Create( typeof( EmailFlowContentLinkRow ) );
            // A collection built with no index hands out factory-created rows unchanged; only an
            // index gets to stamp its values onto each new row.
            if ( _idx != null )
            {
                // The row may already carry sentries; they are taken off before the index update
                // and put back afterwards, so UpdateRow works on a row without them and the
                // original set survives.
                ZenreTix.CRM.Security.SentryCollection oldSentrySet = this.RemoveSentriesFrom(row);
                _idx.UpdateRow( row );
                row.Sentries.Add( oldSentrySet );
            }
            return row;
        }

        /// <summary>Creates a new array and copies the object's references into it.</summary>
        public EmailFlowContentLinkRow[] ToArray()
        {
            // The array holds the same row references; changing a row in it also changes the row
            // here.
            return (EmailFlowContentLinkRow[]) _innerList.ToArray( typeof( EmailFlowContentLinkRow ) );
        }

        /// <summary>A string representation of the first 5 rows.</summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat( "{0} :", Count );
            // At most five rows are listed. Example: with 12 rows the text is "12 :", then five
            // lines, then "...".
            for (int i = 0; i < Math.Min( 5, Count ); i++ )
            {
                sb.AppendFormat( "{0}{1}", Environment.NewLine, this[ i ].ToString());
            }
            // The trailing marker appears only when rows were left out, so exactly five rows
            // produce no marker.
            if ( Count > 5 )
            {
                sb.AppendFormat( "{0}...", Environment.NewLine );
            }
            return sb.ToString();
        }

        /// <summary>Defines what to look for and how to organize the rows in a call to GetRowsAsync</summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class EmailFlowContentLinkRowsIdx : EmailFlowContentLinkRow.EmailFlowContentLinkRowIdxBase
        {
            /// <summary>Creates a new EmailFlowContentLinkRowsIdx object.</summary>
            protected EmailFlowContentLinkRowsIdx()
            {
            }
        }

        /// <summary>Defines a search against the database for EmailFlowContentLink rows.</summary>
        /// <description> Usage: Create a CustomSearch object, then set the Restriction object by using RestrictionAnd
        ///        or RestrictionOr, also set OrderBy, then call EmailFlowContentLinkRows.GetFromCustomSearchAsync with this
        ///        CustomSearch object as arg.</description>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : EmailFlowContentLinkRows.EmailFlowContentLinkRowsIdx
        {
            private ZenreTix.Data.SQL.Restriction _restriction;
            private ZenreTix.Data.SQL.OrderBy _orderBy;

            /// <summary>Creates a CustomSearch object with no restriction and an empty order.</summary>
            public CustomSearch()
            {
                // OrderBy starts empty rather than null and has no setter, so callers add sort
                // terms to this same instance. The restriction, by contrast, stays null until set.
                _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }

            /// <summary>Update the row with any modifications.</summary>
            public override void UpdateRow( TableRowBase row )
            {
            }

            /// <summary>The inner Restriction from the PrivateSelect object.</summary>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get { return _restriction; }
            }

            /// <summary>The inner OrderBy from the PrivateSelect object.</summary>
            protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>The Restriction that defines the rows to fetch.</summary>
            public ZenreTix.Data.SQL.Restriction Restriction
            {
                set { _restriction = value; }
                get { return _restriction; }
            }

            /// <summary>The OrderBy object used for the results returned.</summary>
            public ZenreTix.Data.SQL.OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Adds another restriction to the existing, resulting in an AND between the old and the new.
            /// </summary>
            /// <param name="rightHandSide">The new restriction.</param>
            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // With no restriction yet, the first call just stores the argument; this avoids
                // combining with null. Calls chain left to right: And(a), Or(b), And(c) gives ((a
                // AND b) OR c) in the order combined, with no regrouping.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    _restriction = _restriction.And(rightHandSide);
                }
            }

            /// <summary>
            /// Adds another restriction to the existing, resulting in an OR between the old and the new.
            /// </summary>
            /// <param name="rightHandSide">The new restriction.</param>
            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // Same first-call rule as RestrictionAnd. Mixing the two builds the expression in
                // call order, so the order of calls decides the grouping.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    _restriction = _restriction.Or(rightHandSide);
                }
            }

        }
    }
}
