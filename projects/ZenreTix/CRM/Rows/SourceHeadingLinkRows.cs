/*
 * Holds a typed collection of SourceHeadingLink rows on top of TableRowsBase, together with the
 * index classes that describe which rows to load. The static finders build an index (IdxSourceId,
 * IdxHeadingId or a CustomSearch) and pass it to ToSourceHeadingLinkRowsAsync, while
 * GetFromReaderAsync fills a collection straight from an open reader. When the collection holds an
 * index, CreateChild uses it to write the index key into each new row, so rows made by AddNew
 * match the restriction they were loaded by. Instances are created through ClassFactory because
 * the constructor is internal.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.Entity;
using System.Threading.Tasks;
using System.Threading;

namespace ZenreTix.CRM.Rows
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class SourceHeadingLinkRows : TableRowsBase
    {
        #region CTor
        /// <summary>
        /// The index is handed to TableRowsBase; CreateChild later reads it as _idx.
        /// </summary>
        internal SourceHeadingLinkRows(SourceHeadingLinkRow.SourceHeadingLinkRowIdxBase idx) : base(idx)
        {
        }
        #endregion

        #region Find methods
        #region FromIdxSourceId
        /// <summary>
        /// Wraps sourceId in an IdxSourceId, whose restriction is SourceId equal to that value, and
        /// loads the matching rows.
        /// </summary>
        public static async Task<SourceHeadingLinkRows> GetFromIdxSourceIdAsync(int sourceId, CancellationToken cancellationToken = default(CancellationToken))
        {
            return await new IdxSourceId(sourceId).ToSourceHeadingLinkRowsAsync(cancellationToken);
        }
        #endregion
        #region FromIdxHeadingId
        /// <summary>
        /// Same as the source finder, but restricts on HeadingId through IdxHeadingId.
        /// </summary>
        public static async Task<SourceHeadingLinkRows> GetFromIdxHeadingIdAsync(int headingId, CancellationToken cancellationToken = default(CancellationToken))
        {
            return await new IdxHeadingId(headingId).ToSourceHeadingLinkRowsAsync(cancellationToken);
        }
        #endregion
        #endregion

        #region Convenience methods
        /// <summary>
        /// The loop walks _innerList directly, so whatToDo must not add or remove rows of this
        /// collection.
        /// </summary>
        public void ForEach(Action<SourceHeadingLinkRow> whatToDo)
        {
            foreach (SourceHeadingLinkRow sourceHeadingLink in _innerList)
            {
                whatToDo(sourceHeadingLink);
            }
        }

        /// <summary>
        /// Returns the first match in list order, or null when no row matches or the collection is
        /// empty.
        /// </summary>
        public SourceHeadingLinkRow Find(Predicate<SourceHeadingLinkRow> condition)
        {
            foreach (SourceHeadingLinkRow sourceHeadingLink in _innerList)
            {
                if (condition(sourceHeadingLink))
                {
                    return sourceHeadingLink;
                }
            }

            return null;
        }

        /// <summary>
        /// Matching rows are added to a new collection from CreateNew, so this collection is left
        /// unchanged.
        /// </summary>
        public SourceHeadingLinkRows FindAll(Predicate<SourceHeadingLinkRow> condition)
        {
            SourceHeadingLinkRows results = CreateNew();

            foreach (SourceHeadingLinkRow sourceHeadingLink in _innerList)
            {
                if (condition(sourceHeadingLink))
                {
                    results.Add(sourceHeadingLink);
                }
            }

            return results;
        }
        #endregion

        #region Static methods
        public static SourceHeadingLinkRows CreateNew()
        {
            // The factory's result is cast, so it must be a SourceHeadingLinkRows or a subclass,
            // or the cast throws InvalidCastException.
            return (SourceHeadingLinkRows)ZenreTix.Factory.ClassFactory.Create(typeof(SourceHeadingLinkRows));
        }

        public static async Task<SourceHeadingLinkRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
        {
            return await query.ToSourceHeadingLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Reads from the reader's current position until ReadAsync returns false. tableInfo tells
        /// GetFromReader which columns to use, and the reader is left open for the caller.
        /// </summary>
        public static async Task<SourceHeadingLinkRows> GetFromReaderAsync(SoDataReader reader,
            SourceHeadingLinkTableInfo tableInfo,
            CancellationToken cancellationToken = default(CancellationToken))
        {
            SourceHeadingLinkRows rows = CreateNew();

            while (await reader.ReadAsync(cancellationToken))
            {
                rows.Add(SourceHeadingLinkRow.GetFromReader(reader, tableInfo));
            }

            return rows;
        }
        #endregion

        #region Overrides
        /// <summary>
        /// Read-only. It casts the stored item back to SourceHeadingLinkRow, and an index out of
        /// range fails in _innerList.
        /// </summary>
        public SourceHeadingLinkRow this[int index]
        {
            get
            {
                return (SourceHeadingLinkRow)this._innerList[index];
            }
        }

        public int Add(SourceHeadingLinkRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Returns this so calls can be chained; each row goes through base.Add one by one.
        /// </summary>
        public SourceHeadingLinkRows AddRange(IEnumerable<SourceHeadingLinkRow> rows)
        {
            foreach (var el in rows)
            {
                base.Add(el);
            }
            return this;
        }

        /// <summary>
        /// CreateChild has already written the index key when the row is added, so the new row
        /// belongs to the collection's indexed set.
        /// </summary>
        public SourceHeadingLinkRow AddNew()
        {
            SourceHeadingLinkRow trr = (SourceHeadingLinkRow)CreateChild();
            base.Add(trr);

            return trr;
        }

        public void Remove(SourceHeadingLinkRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        /// With an index present, the row's sentries are detached while UpdateRow writes the key
        /// and are added back afterwards. Without an index, the row comes back as the factory made
        /// it.
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            SourceHeadingLinkRow trr = (SourceHeadingLinkRow)ZenreTix.Factory.ClassFactory.Create(typeof(SourceHeadingLinkRow));

            if (_idx != null)
            {
                ZenreTix.CRM.Security.SentryCollection sc = RemoveSentriesFrom(trr);
                _idx.UpdateRow(trr);
                trr.Sentries.Add(sc);
            }

            return trr;
        }

        /// <summary>
        /// Copies the list into a new typed array; later changes to the collection do not affect
        /// it.
        /// </summary>
        public SourceHeadingLinkRow[] ToArray()
        {
            return (SourceHeadingLinkRow[])_innerList.ToArray(typeof(SourceHeadingLinkRow));
        }

        /// <summary>
        /// Writes the count followed by at most five rows. With 8 rows it gives "8 :", five lines,
        /// then "...".
        /// </summary>
        public override String ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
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
        #endregion

        #region Idx
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
        public abstract class SourceHeadingLinkRowsIdx : SourceHeadingLinkRow.SourceHeadingLinkRowIdxBase
        {
            protected SourceHeadingLinkRowsIdx()
            {
            }
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
        public sealed class IdxSourceId : SourceHeadingLinkRowsIdx
        {
            /// <summary>
            /// The key value; it is both the filter for loading and the value stamped onto new
            /// rows.
            /// </summary>
            private Int32 _sourceId;

            /// <summary>
            /// The constructor sets the field directly, so OnIndexChanged is not raised here.
            /// </summary>
            public IdxSourceId(Int32 sourceId)
            {
                _sourceId = sourceId;
            }

            public Int32 SourceId
            {
                get
                {
                    return _sourceId;
                }
                // Unlike the constructor, the setter raises OnIndexChanged after the change.
                set
                {
                    _sourceId = value;
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// Giving new rows this SourceId keeps them consistent with InnerRestriction.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((SourceHeadingLinkRow)baseRow).SourceId = _sourceId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // The id is sent as a query parameter, not inlined into the SQL text.
                    return TableInfo.SourceId.Equal(S.Parameter(_sourceId));
                }
            }
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
        public sealed class IdxHeadingId : SourceHeadingLinkRowsIdx
        {
            private Int32 _headingId;

            /// <summary>
            /// The constructor stores the id without raising OnIndexChanged.
            /// </summary>
            public IdxHeadingId(Int32 headingId)
            {
                _headingId = headingId;
            }

            public Int32 HeadingId
            {
                get
                {
                    return _headingId;
                }
                // Changing the key raises OnIndexChanged, as IdxSourceId does.
                set
                {
                    _headingId = value;
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// New rows get this HeadingId so they match the restriction.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((SourceHeadingLinkRow)baseRow).HeadingId = _headingId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.HeadingId.Equal(S.Parameter(_headingId));
                }
            }
        }

        #region CustomSearch
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
        public sealed class CustomSearch : SourceHeadingLinkRowsIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch()
            {
                // The OrderBy is created up front and has no setter, so callers add ordering terms
                // to this one instance.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // Stays null until Restriction is set or RestrictionAnd or RestrictionOr is
                    // called.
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
            /// The first call just stores the restriction, and later calls combine it left to
            /// right. RestrictionAnd(a), RestrictionAnd(b), RestrictionOr(c) gives a.And(b).Or(c).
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
            /// Behaves like RestrictionAnd but combines with Or, so mixing the two follows call
            /// order rather than operator precedence.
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
        #endregion
    }
}
