/*
 * Holds a typed list of search-category/heading link rows on top of TableRowsBase, together with
 * the index objects that decide which rows a list loads and what key values new rows receive. The
 * static GetFrom methods build an index (one by search category, one by heading, or a free-form
 * CustomSearch) and hand it to a loader, or fill a fresh list straight from a data reader. The
 * collection methods cast the untyped inner list to SearchCatHeadingLinkRow. When a list is bound
 * to an index, each row created through AddNew is stamped by that index's UpdateRow, so rows added
 * to a list loaded for one search category or heading carry that same key.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using ZenreTix;
using ZenreTix.Collections;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Internal;
using ZenreTix.CRM.Logic;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.Util;
using System.Diagnostics.CodeAnalysis;
using static ZenreTix.Data.S;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public class SearchCatHeadingLinkRows : TableRowsBase
    {
        //***********************************************************************
        #region Constructor

        internal SearchCatHeadingLinkRows(SearchCatHeadingLinkRow.SearchCatHeadingLinkRowIdxBase idx)
            : base(idx)
        {
		}

        #endregion


        //***********************************************************************
        #region Collection routines

        public void ForEach(Action<SearchCatHeadingLinkRow> whatToDo)
        {
            foreach (SearchCatHeadingLinkRow row in _innerList)
                whatToDo(row);
        }

        public SearchCatHeadingLinkRow Find(Predicate<SearchCatHeadingLinkRow> condition)
        {
            // Returns the first row in list order that satisfies the condition, or null when none
            // does or the list is empty.
            foreach (SearchCatHeadingLinkRow row in _innerList)
                if (condition(row))
                    return row;

            return null;
        }

        public SearchCatHeadingLinkRows FindAll(Predicate<SearchCatHeadingLinkRow> condition)
        {
            // Matching rows are added to a new collection from the class factory; the same row
            // objects are shared between both lists, not copied.
            SearchCatHeadingLinkRows newList = CreateNew();
            foreach (SearchCatHeadingLinkRow row in _innerList)
            {
                if (condition(row))
                    newList.Add(row);
            }
            return newList;
        }

        public static SearchCatHeadingLinkRows CreateNew()
        {
            return (SearchCatHeadingLinkRows)ClassFactory.Create(typeof(SearchCatHeadingLinkRows));
        }

        public static async System.Threading.Tasks.Task<SearchCatHeadingLinkRows> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        {
            return await query.ToSearchCatHeadingLinkRowsAsync(cancellationToken);
        }

        public static async System.Threading.Tasks.Task<SearchCatHeadingLinkRows> GetFromIdxSearchCatIdAsync(int searchCatId, System.Threading.CancellationToken cancellationToken = default)
        {
            return await new IdxSearchCatId(searchCatId).ToSearchCatHeadingLinkRowsAsync(cancellationToken);
        }

        public static async System.Threading.Tasks.Task<SearchCatHeadingLinkRows> GetFromIdxHeadingIdAsync(int headingId, System.Threading.CancellationToken cancellationToken = default)
        {
            return await new IdxHeadingId(headingId).ToSearchCatHeadingLinkRowsAsync(cancellationToken);
        }

        public static async System.Threading.Tasks.Task<SearchCatHeadingLinkRows> GetFromReaderAsync(SoDataReader reader, SearchCatHeadingLinkTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default)
        {
            SearchCatHeadingLinkRows result = CreateNew();

            // Reads until the reader has no more rows; each row is built from the reader's current
            // position using the supplied table info, and an empty result set gives an empty list.
            while (await reader.ReadAsync(cancellationToken))
                result.Add(SearchCatHeadingLinkRow.GetFromReader(reader, tableInfo));

            return result;
        }

        public SearchCatHeadingLinkRow this[int index]
        {
            get { return (SearchCatHeadingLinkRow)_innerList[index]; }
        }

        public int Add(SearchCatHeadingLinkRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Adds each row through the base Add, one by one, and returns this list so calls can be
        /// chained.
        /// </summary>
        public SearchCatHeadingLinkRows AddRange(IEnumerable<SearchCatHeadingLinkRow> rows) {
            foreach (var row in rows)
                base.Add(row);
            return this;
        }

        public SearchCatHeadingLinkRow AddNew()
        {
            // CreateChild applies the bound index's key values before the row is added, so the new
            // row is already in the list's key range when Add sees it.
            SearchCatHeadingLinkRow newRow = (SearchCatHeadingLinkRow)CreateChild();
            Add(newRow);
            return newRow;
        }

        public void Remove(SearchCatHeadingLinkRow row)
        {
            base.Remove(row);
        }

        protected override TableRowBase CreateChild()
        {
            SearchCatHeadingLinkRow result = (SearchCatHeadingLinkRow)ClassFactory.Create(typeof(SearchCatHeadingLinkRow));

            // The row's sentries are removed around the UpdateRow call and then added back, so the
            // key assignment happens with no sentries attached; a list without an index returns
            // the row untouched.
            if (_idx != null)
            {
                SentryCollection sentries = RemoveSentriesFrom(result);
                _idx.UpdateRow(result);
                result.Sentries.Add(sentries);
            }

            return result;
        }

        public SearchCatHeadingLinkRow[] ToArray()
        {
            // Builds a typed array, so every element of the inner list must be a
            // SearchCatHeadingLinkRow or the cast fails.
            return (SearchCatHeadingLinkRow[])_innerList.ToArray(typeof(SearchCatHeadingLinkRow));
        }

        public override string ToString()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            // The text is the count followed by at most five rows, one per line; with seven rows
            // it prints "7 :", five row lines, then a line with "...".
            builder.AppendFormat("{0} :", Count);
            for (int i = 0; i < System.Math.Min(5, Count); ++i)
                builder.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
            if (Count > 5)
                builder.AppendFormat("{0}...", System.Environment.NewLine);
            return builder.ToString();
        }


        #endregion


        //***********************************************************************
        #region Indexes
        [ExcludeFromCodeCoverage]
        public abstract class SearchCatHeadingLinkRowsIdx : SearchCatHeadingLinkRow.SearchCatHeadingLinkRowIdxBase
        {

            #region Constructor
            /// <summary>
            /// Common base so the search-category, heading and custom indexes all plug into the
            /// same constructor and loaders.
            /// </summary>
            protected SearchCatHeadingLinkRowsIdx()
            {
            }
            #endregion

        }
        #endregion


        //***********************************************************************
        #region Index: SearchCatId
        [ExcludeFromCodeCoverage]
        public sealed class IdxSearchCatId : SearchCatHeadingLinkRowsIdx
        {
                private int _searchCatId;

                /// <summary>
                /// Selects the rows whose SearchCatId equals the given value.
                /// </summary>
                public IdxSearchCatId(int searchCatId)
                {
                    _searchCatId = searchCatId;
                }

                public int SearchCatId 
                {
                    get { return _searchCatId; }
                    set 
                    {
                        _searchCatId = value; 
                        // Changing the key after construction notifies the base index so it can
                        // react to the new search category.
                        OnIndexChanged();
                    }
                }

                /// <summary>
                /// Called by CreateChild: every row created in a list bound to this index gets its
                /// SearchCatId set to the index's value.
                /// </summary>
                public override void UpdateRow(TableRowBase baseRow) 
                {
                    ((SearchCatHeadingLinkRow)baseRow).SearchCatId = _searchCatId;
                }

			/// <summary>
			/// Yields a SearchCatId equals restriction whose value is passed as a parameter.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				// the particular restriction that defines the index
				get { return TableInfo.SearchCatId.Equal(Parameter(_searchCatId)); }
			}

        }
        #endregion


        //***********************************************************************
        #region Index: HeadingId
        [ExcludeFromCodeCoverage]
        public sealed class IdxHeadingId : SearchCatHeadingLinkRowsIdx
        {
                private int _headingId;

                /// <summary>
                /// Selects the rows whose HeadingId equals the given value; it mirrors
                /// IdxSearchCatId with the heading column.
                /// </summary>
                public IdxHeadingId(int headingId)
                {
                    _headingId = headingId;
                }

                public int HeadingId 
                {
                    get { return _headingId; }
                    set 
                    {
                        _headingId = value; 
                        OnIndexChanged();
                    }
                }

                /// <summary>
                /// Stamps the index's HeadingId onto each row created in a list bound to this
                /// index.
                /// </summary>
                public override void UpdateRow(TableRowBase baseRow) 
                {
                    ((SearchCatHeadingLinkRow)baseRow).HeadingId = _headingId;
                }

			protected override Restriction InnerRestriction
			{
				// the particular restriction that defines the index
				get { return TableInfo.HeadingId.Equal(Parameter(_headingId)); }
			}

        }
        #endregion


        //***********************************************************************
        #region Index: Custom
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : SearchCatHeadingLinkRowsIdx
        {
            /// <summary>
            /// Stays null until a restriction is set or combined in, in which case InnerRestriction
            /// also returns null.
            /// </summary>
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch()
            {
                // The OrderBy exists from construction and has no setter, so callers add sort
                // terms to this same object through the OrderBy property.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <exclude />
            public override void UpdateRow(TableRowBase row)
            {
            }

			/// <summary>
			/// Returns whatever restriction has been assembled, unchanged, including null.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				// the particular restriction that defines the index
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
            /// The first call just adopts the given restriction; each later call wraps the current
            /// one, so And(a), Or(b), And(c) builds a.Or(b).And(c), combining strictly in call
            /// order.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Same rule as RestrictionAnd but joining with Or; the two can be mixed, and the
            /// result depends on the order of calls.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }

        }
        #endregion

    }
}
