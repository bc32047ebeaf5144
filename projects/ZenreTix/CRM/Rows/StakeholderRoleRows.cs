/*
 * Holds a typed list of StakeholderRoleRow objects on top of TableRowsBase, reading its inner list
 * and index field directly. Collections come from the class factory through CreateNew. They start
 * empty, or are filled by reading a data reader to its end or by running a CustomSearch. When an
 * index is attached, rows created through AddNew have that index applied to them in CreateChild.
 * CustomSearch is an index that carries a restriction and an order by built up by the caller, and
 * it leaves updated rows untouched.
 */
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System.Threading;
using System.Threading.Tasks;
using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public class StakeholderRoleRows : TableRowsBase
    {
        #region Indexed access
        internal StakeholderRoleRows(StakeholderRoleRow.StakeholderRoleRowIdxBase idx) : base(idx) { }
        public void ForEach(Action<StakeholderRoleRow> whatToDo)
        {
            foreach (StakeholderRoleRow o in _innerList)
            {
                whatToDo(o);
            }
        }
        /// <summary>
        /// Returns the first row, in list order, for which the condition holds, or null when none
        /// does or the list is empty.
        /// </summary>
        public StakeholderRoleRow Find(Predicate<StakeholderRoleRow> condition)
        {
            foreach (StakeholderRoleRow o in _innerList)
            {
                if (condition(o)) { return o; }
            }
            return null;
        }
        /// <summary>
        /// The result is a new collection from CreateNew holding the same row objects, not copies,
        /// and it is empty if nothing matches.
        /// </summary>
        public StakeholderRoleRows FindAll(Predicate<StakeholderRoleRow> condition)
        {
            StakeholderRoleRows res = StakeholderRoleRows.CreateNew();
            foreach (StakeholderRoleRow o in _innerList)
            {
                if (condition(o)) { res.Add(o); }
            }
            return res;
        }
        [ExcludeFromCodeCoverage]
        public abstract class StakeholderRoleRowsIdx : StakeholderRoleRow.StakeholderRoleRowIdxBase
        {
            protected StakeholderRoleRowsIdx() : base() { }
        }
        #endregion // Indexed access

        #region Factory Methods
        public static StakeholderRoleRows CreateNew()
        {
            return (StakeholderRoleRows) ZenreTix.Factory.ClassFactory.Create(typeof(StakeholderRoleRows));
        }
        public static async Task<StakeholderRoleRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToStakeholderRoleRowsAsync(cancellationToken);
        }
        public static async Task<StakeholderRoleRows> GetFromReaderAsync(SoDataReader reader, Data.StakeholderRoleTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            var result = StakeholderRoleRows.CreateNew();
            // Reads until the reader reports no more rows, making one row per record. The reader
            // is left at its end and is not closed here, and an empty result set gives an empty
            // collection.
            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(StakeholderRoleRow.GetFromReader(reader, tableInfo));
            }
            return result;
        }
        #endregion // Factory Methods

        #region Indexers etc
        public StakeholderRoleRow this[int index]
        {
            get
            {
                return (StakeholderRoleRow) this._innerList[index];
            }
        }
        public int Add(StakeholderRoleRow row)
        {
            return base.Add(row);
        }

        public StakeholderRoleRows AddRange(IEnumerable<StakeholderRoleRow> rows)
        {
            foreach (StakeholderRoleRow row in rows)
            {
                base.Add(row);
            }
            return this;
        }
        /// <summary>
        /// The row is made through CreateChild, so the attached index, if any, is applied to it
        /// before it joins the list.
        /// </summary>
        public StakeholderRoleRow AddNew()
        {
            StakeholderRoleRow newRow = (StakeholderRoleRow)CreateChild();
            base.Add(newRow);
            return newRow;
        }
        public void Remove(StakeholderRoleRow row)
        {
            base.Remove(row);
        }

        protected override TableRowBase CreateChild()
        {
            StakeholderRoleRow newRow = (StakeholderRoleRow) ZenreTix.Factory.ClassFactory.Create(typeof(StakeholderRoleRow));
            // With an index attached, the row's sentries are taken off while the index updates the
            // row and then put back. This way the row keeps the sentries it had on creation.
            if (_idx != null)
            {
                ZenreTix.CRM.Security.SentryCollection sentries = RemoveSentriesFrom(newRow);
                _idx.UpdateRow(newRow);
                newRow.Sentries.Add(sentries);
            }
            return newRow;
        }
        #endregion // Indexers etc

        public StakeholderRoleRow [] ToArray()
        {
      	    return (StakeholderRoleRow [])  _innerList.ToArray(typeof(StakeholderRoleRow));
        }
        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendFormat("{0} :", Count);
            // At most five rows are listed, each on its own line after the count. With 7 rows the
            // text is "7 :", then five row lines and a final "..." line.
            for (int i=0; i < Math.Min(5, Count); i++)
            {
                sb.AppendFormat("{0}{1}",  Environment.NewLine, this[i].ToString());
            }
            if (Count > 5)
            {
                sb.AppendFormat("{0}...", Environment.NewLine);
            }
            return sb.ToString();
        }

        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : StakeholderRoleRows.StakeholderRoleRowsIdx
        {
            private Restriction _restriction;
            private OrderBy     _orderBy;
            #region Constructors
            public CustomSearch()
                : base()
            {
                // The order by starts empty and has no setter, so callers add sort terms to the
                // instance the OrderBy property returns. The restriction starts as null.
                _orderBy = PrivateSelect.CreateOrderBy();
            }
            #endregion

            public override void UpdateRow(TableRowBase row)
            {
                // In a custom search we don't wish to impose restriction on updated rows
            }

            protected override Restriction InnerRestriction
            {
                get { return _restriction; }
            }

            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }
 
            #region Properties
            public Restriction Restriction
            {
              get { return _restriction; }
              set { _restriction = value; }
            }
            public OrderBy OrderBy
            {
              get { return _orderBy; }
            }
            #endregion

            #region Search operators
            /// <summary>
            /// The first call just stores the given restriction, and later calls combine onto the
            /// existing one. So RestrictionAnd(A), RestrictionAnd(B), RestrictionOr(C) yields
            /// A.And(B).Or(C).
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
            #endregion

        }
    }
}
