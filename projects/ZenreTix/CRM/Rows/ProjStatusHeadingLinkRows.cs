/*
 * Holds an in-memory list of project-status/heading link rows, together with the query objects
 * used to load it. Each index class supplies a restriction: IdxProjStatusId, IdxHeadingId, or a
 * free-form CustomSearch. The static GetFrom methods hand one of these to
 * ToProjStatusHeadingLinkRowsAsync to fetch the matching rows. CreateChild consults _idx so that
 * rows made by AddNew start with the index's key values; a row added to a list loaded by
 * ProjStatusId starts with that ProjStatusId. Rows live in the base class's _innerList and are
 * cast back to the row type on access.
 */
using System.Threading.Tasks;
using System.Threading;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public class ProjStatusHeadingLinkRows : TableRowsBase
    {
        internal ProjStatusHeadingLinkRows(ProjStatusHeadingLinkRow.ProjStatusHeadingLinkRowIdxBase idx)
            : base(idx)
        {
        }

        /// <summary>
        /// Calls whatToDo once for each row, in list order.
        /// </summary>
        public void ForEach(System.Action<ProjStatusHeadingLinkRow> whatToDo)
        {
             foreach (ProjStatusHeadingLinkRow row in _innerList)
            {
                whatToDo(row);
            }
        }

        /// <summary>
        /// Linear scan that returns the first row in list order for which condition holds. It
        /// returns null when no row matches or the list is empty.
        /// </summary>
        public ProjStatusHeadingLinkRow Find(System.Predicate<ProjStatusHeadingLinkRow> condition)
        {
             foreach (ProjStatusHeadingLinkRow row in _innerList)
            {
                if (condition(row))
                {
                    return row;
                }
            }
            return null;
        }

        /// <summary>
        /// Matches go into a fresh list from CreateNew. The result is a separate list, but it holds
        /// the same row objects, so a change to a row shows in both lists.
        /// </summary>
        public ProjStatusHeadingLinkRows FindAll(System.Predicate<ProjStatusHeadingLinkRow> condition)
        {
            var rows = CreateNew();
             foreach (ProjStatusHeadingLinkRow row in _innerList)
            {
                if (condition(row))
                {
                    rows.Add(row);
                }
            }
            return rows;
        }

        /// <summary>
        /// The instance comes from ClassFactory and is cast to this type.
        /// </summary>
        public static ProjStatusHeadingLinkRows CreateNew()
        {
            return (ProjStatusHeadingLinkRows)ClassFactory.Create(typeof(ProjStatusHeadingLinkRows));
        }

        [ExcludeFromCodeCoverage]
        public abstract class ProjStatusHeadingLinkRowsIdx : ProjStatusHeadingLinkRow.ProjStatusHeadingLinkRowIdxBase
        {
            protected ProjStatusHeadingLinkRowsIdx() 
            {
            }
        }

        [ExcludeFromCodeCoverage]
        public sealed class IdxProjStatusId : ProjStatusHeadingLinkRowsIdx
        {
            private   int    _projStatusId;
            public IdxProjStatusId (int projStatusId)
            {
                _projStatusId = projStatusId;
            }

            /// <summary>
            /// Changing the key after construction notifies the index base through OnIndexChanged.
            /// </summary>
            public int ProjStatusId
            {
                get {return _projStatusId;}
                set {_projStatusId = value; OnIndexChanged();}
            }

            /// <summary>
            /// CreateChild calls this to give each new row this index's ProjStatusId.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((ProjStatusHeadingLinkRow)baseRow).ProjStatusId = _projStatusId;
            }

            /// <summary>
            /// Matches rows whose ProjStatusId equals the stored value, supplied through
            /// S.Parameter.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.ProjStatusId.Equal(S.Parameter(_projStatusId));
                }
            }
        }

        [ExcludeFromCodeCoverage]
        public sealed class IdxHeadingId : ProjStatusHeadingLinkRowsIdx
        {
            private   int    _headingId;
            public IdxHeadingId (int headingId)
            {
                _headingId = headingId;
            }

            public int HeadingId
            {
                get {return _headingId;}
                set {_headingId = value; OnIndexChanged();}
            }

            /// <summary>
            /// CreateChild calls this to give each new row this index's HeadingId.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((ProjStatusHeadingLinkRow)baseRow).HeadingId = _headingId;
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
        /// The caller builds both the restriction and the sort. There is no key value to copy, so
        /// UpdateRow leaves rows made by AddNew untouched.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ProjStatusHeadingLinkRowsIdx
        {
            private   Restriction _restriction = null;
            private   OrderBy     _orderBy     = null;

            /// <summary>
            /// The order-by object is created once here. OrderBy has no setter, so callers add
            /// their sort terms to this same object.
            /// </summary>
            public CustomSearch()
            {
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override Restriction InnerRestriction
            {
                get { return _restriction; }
            }

            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Setting this replaces whatever RestrictionAnd or RestrictionOr have built so far.
            /// </summary>
            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value;}
            }

            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// The first term is stored as it is; each later term wraps the existing restriction,
            /// so calls combine from left to right. For example, RestrictionAnd(A), then
            /// RestrictionAnd(B), then RestrictionOr(C) yields (A And B) Or C.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }

        /// <summary>
        /// Each GetFrom method runs the given or newly built index as a query and returns the
        /// resulting list.
        /// </summary>
        public static async Task<ProjStatusHeadingLinkRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default) => 
            await query.ToProjStatusHeadingLinkRowsAsync(cancellationToken);

        public static async Task<ProjStatusHeadingLinkRows> GetFromIdxProjStatusIdAsync(int projStatusId, CancellationToken cancellationToken = default) => 
            await new IdxProjStatusId(projStatusId).ToProjStatusHeadingLinkRowsAsync(cancellationToken);

        public static async Task<ProjStatusHeadingLinkRows> GetFromIdxHeadingIdAsync(int headingId, CancellationToken cancellationToken = default) => 
            await new IdxHeadingId(headingId).ToProjStatusHeadingLinkRowsAsync(cancellationToken);

        /// <summary>
        /// Reads until the reader reports no more records, adding one row per record. A reader with
        /// no records left yields an empty list.
        /// </summary>
        public static async Task<ProjStatusHeadingLinkRows> GetFromReaderAsync(SoDataReader reader, ProjStatusHeadingLinkTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            var result = CreateNew();

            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(ProjStatusHeadingLinkRow.GetFromReader(reader, tableInfo));
            }

            return result;
        }

        public ProjStatusHeadingLinkRow this[int index] => (ProjStatusHeadingLinkRow) _innerList[index];

        public new int Add(ProjStatusHeadingLinkRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Adds the rows one by one through the typed Add and returns this list, so calls can be
        /// chained.
        /// </summary>
        public ProjStatusHeadingLinkRows AddRange(System.Collections.Generic.IEnumerable<ProjStatusHeadingLinkRow> rows)
        {
            foreach (ProjStatusHeadingLinkRow row in rows)
            {
                this.Add(row);
            }
            return this;
        }
        
        /// <summary>
        /// Unlike Add, the row is created through CreateChild, so it already carries the index's
        /// key values when it joins the list.
        /// </summary>
        public new ProjStatusHeadingLinkRow AddNew()
        {
            ProjStatusHeadingLinkRow row = (ProjStatusHeadingLinkRow)CreateChild();
            base.Add(row);
            return row;
        }

        public new void Remove(ProjStatusHeadingLinkRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        /// When an index is present, the row's sentries are detached while the index writes its key
        /// fields and re-attached afterwards. Without an index the factory-made row is returned as
        /// it is.
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            ProjStatusHeadingLinkRow row = (ProjStatusHeadingLinkRow)ClassFactory.Create(typeof(ProjStatusHeadingLinkRow));
            if (_idx != null)
            {
                var sentries = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(sentries);
            }
            return row;
        }

        public ProjStatusHeadingLinkRow[] ToArray() => (ProjStatusHeadingLinkRow[])_innerList.ToArray(typeof (ProjStatusHeadingLinkRow));

        /// <summary>
        /// Prints the count, then at most the first five rows on separate lines, then an ellipsis
        /// line if more remain. For example, 7 rows print "7 :", five row lines and "...".
        /// </summary>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.AppendFormat("{0} :", Count);
            for (int i = 0; i < System.Math.Min(5, Count); i++)
            {
                sb.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
            }
            if (Count > 5)
                sb.AppendFormat("{0}...", System.Environment.NewLine);
            return sb.ToString();
        }
    }
}
