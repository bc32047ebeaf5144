using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.Util;
using ZenreTix.Data.Schema;
using System.Threading.Tasks;
using System.Threading;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Strongly typed collection of ReasonGroupLinkRow.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ReasonGroupLinkRows : TableRowsBase
    {

        /// <summary>
        /// The index, if given, stamps its key onto every row created through AddNew.
        /// </summary>
        internal ReasonGroupLinkRows(ReasonGroupLinkRow.ReasonGroupLinkRowIdxBase idx)
            : base(idx)
        {
        }

        /// <summary>
        /// Perform an action on each element.
        /// </summary>
        /// <param name="whatToDo">What to do with each element.</param>
        public void ForEach(Action<ReasonGroupLinkRow> whatToDo)
        {
            foreach (ReasonGroupLinkRow row in _innerList)
                whatToDo(row);
        }

        /// <summary>
        /// Finds the first ReasonGroupLinkRow that matches the given condition.
        /// </summary>
        /// <param name="condition">The condition.</param>
        /// <returns>The first matching ReasonGroupLinkRow.</returns>
        public ReasonGroupLinkRow Find(Predicate<ReasonGroupLinkRow> condition)
        {
            // Returns the first match in insertion order, or null when none match or the list is
            // empty.
            foreach (ReasonGroupLinkRow row in _innerList)
                if (condition(row))
                    return row;

            return null;
        }

        /// <summary>
        /// Makes a list of all the rows that match a given condition.
        /// </summary>
        /// <param name="condition">The condition.</param>
        /// <returns>A ReasonGroupLinkRows of all the matching rows.</returns>
        public ReasonGroupLinkRows FindAll(Predicate<ReasonGroupLinkRow> condition)
        {
            // The result list is built through the class factory and has no index, so AddNew on it
            // leaves new rows unstamped; the rows themselves are shared, not copied.
            ReasonGroupLinkRows list = CreateNew();

            foreach (ReasonGroupLinkRow row in _innerList)
                if (condition(row))
                    list.Add(row);

            return list;
        }

        /// <summary>
        /// Creates a new ReasonGroupLinkRows.
        /// </summary>
        /// <returns>A ReasonGroupLinkRows.</returns>
        public static new ReasonGroupLinkRows CreateNew()
        {
            // Created through the class factory rather than a constructor.
            return (ReasonGroupLinkRows)ClassFactory.Create(typeof(ReasonGroupLinkRows));
        }

        /// <summary>
        /// Gets a collection of ReasonGroupLinkRow from a custom search.
        /// </summary>
        /// <param name="query">The query for finding the rows.</param>
        /// <returns>A ReasonGroupLinkRows.</returns>
        public static async Task<ReasonGroupLinkRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToReasonGroupLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Gets a collection of ReasonGroupLinkRow from idx reason id.
        /// </summary>
        /// <param name="reasonId">The reason id.</param>
        /// <returns>A ReasonGroupLinkRows.</returns>
        public static async Task<ReasonGroupLinkRows> GetFromIdxReasonIdAsync(int reasonId, CancellationToken cancellationToken = default)
        {
            // The returned rows come from the rows whose ReasonId equals reasonId; the index also
            // stamps that id onto rows added with AddNew.
            return await new IdxReasonId(reasonId).ToReasonGroupLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Gets a collection of ReasonGroupLinkRow from idx group id.
        /// </summary>
        /// <param name="groupId">The group id.</param>
        /// <returns>A ReasonGroupLinkRows.</returns>
        public static async Task<ReasonGroupLinkRows> GetFromIdxGroupIdAsync(int groupId, CancellationToken cancellationToken = default)
        {
            return await new IdxGroupId(groupId).ToReasonGroupLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Gets a collection of ReasonGroupLinkRow from a reader.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <param name="tableInfo">The table info.</param>
        /// <returns>A ReasonGroupLinkRows.</returns>
        public static async Task<ReasonGroupLinkRows> GetFromReaderAsync(SoDataReader reader, ReasonGroupLinkTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            ReasonGroupLinkRows result = CreateNew();
            // Reads the reader to its end; the caller keeps ownership of the reader and must
            // dispose it.
            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(ReasonGroupLinkRow.GetFromReader(reader, tableInfo));
            }
            return result;

        }

        // property getter

        /// <summary>
        /// Gets a ReasonGroupLinkRow at a given position.
        /// </summary>
        public new ReasonGroupLinkRow this[int index]
        {
            get { return (ReasonGroupLinkRow)_innerList[index]; }
        }

        /// <summary>
        /// Adds a ReasonGroupLinkRow  to the end of the collection.
        /// </summary>
        /// <param name="row">The row to add.</param>
        public int Add(ReasonGroupLinkRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Returns this collection so calls can be chained.
        /// </summary>
        public ReasonGroupLinkRows AddRange(IEnumerable<ReasonGroupLinkRow> rows)
        {
            foreach (ReasonGroupLinkRow row in rows)
                base.Add(row);

            return this;
        }

        /// <summary>
        /// Creates a new ReasonGroupLinkRow and adds it at the end of the collection.
        /// </summary>
        /// <returns>The created row.</returns>
        public ReasonGroupLinkRow AddNew()
        {
            ReasonGroupLinkRow row = (ReasonGroupLinkRow)CreateChild();
            base.Add(row);
            return row;
        }


        /// <summary>
        /// Removes the specified row from the collection.
        /// </summary>
        /// <param name="row">The row to remove.</param>
        public void Remove(ReasonGroupLinkRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        /// When the collection has an index, the row's sentries are taken off while the index
        /// writes its key fields, then put back, so the key assignment is made without the row's
        /// sentries attached.
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            ReasonGroupLinkRow row = (ReasonGroupLinkRow)ClassFactory.Create(typeof(ReasonGroupLinkRow));
            if (_idx != null) {
                ZenreTix.CRM.Security.SentryCollection sentryCollection = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(sentryCollection);
            }
            return row;
        }

        /// <summary>
        /// Makes a ReasonGroupLinkRow array with all the rows in the collection.
        /// </summary>
        /// <returns>The created array.</returns>
        public ReasonGroupLinkRow[] ToArray()
        {
            return (ReasonGroupLinkRow[])_innerList.ToArray(typeof(ReasonGroupLinkRow));
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0} :", Count);
            // Lists at most five rows; a trailing ellipsis marks that more exist, e.g. 8 rows
            // print the count, five rows and "...".
            for (int i = 0; i < Math.Min(5, Count); i++)
                sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());

            if (Count > 5)
                sb.AppendFormat("{0}...", Environment.NewLine);

            return sb.ToString();
        }

        [ExcludeFromCodeCoverage]
        public abstract class ReasonGroupLinkRowsIdx : ReasonGroupLinkRow.ReasonGroupLinkRowIdxBase
        {
            protected ReasonGroupLinkRowsIdx()
                : base()
            {
            }
        }

        [ExcludeFromCodeCoverage]
        public sealed class IdxReasonId : ReasonGroupLinkRowsIdx
        {
            //used by the index
            private int _reasonId;

            public IdxReasonId(int reasonId)
                : base()
            {
                _reasonId = reasonId;
            }

            public int ReasonId
            {
                get { return _reasonId; }
                // Changing the key notifies the index through OnIndexChanged.
                set { _reasonId = value; OnIndexChanged(); }
            }

            /// <summary>
            /// Sets the link's ReasonId to this index's value so new rows belong to the same
            /// reason.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((ReasonGroupLinkRow)baseRow).ReasonId = _reasonId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.ReasonId.Equal(S.Parameter(_reasonId));
                }
            }
        }


        [ExcludeFromCodeCoverage]
        public sealed class IdxGroupId : ReasonGroupLinkRowsIdx
        {
            //used by the index
            private int _groupId;

            public IdxGroupId(int groupId)
                : base()
            {
                _groupId = groupId;
            }

            public int GroupId
            {
                get { return _groupId; }
                set { _groupId = value; OnIndexChanged(); }
            }

            /// <summary>
            /// Sets the link's GroupId to this index's value so new rows belong to the same group.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((ReasonGroupLinkRow)baseRow).GroupId = _groupId;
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
        /// Used to make a custom search for reason group links.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ReasonGroupLinkRowsIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch()
            {
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Left empty because an arbitrary restriction has no single key to copy onto new rows.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            /// <summary>
            /// Null until a restriction is set or combined.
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
            /// The first call just stores the restriction; later calls AND it with what is already
            /// there.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// The first call just stores the restriction; later calls OR it with the existing
            /// restriction, so with mixed calls grouping follows call order, e.g. And(a), Or(b),
            /// And(c) gives (a OR b) AND c.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
    }
}
