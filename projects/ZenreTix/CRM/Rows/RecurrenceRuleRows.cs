/*
 * Holds a typed list of recurrence-rule rows on top of TableRowsBase's inner list, with search,
 * add and remove helpers that cast to RecurrenceRuleRow. Collections and rows are made through
 * ClassFactory; rows come from a data reader, a CustomSearch query, or AddNew. When the collection
 * has an index, CreateChild lets that index update each new row while the row's sentries are
 * detached. CustomSearch is an index type that only carries a caller-built restriction and
 * ordering and leaves new rows unchanged.
 */
using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Security.Principal;
using ZenreTix.CRM.Query;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Implementation;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;
using System.Threading.Tasks;
using System.Threading;
using System.Collections.Generic;
using System.Text;
using ZenreTix.CRM.Security;

namespace ZenreTix.CRM.Rows {
    [ExcludeFromCodeCoverage]
    public class RecurrenceRuleRows :  TableRowsBase {
        internal RecurrenceRuleRows(RecurrenceRuleRow.RecurrenceRuleRowIdxBase idx) : base(idx){
        }
        public void ForEach(System.Action<RecurrenceRuleRow> whatToDo) {
            foreach (RecurrenceRuleRow row in _innerList) {
                whatToDo(row);
            }
        }
        /// <summary>
        /// Linear scan in list order that returns the first match, or null when nothing matches or
        /// the list is empty.
        /// </summary>
        public RecurrenceRuleRow Find(Predicate<RecurrenceRuleRow> condition) {
            foreach (RecurrenceRuleRow row in _innerList) {
                if (condition(row))
                    return row;
            }
            return null;
        }
        /// <summary>
        /// The result holds the same row objects, not copies, so changes made through either
        /// collection are visible in both.
        /// </summary>
        public RecurrenceRuleRows FindAll(Predicate<RecurrenceRuleRow> condition) {
            RecurrenceRuleRows result = CreateNew();
            foreach (RecurrenceRuleRow row in _innerList) {
                if (condition(row))
                    result.Add(row);
            }
            return result;
        }
        public static RecurrenceRuleRows CreateNew() {
            // The factory result is cast back to RecurrenceRuleRows, so it must produce that type
            // or a subclass, or the cast throws.
            return (RecurrenceRuleRows)ZenreTix.Factory.ClassFactory.Create(typeof(RecurrenceRuleRows));
        }
        public static async Task<RecurrenceRuleRows> GetFromCustomSearchAsync(RecurrenceRuleRows.CustomSearch query, CancellationToken cancellationToken = default) { 
            return await query.ToRecurrenceRuleRowsAsync(cancellationToken);
        }
        public static async Task<RecurrenceRuleRows> GetFromReaderAsync(SoDataReader reader, RecurrenceRuleTableInfo tableInfo, CancellationToken cancellationToken = default) {
            RecurrenceRuleRows result = RecurrenceRuleRows.CreateNew();
            // Reads until the reader is exhausted and builds one row per record; an empty reader
            // gives an empty collection, and the reader is left open.
            while(await reader.ReadAsync(cancellationToken)) {
                result.Add(RecurrenceRuleRow.GetFromReader(reader, tableInfo));
            }
            return result;
        }
        public RecurrenceRuleRow this[int index] { 
            get { return (RecurrenceRuleRow)_innerList[index]; } 
        }
        public int Add(RecurrenceRuleRow row) { 
            return base.Add(row); 
        }
        /// <summary>
        /// Returns this so calls can be chained; each row goes straight to base.Add.
        /// </summary>
        public RecurrenceRuleRows AddRange(IEnumerable<RecurrenceRuleRow> rows) {
            foreach (RecurrenceRuleRow row in rows)
            {
                base.Add(row);
            }
            return this;
        }
        public RecurrenceRuleRow AddNew() {
            // Going through CreateChild rather than the factory alone lets the collection's index
            // fill in the new row before it is added.
            RecurrenceRuleRow row = (RecurrenceRuleRow) CreateChild();
            Add(row);
            return row;
        }
        public void Remove(RecurrenceRuleRow row){ 
            base.Remove(row); 
        }
        protected override TableRowBase CreateChild() {
            RecurrenceRuleRow row = (RecurrenceRuleRow)ZenreTix.Factory.ClassFactory.Create(typeof(RecurrenceRuleRow));
            if (_idx != null) {
                // Sentries are detached before _idx.UpdateRow and attached again afterwards, so
                // the index update runs on a row with no sentries attached. Without an index, the
                // row is returned just as the factory made it.
                SentryCollection sentries = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(sentries);
            }
            return row;
        }
        public RecurrenceRuleRow[] ToArray() {
            return (RecurrenceRuleRow[])_innerList.ToArray(typeof(RecurrenceRuleRow));
        }
        public override string ToString()
        {
            StringBuilder result = new StringBuilder();
            result.AppendFormat("{0} :", Count);
            // Shows the count and at most five rows, e.g. seven rows print "7 :", five row lines,
            // then "...".
            for (int i = 0; i < Math.Min(5, Count); i++)
            {
                result.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }

            if (Count > 5) result.AppendFormat("{0}...", Environment.NewLine);

            return result.ToString();
        }


        [ExcludeFromCodeCoverage]
        public abstract class RecurrenceRuleRowsIdx : RecurrenceRuleRow.RecurrenceRuleRowIdxBase {
            protected RecurrenceRuleRowsIdx() {}
        }
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : RecurrenceRuleRows.RecurrenceRuleRowsIdx
        {
            private Restriction _restriction;

            private OrderBy _orderBy;

            public CustomSearch()
            {
                // The ordering exists from the start, so OrderBy is never null and callers can add
                // to it; the restriction starts null, meaning nothing is restricted yet.
                this._orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Left empty, so rows created through a collection that uses this index get no values
            /// from it.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override Restriction InnerRestriction
            {
                get { return this._restriction; }
            }

            protected override OrderBy InnerOrderBy
            {
                get { return this._orderBy; }
            }

            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            public OrderBy OrderBy
            {
                get { return this._orderBy; }
            }
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first call just stores the restriction, and later calls combine it with And;
                // e.g. A then B gives A.And(B).
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }
            public void RestrictionOr(Restriction rightHandSide)
            {
                // Combines in call order with the And variant, so RestrictionAnd(A),
                // RestrictionOr(B), RestrictionAnd(C) yields (A.Or(B)).And(C).
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
    }
}
