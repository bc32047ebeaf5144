using System;
#if SO_Rows_ExcludeFromCodeCoverage
using System.Diagnostics.CodeAnalysis;
#endif

using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Threading;

namespace ZenreTix.CRM.Rows
{
#if SO_Rows_ExcludeFromCodeCoverage
    [ExcludeFromCodeCoverage]
#endif
    public class RoleCategoryRows : TableRowsBase
    {
        internal RoleCategoryRows(RoleCategoryRow.RoleCategoryRowIdxBase idx)
            : base(idx) { }

        /// <summary>
        /// Executes whatToDo for each element in the rows collection.
        /// </summary>
        public void ForEach(Action<RoleCategoryRow> whatToDo)
        {
            foreach (RoleCategoryRow row in _innerList)
            {
                whatToDo.Invoke(row);
            }
        }

        /// <summary>
        /// Find first element that matches the condition.
        /// If there are no matching rows, return null.
        /// </summary>
        public RoleCategoryRow Find(Predicate<RoleCategoryRow> condition)
        {
            foreach (RoleCategoryRow row in _innerList)
            {
                if (condition.Invoke(row))
                    return row;
            }
            return null;
        }

        /// <summary>
        /// Find all elements that match the condition.
        /// If there are no matching rows, return an empty collection.
        /// </summary>
        public RoleCategoryRows FindAll(Predicate<RoleCategoryRow> condition)
        {
            RoleCategoryRows tmp = CreateNew();
            foreach (RoleCategoryRow row in _innerList)
            {
                if (condition.Invoke(row))
                {
                    tmp.Add(row);
                }
            }
            return tmp;
        }


        /// <summary>
        /// Create a new instance to a RoleCategoryRows.
        /// </summary>
        public static RoleCategoryRows CreateNew()
        {
            return (RoleCategoryRows)ZenreTix.Factory.ClassFactory.Create(typeof(RoleCategoryRows));
        }

        /// <summary>
        /// Make a query and get it back as a collection of RoleCategoryRows.
        /// </summary>
        /// <returns>All rows from the RoleCategory table that match the query.</returns>
        public static async Task<RoleCategoryRows> GetFromCustomSearchAsync(ZenreTix.CRM.Rows.RoleCategoryRows.CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToRoleCategoryRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Get rows from the index 'Role'
        /// </summary>
        /// <param name="role"></param>
        /// <returns>RoleCategoryRows collection</returns>
        public static async Task<RoleCategoryRows> GetFromIdxRoleAsync(int role, CancellationToken cancellationToken = default)
        {
            return await new IdxRole(role).ToRoleCategoryRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Get rows from the index 'Category'
        /// </summary>
        /// <param name="category"></param>
        /// <returns>RoleCategoryRows collection</returns>
        public static async Task<RoleCategoryRows> GetFromIdxCategoryAsync(int category, CancellationToken cancellationToken = default)
        {
            return await new IdxCategory(category).ToRoleCategoryRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Get rows from the index 'CrmRole'
        /// </summary>
        /// <param name="crmRole"></param>
        /// <returns>RoleCategoryRows collection</returns>
        public static async Task<RoleCategoryRows> GetFromIdxCrmRoleAsync(int crmRole, CancellationToken cancellationToken = default)
        {
            return await new IdxCrmRole(crmRole).ToRoleCategoryRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Convert a data reader to a collection of rows.
        /// This method expects only the columns of the table that the data reader represents are selected.
        /// This can be achieved e.g by selecting Send.AllColumns.From(tableInfo).
        /// </summary>
        /// <param name="reader">The reader to take data from.</param>
        /// <returns>RoleCategoryRows collection</returns>
        public static async Task<RoleCategoryRows> GetFromReaderAsync(SoDataReader reader, RoleCategoryTableInfo tableInfo,
            CancellationToken cancellationToken = default)
        {
            var ret = CreateNew();
            while (await reader.ReadAsync(cancellationToken))
            {
                ret.Add(RoleCategoryRow.GetFromReader(reader, tableInfo));
            }
            return ret;
        }

        /// <summary>
        /// Indexer. Can be used as Enumerator.
        /// </summary>
        public RoleCategoryRow this[int index]
        {
            get { return (RoleCategoryRow)_innerList[index]; }
        }

        public int Add(RoleCategoryRow row)
        {
            return base.Add(row);
        }

        public RoleCategoryRows AddRange(IEnumerable<RoleCategoryRow> rows)
        {
            foreach (var row in rows)
            {
                base.Add(row);
            }
            return this;
        }

        /// <summary>
        /// Create a new row and add it to this collection.
        /// </summary>
        public RoleCategoryRow AddNew()
        {
            RoleCategoryRow row = (RoleCategoryRow)CreateChild();
            base.Add(row);
            return row;
        }

        public void Remove(RoleCategoryRow row)
        {
            base.Remove(row);
        }

        protected override TableRowBase CreateChild()
        {
            RoleCategoryRow newcell = (RoleCategoryRow)ZenreTix.Factory.ClassFactory.Create(typeof(RoleCategoryRow));
            if (_idx != null)
            {
                SentryCollection sentries = RemoveSentriesFrom(newcell);
                _idx.UpdateRow(newcell);
                newcell.Sentries.Add(sentries);
            }
            return newcell;
        }

        /// <summary>
        /// Convert the rows in this collection to an array.
        /// </summary>
        public RoleCategoryRow[] ToArray()
        {
            return (RoleCategoryRow[])_innerList.ToArray(typeof(RoleCategoryRow));
        }

        /// <summary>
        /// Print the first 5 rows in this collection.
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendFormat("{0} :", Count);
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


#if SO_Rows_ExcludeFromCodeCoverage
        [ExcludeFromCodeCoverage]
#endif
        public abstract class RoleCategoryRowsIdx : RoleCategoryRow.RoleCategoryRowIdxBase
        {
            protected RoleCategoryRowsIdx() { }
        }

#if SO_Rows_ExcludeFromCodeCoverage
        [ExcludeFromCodeCoverage]
#endif
        public sealed class IdxRole : RoleCategoryRows.RoleCategoryRowsIdx
        {
            private int _role;

            public IdxRole(int role)
            {
                _role = role;
            }

            public int Role
            {
                get { return _role; }
                set
                {
                    _role = value;
                    OnIndexChanged();
                }
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                ((RoleCategoryRow)baseRow).Role = _role;
            }


            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get { return TableInfo.Role.Equal(S.Parameter(_role)); }
            }
        }

#if SO_Rows_ExcludeFromCodeCoverage
        [ExcludeFromCodeCoverage]
#endif
        public sealed class IdxCategory : RoleCategoryRows.RoleCategoryRowsIdx
        {
            private int _category;

            public IdxCategory(int category)
            {
                _category = category;
            }

            public int Category
            {
                get { return _category; }
                set
                {
                    _category = value;
                    OnIndexChanged();
                }
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                ((RoleCategoryRow)baseRow).Category = _category;
            }


            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get { return TableInfo.Category.Equal(S.Parameter(_category)); }
            }
        }

#if SO_Rows_ExcludeFromCodeCoverage
        [ExcludeFromCodeCoverage]
#endif
        public sealed class IdxCrmRole : RoleCategoryRows.RoleCategoryRowsIdx
        {
            private int _crmRole;

            public IdxCrmRole(int crmRole)
            {
                _crmRole = crmRole;
            }

            public int CrmRole
            {
                get { return _crmRole; }
                set
                {
                    _crmRole = value;
                    OnIndexChanged();
                }
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                ((RoleCategoryRow)baseRow).CrmRole = _crmRole;
            }


            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get { return TableInfo.CrmRole.Equal(S.Parameter(_crmRole)); }
            }
        }

#if SO_Rows_ExcludeFromCodeCoverage
        [ExcludeFromCodeCoverage]
#endif
        public sealed class CustomSearch : RoleCategoryRows.RoleCategoryRowsIdx
        {
            private ZenreTix.Data.SQL.Restriction _restriction;
            private ZenreTix.Data.SQL.OrderBy _orderBy;

            public CustomSearch()
            {
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            public override void UpdateRow(TableRowBase row) { }
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction { get { return _restriction; } }

            protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy { get { return _orderBy; } }

            public ZenreTix.Data.SQL.Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            public ZenreTix.Data.SQL.OrderBy OrderBy { get { return _orderBy; } }

            /// <summary>
            /// Convenience method to <code> query.Restriction = query.Restriction.And(query.Table.ARestriction);</code> or <code> query.Restriction = query.Table.ARestriction;</code>
            /// </summary>
            /// <param name="rightHandSide"></param>
            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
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
            /// Convenience method to <code> query.Restriction = query.Restriction.Or(query.Table.ARestriction);</code> or <code> query.Restriction = query.Table.ARestriction;</code>
            /// </summary>
            /// <param name="rightHandSide"></param>
            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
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
    }
}
