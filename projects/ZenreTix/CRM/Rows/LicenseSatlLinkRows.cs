/*
 * Keeps a typed list of license-satellite link rows together with the index object that loaded
 * them, and offers search, add and lookup on that list. Each index subclass supplies a SQL
 * restriction for loading rows and an UpdateRow that stamps its key values onto rows created
 * through the collection. CustomSearch builds its restriction step by step from caller-supplied
 * pieces, while IdxModuleLicenseId filters on one module license ID. New rows come from the class
 * factory, and CreateChild applies the index values to them while keeping their sentries out of
 * the way.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Rows
{
    using Idx = LicenseSatlLinkRow.LicenseSatlLinkRowIdxBase;

    [ExcludeFromCodeCoverage]
    public class LicenseSatlLinkRows: TableRowsBase
    {
        internal LicenseSatlLinkRows(Idx idx): base(idx)
        {
        }

        /// <summary>
        /// Runs the action on each row in list order.
        /// </summary>
        public void ForEach(Action<LicenseSatlLinkRow> whatToDo)
        {
            foreach (LicenseSatlLinkRow row in _innerList)
            {
                whatToDo(row);
            }
        }

        /// <summary>
        /// Linear scan that returns the first row the predicate accepts, or null when none does or
        /// the list is empty.
        /// </summary>
        public LicenseSatlLinkRow Find(Predicate<LicenseSatlLinkRow> condition)
        {
            foreach (LicenseSatlLinkRow row in _innerList)
            {
                if (condition(row))
                    return row;
            }
            return null;
        }

        /// <summary>
        /// Matches go into a fresh collection from CreateNew, so the original list is left
        /// unchanged and the rows themselves are shared, not copied.
        /// </summary>
        public LicenseSatlLinkRows FindAll(Predicate<LicenseSatlLinkRow> condition)
        {
            var result = CreateNew();
            foreach (LicenseSatlLinkRow row in _innerList)
            {
                if (condition(row))
                    result.Add(row);
            }
            return result;
        }

        /// <summary>
        /// Creation goes through the class factory instead of the internal constructor.
        /// </summary>
        public static LicenseSatlLinkRows CreateNew()
        {
            return (ClassFactory.Create<LicenseSatlLinkRows>());
        }

        #region ---- Indexes ----

        [ExcludeFromCodeCoverage]
        public abstract class LicenseSatlLinkRowsIdx: Idx
        {
            protected LicenseSatlLinkRowsIdx()
            {
            }
        }

        #region ---- Custom search ----

        public static async Task<LicenseSatlLinkRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToLicenseSatlLinkRowsAsync(cancellationToken);
        }

        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch: LicenseSatlLinkRowsIdx 
        {
            /// <summary>
            /// Stays null until a restriction is set or combined in.
            /// </summary>
            private Restriction _restriction;
            private OrderBy _orderBy;

            /// <summary>
            /// Left empty because an arbitrary search has no key values to copy onto a new row.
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

            /// <summary>
            /// The order-by object is created up front and exposed only through a getter, so
            /// callers add sort terms to it in place rather than replacing it.
            /// </summary>
            public CustomSearch(): base()
            {
                _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }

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

            public OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            /// <summary>
            /// The first call just stores the restriction; later calls put what has been built so
            /// far on the left, so And(a), Or(b), And(c) yields a.Or(b).And(c).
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
            /// Same accumulation as RestrictionAnd, combining with Or.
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



        [ExcludeFromCodeCoverage]
        public sealed class IdxModuleLicenseId: LicenseSatlLinkRowsIdx
        {
            private int _moduleLicenseId;

            /// <summary>
            /// Setting the value here does not call OnIndexChanged; only the property setter does.
            /// </summary>
            public IdxModuleLicenseId(int moduleLicenseId)
            {
                _moduleLicenseId = moduleLicenseId;
            }

            public int ModuleLicenseId
            {
                get
                {
                    return _moduleLicenseId;
                }
                set
                {
                    _moduleLicenseId = value;
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// Rows created through a collection loaded by this index get its module license ID,
            /// e.g. an index built with 42 gives each new row ModuleLicenseId 42.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((LicenseSatlLinkRow)baseRow).ModuleLicenseId = _moduleLicenseId;
            }

            /// <summary>
            /// Built each time it is read, so it always uses the current ModuleLicenseId value.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.ModuleLicenseId.Equal(S.Parameter(_moduleLicenseId));
                }
            }
        }

        public static async Task<LicenseSatlLinkRows> GetFromIdxModuleLicenseIdAsync(int moduleLicenseId, CancellationToken cancellationToken = default)
        {
            return await new IdxModuleLicenseId(moduleLicenseId).ToLicenseSatlLinkRowsAsync(cancellationToken);
        }



        #endregion

        #region ---- [] ----

        public LicenseSatlLinkRow this[int index]
        {
            get
            {
                return ((LicenseSatlLinkRow)_innerList[index]);
            }
        }

        #endregion

        #region ---- Add() ----

        public int Add(LicenseSatlLinkRow row)
        {
            return (base.Add(row));
        }

        /// <summary>
        /// Adds in the order given and returns this collection so calls can be chained.
        /// </summary>
        public LicenseSatlLinkRows AddRange(IEnumerable<LicenseSatlLinkRow> rows)
        {
            foreach (var row in rows)
            {
                base.Add(row);
            }
            return this;
        }

        #endregion

        #region ---- AddNew() ----

        /// <summary>
        /// The new row is built by CreateChild, so it already carries the index's key values when
        /// it joins the list.
        /// </summary>
        public LicenseSatlLinkRow AddNew()
        {
            LicenseSatlLinkRow row = (LicenseSatlLinkRow)CreateChild();
            base.Add(row);
            return (row);
        }

        #endregion

        #region ---- Remove() ----

        public void Remove(LicenseSatlLinkRow row)
        {
            base.Remove(row);
        }

        #endregion

        protected override TableRowBase CreateChild()
        {
            LicenseSatlLinkRow result = ClassFactory.Create<LicenseSatlLinkRow>();
            // Without an index the row is returned just as the factory made it.
            if (_idx != null)
            {
                // I assume that a fresh row will not have rights assigned,
                // so let's remove them, lest they get copied in.
                SentryCollection sv;
                sv = RemoveSentriesFrom(result);

                _idx.UpdateRow(result);

                result.Sentries.Add(sv); // Add saved sentries.
            }
            return result;
        }

        public LicenseSatlLinkRow[] ToArray()
        {
            // Copies the list into a typed array; changes to the array do not change the
            // collection.
            return ((LicenseSatlLinkRow[])_innerList.ToArray(typeof(LicenseSatlLinkRow)));
        }

        public override String ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0} :", Count);
            // Lists at most five rows after the count, and adds a "..." line when there are more;
            // seven rows give "7 :", five row lines, then "...".
            int max = Math.Min(5, Count);
            for (int i = 0; i < max; i++)
            {
                sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }
            if (Count > 5)
            {
                sb.AppendFormat("{0}...", Environment.NewLine);
            }
            return (sb.ToString());
        }


        /// <summary>
        /// Reads from the reader's current position until ReadAsync returns false, adding one row
        /// per record; the reader is left open for the caller.
        /// </summary>
        public static async Task<LicenseSatlLinkRows> GetFromReaderAsync(SoDataReader reader, LicenseSatlLinkTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            LicenseSatlLinkRows result = LicenseSatlLinkRows.CreateNew();
            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(LicenseSatlLinkRow.GetFromReader(reader, tableInfo));
            }
            return result;
        }
    }
}
