/*
 * QuoteRows is a typed list of QuoteRow objects built on TableRowsBase, filled from a CustomSearch
 * query, from a data reader, or one row at a time through AddNew. CustomSearch gathers a
 * restriction and an order-by and hands them to the base index through the InnerRestriction and
 * InnerOrderBy overrides. New rows come from the class factory, and when the list has an index the
 * row is passed to the index's UpdateRow with its sentries taken off for the duration. The typed
 * indexer, Add and Remove only cast to or from the base members.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Rows {

    using Data;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using Security;
    using ZenreTix.Data.SQL;

    [ExcludeFromCodeCoverage]
    public class QuoteRows : TableRowsBase {

        // Query support

        [ExcludeFromCodeCoverage]
        public abstract class QuoteRowsIdx : QuoteRow.QuoteRowIdxBase {
            protected QuoteRowsIdx() { }
        }

        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : QuoteRowsIdx {

            public CustomSearch() {
                // The order-by starts out as an empty instance, so callers can add sort terms
                // through OrderBy, which has no setter.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Stays null until a restriction is set or combined; InnerRestriction then returns
            /// null.
            /// </summary>
            private Restriction _restriction;
            private OrderBy _orderBy;

            public Restriction Restriction {
                get { return _restriction; }
                set { _restriction = value; }
            }

            public OrderBy OrderBy {
                get { return _orderBy; }
            }

            /// <summary>
            /// The first call only stores the argument; later calls chain onto it, so
            /// RestrictionAnd(a) then RestrictionOr(b) yields a.Or(b), evaluated in call order.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide) {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            public void RestrictionOr(Restriction rightHandSide) {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }

            protected override Restriction InnerRestriction {
                get { return _restriction; }
            }

            protected override OrderBy InnerOrderBy {
                get {
                    return _orderBy;
                }
            }

            // This member overrides the base class
            public override void UpdateRow(TableRowBase row) { }
        }

        // Constructor

        internal QuoteRows(QuoteRow.QuoteRowIdxBase idx) : base(idx) { }
        
        // Support for untyped programmers

        public void ForEach(Action<QuoteRow> whatToDo) {
            foreach (QuoteRow row in _innerList) {
                whatToDo(row);
            }
        }

        /// <summary>
        /// Returns the first match in list order, or null when nothing matches or the list is
        /// empty.
        /// </summary>
        public QuoteRow Find(Predicate<QuoteRow> condition) {
            foreach (QuoteRow row in _innerList) {
                if (condition(row))
                    return row;
            }
            return null;
        }

        public QuoteRows FindAll(Predicate<QuoteRow> condition) {
            // The result is a new list from the factory, so the caller's list is left unchanged.
            QuoteRows newList = CreateNew();
            foreach (QuoteRow row in _innerList) {
                if (condition(row))
                    newList.Add(row);
            }
            return newList;
        }

        // Factory method
        
        public static QuoteRows CreateNew() {
            return (QuoteRows)ZenreTix.Factory.ClassFactory.Create(typeof(QuoteRows));
        }
        
        // These are different flavours of GetFrom...(), each with a different mechanism
        // for knowing what to get...

        public static async Task<QuoteRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default) {
            return await query.ToQuoteRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Reads until ReadAsync returns false, turning each position of the reader into one row
        /// with the given table info.
        /// </summary>
        public static async Task<QuoteRows> GetFromReaderAsync(SoDataReader reader, QuoteTableInfo tableInfo, CancellationToken cancellationToken = default) {
            QuoteRows result = CreateNew();
            while (await reader.ReadAsync(cancellationToken))
                result.Add(QuoteRow.GetFromReader(reader, tableInfo));

            return result;
        }
        
        // Miscellaneous stuff

        new public QuoteRow this[int index] {
            get { return (QuoteRow)_innerList[index]; }
        }
        
        new public int Add(QuoteRow row) {
            return base.Add(row);
        }

        /// <summary>
        /// Returns this so calls can be chained.
        /// </summary>
        public QuoteRows AddRange(System.Collections.Generic.IEnumerable<QuoteRow> rows) {
            foreach (QuoteRow row in rows) { base.Add(row); }
            return this;
        }
        
        public QuoteRow AddNew() {
            // CreateChild applies the index before the row is added, so the new row already
            // carries the index's values.
            QuoteRow row = (QuoteRow) CreateChild();
            base.Add(row);
            return row;
        }
        
        new public void Remove(QuoteRow row) {
            base.Remove(row);
        }

        protected override TableRowBase CreateChild() {
            QuoteRow row = (QuoteRow) ZenreTix.Factory.ClassFactory.Create(typeof(QuoteRow));
            if (_idx != null) {
                // The row's sentries are removed while the index updates it and added back
                // afterwards; CustomSearch's UpdateRow does nothing.
                SentryCollection sentries = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(sentries);
            }
            return row;
        }
        
        public QuoteRow[] ToArray() {
            return (QuoteRow[])_innerList.ToArray(typeof(QuoteRow));
        }
        
        /// <summary>
        /// Shows the count and at most five rows; with Count 7 this gives "7 :", five row lines and
        /// then "...".
        /// </summary>
        public override string ToString() {
            StringBuilder str = new StringBuilder();
            str.AppendFormat("{0} :", Count);
            for (int i = 0; i < Math.Min(5, Count); i++) {
                str.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }
            if (Count > 5)
                str.AppendFormat("{0}...", Environment.NewLine);
            return str.ToString();
        }
    }
}
