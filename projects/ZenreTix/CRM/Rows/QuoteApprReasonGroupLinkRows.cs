#nullable enable
using ZenreTix.Data;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using System;
using System.Threading.Tasks;
using System.Threading;
using System.Collections.Generic;

namespace ZenreTix.CRM.Rows {
    /// <summary>
    /// Represents a collection of <see cref="QuoteApprReasonGroupLinkRow" />'s
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class QuoteApprReasonGroupLinkRows : TableRowsBase
    {
        /// <summary>
        /// Used to create MyRows.GetFromIdx(...)
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class QuoteApprReasonGroupLinkRowsIdx : QuoteApprReasonGroupLinkRow.QuoteApprReasonGroupLinkRowIdxBase { }

        /// <summary>
        /// <see cref="QuoteApprReasonGroupLinkRows" />.GetFromIdxQuoteapprreasonIdAsync(...)
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxQuoteapprreasonId : QuoteApprReasonGroupLinkRows.QuoteApprReasonGroupLinkRowsIdx
        {
            /// <summary>
            /// Creates a new IdxQuoteapprreasonId with an initial value
            /// </summary>
            public IdxQuoteapprreasonId(int quoteapprreasonId)
            {
                this._quoteapprreasonId = quoteapprreasonId;
            }

            private int _quoteapprreasonId;
            /// <summary>
            /// If you change this value, you must call OnIndexChanged() to trigger the next Load
            /// </summary>
            public int QuoteapprreasonId {
                get { return _quoteapprreasonId; }
                set {
                    this._quoteapprreasonId = value;
                    // Every change of the id signals the index so that the next load uses the new
                    // value.
                    this.OnIndexChanged();
                }
            }

            /// <summary>
            /// Used internally by QuoteApprReasonGroupLinkRows.GetFromCustomSearchAsync(...)
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow) {
                QuoteApprReasonGroupLinkRow row = (QuoteApprReasonGroupLinkRow)baseRow;
                // Rows added through AddNew on a collection loaded by this index get the same
                // reason id, so they stay within the loaded set.
                row.QuoteapprreasonId = _quoteapprreasonId;
            }

            /// <summary>
            /// Used internally when building your query
            /// </summary>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction {
                get {
                    return TableInfo.QuoteapprreasonId.Equal(S.Parameter(_quoteapprreasonId));
                }
            }
        }

        /// <summary>
        /// <see cref="QuoteApprReasonGroupLinkRows" />.GetFromIdxGroupIdAsync(...)
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxGroupId : QuoteApprReasonGroupLinkRows.QuoteApprReasonGroupLinkRowsIdx
        {
            /// <summary>
            /// Creates a new IdxGroupId with an initial value
            /// </summary>
            public IdxGroupId(int groupId)
            {
                this._groupId = groupId;
            }

            private int _groupId;
            /// <summary>
            /// If you change this value, you must call OnIndexChanged() to trigger the next Load
            /// </summary>
            public int GroupId {
                get { return _groupId; }
                set {
                    this._groupId = value;
                    this.OnIndexChanged();
                }
            }

            /// <summary>
            /// Used internally by QuoteApprReasonGroupLinkRows.GetFromCustomSearchAsync(...)
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow) {
                QuoteApprReasonGroupLinkRow row = (QuoteApprReasonGroupLinkRow)baseRow;
                // Rows added through AddNew on a collection loaded by this index get the same
                // group id.
                row.GroupId = _groupId;
            }

            /// <summary>
            /// Used internally when building your query
            /// </summary>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction {
                get {
                    return TableInfo.GroupId.Equal(S.Parameter(_groupId));
                }
            }
        }

        /// <summary>
        /// Example:
        ///
        /// QuoteApprReasonGroupLinkRows.CustomSearch search = new QuoteApprReasonGroupLinkRows.CustomSearch();
        /// 
        /// search.Restriction = new ZenreTix.Data.SQL.GreaterUnary(myColumn, S.ParameterOrNull(value));
        /// search.OrderBy.Column("MyColumn").Desc().Column("AColumn").Desc();
        /// QuoteApprReasonGroupLinkRows myRows = await QuoteApprReasonGroupLinkRows.GetFromCustomSearchAsync(search);
        ///
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : QuoteApprReasonGroupLinkRows.QuoteApprReasonGroupLinkRowsIdx
        {
            /// <summary>
            /// Creates a new custom search
            /// </summary>
            public CustomSearch()
            {
                // The order by is created once here and only exposed read-only, so callers add
                // columns to this instance rather than replace it.
                this._orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Used internally by QuoteApprReasonGroupLinkRows.GetFromCustomSearchAsync(...)
            /// </summary>
            public override void UpdateRow(TableRowBase row) { }

            /// <summary>
            /// Used internally when building your query
            /// </summary>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction {
                get {
                    // This is null until a restriction is set or combined in.
                    return _restriction;
                }
            }

            /// <summary>
            /// Used internally when building your query
            /// </summary>
            protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy {
                get {
                    return _orderBy;
                }
            }

            private ZenreTix.Data.SQL.Restriction _restriction;
            private ZenreTix.Data.SQL.OrderBy _orderBy;
            /// <summary>
            /// Set this to restrict your search further
            ///
            /// For instance you may create this restriction:
            ///
            /// search.Restriction = new ZenreTix.Data.SQL.GreaterUnary(myColumn, S.ParameterOrNull(value));
            /// </summary>
            public ZenreTix.Data.SQL.Restriction Restriction {
                get { return _restriction; }
                set { _restriction = value; }
            }

            /// <summary>
            /// Sorts the result
            ///
            /// For instance you may add this ordering:
            ///
            /// search.OrderBy.Column("MyColumn").Desc().Column("AColumn").Desc();
            /// </summary>
            public ZenreTix.Data.SQL.OrderBy OrderBy {
                get { return _orderBy; }
            }

            /// <summary>
            /// Restricts the search
            /// 
            /// If a restriction has already been set (see <see cref="Restriction"/>), the restriction will be ANDed. Otherwise the restriction will be used.
            /// </summary>
            /// <param name="rightHandSide">The search you want to restrict on</param>
            /// <code>
            /// search.RestrictionAnd(update.ColumnAsSomething.GreaterUnary(value));
            /// </code>
            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // The first restriction is taken as is; each later one is combined with AND onto
                // what is already there.
                if(_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Restricts the search
            /// 
            /// If a restriction has already been set (see <see cref="Restriction"/>), the restriction will be ORed. Otherwise the restriction will be used.
            /// </summary>
            /// <param name="rightHandSide">The search you want to restrict on</param>
            /// <code>
            /// search.RestrictionOr(update.ColumnAsSomething.GreaterUnary(value));
            /// </code>
            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // Mixing RestrictionAnd and RestrictionOr nests by call order, e.g. And(a) then
                // Or(b) then And(c) yields ((a OR b) AND c).
                if(_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }

        /// <summary>
        /// INTERNAL USE ONLY
        /// </summary>
        internal QuoteApprReasonGroupLinkRows(QuoteApprReasonGroupLinkRow.QuoteApprReasonGroupLinkRowIdxBase idx)
            : base(idx)
        {
        }

        /// <summary>
        /// Iterates over all items and calls whatToDo for each item
        /// </summary>
        public void ForEach(Action<QuoteApprReasonGroupLinkRow> whatToDo)
        {
            foreach(QuoteApprReasonGroupLinkRow item in _innerList)
            {
                whatToDo(item);
            }
        }

        /// <summary>
        /// Returns the first item that matches the condition
        /// </summary>
        public QuoteApprReasonGroupLinkRow Find(Predicate<QuoteApprReasonGroupLinkRow> condition)
        {
            foreach(QuoteApprReasonGroupLinkRow item in _innerList)
            {
                if(condition(item))
                    return item;
            }

            // Returns null when no row matches or the collection is empty.
            return null;
        }

        /// <summary>
        /// Returns all items that match the condition
        /// </summary>
        public QuoteApprReasonGroupLinkRows FindAll(Predicate<QuoteApprReasonGroupLinkRow> condition)
        {
            // The result is a fresh collection built through the factory with no index, so rows
            // added to it through AddNew receive no key values.
            QuoteApprReasonGroupLinkRows res = CreateNew();
            foreach(QuoteApprReasonGroupLinkRow item in _innerList)
            {
                if(condition(item))
                    res.Add(item);
            }
            return res;
        }

        /// <summary>
        /// INTERNAL USE ONLY - Creates a new QuoteApprReasonGroupLinkRows.
        /// Please use the corresponding GetFrom... method and add new rows via AddNew.
        /// </summary>
        public static QuoteApprReasonGroupLinkRows CreateNew() {
            // Created through the class factory so that a registered subclass can be returned
            // instead of this exact type.
            return (QuoteApprReasonGroupLinkRows)ZenreTix.Factory.ClassFactory.Create(typeof(QuoteApprReasonGroupLinkRows));
        }

        /// <summary>
        /// Used by the ZenreTix framework to retrieve data from a database
        /// </summary>
        public static async Task<QuoteApprReasonGroupLinkRows> GetFromCustomSearchAsync(QuoteApprReasonGroupLinkRows.CustomSearch query, CancellationToken cancellationToken = default) {
            return await query.ToQuoteApprReasonGroupLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Used by the ZenreTix framework to retrieve data from a database
        /// </summary>
        public static async Task<QuoteApprReasonGroupLinkRows> GetFromIdxQuoteapprreasonIdAsync(int quoteapprreasonId, CancellationToken cancellationToken = default) {
            return await new QuoteApprReasonGroupLinkRows.IdxQuoteapprreasonId(quoteapprreasonId).ToQuoteApprReasonGroupLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Used by the ZenreTix framework to retrieve data from a database
        /// </summary>
        public static async Task<QuoteApprReasonGroupLinkRows> GetFromIdxGroupIdAsync(int groupId, CancellationToken cancellationToken = default) {
            return await new QuoteApprReasonGroupLinkRows.IdxGroupId(groupId).ToQuoteApprReasonGroupLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// INTERNAL USE ONLY
        /// </summary>
        public static async Task<QuoteApprReasonGroupLinkRows> GetFromReaderAsync(ZenreTix.Data.SoDataReader reader, QuoteApprReasonGroupLinkTableInfo tableInfo, CancellationToken cancellationToken = default) {
            QuoteApprReasonGroupLinkRows result = CreateNew();
            // Reads every remaining row of the reader; an empty reader gives an empty collection.
            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(QuoteApprReasonGroupLinkRow.GetFromReader(reader, tableInfo));
            }
            return result;
        }

        /// <summary>
        /// Returns the row at the specified position
        /// </summary>
        public QuoteApprReasonGroupLinkRow this[int index] {
            get {
                return (QuoteApprReasonGroupLinkRow)this._innerList[index];
            }
        }

        /// <summary>
        /// Adds a row
        /// </summary>
        public int Add(QuoteApprReasonGroupLinkRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Adds a range of rows
        /// </summary>
        public QuoteApprReasonGroupLinkRows AddRange(System.Collections.Generic.IEnumerable<QuoteApprReasonGroupLinkRow> rows) {
            foreach(QuoteApprReasonGroupLinkRow row in rows) {
                base.Add(row);
            }

            return this;
        }

        /// <summary>
        /// Adds a row
        /// </summary>
        public QuoteApprReasonGroupLinkRow AddNew()
        {
            // The child is created with the index key values already applied before it joins the
            // collection.
            QuoteApprReasonGroupLinkRow child = (QuoteApprReasonGroupLinkRow)CreateChild();
            base.Add(child);
            return child;
        }

        /// <summary>
        /// Removes a row
        /// </summary>
        public void Remove(QuoteApprReasonGroupLinkRow row) {
            base.Remove(row);
        }

        /// <summary>
        /// INTERNAL USE ONLY
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            QuoteApprReasonGroupLinkRow child = (QuoteApprReasonGroupLinkRow)ZenreTix.Factory.ClassFactory.Create(typeof(QuoteApprReasonGroupLinkRow));
            if (_idx != null) {
                // Sentries are taken off while the index writes its key values, so those
                // assignments are not subject to them, and are put back afterwards.
                SentryCollection sentries = RemoveSentriesFrom(child);
                _idx.UpdateRow(child);
                child.Sentries.Add(sentries);
            }
            return child;
        }

        /// <summary>
        /// Converts this QuoteApprReasonGroupLinkRows to an array
        /// </summary>
        public QuoteApprReasonGroupLinkRow[] ToArray()
        {
            // The backing list holds only this row type, which the typed array conversion relies
            // on.
            return (QuoteApprReasonGroupLinkRow[])_innerList.ToArray(typeof(QuoteApprReasonGroupLinkRow));
        }

        /// <summary>
        /// Returns up to 5 items
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // For example, eight rows print "8 :", then the first five rows on their own lines,
            // then "...".
            sb.AppendFormat("{0} :", Count);
            for (int i = 0; i < Math.Min(5, Count); i++)
                sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());

            if (Count > 5)
                sb.AppendFormat("{0}...", Environment.NewLine);

            return sb.ToString();
        }
    }
}
