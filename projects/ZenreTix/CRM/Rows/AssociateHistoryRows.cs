/*
 * A typed collection of `AssociateHistoryRow` objects built on `TableRowsBase`, which keeps them
 * in `_innerList`. The collection is filled in one of three ways: from a data reader, from a
 * `CustomSearch` query, or by `AddNew`. Rows made by `AddNew` come from `CreateChild`, which lets
 * the index object passed to the constructor update each new row. `CustomSearch` is an index that
 * holds a restriction and an order-by. Its `UpdateRow` does nothing, so rows created under it are
 * left as they are.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public class AssociateHistoryRows : TableRowsBase
    {
        internal AssociateHistoryRows(AssociateHistoryRow.AssociateHistoryRowIdxBase idx) : base(idx) { }

        public void ForEach(Action<AssociateHistoryRow> whatToDo)
        {
            foreach (AssociateHistoryRow row in _innerList)
            {
                whatToDo(row);
            }
        }

        /// <summary>
        /// Returns the first row in list order that matches, or null when none does.
        /// </summary>
        public AssociateHistoryRow Find(Predicate<AssociateHistoryRow> condition)
        {
            foreach (AssociateHistoryRow row in _innerList)
            {
                if (condition(row))
                {
                    return row;
                }
            }
            return null;
        }

        /// <summary>
        /// Matching rows go into a new collection from `CreateNew`. The rows themselves are shared
        /// with this collection, not copied.
        /// </summary>
        public AssociateHistoryRows FindAll(Predicate<AssociateHistoryRow> condition)
        {
            var ret = CreateNew();
            foreach (AssociateHistoryRow row in _innerList)
            {
                if (condition(row))
                {
                    ret.Add(row);
                }
            }
            return ret;
        }

        /// <summary>
        /// The abstract base that search indexes for this collection derive from.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class AssociateHistoryRowsIdx : AssociateHistoryRow.AssociateHistoryRowIdxBase
        {
            protected AssociateHistoryRowsIdx() : base() { }
        }

        /// <summary>
        /// Instances are created through `ClassFactory` rather than `new`.
        /// </summary>
        public static AssociateHistoryRows CreateNew()
        {
            return (AssociateHistoryRows)ClassFactory.Create(typeof(AssociateHistoryRows));
        }

        /// <summary>
        /// Delegates to the query's own conversion into a row collection.
        /// </summary>
        public static async Task<AssociateHistoryRows> GetFromCustomSearchAsync(AssociateHistoryRows.CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToAssociateHistoryRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Reads the reader until it runs out and turns each record into a row, so the reader is
        /// fully consumed afterwards.
        /// </summary>
        public static async Task<AssociateHistoryRows> GetFromReaderAsync(SoDataReader reader, AssociateHistoryTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            AssociateHistoryRows result = CreateNew();
            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(AssociateHistoryRow.GetFromReader(reader, tableInfo));
            }

            return result;
        }

        public AssociateHistoryRow this[int index]
        {
            get
            {
                return (AssociateHistoryRow)_innerList[index];
            }
        }

        /// <summary>
        /// Hides the base `Add` so only `AssociateHistoryRow` objects can be added, and casts its
        /// result to `int`.
        /// </summary>
        public new int Add(AssociateHistoryRow row)
        {
            return (int)base.Add(row);
        }

        /// <summary>
        /// Returns this collection so calls can be chained.
        /// </summary>
        public AssociateHistoryRows AddRange(IEnumerable<AssociateHistoryRow> rows)
        {
            foreach (AssociateHistoryRow row in rows)
            {
                base.Add(row);
            }
            return this;
        }

        /// <summary>
        /// Creates the row through `CreateChild`, so the index gets to update it before the row is
        /// added.
        /// </summary>
        public AssociateHistoryRow AddNew()
        {
            AssociateHistoryRow ret = (AssociateHistoryRow)CreateChild();
            base.Add(ret);
            return ret;
        }

         public new void Remove(AssociateHistoryRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        /// When an index is present, the child's sentries are removed before `UpdateRow` runs and
        /// added back afterwards, so `UpdateRow` works on the row without them.
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            AssociateHistoryRow child = (AssociateHistoryRow)ClassFactory.Create(typeof(AssociateHistoryRow));
            if (_idx != null)
            {
                Security.SentryCollection privates = RemoveSentriesFrom(child);
                _idx.UpdateRow(child);
                ((AssociateHistoryRow)child).Sentries.Add(privates);
            }
            return child;
        }
        public AssociateHistoryRow[] ToArray()
        {
            return (AssociateHistoryRow[])_innerList.ToArray(typeof(AssociateHistoryRow));
        }

        /// <summary>
        /// Shows the count and then at most five rows. For example, with 7 rows the output is `7
        /// :`, then five row lines, then a line with `...`.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0} :", Count);
            for (int n = 0; n < Math.Min(5, Count); n++)
            {
                sb.AppendFormat("{0}{1}", Environment.NewLine, this[n].ToString());
            }
            if (Count > 5)
            {
                sb.AppendFormat("{0}...", Environment.NewLine);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Builds a query from a restriction and an order-by, which the base index reads through
        /// `InnerRestriction` and `InnerOrderBy`.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : AssociateHistoryRows.AssociateHistoryRowsIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch() : base()
            {
                // The order-by is created once here and can only be read afterwards; callers
                // change the returned object rather than replace it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }
            /// <summary>
            /// Left empty, so rows created through this index are not changed.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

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
                set { _restriction = value; }
            }

            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// On the first call, the restriction is just stored. Later calls nest to the left, so
            /// `And(a)`, `And(b)`, `And(c)` gives `a.And(b).And(c)`.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }
                _restriction = (_restriction).And(rightHandSide);
            }

            /// <summary>
            /// This follows the same rule as `RestrictionAnd`. Mixed calls combine in call order,
            /// so `And(a)` then `Or(b)` gives `a.Or(b)`.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }
                _restriction = (_restriction).Or(rightHandSide);
            }
        }
    }
}
