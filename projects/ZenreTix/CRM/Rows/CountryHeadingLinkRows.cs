/*
 * Holds a list of country-heading link rows that can be filled from a data reader or from an index
 * object, then searched, added to or removed from in memory. Each nested index class produces a
 * SQL restriction: equality on CountryId, equality on HeadingId, or a restriction built by hand in
 * CustomSearch. The static GetFrom methods pass that index to ToCountryHeadingLinkRowsAsync. When
 * the collection carries an index, CreateChild uses it to write the index key into each row made
 * by AddNew.
 */
#nullable enable

using System;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Typed wrapper over the base row list. The instance members cast the stored items to
    /// CountryHeadingLinkRow, so the list must hold only that type.
    /// </summary>
    [ExcludeFromCodeCoverage] // Code is generated, so it doesn't need to be tested
    public class CountryHeadingLinkRows : TableRowsBase
    {
        internal CountryHeadingLinkRows(CountryHeadingLinkRow.CountryHeadingLinkRowIdxBase idx)
            : base(idx)
        { }

        public void ForEach(Action<CountryHeadingLinkRow> whatToDo)
        {
            foreach (CountryHeadingLinkRow row in _innerList)
            { whatToDo(row); }
        }

        /// <summary>
        /// Scans in list order and returns the first match. It returns null when no row matches or
        /// the list is empty.
        /// </summary>
        public CountryHeadingLinkRow Find(Predicate<CountryHeadingLinkRow> condition)
        {
            foreach (CountryHeadingLinkRow row in _innerList)
            {
                if (condition(row))
                { return (row); }
            }
            return (null);
        }

        /// <summary>
        /// Matching rows are added to a fresh collection from CreateNew and are not removed from
        /// this one, so the same row objects then sit in both.
        /// </summary>
        public CountryHeadingLinkRows FindAll(Predicate<CountryHeadingLinkRow> condition)
        {
            CountryHeadingLinkRows result = CreateNew();
            foreach (CountryHeadingLinkRow row in _innerList)
            {
                if (condition(row))
                { result.Add(row); }
            }
            return (result);
        }

        public static CountryHeadingLinkRows CreateNew()
        {
            return ((ZenreTix.CRM.Rows.CountryHeadingLinkRows)ClassFactory.Create(typeof(CountryHeadingLinkRows)));
        }

        public static async Task<CountryHeadingLinkRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToCountryHeadingLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Wraps the id in an IdxCountryId, whose restriction is CountryId equal to that id, and
        /// lets ToCountryHeadingLinkRowsAsync turn it into rows.
        /// </summary>
        public static async Task<CountryHeadingLinkRows> GetFromIdxCountryIdAsync(System.Int32 countryId, CancellationToken cancellationToken = default)
        {
            return await new IdxCountryId(countryId).ToCountryHeadingLinkRowsAsync(cancellationToken);
        }

        public static async Task<CountryHeadingLinkRows> GetFromIdxHeadingIdAsync(System.Int32 headingId, CancellationToken cancellationToken = default)
        {
            return await new IdxHeadingId(headingId).ToCountryHeadingLinkRowsAsync(cancellationToken);
        }

        public static async Task<CountryHeadingLinkRows> GetFromReaderAsync(SoDataReader reader, CountryHeadingLinkTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            CountryHeadingLinkRows result = CreateNew();
            // Reads until ReadAsync reports no more rows and builds one row per position with the
            // given table info. An empty reader gives an empty collection. The reader is advanced
            // but not closed here.
            while (await reader.ReadAsync(cancellationToken))
            { result.Add(CountryHeadingLinkRow.GetFromReader(reader, tableInfo)); }
            return (result);
        }

        public CountryHeadingLinkRow this[System.Int32 index]
        {
            get
            {
                return (CountryHeadingLinkRow)_innerList[index];
            }
        }

        /// <summary>
        /// Add provided CountryHeadingLinkRow to the CountryHeadingLinkRows object. If a DataIndex is used,
        /// add it to the index and set index relevant parameters.
        /// </summary>
        public new int Add(CountryHeadingLinkRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Add all provided CountryHeadingLinkRow to the CountryHeadingLinkRows object.
        /// </summary>
        public CountryHeadingLinkRows AddRange(System.Collections.Generic.IEnumerable<CountryHeadingLinkRow> rows)
        {
            // Each row goes through base.Add, the same path Add uses. The method returns this so
            // calls can be chained.
            foreach (var row in rows) { base.Add(row); }
            return this;
        }

        /// <summary>
        /// Create a new CountryHeadingLinkRow and add it to the CountryHeadingLinkRows object.
        /// If a DataIndex is used, add it to the index and set index relevant parameters.
        /// </summary>
        public CountryHeadingLinkRow AddNew()
        {
            // CreateChild applies the index key before the row is added, so the row enters the
            // list already carrying it.
            CountryHeadingLinkRow row = (CountryHeadingLinkRow)CreateChild();
            base.Add(row);
            return row;
        }

        /// <summary>
        /// Perform a deep-delete of the given CountryHeadingLinkRow row. Remove from list or parent.
        /// </summary>
        public new void Remove(CountryHeadingLinkRow row)
        {
            base.Remove(row);
        }

        protected override TableRowBase CreateChild()
        {
            var result = (CountryHeadingLinkRow)ClassFactory.Create(typeof(CountryHeadingLinkRow));
            if (_idx != null)
            {
                // Sentries are taken off before UpdateRow writes the key field and added back
                // afterwards, so that write happens with none attached. Under IdxCountryId(12) the
                // new row's CountryId becomes 12, while CustomSearch leaves the row unchanged.
                var sentrycollection = RemoveSentriesFrom(result);
                _idx.UpdateRow(result);
                result.Sentries.Add(sentrycollection);
            }
            return result;
        }

        public CountryHeadingLinkRow[] ToArray()
        {
            return (CountryHeadingLinkRow[])_innerList.ToArray(typeof(CountryHeadingLinkRow));
        }

        /// <summary>
        /// Gives back a string description of a CountryHeadingLinkRows object.
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder res = new System.Text.StringBuilder();
            // Writes the count and at most five rows. With 7 rows the text is "7 :", then five
            // lines for rows 0 to 4, then a line with "...". With 3 rows there are three lines and
            // no ellipsis.
            res.AppendFormat("{0} :", Count);
            for (int i = 0; i < Math.Min(5, Count); i++)
            {
                res.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }
            if (Count > 5)
            { res.AppendFormat("{0}...", Environment.NewLine); }
            return (res.ToString());
        }

        /// <summary>
        /// Common base for the three index kinds below. Any of them can be passed where a
        /// CountryHeadingLinkRowIdxBase is expected, such as the collection's constructor.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class CountryHeadingLinkRowsIdx : CountryHeadingLinkRow.CountryHeadingLinkRowIdxBase
        {
            protected CountryHeadingLinkRowsIdx() : base() { }
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxCountryId : CountryHeadingLinkRowsIdx
        {
            private System.Int32 _countryId;

            public IdxCountryId(System.Int32 countryId)
            {
                _countryId = countryId;
            }

            public System.Int32 CountryId
            {
                get { return _countryId; }
                // The value is stored before OnIndexChanged runs, so UpdateRow and
                // InnerRestriction already see the new id by then.
                set { _countryId = value; OnIndexChanged(); }
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                var row = (CountryHeadingLinkRow)baseRow;
                row.CountryId = _countryId;
            }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                // The restriction is built on every read from the current field. After CountryId
                // changes to 12, it compares against a parameter holding 12.
                get { return (TableInfo.CountryId.Equal(S.Parameter(_countryId))); }
            }
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxHeadingId : CountryHeadingLinkRowsIdx
        {
            private System.Int32 _headingId;

            public IdxHeadingId(System.Int32 headingId)
            {
                _headingId = headingId;
            }

            public System.Int32 HeadingId
            {
                get { return _headingId; }
                set { _headingId = value; OnIndexChanged(); }
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                var row = (CountryHeadingLinkRow)baseRow;
                row.HeadingId = _headingId;
            }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get { return (TableInfo.HeadingId.Equal(S.Parameter(_headingId))); }
            }
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : CountryHeadingLinkRowsIdx
        {
            private ZenreTix.Data.SQL.Restriction? _restriction;
            private ZenreTix.Data.SQL.OrderBy _orderBy;

            public CustomSearch()
                : base()
            {
                _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Does nothing, so rows created through AddNew under a custom search get no field set
            /// from it.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            { }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                // Returns null when no restriction has been set. The ! only silences the nullable
                // warning and adds no check.
                get { return _restriction!; }
            }

            protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            public ZenreTix.Data.SQL.Restriction? Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            /// <summary>
            /// Returns the same object as InnerOrderBy, created once in the constructor and never
            /// replaced.
            /// </summary>
            public ZenreTix.Data.SQL.OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// The first call only stores the argument, and later calls wrap the existing
            /// restriction, so calls group from the left. RestrictionAnd(a), then RestrictionOr(b),
            /// then RestrictionAnd(c) gives (a Or b) And c.
            /// </summary>
            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                if (_restriction == null)
                { _restriction = rightHandSide; }
                else
                { _restriction = _restriction.And(rightHandSide); }
            }

            /// <summary>
            /// Joins with Or in the same way. When mixed with RestrictionAnd, grouping follows call
            /// order, not the usual precedence of And over Or.
            /// </summary>
            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                if (_restriction == null)
                { _restriction = rightHandSide; }
                else
                { _restriction = _restriction.Or(rightHandSide); }
            }
        }
    }
}
