/*
 * Keeps ReasonSoldRow objects in the inner list of TableRowsBase and adds typed indexing, adding,
 * removing, searching and array conversion over that list. Collections are made through
 * ClassFactory and are filled either row by row from a data reader or by running a CustomSearch.
 * New rows come from CreateChild, which lets the collection's query index fill them in.
 * CustomSearch is a query index that carries a Restriction built up by AND or OR and an OrderBy
 * that is created once and then edited in place.
 */
using System;
using System.Collections;
using ZenreTix.Collections;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Text;
using System.Threading.Tasks;
using System.Text;
using System.Collections.Generic;
using System.Threading;
using ZenreTix;
using ZenreTix.Factory;
using ZenreTix.Security;

namespace ZenreTix.CRM.Rows
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ReasonSoldRows : TableRowsBase
    {
        internal ReasonSoldRows (ReasonSoldRow.ReasonSoldRowIdxBase idx) : base(idx) { }

        public void ForEach(Action<ReasonSoldRow> whatToDo)
        {
            foreach (ReasonSoldRow row in _innerList)
            {
                whatToDo(row);
            }
        }

        /// <summary>
        /// Scans in list order and returns the first row matching condition, or null when none
        /// matches or the collection is empty.
        /// </summary>
        public ReasonSoldRow Find(Predicate<ReasonSoldRow> condition)
        {
            foreach (ReasonSoldRow row in _innerList)
            {
                if (condition(row))
                {
                    return row;
                }
            }

            return null;
        }

        /// <summary>
        /// The returned collection is new, but it holds the same row objects, so changes to a found
        /// row show in both collections.
        /// </summary>
        public ReasonSoldRows FindAll(Predicate<ReasonSoldRow> condition)
        {
            ReasonSoldRows result = ReasonSoldRows.CreateNew();

            foreach (ReasonSoldRow row in _innerList)
            {
                if (condition(row))
                {
                    result.Add(row); // add row to the new _innerList
                }
            }

            return result;
        }

        public static ReasonSoldRows CreateNew()
        {
            // The factory result is cast, so whatever ClassFactory returns for this type must be a
            // ReasonSoldRows.
            return (ReasonSoldRows)ZenreTix.Factory.ClassFactory.Create(typeof(ReasonSoldRows));
        }

        #region Get Methods

        public static async Task<ReasonSoldRows> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        {
            return await query.ToReasonSoldRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Reads every remaining row until ReadAsync returns false and turns each one into a
        /// ReasonSoldRow using tableInfo; the reader is left at its end and is not closed here.
        /// </summary>
        public static async Task<ReasonSoldRows> GetFromReaderAsync(SoDataReader reader, ReasonSoldTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default)
        {
            ReasonSoldRows rows = ReasonSoldRows.CreateNew();

            while (await reader.ReadAsync(cancellationToken))
            {
                rows.Add(ReasonSoldRow.GetFromReader(reader, tableInfo));
            }

            return rows;
        }
        #endregion

        public new ReasonSoldRow this[int index]
        {
            get
            {
                return (ReasonSoldRow)_innerList[index];
            }
        }

        public new int Add(ReasonSoldRow row)
        {
             return base.Add(row);
        }

        public ReasonSoldRows AddRange(IEnumerable<ReasonSoldRow> rows) 
        {
            foreach (var row in rows)
                this.Add(row);
            return this;
        }

        /// <summary>
        /// Unlike Add, this builds the row itself through CreateChild, so any filling by the index
        /// happens before the row joins the list.
        /// </summary>
        public new ReasonSoldRow AddNew()
        {
            ReasonSoldRow row = (ReasonSoldRow)CreateChild();
            Add(row);
            return row;
        }

        public new void Remove(ReasonSoldRow row)
        {
            base.Remove(row);
        }

        protected override TableRowBase CreateChild()
        {
            ReasonSoldRow row = (ReasonSoldRow)ZenreTix.Factory.ClassFactory.Create(typeof(ReasonSoldRow));

            if (_idx != null)
            {
                // When an index is present, the row's sentries are taken off while the index
                // updates the row and are attached again afterwards, so the update runs without
                // them.
                SentryCollection eacs = this.RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(eacs);
            }

            return row;
        }

        public new ReasonSoldRow[] ToArray()
        {
            return (ReasonSoldRow[])_innerList.ToArray(typeof(ReasonSoldRow));
        }

        #region To String

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendFormat("{0} :", Count);

            // Lists at most the first five rows after the count; e.g. 7 rows give "7 :", five row
            // lines and a closing "..." line.
            for (int i = 0; i < Math.Min(5, Count); i++)
            {
                sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }

            if (Count > 5)
                sb.AppendFormat("{0}...", Environment.NewLine);

            return sb.ToString();
        }

        #endregion

        #region Query Classes

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class ReasonSoldRowsIdx : ReasonSoldRow.ReasonSoldRowIdxBase
        {

            protected ReasonSoldRowsIdx() : base() { }
        }


        /// <summary>
        /// Setting the Restriction or AND'ing to an existing restriction. Orderby defined on the CustomSearch.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ReasonSoldRowsIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch() : base()
            {
                // The OrderBy exists from construction and has no setter, so callers add ordering
                // to this object rather than replacing it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Leaves rows untouched, so when this is a collection's index, CreateChild adds rows
            /// with nothing filled in from the search.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
                // do nothing
            }

            #region Overridden

            protected override Restriction InnerRestriction
            {
                get { return _restriction; }
            }

            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }
            #endregion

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
            /// The first restriction is taken as is, and later ones are combined with the current
            /// one. Example: RestrictionAnd(a), then RestrictionAnd(b), then RestrictionOr(c)
            /// leaves a.And(b).Or(c).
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
            /// Same null handling as RestrictionAnd; setting Restriction to null starts a fresh
            /// chain.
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
    }
}
