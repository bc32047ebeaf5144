using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    ///  A collection of ExtDatasourceRow rows
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ExtDatasourceRows : TableRowsBase
    {
        /// <summary>
        /// The index is passed to the base, and CreateChild uses it to fill new rows with its
        /// values.
        /// </summary>
        internal ExtDatasourceRows(ExtDatasourceRow.ExtDatasourceRowIdxBase idx) : base(idx)
        {
        }

        /// <summary>
        ///  Traverse the collection and call the whatToDo delegate for each item
        /// </summary>
        public void ForEach(Action<ExtDatasourceRow> whatToDo)
        {
            // The delegate is called in collection order. Adding or removing rows inside it
            // changes the list while it is being iterated.
            foreach(ExtDatasourceRow row in _innerList)
            {
                whatToDo(row);
            }
        }

        /// <summary>
        /// Find a row in the collection by some condition
        /// </summary>
        /// <param name="condition">return the first row that returns true for the condition</param>
        /// <returns>null if no row found</returns>
        public ExtDatasourceRow Find(Predicate<ExtDatasourceRow> condition)
        {
            // This scans in collection order and returns the first match. When several rows match,
            // the earlier one wins.
            foreach (ExtDatasourceRow row in _innerList)
            {
                if (condition(row))
                    return row;
            }
            return null;
        }

        /// <summary>
        /// Find all rows in the collection by some condition
        /// </summary>
        /// <param name="condition">return all rows that returns true for the condition</param>
        /// <returns>empty collection if no match found</returns>
        public ExtDatasourceRows FindAll(Predicate<ExtDatasourceRow> condition)
        {
            // The new collection is made through the factory, not from this collection's index. It
            // holds the same row objects, so changes to a row show in both collections.
            ExtDatasourceRows newCollection = CreateNew();

            foreach (ExtDatasourceRow row in _innerList)
            {
                if (condition(row))
                    newCollection.Add(row);
            }

            return newCollection;
        }

        /// <summary>
        ///  Directly instanciate a ExtDatasourceRows
        /// </summary>
        public static ExtDatasourceRows CreateNew()
        {
            // The factory is used instead of the constructor, so a type registered in its place is
            // what gets created.
            return (ExtDatasourceRows)ZenreTix.Factory.ClassFactory.Create(typeof(ExtDatasourceRows));
        }

        #region static get functions
        /// <summary>
        ///  Get rows from a query object
        /// </summary>
        /// <param name="query">a custom search query</param>
        /// <param name="cancellationToken">optional token to signal that the task should be aborted</param>
        public static async Task<ExtDatasourceRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToExtDatasourceRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Create a collection of ExtDatasourceRow records from a reader
        /// </summary>
        /// <param name="reader">the initialised reader</param>
        /// <param name="tableInfo">initialized tableinfo for the table that the reader is reading from</param>
        /// <param name="cancellationToken">optional token to signal that the task should be aborted</param>
        /// <returns>a new collection of rows</returns>
        public static async Task<ExtDatasourceRows> GetFromReaderAsync(SoDataReader reader, ExtDatasourceTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            // This reads until the reader is exhausted, leaving it at the end. A reader with no
            // rows gives an empty collection, not null.
            ExtDatasourceRows result = CreateNew();
            while(await reader.ReadAsync(cancellationToken))
            {
                result.Add(ExtDatasourceRow.GetFromReader(reader, tableInfo));
            }
            return result;
        }
        #endregion

        /// <summary>
        ///  Work as a read-only typed collection
        /// </summary>
        public ExtDatasourceRow this[int index]
        {
            get
            {
                // The cast assumes every stored item is an ExtDatasourceRow, which holds as long
                // as items are added only through this class's typed methods.
                return (ExtDatasourceRow)_innerList[index];
            }
        }

        /// <summary>
        ///  Insert a ExtDatasourceRow row in the collection
        /// </summary>
        /// <remarks>
        ///  It is recommended to use AddNew instead to avoid
        ///  syncing problems.
        /// </remarks>
        public int Add(ExtDatasourceRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        ///  Add many ExtDatasourceRow rows to the collection
        ///  in a streamlined manner
        /// </summary>
        /// <remarks>
        ///  It is recommended to use AddNew instead to avoid
        ///  syncing problems.
        /// </remarks>
        public ExtDatasourceRows AddRange(IEnumerable<ExtDatasourceRow> rows)
        {
            // Rows are added one by one, and the collection is returned so calls can be chained.
            foreach (ExtDatasourceRow row in rows)
                base.Add(row);

            return this;
        }

        /// <summary>
        ///  Add a default row to the collection, ready to be filled in
        /// </summary>
        public ExtDatasourceRow AddNew()
        {
            // The row is built through CreateChild, so it picks up the index values before it
            // joins the collection.
            ExtDatasourceRow row = (ExtDatasourceRow)CreateChild();
            base.Add(row);
            return row;
        }

        /// <summary>
        ///  Remove a ExtDatasourceRow row from the collection
        /// </summary>
        public void Remove(ExtDatasourceRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        ///  Create underlying ExtDatasourceRow row
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            // Without an index, the new row is left as the factory made it.
            ExtDatasourceRow row = (ExtDatasourceRow)ZenreTix.Factory.ClassFactory.Create(typeof(ExtDatasourceRow));

            if (_idx != null)
            {
                // The sentries are taken off the row while the index writes its values, then put
                // back, so the row keeps its sentries through the update.
                Security.SentryCollection sens = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);

                row.Sentries.Add(sens);
            }

            return row;
        }

        /// <summary>
        ///  Return the underlying ExtDatasourceRow rows in a CLR array
        /// </summary>
        public ExtDatasourceRow[] ToArray()
        {
            return (ExtDatasourceRow[])_innerList.ToArray(typeof(ExtDatasourceRow));
        }

        /// <summary>
        ///  Return a description of the collection and its content
        /// </summary>
        public override string ToString()
        { 
            StringBuilder builder = new StringBuilder();
            // Only the first 5 rows are listed. For example, with 7 rows the output is "7 :", then
            // 5 row lines, then a line with "...".
            builder.AppendFormat("{0} :", Count); 

            for (int i = 0 ; i < Math.Min(5, Count) ; i++)
            { 
                builder.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString()); 
            }

            if (Count > 5) 
                builder.AppendFormat("{0}...", Environment.NewLine); 

            return builder.ToString();
        }

        #region Index class definitions

        /// <summary>
        ///  Virtual class to index the collection with via some GetBy*Index**
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class ExtDatasourceRowsIdx : ExtDatasourceRow.ExtDatasourceRowIdxBase
        {
            /// <summary>
            /// Initialize to protect the class
            /// </summary>
            protected ExtDatasourceRowsIdx()
            {
            }
        }

        /// <summary>
        /// A class that defines a custom search for a collection of ExtDatasourceRow rows.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ExtDatasourceRows.ExtDatasourceRowsIdx
        {
            /// <summary>
            /// The restriction stays null until it is set or combined. The order-by is created in
            /// the constructor and is never null.
            /// </summary>
            private Restriction _restriction;
            private OrderBy _orderBy;

            /// <summary>
            /// Initialize an empty object
            /// </summary>
            public CustomSearch()
            {
                // The order-by object is created once and only exposed, never replaced, so callers
                // add sort criteria to it in place.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Implements the UpdateRow inherited from TableRowIndexBase.
            /// This flushes the values of the index into the row.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            /// <summary>
            /// Access the inner restriction object 
            /// </summary>
            protected override Restriction InnerRestriction => _restriction;

            /// <summary>
            /// Access the inner orderby object 
            /// </summary>
            protected override OrderBy InnerOrderBy => _orderBy;

            /// <summary>
            /// Access the inner restriction object 
            /// </summary>
            /// <example>
            /// <c>query.Restriction.And(ourRestriction)</c>
            /// </example>
            public Restriction Restriction
            {
                get => _restriction;
                // Assigning here replaces the whole restriction tree, discarding anything built up
                // by RestrictionAnd or RestrictionOr.
                set => _restriction = value;
            }

            /// <summary>
            /// Access the inner orderby object 
            /// </summary>
            /// <example>
            /// <c>query.OrderBy.Add(ourOrderBy)</c>
            /// </example>
            public OrderBy OrderBy => _orderBy;

            /// <summary>
            /// ANDs a right hand side restriction to the existing restriction tree.
            /// </summary>
            /// <example>
            /// <c>query.RestrictionAnd(ourRestriction)</c>
            /// </example>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // When there is no restriction yet, the right-hand side becomes the whole tree, so
                // the first call never combines with null.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }

                // The result of And is stored back, so repeated calls nest left to right. For
                // example, A then B then C gives ((A and B) and C).
                _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// ORs a right hand side restriction to the existing restriction tree.
            /// </summary>
            /// <example>
            /// <c>query.RestrictionOr(ourRestriction)</c>
            /// </example>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // When there is no restriction yet, the right-hand side becomes the whole tree, so
                // the first call never combines with null.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }

                // The existing tree becomes the left operand. Mixing And and Or calls therefore
                // groups strictly in call order: A, then Or B, then And C gives ((A or B) and C).
                _restriction = _restriction.Or(rightHandSide);
            }
        }
        #endregion
    }
}
