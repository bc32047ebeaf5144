/*
 * Holds ScheduleRow objects in the base class's inner list and adds typed lookup, add and factory
 * methods over it. Rows are loaded either by an index query or by reading a SoDataReader to its
 * end. The nested index classes describe which rows a query selects. IdxAfterScheduleId filters on
 * one column and writes that value onto rows it updates. CustomSearch lets callers combine
 * restrictions with And/Or and add ordering. When the collection has an index, AddNew goes through
 * CreateChild, which lets the index fill in the new row.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public class ScheduleRows : TableRowsBase
    {
        internal ScheduleRows(ScheduleRow.ScheduleRowIdxBase idx) : base(idx) { }

        public void ForEach(Action<ScheduleRow> whatToDo)
        {
            foreach (ScheduleRow row in _innerList)
            {
                whatToDo(row);
            }
        }

        /// <summary>
        /// Returns the first match in list order, or null when nothing matches or the list is
        /// empty.
        /// </summary>
        public ScheduleRow Find(Predicate<ScheduleRow> condition)
        {
            foreach (ScheduleRow row in _innerList)
            {
                if (condition(row))
                {
                    return row;
                }
            }
            return null;
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified predicate.
        /// The found rows are as a <see cref="ScheduleRows"></see> collection.
        /// </summary>
        public ScheduleRows FindAll(Predicate<ScheduleRow> condition)
        {
            // The result comes from CreateNew, with no index, and holds the same row references
            // rather than copies.
            ScheduleRows result = CreateNew();

            foreach (ScheduleRow row in _innerList)
            {
                if (condition(row))
                {
                    result.Add(row);
                }
            }
            return result;
        }

        public static ScheduleRows CreateNew()
        {
            return (ScheduleRows)ZenreTix.Factory.ClassFactory.Create(typeof(ScheduleRows));
        }

        public static async System.Threading.Tasks.Task<ScheduleRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToScheduleRowsAsync(cancellationToken);
        }

        public static async System.Threading.Tasks.Task<ScheduleRows> GetFromIdxAfterScheduleIdAsync(Int32 afterScheduleId, CancellationToken cancellationToken = default)
        {
            // Loads the rows whose AfterScheduleId equals the argument.
            return await new IdxAfterScheduleId(afterScheduleId).ToScheduleRowsAsync(cancellationToken);
        }

        public static async System.Threading.Tasks.Task<ScheduleRows> GetFromReaderAsync(ZenreTix.Data.SoDataReader reader, ZenreTix.CRM.Data.ScheduleTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            ScheduleRows rows = ScheduleRows.CreateNew();
            // Reads until the reader is exhausted, building one row per record with tableInfo's
            // columns; the reader is neither closed nor disposed here.
            while (await reader.ReadAsync(cancellationToken))
            {
                rows.Add(ScheduleRow.GetFromReader(reader, tableInfo));
            }
            return rows;
        }

        public ScheduleRow this[int index]
        {
            get
            {
                return (ScheduleRow)this._innerList[index];
            }
        }

        /// <summary>
        /// `new` hides the base Add only at compile time; a call through a TableRowsBase reference
        /// reaches the base method directly.
        /// </summary>
        public new int Add(ScheduleRow row)
        {
            return base.Add(row);
        }

        public ScheduleRows AddRange(IEnumerable<ScheduleRow> rows)
        {
            foreach (ScheduleRow row in rows)
            {
                // Rows are added as given, without index values applied; returning this allows
                // chaining.
                base.Add(row);
            }
            return this;
        }

        public ScheduleRow AddNew()
        {
            // CreateChild applies the collection's index values before the row is added.
            ScheduleRow row = (ScheduleRow)this.CreateChild();
            base.Add(row);
            return row;
        }

        public void Remove(ScheduleRow row)
        {
            base.Remove(row);
        }

        protected override TableRowBase CreateChild()
        {
            ScheduleRow row = (ScheduleRow)ZenreTix.Factory.ClassFactory.Create(typeof(ScheduleRow));

            if (_idx != null)
            {
                // The row's sentries are taken off while the index writes its values and added
                // back afterwards, so those writes happen with no sentries on the row.
                SentryCollection sentriesCollection = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(sentriesCollection);
            }

            return row;
        }

        public ScheduleRow[] ToArray()
        {
            // Casting the result requires every element to be a ScheduleRow; otherwise the
            // conversion throws.
            return (ScheduleRow[])_innerList.ToArray(typeof(ScheduleRow));
        }

        public override string ToString()
        {
            StringBuilder result = new System.Text.StringBuilder();
            // Writes the count, up to five rows on separate lines, then "..." if more exist; with
            // 7 rows: "7 :", five row lines, "...".
            result.AppendFormat("{0} :", Count);
            for (int i = 0; i < Math.Min(5, Count); i++)
            {
                result.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }
            if (Count > 5)
            {
                result.AppendFormat("{0}...", Environment.NewLine);
            }
            return result.ToString();
        }


        [ExcludeFromCodeCoverage]
        public abstract class ScheduleRowsIdx : ScheduleRow.ScheduleRowIdxBase
        {
            protected ScheduleRowsIdx() : base() { }
        }


        [ExcludeFromCodeCoverage]
        public sealed class IdxAfterScheduleId : ScheduleRows.ScheduleRowsIdx
        {
            Int32 _afterScheduleId;
            public IdxAfterScheduleId(Int32 afterScheduleId) { _afterScheduleId = afterScheduleId; }
            public Int32 AfterScheduleId
            {
                get
                {
                    return _afterScheduleId;
                }
                set
                {
                    _afterScheduleId = value;
                    OnIndexChanged();
                }
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                ScheduleRow row = (ScheduleRow)baseRow;
                // Stamps the filter value onto the row, so a row created through this index
                // matches its own restriction.
                row.AfterScheduleId = _afterScheduleId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.AfterScheduleId.Equal(S.Parameter(_afterScheduleId));
                }
            }
        }

        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ScheduleRows.ScheduleRowsIdx
        {
            Restriction _restriction;
            OrderBy _orderBy;
            /// <summary>
            /// The OrderBy is created once; the property has no setter, but callers can add to the
            /// returned object.
            /// </summary>
            public CustomSearch() : base() { _orderBy = PrivateSelect.CreateOrderBy(); }

            /// <summary>
            /// Does nothing, so rows created through a custom search receive no values from it.
            /// </summary>
            public override void UpdateRow(TableRowBase row) { }
            protected override Restriction InnerRestriction { get { return _restriction; } }
            protected override OrderBy InnerOrderBy { get { return _orderBy; } }

            public Restriction Restriction { get { return _restriction; } set { _restriction = value; } }
            public OrderBy OrderBy { get { return _orderBy; } }

            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first call just stores the restriction; later calls wrap the existing one,
                // so RestrictionAnd(a), RestrictionOr(b), RestrictionAnd(c) builds ((a Or b) And
                // c).
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    _restriction = _restriction.And(rightHandSide);
                }
            }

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
