/*
 * Holds a list of category membership rows and loads it either by key or by a free-form search.
 * Each static loader builds an index object (by category id, by user id, or a CustomSearch) and
 * passes it to ToCategoryMembershipRowsAsync. The index supplies the SQL restriction through
 * InnerRestriction, and through CreateChild it writes its key into rows made by AddNew.
 * CustomSearch instead collects restrictions and an ordering set by the caller before loading, and
 * it stamps nothing on new rows. The lookups, the indexer and ToArray read the inherited
 * _innerList directly.
 */
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using ZenreTix.CRM.Data;
    using ZenreTix.Util;

    [ExcludeFromCodeCoverage]
    public partial class CategoryMembershipRows : TableRowsBase
    {
        internal CategoryMembershipRows(CategoryMembershipRow.CategoryMembershipRowIdxBase idx)
            : base(idx)
        {
        }

        public void ForEach(Action<CategoryMembershipRow> whatToDo)
        {
            foreach (CategoryMembershipRow r in _innerList)
            {
                whatToDo(r);
            }
        }

        /// <summary>
        /// Returns the first row in list order that matches, or null when none does, including on
        /// an empty list.
        /// </summary>
        public CategoryMembershipRow Find(Predicate<CategoryMembershipRow> condition)
        {
            foreach (CategoryMembershipRow r in _innerList)
            {
                if (condition(r))
                {
                    return r;
                }
            }
            return null;
        }

        /// <summary>
        /// The result is a separate collection from CreateNew that holds the same row objects, not
        /// copies, so editing a found row edits it here too.
        /// </summary>
        public CategoryMembershipRows FindAll(Predicate<CategoryMembershipRow> condition)
        {
            CategoryMembershipRows result = CreateNew();
            foreach (CategoryMembershipRow r in _innerList)
            {
                if (condition(r))
                {
                    result.Add(r);
                }
            }
            return result;
        }

        public static CategoryMembershipRows CreateNew()
        {
            return (CategoryMembershipRows) Factory.ClassFactory.Create(typeof(CategoryMembershipRows));
        }

        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<CategoryMembershipRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
        {
            var result = await query.ToCategoryMembershipRowsAsync(cancellationToken);
            
            return result;
        }

        public static async Task<CategoryMembershipRows> GetFromIdxCategoryIdAsync(int categoryId, CancellationToken cancellationToken = default(CancellationToken))
        {
            var idx = new IdxCategoryId(categoryId);
            var result = await idx.ToCategoryMembershipRowsAsync(cancellationToken);
            
            return result;
        }

        public static async Task<CategoryMembershipRows> GetFromIdxUserIdAsync(int userId, CancellationToken cancellationToken = default(CancellationToken))
        {
            var idx = new IdxUserId(userId);
            var result = await idx.ToCategoryMembershipRowsAsync(cancellationToken);
            
            return result;
        }

        /// <summary>
        /// Reads forward until ReadAsync returns false and builds one row per record with the given
        /// table info. The reader is left exhausted and is not closed here, and no records give an
        /// empty collection.
        /// </summary>
        public static async Task<CategoryMembershipRows> GetFromReaderAsync(SoDataReader reader, CategoryMembershipTableInfo tableInfo, CancellationToken cancellationToken = default(CancellationToken))
        {
            CategoryMembershipRows result = CreateNew();

            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(CategoryMembershipRow.GetFromReader(reader, tableInfo));
            }
            return result;
        }

        #region abstract class CategoryMembershipRowsIdx
        [ExcludeFromCodeCoverage]
        public abstract class CategoryMembershipRowsIdx : CategoryMembershipRow.CategoryMembershipRowIdxBase
        {
            protected CategoryMembershipRowsIdx()
            {
            }
        }
        #endregion
        #region sealed class IdxCategoryId
        [ExcludeFromCodeCoverage]
        public sealed class IdxCategoryId : CategoryMembershipRowsIdx
        {
            private int _categoryId;

            public IdxCategoryId(int categoryId)
            {
                _categoryId = categoryId;
            }

            public int CategoryId
            {
                get { return _categoryId; }
                // Changing the key calls OnIndexChanged on the base index, which the constructor's
                // direct field write does not do.
                set { _categoryId = value; OnIndexChanged(); }
            }

            /// <summary>
            /// Writes this index's category id into a row; CreateChild calls it, so AddNew on a
            /// collection built with this index yields rows already carrying that category.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((CategoryMembershipRow) baseRow).CategoryId = _categoryId;
            }

            protected override global::ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    // Restricts loading to rows whose CategoryId equals the key, sent as a SQL
                    // parameter.
                    return TableInfo.CategoryId.Equal(S.Parameter(_categoryId));
                }
            }
        }
        #endregion
        #region sealed class IdxUserId
        [ExcludeFromCodeCoverage]
        public sealed class IdxUserId : CategoryMembershipRowsIdx
        {
            private int _userId;

            public IdxUserId(int userId)
            {
                _userId = userId;
            }

            public int UserId
            {
                get { return _userId; }
                set { _userId = value; OnIndexChanged(); }
            }

            /// <summary>
            /// Same stamping as IdxCategoryId, but with the user id, so new rows on a by-user
            /// collection already carry that user.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((CategoryMembershipRow) baseRow).UserId = _userId;
            }

            protected override global::ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    // Restricts loading to rows whose UserId equals the key, sent as a SQL
                    // parameter.
                    return TableInfo.UserId.Equal(S.Parameter(_userId));
                }
            }
        }
        #endregion
        #region sealed class CustomSearch
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : CategoryMembershipRowsIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch() : base()
            {
                // The ordering object exists from construction and OrderBy has no setter, so
                // callers add sort terms to this instance.
                _orderBy = global::ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A free-form search has no single key to copy, so new rows are left as the factory
            /// made them.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override global::ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get { return _restriction; }
            }

            protected override global::ZenreTix.Data.SQL.OrderBy InnerOrderBy
            {
                get { return _orderBy; }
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
            /// The first call just stores its argument, and later calls wrap the existing
            /// restriction. RestrictionAnd(a), RestrictionOr(b), RestrictionAnd(c) yields
            /// a.Or(b).And(c), grouped strictly in call order.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    _restriction = _restriction.And(rightHandSide);
                }
            }

            /// <summary>
            /// Accumulates like RestrictionAnd but combines with Or, and the two can be mixed
            /// freely.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    _restriction = _restriction.Or(rightHandSide);
                }
            }
        }
        #endregion

        public CategoryMembershipRow this[int index]
        {
            get
            {
                return (CategoryMembershipRow) _innerList[index];
            }
        }

        public int Add(CategoryMembershipRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Adds each row in turn and returns this collection so calls can be chained.
        /// </summary>
        public CategoryMembershipRows AddRange(IEnumerable<CategoryMembershipRow> rows)
        {
            foreach (var row in rows)
            {
                base.Add(row);
            }
            return this;
        }

        /// <summary>
        /// The row comes from CreateChild, so on a by-category or by-user collection it already has
        /// that key before the caller fills in other fields.
        /// </summary>
        public CategoryMembershipRow AddNew()
        {
            var empty = (CategoryMembershipRow) CreateChild();
            base.Add(empty);
            return empty;
        }

        public void Remove(CategoryMembershipRow row)
        {
            base.Remove(row);
        }

        protected override TableRowBase CreateChild()
        {
            CategoryMembershipRow child = (CategoryMembershipRow) Factory.ClassFactory.Create(typeof(CategoryMembershipRow));
            // Without an index, the child stays as the factory created it.
            if (_idx != null)
            {
                // Sentries are taken off the child while the index writes its key and put back
                // afterwards, so that write happens with none of them attached.
                var sentries = RemoveSentriesFrom(child);
                _idx.UpdateRow(child);
                child.Sentries.Add(sentries);
            }
            return child;
        }

        public CategoryMembershipRow[] ToArray()
        {
            // Copies the row references into a new typed array, so changing the array does not
            // change the collection.
            return (CategoryMembershipRow[])_innerList.ToArray(typeof(CategoryMembershipRow));
        }

        public override string ToString()
        {
            var result = new System.Text.StringBuilder();
            // Prints the count, then at most the first five rows each on its own line, then an
            // ellipsis line if more remain. With 7 rows the result is "7 :", five row lines and
            // "...".
            result.AppendFormat("{0} :", Count);
            for (int i = 0; i < Math.Min(5, Count); i++)
            {
                result.AppendFormat("{0}{1}", Environment.NewLine, this[i]);
            }
            if (Count > 5)
            {
                result.AppendFormat("{0}...", Environment.NewLine);
            }
            return result.ToString();
        }
    }
}
