using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Linq;
using ZenreTix.ADOPersistence;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Metadata;
using ZenreTix.Security;
using ZenreTix.Util;
using ZenreTix.CRM.Analyses2;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Server.Sentry;
using ZenreTix.ErrorHandling;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Base abstract class for persistent rows in table: PMembTypeHeadingLink
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class PMembTypeHeadingLinkRows : TableRowsBase
    {
        #region Constructors and Indexers

        /// <summary>
        /// The index describes which rows this collection holds and is used by CreateChild to stamp
        /// its values onto new rows.
        /// </summary>
        internal PMembTypeHeadingLinkRows(PMembTypeHeadingLinkRow.PMembTypeHeadingLinkRowIdxBase idx) : base(idx) { }

        #endregion
        #region Indexers

        #region PMembTypeHeadingLinkRowsIdx

        /// <summary>
        /// Base abstract class for row-indexers.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class PMembTypeHeadingLinkRowsIdx : PMembTypeHeadingLinkRow.PMembTypeHeadingLinkRowIdxBase
        {
        }

        #endregion // PMembTypeHeadingLinkRowsIdx

        #region IdxPMembTypeId

        /// <summary>
        /// Row-indexer for column: PMembTypeId.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxPMembTypeId : PMembTypeHeadingLinkRowsIdx
        {
            private int _pMembTypeId;

            /// <summary>
            /// Row-indexer for column: PMembTypeId.
            /// </summary>
            /// <param name="pMembTypeId">PMembTypeId part of index</param>
            public IdxPMembTypeId(int pMembTypeId)
            {
                // The constructor sets the field directly and does not raise OnIndexChanged; only
                // the property setter signals a change.
                _pMembTypeId = pMembTypeId;
            }

            /// <summary>
            /// PMembTypeId part of index. Setting it signals that the index has changed.
            /// </summary>
            public int PMembTypeId
            {
                get
                {
                    return _pMembTypeId;
                }
                set
                {
                    _pMembTypeId = value;
                    // Raised after the field is stored, so a listener sees the new value.
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// Copies the index value onto a row so a row created in a collection read by
            /// PMembTypeId already carries that PMembTypeId.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                // The cast throws InvalidCastException if a row of another table is passed.
                PMembTypeHeadingLinkRow row = (PMembTypeHeadingLinkRow)baseRow;
                row.PMembTypeId = _pMembTypeId;
            }

            /// <summary>
            /// Creates the restriction corresponding to the inner-state of this class.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                // The value is sent as a parameter, not inlined into the SQL text.
                get { return TableInfo.PMembTypeId.Equal(S.Parameter(_pMembTypeId)); }
            }
        }

        #endregion // IdxPMembTypeId

        #region IdxHeadingId

        /// <summary>
        /// Row-indexer for column: HeadingId.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxHeadingId : PMembTypeHeadingLinkRowsIdx
        {
            private int _headingId;

            /// <summary>
            /// Row-indexer for column: HeadingId.
            /// </summary>
            /// <param name="headingId">HeadingId part of index</param>
            public IdxHeadingId(int headingId)
            {
                // As with IdxPMembTypeId, the constructor does not raise OnIndexChanged.
                _headingId = headingId;
            }

            /// <summary>
            /// HeadingId part of index. Setting it signals that the index has changed.
            /// </summary>
            public int HeadingId
            {
                get
                {
                    return _headingId;
                }
                set
                {
                    _headingId = value;
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// Copies the index value onto a row so a row created in a collection read by HeadingId
            /// already carries that HeadingId.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                PMembTypeHeadingLinkRow row = (PMembTypeHeadingLinkRow)baseRow;
                row.HeadingId = _headingId;
            }

            /// <summary>
            /// Creates the restriction corresponding to the inner-state of this class.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                // The value is sent as a parameter, not inlined into the SQL text.
                get { return TableInfo.HeadingId.Equal(S.Parameter(_headingId)); }
            }
        }

        #endregion // IdxHeadingId

        #region CustomSearch

        /// <summary>
        /// Enables enhanced search options for reading instances of <see cref="ZenreTix.CRM.Rows.PMembTypeHeadingLinkRow"/>.
        /// Use <see cref="Restriction"/> and <see cref="OrderBy"/> to add more restrictions and sorting information.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : PMembTypeHeadingLinkRowsIdx
        {
            private Restriction _restriction;
            private ZenreTix.Data.SQL.OrderBy _orderBy;

            /// <summary>
            /// Constructs a new instance of <see cref="ZenreTix.CRM.Rows.PMembTypeHeadingLinkRows.CustomSearch"/>
            /// </summary>
            public CustomSearch()
            {
                // The order-by is created once here and exposed only by a getter, so callers
                // change sorting by modifying this object rather than replacing it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Compatibility method.
            /// Updates _row appropriately if invoked.
            /// </summary>
            /// <param name="row">The base-row to update.</param>
            public override void UpdateRow(TableRowBase row)
            {
                // Do nothing
            }

            /// <summary>
            /// Creates the restriction corresponding to the inner-state of this class.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                // May be null when no restriction was set; the search then carries no condition of
                // its own.
                get { return _restriction; }
            }

            /// <summary>
            /// Creates the order-by corresponding to the inner-state of this class.
            /// </summary>
            protected override OrderBy InnerOrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            /// <summary>
            /// The restriction which should be applied to the search. May be null.
            /// </summary>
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

            /// <summary>
            /// The order by which should be applied to the search. May be null.
            /// </summary>
            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Joins another restriction with the current one using AND operation.
            /// If no restriction is applied yet then the current one will just be set to the new value.
            /// </summary>
            /// <param name="rightHandSide">Right hand side of the operator.</param>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first restriction is stored as is, so a leading And or Or call never
                // combines with null.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    // Each call wraps the existing restriction, so A, then And B, then Or C gives
                    // (A AND B) OR C, grouped by call order and not by operator precedence.
                    _restriction = _restriction.And(rightHandSide);
                }
            }
            /// <summary>
            /// Joins another restriction with the current one using OR operation.
            /// If no restriction is applied yet then the current one will just be set to the new value.
            /// </summary>
            /// <param name="rightHandSide">Right hand side of the operator.</param>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    // Each call wraps the existing restriction, so A, then Or B, then And C gives
                    // (A OR B) AND C.
                    _restriction = _restriction.Or(rightHandSide);
                }
            }
        }
        #endregion // CustomSearch

        #endregion // Indexers

        #region Iteration

        /// <summary>
        /// Performs an action on each row in the collection.
        /// </summary>
        /// <param name="whatToDo">The action to perform.</param>
        public void ForEach(Action<PMembTypeHeadingLinkRow> whatToDo)
        {
            // The list is walked directly; adding or removing rows from the action while it runs
            // may make the enumerator throw.
            foreach (PMembTypeHeadingLinkRow row in _innerList)
                whatToDo(row);
        }

        /// <summary>
        /// Finds the first row matching the condition.
        /// </summary>
        /// <param name="condition">The condition to match.</param>
        /// <returns>The first matching row, or null if none matches.</returns>
        public PMembTypeHeadingLinkRow Find(Predicate<PMembTypeHeadingLinkRow> condition)
        {
            foreach (PMembTypeHeadingLinkRow row in _innerList)
            {
                if (condition(row))
                    return row;
            }
            // Null both when nothing matches and when the collection is empty.
            return null;
        }

        /// <summary>
        /// Finds all rows matching the condition.
        /// </summary>
        /// <param name="condition">The condition to match.</param>
        /// <returns>A new collection holding the matching rows.</returns>
        public PMembTypeHeadingLinkRows FindAll(Predicate<PMembTypeHeadingLinkRow> condition)
        {
            // The result holds the same row objects, not copies, and is built without an index, so
            // its CreateChild does not stamp index values.
            PMembTypeHeadingLinkRows result = CreateNew();
            foreach (PMembTypeHeadingLinkRow row in _innerList)
            {
                if (condition(row))
                    result.Add(row);
            }
            return result;
        }

        #endregion Iteration

        #region Tools

        /// <summary>
        /// Creates a new instance of rows (empty collection) of type PMembTypeHeadingLinkRows.
        /// </summary>
        /// <returns>An empty collection of type PMembTypeHeadingLinkRows.</returns>
        public static PMembTypeHeadingLinkRows CreateNew()
        {
            // Created through the class factory, so a registered subtype may be returned in place
            // of this class.
            return (PMembTypeHeadingLinkRows) ClassFactory.Create(typeof(PMembTypeHeadingLinkRows));
        }

        /// <summary>
        /// Reads the rows matching a custom search.
        /// </summary>
        /// <param name="query">The custom search to execute.</param>
        /// <param name="cancellationToken">The optional cancellation token.</param>
        /// <returns>The rows found.</returns>
        public static async System.Threading.Tasks.Task<PMembTypeHeadingLinkRows> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // Executes the search on each call; the query object can be changed and run again.
            return await query.ToPMembTypeHeadingLinkRowsAsync(cancellationToken);
        }

        /// <summary>Reads the rows with the given PMembTypeId.</summary>
        /// <param name="pMembTypeId">PMembTypeId part of index</param>
        /// <param name="cancellationToken">The optional cancellation token.</param>
        /// <returns>The rows found.</returns>
        public static async System.Threading.Tasks.Task<PMembTypeHeadingLinkRows> GetFromIdxPMembTypeIdAsync(int pMembTypeId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            return await new IdxPMembTypeId(pMembTypeId).ToPMembTypeHeadingLinkRowsAsync(cancellationToken);
        }

        /// <summary>Reads the rows with the given HeadingId.</summary>
        /// <param name="headingId">HeadingId part of index</param>
        /// <param name="cancellationToken">The optional cancellation token.</param>
        /// <returns>The rows found.</returns>
        public static async System.Threading.Tasks.Task<PMembTypeHeadingLinkRows> GetFromIdxHeadingIdAsync(int headingId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            return await new IdxHeadingId(headingId).ToPMembTypeHeadingLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Reads every remaining row from the reader's current position, leaving it at the end;
        /// rows already consumed before the call are not included.
        /// </summary>
        public static async System.Threading.Tasks.Task<PMembTypeHeadingLinkRows> GetFromReaderAsync(ZenreTix.Data.SoDataReader reader, ZenreTix.CRM.Data.PMembTypeHeadingLinkTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            PMembTypeHeadingLinkRows result = CreateNew();
            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(PMembTypeHeadingLinkRow.GetFromReader(reader, tableInfo));
            }
            return result;
        }

        #endregion Tools

        #region Overriden/Overloaded/Overwritten/Ovulated

        /// <summary>
        /// Override indexer to get typed rows.
        /// </summary>
        public new PMembTypeHeadingLinkRow this[int index]
        {
            get
            {
                // The cast throws if a row of another type was put into the inner list through the
                // base class.
                return (PMembTypeHeadingLinkRow)_innerList[index];
            }
        }

        /// <summary>
        /// Override Add to get typed parameters.
        /// </summary>
        /// <param name="row">Row to add.</param>
        /// <returns>Index.</returns>
        public int Add(PMembTypeHeadingLinkRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Convenience method to add several rows at once.
        /// </summary>
        /// <param name="rows">Rows to add.</param>
        /// <returns>The updated collection itself.</returns>
        public PMembTypeHeadingLinkRows AddRange(System.Collections.Generic.IEnumerable<PMembTypeHeadingLinkRow> rows)
        {
            // Rows are added one at a time, so an exception partway leaves the earlier rows added.
            foreach (PMembTypeHeadingLinkRow row in rows) Add(row);
            return this;
        }

        /// <summary>
        /// Creates and adds a new PMembTypeHeadingLinkRow.
        /// </summary>
        /// <returns>The created PMembTypeHeadingLinkRow.</returns>
        public PMembTypeHeadingLinkRow AddNew()
        {
            // CreateChild stamps the index values onto the row before it is added.
            PMembTypeHeadingLinkRow child = (PMembTypeHeadingLinkRow)CreateChild();
            Add(child);
            return child;
        }

        /// <summary>
        /// Removes a row from the collection.
        /// </summary>
        /// <param name="row">Row to remove.</param>
        public void Remove(PMembTypeHeadingLinkRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        /// CreateChild is used from the base class to create a new member, and then load it from the database.
        /// </summary>
        /// <returns>TableRowBase</returns>
        protected override TableRowBase CreateChild()
        {
            PMembTypeHeadingLinkRow row = (PMembTypeHeadingLinkRow)ClassFactory.Create(typeof(PMembTypeHeadingLinkRow));

            // Careful! these affect the generated row! Do not remove!
            if (_idx != null)
            {
                // The sentries are detached before UpdateRow sets the index columns and reattached
                // afterwards, so setting those columns is not seen by them as a user change.
                // Reversing or dropping these steps changes the generated row.
                SentryCollection sentries = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(sentries);
            }
            return row;
        }

        /// <summary>
        /// Convert to an array of PMembTypeHeadingLinkRow.
        /// </summary>
        /// <returns>An array holding the rows of the collection.</returns>
        public PMembTypeHeadingLinkRow[] ToArray()
        {
            // The cast throws if the inner list holds an item that is not a
            // PMembTypeHeadingLinkRow.
            return (PMembTypeHeadingLinkRow[])_innerList.ToArray(typeof(PMembTypeHeadingLinkRow));
        }

        /// <summary>
        /// An debug-suitable representation of the collection.
        /// </summary>
        /// <returns>A string representation of this class.</returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0} :", Count);
            // At most the first five rows are listed, to keep the text short for large
            // collections; an empty collection gives just "0 :".
            for (int i = 0; i < Math.Min(5, Count); i++)
                sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            if (Count > 5) sb.AppendFormat("{0}...", Environment.NewLine);
            return sb.ToString();
        }

        #endregion Overloaded
    }
}
