using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{

    /// <summary>A strongly typed collection of PriceUnitHeadingLinkRow.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class PriceUnitHeadingLinkRows : TableRowsBase
    {
        internal PriceUnitHeadingLinkRows(PriceUnitHeadingLinkRow.PriceUnitHeadingLinkRowIdxBase idx)
            : base(idx)
        {
            // Nothing extra
        }

        /// <summary>
        /// Used to manipulate a collection.
        /// </summary>
        /// <param name="whatToDo">An Action(PriceUnitHeadingLinkRow row) delegate to perform.</param>
        public void ForEach(Action<PriceUnitHeadingLinkRow> whatToDo)
        {
            // Changing the collection from inside whatToDo is not guarded against here.
            foreach (PriceUnitHeadingLinkRow thisRow in _innerList)
                whatToDo(thisRow);
        }

        /// <summary>
        /// Finds a single row matching the condition.
        /// </summary>
        /// <param name="condition">A Predicate(PriceUnitHeadingLinkRow item) delegate to perform.</param>
        public PriceUnitHeadingLinkRow Find(Predicate<PriceUnitHeadingLinkRow> condition)
        {
            foreach (PriceUnitHeadingLinkRow thisRow in _innerList)
            {
                if (condition(thisRow))
                {
                    return thisRow;
                }
            }
            // When nothing matches, the result is null and no exception is thrown. When several
            // rows match, the first in list order is returned.
            return null;
        }

        /// <summary>
        /// Finds all rows matching the condition.
        /// </summary>
        /// <param name="condition">A Predicate(PriceUnitHeadingLinkRow item) delegate to perform.</param>
        public PriceUnitHeadingLinkRows FindAll(Predicate<PriceUnitHeadingLinkRow> condition)
        {
            // The result is a fresh collection with no index, so rows created by AddNew on it get
            // no key assigned. Matching rows are shared with this collection, not copied.
            PriceUnitHeadingLinkRows rows = CreateNew();

            foreach (PriceUnitHeadingLinkRow thisRow in _innerList)
            {
                if (condition(thisRow))
                {
                    rows.Add(thisRow);
                }
            }
            return rows;
        }

        /// <summary>
        /// Constructs a new instance of <see cref="PriceUnitHeadingLinkRows"/> inside the current DB manager
        /// </summary>
        public static PriceUnitHeadingLinkRows CreateNew()
        {
            // Creation goes through ClassFactory rather than the constructor, so a registered
            // subtype can be returned. The constructor is internal and needs an index.
            return (PriceUnitHeadingLinkRows)ClassFactory.Create(typeof(PriceUnitHeadingLinkRows));
        }

        #region Static helper methods

        /// <summary>
        /// Shortcut for invoking PriceUnitHeadingLinkRows.CustomSearch.ToTable()
        /// </summary>
        /// <param name="query">The query object</param>
        /// <param name="cancellationToken"></param>
        /// <returns>Collection of rows fetched</returns>
        public static async Task<PriceUnitHeadingLinkRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToPriceUnitHeadingLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Shortcut for invoking PriceUnitHeadingLinkRows.IdxPriceUnitId.ToTable()
        /// </summary>
        /// <param name="priceUnitId">index argument</param>
        /// <param name="cancellationToken"></param>
        /// <returns>Collection of rows fetched</returns>
        public static async Task<PriceUnitHeadingLinkRows> GetFromIdxPriceUnitIdAsync(int priceUnitId, CancellationToken cancellationToken = default)
        {
            return await new PriceUnitHeadingLinkRows.IdxPriceUnitId(priceUnitId).ToPriceUnitHeadingLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Shortcut for invoking PriceUnitHeadingLinkRows.IdxHeadingId.ToTable()
        /// </summary>
        /// <param name="headingId">index argument</param>
        /// <param name="cancellationToken"></param>
        /// <returns>Collection of rows fetched</returns>
        public static async Task<PriceUnitHeadingLinkRows> GetFromIdxHeadingIdAsync(int headingId, CancellationToken cancellationToken = default)
        {
            return await new PriceUnitHeadingLinkRows.IdxHeadingId(headingId).ToPriceUnitHeadingLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Returns rows from a reader set. The reader set must come from the PriceUnitHeadingLink
        /// table info
        /// </summary>
        /// <param name="reader">Reader object positioned before first row in a PriceUnitHeadingLink
        /// external reader set</param>
        /// <param name="tableInfo">Table info object for PriceUnitHeadingLink</param>
        /// <param name="cancellationToken"></param>
        /// <returns>Collection of row objects</returns>
        public static async Task<PriceUnitHeadingLinkRows> GetFromReaderAsync(SoDataReader reader, PriceUnitHeadingLinkTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            var result = CreateNew();
            // The reader must be positioned before the first row. Every remaining row is consumed,
            // and an empty set yields an empty collection.
            while (await reader.ReadAsync(cancellationToken))
            {
                // Each row is mapped using the supplied table info, which must describe the
                // PriceUnitHeadingLink columns the reader returns.
                result.Add(PriceUnitHeadingLinkRow.GetFromReader(reader, tableInfo));
            }
            return result;
        }

        #endregion

        #region Indexers

        /// <summary>
        /// Gets the <see cref="PriceUnitHeadingLinkRow"/> with the specified index.
        /// </summary>
        public PriceUnitHeadingLinkRow this[int index]
        {
            get { return (PriceUnitHeadingLinkRow)_innerList[index]; }
        }

        #endregion

        #region Add method predefinitions

        /// <summary>
        /// Adds an existing <see cref="PriceUnitHeadingLinkRow"/> to the end of the collection.
        /// </summary>
        /// <param name="row">PriceUnitHeadingLink Row to be added.</param>
        public int Add(PriceUnitHeadingLinkRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Adds an existing <see cref="PriceUnitHeadingLinkRow"/> to the end of the collection.
        /// </summary>
        /// <param name="rows">IEnumerable(<PriceUnitHeadingLinkRow>) of rows to add.</param>
        /// <returns>This</returns>
        public PriceUnitHeadingLinkRows AddRange(IEnumerable<PriceUnitHeadingLinkRow> rows)
        {
            // Each row goes through the base Add one at a time, and the collection itself is
            // returned so calls can be chained.
            foreach (var v in rows) base.Add(v);
            return this;
        }

        /// <summary>
        /// Construct a new <see cref="PriceUnitHeadingLinkRow"/> and add it
        /// to the end of the collection.
        /// </summary>
        public PriceUnitHeadingLinkRow AddNew()
        {
            var newRow = (PriceUnitHeadingLinkRow)CreateChild();
            base.Add(newRow);

            return newRow;
        }
        #endregion

        #region Remove method predefinitions

        /// <summary>
        /// Removes the specified <see cref="PriceUnitHeadingLinkRow"/> from the collection.
        /// </summary>
        /// <param name="row">PriceUnitHeadingLink Row to be removed.</param>
        public void Remove(PriceUnitHeadingLinkRow row)
        {
            base.Remove(row);
        }

        #endregion

        #region Create functions

        /// <summary>
        /// Constructs a new child table row for the PriceUnitHeadingLinkRows collection
        /// Will add and update an existing index on the new table row
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            PriceUnitHeadingLinkRow newRow = (PriceUnitHeadingLinkRow)ClassFactory.Create(typeof(PriceUnitHeadingLinkRow));

            // A collection built with no index skips key assignment, and the row keeps its factory
            // defaults.
            if (_idx != null)
            {
                // The sentries are detached while the index writes its key into the new row, then
                // added back. This keeps the key assignment from being handled as a user edit.
                var senCol = RemoveSentriesFrom(newRow);
                {
                    // For IdxPriceUnitId and IdxHeadingId this sets the key column, so a row added
                    // via AddNew already matches the collection's query. CustomSearch leaves the
                    // row unchanged.
                    _idx.UpdateRow(newRow);
                    newRow.Sentries.Add(senCol);
                }
            }
            return newRow;
        }
        #endregion

        #region Collection helper methods

        /// <summary>
        /// Returns a new array containing all of the row objects in the list.
        /// </summary>
        /// <returns>Array of row objects</returns>
        public PriceUnitHeadingLinkRow[] ToArray()
        {
            // Copies into a new typed array, so later changes to the collection do not affect the
            // array. The cast needs every element to be a PriceUnitHeadingLinkRow.
            return (PriceUnitHeadingLinkRow[])_innerList.ToArray(typeof(PriceUnitHeadingLinkRow));
        }

        #endregion

        #region ToString override
        /// <summary>Returns a string containing the five first rows in the collection.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // For example, 7 rows produce "7 :" followed by five lines and a final "...".
            sb.AppendFormat("{0} :", Count);

            // The listing is capped at five rows to keep the string short for large collections.
            for (int i = 0; i < Math.Min(5, Count); i++)
            {
                sb.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
            }

            if (Count > 5)
            {
                sb.AppendFormat("{0}...", System.Environment.NewLine);
            }
            return sb.ToString();
        }
        #endregion

        /// <summary>
        /// Base index-type for the PriceUnitHeadingLinkRows collection
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class PriceUnitHeadingLinkRowsIdx : PriceUnitHeadingLinkRow.PriceUnitHeadingLinkRowIdxBase
        {
            /// <summary>
            /// if you inherit this, call this constructor
            /// </summary>
            protected PriceUnitHeadingLinkRowsIdx() { }
        }

        /// <summary>
        /// PriceUnitHeadingLink collection on the Key (PriceUnitId)
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxPriceUnitId : PriceUnitHeadingLinkRowsIdx
        {
            private int _priceUnitId;

            /// <summary>
            /// Constructs an index for the Key (PriceUnitId)
            /// </summary>
            public IdxPriceUnitId(int priceUnitId)
            {
                _priceUnitId = priceUnitId;
            }

            /// <summary>
            /// PriceUnitId
            /// </summary>
            public int PriceUnitId
            {
                set
                {
                    _priceUnitId = value;
                    // Changing the key notifies the base index, which may refresh or invalidate
                    // results loaded under the old value. The constructor assigns the field
                    // directly and sends no notification.
                    OnIndexChanged();
                }
                get
                {
                    return _priceUnitId;
                }
            }

            /// <summary>
            /// Updates a row's information, so given row will fit this query.
            /// </summary>
            /// <param name="baseRow">Row to update.</param>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ZenreTix.CRM.Rows.PriceUnitHeadingLinkRow row = (ZenreTix.CRM.Rows.PriceUnitHeadingLinkRow)baseRow;

                // This only sets PriceUnitId. Any other columns on the row are left as they are.
                row.PriceUnitId = _priceUnitId;
            }

            /// <summary>
            /// This is the where expression for this index.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    // The value is sent as a query parameter, not inlined into the SQL text.
                    return
                        TableInfo.PriceUnitId.Equal(S.Parameter(_priceUnitId));
                }
            }
            // Row collection can do the rest
        }

        /// <summary>
        /// PriceUnitHeadingLink collection on the Key (HeadingId)
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxHeadingId : PriceUnitHeadingLinkRowsIdx
        {
            private int _headingId;

            /// <summary>
            /// Constructs an index for the Key (HeadingId)
            /// </summary>
            public IdxHeadingId(int headingId)
            {
                _headingId = headingId;
            }

            /// <summary>
            /// HeadingId
            /// </summary>
            public int HeadingId
            {
                set
                {
                    _headingId = value;
                    // This works the same way as PriceUnitId: setting the property notifies, while
                    // the constructor does not.
                    OnIndexChanged();
                }
                get
                {
                    return _headingId;
                }
            }

            /// <summary>
            /// Updates a row's information, so given row will fit this query.
            /// </summary>
            /// <param name="baseRow">Row to update.</param>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ZenreTix.CRM.Rows.PriceUnitHeadingLinkRow row = (ZenreTix.CRM.Rows.PriceUnitHeadingLinkRow)baseRow;

                row.HeadingId = _headingId;
            }

            /// <summary>
            /// This is the where expression for this index.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    return
                        TableInfo.HeadingId.Equal(S.Parameter(_headingId));
                }
            }
            // Row collection can do the rest
        }

        /// <summary>
        /// Query object for PriceUnitHeadingLink index - freeform query
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : PriceUnitHeadingLinkRowsIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            /// <summary>
            /// Default constructor for free-from queries
            /// </summary>
            public CustomSearch()
            {
                // The order-by starts empty but is never null, so callers can append to OrderBy
                // directly.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Updates a row's information, so given row will fit this query.
            /// Has no effect under free-from queries.
            /// </summary>
            /// <param name="row">Row to update.</param>
            public override void UpdateRow(TableRowBase row)
            {
                // No-op.
            }

            /// <summary>
            /// This is the where expression for this index.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    // This is null until a restriction is set, which leaves the query
                    // unrestricted.
                    return _restriction;
                }
            }

            /// <summary>
            /// This is the order by expression for this index.
            /// </summary>
            protected override OrderBy InnerOrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            /// <summary>
            /// Direct access to restriction (where) member. Override index restriction.
            /// </summary>
            public Restriction Restriction
            {
                get { return _restriction; }
                // Assigning this replaces any restriction built earlier with RestrictionAnd or
                // RestrictionOr.
                set { _restriction = value; }
            }

            /// <summary>
            /// Direct access to order by member. Append to existing order by.
            /// </summary>
            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Adds a where clause to the query that it is the intersection of
            /// (and) the existing expression and the new expression.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // When nothing exists yet, the new expression is used on its own rather than
                // combined with null.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Adds a where clause to the query that it is the union of
            /// (or) the existing expression and the new expression.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // This starts from the right-hand side in the same way as RestrictionAnd when no
                // restriction exists yet.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }

    } // PriceUnitHeadingLinkRows
}
