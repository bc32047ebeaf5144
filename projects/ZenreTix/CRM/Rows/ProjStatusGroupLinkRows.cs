/*
 * Holds an in-memory list of ProjStatusGroupLinkRow objects and loads it from the database through
 * small index objects. IdxProjStatusId, IdxGroupId and CustomSearch each describe one query as a
 * restriction, plus an order for CustomSearch, and the static GetFrom… methods hand them the
 * actual loading. When the collection has an index, CreateChild asks it to write its key value
 * into each new row. The index is held in _idx. Rows created through AddNew therefore already
 * carry the ProjStatusId or GroupId the collection was loaded by.
 */
using System;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
    /// <remarks>
    /// IMPORTANT: this class has been automatically generated. Do not make
    /// changes in this file since they will be overwritten when the class is
    /// regenerated. Instead inherit from this class and refine the behavior
    /// of the child class.
    /// </remarks>
    [ExcludeFromCodeCoverage]
    public class ProjStatusGroupLinkRows : TableRowsBase
    {
        internal ProjStatusGroupLinkRows(ProjStatusGroupLinkRow.ProjStatusGroupLinkRowIdxBase idx)
            : base(idx)
        {
        }

        /// <summary>
        /// Calls the action once per row, in list order; an empty collection calls it zero times.
        /// </summary>
        public void ForEach(Action<ProjStatusGroupLinkRow> whatToDo)
        {
            foreach (ProjStatusGroupLinkRow row in _innerList)
                whatToDo(row);
        }

        /// <summary>
        /// Scans in list order and stops at the first row the predicate accepts, so later matches
        /// are ignored; returns null when nothing matches or the list is empty.
        /// </summary>
        public ProjStatusGroupLinkRow Find(Predicate<ProjStatusGroupLinkRow> condition)
        {
            foreach (ProjStatusGroupLinkRow row in _innerList)
            {
                if (condition(row))
                    return row;
            }
            return null;
        }

        public ProjStatusGroupLinkRows FindAll(Predicate<ProjStatusGroupLinkRow> condition)
        {
            // The matches go into a separate collection made through CreateNew, so the result is a
            // different collection object from this one.
            ProjStatusGroupLinkRows rows = CreateNew();
            foreach (ProjStatusGroupLinkRow row in _innerList)
            {
                if (condition(row))
                    rows.Add(row);
            }
            return rows;
        }

        public static new ProjStatusGroupLinkRows CreateNew()
        {
            // The cast throws InvalidCastException if the factory hands back an object that is not
            // a ProjStatusGroupLinkRows.
            return (ProjStatusGroupLinkRows)ZenreTix.Factory.ClassFactory.Create(typeof(ProjStatusGroupLinkRows));
        }

        public static async Task<ProjStatusGroupLinkRows> GetFromCustomSearchAsync(ProjStatusGroupLinkRows.CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        {
            // The CustomSearch supplies its restriction and order by; an unset Restriction is
            // passed on as null.
            return await query.ToProjStatusGroupLinkRowsAsync(cancellationToken);
        }

        public static async Task<ProjStatusGroupLinkRows> GetFromIdxProjStatusIdAsync(int projStatusId, System.Threading.CancellationToken cancellationToken = default)
        {
            // For projStatusId 7 the index restricts on ProjStatusId = 7, passed as a SQL
            // parameter rather than as literal text.
            return await (new ProjStatusGroupLinkRows.IdxProjStatusId(projStatusId)).ToProjStatusGroupLinkRowsAsync(cancellationToken);
        }

        public static async Task<ProjStatusGroupLinkRows> GetFromIdxGroupIdAsync(int groupId, System.Threading.CancellationToken cancellationToken = default)
        {
            // Same pattern as the ProjStatusId lookup, but the restriction is GroupId equal to the
            // given id.
            return await (new ProjStatusGroupLinkRows.IdxGroupId(groupId)).ToProjStatusGroupLinkRowsAsync(cancellationToken);
        }

        public static async Task<ProjStatusGroupLinkRows> GetFromReaderAsync(ZenreTix.Data.SoDataReader reader, ProjStatusGroupLinkTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default)
        {
            ProjStatusGroupLinkRows result = CreateNew();
            // Reads from the reader's current position until ReadAsync returns false; a reader
            // with no rows yields an empty collection.
            while (await reader.ReadAsync(cancellationToken))
                result.Add(ProjStatusGroupLinkRow.GetFromReader(reader, tableInfo));
            return result;
        }

        public new ProjStatusGroupLinkRow this[int index]
        {
            get
            {
                // An out-of-range index throws from the inner list, and an element of another type
                // throws InvalidCastException.
                return (ProjStatusGroupLinkRow)_innerList[index];
            }
        }

        public new int Add(ProjStatusGroupLinkRow row)
        {
            return base.Add(row);
        }

        public ProjStatusGroupLinkRows AddRange(IEnumerable<ProjStatusGroupLinkRow> rows)
        {
            // Rows are appended in enumeration order, and returning this lets calls be chained.
            foreach (ProjStatusGroupLinkRow row in rows)
                Add(row);

            return this;
        }

        public new ProjStatusGroupLinkRow AddNew()
        {
            // Going through CreateChild rather than the factory directly means the index, if any,
            // has already stamped its key onto the row.
            ProjStatusGroupLinkRow row = (ProjStatusGroupLinkRow)CreateChild();
            base.Add(row);
            return row;
        }

        public void Remove(ProjStatusGroupLinkRow row)
        {
            base.Remove(row);
        }

        protected override TableRowBase CreateChild()
        {
            ProjStatusGroupLinkRow row = (ProjStatusGroupLinkRow)ZenreTix.Factory.ClassFactory.Create(typeof(ProjStatusGroupLinkRow));
            if (_idx != null)
            {
                // The row's sentries are detached while _idx.UpdateRow writes the key column and
                // are added back afterward.
                ZenreTix.CRM.Security.SentryCollection removedSentries = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(removedSentries);
            }
            return row;
        }

        /// <summary>
        /// Return an array of ProjStatusGroupLinkRow containing all ProjStatusGroupLinkRow
        /// in this collection.
        /// </summary>
        public ProjStatusGroupLinkRow[] ToArray()
        {
            // Builds a typed array from the inner list; the cast fails if any element is not a
            // ProjStatusGroupLinkRow.
            return (ProjStatusGroupLinkRow[])_innerList.ToArray(typeof(ProjStatusGroupLinkRow));
        }

        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // For 8 rows the result is "8 :", then the first five rows each on a new line, then a
            // line with "...".
            sb.AppendFormat("{0} :", Count);
            for (int i=0, n=Math.Min(5, Count); i<n; i++)
                sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            if (Count > 5)
                sb.AppendFormat("{0}...", Environment.NewLine);
            return sb.ToString();
        }

        [ExcludeFromCodeCoverage]
        public abstract class ProjStatusGroupLinkRowsIdx : ProjStatusGroupLinkRow.ProjStatusGroupLinkRowIdxBase
        {
            /// <summary>
            /// Common base for the index classes below, so each of them is a
            /// ProjStatusGroupLinkRowIdxBase that this collection's constructor accepts.
            /// </summary>
            protected ProjStatusGroupLinkRowsIdx()
            {
            }
        }

        [ExcludeFromCodeCoverage]
        public sealed class IdxProjStatusId : ProjStatusGroupLinkRowsIdx
        {
            private int _projStatusId;

            public IdxProjStatusId(int projStatusId)
            {
                _projStatusId = projStatusId;
            }

            public int ProjStatusId
            {
                get
                {
                    return _projStatusId;
                }

                // Stores the new id, then calls OnIndexChanged so the base index learns its key
                // has moved.
                set
                {
                    _projStatusId = value;
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// Makes rows created under this index belong to it by giving them its ProjStatusId.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ProjStatusGroupLinkRow row = (ProjStatusGroupLinkRow)baseRow;
                row.ProjStatusId = _projStatusId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.ProjStatusId.Equal(S.Parameter(_projStatusId));
                }
            }
        }

        [ExcludeFromCodeCoverage]
        public sealed class IdxGroupId : ProjStatusGroupLinkRowsIdx
        {
            private int _groupId;

            public IdxGroupId(int groupId)
            {
                _groupId = groupId;
            }

            public int GroupId
            {
                get
                {
                    return _groupId;
                }

                // Stores the new id, then calls OnIndexChanged, as the ProjStatusId index does.
                set
                {
                    _groupId = value;
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// Writes the index's GroupId into the new row so it matches the restriction below.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ProjStatusGroupLinkRow row = (ProjStatusGroupLinkRow)baseRow;
                row.GroupId = _groupId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.GroupId.Equal(S.Parameter(_groupId));
                }
            }
        }

        /// <summary>
        /// Custom search structure which allows seaching
        /// ProjStatusGroupLinkRow when you cannot find an index that
        /// helps you get there. In this case you need to provide a
        /// custom search condition. This search structure is created
        /// just for doing a custom serach where the resulting set of
        /// "rows" by supplying a custom restriction and ordering together
        /// with a serach query.
        ///
        /// Example:
        /// 
        /// ProjStatusGroupLinkRows allProjStatusGroupLinkRow = await ProjStatusGroupLinkRows.GetFromCustomSearchAsync(
        ///     new ProjStatusGroupLinkRows.CustomSearch() { Restriction = myRestriction });
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ProjStatusGroupLinkRowsIdx
        {
            /// <summary>
            /// Stays null until Restriction is set or RestrictionAnd or RestrictionOr is called,
            /// and InnerRestriction returns it unchanged.
            /// </summary>
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch()
            {
                // This constructor is the only place _orderBy is assigned and there is no setter,
                // so OrderBy is never null and callers fill it in place.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Left empty because a free-form restriction gives no key value to copy into new rows.
            /// </summary>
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
            /// Set or get the restriction to base the search on.
            /// </summary>
            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            /// <summary>
            /// Set or get the order by structure to specify the order the
            /// resulting DataSet should come in.
            /// </summary>
            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Convenience method which applies based on the original
            /// restriction using the "AND" select.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first call simply adopts the right-hand side. With A set, RestrictionAnd(B)
                // gives A.And(B), and a later RestrictionOr(C) applies Or(C) to that combined
                // result.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }

                _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Convenience method which applies based on the original
            /// restriction using the "OR" select.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // Mirrors RestrictionAnd but combines with Or; on a null restriction it just takes
                // rightHandSide.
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
