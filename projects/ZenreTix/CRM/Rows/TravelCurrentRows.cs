using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using ZenreTix.Data;
using ZenreTix.CRM.Data;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Security;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Represents a collection of <see cref="TravelCurrentRow"/> objects.
    /// <para>To instantiate TravelCurrentRows, do not use new(). Use <see cref="TravelCurrentRows.CreateNew"/> or any of the static getters.</para>
    /// <para>
    /// To create new <see cref="TravelCurrentRow"/> instances and add them to  
    /// <see cref="TravelCurrentRows"/> collecton use the
    /// <see cref="TravelCurrentRows.AddNew"/> method.
    /// </para>
    /// <para>
    /// Static row getter methods are named GetBy[key],OrderByGetAll or 
    /// GetAll
    /// </para>
    /// <para>
    /// Static row getters will return new rows or add rows to the
    /// optional TravelCurrentRows output parameter (to avoid garbage collection)
    /// </para>
    /// <para>
    /// Static row getter methods might have optional SoException and 
    /// IDbTransaction arguments.
    /// </para>
    /// <para>
    /// Static row getter methods might return null if the specified row
    /// could not be found. Always check result row for null to handle this case.
    /// </para>
    ///
    /// <seealso cref="TravelCurrentRow"/>
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class TravelCurrentRows : TableRowsBase
    {
        /// <summary>
        /// Internal constructor used by <see cref="ClassFactory"/>
        /// </summary>
        /// <exclude/>
        internal TravelCurrentRows(TravelCurrentRow.TravelCurrentRowIdxBase idx) : base(idx)
        {
        }

        /// <summary>
        /// Performs the <paramref name="whatToDo"/> operation on each row in this collection.
        /// </summary>
        /// <param name="whatToDo">Specify a method to perform on each row</param>
        /// <remarks>Example: rows.ForEach(delegate(EstimateRow row) { row.IsDeleted=true; } );</remarks>
        public void ForEach(Action<TravelCurrentRow> whatToDo)
        {
            // Runs against the live inner list, so whatToDo must not add rows to or remove rows
            // from this collection while it runs.
            foreach (TravelCurrentRow row in _innerList)
                whatToDo.Invoke(row);
        }

        /// <summary>
        /// Searches the collection for the first row thar matches the <paramref name="condition"/>
        /// </summary>
        /// <param name="condition">Specifiy a method to whether or not to include a row in the search result</param>
        /// <returns>The first row that matches the condition specified. Returns null if no rows matches the condition</returns>
        public TravelCurrentRow Find(Predicate<TravelCurrentRow> condition)
        {
            // Returns on the first match in list order, so later matches are never tested.
            foreach (TravelCurrentRow row in _innerList)
                if (condition.Invoke(row))
                    return row;

            return null;
        }

        /// <summary>
        /// Searches the collection for all row that matches the condition
        /// </summary>
        /// <param name="condition">Specifiy a method to whether or not to include a row in the search result</param>
        /// <returns>A TravelCurrentRows collection that matches the condition specified.</returns>
        public TravelCurrentRows FindAll(Predicate<TravelCurrentRow> condition)
        {
            // The result comes from the class factory rather than new(), and it holds the same row
            // objects, not copies.
            TravelCurrentRows ret = CreateNew();
            foreach (TravelCurrentRow row in _innerList)
                if (condition.Invoke(row))
                    ret.Add(row);

            return ret;
        }

        /// <summary>
        /// Create a new TravelCurrentRows instances
        /// </summary>
        /// <returns></returns>
        public static TravelCurrentRows CreateNew()
        {
            // Instances must come from the factory because the constructor is internal.
            return (TravelCurrentRows)ClassFactory.Create(typeof(TravelCurrentRows));
        }

        /// <summary>
        /// Get a TravelCurrentRows using a custom search.
        /// </summary>
        public static async Task<TravelCurrentRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToTravelCurrentRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Creates a new row collection from the records in <paramref name="reader"/>
        /// </summary>
        /// <param name="reader">The reader containing the data</param>
        /// <param name="tableInfo">
        /// The table schema of the data contained in the <paramref name="reader"/>.
        /// <para>Important: Use this table schema to read data from the reader.</para>
        /// </param>
        public static async Task<TravelCurrentRows> GetFromReaderAsync(SoDataReader reader, TravelCurrentTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            TravelCurrentRows result = CreateNew();
            // Reading stops when the reader is exhausted. Each row is built with the tableInfo
            // that was passed in, so that schema must match the columns the reader was opened
            // with.
            while (await reader.ReadAsync(cancellationToken))
                result.Add(TravelCurrentRow.GetFromReader(reader, tableInfo));

            return result;
        }

        /// <summary>
        /// Access a row in the collection by position.
        /// </summary>
        /// <param name="index">The row's zero-bases position in the collection</param>
        public TravelCurrentRow this[int index] => (TravelCurrentRow)_innerList[index];

        /// <summary>
        /// Add the specified row to the end of the collection
        /// </summary>
        /// <param name="row"></param>
        public int Add(TravelCurrentRow row)
        {
            // Returns the position from the base Add. The row is added as it is and is not
            // re-indexed, unlike rows made by AddNew.
            return base.Add(row);
        }

        /// <summary>
        /// Add the specified rows to the end of the collection
        /// </summary>
        /// <param name="rows"></param>
        /// <returns>Returns this collection</returns>
        public TravelCurrentRows AddRange(IEnumerable<TravelCurrentRow> rows)
        {
            // Calls base.Add directly, so rows added this way get the same handling as Add. This
            // collection is returned so calls can be chained.
            foreach (var row in rows)
                base.Add(row);

            return this;
        }

        /// <summary>
        /// Create a new <see cref="TravelCurrentRow"/> and add it to this collection.
        /// </summary>
        /// <returns><see cref="TravelCurrentRow"/></returns>
        public TravelCurrentRow AddNew()
        {
            // CreateChild passes the row through the indexer before it is added to the list.
            var newRow = (TravelCurrentRow)CreateChild();
            Add(newRow);
            return newRow;
        }

        /// <exclude/>
        public void Remove(TravelCurrentRow row)
        {
            base.Remove(row);
        }

        /// <exclude/>
        protected override TableRowBase CreateChild()
        {
            // create and initialize child
            TravelCurrentRow child = (TravelCurrentRow)ClassFactory.Create(typeof(TravelCurrentRow));

            // if row knows sentries, fetch those ones to child and update child
            // (sentries removed from child is also removed from Me)
            if (_idx != null)
            {
                // The sentries are taken off the child before UpdateRow runs and put back
                // afterwards, so whatever the indexer sets on the child is not affected by them.
                SentryCollection sentries = RemoveSentriesFrom(child);
                _idx.UpdateRow(child);
                child.Sentries.Add(sentries);
            }

            return child;
        }

        /// <summary>
        /// Returns a TravelCurrentRow array containing all rows
        /// </summary>
        public TravelCurrentRow[] ToArray()
        {
            // The typed ToArray throws if the inner list holds anything other than a
            // TravelCurrentRow.
            return (TravelCurrentRow[])_innerList.ToArray(typeof(TravelCurrentRow));
        }

        /// <summary>
        /// Returns a String describing the first five rows in the collection
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder text = new System.Text.StringBuilder();
            text.AppendFormat("{0} :", Count);

            // At most five rows are listed; for example, a Count of 8 prints "8 :", five lines,
            // and then "...".
            for (int i = 0; i < Math.Min(5, Count); i++)
                text.AppendFormat("{0}{1}", System.Environment.NewLine, this[i]);

            if (Count > 5)
                text.AppendFormat("{0}...", System.Environment.NewLine);

            return text.ToString();
        }

        /// <summary>
        /// Base class for indexers used in static TravelCurrentRows getter methods.
        /// <para>Use this class to maintain compatibility in case new columns are added to the table.</para>
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class TravelCurrentRowsIdx : TravelCurrentRow.TravelCurrentRowIdxBase
        {
            /// <exclude/>
            protected TravelCurrentRowsIdx()
            {
            }
        }

        /// <summary>
        /// Use this to make custom searches in the <see cref="TravelCurrentRows"/> table.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : TravelCurrentRowsIdx
        {
            /// <summary>
            /// This stays null until a restriction is set, meaning the search has no restriction of
            /// its own.
            /// </summary>
            private ZenreTix.Data.SQL.Restriction _restriction;
            private ZenreTix.Data.SQL.OrderBy _orderBy;

            /// <exclude/>
            public CustomSearch()
            {
                // The order-by object is created at construction and never replaced, so callers
                // change the order through OrderBy instead of setting a new one.
                _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }

            /// <exclude/>
            public override void UpdateRow(TableRowBase row)
            {
            }

            /// <exclude/>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction => _restriction;

            /// <exclude/>
            protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy => _orderBy;

            /// <summary>
            /// The restriction applied to the result of the search.
            /// <para/>
            /// The result will only contain rows for which the restriction evaluates to true (1)
            /// </summary>
            public ZenreTix.Data.SQL.Restriction Restriction
            {
                get => _restriction;
                set => _restriction = value;
            }

            /// <summary>
            /// Specify the order of the search result
            /// </summary>
            public ZenreTix.Data.SQL.OrderBy OrderBy => _orderBy;

            /// <summary>
            /// Adds a restiction to the search using <code>AND</code>
            /// </summary>
            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // The first call simply takes rightHandSide. Later calls combine it with the
                // current restriction, so it is grouped as ((a AND b) AND c).
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Adds a restiction to the search using <code>OR</code>
            /// </summary>
            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // OR is combined with whatever has built up so far, so mixing And and Or calls
                // follows the order of the calls, not the usual precedence of AND over OR.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
    }
}
