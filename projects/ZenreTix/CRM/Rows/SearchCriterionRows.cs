/*
 * Holds SearchCriterion rows in the list inherited from TableRowsBase and adds typed access,
 * searching and adding on top of it. Loading starts from one of the nested index classes: a static
 * GetFrom method builds an index from its arguments (a group id, a column name or a free
 * CustomSearch) and asks it for the matching rows. GetFromReaderAsync instead fills a collection
 * straight from an open reader. Each index supplies the query condition through InnerRestriction.
 * Through UpdateRow, each index also stamps its key values onto rows made by AddNew, so new rows
 * carry the values that place them under that index.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Collection of SearchCriterionRow
    /// </summary>
    [ExcludeFromCodeCoverage]
    public partial class SearchCriterionRows : TableRowsBase
    {
        /// <summary>
        /// Being internal, this constructor is not reachable from outside the assembly; CreateNew
        /// builds instances through ClassFactory instead.
        /// </summary>
        internal SearchCriterionRows(SearchCriterionRow.SearchCriterionRowIdxBase idx) : base(idx)
        {
        }

        /// <summary>
        /// Perform an action on every row in the collection
        /// </summary>
        public void ForEach(Action<SearchCriterionRow> whatToDo)
        {
            foreach (SearchCriterionRow row in _innerList)
            {
                whatToDo(row);
            }
        }

        /// <summary>
        /// Find the first row that matches the condition
        /// </summary>
        public SearchCriterionRow Find(Predicate<SearchCriterionRow> condition)
        {
            // Scans in list order and stops at the first match, so among several matches the
            // earliest added wins; null comes back when nothing matches or the list is empty.
            foreach (SearchCriterionRow row in _innerList)
            {
                if (condition(row))
                {
                    return row;
                }
            }
            return null;
        }

        /// <summary>
        /// Find all rows that match the condition
        /// </summary>
        public SearchCriterionRows FindAll(Predicate<SearchCriterionRow> condition)
        {
            // Matches go into a fresh collection from CreateNew in their original order; no match
            // gives an empty collection, not null.
            SearchCriterionRows result = CreateNew();
            foreach (SearchCriterionRow row in _innerList)
            {
                if (condition(row))
                {
                    result.Add(row);
                }
            }
            return result;
        }

        /// <summary>
        /// Create a new, empty collection
        /// </summary>
        public static SearchCriterionRows CreateNew()
        {
            // Goes through ClassFactory rather than new, so callers get whatever type the factory
            // produces for SearchCriterionRows, and the cast throws if that type is not one.
            return (SearchCriterionRows)ClassFactory.Create(typeof(SearchCriterionRows));
        }

        /// <summary>
        /// Retrieve the rows matching a custom search
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<SearchCriterionRows> GetFromCustomSearchAsync(SearchCriterionRows.CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        {
            return await query.ToSearchCriterionRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Retrieve the rows belonging to a search criteria group
        /// </summary>
        public static async Task<SearchCriterionRows> GetFromIdxSearchCriteriaGroupIdAsync(int searchCriteriaGroupId, System.Threading.CancellationToken cancellationToken = default)
        {
            // Builds an exact-match index on the group id and lets it load the rows.
            return await new SearchCriterionRows.IdxSearchCriteriaGroupId(searchCriteriaGroupId).ToSearchCriterionRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Retrieve the rows with the given column name
        /// </summary>
        public static async Task<SearchCriterionRows> GetFromIdxColumnNameAsync(string columnName, System.Threading.CancellationToken cancellationToken = default)
        {
            // The one-argument IdxColumnName constructor leaves the search type at the enum's
            // default value, which decides the LIKE pattern used.
            return await new SearchCriterionRows.IdxColumnName(columnName).ToSearchCriterionRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Populate a collection from a data reader
        /// </summary>
        public static async Task<SearchCriterionRows> GetFromReaderAsync(SoDataReader reader, SearchCriterionTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default)
        {
            SearchCriterionRows result = CreateNew();
            // Reads until ReadAsync reports no more rows and turns each position into a row with
            // SearchCriterionRow.GetFromReader; an exhausted reader gives an empty collection.
            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(SearchCriterionRow.GetFromReader(reader, tableInfo));
            }
            return result;
        }

        /// <summary>
        /// Get the row at the given position
        /// </summary>
        public SearchCriterionRow this[int index]
        {
            get { return (SearchCriterionRow)_innerList[index]; }
        }

        /// <summary>
        /// Add a row to the collection
        /// </summary>
        public int Add(SearchCriterionRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Add several rows to the collection
        /// </summary>
        public SearchCriterionRows AddRange(IEnumerable<SearchCriterionRow> rows)
        {
            // Rows go in through base.Add in the order given; returning this lets calls be
            // chained.
            foreach (SearchCriterionRow row in rows)
            {
                base.Add(row);
            }
            return this;
        }

        /// <summary>
        /// Create a new row and add it to the collection
        /// </summary>
        public SearchCriterionRow AddNew()
        {
            // CreateChild has already applied the index values, so the row carries them when it
            // enters the list.
            SearchCriterionRow row = (SearchCriterionRow)CreateChild();
            base.Add(row);
            return row;
        }

        /// <summary>
        /// Remove a row from the collection
        /// </summary>
        public void Remove(SearchCriterionRow row)
        {
            base.Remove(row);
        }

        protected override TableRowBase CreateChild()
        {
            SearchCriterionRow row = (SearchCriterionRow)ClassFactory.Create(typeof(SearchCriterionRow));
            // Without an index the row is returned as the factory made it. With one, the row's
            // sentries are detached, the index writes its key values, and the same sentries are
            // attached again.
            if (_idx != null)
            {
                SentryCollection sentries = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(sentries);
            }
            return row;
        }

        /// <summary>
        /// Copy the rows to an array
        /// </summary>
        public SearchCriterionRow[] ToArray()
        {
            return (SearchCriterionRow[])_innerList.ToArray(typeof(SearchCriterionRow));
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0} :", Count);
            // At most five rows follow the count: 7 rows give "7 :", five row lines, then a line
            // with "..."; 3 rows give no ellipsis.
            for (int i = 0; i < Math.Min(5, Count); i++)
            {
                sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }
            if (Count > 5)
            {
                sb.AppendFormat("{0}...", Environment.NewLine);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Base class for the indexes of this collection
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class SearchCriterionRowsIdx : SearchCriterionRow.SearchCriterionRowIdxBase
        {
            protected SearchCriterionRowsIdx()
            {
            }
        }

        /// <summary>
        /// Index on search criteria group id
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxSearchCriteriaGroupId : SearchCriterionRows.SearchCriterionRowsIdx
        {
            private int _searchCriteriaGroupId;

            public IdxSearchCriteriaGroupId(int searchCriteriaGroupId)
            {
                _searchCriteriaGroupId = searchCriteriaGroupId;
            }

            public int SearchCriteriaGroupId
            {
                get { return _searchCriteriaGroupId; }
                set
                {
                    _searchCriteriaGroupId = value;
                    // The constructor sets the field directly, so OnIndexChanged runs only when
                    // the value is changed later through this setter.
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// Writes the stored group id into the row, so rows made through AddNew on this index
            /// belong to that group.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((SearchCriterionRow)baseRow).SearchCriteriaGroupId = _searchCriteriaGroupId;
            }

            protected override Restriction InnerRestriction
            {
                get { return TableInfo.SearchCriteriaGroupId.Equal(S.Parameter(_searchCriteriaGroupId)); }
            }
        }

        /// <summary>
        /// Index on column name
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxColumnName : SearchCriterionRows.SearchCriterionRowsIdx
        {
            private string _columnName;
            private StringSearchType _columnNameSearchType;

            public IdxColumnName(string columnName)
            {
                _columnName = columnName;
            }

            public IdxColumnName(string columnName, StringSearchType columnNameSearchType)
            {
                _columnName = columnName;
                _columnNameSearchType = columnNameSearchType;
            }

            public string ColumnName
            {
                get { return _columnName; }
                set
                {
                    _columnName = value;
                    OnIndexChanged();
                }
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                SearchCriterionRow row = (SearchCriterionRow)baseRow;
                // Only an exact search holds one concrete value; for the pattern searches the text
                // is just a fragment, so nothing is written.
                if (_columnNameSearchType == StringSearchType.Exact)
                {
                    row.ColumnName = _columnName;
                }
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    Restriction restriction = null;
                    // Wildcards are placed by search type: for "Age", BeginsWith gives "Age%",
                    // EndsWith "%Age" and Contains "%Age%". Any other type, Exact included, uses
                    // the value as is.
                    switch (_columnNameSearchType)
                    {
                        case StringSearchType.BeginsWith:
                            restriction = TableInfo.ColumnName.Like(S.Parameter(_columnName + "%"));
                            break;
                        case StringSearchType.EndsWith:
                            restriction = TableInfo.ColumnName.Like(S.Parameter("%" + _columnName));
                            break;
                        case StringSearchType.Contains:
                            restriction = TableInfo.ColumnName.Like(S.Parameter("%" + _columnName + "%"));
                            break;
                        default:
                            restriction = TableInfo.ColumnName.Like(S.Parameter(_columnName));
                            break;
                    }
                    return restriction;
                }
            }
        }

        /// <summary>
        /// Index with a free restriction and ordering
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : SearchCriterionRows.SearchCriterionRowsIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch()
            {
                // The order-by is made once here and exposed only by a getter, so callers add
                // their sort terms to this same instance.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A free restriction has no single key value to copy, so rows made under this search
            /// are left as the factory made them.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override Restriction InnerRestriction
            {
                get { return _restriction; }
            }

            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            public Restriction Restriction
            {
                get { return _restriction; }
                // Assigning replaces whatever RestrictionAnd or RestrictionOr has built so far.
                set { _restriction = value; }
            }

            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first condition becomes the restriction as is; later ones wrap what exists,
                // so terms nest in call order: And(a), And(b), Or(c) yields (a And b) Or c.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }
                _restriction = _restriction.And(rightHandSide);
            }

            public void RestrictionOr(Restriction rightHandSide)
            {
                // On an empty search, the first condition is likewise taken as is instead of being
                // joined with Or.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }
                _restriction = _restriction.Or(rightHandSide);
            }
        }
    }
}
