/*
 * Provides a typed collection of QuickFilterInfoRow objects over TableRowsBase, with lookup
 * helpers, factory creation through ClassFactory and loading from a data reader or from an index
 * object. The nested index classes describe which rows belong to the set: IdxDashboardId restricts
 * rows by dashboard ID, and CustomSearch lets callers build a restriction and sort order step by
 * step. When a collection is bound to an index, AddNew creates rows through CreateChild, which
 * lets the index stamp its values, such as the dashboard ID, onto each new row. The same index
 * objects serve both for selecting rows and for preparing new ones.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// A collection of QuickFilterInfoRow instances with database knowledge.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class QuickFilterInfoRows : TableRowsBase
    {
        /// <summary>
        /// Intended to be used by CreateNew() only.
        /// Must not be public because some instansiations don't have this parament (IdxReferenceKey).
        /// </summary>
        internal QuickFilterInfoRows(QuickFilterInfoRow.QuickFilterInfoRowIdxBase idx) 
            : base(idx) 
        {
        }

        public void ForEach(Action<QuickFilterInfoRow> whatToDo) 
        {
            foreach (QuickFilterInfoRow row in _innerList) 
            {
                whatToDo(row);
            }
        }

        /// <summary>
        /// Scans in list order and returns the first match, or null when nothing matches or the
        /// collection is empty.
        /// </summary>
        public QuickFilterInfoRow Find(Predicate<QuickFilterInfoRow> condition) 
        {
            foreach (QuickFilterInfoRow row in _innerList) 
            {
                if (condition(row)) 
                {
                    return row;
                }
            }
            return null;
        }

        /// <summary>
        /// The result is a new collection from CreateNew holding the same row instances, not
        /// copies, so edits through either collection affect the same rows.
        /// </summary>
        public QuickFilterInfoRows FindAll(Predicate<QuickFilterInfoRow> condition) 
        {
            QuickFilterInfoRows matches = QuickFilterInfoRows.CreateNew();
            foreach (QuickFilterInfoRow row in _innerList) 
            {
                if (condition(row)) 
                {
                    matches.Add(row);
                }
            }
            return matches;
        }

        /// <summary>
        /// Going through ClassFactory lets a registered derived type be returned in place of this
        /// class.
        /// </summary>
        public static QuickFilterInfoRows CreateNew() 
        {
            // Handles QuickFilterInfoRows created via derived types and plugins.
            return (QuickFilterInfoRows)ClassFactory.Create(typeof(QuickFilterInfoRows));
        }
        
        public static async System.Threading.Tasks.Task<QuickFilterInfoRows> GetFromCustomSearchAsync(CustomSearch query,
                        System.Threading.CancellationToken cancellationToken = default)
                                                                                                                     
        {
            return await query.ToQuickFilterInfoRowsAsync(cancellationToken);
        }

        /// <summary>
        /// The index's restriction, DashboardId equal to the given value, decides which rows come
        /// back.
        /// </summary>
        public static async System.Threading.Tasks.Task<QuickFilterInfoRows> GetFromIdxDashboardIdAsync(System.Int32 dashboardId,
                        System.Threading.CancellationToken cancellationToken = default)
                                                                                                      
        {
            return await new IdxDashboardId(dashboardId).ToQuickFilterInfoRowsAsync(cancellationToken);
        }
        
        /// <summary>
        /// Reads from the reader's current position until ReadAsync returns false and builds one
        /// row per record using the given table info. An exhausted or empty reader yields an empty
        /// collection, and the reader is not closed here.
        /// </summary>
        public static async Task<QuickFilterInfoRows> GetFromReaderAsync(SoDataReader reader, 
                                                                         QuickFilterInfoTableInfo tableInfo,
                        System.Threading.CancellationToken cancellationToken = default)
                                                                                                            
        {
            QuickFilterInfoRows result = CreateNew();
            while (await reader.ReadAsync(cancellationToken))
                result.Add(QuickFilterInfoRow.GetFromReader(reader, tableInfo));
            return result;
        }

        public QuickFilterInfoRow this[int index] {
            get {
                return (QuickFilterInfoRow)_innerList[index];
            }
        }
        
        public int Add(QuickFilterInfoRow row) 
            => base.Add(row);

        /// <summary>
        /// Adds the rows one at a time in enumeration order and returns this same collection so
        /// calls can be chained.
        /// </summary>
        public QuickFilterInfoRows AddRange(IEnumerable<QuickFilterInfoRow> rows)
        {
            foreach (QuickFilterInfoRow row in rows)
                Add(row);
            return this;
        }
        
        /// <summary>
        /// The row is created by CreateChild rather than directly, so a bound index can fill in its
        /// values before the row joins the list.
        /// </summary>
        public QuickFilterInfoRow AddNew() 
        {
            QuickFilterInfoRow row = (QuickFilterInfoRow)CreateChild();
            base.Add(row);
            return row;
        }

        public void Remove(QuickFilterInfoRow row) 
        {
            base.Remove(row);
        }

        /// <summary>
        /// When the collection has an index, the row's sentries are detached while the index writes
        /// its values and reattached afterwards, so those assignments are made without them.
        /// Without an index, the row is returned as the factory created it.
        /// </summary>
        protected override TableRowBase CreateChild() 
        {
            /// Handles QuickFilterInfoRow created via derived types and plugins.
            QuickFilterInfoRow row = (QuickFilterInfoRow)ClassFactory.Create(typeof(QuickFilterInfoRow));
            if (_idx != null) {
                var sentries = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(sentries);
            } 
            return row;
        }

        /// <summary>Returns an array containing all of the items in the collection.</summary>
        /// <returns>An array containing all of the items in the <see cref="T:System.Collections.ICollection"></see>.</returns>
        public QuickFilterInfoRow[] ToArray() 
            => (QuickFilterInfoRow[])_innerList.ToArray(typeof(QuickFilterInfoRow));

        /// <summary>
        /// Shows the count, then at most five rows, each on its own line. Example: with 7 rows the
        /// text is "7 :", five row lines, and a final "..." line.
        /// </summary>
        public override String ToString() 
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

        /// <summary>
        /// Represents a stable set of rows in the QuickFilterInfo table. 
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class QuickFilterInfoRowsIdx : QuickFilterInfoRow.QuickFilterInfoRowIdxBase
        {
            protected QuickFilterInfoRowsIdx() { }
        }

        /// <summary>
        /// Represents the dashboard id index. 
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxDashboardId : QuickFilterInfoRows.QuickFilterInfoRowsIdx
        {
            /// <summary>
            /// The constructor assigns this field directly, so only later changes through the
            /// DashboardId setter raise OnIndexChanged.
            /// </summary>
            System.Int32 _dashboardId;
            /// <summary>
            /// Initializes a new IdxDashboardId index instance.
            /// </summary>
            public IdxDashboardId(System.Int32 dashboardId) 
            {
                _dashboardId = dashboardId;
            }

            public System.Int32 DashboardId
            {
                get
                {
                    return _dashboardId;
                }
                set
                {
                    _dashboardId = value;
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// Sets DashboardId on each new row created for this index, so rows added with AddNew
            /// belong to the same dashboard the index selects.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                QuickFilterInfoRow row = (QuickFilterInfoRow)baseRow;
                row.DashboardId = _dashboardId;
            }

            protected override Restriction InnerRestriction {
                get {
                    return TableInfo.DashboardId.Equal(S.Parameter(_dashboardId));
                }
            }
        }

        /// <summary>
        /// Represents a dynamic search for records in the QuickFilterInfo table. 
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : QuickFilterInfoRows.QuickFilterInfoRowsIdx
        {
            /// <summary>
            /// Stays null until the setter or one of the Restriction methods assigns it, and
            /// InnerRestriction then returns null.
            /// </summary>
            Restriction _restriction;
            OrderBy _orderBy;

            /// <summary>
            /// Creates a 'custom' index.
            /// </summary>
            public CustomSearch() {
                // The order-by object is created once here and exposes only a getter, so callers
                // add sort terms to this same instance.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A custom search has no single field value to stamp, so new rows are left unchanged.
            /// </summary>
            public override void UpdateRow(TableRowBase row) {}
            
            protected override Restriction InnerRestriction {
                get {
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

            /// <summary>
            /// The searching restriction.
            /// </summary>
            public Restriction Restriction {
                get {
                    return _restriction;
                }
                // Replaces the whole restriction and discards anything built earlier with
                // RestrictionAnd or RestrictionOr.
                set {
                    _restriction = value;
                }
            }

            /// <summary>
            /// The sort order of the search.
            /// </summary>
            public OrderBy OrderBy {
                get {
                    return _orderBy;
                }
            }

            /// <summary>
            /// Extends the searching restriction with an "and" restriction.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide) {
                // The first call, when nothing is set, just stores the argument; later calls wrap
                // the existing restriction. Example: RestrictionAnd(a), then RestrictionAnd(b),
                // gives a.And(b).
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Extends the searching restriction with an "or" restriction.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide) {
                // Works the same way as RestrictionAnd. Example: after a.And(b), calling
                // RestrictionOr(c) gives a.And(b).Or(c).
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
    }
}
