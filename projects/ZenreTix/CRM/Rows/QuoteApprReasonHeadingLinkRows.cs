using System;
using System.Threading;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;
using ZenreTix.Collections;
using ZenreTix.ComponentModel;
using ZenreTix.Core;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Exceptions;
using ZenreTix.CRM.Security;
using ZenreTix.AppServer;
using ZenreTix.Data;
using ZenreTix.Data.Schema;
using ZenreTix.Data.SQL;
using ZenreTix.DTO;
using ZenreTix.Globalization;
using ZenreTix.Text;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Strongly typed rows for table QuoteApprReasonHeadingLink.
    /// Auto Generated.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class QuoteApprReasonHeadingLinkRows : TableRowsBase
    {
        #region Constructor
    
        /// <summary>
        /// Initialize a new instance of the generated table row class. Note: the constructor should only be used by the class factory!
        /// </summary>
        internal QuoteApprReasonHeadingLinkRows(QuoteApprReasonHeadingLinkRow.QuoteApprReasonHeadingLinkRowIdxBase idx) : base(idx) { }
    
        #endregion
    
        /// <summary>
        /// Performs the specified (delegate) action on each Row in this collection.
        /// </summary>
        public void ForEach(System.Action<QuoteApprReasonHeadingLinkRow> whatToDo)
        {
            // The action runs on the live inner list, so adding or removing rows from inside it
            // breaks the enumeration.
            foreach (QuoteApprReasonHeadingLinkRow row in _innerList)
            {
                whatToDo(row);
            }
        }
        /// <summary>
        /// Searches for the first element matching the predicate.
        /// </summary>
        public QuoteApprReasonHeadingLinkRow Find(System.Predicate<QuoteApprReasonHeadingLinkRow> condition)
        {
            foreach (QuoteApprReasonHeadingLinkRow row in _innerList)
            {
                if (condition(row))
                {
                    return row;
                }
            }
            // Null means no row matched, and also covers an empty collection.
            return null;
        }
        
        /// <summary>
        /// Returns a new collection from the factory that holds the same row objects as this one,
        /// not copies of them. An empty collection is returned when nothing matches.
        /// </summary>
        public QuoteApprReasonHeadingLinkRows FindAll(System.Predicate<QuoteApprReasonHeadingLinkRow> condition)
        {
            QuoteApprReasonHeadingLinkRows result = CreateNew();
            foreach (QuoteApprReasonHeadingLinkRow row in _innerList)
            {
                if (condition(row))
                {
                    result.Add(row);
                }
            }
            return result;
        }
        
        
        /// <summary>
        /// (factory) Creates a new instance of the strongly typed class QuoteApprReasonHeadingLinkRows.
        /// </summary>
        /// <returns>The newly created instance of the QuoteApprReasonHeadingLinkRows class</returns>
        public static QuoteApprReasonHeadingLinkRows CreateNew()
        {
            // Instances come from the class factory rather than a constructor, so a registered
            // subclass can be handed out in place of this type.
            return ((QuoteApprReasonHeadingLinkRows)(ClassFactory.Create(typeof(QuoteApprReasonHeadingLinkRows))));
        }
        /// <summary>
        /// (factory) Creates a QuoteApprReasonHeadingLinkRows instance representing the results
        /// of the specified custom query.
        /// </summary>
        /// <param name="query">The custom query</param>
        /// <returns>The table rows</returns>
        public static async System.Threading.Tasks.Task<QuoteApprReasonHeadingLinkRows> GetFromCustomSearchAsync(QuoteApprReasonHeadingLinkRows.CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        {
            QuoteApprReasonHeadingLinkRows tableRows = await query.ToQuoteApprReasonHeadingLinkRowsAsync(cancellationToken);
            return tableRows;
        }
        /// <summary>
        /// (factory) Creates a QuoteApprReasonHeadingLinkRows instance containing all rows in the
        /// table matching the specified index.
        /// </summary>
        /// <returns>The table rows</returns>
        public static async System.Threading.Tasks.Task<QuoteApprReasonHeadingLinkRows> GetFromIdxQuoteapprreasonIdAsync(System.Int32 quoteapprreasonId, System.Threading.CancellationToken cancellationToken = default)
        {
            QuoteApprReasonHeadingLinkRows tableRows = await new QuoteApprReasonHeadingLinkRows.IdxQuoteapprreasonId(quoteapprreasonId).ToQuoteApprReasonHeadingLinkRowsAsync(cancellationToken);
            return tableRows;
        }
    
        /// <summary>
        /// (factory) Creates a QuoteApprReasonHeadingLinkRows instance containing all rows in the
        /// table matching the specified index.
        /// </summary>
        /// <returns>The table rows</returns>
        public static async System.Threading.Tasks.Task<QuoteApprReasonHeadingLinkRows> GetFromIdxHeadingIdAsync(System.Int32 headingId, System.Threading.CancellationToken cancellationToken = default)
        {
            QuoteApprReasonHeadingLinkRows tableRows = await new QuoteApprReasonHeadingLinkRows.IdxHeadingId(headingId).ToQuoteApprReasonHeadingLinkRowsAsync(cancellationToken);
            return tableRows;
        }
        /// <summary>
        /// (factory) Retrieves a set of QuoteApprReasonHeadingLinkRows rows from a datareader
        /// </summary>
        /// <param name="reader">The (positioned) datareader from which to retrieve the rows</param>
        /// <param name="tableInfo">The (new) tablerowinfo to use to access the tablerow fields</param>
        /// <returns>The retrieved QuoteApprReasonHeadingLinkRows rows</returns>
        public static async System.Threading.Tasks.Task<QuoteApprReasonHeadingLinkRows> GetFromReaderAsync(SoDataReader reader, QuoteApprReasonHeadingLinkTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default)
        {
            QuoteApprReasonHeadingLinkRows result = CreateNew();
            // The reader must be positioned before the first row. Every remaining row is read, and
            // a reader with no rows gives an empty collection.
            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(QuoteApprReasonHeadingLinkRow.GetFromReader(reader, tableInfo));
            }
            return result;
        }
    
    
        /// <summary>
        /// Defines the default collection indexer.
        /// </summary>
        /// <value>Row</value>
        /// <returns>A QuoteApprReasonHeadingLinkRow</returns>
        public new QuoteApprReasonHeadingLinkRow this[int index]
        {
            get
            {
                return ((QuoteApprReasonHeadingLinkRow)(_innerList[index]));
            }
        }
    
        /// <summary>
        /// Add a QuoteApprReasonHeadingLinkRow object.
        /// </summary>
        /// <returns>Index of added row.</returns>
        public int Add(QuoteApprReasonHeadingLinkRow row)
        {
            return base.Add(row);
        }
    
        /// <summary>
        /// Add multiple QuoteApprReasonHeadingLinkRow objects.
        /// </summary>
        /// <returns>QuoteApprReasonHeadingLinkRows.</returns>
        public QuoteApprReasonHeadingLinkRows AddRange(IEnumerable<QuoteApprReasonHeadingLinkRow> rows)
        {
            foreach (QuoteApprReasonHeadingLinkRow row in rows)
            {
                Add(row);
            }
    
            return this;
        }
    
        /// <summary>
        /// Add (factory-) new QuoteApprReasonHeadingLinkRow object.
        /// </summary>
        /// <returns>The new QuoteApprReasonHeadingLinkRow.</returns>
        public QuoteApprReasonHeadingLinkRow AddNew()
        {
            // CreateChild copies the index values onto the new row before it is added, so rows
            // made here match the index this collection was loaded by.
            QuoteApprReasonHeadingLinkRow newRow = ((QuoteApprReasonHeadingLinkRow)(CreateChild()));
            base.Add(newRow);
            return newRow;
        }
    
        /// <summary>
        /// Removes the specified object from the collection
        /// </summary>
        public void Remove(QuoteApprReasonHeadingLinkRow row)
        {
            base.Remove(row);
        }
    
        /// <summary>
        /// (factory) Creates and returns a new QuoteApprReasonHeadingLinkRow 
        /// </summary>
        /// <returns>The new QuoteApprReasonHeadingLinkRow</returns>
        protected override TableRowBase CreateChild()
        {
            QuoteApprReasonHeadingLinkRow row = ((QuoteApprReasonHeadingLinkRow)(ClassFactory.Create(typeof(QuoteApprReasonHeadingLinkRow))));
            // A collection with no index has nothing to copy, so the row keeps its factory
            // defaults.
            if (_idx != null)
            {
                // We need to temporarily remove the sentries that would otherwise restrict the index-values
                // on the row
                SentryCollection oldSentries = RemoveSentriesFrom(row);
                // The sentries are stripped first because they would otherwise block writing the
                // index column. They are put back afterwards so later edits stay guarded.
                _idx.UpdateRow(row);
                row.Sentries.Add(oldSentries);
            }
    
            return row;
        }
        /// <summary>
        /// Returns this instance as an array
        /// </summary>
        /// <returns>this as a typed array</returns>
        public QuoteApprReasonHeadingLinkRow[] ToArray()
        {
            return ((QuoteApprReasonHeadingLinkRow[])(_innerList.ToArray(typeof(QuoteApprReasonHeadingLinkRow))));
        }
        /// <summary>
        /// Returns debugging information about this instance as a string
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendFormat("{0} :", Count);
            // At most five rows are listed after the count, and an ellipsis line marks that more
            // exist.
            for (int row = 0; row < Math.Min(5, Count); row++)
            {
                sb.AppendFormat("{0}{1}", System.Environment.NewLine, this[row].ToString());
            }
            if (Count > 5)
            {
                sb.AppendFormat("{0}...", System.Environment.NewLine);
            }
            return sb.ToString();
        }
        /// <summary>
        /// Base class for the index objects of this row collection.
        /// </summary>
        [ExcludeFromCodeCoverage()]
        public abstract class QuoteApprReasonHeadingLinkRowsIdx : QuoteApprReasonHeadingLinkRow.QuoteApprReasonHeadingLinkRowIdxBase
        {
            protected QuoteApprReasonHeadingLinkRowsIdx()
            {
            }
        }
        [ExcludeFromCodeCoverage()]
        public sealed class IdxQuoteapprreasonId : QuoteApprReasonHeadingLinkRows.QuoteApprReasonHeadingLinkRowsIdx
        {
        
            private int _quoteapprreasonId;
    
            /// <summary>
            /// Create an instance of this index object.
            /// </summary>
            public IdxQuoteapprreasonId(int quoteapprreasonId)
            {
                this._quoteapprreasonId = quoteapprreasonId;
            }
    
            public int QuoteapprreasonId
            {
                get
                {
                    return _quoteapprreasonId;
                }
                set
                {
                    // Changing the key raises the index-changed notice so dependents can react to
                    // the new value.
                    _quoteapprreasonId = value; OnIndexChanged();
                }
            }
    
            /// <summary>
            /// Sets the reason id on a row so that rows created through an index-loaded collection
            /// belong to this reason.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((QuoteApprReasonHeadingLinkRow)(baseRow)).QuoteapprreasonId = this._quoteapprreasonId;
            }
            protected override Restriction InnerRestriction
            {
                get
                {
                    // The value is sent as a parameter, not put into the SQL text.
                    return ((QuoteApprReasonHeadingLinkTableInfo)(TableInfo)).QuoteapprreasonId.Equal(S.Parameter(this._quoteapprreasonId));
                }
            }
        }
        [ExcludeFromCodeCoverage()]
        public sealed class IdxHeadingId : QuoteApprReasonHeadingLinkRows.QuoteApprReasonHeadingLinkRowsIdx
        {
        
            private int _headingId;
    
            /// <summary>
            /// Create an instance of this index object.
            /// </summary>
            public IdxHeadingId(int headingId)
            {
                this._headingId = headingId;
            }
    
            public int HeadingId
            {
                get
                {
                    return _headingId;
                }
                set
                {
                    _headingId = value; OnIndexChanged();
                }
            }
    
            /// <summary>
            /// Sets the heading id on a new row so it matches this index's rows.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((QuoteApprReasonHeadingLinkRow)(baseRow)).HeadingId = this._headingId;
            }
            protected override Restriction InnerRestriction
            {
                get
                {
                    // Matches rows on the heading id through a parameter.
                    return ((QuoteApprReasonHeadingLinkTableInfo)(TableInfo)).HeadingId.Equal(S.Parameter(this._headingId));
                }
            }
        }
        
        
        [ExcludeFromCodeCoverage()]
        public sealed class CustomSearch : QuoteApprReasonHeadingLinkRows.QuoteApprReasonHeadingLinkRowsIdx
        {
        
            private ZenreTix.Data.SQL.Restriction _restriction;
        
            private ZenreTix.Data.SQL.OrderBy _orderBy;
    
            /// <summary>
            /// Create an instance of this custom search object.
            /// </summary>
            public CustomSearch()
            {
                _orderBy = (ZenreTix.Data.SQL.OrderBy)PrivateSelect.CreateOrderBy();
            }
    
            /// <summary>
            /// A custom search has no single key value, so new rows created under it keep their
            /// defaults.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
                // Not used by custom search
            }
            protected override Restriction InnerRestriction
            {
                get
                {
                    // Null means the search has no restriction.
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
    
            /// <summary>
            /// Get or set the restriction object.
            /// </summary>
            public Restriction Restriction
            {
                get
                {
                    return this._restriction;
                }
                set
                {
                    this._restriction = value;
                }
            }
    
            /// <summary>
            /// Get the order-by object.
            /// </summary>
            public OrderBy OrderBy
            {
                get
                {
                    return this._orderBy;
                }
            }
    
            /// <summary>
            /// <para>Adds the specified restriction to this custom search using the logical AND operator</para>
            /// <para>if this custom search already has a restriction.</para>
            /// <para>Otherwise, the specified restriction becomes this custom serach's restriction.</para>
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first restriction is stored as is, and later ones are combined with it.
                if (this._restriction == null)
                {
                    this._restriction = rightHandSide;
                }
                else
                {
                    // Each call wraps the existing restriction with the new one, so mixing And and
                    // Or calls groups from left to right. For example, A, then Or B, then And C
                    // gives (A or B) and C.
                    this._restriction = this._restriction.And(rightHandSide);
                }
            }
    
            /// <summary>
            /// <para>Adds the specified restriction to this custom search using the logical OR operator</para>
            /// <para>if this custom search already has a restriction.</para>
            /// <para>Otherwise, the specified restriction becomes this custom serach's restriction.</para>
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (this._restriction == null)
                {
                    this._restriction = rightHandSide;
                }
                else
                {
                    this._restriction = this._restriction.Or(rightHandSide);
                }
            }
        }
    }
}
