using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Rows;
using ZenreTix.Collections;
using ZenreTix.Data;
using ZenreTix.Factory;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// A typed collection of PriorityGroupLinkRows. 
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PriorityGroupLinkRows : TableRowsBase
    {
        /// <summary>
        /// The index given here is kept by the base class as _idx, and CreateChild uses it to stamp
        /// new rows so they match the index.
        /// </summary>
        internal PriorityGroupLinkRows(PriorityGroupLinkRow.PriorityGroupLinkRowIdxBase idx) : base(idx)
        {
        }

        #region Caller-oriented utility methods
        /// <summary>
        /// Perform an action with every element of the collection.
        /// </summary>
        /// <param name="whatToDo">The action.</param>
        public void ForEach(Action<PriorityGroupLinkRow> whatToDo)
        {
            // The action must not add to or remove from this collection while the loop runs, since
            // the loop walks the underlying list directly.
            foreach (PriorityGroupLinkRow row in _innerList)
            {

                whatToDo(row);
            }
        }

        /// <summary>
        /// Find the first instance of an element of the collection meeting a condition.
        /// </summary>
        /// <param name="condition">The condition.</param>
        /// <returns>The first element of the collection meeting the condition.</returns>
        public PriorityGroupLinkRow Find(System.Predicate<PriorityGroupLinkRow> condition)
        {
            foreach (PriorityGroupLinkRow row in _innerList)
            {

                if (condition(row))
                    return row;
            }

            // When nothing matches, the result is null rather than an exception, so callers must
            // check for it.
            return null;
        }

        /// <summary>
        /// Find all instances of elements of the collection meeting a condition.
        /// </summary>
        /// <param name="condition">The condition.</param>
        /// <returns>The filtered collection.</returns>
        public PriorityGroupLinkRows FindAll(System.Predicate<PriorityGroupLinkRow> condition)
        {
            // The result is a new collection made through the factory and holds the same row
            // instances, not copies. Changes to a found row show in both collections.
            PriorityGroupLinkRows returnValue = CreateNew();

            foreach (PriorityGroupLinkRow row in _innerList)
            {

                if (condition(row))
                    returnValue.Add(row);
            }

            return returnValue;
        }

        /// <summary>
        /// Create a new instance.
        /// </summary>
        /// <returns>A new instance.</returns>
        public new static PriorityGroupLinkRows CreateNew()
        {
            // Creation goes through ClassFactory rather than new, so a registered replacement type
            // can be returned; the cast assumes that type derives from this class.
            return (PriorityGroupLinkRows)ClassFactory.Create(typeof(PriorityGroupLinkRows));
        }
        #endregion
        #region Constructors on Primary Key
        /// <summary>
        /// Create a new collection of PriorityGroupLinkRows from a custom search.
        /// </summary>
        /// <param name="query">The query.</param>
        /// <param name="cancellationToken">A <see cref="CancellationToken"/> that may be used to cancel this operation.</param>
        /// <returns>List of PriorityGroupLinkRow</returns>
        public static async Task<PriorityGroupLinkRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToPriorityGroupLinkRowsAsync(cancellationToken);
        }
        #endregion
        #region Constructors on Indexes
        /// <summary>
        /// Create a new collection of PriorityGroupLinkRows from an Index.
        /// </summary>
        /// <param name="priorityId"></param>
        /// <param name="cancellationToken">A <see cref="CancellationToken"/> that may be used to cancel this operation.</param>
        /// <returns>List of PriorityGroupLinkRow</returns>
        public static async Task<PriorityGroupLinkRows> GetFromIdxPriorityIdAsync(int priorityId, CancellationToken cancellationToken = default)
        {
            return await new IdxPriorityId(priorityId)
                    .ToPriorityGroupLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Create a new collection of PriorityGroupLinkRows from an Index.
        /// </summary>
        /// <param name="groupId"></param>
        /// <param name="cancellationToken">A <see cref="CancellationToken"/> that may be used to cancel this operation.</param>
        /// <returns>List of PriorityGroupLinkRow</returns>
        public static async Task<PriorityGroupLinkRows> GetFromIdxGroupIdAsync(int groupId, CancellationToken cancellationToken = default)
        {
            return await new IdxGroupId(groupId)
                    .ToPriorityGroupLinkRowsAsync(cancellationToken);
        }

        #endregion
        #region Constructors on Reader
        /// <summary>
        /// Create a new collection of PriorityGroupLinkRows from a specific SoDataReader.
        /// </summary>
        /// <param name="reader">The SoDataReader instance reading PriorityGroupLinkRows.</param>
        /// <param name="tableInfo">The table info describing the columns read.</param>
        /// <param name="cancellationToken">A <see cref="CancellationToken"/> that may be used to cancel this operation.</param>
        /// <returns>A collection of PriorityGroupLinkRows.</returns>
        public static async Task<PriorityGroupLinkRows> GetFromReaderAsync(SoDataReader reader, PriorityGroupLinkTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            PriorityGroupLinkRows result = CreateNew();
            
            // Rows are read until the reader is exhausted. The reader is left positioned at its
            // end, and it is not disposed here.
            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(PriorityGroupLinkRow.GetFromReader(reader, tableInfo));
            }

            return result;
        }

        #endregion

        /// <summary>
        /// Provides access to the elements of the collection through []
        /// </summary>
        public new PriorityGroupLinkRow this[int index]
        {
            get
            {
                // The cast assumes every element is a PriorityGroupLinkRow; Add and AddNew here
                // only ever insert that type.
                return (PriorityGroupLinkRow)_innerList[index];
            }
        }

        #region Custom adds and removes
        /// <summary>
        /// Add a <see cref="PriorityGroupLinkRow" /> to the collection.
        /// </summary>
        /// <param name="row">A <see cref="PriorityGroupLinkRow" /> </param>
        /// <returns>The index in the collection where the instance was added.</returns>
        public int Add(PriorityGroupLinkRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Add a number of <see cref="PriorityGroupLinkRow"/>s to the collection.
        /// </summary>
        /// <param name="rows">The PriorityGroupLinkRow instances to add.</param>
        /// <returns>The collection itself.</returns>
        public PriorityGroupLinkRows AddRange(System.Collections.Generic.IEnumerable<PriorityGroupLinkRow> rows)
        {
            // Each row goes through Add one at a time, so a failure part way through leaves the
            // earlier rows already added.
            foreach (PriorityGroupLinkRow row in rows)

                this.Add(row);

            return this;
        }

        /// <summary>
        /// Add a new <see cref="PriorityGroupLinkRow" /> to the collection.
        /// </summary>
        /// <returns>The newly added row.</returns>
        public PriorityGroupLinkRow AddNew()
        {
            // The child is built by CreateChild before it is added, so it already carries the
            // index values when it joins the collection.
            PriorityGroupLinkRow child = (PriorityGroupLinkRow)CreateChild();
            this.Add(child);
            return child;
        }

        /// <summary>
        /// Remove a PriorityGroupLinkRow from the collection.
        /// </summary>
        /// <param name="row">The PriorityGroupLinkRow.</param>
        public void Remove(PriorityGroupLinkRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        /// Create a new row in the collection and make it its own index.
        /// </summary>
        /// <returns>The new row.</returns>
        protected override TableRowBase CreateChild()
        {
            // Without an index (_idx is null), the row keeps the factory defaults.
            PriorityGroupLinkRow row = (PriorityGroupLinkRow)ClassFactory.Create(typeof(PriorityGroupLinkRow));

            if (_idx != null)
            {
                // Sentries are removed while the index writes its key values into the row, then
                // put back. This way the index assignment is not reported as a user change to the
                // new row.
                SentryCollection sentries = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(sentries);
            }

            return row;
        }
        /// <summary>
        /// Generate a statically typed PriorityGroupLinkRow[].
        /// </summary>
        /// <returns>The generated array.</returns>
        public PriorityGroupLinkRow[] ToArray()
        {
            return (PriorityGroupLinkRow[])_innerList.ToArray(typeof(PriorityGroupLinkRow));
        }

        #endregion



        /// <summary>
        /// Return a string representation of the collection.
        /// </summary>
        /// <returns>String representation of the instance.</returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0} :", this.Count);
            // At most the first five rows are listed; the count is always shown first.
            for (int i = 0; i < Math.Min(5, this.Count); i++)
            {
                sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }
            // The trailing ellipsis appears only when rows beyond the first five were left out.
            if (this.Count > 5)
                sb.AppendFormat("{0}...", Environment.NewLine);
            return sb.ToString();

        }



        #region helper classes
        /// <summary>
        /// Abstract helper class for building Custom/index searches.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class PriorityGroupLinkRowsIdx : PriorityGroupLinkRow.PriorityGroupLinkRowIdxBase
        {
        }

        /// <summary>
        /// Utility class for building custom/index searches.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxPriorityId : PriorityGroupLinkRowsIdx
        {
            private int _priorityId;

            /// <summary>
            /// Create an index from the supplied components.
            /// </summary>
            /// <param name="priorityId"></param>
            public IdxPriorityId(int priorityId)
            {
                _priorityId = priorityId;
            }


            /// <summary>
            /// Gets or sets the index value of PriorityId referenced by all rows of result of this index.
            /// </summary>
            public int PriorityId
            {
                get
                {
                    return _priorityId;
                }

                set
                {
                    _priorityId = value;
                    // Changing the key notifies the base so that anything built from the old value
                    // can react; setting it through the constructor does not notify.
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// Updates the supplied PriorityGroupLinkRow so that it refers to the index.
            /// </summary>
            /// <param name="baseRow">The row to update.</param>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((PriorityGroupLinkRow)baseRow).PriorityId = _priorityId;
            }


            /// <summary>
            /// Supplies a restriction based on this index.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    // The value is sent as a parameter rather than inlined into the SQL text.
                    return TableInfo.PriorityId.Equal(S.Parameter(_priorityId));
                }
            }

        }

        /// <summary>
        /// Utility class for building custom/index searches.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxGroupId : PriorityGroupLinkRowsIdx
        {
            private int _groupId;

            /// <summary>
            /// Create an index from the supplied components.
            /// </summary>
            /// <param name="groupId"></param>
            public IdxGroupId(int groupId)
            {
                _groupId = groupId;
            }


            /// <summary>
            /// Gets or sets the index value of GroupId referenced by all rows of result of this index.
            /// </summary>
            public int GroupId
            {
                get
                {
                    return _groupId;
                }

                set
                {
                    _groupId = value;
                    // This notifies the base of the change in the same way as
                    // IdxPriorityId.PriorityId.
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// Updates the supplied PriorityGroupLinkRow so that it refers to the index.
            /// </summary>
            /// <param name="baseRow">The row to update.</param>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((PriorityGroupLinkRow)baseRow).GroupId = _groupId;
            }


            /// <summary>
            /// Supplies a restriction based on this index.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.GroupId.Equal(S.Parameter(_groupId));
                }
            }

        }

        /// <summary>
        /// Utility class for building custom searches.
        /// This search supports a restriction and an order of presentation.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : PriorityGroupLinkRowsIdx
        {


            private Restriction _restriction;
            private OrderBy _orderBy;

            /// <summary>
            /// Create a new free-form search for PriorityGroupLink rows.
            /// </summary>
            public CustomSearch()
            {
                // The OrderBy is created once and has no public setter; callers add sort columns
                // to this instance.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Updates the provided PriorityGroupLinkRow. Since there is no index
            /// the task is ignored.
            /// </summary>
            /// <param name="row">The PriorityGroupLinkRow to update; </param>
            public override void UpdateRow(TableRowBase row)
            {
                // empty - there is no corresponding index in the search.
            }

            /// <summary>
            /// Provides the restriction for the search.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    // This stays null until a restriction is set or combined in, and that null is
                    // passed through to the base as is.
                    return _restriction;
                }
            }

            /// <summary>
            /// Provides the OrderBy for the search.
            /// </summary>
            protected override OrderBy InnerOrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            /// <summary>
            /// Gets or sets the Restriction instance for this search.
            /// </summary>
            public Restriction Restriction
            {
                get
                {
                    return _restriction;
                }

                set
                {
                    // Assigning here replaces the whole restriction, including anything built up
                    // through RestrictionAnd or RestrictionOr.
                    _restriction = value;
                }
            }

            /// <summary>
            /// Gets the OrderBy base of this instance. Create
            /// sorting rules by adding OrderByColumn/OrderByScalar/OrderByScalarAlias instances to this property.
            /// </summary>
            public OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            /// <summary>
            /// Creates a logical AND between this instances current restriction
            /// and the supplied restriction. The resulting restriction is 
            /// stored in this instance and selects only matches using both
            /// the current and the new restrictions. If no restriction
            /// has been set, just use the provided restriction.
            /// </summary>
            /// <param name="rightHandSide">The new restriction.</param>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first call adopts the given restriction unchanged; later calls wrap the
                // existing one. Repeated calls therefore nest as ((a AND b) AND c).
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Creates a logical OR between this instances current restriction
            /// and the supplied restriction. The resulting restriction is 
            /// stored in this instance and selects all matches of
            /// the current or the new restrictions. If no restriction
            /// has been set, just use the provided restriction.
            /// </summary>
            /// <param name="rightHandSide">The new restriction.</param>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // Mixing this with RestrictionAnd groups by call order. For example, And(a),
                // Or(b), And(c) gives ((a OR b) AND c).
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
        #endregion




    }
}
