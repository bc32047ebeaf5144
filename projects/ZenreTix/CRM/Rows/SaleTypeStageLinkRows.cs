/*
 * Holds a typed, list-backed collection of sale type stage link rows together with the index
 * objects that select and seed it. Each loader builds an index (by sale type, by sale type and
 * stage, or a custom search) and hands it to ToSaleTypeStageLinkRowsAsync; the index supplies the
 * query restriction through InnerRestriction. The internal constructor passes an index to the base
 * class, and when one is present CreateChild lets it stamp its key values onto rows made by
 * AddNew. Lookup, filter and ToString helpers walk _innerList in list order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public class SaleTypeStageLinkRows: TableRowsBase
    {
        /// <summary>
        /// Internal, so code outside the assembly obtains instances through CreateNew or the
        /// GetFrom loaders.
        /// </summary>
        internal SaleTypeStageLinkRows(SaleTypeStageLinkRow.SaleTypeStageLinkRowIdxBase idx): base(idx)
        {}

        public void ForEach(Action<SaleTypeStageLinkRow> whatToDo)
        {
            foreach (SaleTypeStageLinkRow oneRow in _innerList)
            {
                whatToDo(oneRow);
            }
        }

        /// <summary>
        /// Linear scan returning the first match in list order, or null when nothing matches or the
        /// collection is empty.
        /// </summary>
        public SaleTypeStageLinkRow Find(Predicate<SaleTypeStageLinkRow> condition)
        {
            foreach (SaleTypeStageLinkRow oneRow in _innerList)
            {
                if (condition(oneRow))
                    return oneRow;
            }
            return null;
        }

        /// <summary>
        /// Keeps the matching rows in their original order; an empty collection comes back when
        /// nothing matches.
        /// </summary>
        public SaleTypeStageLinkRows FindAll(Predicate<SaleTypeStageLinkRow> condition)
        {
            SaleTypeStageLinkRows rows = SaleTypeStageLinkRows.CreateNew();
            foreach (SaleTypeStageLinkRow oneRow in _innerList)
            {
                if (condition(oneRow))
                    rows.Add(oneRow);
            }
            return rows;
        }

        public static SaleTypeStageLinkRows CreateNew()
        {
            // Built through ClassFactory rather than new, so the result is whatever type the
            // factory creates for SaleTypeStageLinkRows; the cast throws if that is not a
            // SaleTypeStageLinkRows.
            return (SaleTypeStageLinkRows)ClassFactory.Create(typeof(SaleTypeStageLinkRows));
        }

        public static async System.Threading.Tasks.Task<SaleTypeStageLinkRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToSaleTypeStageLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Builds an IdxSaleTypeId whose restriction is SaleTypeId equal to saleTypeId and lets it
        /// run the load.
        /// </summary>
        public static async System.Threading.Tasks.Task<SaleTypeStageLinkRows> GetFromIdxSaleTypeIdAsync(int saleTypeId, CancellationToken cancellationToken = default)
        {
            return await (new IdxSaleTypeId(saleTypeId)).ToSaleTypeStageLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Same as the single-key loader, but the index matches on SaleTypeId and StageId together.
        /// </summary>
        public static async System.Threading.Tasks.Task<SaleTypeStageLinkRows> GetFromIdxSaleTypeIdStageIdAsync(int saleTypeId, int stageId, CancellationToken cancellationToken = default)
        {
            return await (new IdxSaleTypeIdStageId(saleTypeId, stageId)).ToSaleTypeStageLinkRowsAsync(cancellationToken);
        }
        
        /// <summary>
        /// Reads until ReadAsync reports no more rows, leaving the reader past its last row; a
        /// reader already at its end gives an empty collection.
        /// </summary>
        public static async System.Threading.Tasks.Task<SaleTypeStageLinkRows> GetFromReaderAsync(SoDataReader reader, SaleTypeStageLinkTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            SaleTypeStageLinkRows result = SaleTypeStageLinkRows.CreateNew();

            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(SaleTypeStageLinkRow.GetFromReader(reader, tableInfo));
            }
            return result;
        }

        /// <summary>
        /// Read-only typed view of _innerList; with no setter, rows change only through Add, AddNew
        /// and Remove.
        /// </summary>
        public SaleTypeStageLinkRow this[int index]
        {
            get { return (SaleTypeStageLinkRow)_innerList[index]; }
        }

        /// <summary>
        /// Hides the base Add behind a typed signature and returns whatever base.Add returns.
        /// </summary>
        public new int Add(SaleTypeStageLinkRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Returns this so calls chain, e.g. rows.AddRange(a).AddRange(b).
        /// </summary>
        public SaleTypeStageLinkRows AddRange(IEnumerable<SaleTypeStageLinkRow> rows)
        {
            foreach (SaleTypeStageLinkRow row in rows)
                base.Add(row);

            return this;
        }

        public SaleTypeStageLinkRow AddNew()
        {
            // Goes through CreateChild rather than the factory so the row already carries the
            // index's key values when it joins the list.
            SaleTypeStageLinkRow childRow = (SaleTypeStageLinkRow)CreateChild();
            base.Add(childRow);
            return childRow;
        }

        public void Remove(SaleTypeStageLinkRow row)
        {
            base.Remove(row);
        }
        
        protected override TableRowBase CreateChild()
        {
            SaleTypeStageLinkRow childRow = (SaleTypeStageLinkRow)ClassFactory.Create(typeof(SaleTypeStageLinkRow));
            // With no index the new row keeps whatever values the factory gave it.
            if (_idx != null)
            {
                // The row's sentries are taken off while UpdateRow writes the key fields and put
                // back afterwards, so those writes happen with no sentries attached.
                SentryCollection saveSentries = RemoveSentriesFrom(childRow);
                _idx.UpdateRow(childRow);
                childRow.Sentries.Add(saveSentries);
            }
            return childRow;
        }

        public SaleTypeStageLinkRow[] ToArray()
        {
            return (SaleTypeStageLinkRow[])_innerList.ToArray(typeof(SaleTypeStageLinkRow));
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            // Example: 7 rows give "7 :", five rows each on its own line, then a line with "...";
            // 3 rows give no "..." line.
            sb.AppendFormat("{0} :", Count);
            for(int m = 0 ; m < Math.Min(5, Count) ; m++)
            {
                sb.AppendFormat("{0}{1}", System.Environment.NewLine, this[m].ToString());
            }

            if (Count > 5)
            {
                sb.AppendFormat("{0}...", System.Environment.NewLine);
            }
            return sb.ToString();
        }

        [ExcludeFromCodeCoverage]
        public abstract class SaleTypeStageLinkRowsIdx: SaleTypeStageLinkRow.SaleTypeStageLinkRowIdxBase
        {
            protected SaleTypeStageLinkRowsIdx() {}
        }

        [ExcludeFromCodeCoverage]
        public sealed class IdxSaleTypeId: SaleTypeStageLinkRowsIdx
        {
            private int _saleTypeId;
            public IdxSaleTypeId(int saleTypeId)
            {
                _saleTypeId = saleTypeId;
            }

            /// <summary>
            /// Setting the key calls OnIndexChanged; the constructor writes the field directly and
            /// does not.
            /// </summary>
            public int SaleTypeId
            {
                get { return _saleTypeId; }
                set { _saleTypeId = value; OnIndexChanged(); }
            }

            /// <summary>
            /// Called from CreateChild to stamp this index's sale type onto a new row.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                SaleTypeStageLinkRow row = (SaleTypeStageLinkRow)baseRow;
                row.SaleTypeId = _saleTypeId;
            }

            /// <summary>
            /// Rebuilt on every read, so it always uses the current _saleTypeId.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get { return TableInfo.SaleTypeId.Equal(S.Parameter(_saleTypeId)); }
            }
        }

        [ExcludeFromCodeCoverage]
        public sealed class IdxSaleTypeIdStageId: SaleTypeStageLinkRowsIdx
        {
            private int _saleTypeId;
            private int _stageId;
            public IdxSaleTypeIdStageId(int saleTypeId, int stageId)
            {
                _saleTypeId = saleTypeId;
                _stageId = stageId;
            }

            public int SaleTypeId
            {
                get { return _saleTypeId; }
                set { _saleTypeId = value; OnIndexChanged(); }
            }
            public int StageId
            {
                get { return _stageId; }
                set { _stageId = value; OnIndexChanged(); }
            }

            /// <summary>
            /// Sets both key columns, so a row made by AddNew matches both halves of this index's
            /// restriction.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                SaleTypeStageLinkRow row = (SaleTypeStageLinkRow)baseRow;
                row.SaleTypeId = _saleTypeId;
                row.StageId = _stageId;
            }

            protected override Restriction InnerRestriction
            {
                get { return TableInfo.SaleTypeId.Equal(S.Parameter(_saleTypeId)).And(TableInfo.StageId.Equal(S.Parameter(_stageId))); }
            }
        }

        /// <summary>
        /// Search index with a restriction and ordering supplied by the caller instead of fixed key
        /// columns.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch: SaleTypeStageLinkRowsIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            /// <summary>
            /// The OrderBy object exists from construction and has no setter; callers add sort
            /// terms to the instance the getter returns.
            /// </summary>
            public CustomSearch()
            {
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Intentionally empty: a custom search has no key values, so rows from AddNew get
            /// nothing stamped by it.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {}

            /// <summary>
            /// Null until the caller sets Restriction or calls RestrictionAnd or RestrictionOr.
            /// </summary>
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
                set { _restriction = value; }
            }

            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }
            
            /// <summary>
            /// The first call on a null restriction just stores rightHandSide; later calls wrap the
            /// existing one. Example: RestrictionAnd(a), then RestrictionOr(b), then
            /// RestrictionAnd(c) gives a.Or(b).And(c), combined strictly left to right.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }
                _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Same rule as RestrictionAnd, joining with Or instead.
            /// </summary>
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
    }
}
