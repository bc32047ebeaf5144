/*
 * Holds a typed list of PriorityHeadingLinkRow objects on top of TableRowsBase's inner list. It
 * also nests index classes that describe which rows to load. IdxPriorityId, IdxHeadingId and
 * CustomSearch each supply a restriction on the table, and the static GetFrom methods run one of
 * them through ToPriorityHeadingLinkRowsAsync. GetFromReaderAsync instead builds rows directly
 * from an open reader. When a collection holds an index, CreateChild calls that index's UpdateRow
 * on each new row, so AddNew rows already carry the index's key. CreateNew obtains instances
 * through the class factory.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;


namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// The index held by the base class as _idx may be null. CreateChild only stamps keys onto new
    /// rows when an index is present.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PriorityHeadingLinkRows : TableRowsBase
    {
        /// <summary>
        /// The index given here goes to the base class. CreateChild later reads _idx to preset keys
        /// on new rows.
        /// </summary>
        internal PriorityHeadingLinkRows(PriorityHeadingLinkRow.PriorityHeadingLinkRowIdxBase idx)
            : base(idx)
        {

        }

        /// <summary>
        /// Calls the action on each row in list order. The action should not add or remove rows of
        /// this collection while the loop runs.
        /// </summary>
        public void ForEach(Action<PriorityHeadingLinkRow> whatToDo)
        {
            foreach (PriorityHeadingLinkRow row in _innerList)
            {
                whatToDo(row);
            }
        }

        /// <summary>
        /// Returns the first matching row in list order. Returns null when nothing matches or the
        /// list is empty.
        /// </summary>
        public PriorityHeadingLinkRow Find(Predicate<PriorityHeadingLinkRow> condition)
        {
            foreach (PriorityHeadingLinkRow row in _innerList)
            {
                if (condition(row))
                {
                    return row;
                }
            }
            return null;
        }

        /// <summary>
        /// The result is a new collection from CreateNew that holds the same row objects, not
        /// copies, so a change to a row shows in both collections.
        /// </summary>
        public PriorityHeadingLinkRows FindAll(Predicate<PriorityHeadingLinkRow> condition)
        {
            PriorityHeadingLinkRows rows = PriorityHeadingLinkRows.CreateNew();
            foreach (PriorityHeadingLinkRow row in _innerList)
            {
                if (condition(row))
                {
                    rows.Add(row);
                }
            }
            return rows;
        }

        /// <summary>
        /// The cast expects the factory to return this type or a subclass of it.
        /// </summary>
        public static PriorityHeadingLinkRows CreateNew()
        {
            return (PriorityHeadingLinkRows)ZenreTix.Factory.ClassFactory.Create(typeof(PriorityHeadingLinkRows));
        }

        public static async System.Threading.Tasks.Task<PriorityHeadingLinkRows> GetFromCustomSearchAsync(PriorityHeadingLinkRows.CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        {
            return await query.ToPriorityHeadingLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Example: GetFromIdxPriorityIdAsync(7) loads the rows whose PriorityId equals 7, through
        /// IdxPriorityId's parameterized restriction.
        /// </summary>
        public static async System.Threading.Tasks.Task<PriorityHeadingLinkRows> GetFromIdxPriorityIdAsync(int priorityId, System.Threading.CancellationToken cancellationToken = default)
        {
            return await new PriorityHeadingLinkRows.IdxPriorityId(priorityId).ToPriorityHeadingLinkRowsAsync(cancellationToken);
        }

        public static async System.Threading.Tasks.Task<PriorityHeadingLinkRows> GetFromIdxHeadingIdAsync(int headingId, System.Threading.CancellationToken cancellationToken = default)
        {
            return await new PriorityHeadingLinkRows.IdxHeadingId(headingId).ToPriorityHeadingLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Reads from the reader's current position until ReadAsync returns false. An exhausted
        /// reader gives an empty collection. The reader is neither closed nor disposed here.
        /// </summary>
        public static async System.Threading.Tasks.Task<PriorityHeadingLinkRows> GetFromReaderAsync(SoDataReader reader, PriorityHeadingLinkTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default)
        {
            PriorityHeadingLinkRows result = PriorityHeadingLinkRows.CreateNew();
            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(PriorityHeadingLinkRow.GetFromReader(reader,tableInfo));
            }
            return result;
        }

        //============================================================
        // indexed access

        public PriorityHeadingLinkRow this[int index]
        {
            get
            {
                // The stored item is cast back to a row. An index outside the list throws from the
                // inner list.
                return (PriorityHeadingLinkRow)_innerList[index];
            }
        }

        public int Add(PriorityHeadingLinkRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Adds in enumeration order and returns this collection, so calls can be chained. Passing
        /// null as rows fails in the foreach.
        /// </summary>
        public PriorityHeadingLinkRows AddRange(IEnumerable<PriorityHeadingLinkRow> rows)
        {
            foreach (PriorityHeadingLinkRow row in rows)
            {
                base.Add(row);
            }
            return this;
        }

        public PriorityHeadingLinkRow AddNew()
        {
            // CreateChild presets the key before the row is added. A collection loaded through
            // IdxHeadingId therefore gives AddNew rows that already carry that HeadingId.
            PriorityHeadingLinkRow row = (PriorityHeadingLinkRow)CreateChild();
            base.Add(row);
            return row;
        }

        public void Remove(PriorityHeadingLinkRow row)
        {
            base.Remove(row);
        }

        protected override TableRowBase CreateChild()
        {
            PriorityHeadingLinkRow row = (PriorityHeadingLinkRow)ZenreTix.Factory.ClassFactory.Create(typeof(PriorityHeadingLinkRow));
            if (_idx != null)
            {
                // The row's sentries are taken off while UpdateRow writes the key, then put back
                // afterwards. The key write happens with no sentries attached.
                ZenreTix.CRM.Security.SentryCollection p_sentries = base.RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(p_sentries);
            }
            return row;
        }

        public PriorityHeadingLinkRow[] ToArray()
        {
            // Copies into a new typed array. Changing the array does not change this collection,
            // but the rows in it are the same objects.
            return (PriorityHeadingLinkRow[])_innerList.ToArray(typeof(PriorityHeadingLinkRow));
        }

        public override string ToString()
        {
            System.Text.StringBuilder s = new System.Text.StringBuilder();
            // Example: with 7 rows the text is "7 :", then the first five rows on separate lines,
            // then a final line "...". With 3 rows there is no "..." line.
            s.AppendFormat("{0} :", Count);
            for (int i = 0; i < Math.Min(5, Count); i++)
            {
                s.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }
            if (Count > 5)
            {
                s.AppendFormat("{0}...", Environment.NewLine);
            }
            return s.ToString();
        }

        //==============================================================
        //  index-definitions
        //==============================================================

        /// <summary>
        /// Base class for PriorityHeadingLinkRows indexes.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class PriorityHeadingLinkRowsIdx : PriorityHeadingLinkRow.PriorityHeadingLinkRowIdxBase
        {
            /// <summary>
            /// The protected constructor means that only the nested index classes derive from this
            /// type.
            /// </summary>
            protected PriorityHeadingLinkRowsIdx()
            {
            }
        }

        //==============================================================
        //  Indexes follows
        //==============================================================
      

        //--------------------------------------------------------------
        // IdxPriorityId
        //--------------------------------------------------------------

        /// <summary>
        /// Use this to search in indexed field PriorityId.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxPriorityId : PriorityHeadingLinkRowsIdx
        {
            private int _priorityId;

            /// <summary>
            ///  Index field PriorityId.
            /// </summary>
            public IdxPriorityId(int priorityId)
            {
                _priorityId = priorityId;
            }

            public int PriorityId
            {
                get
                {
                    return _priorityId;
                }
                set
                {
                    _priorityId = value;
                    // Setting the key through this property calls OnIndexChanged. The constructor
                    // sets the field directly and does not.
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// Stamps this index's priority id onto a new row, so rows added through AddNew match
            /// the restriction that loaded the collection.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((PriorityHeadingLinkRow)baseRow).PriorityId = _priorityId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // Compares PriorityId to the value as a query parameter, not as literal SQL
                    // text.
                    return TableInfo.PriorityId.Equal(S.Parameter(_priorityId));
                }
            }

        }

        //--------------------------------------------------------------
        // IdxHeadingId
        //--------------------------------------------------------------

        /// <summary>
        /// Use this to search in indexed field HeadingId.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxHeadingId : PriorityHeadingLinkRowsIdx
        {
            private int _headingId;

            /// <summary>
            ///  Index field HeadingId.
            /// </summary>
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
                    // Same as PriorityId: the setter calls OnIndexChanged, and the constructor
                    // does not.
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// Gives new rows this index's heading id, which keeps them consistent with the load
            /// restriction.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((PriorityHeadingLinkRow)baseRow).HeadingId = _headingId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // Parameterized equality on HeadingId, using the TableInfo held by the base
                    // index.
                    return TableInfo.HeadingId.Equal(S.Parameter(_headingId));
                }
            }

        }

        //--------------------------------------------------------------
        // CustomSearch
        //--------------------------------------------------------------

        /// <summary>
        /// Creates a PriorityHeadingLinkRows 
        ///    based on a custom restriction and ordering.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : PriorityHeadingLinkRowsIdx
        {
            /// <summary>
            /// Stays null until the Restriction setter or one of the Restriction combinators sets
            /// it. Until then InnerRestriction returns null.
            /// </summary>
            private Restriction _restriction;
            private OrderBy _orderBy;

            /// <summary>
            ///  Constructor for the index.
            /// </summary>
            public CustomSearch()
            {
                // The OrderBy is created up front and has no setter, so callers add ordering to
                // this one object through the getter.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A custom search has no single key value, so new rows keep their default fields.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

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

            public Restriction Restriction
            {
                get { return _restriction; }
                // Replaces the whole restriction and discards anything combined earlier. Setting
                // null starts over.
                set { _restriction = value; }
            }

            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// The first call adopts the argument as it is, and later calls wrap it with And.
            /// Example: RestrictionAnd(a) followed by RestrictionAnd(b) gives a.And(b).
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
            /// Grouping follows the order of the calls. Example: RestrictionAnd(a), then
            /// RestrictionOr(b), then RestrictionAnd(c) gives a.Or(b).And(c), that is (a OR b) AND
            /// c.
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
    }
}
