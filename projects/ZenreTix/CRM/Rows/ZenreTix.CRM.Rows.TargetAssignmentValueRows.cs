/*
 * Holds an ordered list of TargetAssignmentValueRow objects in TableRowsBase storage and adds
 * typed access, search and creation. Collections and rows are created through ClassFactory rather
 * than with new. A collection can be filled from a data reader, or through a CustomSearch that
 * supplies a restriction and an order to a query. When a collection has an index object,
 * CreateChild asks it to set the fields it defines on each new row.
 */
namespace ZenreTix.CRM.Rows
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Threading.Tasks;
    using ZenreTix.CRM.Data;
    using ZenreTix.CRM.Security;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Factory;
    using System.Diagnostics.CodeAnalysis;

    [ExcludeFromCodeCoverage]
    public partial class TargetAssignmentValueRows : TableRowsBase
    {
        /// <summary>
        /// Executes an action for each row.
        /// </summary>
        /// <param name="whatToDo">The action to execute.</param>
        public void ForEach(Action<TargetAssignmentValueRow> whatToDo)
        {
            // Runs the action on each row in list order.
            foreach (TargetAssignmentValueRow row in this._innerList)
            {
                whatToDo(row);
            }
        }

        /// <summary>
        /// Finds the first row that matches the condition.
        /// </summary>
        /// <param name="condition">The condition to apply</param>
        /// <returns>The first row that matches the condition.</returns>
        public TargetAssignmentValueRow Find(Predicate<TargetAssignmentValueRow> condition)
        {
            foreach (TargetAssignmentValueRow row in this._innerList)
            {
                // Stops at the first match, so list order decides which row is returned when
                // several match.
                if (condition(row))
                    return row;
            }

            // Null, not an exception, signals that no row matched, including on an empty
            // collection.
            return null;
        }

        /// <summary>
        /// Finds all rows that match the condition.
        /// </summary>
        /// <param name="condition">The condition to apply.</param>
        /// <returns>An empty collection if no rows match the condition otherwise a collection containing the matching rows.</returns>
        public TargetAssignmentValueRows FindAll(Predicate<TargetAssignmentValueRow> condition)
        {
            // The result is a new collection from CreateNew and has no index object, even when
            // this collection has one.
            TargetAssignmentValueRows results = TargetAssignmentValueRows.CreateNew();

            foreach (TargetAssignmentValueRow row in this._innerList)
            {
                if (condition(row))
                    results.Add(row);
            }

            return results;
        }
    }

    public partial class TargetAssignmentValueRows
    {
        public static TargetAssignmentValueRows CreateNew()
        {
            // Goes through ClassFactory.Create with this type instead of a constructor call.
            return (TargetAssignmentValueRows)ClassFactory.Create(typeof(TargetAssignmentValueRows));
        }

        public static async Task<TargetAssignmentValueRows> GetFromCustomSearchAsync(TargetAssignmentValueRows.CustomSearch query, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // Delegates the whole query to the search object; this method only awaits the result.
            return await query.ToTargetAssignmentValueRowsAsync(cancellationToken);
        }

        public static async Task<TargetAssignmentValueRows> GetFromReaderAsync(SoDataReader reader, TargetAssignmentValueTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            TargetAssignmentValueRows results = TargetAssignmentValueRows.CreateNew();
            // Reads until ReadAsync returns false, building one row per record with the given
            // table info. An empty reader gives an empty collection. The reader is not closed
            // here.
            while (await reader.ReadAsync(cancellationToken)) {
                results.Add(TargetAssignmentValueRow.GetFromReader(reader, tableInfo));
            }
            return results;
        }
    }

    public partial class TargetAssignmentValueRows
    {
        /// <summary>
        /// this returns TargetAssignmentValueRow's.
        /// </summary>
        public TargetAssignmentValueRow this[int index] {
            get {
                // The stored item is cast on each read; an index outside the list throws from the
                // inner list.
                return (TargetAssignmentValueRow)this._innerList[index];
            }
        }

        /// <summary>
        /// Any changes you make to your TargetAssignmentValueRow will not be copied in to the TableRows unless you call it's Update-method.
        /// Hint: use AddNew instead.
        /// </summary>
        public int Add(TargetAssignmentValueRow row) {
            return base.Add(row);
        }

        /// <summary>
        /// Any changes you make to the items in your rows will not be copied in to the TableRows unless you call the row's corresponding Update-method.
        /// Hint: use AddNew instead.
        /// </summary>
        public TargetAssignmentValueRows AddRange(IEnumerable<TargetAssignmentValueRow> rows) {
            // Each row goes straight to the base Add. The method returns this collection so calls
            // can be chained.
            foreach (var row in rows)
                base.Add(row);

            return this;
        }

        public TargetAssignmentValueRow AddNew() {
            // Building the row through CreateChild lets the index object fill its fields before
            // the row is added.
            TargetAssignmentValueRow info = (TargetAssignmentValueRow)this.CreateChild();
            base.Add(info);

            return info;
        }

        public void Remove(TargetAssignmentValueRow row) {
            base.Remove(row);
        }

        protected override TableRowBase CreateChild()
        {
            TargetAssignmentValueRow row = (TargetAssignmentValueRow)ClassFactory.Create(typeof(TargetAssignmentValueRow));
            // Without an index object the new row is returned as the factory built it.
            if (_idx != null) {
                // remove previous sentries and update the fields the sentries protect...
                SentryCollection oldSentries = base.RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                // Putting the removed sentries back after UpdateRow restores them on the row.
                row.Sentries.Add(oldSentries);
            }
            return row;
        }

        public TargetAssignmentValueRow[] ToArray()
        {
            // Copies into a new typed array, so changes to the array do not affect the collection.
            return (TargetAssignmentValueRow[]) this._innerList.ToArray(typeof(TargetAssignmentValueRow));
        }

        public override string ToString()
        {
            StringBuilder text = new StringBuilder();

            // Prints the count, then at most five rows, each on its own line. For example, 7 rows
            // give "7 :", five row lines and a final line "...".
            text.AppendFormat("{0} :", this.Count);
            for (int i = 0; i < Math.Min(5, this.Count); i++)
                text.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            if (this.Count > 5)
                text.AppendFormat("{0}...", Environment.NewLine);

            return text.ToString();
        }
    }

    public partial class TargetAssignmentValueRows
    {
        /// <summary>
        /// The index object is passed to the base, which CreateChild later reads through _idx.
        /// </summary>
        internal TargetAssignmentValueRows(TargetAssignmentValueRow.TargetAssignmentValueRowIdxBase idx) : base(idx)
        {
        }
    }

    public partial class TargetAssignmentValueRows
    {
        [ExcludeFromCodeCoverage]
        public abstract class TargetAssignmentValueRowsIdx : ZenreTix.CRM.Rows.TargetAssignmentValueRow.TargetAssignmentValueRowIdxBase
        {
            /// <summary>
            /// Adds no members of its own; it is the common base for index types of this
            /// collection.
            /// </summary>
            protected TargetAssignmentValueRowsIdx() : base()
            {
            }
        }

        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : TargetAssignmentValueRowsIdx
        {
            private Restriction _restriction;
            private OrderBy     _orderBy     = null;

            /// <summary>
            /// The OrderBy comes from PrivateSelect and is created once; callers add sort terms to
            /// this object through the OrderBy property.
            /// </summary>
            public CustomSearch() : base()
            {
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            public override void UpdateRow(TableRowBase row)
            {
                // Does nothing, so rows created with AddNew under a search object get no field
                // values from it.
                return;
            }

            /// <summary>
            /// These overrides hand the current restriction and order to the base class.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get { return _restriction; }
            }

            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            public Restriction Restriction
            {
                get { return _restriction; }
                // Setting a value replaces any restriction built with RestrictionAnd or
                // RestrictionOr.
                set { _restriction = value; }
            }

            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first condition added becomes the restriction itself. Later ones are
                // combined from left to right, so And(a), Or(b), And(c) gives ((a or b) and c).
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            public void RestrictionOr(Restriction rightHandSide)
            {
                // Same rule as RestrictionAnd, but later conditions are joined with Or.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
    }
}
