/*
 * Holds a typed list of ScreenChooserRow on top of TableRowsBase. It adds search helpers, copies
 * to an array and a short text dump. The static loaders build a nested index object, either
 * IdxScreenTarget for one ScreenTarget value or CustomSearch for any restriction and ordering, and
 * pass it to ToScreenChooserRowsAsync. A loader can also read rows straight from an open reader.
 * When the collection holds an index, each new row created by CreateChild gets its key fields from
 * that index.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Database;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Factory;
using System.Text;
using ZenreTix;
using System.Runtime.ExceptionServices;
using System.Threading.Tasks;
using System.Threading;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public class ScreenChooserRows : TableRowsBase
    {
        internal ScreenChooserRows(ScreenChooserRow.ScreenChooserRowIdxBase idx) : base(idx) { }

        /// <summary>
        /// Runs the action on each row in list order.
        /// </summary>
        public void ForEach(Action<ScreenChooserRow> whatToDo)
        {
            foreach (ScreenChooserRow row in _innerList)
                whatToDo(row);
        }

        /// <summary>
        /// Returns the first matching row, or null when nothing matches or the list is empty.
        /// </summary>
        public ScreenChooserRow Find(Predicate<ScreenChooserRow> condition)
        {
            foreach (ScreenChooserRow row in _innerList)
                if (condition(row))
                    return row;

            return null;
        }

        /// <summary>
        /// The result is a new collection holding the same row objects, not copies.
        /// </summary>
        public ScreenChooserRows FindAll(Predicate<ScreenChooserRow> condition)
        {
            ScreenChooserRows rows = CreateNew();
            foreach (ScreenChooserRow row in _innerList)
                if (condition(row))
                    rows.Add(row);

            return rows;
        }

        /// <summary>
        /// Instances come from ClassFactory, because the constructor is internal and needs an
        /// index.
        /// </summary>
        public static ScreenChooserRows CreateNew() => (ScreenChooserRows)ClassFactory.Create(typeof(ScreenChooserRows));

        public static async Task<ScreenChooserRows> GetFromCustomSearchAsync(CustomSearch query,
            CancellationToken cancellationToken = default)
        {
            return await query.ToScreenChooserRowsAsync(cancellationToken);
        }

        public static async Task<ScreenChooserRows> GetFromIdxScreenTargetAsync(int screenTarget,
            CancellationToken cancellationToken = default)
        {
            return await new IdxScreenTarget(screenTarget).ToScreenChooserRowsAsync(cancellationToken);
        }

        public static async Task<ScreenChooserRows> GetFromReaderAsync(SoDataReader reader, ScreenChooserTableInfo tableInfo,
            CancellationToken cancellationToken = default)
        {
            ScreenChooserRows result = CreateNew();
            // Reads from the reader's current position until it is exhausted, so an empty reader
            // gives an empty collection.
            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(ScreenChooserRow.GetFromReader(reader, tableInfo));
            }
            return result;
        }

        [ExcludeFromCodeCoverage]
        public abstract class ScreenChooserRowsIdx : ScreenChooserRow.ScreenChooserRowIdxBase { }

        [ExcludeFromCodeCoverage]
        public sealed class IdxScreenTarget : ScreenChooserRowsIdx
        {
            public IdxScreenTarget(int screenTarget)
            {
                _screenTarget = screenTarget;
            }

            /// <summary>
            /// Selects the rows whose ScreenTarget equals the stored value, passed as a parameter.
            /// </summary>
            protected override Restriction InnerRestriction => TableInfo.ScreenTarget.Equal(S.Parameter(_screenTarget));

            /// <summary>
            /// Gives new rows the same ScreenTarget, so rows added under this index match its
            /// restriction.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((ScreenChooserRow)baseRow).ScreenTarget = _screenTarget;
            }

            private Int32 _screenTarget;
            public Int32 ScreenTarget
            {
                get { return _screenTarget; }
                // Changing the value calls OnIndexChanged, unlike the constructor, which sets the
                // field directly.
                set { _screenTarget = value; OnIndexChanged(); }
            }
        }

        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ScreenChooserRowsIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch()
            {
                // Starts with an order-by from PrivateSelect that callers extend through the
                // OrderBy property.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Does nothing, because a free-form search has no single key value to write onto new
            /// rows.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override Restriction InnerRestriction => _restriction;

            protected override OrderBy InnerOrderBy => _orderBy;

            /// <summary>
            /// The first call sets the restriction; later calls wrap the existing one. Mixed calls
            /// nest from left to right, so And(B) then Or(C) gives (A and B) or C.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }

            /// <summary>
            /// Setting replaces the whole restriction, including anything built by RestrictionAnd
            /// or RestrictionOr.
            /// </summary>
            public Restriction Restriction { get { return _restriction; } set { _restriction = value; } }
            public OrderBy OrderBy { get { return _orderBy; } }
        }

        public ScreenChooserRow this[int index]
        {
            get { return (ScreenChooserRow)_innerList[index]; }
        }

        public int Add(ScreenChooserRow row)
        {
            return base.Add(row);
        }

        public ScreenChooserRows AddRange(IEnumerable<ScreenChooserRow> rows)
        {
            foreach (ScreenChooserRow row in rows)
                base.Add(row);

            return this;
        }

        // Add a new row with default values
        public ScreenChooserRow AddNew()
        {
            // Goes through CreateChild, so the row already carries the index's key values before
            // it is added.
            ScreenChooserRow row = (ScreenChooserRow)CreateChild();
            base.Add(row);
            return row;
        }

        public void Remove(ScreenChooserRow row)
        {
            base.Remove(row);
        }

        protected override TableRowBase CreateChild()
        {
            ScreenChooserRow row = (ScreenChooserRow)ClassFactory.Create(typeof(ScreenChooserRow));
            // Without an index the row keeps the factory defaults. With one, the row's sentries
            // are removed while UpdateRow writes the key values and are added back afterwards.
            if (_idx != null)
            {
                SentryCollection tmpSentries = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(tmpSentries);
            }
            return row;
        }

        public ScreenChooserRow[] ToArray()
        {
            // Returns a new array; the list itself is not shared.
            return (ScreenChooserRow[])_innerList.ToArray(typeof(ScreenChooserRow));
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0} :", Count);
            // Lists at most the first five rows. Example: 7 rows give "7 :", five row lines and
            // then "...".
            for (int i = 0; i < Math.Min(5, Count); i++)
                sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            if (Count > 5)
                sb.AppendFormat("{0}...", Environment.NewLine);
            return sb.ToString();
        }
    }
}
