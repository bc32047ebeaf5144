/*
 * Holds a typed list of SWashingRow objects on top of TableRowsBase, with lookup helpers, factory
 * methods and a search object. New collections come from ClassFactory through CreateNew, and can
 * be filled from a SoDataReader or from a CustomSearch query. CustomSearch keeps a Restriction and
 * an OrderBy and hands them to its base index class through InnerRestriction and InnerOrderBy.
 * When the collection has an index (_idx), AddNew builds each row through CreateChild, which
 * passes the new row to the index's UpdateRow before it is added.
 */
using System;
using System.Collections.Generic;
using System.Text;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Factory;
using System.Threading.Tasks;
using System.Threading;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Rows
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class SWashingRows : TableRowsBase
    {
        internal SWashingRows(SWashingRow.SWashingRowIdxBase idx) 
            : base(idx) 
        { 
        }

        #region Enumeration
        public void ForEach(Action<SWashingRow> whatToDo)
        {
            foreach (SWashingRow row in this._innerList)
                whatToDo(row);
        }

        /// <summary>
        /// Scans in list order and returns the first match, or null when nothing matches or the
        /// collection is empty.
        /// </summary>
        public SWashingRow Find(Predicate<SWashingRow> condition)
        {
            foreach (SWashingRow row in this._innerList)
                if (condition(row))
                    return row;
            return null;
        }

        /// <summary>
        /// Matches go into a fresh collection from CreateNew, so this collection is left unchanged;
        /// an empty collection comes back when nothing matches.
        /// </summary>
        public SWashingRows FindAll(Predicate<SWashingRow> condition)
        {
            SWashingRows all = CreateNew();
            foreach (SWashingRow row in this._innerList)
                if (condition(row))
                    all.Add(row);
            return all;
        }
        #endregion

        /// <summary>
        /// Abstract base for index objects of this collection; its protected constructor lets only
        /// derived types such as CustomSearch create one.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class SWashingRowsIdx : SWashingRow.SWashingRowIdxBase
        {
            protected SWashingRowsIdx() { }
        }

        #region Special search criterias
        /// <summary>
        /// Creation goes through ClassFactory rather than the internal constructor; the cast throws
        /// InvalidCastException if the factory returns some other type.
        /// </summary>
        public static SWashingRows CreateNew()
        {
            return (SWashingRows)ClassFactory.Create(typeof(SWashingRows));
        }

        public static async Task<SWashingRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToSWashingRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Each ReadAsync advances the reader one row, and GetFromReader converts that current row
        /// using tableInfo; the loop ends when the reader is exhausted, and the reader is not
        /// closed here.
        /// </summary>
        public static async Task<SWashingRows> GetFromReaderAsync(SoDataReader reader, SWashingTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            SWashingRows result = CreateNew();
            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(SWashingRow.GetFromReader(reader, tableInfo));
            }
            return result;
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : SWashingRowsIdx
        {
            /// <summary>
            /// Null means no condition until Restriction is set or one of the combine methods is
            /// called.
            /// </summary>
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch() 
            { 
                // The OrderBy is created once here, and the OrderBy property has no setter, so
                // callers add sort terms to this same object.
                _orderBy = PrivateSelect.CreateOrderBy(); 
            }

            /// <summary>
            /// Left empty, so rows created through a CustomSearch index get no values written by
            /// it.
            /// </summary>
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
            /// The existing restriction is always the left operand, so call order sets the
            /// grouping: And(a), And(b), then Or(c) gives (a And b) Or c.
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
        #endregion

        #region common methods
        public SWashingRow this[int index]
        {
            get { return (SWashingRow)_innerList[index]; }
        }

        /// <summary>
        /// Hides the base Add so only SWashingRow instances are accepted; the return value is
        /// whatever base.Add returns.
        /// </summary>
        public new int Add(SWashingRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Returns this so calls can be chained.
        /// </summary>
        public SWashingRows AddRange(IEnumerable<SWashingRow> rows)
        {
            foreach (SWashingRow row in rows)
                Add(row);
            return this;
        }

        public SWashingRow AddNew()
        {
            SWashingRow created = (SWashingRow)CreateChild();
            base.Add(created);
            return created;
        }

        public void Remove(SWashingRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        /// The sentries are removed before UpdateRow and added back afterwards, so they are
        /// detached while the index writes its values into the row.
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            SWashingRow created = (SWashingRow)ClassFactory.Create(typeof(SWashingRow));

            if (_idx != null)
            {
                SentryCollection sentries = RemoveSentriesFrom(created);
                _idx.UpdateRow(created);
                created.Sentries.Add(sentries);
            }
            return created;
        }
        #endregion

        #region Converters
        public SWashingRow[] ToArray()
        {
            return (SWashingRow[])_innerList.ToArray(typeof(SWashingRow));
        }
        #endregion

        #region string conversions
        /// <summary>
        /// Lists at most five rows; for example, a count of 7 gives "7 :", then five row lines,
        /// then a final "...".
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0} :", Count);
            for (int i = 0; i < Math.Min(5, Count); i++)
                sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            if (Count > 5)
                sb.AppendFormat("{0}...", Environment.NewLine);
            return sb.ToString();
        }
        #endregion
    }
}
