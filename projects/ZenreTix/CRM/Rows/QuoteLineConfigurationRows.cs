using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.Persistor;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Factory;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Logic;
using ZenreTix.CRM.Views;
using ZenreTix.CRM.Consistency;
namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public partial class QuoteLineConfigurationRows : TableRowsBase
    {
        /// <summary>
        /// The index given here is kept as _idx and is applied to every row made through AddNew.
        /// </summary>
        internal QuoteLineConfigurationRows(QuoteLineConfigurationRow.QuoteLineConfigurationRowIdxBase idx) : base(idx) {}

        /// <summary>
        /// Applies the given delegate for each QuoteLineConfigurationRow
        /// </summary>
        /// <param name="whatToDo">Method that does something to every row</param>
        public void ForEach(Action<QuoteLineConfigurationRow> whatToDo) {
            foreach (QuoteLineConfigurationRow row in this._innerList)
                whatToDo(row);
        }

        /// <summary>
        /// Finds the first row that satisfies the predicate.
        ///
        /// Sample Usage:
        ///  foo = rows.Find(delegate(QuoteLineConfigurationRow t) { return t.Name == "wah"; });
        /// </summary>
        /// <param name="condition">A delegate telling if this is the row you want</param>
        /// <returns>First match (null if none)</returns>
        public QuoteLineConfigurationRow Find(Predicate<QuoteLineConfigurationRow> condition) {
            foreach (QuoteLineConfigurationRow row in this._innerList)
                if (condition(row))
                    return row;
            return null;
        }

        /// <summary>
        /// Finds all rows that satisfies the predicate.
        ///
        /// Sample Usage:
        ///  foos = rows.FindAll(delegate(QuoteLineConfigurationRow t) { return t.Name == "wah"; });
        /// </summary>
        /// <returns>A newly created list containing the matching raws (never null, but can be empty)</returns>
        public QuoteLineConfigurationRows FindAll(Predicate<QuoteLineConfigurationRow> condition) {
            var matchingRows = CreateNew();
            foreach (QuoteLineConfigurationRow candidate in this._innerList)
                if (condition(candidate))
                    matchingRows.Add(candidate);
            return matchingRows;
        }

        /// <summary>
        /// Creates a new, empty list of the right type
        /// </summary>
        /// <returns>The new list</returns>
        public static QuoteLineConfigurationRows CreateNew() {
            // Goes through ClassFactory so that a registered subtype can replace this class. The
            // cast fails if the factory returns something that is not this type.
            return (QuoteLineConfigurationRows)ClassFactory.Create(typeof(QuoteLineConfigurationRows));
        }

        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<QuoteLineConfigurationRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToQuoteLineConfigurationRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Create a table of rows from this query reader
        /// </summary>
        /// <param name="reader">The reader to read from</param>
        /// <param name="tableInfo">The table frm which the row values are to be read</param>
        /// <returns>A new table containing all rows from reader</returns>
        public static async Task<QuoteLineConfigurationRows> GetFromReaderAsync(SoDataReader reader, QuoteLineConfigurationTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            var result = CreateNew();
            // Reads until the reader runs out of rows, adding one row for each record in the order
            // they arrive. An empty reader gives an empty list, not null.
            while (await reader.ReadAsync(cancellationToken))
                result.Add(QuoteLineConfigurationRow.GetFromReader(reader, tableInfo));
            return result;
        }

        public new QuoteLineConfigurationRow this[int index] {
            // The cast fails if something other than a QuoteLineConfigurationRow was placed in the
            // inner list through the base class.
            get { return (QuoteLineConfigurationRow)this._innerList[index]; }
        }

        public int Add(QuoteLineConfigurationRow row) { return base.Add(row); }
        public QuoteLineConfigurationRows AddRange(IEnumerable<QuoteLineConfigurationRow> rows) {
            // Adds rows in the order given and returns this list, so calls can be chained. A null
            // argument throws before anything is added.
            foreach (QuoteLineConfigurationRow row in rows)
                base.Add(row);
            return this;
        }
        public QuoteLineConfigurationRow AddNew() {
            // Uses CreateChild rather than ClassFactory directly so that the new row gets this
            // list's index values before it is added.
            QuoteLineConfigurationRow new_row = (QuoteLineConfigurationRow)this.CreateChild();
            base.Add(new_row);
            return new_row;
        }
        public void Remove(QuoteLineConfigurationRow row) { base.Remove(row); }

        /// <summary>
        /// Builds a row for this list. When the list was created with an index, the index writes
        /// its key values into the new row. The row's sentries are taken out first and added back
        /// afterwards, so that the index update is not reported to them as a change made by the
        /// caller.
        /// </summary>
        protected override TableRowBase CreateChild() {
            QuoteLineConfigurationRow new_row = (QuoteLineConfigurationRow)ClassFactory.Create(typeof(QuoteLineConfigurationRow));
            if (_idx != null) {
                // These must be removed before UpdateRow runs, because the restore on the next
                // lines only happens once the update has finished.
                SentryCollection old_sentries = RemoveSentriesFrom(new_row);
                _idx.UpdateRow(new_row);
                new_row.Sentries.Add(old_sentries);
            }
            return new_row;
        }

        /// <summary>
        /// Satisfy the need for strongly typed arrays
        /// </summary>
        /// <returns>A strongly typed array containing the rows in this collection.</returns>
        public new QuoteLineConfigurationRow[] ToArray() {
            return (QuoteLineConfigurationRow[])_innerList.ToArray(typeof(QuoteLineConfigurationRow));
        }

        /// <summary>
        /// Creates a short string representing this list. It is NOT guaranteed to be unique or even suitable for persistence.
        /// It is however guaranteed to be fast. 
        /// </summary>
        /// <returns>A decription of the contents of this list, entirely suitable for logging.</returns>
        public override string ToString() {
            System.Text.StringBuilder result = new System.Text.StringBuilder();
            // Shows the full count, then at most the first five rows. With 7 rows this gives "7
            // :", five row lines and "...". With 0 rows it gives just "0 :".
            result.AppendFormat("{0} :", Count);
            for (int i = 0; i < Math.Min(5, Count); i++) {
                result.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }
            if (Count > 5)
                result.AppendFormat("{0}...", Environment.NewLine);
            return result.ToString();

        }

        [ExcludeFromCodeCoverage]
        public abstract new class QuoteLineConfigurationRowsIdx : QuoteLineConfigurationRow.QuoteLineConfigurationRowIdxBase {
            protected QuoteLineConfigurationRowsIdx() : base() { }
        }

        /// <summary>
        /// QuoteLineConfigurationRows needs the same indices as a Row, so we specialize
        /// QuoteLineConfigurationRow.QuoteLineConfigurationRowIdxBase and call it self.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : QuoteLineConfigurationRowsIdx {
            private Restriction _restriction;
            private OrderBy _orderBy;
            
            /// <summary>
            /// The order is created empty here and never replaced, so callers add sort columns
            /// through the OrderBy getter.
            /// </summary>
            public CustomSearch() : base() { _orderBy = PrivateSelect.CreateOrderBy(); }

            /// <summary>
            /// A search has no key values to write, so rows created by a list that uses a search as
            /// its index are left as created.
            /// </summary>
            public override void UpdateRow(TableRowBase row) { /* do nothing */ }

            protected override Restriction InnerRestriction { get { return _restriction; } }
            protected override OrderBy InnerOrderBy { get { return _orderBy; } }
    
            /// <summary>
            /// Setting this replaces every restriction combined so far. Setting it to null removes
            /// the filter.
            /// </summary>
            public Restriction Restriction {
                get { return _restriction; }
                set { _restriction = value; }
            }
            public OrderBy OrderBy { get { return _orderBy; } }
            
            /// <summary>
            /// The first restriction becomes the whole filter. Each later one is combined with what
            /// is already there, so three calls give ((a And b) And c). Passing null first leaves
            /// the filter empty.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide) {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }
            
            /// <summary>
            /// Works like RestrictionAnd. Mixing the two calls groups the filters in the order the
            /// calls were made, for example RestrictionAnd(a), RestrictionOr(b) and
            /// RestrictionAnd(c) give ((a Or b) And c).
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide) {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }

    }

}
