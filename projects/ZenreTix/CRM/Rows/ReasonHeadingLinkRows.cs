using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Typed collection of reason-to-heading link rows; the index object passed in decides which
    /// query fills it and what values new children receive.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ReasonHeadingLinkRows : TableRowsBase
    {
        internal ReasonHeadingLinkRows(ReasonHeadingLinkRow.ReasonHeadingLinkRowIdxBase idx) : base(idx) { }

        /// <summary>
        /// Runs an action for each element of the collection
        /// </summary>
        public void ForEach(Action<ReasonHeadingLinkRow> whatToDo)
        {
            foreach (ReasonHeadingLinkRow row in _innerList)
            {
                whatToDo(row);
            }
        }

        /// <summary>
        /// Finds an element of the collection by predicate
        /// </summary>
        /// <returns> first element found, null if not found</returns>
        public ReasonHeadingLinkRow Find(Predicate<ReasonHeadingLinkRow> condition)
        {
            foreach (ReasonHeadingLinkRow row in _innerList)
            {
                if (condition(row))
                {
                    return row;
                }
            }
            return null;
        }

        /// <summary>
        /// Finds all elements of the collection by a predicate
        /// </summary>
        /// <returns> collection of rows matching the condition, empty collection if none was found</returns>
        public ReasonHeadingLinkRows FindAll(Predicate<ReasonHeadingLinkRow> condition)
        {
            // The result is a fresh collection built through the class factory, so it carries no
            // index and children later added through its AddNew are not pre-filled.
            ReasonHeadingLinkRows res = CreateNew();
            foreach (ReasonHeadingLinkRow row in _innerList)
            {
                if (condition(row))
                {
                    res.Add(row);
                }
            }
            return res;
        }


        /// <summary>
		/// Creates a new empty collection of Reason heading link rows
		/// </summary>
		/// <returns> new empty Reason heading link collection</returns>
		public static ReasonHeadingLinkRows CreateNew()
        {
            // Created through the class factory rather than by the constructor, so a registered
            // replacement type may be returned; the cast fails if that type does not derive from
            // this class.
            return (ReasonHeadingLinkRows)ClassFactory.Create(typeof(ReasonHeadingLinkRows));
        }

        /// <summary>
        /// Fills the collection from given custom search
        /// </summary>
        public static async Task<ReasonHeadingLinkRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToReasonHeadingLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Fills the collection from given query by ReasonId
        /// </summary>
        public static async Task<ReasonHeadingLinkRows> GetFromIdxReasonIdAsync(int reasonId, CancellationToken cancellationToken = default)
        {
            return await new IdxReasonId(reasonId).ToReasonHeadingLinkRowsAsync(cancellationToken);
        }
        /// <summary>
        /// Fills the collection from given query by HeadingId
        /// </summary>
        public static async Task<ReasonHeadingLinkRows> GetFromIdxHeadingIdAsync(int headingId, CancellationToken cancellationToken = default)
        {
            return await new IdxHeadingId(headingId).ToReasonHeadingLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Fill the collection from given reader
        /// </summary>
        public static async Task<ReasonHeadingLinkRows> GetFromReaderAsync(SoDataReader reader, ReasonHeadingLinkTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            ReasonHeadingLinkRows result = CreateNew();
            // Reads until the reader is exhausted; each row is built from the reader's current
            // position, so an empty result yields an empty collection, never null.
            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(ReasonHeadingLinkRow.GetFromReader(reader, tableInfo));
            }
            return result;
        }

        /// <summary>
        /// Accessor returns row with index from the collection 
        /// </summary>
        public ReasonHeadingLinkRow this[int index]
        {
            get
            {
                return (ReasonHeadingLinkRow)_innerList[index];
            }
        }

        /// <summary>
        /// Adds Reason heading link to the collection
        /// </summary>
        public int Add(ReasonHeadingLinkRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Add a range of rows
        /// </summary>
        public ReasonHeadingLinkRows AddRange(System.Collections.Generic.IEnumerable<ReasonHeadingLinkRow> rows)
        {
            foreach (ReasonHeadingLinkRow row in rows)
            {
                // Goes directly to the base Add, skipping this class's Add, so a derived override
                // of Add is not called here.
                base.Add(row);
            }
            return this;
        }

        /// <summary>
        /// Adds new Reason heading link to the collection
        /// </summary>
        public ReasonHeadingLinkRow AddNew()
        {
            // CreateChild pre-fills the new row from the collection's index, for example setting
            // ReasonId when the collection was loaded by reason.
            ReasonHeadingLinkRow res = (ReasonHeadingLinkRow)CreateChild();
            base.Add(res);
            return res;
        }

        /// <summary>
        /// Removes Reason heading link from the collection
        /// </summary>
        public void Remove(ReasonHeadingLinkRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        /// Creates child object for the TableRows object. Fills protected fields from the current query.
        /// </summary>
        /// <returns> ReasonHeadingLinkRow </returns>
        protected override TableRowBase CreateChild()
        {
            ReasonHeadingLinkRow row = (ReasonHeadingLinkRow)ClassFactory.Create(typeof(ReasonHeadingLinkRow));
            if (_idx != null)
            {
                // The row's sentries are taken off before the index values are written and then
                // put back, so setting the index fields goes through without those sentries in
                // place.
                ZenreTix.CRM.Security.SentryCollection scoll = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(scoll);
            }
            return row;
        }


        /// <summary>
        /// Converts the collection to array
        /// </summary>
        public ReasonHeadingLinkRow[] ToArray()
        {
            return (ReasonHeadingLinkRow[])_innerList.ToArray(typeof(ReasonHeadingLinkRow));
        }

        public override string ToString()
        {
            StringBuilder res = new StringBuilder();
            res.AppendFormat("{0} :", Count);
            // Lists at most the first five rows after the count, then adds "..." when more exist;
            // a collection of 8 shows "8 :" followed by 5 rows and "...".
            for (int i = 0; i < Math.Min(5, Count); i++)
            {
                res.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }
            if (Count > 5)
            {
                res.AppendFormat("{0}...", Environment.NewLine);
            }
            return res.ToString();
        }


        #region Index classes
        /// <summary>
        /// Base class for custom search rows
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class ReasonHeadingLinkRowsIdx : ReasonHeadingLinkRow.ReasonHeadingLinkRowIdxBase
        {
        }

        /// <summary>
        /// Index for links of one reason; the same value is used both as the query filter and as
        /// the ReasonId stamped onto new child rows.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxReasonId : ReasonHeadingLinkRows.ReasonHeadingLinkRowsIdx
        {
            private int _reasonId;
            public IdxReasonId(int reasonId)
            {
                _reasonId = reasonId;
            }

            public int ReasonId
            {
                get
                {
                    return _reasonId;
                }
                set
                {
                    _reasonId = value;
                    // Changing the key afterwards notifies the base index so that it can react to
                    // the new value.
                    OnIndexChanged();
                }
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                ReasonHeadingLinkRow row = (ReasonHeadingLinkRow)baseRow;
                row.ReasonId = _reasonId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.ReasonId.Equal(S.Parameter(_reasonId));
                }
            }
        }

        /// <summary>
        /// Index for links of one heading; the same value filters the query and is stamped onto new
        /// child rows as HeadingId.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxHeadingId : ReasonHeadingLinkRows.ReasonHeadingLinkRowsIdx
        {
            private int _headingId;
            public IdxHeadingId(int headingId)
            {
                _headingId = headingId;
            }

            public int HeadingId
            {
                get
                {
                    return _headingId;
                }
                set
                {
                    _headingId = value;
                    OnIndexChanged();
                }
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                ReasonHeadingLinkRow row = (ReasonHeadingLinkRow)baseRow;
                row.HeadingId = _headingId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.HeadingId.Equal(S.Parameter(_headingId));
                }
            }
        }

        /// <summary>
        /// Free-form query. Because UpdateRow does nothing, rows added through AddNew on a
        /// collection from this search get no preset values.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ReasonHeadingLinkRows.ReasonHeadingLinkRowsIdx
        {
            private Restriction _restriction = null;
            private OrderBy _orderBy = null;

            /// <summary>
            /// Creates custom search object that can be used to query existing Reason heading link from the database
            /// </summary>
            public CustomSearch()
            {
                // The order-by is created once here and exposed only through a getter, so callers
                // add sort terms to this instance and cannot replace it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // Stays null until a restriction is set or combined; how a null restriction
                    // affects the query is decided by the base index.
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
            /// Get or set a restriction to the search.
            /// </summary>
            public Restriction Restriction
            {
                get
                {
                    return _restriction;
                }
                set
                {
                    _restriction = value;
                }
            }

            /// <summary>
            /// Get the search orderBy
            /// </summary>
            public OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            /// <summary>
            /// Add a restriction to the search using And operator
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first restriction is taken as is, so combining with And or Or only starts
                // from the second call.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }

                // Each call wraps everything built so far, so And then Or gives (a And b) Or c,
                // built left to right without regard to usual precedence.
                _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Add a restriction to the search using Or operator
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

        #endregion
    }
}
