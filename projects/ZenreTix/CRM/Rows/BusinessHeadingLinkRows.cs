using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Rows.Attributes;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Typed collection of business-heading links; the index it was created with decides both the
    /// query and the values stamped onto new child rows.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class BusinessHeadingLinkRows : TableRowsBase
    {
        /// <summary>
        /// Types used to create indices for the query to the DB
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class BusinessHeadingLinkRowsIdx : BusinessHeadingLinkRow.BusinessHeadingLinkRowIdxBase
        {
            /// <summary>
            /// Empty default constructor for derived classes.
            /// </summary>
            protected BusinessHeadingLinkRowsIdx() { }
        }

        /// <seealso cref="BusinessHeadingLinkRow.BusinessHeadingLinkRowIdxBase"/>
        [ExcludeFromCodeCoverage]
        public sealed class IdxBusinessId : BusinessHeadingLinkRows.BusinessHeadingLinkRowsIdx
        {
            /// <summary>
            /// Kept in a field so changing the key through the property can notify the base via
            /// OnIndexChanged.
            /// </summary>
            private Int32 _businessId;

            /// <summary>
            /// Indexer class for the BusinessId column
            /// </summary>
            /// <param name="businessId"></param>
            public IdxBusinessId(Int32 businessId) : base()
            {
                _businessId = businessId;
            }

            /// <seealso cref="BusinessHeadingLinkRow.BusinessHeadingLinkRowIdxBase.BusinessId"/>
            public Int32 BusinessId
            {
                get { return _businessId; }
                set
                {
                    _businessId = value;
                    // The setter notifies after storing, so anything reacting to the change sees
                    // the new key.
                    OnIndexChanged();
                }
            }
            /// <seealso cref="BusinessHeadingLinkRow.RowIdxBase.UpdateRow"/>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((BusinessHeadingLinkRow)baseRow).BusinessId = _businessId;
            }

            /// <seealso cref="BusinessHeadingLinkRow.BusinessHeadingLinkRowIdxBase.InnerRestriction"/>
            protected override Restriction InnerRestriction
            {
                get
                {
                    // Parameterised equality on BusinessId; this is the query filter used when the
                    // collection is loaded through this index.
                    return TableInfo.BusinessId.Equal(S.Parameter(_businessId));
                }
            }
        }

        /// <seealso cref="BusinessHeadingLinkRow.BusinessHeadingLinkRowIdxBase"/>
        [ExcludeFromCodeCoverage]
        public sealed class IdxHeadingId : BusinessHeadingLinkRows.BusinessHeadingLinkRowsIdx
        {
            private Int32 _headingId;

            /// <summary>
            /// Indexer class for the HeadingId column
            /// </summary>
            /// <param name="headingId"></param>
            public IdxHeadingId(Int32 headingId) : base()
            {
                _headingId = headingId;
            }

            /// <seealso cref="BusinessHeadingLinkRow.BusinessHeadingLinkRowIdxBase.HeadingId"/>
            public Int32 HeadingId
            {
                get { return _headingId; }
                set
                {
                    _headingId = value;
                    // Same notify-after-store order as in IdxBusinessId.
                    OnIndexChanged();
                }
            }
            /// <seealso cref="BusinessHeadingLinkRow.RowIdxBase.UpdateRow"/>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((BusinessHeadingLinkRow)baseRow).HeadingId = _headingId;
            }

            /// <seealso cref="BusinessHeadingLinkRow.BusinessHeadingLinkRowIdxBase.InnerRestriction"/>
            protected override Restriction InnerRestriction
            {
                get
                {
                    // Parameterised equality on HeadingId used as the query filter.
                    return TableInfo.HeadingId.Equal(S.Parameter(_headingId));
                }
            }
        }

        /// <seealso cref="BusinessHeadingLinkRow.BusinessHeadingLinkRowIdxBase"/>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch: BusinessHeadingLinkRows.BusinessHeadingLinkRowsIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch()
                :base()
            {
                // The OrderBy object is created once and only exposed, never replaced, so callers
                // add sort terms to this same instance.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <seealso cref="BusinessHeadingLinkRow.RowIdxBase.UpdateRow"/>
            public override void UpdateRow(TableRowBase row)
            {
                //Intentionally swallowed
            }

            protected override Restriction InnerRestriction
            {
                // Null until a restriction is set or added.
                get { return _restriction; }
            }

            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// The current restriction for the query
            /// </summary>
            /// <remarks>Use RestrictionAnd or RestrictionOr to extend the values</remarks>
            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }
            /// <summary>
            /// The current order by statement for the query
            /// </summary>
            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }
            /// <summary>
            /// Extend the current restriction with an AND between the current and
            /// the right hand side values.
            /// </summary>
            /// <param name="rightHandSide">The additional values</param>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first call with no restriction yet adopts the right hand side as is, so an
                // AND or OR on an empty search never combines with null.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }
            /// <summary>
            /// Extend the current restriction with an OR between the current and
            /// the right hand side values.
            /// </summary>
            /// <param name="rightHandSide">The additional values</param>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // Same null handling as RestrictionAnd. Mixing the two combines left to right in
                // call order.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }

        internal BusinessHeadingLinkRows(BusinessHeadingLinkRow.BusinessHeadingLinkRowIdxBase idx):base(idx)
        {
        }

        /// <summary>
        /// For each row in the BusinessHeadingLinkRows collection, we will call the delegate whatToDo
        /// </summary>
        /// <returns></returns>
        public void ForEach(Action<BusinessHeadingLinkRow> whatToDo)
        {
            // The delegate runs once per row in collection order; whatToDo must not be null.
            foreach (BusinessHeadingLinkRow row in _innerList)
            {
                whatToDo.Invoke(row);
            }
        }
        /// <summary>
        /// Runs the delegate over all rows in the collection until the delegate returns true, and then return found row.
        /// </summary>
        /// <returns></returns>
        public BusinessHeadingLinkRow Find(Predicate<BusinessHeadingLinkRow> condition)
        {
            foreach (BusinessHeadingLinkRow row in _innerList)
            {
                if (condition.Invoke(row))
                    return row;
            }
            // Null means no row matched, including when the collection is empty.
            return null;
        }

        /// <summary>
        /// Runs the delegate over all rows in the collection and returns all rows where the condition matches
        /// </summary>
        /// <returns></returns>
        public BusinessHeadingLinkRows FindAll(Predicate<BusinessHeadingLinkRow> condition)
        {
            // The result has no parent index, so it is saved on its own; the rows are shared with
            // this collection, not copied.
            BusinessHeadingLinkRows rows = BusinessHeadingLinkRows.CreateNew();

            foreach (BusinessHeadingLinkRow row in _innerList)
            {
                if (condition.Invoke(row))
                    rows.Add(row);
            }

            return rows;
        }

        /// <summary>
        /// Creates a new, empty BusinessHeadingLinkRows instance with no parent index.
        /// This will cause the rows to be saved by themselves if a Save is requested on the returned collection.
        /// </summary>
        /// <returns></returns>
        public static BusinessHeadingLinkRows CreateNew()
        {
            // Built through ClassFactory rather than new, so a registered replacement type can be
            // used; the cast fails if that type does not derive from this one.
            return (BusinessHeadingLinkRows)ClassFactory.Create(typeof(BusinessHeadingLinkRows));
        }

        /// <summary>
        /// Get rows that match the given custom search.
        /// </summary>
        public static async Task<BusinessHeadingLinkRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToBusinessHeadingLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Get rows that corresponds to the given index.
        /// Not all tables support these calls. In such cases, use GetFromCustomSearchAsync or Get with reader.
        /// </summary>
        /// <param name="businessId">- The key to search for</param>
        /// <returns>A collection of rows that corresponds to the given index.</returns>
        /// <seealso cref="IdxBusinessId"/>
        public static async Task<BusinessHeadingLinkRows> GetFromIdxBusinessIdAsync(Int32 businessId, CancellationToken cancellationToken = default)
        {
            return await (new IdxBusinessId(businessId)).ToBusinessHeadingLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Get rows that corresponds to the given index.
        /// Not all tables support these calls. In such cases, use GetFromCustomSearchAsync or Get with reader.
        /// </summary>
        /// <param name="headingId">- The key to search for</param>
        /// <returns>A collection of rows that corresponds to the given index.</returns>
        /// <seealso cref="IdxHeadingId"/>
        public static async Task<BusinessHeadingLinkRows> GetFromIdxHeadingIdAsync(Int32 headingId, CancellationToken cancellationToken = default)
        {
            return await (new IdxHeadingId(headingId)).ToBusinessHeadingLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// If you open a SoDataReader yourself, this method will read out all rows in the reader
        /// </summary>
        /// <remarks>
        /// You must open the reader yourself and dispose it correctly (try..catch..finally), or the db will hang.
        /// </remarks>
        /// <seealso cref="GetFromIdxBusinessIdAsync(System.Int32, System.Threading.CancellationToken)"/>
        /// <seealso cref="GetFromIdxHeadingIdAsync(System.Int32, System.Threading.CancellationToken)"/>
        /// <seealso cref="GetFromCustomSearchAsync(CustomSearch, System.Threading.CancellationToken)"/>
        /// <returns>A collection of all rows formatted in the reader.</returns>
        public static async Task<BusinessHeadingLinkRows> GetFromReaderAsync(SoDataReader reader, BusinessHeadingLinkTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            BusinessHeadingLinkRows result = BusinessHeadingLinkRows.CreateNew();
            // Reads from the reader's current position to the end; opening and disposing the
            // reader stay with the caller.
            while (await reader.ReadAsync(cancellationToken))
                result.Add(BusinessHeadingLinkRow.GetFromReader(reader, tableInfo));

            return result;
        }

        /// <summary>
        /// Provides access to a TableRow in the collection by supplying the ordinal position
        /// in an int32 argument.
        /// </summary>
        /// <remarks>The index starts at 0.</remarks>
        /// <param name="index">Specifies the ordinal position of the TableRow to access.</param>
        /// <returns>The BusinessHeadingLinkRow at the specified index.</returns>
        public new BusinessHeadingLinkRow this[Int32 index]
        {
            // Throws for an index outside 0 to Count - 1.
            get { return (BusinessHeadingLinkRow)_innerList[index]; }    
        }
        
        /// <summary>Adds a BusinessHeadingLinkRow to the collection.</summary>
        /// <param name="row">TableRow to add.</param>
        /// <seealso cref="BusinessHeadingLinkRows.AddNew"/>
        public new Int32 Add(BusinessHeadingLinkRow row)
        {
            return base.Add(row);
        }

        /// <summary>Adds all the given BusinessHeadingLinkRow rows to the collection.</summary>
        /// <param name="rows">IEnumerable to add.</param>
        /// <seealso cref="BusinessHeadingLinkRows.AddNew"/>
        public new BusinessHeadingLinkRows AddRange(IEnumerable<BusinessHeadingLinkRow> rows)
        {
            // Goes straight to base.Add and returns this so calls can be chained.
            foreach (var row in rows)
                base.Add(row);

            return this;
        }

        /// <summary>Returns a new BusinessHeadingLinkRow instance with an index inherited from this instance.</summary>
        public new BusinessHeadingLinkRow AddNew()
        {
            // CreateChild already applies the index values; the row is added here so it belongs to
            // this collection.
            BusinessHeadingLinkRow row = (BusinessHeadingLinkRow)CreateChild();
            Add(row);
            return row;
        }

        /// <summary>Removes a BusinessHeadingLinkRow from the collection.</summary>
        /// <param name="row">TableRowBase to remove.</param>
        public new void Remove(BusinessHeadingLinkRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        /// A child of an indexed collection gets the index's key values, so the new row already
        /// points at the right business or heading.
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            BusinessHeadingLinkRow childRow = (BusinessHeadingLinkRow)ClassFactory.Create(typeof(BusinessHeadingLinkRow));
            if (_idx != null)
            {
                // Sentries are taken off before UpdateRow and put back afterwards, so setting the
                // key columns is not checked against row security.
                ZenreTix.CRM.Security.SentryCollection securityOnRow = RemoveSentriesFrom(childRow);
                _idx.UpdateRow(childRow);
                childRow.Sentries.Add(securityOnRow);
            }
            return childRow;
        }

        /// <summary>
        /// Create a new array of BusinessHeadingLinkRow rows containing all rows.
        /// </summary>
        /// <returns>A BusinessHeadingLinkRow[] containing all BusinessHeadingLinkRow rows.</returns>
        public new BusinessHeadingLinkRow[] ToArray()
        {
            // Copies the references into a new array; changing the array does not change the
            // collection.
            return (BusinessHeadingLinkRow[])_innerList.ToArray(typeof(BusinessHeadingLinkRow));
        }

        /// <summary>
        /// Returns the row count followed by the first 5 rows, one per line.
        /// 
        /// If there are more than 5 rows in this collection, "..." is appended after them.
        /// 
        /// To retrieve all rows, use BusinessHeadingLinkRows.<code>ForEach(yourMethodName)</code>
        /// </summary>
        /// <returns> A string representing this collection.</returns>
        public override String ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0} :", Count);

            // At most five rows are listed; an empty collection gives only "0 :".
            for (Int32 i = 0; i < System.Math.Min(5, Count); i++)
            {
                sb.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
            }

            if (Count > 5)
                sb.AppendFormat("{0}...", System.Environment.NewLine);

            return sb.ToString();
        }
    }
}
