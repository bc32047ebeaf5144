using System;
using System.Threading;
using System.Threading.Tasks;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Services;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Presents a typed collection of ServiceAuthRow elements.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ServiceAuthRows : TableRowsBase
    {
        internal ServiceAuthRows(ServiceAuthRow.ServiceAuthRowIdxBase idx)
            : base(idx) { }

        /// <summary>
        /// Executes the specified wathtoDo action for each of the rows in this collection.
        /// </summary>
        /// <param name="whatToDo">The lambda expression that should be executed for each row.</param>
        public void ForEach(Action<ServiceAuthRow> whatToDo)
        {
            foreach (ServiceAuthRow dr in _innerList)
            {
                whatToDo.Invoke(dr);
            }
        }

        /// <summary>
        /// Finds the first ServiceAuthRow in this collection that matches the condition supplied.
        /// </summary>
        /// <param name="condition">The lambda expression that condition rows should be true for. Type: bool (expression).</param>
        /// <returns>Null if no rows match the condition, otherwise first row in this collection matching the condition.</returns>
        public ServiceAuthRow Find(Predicate<ServiceAuthRow> condition)
        {
            foreach (ServiceAuthRow dr in _innerList)
            {
                if (condition.Invoke(dr))
                   { return dr; }
            }
            // Null, not an exception, when nothing matches or the collection is empty.
            return null;
        }
        /// <summary>
        /// Finds all ServiceAuthRows in this collection that match the condition supplied.
        /// </summary>
        /// <param name="condition">The lambda expression that condition rows should be true for. Type: bool (expression).</param>
        /// <returns>Collection with all rows matching condition.</returns>
        public ServiceAuthRows FindAll(Predicate<ServiceAuthRow> condition)
        {
            // The result is a fresh collection holding the same row objects, not copies, so
            // changes to a found row show in both collections.
            ServiceAuthRows ret = CreateNew();
            foreach (ServiceAuthRow dr in _innerList)
            {
                if (condition.Invoke(dr))
                   { ret.Add(dr); }
            }
            return ret;
        }
        /// <summary>
        /// Creates a new row collection.
        /// </summary>
        /// <returns>ServiceAuthRows</returns>
        public static ServiceAuthRows CreateNew()
        {
            // Created through the class factory so a registered subtype can stand in; that
            // collection has no index, so AddNew rows from it are not filled by one.
            return (ServiceAuthRows) ClassFactory.Create(typeof(ServiceAuthRows));
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ZenreTix.CRM.Rows.ServiceAuthRows" /> class
        /// by doing a custom search and collecting the rows into a new collection.
        /// </summary>
        /// <param name="query">A "query" for performing a custom search.</param>
        /// <returns>ServiceAuthRows</returns>
        public static async Task<ServiceAuthRows> GetFromCustomSearchAsync(ServiceAuthRows.CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToServiceAuthRowsAsync(cancellationToken);
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="ZenreTix.CRM.Rows.ServiceAuthRows" /> class
        /// by reading the rows from the supplied reader into a new collection.
        /// </summary>
        /// <param name="reader">SoDataReader to read the rows from.</param>
        /// <param name="tableInfo">Optional metadata for custom self-defined tables.</param>
        /// <returns>ServiceAuthRows</returns>
        public static async Task<ServiceAuthRows> GetFromReaderAsync(SoDataReader reader, ServiceAuthTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            ServiceAuthRows result = ServiceAuthRows.CreateNew();

            // Reads until the reader is exhausted, starting from its current position; the reader
            // is left open for the caller.
            while (await reader.ReadAsync(cancellationToken))
            {
                // The supplied table info decides which columns the row is mapped from.
                ServiceAuthRow newRow = ServiceAuthRow.GetFromReader(reader, tableInfo);
                result.Add(newRow);
            }

            return result;
        }

        /// <summary>
        /// Gets the item at the specified index.
        /// </summary>
        /// <param name="index">Int32</param>
        /// <returns>The row at the specified index.</returns>
        public new ServiceAuthRow this[int index]
        {
            get
            {
                // The cast assumes only ServiceAuthRow instances were added; an index outside the
                // collection throws.
                return (ServiceAuthRow) _innerList[index];
            }
        }

        /// <summary>
        /// Adds a row to the collection.
        /// </summary>
        /// <param name="row">The row to add.</param>
        /// <returns>Int32</returns>
        public int Add(ServiceAuthRow row) { return base.Add(row); }

        /// <summary>
        /// Adds the specified rows to the collection.
        /// </summary>
        /// <param name="rows">Enumerable of ServiceAuthRows to add.</param>
        /// <returns>ServiceAuthRows</returns>
        public ServiceAuthRows AddRange(IEnumerable<ServiceAuthRow> rows)
        {
            // Rows are added one by one with no duplicate check, and the collection itself is
            // returned so calls can be chained.
            foreach (var row in rows)
                base.Add(row);

            return this;
        }

        /// <summary>
        /// Adds a new row to the collection.
        /// </summary>
        /// <returns>ServiceAuthRow</returns>
        public ServiceAuthRow AddNew()
        {
            ServiceAuthRow newRow = (ServiceAuthRow) CreateChild();
            // The row is added to this collection before it is returned, so the caller edits a row
            // already held here.
            base.Add(newRow);
            return newRow;
        }

        /// <summary>
        /// Removes the specified row from the collection.
        /// </summary>
        /// <param name="row">The row to remove.</param>
        public void Remove(ServiceAuthRow row)
        {
            base.Remove(row);
        }

        /// <summary>Creates a new instance of ServiceAuthRow and stores a reference to it
        /// in the private innerList variable.</summary>
        protected override TableRowBase CreateChild()
        {

        // Rows come from the class factory rather than a constructor, so a registered replacement
        // type is what gets created.
        ServiceAuthRow result = (ServiceAuthRow) ClassFactory.Create(typeof(ServiceAuthRow));

            // Without an index the new row is returned as the factory built it, with no index
            // values applied.
            if (_idx != null) {
                       // Sentries are taken off the row before the index updates it and put back
                       // afterwards, so the index update runs without them attached.
                       SentryCollection sentryCollection = RemoveSentriesFrom( result );
                       _idx.UpdateRow( result );
                       result.Sentries.Add( sentryCollection );
                   }
            
            return result;
        }

        /// <summary>
        /// Creates an array from this collection.
        /// </summary>
        /// <returns>New array with the elements in the row</returns>
        public new ServiceAuthRow[] ToArray()
        {
            // The typed array holds the same row objects as the collection.
            return (ServiceAuthRow[]) _innerList.ToArray(typeof(ServiceAuthRow));
        }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>string</returns>
        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // The output always starts with the total count, even for an empty collection.
            sb.AppendFormat("{0} :", Count);
            // At most five rows are listed, so large collections give short output; an ellipsis
            // line marks that more exist.
            for (int idx = 0; idx < Math.Min(5, Count); idx++)
            {
                sb.AppendFormat("{0}{1}", Environment.NewLine, this[idx].ToString());
            }
            if (Count > 5)
                sb.AppendFormat("{0}...", Environment.NewLine);
            return sb.ToString();
        }

        #region Index Classes
        /// <summary>
        /// Indexes for ServiceAuthRows.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class ServiceAuthRowsIdx: ServiceAuthRow.ServiceAuthRowIdxBase
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="ZenreTix.CRM.Rows.ServiceAuthRows" /> class.
            /// </summary>
            protected ServiceAuthRowsIdx(): base()
            {
            }
        }
        /// <summary>
        /// Used to create custom searches for ServiceAuthRow.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ServiceAuthRowsIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            /// <summary>
            /// Only used to perform searches.
            /// </summary>
            public CustomSearch ()
            {
                // The order-by starts empty but non-null, so callers can add sort columns without
                // creating one first.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Don't try to update based on this object.
            /// </summary>
            /// <param name="row">The row.</param>
            public override void UpdateRow(TableRowBase row)
            {

            }

            /// <summary>
            /// Gets the inner restriction.
            /// </summary>
            /// <value>The inner restriction.</value>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                // Stays null until a restriction is set or combined in, meaning the search is
                // unrestricted.
                get { return _restriction; }
            }

            /// <summary>
            /// Gets the inner order by.
            /// </summary>
            /// <value>The inner order by.</value>
            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }
            /// <summary>
            /// Gets or sets the restriction.
            /// </summary>
            /// <value>The restriction.</value>
            public new Restriction Restriction
            {
                // Setting this replaces any restriction built up by RestrictionAnd or
                // RestrictionOr.
                get { return _restriction; }
                set { _restriction = value; }
            }

            /// <summary>
            /// Gets the order by.
            /// </summary>
            /// <value>The order by.</value>
            public new OrderBy OrderBy
            {
                // There is no setter; sort columns are added to the existing order-by object
                // instead.
                get { return _orderBy; }
            }

            /// <summary>
            /// Restricts this search to the left hand side if AND right hand side.
            /// </summary>
            /// <param name="rightHandSide">The right hand side.</param>
            public void RestrictionAnd (Restriction rightHandSide)
            {
                // The first restriction is stored as is, since there is nothing yet to combine it
                // with.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }

                // Each call wraps what came before, so a series of And and Or calls nests left to
                // right rather than following usual precedence.
                _restriction = _restriction.And (rightHandSide);
            }

            /// <summary>
            /// Restricts this search to the left hand side if OR right hand side.
            /// </summary>
            /// <param name="rightHandSide">The right hand side.</param>
            public void RestrictionOr (Restriction rightHandSide)
            {
                // The first restriction is stored as is, since there is nothing yet to combine it
                // with.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }

                _restriction = _restriction.Or (rightHandSide);
            }
        }
        #endregion
    }
}
