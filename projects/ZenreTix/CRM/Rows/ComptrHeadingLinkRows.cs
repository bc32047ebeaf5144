/*
 * Holds a typed collection of ComptrHeadingLinkRow on top of TableRowsBase, with nested index
 * classes that decide which rows a query loads and what values new rows get. Each static GetFrom
 * method builds an index (by ComptrId, by HeadingId, or a CustomSearch) and passes it to
 * ToComptrHeadingLinkRowsAsync. The index given to the constructor goes to the base, and
 * CreateChild applies _idx to every row made by AddNew, so new rows match the query that filled
 * the collection. GetFromReaderAsync instead builds the collection straight from an open reader.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.Factory;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading.Tasks;
using System.Threading;
using Math = System.Math;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public class ComptrHeadingLinkRows : TableRowsBase
    {
        /// <summary>
        /// The index is handed to the base class; instances are made through CreateNew and
        /// ClassFactory rather than by calling this constructor directly.
        /// </summary>
        internal ComptrHeadingLinkRows(ComptrHeadingLinkRow.ComptrHeadingLinkRowIdxBase idx) : base(idx)
        {
            // Empty
        }

        public void ForEach(Action<ComptrHeadingLinkRow> whatToDo)
        {
            foreach (ComptrHeadingLinkRow row in _innerList)
            {
                whatToDo(row);
            }
        }

        /// <summary>
        /// Scans in list order and returns the first match, so with duplicates the earliest row
        /// wins; returns null when nothing matches or the list is empty.
        /// </summary>
        public ComptrHeadingLinkRow Find(Predicate<ComptrHeadingLinkRow> condition)
        {
            foreach (ComptrHeadingLinkRow row in _innerList)
            {
                if (condition(row))
                {
                    return row;
                }
            }
            return null;
        }

        /// <summary>
        /// The result is a fresh collection from CreateNew, not a filtered view of this one, and
        /// matching rows keep their original order.
        /// </summary>
        public ComptrHeadingLinkRows FindAll(Predicate<ComptrHeadingLinkRow> condition)
        {
            ComptrHeadingLinkRows newRows = CreateNew();
            
            foreach (ComptrHeadingLinkRow row in _innerList)
            {
                if (condition(row))
                {
                    newRows.Add(row);
                }
            }

            return newRows;
        }

        /// <summary>
        /// The cast requires ClassFactory to return a ComptrHeadingLinkRows for this type; any
        /// other result throws InvalidCastException.
        /// </summary>
        public static ComptrHeadingLinkRows CreateNew()
        {
            return (ComptrHeadingLinkRows)ClassFactory.Create(typeof(ComptrHeadingLinkRows));
        }

        [ExcludeFromCodeCoverage]
        public abstract class ComptrHeadingLinkRowsIdx : ComptrHeadingLinkRow.ComptrHeadingLinkRowIdxBase
        {
            protected ComptrHeadingLinkRowsIdx()
            {
                //Empty
            }
        }

        /// <summary>
        /// Selects links whose ComptrId equals the stored value; setting ComptrId calls
        /// OnIndexChanged so the base can react to the new key.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxComptrId : ComptrHeadingLinkRowsIdx
        {
            private int _comptrId;

            public IdxComptrId(int comptrId)
            {
                this._comptrId = comptrId;
            }

            public int ComptrId
            {
                get
                {
                    return _comptrId;
                }

                set
                {
                    this._comptrId = value;
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// Gives a new row the same ComptrId as the query, so a row added through AddNew would
            /// be found again by this index.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((ComptrHeadingLinkRow)baseRow).ComptrId = _comptrId;
            }

            protected override Restriction InnerRestriction
            {
                get { return TableInfo.ComptrId.Equal(S.Parameter(this._comptrId)); }
            }
        }

        /// <summary>
        /// Works like IdxComptrId, but the key and the value written to new rows is HeadingId.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxHeadingId : ComptrHeadingLinkRowsIdx
        {
            private int _headingId;

            public IdxHeadingId(int headingId)
            {
                this._headingId = headingId;
            }

            public int HeadingId
            {
                get
                {
                    return _headingId;
                }

                set
                {
                    this._headingId = value;
                    OnIndexChanged();
                }
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                ((ComptrHeadingLinkRow)baseRow).HeadingId = _headingId;
            }

            protected override Restriction InnerRestriction
            {
                get { return TableInfo.HeadingId.Equal(S.Parameter(this._headingId)); }
            }
        }
        
        /// <summary>
        /// Builds a free-form query; the restriction stays null until Restriction is set or
        /// RestrictionAnd or RestrictionOr is called.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ComptrHeadingLinkRowsIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            /// <summary>
            /// The order-by is created empty and can only be read, so callers add sort terms to
            /// this one instance through OrderBy.
            /// </summary>
            public CustomSearch()
            {
                this._orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// An arbitrary restriction cannot be turned into field values, so new rows are left
            /// unchanged.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
                // do nothing
                return;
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
                set { this._restriction = value; }
                get { return this._restriction; }
            }

            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// The first call only stores its argument; later calls wrap everything so far, left to
            /// right. For example, And(a), then Or(b), then And(c) yields (a Or b) And c.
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
            /// Same folding as RestrictionAnd, but joins with Or.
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

        public static async Task<ComptrHeadingLinkRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToComptrHeadingLinkRowsAsync(cancellationToken);
        }

        public static async Task<ComptrHeadingLinkRows> GetFromIdxComptrIdAsync(int comptrId, CancellationToken cancellationToken = default)
        {
            return await (new IdxComptrId(comptrId).ToComptrHeadingLinkRowsAsync(cancellationToken));
        }

        public static async Task<ComptrHeadingLinkRows> GetFromIdxHeadingIdAsync(int headingId, CancellationToken cancellationToken = default)
        {
            return await (new IdxHeadingId(headingId).ToComptrHeadingLinkRowsAsync(cancellationToken));
        }

        /// <summary>
        /// Reads until ReadAsync returns false, appending one row per record in reader order; the
        /// reader is neither opened nor closed here.
        /// </summary>
        public static async Task<ComptrHeadingLinkRows> GetFromReaderAsync(SoDataReader reader, ComptrHeadingLinkTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            ComptrHeadingLinkRows result = CreateNew();
            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(ComptrHeadingLinkRow.GetFromReader(reader, tableInfo));
            }
            return result;
        }

        /// <summary>
        /// Casts the stored item, so anything in _innerList that is not a ComptrHeadingLinkRow
        /// throws InvalidCastException here.
        /// </summary>
        public ComptrHeadingLinkRow this[int index] { get { return (ComptrHeadingLinkRow)_innerList[index]; } }
        public int Add(ComptrHeadingLinkRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Returns this collection so calls can be chained; an empty sequence adds nothing.
        /// </summary>
        public ComptrHeadingLinkRows AddRange(IEnumerable<ComptrHeadingLinkRow> rows)
        {
            foreach (var row in rows)
            {
                base.Add(row);
            }
            return this;
        }

        /// <summary>
        /// Goes through CreateChild, so the row already carries the index values, for example the
        /// ComptrId of an IdxComptrId query.
        /// </summary>
        public ComptrHeadingLinkRow AddNew()
        {
            ComptrHeadingLinkRow row = (ComptrHeadingLinkRow)CreateChild();
            base.Add(row);
            return row;
        }

        public void Remove(ComptrHeadingLinkRow row)
        {
            base.Remove(row);
        }

        protected override TableRowBase CreateChild()
        {
            ComptrHeadingLinkRow row = (ComptrHeadingLinkRow)ClassFactory.Create(typeof(ComptrHeadingLinkRow));
            // Without an index the row is returned as the factory made it.
            if (_idx != null)
            {
                // Take the old security sentries and add them back after the call to UpdateRow()
                SentryCollection sentries;
                sentries = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(sentries);
            }
            return row;
        }

        public ComptrHeadingLinkRow[] ToArray()
        {
            // The typed array relies on every item being a ComptrHeadingLinkRow; otherwise ToArray
            // throws.
            return (ComptrHeadingLinkRow[])_innerList.ToArray(typeof(ComptrHeadingLinkRow));
        }
        /// <summary>
        /// Writes the count and then at most the first five rows, one per line, plus a final "..."
        /// line when there are more. With 7 rows the text is "7 :", five row lines, then "...".
        /// </summary>
        public override string ToString()
        {
            StringBuilder returnValue = new StringBuilder();
            returnValue.AppendFormat("{0} :", Count);
            for (int i = 0; i < Math.Min(5, Count); i++)
            {
                returnValue.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }
            if (Count > 5)
            {
                returnValue.AppendFormat("{0}...", Environment.NewLine);
            }
            return returnValue.ToString();
        }
    }
}
