/*
 * Provides a typed list of consent source rows on top of TableRowsBase, plus a search object that
 * collects a restriction and an ordering for loading them. Rows enter the list through Add,
 * AddRange, AddNew or the reader loop in GetFromReaderAsync, and the lookup helpers walk the base
 * class's inner list in order. New lists and rows are created through ClassFactory. When the list
 * holds an index, AddNew lets that index update each new row before it is added.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.DataCache;
using ZenreTix.Factory;

// Header for class generation: 'QuadaDor'.'Rows'.'CpyCls_rows.txt' V11
// with 'Class' in namespace 'Row' in Assembly 'QuadaDor', DB version 11 13

namespace ZenreTix.CRM.Rows
{
    #region Coll-cls
    [ExcludeFromCodeCoverage]
    public class ConsentSourceRows : TableRowsBase
    {
        #region Constructor
        internal ConsentSourceRows(ConsentSourceRow.ConsentSourceRowIdxBase idx) : base(idx) {}
        #endregion

        #region FE-functions
        public void ForEach(Action<ConsentSourceRow> whatToDo)
        {
            foreach (ConsentSourceRow row in _innerList)
                whatToDo(row);
        }

        /// <summary>
        /// Returns the first match in list order, or null when nothing matches or the list is
        /// empty.
        /// </summary>
        public ConsentSourceRow Find(Predicate<ConsentSourceRow> condition)
        {
            foreach (ConsentSourceRow row in _innerList)
                if (condition(row)) return row;
            return null;
        }

        /// <summary>
        /// The result holds the same row objects rather than copies, so edits made through either
        /// list show in both.
        /// </summary>
        public ConsentSourceRows FindAll(Predicate<ConsentSourceRow> condition)
        {
            var result = CreateNew();
            foreach (ConsentSourceRow row in _innerList)
                if (condition(row)) result.Add(row);
            return result;
        }
        #endregion

        #region Factory-stuff
        public static ConsentSourceRows CreateNew()
        {
            return (ConsentSourceRows)ClassFactory.Create(typeof(ConsentSourceRows));
        }

        public static async Task<ConsentSourceRows> GetFromCustomSearchAsync(ConsentSourceRows.CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToConsentSourceRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Reads from the reader's current position until ReadAsync reports no more rows, building
        /// each row from the current record with the given table info.
        /// </summary>
        public static async Task<ConsentSourceRows> GetFromReaderAsync(SoDataReader reader, ConsentSourceTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            var result = CreateNew();
            while (await reader.ReadAsync(cancellationToken))
                result.Add(ConsentSourceRow.GetFromReader(reader, tableInfo));
            return result;
        }

        public ConsentSourceRow this[int index] => (ConsentSourceRow)_innerList[index];

        public int Add(ConsentSourceRow row)
        { return base.Add(row); }

        /// <summary>
        /// Returns this list, so calls can be chained.
        /// </summary>
        public ConsentSourceRows AddRange(IEnumerable<ConsentSourceRow> rows)
        {
            foreach(var row in rows)
                base.Add(row);
            return this;
        }

        public ConsentSourceRow AddNew()
        {
            ConsentSourceRow row = (ConsentSourceRow)CreateChild();
            Add(row);
            return row;
        }

        public void Remove(ConsentSourceRow row)
        { base.Remove(row); }

        /// <summary>
        /// The row's sentries are removed before the index updates it and are added back
        /// afterwards, so the update runs on a row with none attached. Without an index, the row is
        /// returned as created.
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            ConsentSourceRow child = (ConsentSourceRow)ClassFactory.Create(typeof(ConsentSourceRow));
            if (_idx != null)
            {
                var sentries = RemoveSentriesFrom(child);
                _idx.UpdateRow(child);
                child.Sentries.Add(sentries);
            }
            return child;
        }

        public ConsentSourceRow[] ToArray()
        { return (ConsentSourceRow[])_innerList.ToArray(typeof(ConsentSourceRow)); }
        #endregion

        #region Misc-functions
        /// <summary>
        /// Shows the count, then at most five rows, one per line. For example, 7 rows give "7 :",
        /// five row lines and a final "...".
        /// </summary>
        public override string ToString()
        {
            var result = new StringBuilder();
            result.AppendFormat("{0} :", Count);
            for (int i = 0; i < Math.Min(5, Count); i++)
                result.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            if (Count > 5)
                result.AppendFormat("{0}...", Environment.NewLine);
            return result.ToString();
        }
        #endregion

        #region Idx-stuff
        #region Idx-cls
        [ExcludeFromCodeCoverage]
        public abstract class ConsentSourceRowsIdx : ConsentSourceRow.ConsentSourceRowIdxBase
        {
            protected ConsentSourceRowsIdx() { }
        }

        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ConsentSourceRows.ConsentSourceRowsIdx
        {
            #region Fields
            private Restriction _restriction;
            private OrderBy _orderBy;
            #endregion

            #region Constructor
            /// <summary>
            /// The order-by is created here, so OrderBy is never null, while Restriction stays null
            /// until it is set or combined.
            /// </summary>
            public CustomSearch() { _orderBy = PrivateSelect.CreateOrderBy(); }
            #endregion

            #region Properties
            #region Hard-coded
            protected override Restriction InnerRestriction => _restriction;
            #endregion

            #region Special-cust
            protected override OrderBy InnerOrderBy => _orderBy;
            #endregion

            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            public OrderBy OrderBy => _orderBy;
            #endregion

            /// <summary>
            /// Does nothing, so rows created through a list that holds a CustomSearch are left as
            /// created.
            /// </summary>
            public override void UpdateRow(TableRowBase row) { }

            /// <summary>
            /// The first call on an empty restriction just stores the argument, and later calls
            /// nest to the left. For example, RestrictionAnd(a), RestrictionOr(b),
            /// RestrictionAnd(c) gives a.Or(b).And(c).
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }
                _restriction = _restriction.And(rightHandSide);
            }

            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }
                _restriction = _restriction.Or(rightHandSide);
            }
        }
        #endregion
        #endregion
    }
    #endregion
}
