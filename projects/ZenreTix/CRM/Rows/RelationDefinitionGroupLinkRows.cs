using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Rows.Xml;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using ZenreTix.Factory;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Data;
using System.Threading.Tasks;
using System.Threading;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Represents a collection of RelationDefinitionGroupLink.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelationDefinitionGroupLinkRows : TableRowsBase
    {
        /// <summary>
        /// The index passed in is handed to the base class and becomes _idx, which CreateChild uses
        /// to pre-fill new rows.
        /// </summary>
        internal RelationDefinitionGroupLinkRows( RelationDefinitionGroupLinkRow.RelationDefinitionGroupLinkRowIdxBase idx ) : base( idx )
        { }

        /// <summary>Iterate over each row and run the action.</summary>
        /// <param name="whatToDo">The action to perform.</param>
        public void ForEach( Action<RelationDefinitionGroupLinkRow> whatToDo )
        {
            foreach (RelationDefinitionGroupLinkRow row in _innerList)
            {
                whatToDo( row );
            }
        }

        /// <summary>
        /// Finds an element of this collection based on the supplied condition.
        /// </summary>
        /// <param name="condition">The predicate that is used to find rows.</param>
        /// <returns>The first element found or null.</returns>
        public RelationDefinitionGroupLinkRow Find( Predicate<RelationDefinitionGroupLinkRow> condition )
        {
            foreach (RelationDefinitionGroupLinkRow row in _innerList)
            {
                if( condition( row ) )
                {
                    return row;
                }
            }
            return null;
        }

        /// <summary>
        /// Finds all the elements in this collection that match the supplied condition.
        /// </summary>
        /// <param name="condition">The predicate used to find rows.</param>
        /// <returns>A new collection with all the rows in this collection that match the condition.</returns>
        public RelationDefinitionGroupLinkRows FindAll( Predicate<RelationDefinitionGroupLinkRow> condition )
        {
            // The new collection is built through CreateNew, so it has no index of its own; AddNew
            // on the result does not pre-fill key fields.
            var foundRows = CreateNew();
            foreach (RelationDefinitionGroupLinkRow row in _innerList)
            {
                if (condition( row ))
                {
                    foundRows.Add( row );
                }
            }
            return foundRows;
        }

        /// <summary>Create a new RelationDefinitionGroupLinkRows.</summary>
        /// <returns>A new row collection instance.</returns>
        public static RelationDefinitionGroupLinkRows CreateNew()
        {
            // Built through the class factory rather than the constructor, so a registered
            // subclass can stand in for this type.
            return (RelationDefinitionGroupLinkRows) ZenreTix.Factory.ClassFactory.Create( typeof( RelationDefinitionGroupLinkRows ) );
        }

        public static async Task<RelationDefinitionGroupLinkRows> GetFromCustomSearchAsync( CustomSearch query, CancellationToken cancellationToken = default )
        {
            return await query.ToRelationDefinitionGroupLinkRowsAsync( cancellationToken );
        }

        public static async Task<RelationDefinitionGroupLinkRows> GetFromIdxReldefIdAsync( int reldefId, CancellationToken cancellationToken = default )
        {
            // The result holds every link row whose ReldefId equals the value given; none found
            // gives an empty collection, not null.
            return await new IdxReldefId( reldefId ).ToRelationDefinitionGroupLinkRowsAsync( cancellationToken );
        }

        public static async Task<RelationDefinitionGroupLinkRows> GetFromIdxGroupIdAsync( int groupId, CancellationToken cancellationToken = default )
        {
            return await new IdxGroupId( groupId ).ToRelationDefinitionGroupLinkRowsAsync( cancellationToken );
        }

        public static async Task<RelationDefinitionGroupLinkRows> GetFromReaderAsync( SoDataReader reader, RelationDefinitionGroupLinkTableInfo tableInfo, CancellationToken cancellationToken = default )
        {
            RelationDefinitionGroupLinkRows result = CreateNew();
            // The reader is consumed to the end but not disposed here; ownership stays with the
            // caller.
            while( await reader.ReadAsync( cancellationToken ) )
            {
                result.Add( RelationDefinitionGroupLinkRow.GetFromReader( reader, tableInfo ) );
            }
            return result;
        }

        /// <summary>Index for the collection.</summary>
        /// <param name="index">The desired index.</param>
        /// <returns>The indicated index.</returns>
        public RelationDefinitionGroupLinkRow this[int index]
        {
            get
            {
                return (RelationDefinitionGroupLinkRow)_innerList[index];
            }
        }

        /// <summary>Add a RelationDefinitionGroupLinkRow.</summary>
        /// <param name="row">The row to add.</param>
        /// <returns>The index the added row.</returns>
        public int Add( RelationDefinitionGroupLinkRow row )
        {
            return base.Add( row );
        }

        /// <summary>
        /// Add a range of RelationDefinitionGroupLinkRows.
        /// </summary>
        /// <param name="rows">The rows to add.</param>
        /// <returns>This instance of the row collection.</returns>
        public RelationDefinitionGroupLinkRows AddRange( IEnumerable<RelationDefinitionGroupLinkRow> rows )
        {
            foreach (RelationDefinitionGroupLinkRow row in rows)
            {
                Add( row );
            }
            return this;
        }

        /// <summary>
        /// Create a new RelationDefinitionGroupLinkRow instance and add it to the collection.
        /// </summary>
        /// <returns>A new row instance.</returns>
        public RelationDefinitionGroupLinkRow AddNew()
        {
            // CreateChild fills in the index key, so a row added through AddNew already carries
            // the ReldefId or GroupId that this collection was loaded by.
            RelationDefinitionGroupLinkRow newRelationDefinitionGroupLinkRow = (RelationDefinitionGroupLinkRow)this.CreateChild();
            Add( newRelationDefinitionGroupLinkRow );
            return newRelationDefinitionGroupLinkRow;
        }

        /// <summary>
        /// Remove a RelationDefinitionGroupLinkRow.
        /// </summary>
        /// <param name="row">The row to remove.</param>
        public void Remove( RelationDefinitionGroupLinkRow row )
        {
            base.Remove( row );
        }

        /// <summary>Create a child row.</summary>
        /// <returns>A new row instance.</returns>
        protected override TableRowBase CreateChild()
        {
            RelationDefinitionGroupLinkRow newRow = (RelationDefinitionGroupLinkRow) ClassFactory.Create( typeof( RelationDefinitionGroupLinkRow ) );
            // Without an index, the new row is returned with default field values.
            if( _idx != null )
            {
                // Sentries are taken off while the index writes the key field, then put back, so
                // that setting the key is not checked against them; keep this order.
                SentryCollection removedThings = RemoveSentriesFrom( newRow );
                _idx.UpdateRow( newRow );
                newRow.Sentries.Add( removedThings );
            }
            return newRow;
        }

        /// <summary>Represent this collection in an array.</summary>
        /// <returns>The rows collection in array form.</returns>
        public RelationDefinitionGroupLinkRow[] ToArray()
        {
            // The typed ToArray of the inner list returns RelationDefinitionGroupLinkRow[]
            // directly, so the cast cannot fail for rows added through Add.
            return (RelationDefinitionGroupLinkRow[])_innerList.ToArray( typeof( RelationDefinitionGroupLinkRow ) );
        }

        /// <summary>Turn the collection into a string.</summary>
        /// <returns>A string representing the collection.</returns>
        public override string ToString()
        {
            StringBuilder rowStrings = new StringBuilder();
            rowStrings.AppendFormat( "{0} :", Count );
            // Only the first five rows are listed after the count, so output stays short for large
            // collections; for example, 8 rows gives "8 :", five lines, then "...".
            for (int ix = 0; ix < Math.Min( 5, Count ); ix++ )
            {
                rowStrings.AppendFormat( "{0}{1}", Environment.NewLine, this[ix].ToString() );
            }
            if (Count > 5)
            {
                rowStrings.AppendFormat( "{0}...", Environment.NewLine );
            }
            return rowStrings.ToString();
        }

        #region Indexes

        /// <summary>
        /// Abstract representation of RelationDefinitionGroupLinkRowsIdx idx on the RelationDefinitionGroupLink table.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class RelationDefinitionGroupLinkRowsIdx : RelationDefinitionGroupLinkRow.RelationDefinitionGroupLinkRowIdxBase
        {
            /// <summary>Default constructor.</summary>
            protected RelationDefinitionGroupLinkRowsIdx() { }
        }

        /// <summary>
        /// Represent the ReldefId index on the RelationDefinitionGroupLink table.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxReldefId : RelationDefinitionGroupLinkRowsIdx
        {
            #region fields
            private int _reldefId;
            #endregion

            /// <summary>Construct a IdxReldefId.</summary>
            /// <param name="reldefId">The index value.</param>
            public IdxReldefId( int reldefId )
            {
                _reldefId = reldefId;
            }

            /// <summary>
            /// ReldefId value
            /// </summary>
            public int ReldefId
            {
                get { return _reldefId; }
                set
                {
                    _reldefId = value;
                    // Changing the key value raises OnIndexChanged, so anything that depends on
                    // this index can react to the new value.
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// Update a base row.
            /// </summary>
            /// <param name="baseRow">The base row.</param>
            public override void UpdateRow( TableRowBase baseRow )
            {
                ((RelationDefinitionGroupLinkRow)baseRow).ReldefId = this._reldefId;
            }

            /// <summary>Get the restriction for the indexes value(s).</summary>
            protected override Restriction InnerRestriction
            {
                // The value goes into the query as a parameter, not as literal SQL text.
                get { return TableInfo.ReldefId.Equal( S.Parameter( _reldefId ) ); }
            }
        }

        /// <summary>
        /// Represent the GroupId index on the RelationDefinitionGroupLink table.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxGroupId : RelationDefinitionGroupLinkRowsIdx
        {
            #region fields
            private int _groupId;
            #endregion

            /// <summary>Construct a IdxGroupId.</summary>
            /// <param name="groupId">The index value.</param>
            public IdxGroupId( int groupId )
            {
                _groupId = groupId;
            }

            /// <summary>
            /// GroupId value
            /// </summary>
            public int GroupId
            {
                get { return _groupId; }
                set
                {
                    _groupId = value;
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// Update a base row.
            /// </summary>
            /// <param name="baseRow">The base row.</param>
            public override void UpdateRow( TableRowBase baseRow )
            {
                ((RelationDefinitionGroupLinkRow)baseRow).GroupId = this._groupId;
            }

            /// <summary>Get the restriction for the indexes value(s).</summary>
            protected override Restriction InnerRestriction
            {
                get { return TableInfo.GroupId.Equal( S.Parameter( _groupId ) ); }
            }
        }

        #endregion Indexes

        /// <summary>
        /// Use this class to build queries.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : RelationDefinitionGroupLinkRowsIdx
        {
            private Restriction _restriction;

            private OrderBy _orderBy;

            /// <summary>
            /// Constructor
            /// </summary>
            public CustomSearch()
            {
                // The order-by starts empty but never null; callers add sort columns through the
                // OrderBy property.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>Update row.</summary>
            /// <param name="row">The row.</param>
            public override void UpdateRow( TableRowBase row )
            { }

            /// <summary>Get the restriction.</summary>
            protected override Restriction InnerRestriction
            {
                // A null restriction means no filter was set.
                get { return _restriction; }
            }

            /// <summary>Get the order by.</summary>
            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Assign and get the Restriction.
            /// </summary>
            public Restriction Restriction
            {
                get { return this._restriction; }
                set { this._restriction = value; }
            }

            /// <summary>
            /// Get the order by.
            /// </summary>
            public OrderBy OrderBy
            {
                get { return this._orderBy; }
            }

            /// <summary>Add to the restriction.</summary>
            /// <param name="rightHandSide">The restriction piece to add.</param>
            public void RestrictionAnd( Restriction rightHandSide )
            {
                // The first piece becomes the whole restriction; later pieces are combined with
                // And.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    _restriction = _restriction.And( rightHandSide );
                }
            }

            /// <summary>Combine the restriction with an alternative.</summary>
            /// <param name="rightHandSide">The alternative restriction piece.</param>
            public void RestrictionOr( Restriction rightHandSide )
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    // Or wraps everything gathered so far, so a call order of And(a), Or(b),
                    // And(c) gives ((a or b) and c), not a or (b and c).
                    _restriction = _restriction.Or( rightHandSide );
                }
            }

        }
    }
}
