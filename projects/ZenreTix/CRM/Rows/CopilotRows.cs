using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;

using ZenreTix.Data;
using ZenreTix.Factory;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// RowCollection for the Copilot Table containing a list of CopilotRow.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class CopilotRows : TableRowsBase
    {
        /// <summary>
        /// The index passed here is kept by the base class as _idx, and CreateChild uses it to
        /// preset the values of new rows.
        /// </summary>
        internal CopilotRows(CopilotRow.CopilotRowIdxBase idx)
            : base(idx)
        {
        }

        /// <summary>
        /// Perform the given method on all items in this collection.
        /// </summary>
        /// <param name="whatToDo">The method to execute.</param>
        public void ForEach(Action<CopilotRow> whatToDo)
        {
            // The action runs on the live inner list, so adding or removing rows inside it changes
            // the collection while it is being enumerated.
            foreach (CopilotRow row in _innerList)
            {
                whatToDo(row);
            }
        }

        /// <summary>
        /// Searches for the first item that matches the given condition.
        /// </summary>
        /// <param name="condition">The condition to search with.</param>
        /// <returns>The first matching item in the collection.</returns>
        public CopilotRow Find(Predicate<CopilotRow> condition)
        {
            foreach (CopilotRow row in _innerList)
            {
                if (condition(row))
                    return row;
            }

            // Returns null, rather than throwing, when no row matches or the collection is empty.
            return null;
        }

        /// <summary>
        /// Finds all items in this collection that matches the given condition.
        /// </summary>
        /// <param name="condition">The condition to search with.</param>
        /// <returns>The CopilotRows collection with the matching CopilotRow items.</returns>
        public CopilotRows FindAll(Predicate<CopilotRow> condition)
        {
            // The result is a new collection created through the class factory, without this
            // collection's index, but it holds the same row objects, not copies.
            var returnArray = CreateNew();
            foreach (CopilotRow row in _innerList)
            {
                if (condition(row))
                    returnArray.Add(row);
            }
            return returnArray;
        }

        /// <summary>
        /// Factory method for creating new CopilotRows collections.
        /// </summary>
        /// <returns>The new CopilotRows.</returns>
        public static CopilotRows CreateNew()
        {
            // Goes through the class factory instead of the internal constructor, so the factory
            // decides the concrete type that is created.
            return (CopilotRows)ClassFactory.Create(typeof(CopilotRows));
        }

        /// <summary>
        /// Returns CopilotRows collection based on the given CustomSearch query.
        /// </summary>
        /// <param name="query">The CopilotRows.CustomSearch query.</param>
        /// <returns>The CopilotRows collection with all matches for the search.</returns>
        public static async System.Threading.Tasks.Task<CopilotRows> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        {
            return await query.ToCopilotRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Factory method for creating a CopilotRows collection from an SoDataReader.
        /// </summary>
        /// <param name="reader">An open SoDataReader with an open datastream.</param>
        /// <param name="tableInfo">A TableInfo object with the current data format.</param>
        /// <returns>CopilotRows collection of rows created by the reader.</returns>
        public static async System.Threading.Tasks.Task<CopilotRows> GetFromReaderAsync(SoDataReader reader, CopilotTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default)
        {
            // Each read row is added with Add rather than AddNew, so no index presets are applied
            // to rows loaded from the reader.
            CopilotRows result = CopilotRows.CreateNew();

            while (await reader.ReadAsync(cancellationToken))
            {
                // The reader's position is advanced here only; GetFromReader is expected to read
                // the current record without moving it.
                result.Add(CopilotRow.GetFromReader(reader, tableInfo));
            }

            return result;
        }

        /// <summary>
        /// Indexer for getting a CopilotRow by its index.
        /// </summary>
        public new CopilotRow this[int index]
        {
            // Hides the base indexer to return a typed row. The cast throws if a row of some other
            // type was put into the list through the base class.
            get { return (CopilotRow)_innerList[index]; }
        }

        /// <summary>
        /// Adds the given row to the collection.
        /// </summary>
        /// <param name="row">The row to add.</param>
        /// <returns>The index in the collection for the added row.</returns>
        public int Add(CopilotRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Adds all rows in given collection to the set.
        /// </summary>
        /// <param name="rows">The rows to add.</param>
        /// <returns>This collection.</returns>
        public CopilotRows AddRange(IEnumerable<CopilotRow> rows)
        {
            foreach (CopilotRow row in rows)
            {
                // Adds one row at a time through the base class; a null sequence throws before
                // anything is added.
                base.Add(row);
            }

            return this;
        }

        /// <summary>
        /// Creates and adds a new CopilotRow to this collection.
        /// </summary>
        /// <returns>The new CopilotRow.</returns>
        public CopilotRow AddNew()
        {
            // Uses CreateChild so the new row receives this collection's index presets before it
            // is added.
            var row = (CopilotRow)CreateChild();
            base.Add(row);
            return row;
        }

        /// <summary>
        /// Removes the given row from the collection.
        /// </summary>
        /// <param name="row">Row to be removed.</param>
        public void Remove(CopilotRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        /// Method for creating a single child object.
        /// </summary>
        /// <returns>new the child</returns>
        protected override TableRowBase CreateChild()
        {
            var row = (CopilotRow)ClassFactory.Create(typeof(CopilotRow)); // Create a new row.

            if (_idx != null)
            {
                // The sentries are taken off the row while the index writes its preset values and
                // are put back afterwards, so presetting does not pass through or disturb them.
                ZenreTix.CRM.Security.SentryCollection sentries = RemoveSentriesFrom(row); // Remove sentries from the new row.
                _idx.UpdateRow(row); // Update the row with the idx preset values.
                row.Sentries.Add(sentries); // Add back the sentries on the new row.
            }
            return row;
        }

        /// <summary>
        /// Copies this collection to a new object array.
        /// </summary>
        /// <returns>The CopilotRow[] object array.</returns>
        public CopilotRow[] ToArray()
        {
            // The copy is typed from the inner list; a row of another type in that list makes this
            // call throw.
            return (CopilotRow[])_innerList.ToArray(typeof(CopilotRow));
        }

        /// <summary>
        /// Returns a string representation of this  object.
        /// </summary>
        /// <returns>A string that represents this object, with its most important members.</returns>
        public override string ToString()
        {
            StringBuilder result = new StringBuilder();

            result.AppendFormat("{0} :", Count);

            // Lists at most the first five rows after the count, then adds an ellipsis line when
            // there are more. For example, with eight rows the text is "8 :", five row lines, then
            // "...".
            for (int i = 0; i < Math.Min(5, Count); i++)
            {
                result.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }
            if (Count > 5)
            {
                result.AppendFormat("{0}...", Environment.NewLine);
            }

            return result.ToString();
        }

        /// <summary>
        /// Base class for various custom index classes.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class CopilotRowsIdx : CopilotRow.CopilotRowIdxBase
        {
            /// <summary>
            /// Constructor for base collection index classes.
            /// </summary>
            protected CopilotRowsIdx()
            {
            }
        }

        /// <summary>
        /// Custom index (search) for Type for CopilotRows.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : CopilotRowsIdx
        {
            /// <summary>
            /// Stays null until a restriction is set or joined; a null restriction is returned as
            /// it is through InnerRestriction.
            /// </summary>
            Restriction _restriction;
            OrderBy _orderBy;

            /// <summary>
            /// Constructor for the CopilotRows.CustomSearch class.
            /// </summary>
            public CustomSearch()
            {
                // Starts with an empty order-by that callers extend through the OrderBy getter;
                // the getter has no setter, so the instance itself is never replaced.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Should never be called because it bypasses the Idx.
            /// </summary>
            /// <param name="row"></param>
            public override void UpdateRow(TableRowBase row)
            {
            }

            /// <summary>
            /// Method which provides the restriction.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get { return _restriction; }
            }

            /// <summary>
            /// Method which provides the orderBy.
            /// </summary>
            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Gets or sets the Restriction.
            /// </summary>
            public new Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            /// <summary>
            /// Gets the OrderBy.
            /// </summary>
            public new OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Takes the given Restriction and joins it with the existing using "AND".
            /// </summary>
            /// <param name="rightHandSide">Restriction to join with.</param>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first restriction is taken as it is, so a search is never built by joining
                // onto null.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Takes the given Restriction and joins it with the existing using "OR".
            /// </summary>
            /// <param name="rightHandSide">Restriction to join with.</param>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // Each join wraps everything set so far, so adding A, then B with AND, then C with
                // OR gives (A AND B) OR C.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
    }
}
