/*
 * Holds an in-memory list of TZDstRuleRow objects on top of TableRowsBase, and fills it either by
 * running a query index or by reading records off a data reader. An index object (IdxTZLocationId
 * or CustomSearch) supplies the SQL restriction and ordering, and its ToTZDstRuleRowsAsync
 * extension runs the query. When an index is held in _idx, rows created through AddNew get its key
 * values stamped on by CreateChild. Outside code gets collections from CreateNew, because the
 * constructor is internal. Every search helper walks _innerList in list order.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading.Tasks;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;
using System.Threading;
using ZenreTix.Threading;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public class TZDstRuleRows : TableRowsBase
    {
        internal TZDstRuleRows(TZDstRuleRow.TZDstRuleRowIdxBase idx)
            : base(idx) { }

        #region Methods

        /// <summary>
        /// Runs whatToDo once for each row, in list order.
        /// </summary>
        public void ForEach(Action<TZDstRuleRow> whatToDo)
        {
            foreach (TZDstRuleRow row in _innerList) { whatToDo(row); }
        }

        /// <summary>
        /// Returns the first row, in list order, for which condition is true. It returns null when
        /// nothing matches or the list is empty.
        /// </summary>
        public TZDstRuleRow Find(Predicate<TZDstRuleRow> condition)
        {
            foreach (TZDstRuleRow row in _innerList) { if (condition(row)) { return row; } }
            return null;
        }

        /// <summary>
        /// Matches go into a fresh collection from CreateNew. The row objects are shared with this
        /// collection, but the list is not. With no matches the result is empty, never null.
        /// </summary>
        public TZDstRuleRows FindAll(Predicate<TZDstRuleRow> condition)
        {
            TZDstRuleRows matches = CreateNew();
            foreach (TZDstRuleRow row in _innerList) { if (condition(row)) { matches.Add(row); } }
            return matches;
        }

        /// <summary>
        /// Instances come from ClassFactory. The cast throws if the factory returns something that
        /// is not a TZDstRuleRows.
        /// </summary>
        public static TZDstRuleRows CreateNew()
        {
            return (TZDstRuleRows)ClassFactory.Create(typeof(TZDstRuleRows));
        }

        /// <summary>
        /// Base for the index classes below. Each one describes a set of rows by a restriction and
        /// writes its key onto a new row in UpdateRow.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class TZDstRuleRowsIdx : TZDstRuleRow.TZDstRuleRowIdxBase
        {
            protected TZDstRuleRowsIdx() { }
        }

        #region Retrieval from table and queries

        public static async Task<TZDstRuleRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToTZDstRuleRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Loads every rule whose TZLocationId equals the given id, by building an IdxTZLocationId
        /// and running its query.
        /// </summary>
        public static async Task<TZDstRuleRows> GetFromIdxTZLocationIdAsync(int tZLocationId, CancellationToken cancellationToken = default)
        {
            return await new IdxTZLocationId(tZLocationId).ToTZDstRuleRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Reads until ReadAsync returns false and adds one row per record, in reader order. The
        /// reader is not closed here, so the caller keeps ownership of it.
        /// </summary>
        public static async Task<TZDstRuleRows> GetFromReaderAsync(SoDataReader reader, TZDstRuleTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            TZDstRuleRows result = TZDstRuleRows.CreateNew();
            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(TZDstRuleRow.GetFromReader(reader, tableInfo));
            }
            return result;
        }

        #region From _idxs
        [ExcludeFromCodeCoverage]
        public sealed class IdxTZLocationId : TZDstRuleRows.TZDstRuleRowsIdx
        {
            private int _tZLocationId;

            public IdxTZLocationId(int tZLocationId) { _tZLocationId = tZLocationId; }

            public int TZLocationId
            {
                get { return _tZLocationId; }
                // The field is assigned before OnIndexChanged runs, so the notification sees the
                // new key.
                set { _tZLocationId = value; OnIndexChanged(); }
            }

            /// <summary>
            /// Called from CreateChild, so rows made by AddNew on a collection loaded through this
            /// index carry the same location id.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((TZDstRuleRow)baseRow).TZLocationId = _tZLocationId;
            }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    // Produces TZLocationId = @param, with the id passed as a parameter rather
                    // than written into the SQL text.
                    return TableInfo.TZLocationId.Equal(S.Parameter(_tZLocationId));
                }
            }
        }

        /// <summary>
        /// The restriction starts as null and is built by the caller. The ordering is created empty
        /// in the constructor and exposed read-only, so callers add to the same OrderBy object.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : TZDstRuleRows.TZDstRuleRowsIdx
        {

            #region Private variables

            private Restriction _restriction;
            private OrderBy _orderBy;

            #endregion

            public CustomSearch()
            {
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A custom search has no key fields, so new rows are left unchanged.
            /// </summary>
            public override void UpdateRow(TableRowBase row) { /* do nothing today */ }

            protected override Restriction InnerRestriction
            {
                get
                {
                    return _restriction;
                }
            }

            protected override OrderBy InnerOrderBy
            {
                get
                {
                    return _orderBy;
                }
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
            /// The first call on an empty restriction adopts the argument as it is. Later calls
            /// combine with what exists. For example, RestrictionAnd(a) then RestrictionAnd(b)
            /// yields a.And(b), and a following RestrictionOr(c) calls Or on that result with c.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null) { _restriction = rightHandSide; }
                else { _restriction = _restriction.And(rightHandSide); }
            }

            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null) { _restriction = rightHandSide; }
                else { _restriction = _restriction.Or(rightHandSide); }
            }

        }
        #endregion

        #endregion

        public TZDstRuleRow this[int index]
        {
            get { return (TZDstRuleRow)this._innerList[index]; }
        }

        public int Add(TZDstRuleRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Adds rows in enumeration order and returns this for chaining. The rows go straight to
        /// base.Add, so the index key is not written onto them.
        /// </summary>
        public TZDstRuleRows AddRange(IEnumerable<TZDstRuleRow> rows)
        {
            foreach (TZDstRuleRow row in rows)
            {
                base.Add(row);
            }
            return this;
        }

        /// <summary>
        /// Unlike Add, the row is created through CreateChild, so it already carries the index key
        /// when one is held.
        /// </summary>
        public TZDstRuleRow AddNew()
        {
            TZDstRuleRow row = (TZDstRuleRow)CreateChild();
            base.Add(row);
            return row;
        }

        public void Remove(TZDstRuleRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        /// When an index is held, the row's sentries are detached while UpdateRow writes the key
        /// fields, then added back. UpdateRow therefore runs on a row with no sentries attached.
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            TZDstRuleRow child = (TZDstRuleRow)ClassFactory.Create(typeof(TZDstRuleRow));

            if (_idx != null)
            {
                Security.SentryCollection sentries = RemoveSentriesFrom(child);
                _idx.UpdateRow(child);
                child.Sentries.Add(sentries);
            }

            return child;
        }

        /// <summary>
        /// Returns a new array. Adding or removing rows later does not change it, though the row
        /// objects are shared.
        /// </summary>
        public TZDstRuleRow[] ToArray()
        {
            return (TZDstRuleRow[])(_innerList.ToArray(typeof(TZDstRuleRow)));
        }
        #endregion

        #region ToString
        /// <summary>
        /// Creates a string containing information about the first few rows in the collection.
        /// </summary>
        /// <returns>A string contain of the collections first few rows.</returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0} :", Count);
            // Lists at most five rows. For example, Count 7 gives "7 :", then rows 0 to 4 each on
            // a new line, then "...". Count 0 gives just "0 :".
            for (int i = 0; i < Math.Min(5, Count); i++)
            {
                sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }
            if (Count > 5) { sb.AppendFormat("{0}...", Environment.NewLine); }
            return sb.ToString();
        }
        #endregion
    }

}
