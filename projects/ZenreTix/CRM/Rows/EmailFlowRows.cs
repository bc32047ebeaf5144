using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Threading;

using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// A collection of EmailFlowRow objects.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class EmailFlowRows : TableRowsBase
    {
        /// <summary>
        /// The index given here is the one CreateChild uses to stamp new rows, so rows added
        /// through AddNew carry the lookup value that defined this collection.
        /// </summary>
        internal EmailFlowRows(EmailFlowRow.EmailFlowRowIdxBase idx) : base(idx)
        {
        }

        /// <summary>
        /// Performs the specified action on each element of the EmailFlowRows.
        /// </summary>
        /// <param name="whatToDo">An Action that will be run on each element.</param>
        public void ForEach(Action<EmailFlowRow> whatToDo)
        {
            foreach (EmailFlowRow row in _innerList)
                whatToDo(row);
        }

        /// <summary>
        /// Searches for the first element that matches the conditions defined.
        /// </summary>
        /// <param name="condition">A Predicate that evaluates to true when called with a matching element.</param>
        /// <returns>The first element that matches the condition, or null if no element is found.</returns>
        public EmailFlowRow Find(Predicate<EmailFlowRow> condition)
        {
            foreach (EmailFlowRow row in _innerList)
                if (condition(row))
                    return row;
            return null;
        }

        /// <summary>
        /// Searches for all the elements that matches the conditions defined, and return them in a new collection.
        /// </summary>
        /// <param name="condition">A Predicate that evaluates to true when called with a matching element.</param>
        /// <returns>A collection of all matching elements, or an empty collection if no element is found.</returns>
        public EmailFlowRows FindAll(Predicate<EmailFlowRow> condition)
        {

            // A new collection made through the factory has no index, so rows added to it later
            // are not stamped with any lookup value.
            EmailFlowRows result = CreateNew();
            foreach (EmailFlowRow row in _innerList)
                if (condition(row))
                    result.Add(row);
            return result;
        }

        /// <summary>
        /// Create a new empty EmailFlowRows instance.
        /// </summary>
        /// <returns>An EmailFlowRows instance.</returns>
        public static EmailFlowRows CreateNew()
        {
            // Creating through ClassFactory rather than new lets a registered subclass stand in
            // for EmailFlowRows; the cast fails if the factory returns an unrelated type.
            return (EmailFlowRows)ClassFactory.Create(typeof(EmailFlowRows));
        }

        #region Idx constructors
        /// <summary>
        ///A rowset index.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class EmailFlowRowsIdx : EmailFlowRow.EmailFlowRowIdxBase
        {
            /// <summary />
            protected EmailFlowRowsIdx() { }
        }
        #endregion

        #region Row indexes
        /// <summary>
        ///EmailFlowRow index by hierarchyId.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxHierarchyId : EmailFlowRowsIdx
        {
            private int _hierarchyId;

            /// <summary>
            ///Constructor.
            /// </summary>
            /// <param name="hierarchyId">Lookup value for EmailFlow.hierarchyId.</param>
            public IdxHierarchyId(int hierarchyId)
            {
                _hierarchyId = hierarchyId;
                
            }

            /// <summary>
            ///Lookup value for EmailFlow.hierarchyId.
            /// </summary>
            public int HierarchyId
            {
                get { return _hierarchyId; }
                // Changing the lookup value notifies the index so that anything depending on its
                // restriction can react.
                set { 
                    _hierarchyId = value; 
                    OnIndexChanged();
                }
            }

            /// <summary />
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((EmailFlowRow)baseRow).HierarchyId = _hierarchyId;
            }
            /// <summary />
            protected override Restriction InnerRestriction
            {
                get
                {
                    // The value is passed as a parameter, not inlined, so the restriction is
                    // rebuilt from the current field each time it is read.
                    return TableInfo.HierarchyId.Equal(S.Parameter(_hierarchyId));
                }
            }
        }
        #endregion

        #region Row queries
        /// <summary />
        public static async Task<EmailFlowRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToEmailFlowRowsAsync(cancellationToken);
        }

        /// <summary />
        public static async Task<EmailFlowRows> GetFromIdxHierarchyIdAsync(int hierarchyId, CancellationToken cancellationToken = default)
        {
            // The rows loaded here keep this index, so AddNew on the result creates rows with the
            // same HierarchyId.
            return await new IdxHierarchyId(hierarchyId).ToEmailFlowRowsAsync(cancellationToken);
        }

        /// <summary>
        ///Creates a new EmailFlowRows instance from a reader and a tableInfo.
        /// </summary>
        /// <param name="reader">The active reader.</param>
        /// <param name="tableInfo">A EmailFlowTableInfo instance that tells from which table the data comes.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>A new instance of EmailFlowRows.</returns>
        public static async Task<EmailFlowRows> GetFromReaderAsync(SoDataReader reader, EmailFlowTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            EmailFlowRows result = CreateNew();
            // Reading starts at the reader's current position and consumes it to the end; the
            // caller still owns the reader and must dispose of it.
            while (await reader.ReadAsync(cancellationToken))
                result.Add(EmailFlowRow.GetFromReader(reader, tableInfo));
            return result;
        }

        #endregion

        /// <summary />
        public EmailFlowRow this[int index]
        {
            get { return (EmailFlowRow)_innerList[index]; }
        }

        /// <summary>
        /// Adds an EmailFlowRow instance to the collection.
        /// </summary>
        /// <param name="row">EmailFlowRow.</param>
        /// <returns>The index of the added element.</returns>
        public int Add(EmailFlowRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Adds range of EmailFlowRow instances to the end of the collection.
        /// </summary>
        /// <param name="rows">An EmailFlowRow enumerable instance.</param>
        /// <returns>A reference to the EmailFlowRows object.</returns>
        public EmailFlowRows AddRange(IEnumerable<EmailFlowRow> rows)
        {
            foreach (var row in rows)
                base.Add(row);

            return this;
        }

        /// <summary>
        ///Creates a new empty EmailFlowRow instance and adds it to this collection.
        /// </summary>
        /// <returns>A new EmailFlowRow instance.</returns>
        public EmailFlowRow AddNew()
        {
            // CreateChild stamps the index values before Add, so the row already matches this
            // collection's lookup when it is added.
            EmailFlowRow newRow = (EmailFlowRow)CreateChild();

            Add(newRow);
            return newRow;
        }

        /// <summary>
        /// Removes an EmailFlowRow instance from the collection.
        /// </summary>
        /// <param name="row">EmailFlowRow row.</param>
        public void Remove(EmailFlowRow row)
        {
            base.Remove(row);
        }

        /// <summary />
        protected override TableRowBase CreateChild()
        {
            EmailFlowRow newRow = (EmailFlowRow)ClassFactory.Create(typeof(EmailFlowRow));

            if (_idx != null)
            {
                // Sentries are taken off before the index writes its values and put back
                // afterwards, so filling in the lookup field is not checked or blocked by the
                // row's field security.
                Security.SentryCollection sentries = RemoveSentriesFrom(newRow);

                _idx.UpdateRow(newRow);
                newRow.Sentries.Add(sentries);
            }
            return newRow;
        }

        /// <summary>
        /// Gets the array representation of this EmailFlowRows instance.
        /// </summary>
        /// <returns>Returns the array.</returns>
        public EmailFlowRow[] ToArray()
        {
            // The untyped inner list is copied into a typed array; this throws if any stored
            // element is not an EmailFlowRow.
            return (EmailFlowRow[])_innerList.ToArray(typeof(EmailFlowRow));
        }

        /// <summary />
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0} :", Count);

            // At most five rows are shown to keep the text short; for example, with 8 rows the
            // output is the count, five row lines and a trailing "...".
            for (int i = 0; i < Math.Min(5, Count); i++)
               sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());

            if (Count > 5)
                sb.AppendFormat("{0}...", Environment.NewLine);
            return sb.ToString();
        }

        #region Custom queries
        /// <summary>
        ///A search for database associations.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : EmailFlowRowsIdx
        {
        private Restriction _restriction;
        private OrderBy _orderBy;
        /// <summary>
        ///Constructor.
        /// </summary>
        public CustomSearch()
        {
            // The order by starts empty but present, so callers can add sort columns through
            // OrderBy without a null check; the restriction starts null, meaning no filter.
            _orderBy = PrivateSelect.CreateOrderBy();
        }

        /// <summary />
        public override void UpdateRow(TableRowBase row) { }
        /// <summary />
        protected override Restriction InnerRestriction { get { return _restriction; } }
        /// <summary />
        protected override OrderBy InnerOrderBy { get { return _orderBy; } }

        /// <summary>
        ///Gets or sets the query restriction.
        /// </summary>
        public Restriction Restriction
        {
            get { return _restriction; }
            set { _restriction = value; }
        }

        /// <summary>
        ///Gets the order by clause for the query.
        /// </summary>
        public OrderBy OrderBy
        {
            get { return _orderBy; }
        }

        /// <summary>
        ///AND a restriction with the current restriction.
        /// </summary>
        /// <param name="rightHandSide">The right hand side of the AND.</param>
        public void RestrictionAnd(Restriction rightHandSide)
        {
            // The first restriction is taken as it is, since there is nothing yet to combine it
            // with.
            if (_restriction == null)
                _restriction = rightHandSide;
            else
                _restriction = _restriction.And(rightHandSide);
        }

        /// <summary>
        ///OR a restriction with the current restriction.
        /// </summary>
        /// <param name="rightHandSide">The right hand side of the OR.</param>
        public void RestrictionOr(Restriction rightHandSide)
        {
            // Combining is left to right, so mixing RestrictionAnd and RestrictionOr groups by
            // call order; for example, And(A), And(B), Or(C) produces (A AND B) OR C.
            if (_restriction == null)
                _restriction = rightHandSide;
            else
                _restriction = _restriction.Or(rightHandSide);
        }
		}
        #endregion
    }
}
