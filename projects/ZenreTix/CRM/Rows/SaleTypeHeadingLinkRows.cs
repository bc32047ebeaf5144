/*
 * Holds SaleTypeHeadingLinkRow objects in the base class's inner list and adds typed find, add and
 * remove helpers. Rows are loaded by building an index object, keyed by sale type id, by heading
 * id, or a free-form CustomSearch, and turning it into a collection asynchronously. They can also
 * be loaded by draining an open reader. When the collection holds an index, AddNew yields rows
 * whose key columns are already filled from that index. CustomSearch builds its restriction by
 * combining And and Or calls in call order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public class SaleTypeHeadingLinkRows : TableRowsBase
    {
        internal SaleTypeHeadingLinkRows(SaleTypeHeadingLinkRow.SaleTypeHeadingLinkRowIdxBase idx) : base(idx)
        {
        }

        public void ForEach(Action<SaleTypeHeadingLinkRow> whatToDo)
        {
            foreach (SaleTypeHeadingLinkRow row in _innerList)
            {
                whatToDo(row);
            }
        }

        /// <summary>
        /// Linear scan that returns the first row satisfying the condition, or null when none
        /// matches or the collection is empty.
        /// </summary>
        public SaleTypeHeadingLinkRow Find(Predicate<SaleTypeHeadingLinkRow> condition)
        {
            foreach (SaleTypeHeadingLinkRow row in _innerList)
            {
                if (condition(row))
                {
                    return row;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns a new collection from CreateNew with every matching row in the original order.
        /// When nothing matches, the result is an empty collection rather than null.
        /// </summary>
        public SaleTypeHeadingLinkRows FindAll(Predicate<SaleTypeHeadingLinkRow> condition)
        {
            SaleTypeHeadingLinkRows result = CreateNew();
            foreach (SaleTypeHeadingLinkRow row in _innerList)
            {
                if (condition(row))
                {
                    result.Add(row);
                }
            }
            return result;
        }

        /// <summary>
        /// Instances come from the class factory, since the constructor is internal and requires an
        /// index.
        /// </summary>
        public static SaleTypeHeadingLinkRows CreateNew()
        {
            return (SaleTypeHeadingLinkRows)ZenreTix.Factory.ClassFactory.Create(typeof(SaleTypeHeadingLinkRows));
        }

        public static async System.Threading.Tasks.Task<SaleTypeHeadingLinkRows> GetFromCustomSearchAsync(SaleTypeHeadingLinkRows.CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        {
            return await query.ToSaleTypeHeadingLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Wraps saleTypeId in an index and lets ToSaleTypeHeadingLinkRowsAsync turn it into a
        /// collection.
        /// </summary>
        public static async System.Threading.Tasks.Task<SaleTypeHeadingLinkRows> GetFromIdxSaleTypeIdAsync(int saleTypeId, System.Threading.CancellationToken cancellationToken = default)
        {
            return await new SaleTypeHeadingLinkRows.IdxSaleTypeId(saleTypeId).ToSaleTypeHeadingLinkRowsAsync(cancellationToken);
        }

        public static async System.Threading.Tasks.Task<SaleTypeHeadingLinkRows> GetFromIdxHeadingIdAsync(int headingId, System.Threading.CancellationToken cancellationToken = default)
        {
            return await new SaleTypeHeadingLinkRows.IdxHeadingId(headingId).ToSaleTypeHeadingLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Each successful ReadAsync adds one row built from the current record through tableInfo.
        /// The loop stops when ReadAsync returns false, leaving the reader past its last record; a
        /// reader with no records gives an empty collection.
        /// </summary>
        public static async System.Threading.Tasks.Task<SaleTypeHeadingLinkRows> GetFromReaderAsync(SoDataReader reader, SaleTypeHeadingLinkTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default)
        {
            SaleTypeHeadingLinkRows result = CreateNew();
            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(SaleTypeHeadingLinkRow.GetFromReader(reader, tableInfo));
            }
            return result;
        }

        public SaleTypeHeadingLinkRow this[int index]
        {
            get
            {
                return (SaleTypeHeadingLinkRow)_innerList[index];
            }
        }

        public int Add(SaleTypeHeadingLinkRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Adds the rows one at a time and returns this collection so calls can be chained; an
        /// empty sequence leaves it unchanged.
        /// </summary>
        public SaleTypeHeadingLinkRows AddRange(IEnumerable<SaleTypeHeadingLinkRow> rows)
        {

            foreach (SaleTypeHeadingLinkRow row in rows)
            {
                base.Add(row);
            }
            return this;
        }

        /// <summary>
        /// Unlike Add, creates the row through CreateChild, so it already carries the index's key
        /// values when appended.
        /// </summary>
        public SaleTypeHeadingLinkRow AddNew()
        {
            SaleTypeHeadingLinkRow newRow = (SaleTypeHeadingLinkRow)CreateChild();
            base.Add(newRow);
            return newRow;
        }

        public void Remove(SaleTypeHeadingLinkRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        /// When the collection holds an index, the index writes its key columns into the new row.
        /// The row's sentries are taken off first and re-added afterwards, so those writes happen
        /// while they are detached.
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            SaleTypeHeadingLinkRow row = (SaleTypeHeadingLinkRow)ZenreTix.Factory.ClassFactory.Create(typeof(SaleTypeHeadingLinkRow));
            if (_idx != null)
            {
                var s = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(s);
            }
            return row;
        }

        public SaleTypeHeadingLinkRow[] ToArray()
        {
            return (SaleTypeHeadingLinkRow[])_innerList.ToArray(typeof(SaleTypeHeadingLinkRow));
        }

        /// <summary>
        /// Shows the count and then at most the first five rows, one per line, plus "..." when more
        /// exist. For example, 7 rows give "7 :", five row lines and a final "..."; 3 rows give all
        /// three and no ellipsis.
        /// </summary>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.AppendFormat("{0} :", Count);
            for (int i = 0; i < Math.Min(5, Count); i++)
            {
                sb.AppendFormat("{0}{1}", Environment.NewLine, this[i]);
            }
            if (Count > 5)
            {
                sb.AppendFormat("{0}...", Environment.NewLine);
            }
            return sb.ToString();
        }
        #region class SaleTypeHeadingLinkRowsIdx
        /// <summary>
        /// Common base for the three search keys below. Each supplies the restriction used to load
        /// rows and, through UpdateRow, the values stamped onto rows made by AddNew.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class SaleTypeHeadingLinkRowsIdx : SaleTypeHeadingLinkRow.SaleTypeHeadingLinkRowIdxBase
        { 
            protected SaleTypeHeadingLinkRowsIdx() : base () { } 
        }
        #endregion // class SaleTypeHeadingLinkRowsIdx
        #region class IdxSaleTypeId
        [ExcludeFromCodeCoverage]
        public sealed class IdxSaleTypeId : SaleTypeHeadingLinkRowsIdx
        {
            
            private int _saleTypeId;

            public IdxSaleTypeId(int saleTypeId) : base () { _saleTypeId = saleTypeId; }

            /// <summary>
            /// Changing the key through the property raises OnIndexChanged, while the constructor
            /// sets it without doing so.
            /// </summary>
            public int SaleTypeId { get { return _saleTypeId; } set { _saleTypeId = value; OnIndexChanged(); } }

            public override void UpdateRow(TableRowBase baseRow)
            {
                ((SaleTypeHeadingLinkRow)baseRow).SaleTypeId = _saleTypeId;
            }

            protected override Restriction InnerRestriction
            {
                // Compares SaleTypeId with the key passed as a query parameter.
                get { return TableInfo.SaleTypeId.Equal(S.Parameter(_saleTypeId)); }
            }
        }
        #endregion // class IdxSaleTypeId
        #region class IdxHeadingId
        [ExcludeFromCodeCoverage]
        public sealed class IdxHeadingId : SaleTypeHeadingLinkRowsIdx
        {
            
            private int _headingId;

            public IdxHeadingId(int headingId) : base () { _headingId = headingId; }

            /// <summary>
            /// As with IdxSaleTypeId, only the setter raises OnIndexChanged.
            /// </summary>
            public int HeadingId { get { return _headingId; } set { _headingId = value; OnIndexChanged(); } }

            /// <summary>
            /// Stamps the heading key onto new rows so they match the filter the collection was
            /// loaded with.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((SaleTypeHeadingLinkRow)baseRow).HeadingId = _headingId;
            }

            protected override Restriction InnerRestriction
            {
                get { return TableInfo.HeadingId.Equal(S.Parameter(_headingId)); }
            }
        }
        #endregion // class IdxHeadingId
        #region class CustomSearch
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : SaleTypeHeadingLinkRowsIdx
        {
            /// <summary>
            /// Null until a restriction is set or combined, and InnerRestriction returns it
            /// unchanged.
            /// </summary>
            private ZenreTix.Data.SQL.Restriction _restriction;
            private ZenreTix.Data.SQL.OrderBy _orderBy;

            /// <summary>
            /// The order-by object is created once and exposed only through a getter. Callers
            /// therefore add sort terms to it rather than replacing it.
            /// </summary>
            public CustomSearch() : base()
            {
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Does nothing, so rows created through AddNew get no values from a custom search.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            { }

            protected override Restriction InnerRestriction
            {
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

            public ZenreTix.Data.SQL.Restriction Restriction
            {
                get
                {
                    return _restriction;
                }
                // Assigning replaces anything built up by RestrictionAnd or RestrictionOr.
                set
                {
                    _restriction = value;
                }
            }

            public OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            /// <summary>
            /// The first restriction from either method becomes the whole restriction, and later
            /// ones wrap the current one in call order. For example, RestrictionAnd(a),
            /// RestrictionOr(b), RestrictionAnd(c) yields (a Or b) And c.
            /// </summary>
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
            /// Handles null the same way as RestrictionAnd, but combines with Or.
            /// </summary>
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
        #endregion // class CustomSearch
    }
}
