/*
 * Holds a typed list of SelTaskChainRow objects together with index classes that both select and
 * seed those rows. Static factories build a collection from an index object (IdxItemTask,
 * IdxParentTask or CustomSearch), which is converted implicitly to rows, or by reading every
 * record from an open SoDataReader. Each index supplies an InnerRestriction for querying, and its
 * UpdateRow stamps the index key onto rows made by AddNew, so new children match the query that
 * loaded the collection. CustomSearch lets callers build the restriction step by step and carries
 * an ordering.
 */
namespace ZenreTix.CRM.Rows {
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Util;
    using ZenreTix.CRM.Data;
    using ZenreTix.CRM.Security;
    using ClassFactory = ZenreTix.Factory.ClassFactory;

    public class SelTaskChainRows: TableRowsBase {
        
        internal SelTaskChainRows(SelTaskChainRow.SelTaskChainRowIdxBase idx) : base(idx) {
        }
        
        /// <summary>
        /// Chains to the other constructor first, so the index is stored before RowsLoad runs with
        /// the handler factory.
        /// </summary>
        internal SelTaskChainRows(SelTaskChainRow.SelTaskChainRowIdxBase idx, ITableRowLoadHandlerFactory tableRowHandlerFactory) : this(idx) { RowsLoad(tableRowHandlerFactory); }

        public static SelTaskChainRows CreateNew() {
            // The cast throws if ClassFactory yields an object not derived from SelTaskChainRows.
            return (SelTaskChainRows)ClassFactory.Create(typeof(SelTaskChainRows));
        }

        public static SelTaskChainRows GetFromCustomSearch(SelTaskChainRows.CustomSearch query) {
            // The index becomes a row collection through an implicit conversion, so the
            // restriction and ordering must be set on the query before this call.
            SelTaskChainRows rows = query;
            return rows;
        }

        public static SelTaskChainRows GetFromIdxItemTask(int itemTask) {
            return new SelTaskChainRows.IdxItemTask(itemTask);
        }

        public static SelTaskChainRows GetFromIdxParentTask(int parentTask) {
            return new SelTaskChainRows.IdxParentTask(parentTask);
        }

        public static SelTaskChainRows GetFromReader(SoDataReader reader, SelTaskChainTableInfo tableInfo) {
            SelTaskChainRows rows = SelTaskChainRows.CreateNew();

            // Reads until the reader is exhausted, adding one row per record. An empty result
            // gives an empty collection. The reader is left open.
            while (reader.Read()) {
                rows.Add(SelTaskChainRow.GetFromReader(reader, tableInfo));
            }
            return rows;
        }

        public SelTaskChainRow this[int index] {
            // The inner list is untyped, so each element is cast on access.
            get { return (SelTaskChainRow) _innerList[index]; }
        }

        public int Add(SelTaskChainRow row) {
            return base.Add(row);
        }

        /// <summary>
        /// Goes through CreateChild, so the index key is applied before the row joins the list.
        /// </summary>
        public SelTaskChainRow AddNew() {
            SelTaskChainRow row = (SelTaskChainRow)CreateChild();
            base.Add(row);
            return row;
        }

        public void Remove(SelTaskChainRow row) {
            base.Remove(row);
        }

        protected override TableRowBase CreateChild() {
            SelTaskChainRow row = (SelTaskChainRow)ClassFactory.Create(typeof(SelTaskChainRow));
            // With no index, the row is returned as created. Otherwise sentries are detached, the
            // key is written, and the sentries are put back, so the key is set while the row holds
            // none of them.
            if (_idx != null) {
                SentryCollection sentries = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(sentries);
            }
            return row;
        } // CreateChild method
        
        public SelTaskChainRow[] ToArray() {
            // Passing the element type makes the result a SelTaskChainRow array rather than an
            // object array.
            return (SelTaskChainRow[]) _innerList.ToArray(typeof(SelTaskChainRow));
        }

        public abstract class SelTaskChainRowsIdx : SelTaskChainRow.SelTaskChainRowIdxBase {
            protected SelTaskChainRowsIdx() {
            }
        }
        
        public sealed class IdxItemTask : SelTaskChainRows.SelTaskChainRowsIdx {
            private int _itemTask;
            public IdxItemTask(int itemTask) {
                _itemTask = itemTask;
            }	

            public int ItemTask {
                get { return _itemTask; }
                set {
                    _itemTask = value;
                    // Setting the key reports the change through OnIndexChanged, unlike the
                    // constructor.
                    OnIndexChanged();
                }
            }

            public override void UpdateRow(TableRowBase row) {
                SelTaskChainRow r = (SelTaskChainRow) row;
                // For example, rows added under IdxItemTask(42) get ItemTask = 42.
                r.ItemTask = _itemTask;
            }

            #region property InnerRestriction
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction {
                get {
                    ZenreTix.Data.SQL.Restriction retRestriction = null;
                    // The key is passed as an SQL parameter, giving ItemTask = @p.
                    retRestriction = TableInfo.ItemTask.Equal(S.Parameter(_itemTask));
                    return retRestriction;
                }
            }
            #endregion

        }

        public sealed class IdxParentTask : SelTaskChainRows.SelTaskChainRowsIdx {
            private int _parentTask;
            public IdxParentTask(int parentTask) {
                _parentTask = parentTask;
            }	

            public int ParentTask {
                get { return _parentTask; }
                set {
                    _parentTask = value;
                    OnIndexChanged();
                }
            }

            public override void UpdateRow(TableRowBase row) {
                SelTaskChainRow r = (SelTaskChainRow) row;
                // Mirrors IdxItemTask, writing the key to ParentTask instead.
                r.ParentTask = _parentTask;
            }

            #region property InnerRestriction
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction {
                get {
                    ZenreTix.Data.SQL.Restriction retRestriction = null;
                    retRestriction = TableInfo.ParentTask.Equal(S.Parameter(_parentTask));
                    return retRestriction;
                }
            }
            #endregion

        }

        public sealed class CustomSearch : SelTaskChainRows.SelTaskChainRowsIdx {

            private Restriction _restriction = null;
            private OrderBy _orderBy = null;
            
            public CustomSearch()
            {
                // Created up front because OrderBy has no setter, so callers add sort terms to
                // this instance.
                _orderBy = PrivateSelect.CreateOrderBy();
            }
            
            /// <summary>
            /// A custom search has no single key to copy, so new rows are left unchanged.
            /// </summary>
            public override void UpdateRow(TableRowBase row) {
            }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction {
                get {
                    // Stays null until Restriction is set or a RestrictionAnd or RestrictionOr
                    // call is made.
                    return _restriction;
                }
            }

            protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy {
                get {
                    return _orderBy;
                }
            }

            public ZenreTix.Data.SQL.Restriction Restriction {
                get {return _restriction; }
                set {_restriction = value; }
            }

            public ZenreTix.Data.SQL.OrderBy OrderBy {
                get {return _orderBy; }
            }

            /// <summary>
            /// The first call just stores the restriction. Later calls wrap the existing one, so
            /// RestrictionAnd(a) then RestrictionAnd(b) gives a.And(b).
            /// </summary>
            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide) {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Calls combine in call order, nesting to the left: RestrictionAnd(a),
            /// RestrictionOr(b), RestrictionAnd(c) gives (a Or b) And c.
            /// </summary>
            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide) {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
    }
}
