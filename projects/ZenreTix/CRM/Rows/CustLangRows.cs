using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Text;

using System;
using System.Collections;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Rows
{
    using ZenreTix.CRM.Security;
    using ZenreTix.Diagnostics;
    using ZenreTix.Exceptions;

    using System;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Container for CustLangRow
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class CustLangRows : TableRowsBase
    {
        internal CustLangRows(CustLangRow.CustLangRowIdxBase idx)
            : base(idx)
        {
        }

        /// <summary>
        /// Execute an Action on all rows in the collection in the forward direction.
        /// </summary>
        public void ForEach(Action<CustLangRow> whatToDo)
        {
            foreach (CustLangRow row in _innerList)
            {
                whatToDo(row);
            }
        }

        /// <summary>
        /// Find the first row that satisfy a condition (searches forward).
        /// </summary>
        public CustLangRow Find(Predicate<CustLangRow> condition)
        {
            foreach (CustLangRow row in _innerList)
            {
                if (condition(row))
                {
                    return row;
                }
            }
            // A null return means no row matched, or the container is empty.
            return null;
        }

        /// <summary>
        /// Return a new collection containing all rows that satisfy a condition.
        /// </summary>
        public CustLangRows FindAll(Predicate<CustLangRow> condition)
        {
            // The new container is made through the class factory without an index. The matched
            // rows are shared with this container, not copied.
            var newRowCollection = CreateNew();

            foreach (CustLangRow row in _innerList)
            {
                if (condition(row))
                {
                    newRowCollection.Add(row);
                }
            }

            return newRowCollection;
        }

        /// <summary>
        /// Create a new CustLangRows container
        /// </summary>
        public static CustLangRows CreateNew()
        {
            // The factory is used instead of the internal constructor, so the returned container
            // has no index attached.
            return (CustLangRows)ZenreTix.Factory.ClassFactory.Create(typeof(CustLangRows));
        }

        /// <summary>
        /// Fetch rows using a CustomSearch query
        /// </summary>
        /// <param name="query">The query created</param>
        /// <returns>Collection of rows from a table in the CRM database</returns>
        public async static Task<CustLangRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToCustLangRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Fetch rows using the idxKbRoot index
        /// </summary>
        /// <param name="kbRoot"></param>
        /// <returns>Collection of rows from a table in the CRM database</returns>
        public async static Task<CustLangRows> GetFromIdxKbRootAsync(int kbRoot, CancellationToken cancellationToken = default)
        {
            return await new IdxKbRoot(kbRoot).ToCustLangRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Fetch rows from a special SoDataReader
        /// </summary>
        /// <param name="reader">The reader to fetch the rows from</param>
        /// <param name="tableInfo">No description available</param>
        /// <returns></returns>
        public async static Task<CustLangRows> GetFromReaderAsync(SoDataReader reader, Data.CustLangTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            var result = CreateNew();

            while (await reader.ReadAsync(cancellationToken))
            {
                // Each row is built from the reader's current position with the given table info.
                // The loop stops when the reader has no more rows.
                result.Add(CustLangRow.GetFromReader(reader, tableInfo));
            }

            return result;
        }

        /// <summary>
        /// Get the indexed row
        /// </summary>
        public new CustLangRow this[int index]
        {
            get
            {
                // The cast assumes every item in the inner list is a CustLangRow, which holds for
                // rows added through this class's Add methods.
                return (CustLangRow)_innerList[index];
            }
        }

        /// <summary>
        /// Add a CustLangRow to the container
        /// </summary>
        public int Add(CustLangRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Add a range of CustLangRows to the container
        /// </summary>
        public CustLangRows AddRange(System.Collections.Generic.IEnumerable<CustLangRow> rows)
        {
            foreach (var row in rows)
            {
                base.Add(row);
            }

            return this;
        }

        /// <summary>
        /// Add and return a CustLangRow to the container
        /// </summary>
        public CustLangRow AddNew()
        {
            // CreateChild applies the current index to the new row before it is placed in the
            // list.
            var newRow = (CustLangRow)CreateChild();
            base.Add(newRow);
            return newRow;
        }

        /// <summary>
        /// Remove a specific CustLangRow from the container.
        /// </summary>
        /// <param name="row">The row to remove</param>
        public void Remove(CustLangRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        /// Creates a new CustLangRow
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            var newRow = (CustLangRow)ZenreTix.Factory.ClassFactory.Create(typeof(CustLangRow));

            //If the index has been taken into use - new rows will be created with as if they came from the database itself: with all data needed to update and only the fields set to default to begin with
            if (_idx != null)
            {
                //The index might need to read in extra information to fetch the correct row - this information will be affected by the Add
                //possibly throwing off the enumeration of the list - so we need to force a read of this data before the internal list is changed
                var rowSentries = RemoveSentriesFrom(newRow);
                _idx.UpdateRow(newRow);
                newRow.Sentries.Add(rowSentries);
            }

            return newRow;
        }

        /// <summary>
        /// Convert the container into an array of CustLangRows.
        /// </summary>
        public CustLangRow[] ToArray()
        {
            return (CustLangRow[])_innerList.ToArray(typeof(CustLangRow));
        }

        /// <summary>
        /// Return string representation of the CustLangRows
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendFormat("{0} :", Count);
            // At most five rows are listed. For example, a container of eight rows shows the
            // count, five rows, then an ellipsis line.
            for (int i = 0; i < Math.Min(5, Count); i++)
            {
                sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }
            if (Count > 5)
            {
                sb.AppendFormat("{0}...", Environment.NewLine);
            }

            return sb.ToString();
        }

        #region Available indexes
        /// <summary>
        /// Abstract base class model for idx in the Cust table
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class CustLangRowsIdx : CustLangRow.CustLangRowIdxBase
        {
            /// <summary>
            /// No description available
            /// </summary>
            protected CustLangRowsIdx()
            {
            }
        }

        /// <summary>
        /// Index in scheme Cust
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxKbRoot : CustLangRowsIdx
        {
            int _kbRoot;

            /// <summary>
            /// Creates a new idxKbRoot index handler.
            /// </summary>
            /// <param name="kbRoot"></param>
            public IdxKbRoot(int kbRoot)
            {
                _kbRoot = kbRoot;
            }

            /// <summary>
            /// Get or set the current idxKbRoot
            /// </summary>
            public int KbRoot
            {
                get { return _kbRoot; }
                // Changing the key raises the index-changed notification, so anything relying on
                // this index can react.
                set { _kbRoot = value; OnIndexChanged(); }
            }

            /// <summary>
            /// Update a row using the current idxKbRoot
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                CustLangRow row = (CustLangRow)baseRow;
                // Rows created through an IdxKbRoot container receive the index key, so a new row
                // matches the restriction it was fetched by.
                row.KbRoot = _kbRoot;
            }

            #region Implementation details
            /// <summary>
            /// Internally used
            /// </summary>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    // The key is sent as a parameter and is not written into the SQL text.
                    return TableInfo.KbRoot.Equal(ZenreTix.Data.S.Parameter(_kbRoot));
                }
            }
            #endregion
        }

        /// <summary>
        /// Custom search index - no actual index in database
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : CustLangRowsIdx
        {
            ZenreTix.Data.SQL.Restriction _restriction;
            ZenreTix.Data.SQL.OrderBy _orderBy;

            /// <summary>
            /// Create a new custom search query object
            /// </summary>
            public CustomSearch() : base()
            {
                // The order-by starts empty and has no setter. Callers add to this instance
                // through OrderBy.
                _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Do nothing
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
                //Do nothing for custom search
            }

            #region Implementation details

            /// <summary>
            /// Internally used
            /// </summary>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                // This stays null until a restriction is set or combined.
                get { return _restriction; }
            }

            /// <summary>
            /// Internally used
            /// </summary>
            protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Argument parameters. Controls the query.
            /// </summary>
            public ZenreTix.Data.SQL.Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            /// <summary>
            /// Argument parameters. Controls the query.
            /// </summary>
            public ZenreTix.Data.SQL.OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Conjunct the existing query with an AND condition 
            /// </summary>
            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // The first condition becomes the restriction itself. Later ones are combined with
                // AND onto what is already there, in call order.
                if (_restriction == null) _restriction = rightHandSide;
                else _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Conjunct the existing query with an OR condition 
            /// </summary>
            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // The same rule applies as for AND. When AND and OR calls are mixed, each call
                // wraps the restriction built so far, so the call order decides the grouping.
                if (_restriction == null) _restriction = rightHandSide;
                else _restriction = _restriction.Or(rightHandSide);
            }
            #endregion
        }

        #endregion
    }
}
