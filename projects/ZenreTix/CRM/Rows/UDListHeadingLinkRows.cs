/*
 * A typed collection of UDListHeadingLink rows built on TableRowsBase, together with index classes
 * that describe which rows to load. Each static GetFrom method either builds an index (by UDList
 * id, by heading id, or a CustomSearch with a free restriction) and asks that index to load the
 * rows, or fills a collection from an already open reader. When a collection carries an index,
 * every row made through AddNew passes through CreateChild, where the index writes its key values
 * into the row. Collections and rows are instantiated through ClassFactory rather than constructed
 * directly.
 */
namespace ZenreTix.CRM.Rows
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Text;
    using System.Threading;
    using System.Threading.Tasks;
    using ZenreTix.CRM.Data;
    using ZenreTix.CRM.Security;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Finance.Data;
    using ZenreTix.Finance.Rows;
    using ZenreTix.Factory;

    [ExcludeFromCodeCoverage]
    public class UDListHeadingLinkRows : TableRowsBase
    {
        /// <summary>
        /// The index that describes this collection is handed to the base class.
        /// </summary>
        internal UDListHeadingLinkRows(UDListHeadingLinkRow.UDListHeadingLinkRowIdxBase idx)
            : base(idx)
        { }

        public void ForEach(Action<UDListHeadingLinkRow> whatToDo)
        {
            foreach (UDListHeadingLinkRow element in _innerList)
                whatToDo(element);
        }

        /// <summary>
        /// Scans in list order and returns the first match, or null when nothing matches or the
        /// list is empty.
        /// </summary>
        public UDListHeadingLinkRow Find(Predicate<UDListHeadingLinkRow> condition)
        {
            foreach (UDListHeadingLinkRow candidateRow in _innerList)
            {
                if (condition(candidateRow))
                    return candidateRow;
            }
            return null;
        }

        /// <summary>
        /// Matching rows are added to a fresh collection from CreateNew, and this collection is
        /// left unchanged.
        /// </summary>
        public UDListHeadingLinkRows FindAll(Predicate<UDListHeadingLinkRow> condition)
        {
            UDListHeadingLinkRows rows = CreateNew();
            foreach (UDListHeadingLinkRow candidateRow in _innerList)
            {
                if (condition(candidateRow))
                    rows.Add(candidateRow);
            }
            return rows;
        }

        /// <summary>
        /// The factory builds the instance, and the cast throws if it returns something that is not
        /// a UDListHeadingLinkRows.
        /// </summary>
        public static UDListHeadingLinkRows CreateNew()
        {
            return (UDListHeadingLinkRows)ClassFactory.Create(typeof(UDListHeadingLinkRows));
        }

        public static async Task<UDListHeadingLinkRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToUDListHeadingLinkRowsAsync(cancellationToken);
        }

        public static async Task<UDListHeadingLinkRows> GetFromIdxUDListIdAsync(int uDListId, CancellationToken cancellationToken = default)
        {
            return await new IdxUDListId(uDListId).ToUDListHeadingLinkRowsAsync(cancellationToken);
        }

        public static async Task<UDListHeadingLinkRows> GetFromIdxHeadingIdAsync(int headingId, CancellationToken cancellationToken = default)
        {
            return await new IdxHeadingId(headingId).ToUDListHeadingLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Reads from the reader's current position until ReadAsync returns false. An exhausted
        /// reader gives an empty collection, and the reader is left for the caller to close.
        /// </summary>
        public static async Task<UDListHeadingLinkRows> GetFromReaderAsync(SoDataReader reader, UDListHeadingLinkTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            UDListHeadingLinkRows result = CreateNew();
            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(UDListHeadingLinkRow.GetFromReader(reader, tableInfo));
            }

            return result;
        }

        public UDListHeadingLinkRow this[int index]
        {
            get { return (UDListHeadingLinkRow)_innerList[index]; }
        }

        /// <summary>
        /// `new` hides the untyped base Add so that only UDListHeadingLinkRow instances can be
        /// added through this type. It returns the position the base reports.
        /// </summary>
        public new int Add(UDListHeadingLinkRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Returns this collection so calls can be chained.
        /// </summary>
        public UDListHeadingLinkRows AddRange(IEnumerable<UDListHeadingLinkRow> rows)
        {
            foreach (UDListHeadingLinkRow row in rows)
                base.Add(row);
            return this;
        }

        /// <summary>
        /// The row comes from CreateChild rather than the factory directly, so an attached index
        /// has already set its key columns before the row joins the list.
        /// </summary>
        public UDListHeadingLinkRow AddNew()
        {
            UDListHeadingLinkRow newRow = (UDListHeadingLinkRow)CreateChild();
            base.Add(newRow);
            return newRow;
        }

        public void Remove(UDListHeadingLinkRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        /// The row's sentries are removed while the index writes its key values and are added back
        /// afterwards. This order keeps the key assignment from running with those sentries
        /// attached. Without an index the row is returned as the factory made it.
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            UDListHeadingLinkRow row = (UDListHeadingLinkRow)ClassFactory.Create(typeof(UDListHeadingLinkRow));
            if (_idx != null)
            {
                SentryCollection sentries = this.RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(sentries);
            }
            return row;
        }

        public UDListHeadingLinkRow[] ToArray()
        {
            return (UDListHeadingLinkRow[])_innerList.ToArray(typeof(UDListHeadingLinkRow));
        }

        /// <summary>
        /// Shows the count and at most the first five rows. Example: with 8 rows the text is "8 :",
        /// then five row lines, then a line with "...".
        /// </summary>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendFormat("{0} :", Count);
            for (int i = 0; i < Math.Min(5, Count); i++)
                builder.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            if (Count > 5)
                builder.AppendFormat("{0}...", Environment.NewLine);
            return builder.ToString();
        }

        /// <summary>
        /// Common base for the index types of this collection; it only narrows the row index base
        /// to these rows.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class UDListHeadingLinkRowsIdx : UDListHeadingLinkRow.UDListHeadingLinkRowIdxBase
        {
            protected UDListHeadingLinkRowsIdx()
            { }
        }

        [ExcludeFromCodeCoverage]
        public sealed class IdxUDListId : UDListHeadingLinkRowsIdx
        {
            private int _uDListId;

            public IdxUDListId(int uDListId)
            {
                _uDListId = uDListId;
            }

            /// <summary>
            /// Setting the value calls OnIndexChanged after the field is stored.
            /// </summary>
            public int UDListId
            {
                get { return _uDListId; }

                set
                {
                    _uDListId = value;
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// Stamps the key onto a new row so a row created in a collection loaded by this index
            /// still matches its restriction.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((UDListHeadingLinkRow)baseRow).UDListId = _uDListId;
            }

            /// <summary>
            /// Produces the restriction UDListId = parameter, with the value bound as a parameter
            /// rather than written as a literal.
            /// </summary>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get { return TableInfo.UDListId.Equal(S.Parameter(_uDListId)); }
            }
        }

        [ExcludeFromCodeCoverage]
        public sealed class IdxHeadingId : UDListHeadingLinkRowsIdx
        {
            private int _headingId;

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
            /// Same role as in IdxUDListId, but it sets HeadingId on the new row.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((UDListHeadingLinkRow)baseRow).HeadingId = _headingId;
            }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get { return TableInfo.HeadingId.Equal(S.Parameter(_headingId)); }
            }
        }

        /// <summary>
        /// A search whose restriction and ordering the caller builds up piece by piece. UpdateRow
        /// does nothing because there is no single key to stamp onto new rows.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : UDListHeadingLinkRowsIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch()
            {
                // The ordering object is created once and has no setter, so callers extend it
                // through the OrderBy getter instead of replacing it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            public override void UpdateRow(TableRowBase row)
            { }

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
            /// The first call only stores the restriction, and later calls wrap what is already
            /// there. Example: RestrictionAnd(a), RestrictionOr(b), RestrictionAnd(c) gives ((a Or
            /// b) And c), so call order decides the grouping.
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
            /// Follows the same rules as RestrictionAnd, but combines with Or, so mixing the two
            /// methods nests from left to right.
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
