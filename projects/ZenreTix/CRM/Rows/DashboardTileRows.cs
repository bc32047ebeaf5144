/*
 * A typed collection of dashboard tile rows built on TableRowsBase, together with the index
 * objects that decide which rows load and what values new rows receive. An index either restricts
 * rows to one dashboard id (IdxDashboardId) or carries a restriction and ordering built by the
 * caller (CustomSearch). The static GetFrom methods hand an index to ToDashboardTileRowsAsync, or
 * read rows directly from an open reader. Rows made through AddNew pass through CreateChild, where
 * the collection's index copies its key values onto the new row. The remaining members wrap the
 * base list with typed lookup, filtering, array and string helpers.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Schema.Tables;

namespace ZenreTix.CRM.Rows
 {
    [ExcludeFromCodeCoverage()]
    public class DashboardTileRows : TableRowsBase
    {
        #region Index Classes
        [ExcludeFromCodeCoverage()]
        public abstract class DashboardTileRowsIdx : DashboardTileRow.DashboardTileRowIdxBase
        {
            protected DashboardTileRowsIdx()
                : base()
            {
            }
        }

        [ExcludeFromCodeCoverage()]
        public sealed class IdxDashboardId : DashboardTileRowsIdx
        {
            private int _dashboardId;

            public IdxDashboardId(int dashboardId)
                : base()
            {
                _dashboardId = dashboardId;
            }

            public Int32 DashboardId
            {
                get { return _dashboardId; }
                set
                {
                    _dashboardId = value;
                    // Setting the property notifies the index base through OnIndexChanged, while
                    // the constructor assigns the field directly and raises no notification.
                    OnIndexChanged();
                }
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                DashboardTileRow row = (DashboardTileRow)baseRow;
                // This is how a row from AddNew, on a collection loaded by dashboard id, gets that
                // id already set.
                row.DashboardId = _dashboardId;
            }

            protected override Restriction InnerRestriction
            {
                // Builds the condition DashboardId = parameter; the field is read each time the
                // property is fetched, so a later DashboardId change affects the next query.
                get { return TableInfo.DashboardId.Equal(S.Parameter(_dashboardId)); }
            }
        }

        [ExcludeFromCodeCoverage()]
        public sealed class CustomSearch : DashboardTileRowsIdx
        {
            #region Construction
            public CustomSearch()
            {
                // The order is created here and the OrderBy property has no setter, so callers add
                // sort terms to this object instead of replacing it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }
            #endregion

            Restriction _restriction;
            OrderBy _orderBy;

            /// <summary>
            /// Because of this, AddNew on a collection loaded through a CustomSearch copies no
            /// values from the search onto new rows.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
                // Never update rows since those are read-only.
            }

            protected override Restriction InnerRestriction
            {
                // Stays null until Restriction is set or one of the combining methods is called.
                get { return _restriction; }
            }

            protected override OrderBy InnerOrderBy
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

            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }
                // Each call wraps the whole restriction built so far, so RestrictionAnd(A),
                // RestrictionAnd(B), then RestrictionOr(C) gives (A And B) Or C; the first call
                // only stores its argument.
                _restriction = _restriction.And(rightHandSide);
            }

            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }
                _restriction = _restriction.Or(rightHandSide);
            }
        }
        #endregion

        #region Construction
        /// <summary>
        /// The index passed here becomes _idx, which Idx exposes and CreateChild uses to fill in
        /// new rows.
        /// </summary>
        internal DashboardTileRows(DashboardTileRow.DashboardTileRowIdxBase idx)
            : base(idx)
        {
        }
        #endregion //Construction

        #region Utility Members
        public void ForEach(Action<DashboardTileRow> whatToDo)
        {
            foreach (DashboardTileRow row in _innerList)
            {
                whatToDo(row);
            }
        }

        /// <summary>
        /// Returns the first match in list order, or null when no row matches or the list is empty.
        /// </summary>
        public DashboardTileRow Find(Predicate<DashboardTileRow> condition)
        {
            foreach (DashboardTileRow row in _innerList)
            {
                if (condition(row))
                {
                    return row;
                }
            }
            return null;
        }

        public DashboardTileRows FindAll(Predicate<DashboardTileRow> condition)
        {
            // The result is a new collection from CreateNew rather than a copy of this one, but
            // the rows in it are the same objects.
            DashboardTileRows collection = CreateNew();
            foreach (DashboardTileRow row in _innerList)
            {
                if (condition(row))
                {
                    collection.Add(row);
                }
            }
            return collection;
        }
        #endregion

        #region Loading Members
        public static DashboardTileRows CreateNew()
        {
            // Built through the class factory rather than the internal constructor.
            return (DashboardTileRows)ZenreTix.Factory.ClassFactory.Create(typeof(DashboardTileRows));
        }

        public static async Task<DashboardTileRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
        {
            return await query.ToDashboardTileRowsAsync(cancellationToken);
        }

        public static async Task<DashboardTileRows> GetFromIdxDashboardIdAsync(int dashboardId, CancellationToken cancellationToken = default(CancellationToken))
        {
            return await (new IdxDashboardId(dashboardId)).ToDashboardTileRowsAsync(cancellationToken);
        }

        public static async Task<DashboardTileRows> GetFromReaderAsync(SoDataReader reader, DashboardTileTableInfo tableInfo, CancellationToken cancellationToken = default(CancellationToken))
        {
            DashboardTileRows result = CreateNew();
            // Reads until ReadAsync returns false, turning each current record into a row; an
            // empty result gives an empty collection, and the reader is left open for the caller.
            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(DashboardTileRow.GetFromReader(reader, tableInfo));
            }
            return result;
        }
        #endregion

        #region Indexer
        public new DashboardTileRow this[int index]
        {
            get
            {
                return (DashboardTileRow)_innerList[index];
            }
        }
        #endregion

        #region Add/Remove methods
        public DashboardTileRow.DashboardTileRowIdxBase Idx
        {
            get { return (DashboardTileRow.DashboardTileRowIdxBase)_idx; }
        }

        public int Add(DashboardTileRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Each row is added separately through base.Add, and this collection is returned so that
        /// calls can be chained.
        /// </summary>
        public DashboardTileRows AddRange(IEnumerable<DashboardTileRow> rows)
        {
            foreach (var row in rows)
            {
                base.Add(row);
            }
            return this;
        }

        public DashboardTileRow AddNew()
        {
            // CreateChild builds the row and fills in the index values before it is added, so the
            // row already holds them when it enters the list.
            DashboardTileRow newRow = (DashboardTileRow)CreateChild();
            base.Add(newRow);
            return newRow;
        }

        public void Remove(DashboardTileRow row)
        {
            base.Remove(row);
        }

        protected override TableRowBase CreateChild()
        {
            DashboardTileRow row = (DashboardTileRow)ZenreTix.Factory.ClassFactory.Create(typeof(DashboardTileRow));
            // With no index, the row is returned just as the factory created it.
            if (_idx != null)
            {
                // The sentries are detached while the index copies its key values and reattached
                // afterwards, so those assignments run without the row's sentries present;
                // reattaching before UpdateRow would undo that.
                SentryCollection s = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(s);
            }
            return row;
        }
        #endregion

        #region ToArray method
        public new DashboardTileRow[] ToArray()
        {
            // The list's ToArray(Type) overload builds an array of the row type, which is then
            // cast back to the typed array.
            return (DashboardTileRow[])_innerList.ToArray(typeof(DashboardTileRow));
        }
        #endregion

        #region ToString
        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendFormat("{0} :", Count);
            // Lists at most five rows, each on its own line after the count; for example, seven
            // rows print "7 :", then five rows, then a line of "...".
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
        #endregion ToString
    }
}
