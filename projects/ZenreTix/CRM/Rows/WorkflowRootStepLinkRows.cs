using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using System.Text;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System.Collections.Generic;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Xml;
using ZenreTix.Factory;
using ZenreTix.Meter;
using ZenreTix.Threading;
using Task = System.Threading.Tasks.Task;
using static ZenreTix.Data.S;
using AsyncTask = System.Threading.Tasks.Task;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Summary description for WorkflowRootStepLinkRows.
    /// 
    /// A container of WorkflowRootStepLinkRow rows
    ///
    ///
    /// </summary> 
    [ExcludeFromCodeCoverage]
    public class WorkflowRootStepLinkRows : TableRowsBase
    {
        internal WorkflowRootStepLinkRows(WorkflowRootStepLinkRow.WorkflowRootStepLinkRowIdxBase idx) : base(idx)
        {
        }

        /// <summary>
        /// Runs the given action for each item.
        /// </summary>
        public void ForEach(Action<WorkflowRootStepLinkRow> whatToDo)
        {
            // Iterates the live inner list, so whatToDo must not add or remove rows in this
            // collection while the loop runs.
            foreach (WorkflowRootStepLinkRow row in _innerList)
            {
                whatToDo(row);
            }
        }

        /// <summary>
        /// Finds the first item in the list that satisfies the given condition.
        /// Null is returned if there are no matches.
        /// </summary>
        public WorkflowRootStepLinkRow Find(Predicate<WorkflowRootStepLinkRow> condition)
        {
            foreach (WorkflowRootStepLinkRow row in _innerList)
            {
                if (condition(row))
                {
                    return row;
                }
            }
            // Reached for an empty collection as well as when no row matches.
            return null;
        }

        /// <summary>
        /// Finds all items that satisfy the given condition.
        /// </summary>
        public WorkflowRootStepLinkRows FindAll(Predicate<WorkflowRootStepLinkRow> condition)
        {
            // Results go into a new collection made through the class factory, but the rows are
            // the same instances, not copies.
            WorkflowRootStepLinkRows results = CreateNew();
            foreach (WorkflowRootStepLinkRow row in _innerList)
            {
                if (condition(row))
                {
                    results.Add(row);
                }
            }
            return results;
        }

        /// <summary>
        /// Create a new WorkflowRootStepLinkRows object
        /// </summary> 
        public static new WorkflowRootStepLinkRows CreateNew()
        {
            // Created through ClassFactory rather than new, so any type registered with the
            // factory is what callers receive; the cast fails if that type is not a
            // WorkflowRootStepLinkRows.
            return (WorkflowRootStepLinkRows)ClassFactory.Create(typeof(WorkflowRootStepLinkRows));
        }

        /// <summary>
        /// Perform Custom Search (asynchronously).
        /// </summary>
        /// <param name="query">CustomSearch instance.</param> 
        public static async Task<WorkflowRootStepLinkRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToWorkflowRootStepLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Reads all remaining rows from the reader into a new collection.
        /// </summary> 
        public static async Task<WorkflowRootStepLinkRows> GetFromReaderAsync(SoDataReader reader, WorkflowRootStepLinkTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            WorkflowRootStepLinkRows result = CreateNew();
            // Reads from the reader's current position until it is exhausted. The reader is not
            // closed here, and any rows already read before the call are not included.
            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(WorkflowRootStepLinkRow.GetFromReader(reader, tableInfo));
            }
            return result;
        }

        /// <summary>
        /// Array accessor (indexer) to idx'th item.
        /// </summary>
        public WorkflowRootStepLinkRow this[int index]
        {
            get
            {
                // Index must lie in 0 to Count - 1; the cast assumes the inner list holds only
                // WorkflowRootStepLinkRow items.
                return (WorkflowRootStepLinkRow)_innerList[index];
            }
        }

        /// <summary>
        /// Adds a WorkflowRootStepLinkRow to the collection
        /// </summary>
        /// <param name="row">the row</param> 
        public int Add(WorkflowRootStepLinkRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Adds rows to the collection
        /// </summary>
        /// <param name="rows">rows to add</param> 
        public WorkflowRootStepLinkRows AddRange(IEnumerable<WorkflowRootStepLinkRow> rows)
        {
            foreach (var row in rows)
            {
                // Adds one row at a time through the base Add and returns this, so calls can be
                // chained.
                base.Add(row);
            }
            return this;
        }

        /// <summary>
        /// Creates a new child and adds it to the collection.
        /// </summary> 
        public WorkflowRootStepLinkRow AddNew()
        {
            // CreateChild attaches the collection's index to the row, which a row added through
            // Add does not get.
            WorkflowRootStepLinkRow newChild = (WorkflowRootStepLinkRow)CreateChild();
            base.Add(newChild);
            return newChild;
        }

        /// <summary>
        /// Removes a WorkflowRootStepLinkRow from the collection
        /// </summary>
        /// <param name="row">the row</param> 
        public new void Remove(WorkflowRootStepLinkRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        /// When an index is present, the new row's collection sentries are taken off first, the
        /// index updates the row, and only then are the sentries put back. This order keeps the
        /// index update from passing through those sentries.
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            WorkflowRootStepLinkRow Child = (WorkflowRootStepLinkRow)ClassFactory.Create(typeof(WorkflowRootStepLinkRow));
            if (_idx != null)
            {
                SentryCollection collectionSentries = RemoveSentriesFrom(Child);
                _idx.UpdateRow(Child);
                Child.Sentries.Add(collectionSentries);
            }
            return Child;
        }

        /// <summary>
        /// Convert collection to an array 
        /// </summary>
        /// <returns> this collection as an array</returns>
        public WorkflowRootStepLinkRow[] ToArray()
        {
            return (WorkflowRootStepLinkRow[])_innerList.ToArray(typeof(WorkflowRootStepLinkRow));
        }

        /// <summary>
        /// Returns a string representation of object
        /// </summary>
        public override String ToString()
        {
            StringBuilder sb = new StringBuilder();
            // Output is the count followed by at most the first five rows, with an ellipsis line
            // when there are more. For example, eight rows print a count of 8, five rows and then
            // "...".
            sb.AppendFormat("{0} :", Count);

            for (int i = 0; i < System.Math.Min(5, Count); ++i)
            {
                sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }

            if (Count > 5)
            {
                sb.AppendFormat("{0}...", Environment.NewLine);
            }

            return sb.ToString();
        }

        ///<summary> 
        /// Custom search options</summary> 

        [ExcludeFromCodeCoverage]
        public abstract class WorkflowRootStepLinkRowsIdx : WorkflowRootStepLinkRow.WorkflowRootStepLinkRowIdxBase
        {
            protected WorkflowRootStepLinkRowsIdx()
            {
            }
        }

        /// <summary>
        /// Custom search options class. Use this to build custom searches into the DB (on the server), e.g.
        /// CustomSearch search;
        /// search.RestrictionAnd(search.Age == 20);
        /// search.OrderBy.Ascending(search.Age);
        /// If you are finished, retrieve your result by calling
        /// WorkflowRootStepLinkRows.GetFromCustomSearchAsync(search);
        /// 
        /// These objects are not intended to be reused. Once executed, they may work, but are not guaranteed to work.
        /// </summary> 

        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : WorkflowRootStepLinkRowsIdx
        {
            /// <summary>
            /// Null means no restriction yet; RestrictionAnd and RestrictionOr rely on this to take
            /// the first clause as it is.
            /// </summary>
            private Restriction _restriction = null;
            private OrderBy _orderBy;
            public CustomSearch() : base()
            {
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Deliberately empty; a search object only builds a query and has no row of its own to
            /// update.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            /// <summary>
            /// Gets the restriction as it is now. Please use  
            /// 
            ///  CustomSearch.RestrictionAnd(myNewClause); //or 
            /// 
            /// instead
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    return _restriction;
                }
            }

            /// <summary>
            /// Gets the orderby instance.
            /// Do not use the custom search's own 
            /// 
            /// CustomSearch.DefaultOrderBy 
            /// 
            /// Instead, use CustomSearch.OrderBy
            /// </summary>
            protected override OrderBy InnerOrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            /// <summary>
            /// Gets or sets the restriction. Please setting, remember that
            /// restriction may already be set! Use RestrictionAnd() instead.
            /// </summary>
            public Restriction Restriction
            {
                get
                {
                    return _restriction;
                }
                set
                {
                    // Setting this replaces any clause already built, including ones added through
                    // RestrictionAnd or RestrictionOr.
                    _restriction = value;
                }
            }

            /// <summary>
            /// Gets the OrderBy object. Use this for ascending and descending clauses.
            /// </summary>
            public OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            /// <summary>
            /// Adds a restriction to CustomSearch.Restriction, preserving the
            /// possibly already existing other clause, making it an AND clause.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first clause is stored as it is. Later clauses wrap everything built so far,
                // so mixing And and Or calls groups left to right: A, then Or B, then And C gives
                // (A or B) and C.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Adds a restriction to CustomSearch.Restriction, preserving the
            /// possibly already existing other clause, making it an OR clause
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
    }
}
