using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Runtime;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using System.Threading;

using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.Text;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Database;
using ZenreTix.CRM.Security;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Typed collection of WorkflowWaitForActionRow over the untyped inner list of TableRowsBase;
    /// each member casts on the way out.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class WorkflowWaitForActionRows : TableRowsBase
    {
        #region Internal constructor

        internal WorkflowWaitForActionRows(WorkflowWaitForActionRow.WorkflowWaitForActionRowIdxBase idx)
            : base(idx) { }

        #endregion Internal constructor

        #region Public methods

        //---------------------------------------------------------------------

        public void ForEach(Action<WorkflowWaitForActionRow> whatToDo)
        {
            foreach (var workflowWaitForActionRow in _innerList)
                whatToDo((WorkflowWaitForActionRow)workflowWaitForActionRow);
        }

        //---------------------------------------------------------------------

        public WorkflowWaitForActionRow Find(Predicate<WorkflowWaitForActionRow> condition)
        {
            foreach (var workflowWaitForActionRow in _innerList)
                if (condition((WorkflowWaitForActionRow)workflowWaitForActionRow))
                    return (WorkflowWaitForActionRow)workflowWaitForActionRow;
            return null;
        }

        //---------------------------------------------------------------------

        public WorkflowWaitForActionRows FindAll(Predicate<WorkflowWaitForActionRow> condition)
        {
            // Built through CreateNew so the result uses the type registered with the class
            // factory, rather than a plain instance.
            WorkflowWaitForActionRows result = CreateNew();
            foreach (var workflowWaitForActionRow in _innerList)
                if (condition((WorkflowWaitForActionRow)workflowWaitForActionRow))
                    result.Add((WorkflowWaitForActionRow)workflowWaitForActionRow);
            return result;
        }

        //---------------------------------------------------------------------

        public static WorkflowWaitForActionRows CreateNew()
        {
            // Instances come from the class factory so a registered subtype can replace this
            // class; the cast throws if the registered type does not derive from it.
            return (WorkflowWaitForActionRows)ClassFactory.Create(typeof(WorkflowWaitForActionRows));
        }

        //---------------------------------------------------------------------

        public static async Task<WorkflowWaitForActionRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            // Runs the search's restriction and ordering through the extension method and wraps
            // the rows it returns.
            return await query.ToWorkflowWaitForActionRowsAsync(cancellationToken);
        }

        //---------------------------------------------------------------------

        public static async Task<WorkflowWaitForActionRows> GetFromReaderAsync(SoDataReader reader, WorkflowWaitForActionTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            var result = CreateNew();

            // Reads until the reader is exhausted. The reader is not disposed here, so the caller
            // owns it.
            while (await reader.ReadAsync(cancellationToken))
                result.Add(WorkflowWaitForActionRow.GetFromReader(reader, tableInfo));

            return result;
        }

        #endregion


        #region Public iterators

        public WorkflowWaitForActionRow this[int index]
        {
            get { return ((WorkflowWaitForActionRow)_innerList[index]); }
        }

        #endregion Public iterators


        #region Add, remove methods.

        /// <summary>
        /// Adds a WorkflowWaitForActionRow to the list.
        /// </summary>
        /// <param name="row"> The row to add.</param>
        /// <returns> position in list.</returns>
        public int Add(WorkflowWaitForActionRow row)
        {
            return (base.Add(row));
        }

        //---------------------------------------------------------------------

        public WorkflowWaitForActionRows AddRange(IEnumerable<WorkflowWaitForActionRow> rows)
        {
            foreach (var row in rows)
                Add(row);
            return this;
        }

        //---------------------------------------------------------------------

        /// <summary>
        /// Creates a new WorkflowWaitForActionRow in the correct way and adds it to the collection.
        /// This should be used instead of "new" and .Add(row)
        /// </summary>
        public WorkflowWaitForActionRow AddNew()
        {
            // CreateChild is used rather than new, so the row is built by the factory and hooked
            // into the collection's index before it is added.
            WorkflowWaitForActionRow newRow = (WorkflowWaitForActionRow)CreateChild();
            Add(newRow);
            return newRow;
        }

        //---------------------------------------------------------------------

        /// <summary>
        /// Removes a row from the collection.
        /// </summary>
        /// <param name="row"> The row to remove.</param>
        public void Remove(WorkflowWaitForActionRow row)
        {
            base.Remove(row);
        }

        //---------------------------------------------------------------------

        /// <summary>
        /// returns a new row properly created to fit in the collection
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            WorkflowWaitForActionRow result = (WorkflowWaitForActionRow)ClassFactory.Create(typeof(WorkflowWaitForActionRow));
            // Security on child-rows from parent rows.
            // In the case where a collection has two indexes, eg. index 'Children' and index 'Image',
            // the index will be null when creating rows via AddNew() because these indexes are
            // refreshed outside the row constructor. (When the new row is 'Added' to a collection via the AddImage() method)

            if (_idx != null)
            {
                // The row's sentries are taken off while the index updates the row and are added
                // back afterwards, so index registration runs without them.
                SentryCollection oldSentries = RemoveSentriesFrom(result);

                // Update any row indexes and listen for changes made to the row.
                // E.g. we might have both an ImageRows and an ImageRowsById
                _idx.UpdateRow(result);
                result.Sentries.Add(oldSentries);
            }

            return result;
        }

        #endregion Add, remove methods.

        #region To methods

        public WorkflowWaitForActionRow[] ToArray()
        {
            // The typed ToArray overload is needed because the inner list stores untyped objects.
            return ((WorkflowWaitForActionRow[])_innerList.ToArray(typeof(WorkflowWaitForActionRow)));
        }

        /// <summary>
        /// Shows the count followed by at most the first five rows; an ellipsis line marks any rows
        /// beyond those.
        /// </summary>
        public override String ToString()
        {
            StringBuilder ret = new StringBuilder();
            ret.AppendFormat("{0} :", Count);
            for (int i = 0; i < Math.Min(5, Count); ++i)
                ret.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            if (Count > 5)
                ret.AppendFormat("{0}...", Environment.NewLine);

            return ret.ToString();
        }

        #endregion To methods

        #region Public Idx classes

        [ExcludeFromCodeCoverage]
        public abstract class WorkflowWaitForActionRowsIdx : WorkflowWaitForActionRow.WorkflowWaitForActionRowIdxBase
        {
            protected WorkflowWaitForActionRowsIdx()
            {
            }
        }

        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : WorkflowWaitForActionRowsIdx
        {
            public CustomSearch()
            {
                // OrderBy has no setter, so it is created here and callers add to it; the
                // restriction starts as null and means no filter.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Does nothing, so rows added under a custom search are never re-indexed.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            #region Restriction / OrderBy

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction { get { return _restriction; } }

            protected override OrderBy InnerOrderBy { get { return _orderBy; } }

            private ZenreTix.Data.SQL.Restriction _restriction;

            public ZenreTix.Data.SQL.Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            private OrderBy _orderBy;

            public ZenreTix.Data.SQL.OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Adds the provided restriction to the existing query with AND.
            /// </summary>
            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // The first restriction added becomes the whole restriction, since there is
                // nothing yet to join it to.
                if (this._restriction == null)
                {
                    this._restriction = rightHandSide;
                }
                else
                {
                    // Each call wraps the existing tree, so mixing RestrictionAnd and
                    // RestrictionOr groups left to right: (a AND b) OR c.
                    this._restriction = this._restriction.And(rightHandSide);
                }
            }

            /// <summary>
            /// Adds the provided restriction to the existing query with OR.
            /// </summary>
            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide) {
                // Same null start as RestrictionAnd, so the first OR simply sets the restriction.
                if (this._restriction == null)
                {
                    this._restriction = rightHandSide;
                }
                else
                {
                    this._restriction = this._restriction.Or(rightHandSide);
                }
            }

            #endregion
        }

        #endregion Public Idx classes
    }
}
