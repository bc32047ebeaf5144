/*
 * Holds an in-memory list of SearchCatGroupLinkRow objects, along with the index objects that
 * decide how such a list is loaded and how its new rows are keyed. A list starts empty from
 * CreateNew and is filled by a query through the static GetFrom...Async helpers, or by a reader
 * one row at a time. Each index subclass supplies a restriction used for loading and an UpdateRow
 * hook. When a list holding an index creates a row through AddNew, CreateChild lets that index
 * write its key value onto the row. CustomSearch instead carries a restriction and ordering built
 * by the caller, and leaves new rows as they are.
 */
using System;
using ZenreTix.Data.SQL;
using System.Text;

using ZenreTix.Collections;
using ZenreTix.CRM.Services;
using System.Text.Json.Serialization;
using System.Threading.Tasks;

#pragma warning disable CS0472 //Onödiga null-kollar

namespace ZenreTix.CRM.Rows
{
    ///<summary>
    /// Contains rows of type SearchCatGroupLinkRow.
    ///</summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class SearchCatGroupLinkRows : ZenreTix.CRM.Rows.TableRowsBase
    {
        internal SearchCatGroupLinkRows(SearchCatGroupLinkRow.SearchCatGroupLinkRowIdxBase idx) : base(idx)
        {
        }

        /// <summary>
        /// Calls the action once for each row, in list order.
        /// </summary>
        public void ForEach(Action<SearchCatGroupLinkRow> whatToDo)
        {
            foreach (SearchCatGroupLinkRow row in _innerList)
                whatToDo(row);
        }

        /// <summary>
        /// Returns the first row, in list order, for which the condition holds. Returns null when
        /// no row matches or the list is empty.
        /// </summary>
        public SearchCatGroupLinkRow Find(Predicate<SearchCatGroupLinkRow> condition)
        {
            foreach (SearchCatGroupLinkRow row in _innerList)
                if (condition(row))
                    return row;

            return null;
        }

        /// <summary>
        /// The result is a separate list from CreateNew, filled in list order. It is empty when
        /// nothing matches.
        /// </summary>
        public SearchCatGroupLinkRows FindAll(Predicate<SearchCatGroupLinkRow> condition)
        {
            SearchCatGroupLinkRows result = CreateNew();

            foreach (SearchCatGroupLinkRow row in _innerList)
                if (condition(row))
                    result.Add(row);

            return result;
        }

        ///<summary>
        /// Creates a new SearchCatGroupLinkRows to hold rows of not-yet-specified types.
        /// These will be assigned a type when added to a list, or when accessed from a list.
        ///<para>To create a row of explicit type SearchCatGroupLinkRow, call AddNew() on a SearchCatGroupLinkRows list.</para>
        ///</summary>
        public static SearchCatGroupLinkRows CreateNew()
        {
            return (SearchCatGroupLinkRows)(ZenreTix.Factory.ClassFactory.Create(typeof(SearchCatGroupLinkRows)));
        }

        ///<summary>
        /// Returns a SearchCatGroupLinkRows wrapped in a Task.
        ///</summary>
        public static async Task<SearchCatGroupLinkRows> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        {
            // The query's restriction and ordering decide which rows are loaded.
            return await query.ToSearchCatGroupLinkRowsAsync(cancellationToken);
        }

        ///<summary>
        /// Returns a SearchCatGroupLinkRows wrapped in a Task.
        ///</summary>
        public static async Task<SearchCatGroupLinkRows> GetFromIdxSearchCatIdAsync(int searchCatId, System.Threading.CancellationToken cancellationToken = default)
        {
            // Loads the links whose SearchCatId equals the given value.
            return await new IdxSearchCatId(searchCatId).ToSearchCatGroupLinkRowsAsync(cancellationToken);
        }

        ///<summary>
        /// Returns a SearchCatGroupLinkRows wrapped in a Task.
        ///</summary>
        public static async Task<SearchCatGroupLinkRows> GetFromIdxGroupIdAsync(int groupId, System.Threading.CancellationToken cancellationToken = default)
        {
            // Loads the links whose GroupId equals the given value.
            return await new IdxGroupId(groupId).ToSearchCatGroupLinkRowsAsync(cancellationToken);
        }

        ///<summary>
        /// Retrieves all new SearchCatGroupLinkRow instances from the reader.
        ///</summary>
        public static async Task<SearchCatGroupLinkRows> GetFromReaderAsync(ZenreTix.Data.SoDataReader reader, ZenreTix.CRM.Data.SearchCatGroupLinkTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default)
        {
            // Reads until ReadAsync reports no more rows, so an empty or exhausted reader gives an
            // empty list. Each current row becomes one SearchCatGroupLinkRow, built using the
            // column layout in tableInfo.
            var result = CreateNew();
            while (await reader.ReadAsync(cancellationToken))
                result.Add(SearchCatGroupLinkRow.GetFromReader(reader, tableInfo));

            return result;
        }
        /// <summary>
        /// Casts the stored item back to the row type. An index outside 0 to Count-1 fails inside
        /// the inner list.
        /// </summary>
        public SearchCatGroupLinkRow this[int index] => (SearchCatGroupLinkRow)_innerList[index];

        public int Add(SearchCatGroupLinkRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Adds each row in enumeration order and returns this same list, so calls can be chained.
        /// A null rows argument throws as soon as the loop starts.
        /// </summary>
        public SearchCatGroupLinkRows AddRange(System.Collections.Generic.IEnumerable<SearchCatGroupLinkRow> rows )
        {
            foreach (SearchCatGroupLinkRow row in rows)
                base.Add(row);
            return this;
        }

        /// <summary>
        /// The row comes from CreateChild, so it already carries the index's key value before it is
        /// appended.
        /// </summary>
        public SearchCatGroupLinkRow AddNew()
        {
            SearchCatGroupLinkRow row = (SearchCatGroupLinkRow)CreateChild();
            Add(row);
            return row;
        }

        public void Remove(SearchCatGroupLinkRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        /// Builds a row through the factory. When this list has an index, the row's sentries are
        /// taken off, the index writes its key field, and then the same sentries are put back. This
        /// means the key is assigned while no sentries are attached.
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            var result = (SearchCatGroupLinkRow)(ZenreTix.Factory.ClassFactory.Create(typeof(SearchCatGroupLinkRow)));

            if (_idx != null)
            {
                var sentries = RemoveSentriesFrom(result);
                _idx.UpdateRow(result);
                result.Sentries.Add(sentries);
            }

            return result;
        }

        ///<summary>
        /// Returns an array of type SearchCatGroupLinkRow.
        ///</summary>
        public SearchCatGroupLinkRow[] ToArray()
        {
            // Produces a typed array of the current rows in list order.
            return (SearchCatGroupLinkRow[])_innerList.ToArray(typeof(SearchCatGroupLinkRow));
        }

        /// <summary>
        /// Shows the count and then at most five rows, one per line, adding "..." when there are
        /// more. For 7 rows the text is "7 :", then five row lines, then a line holding "...".
        /// </summary>
        public override string ToString()
        {
            var builder = new StringBuilder();
            builder.AppendFormat("{0} :", Count);
            for (int i = 0; i < Math.Min(5, Count); ++i)
                builder.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            if (Count > 5)
                builder.AppendFormat("{0}...", Environment.NewLine);
            return builder.ToString();
        }

        #region Classes_IDX_Impl_Custom
        /// <summary>
        /// Common base for the three index types below, which are used both to load lists and to
        /// key new rows.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class SearchCatGroupLinkRowsIdx : SearchCatGroupLinkRow.SearchCatGroupLinkRowIdxBase
        {
            protected SearchCatGroupLinkRowsIdx() : base()
            {
            }
        }

        /// <summary>
        /// Index on SearchCatId: its restriction selects links with this id, and UpdateRow gives
        /// new rows this id.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxSearchCatId : SearchCatGroupLinkRowsIdx
        {
            private int _searchCatId;

            public IdxSearchCatId(int searchCatId)
            {
                _searchCatId = searchCatId;
            }

            public int SearchCatId
            {
                get => _searchCatId;
                // Setting the value through the property calls OnIndexChanged, whereas the
                // constructor only stores it.
                set { _searchCatId = value; OnIndexChanged(); }
            }

            /// <summary>
            /// Called from CreateChild for rows made by AddNew. It overwrites the row's SearchCatId
            /// with the index value.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((SearchCatGroupLinkRow)baseRow).SearchCatId = _searchCatId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // The value is passed as a query parameter rather than written into the query
                    // text.
                    return TableInfo.SearchCatId.Equal(ZenreTix.Data.S.Parameter(_searchCatId));
                }
            }
        }

        /// <summary>
        /// Works like IdxSearchCatId, but keyed on GroupId.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxGroupId : SearchCatGroupLinkRowsIdx
        {
            private int _groupId;

            public IdxGroupId(int groupId)
            {
                _groupId = groupId;
            }

            public int GroupId
            {
                get => _groupId;
                set { _groupId = value; OnIndexChanged(); }
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                ((SearchCatGroupLinkRow)baseRow).GroupId = _groupId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.GroupId.Equal(ZenreTix.Data.S.Parameter(_groupId));
                }
            }
        }

        /// <summary>
        /// Index whose restriction and ordering are assembled by the caller rather than fixed to
        /// one column.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : SearchCatGroupLinkRowsIdx
        {
            private ZenreTix.Data.SQL.Restriction _restriction;
            private ZenreTix.Data.SQL.OrderBy _orderBy;

            public CustomSearch()
            {
                // OrderBy has only a getter, so callers add sort terms to this object rather than
                // replacing it.
                _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// There is no key to write, so rows created through AddNew are left as the factory
            /// made them.
            /// </summary>
            public override void UpdateRow(TableRowBase row) { }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // Null until Restriction is set or RestrictionAnd or RestrictionOr is called.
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
            public ZenreTix.Data.SQL.Restriction Restriction
            {
                get { return _restriction; }
                set
                {
                    _restriction = value;
                }
            }

            public ZenreTix.Data.SQL.OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            ///<summary>
            /// Restricts this index by ANDing the given Restriction with the current restriction.
            ///</summary>
            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // With no restriction yet, the right-hand side is taken as it is, so the first
                // call never combines with null. Calling RestrictionAnd(a) and then
                // RestrictionAnd(b) gives a.And(b).
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            ///<summary>
            /// Restricts this index by ORing the given Restriction with the current restriction.
            ///</summary>
            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // Terms combine left to right with whatever came before. RestrictionAnd(a), then
                // RestrictionOr(b), then RestrictionAnd(c) gives a.Or(b).And(c), with no other
                // grouping.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
        #endregion Classes_IDX_Impl_Custom
    }
}
#pragma warning restore CS0472
