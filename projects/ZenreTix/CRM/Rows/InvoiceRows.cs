/*
 * Holds a typed list of InvoiceRow on top of TableRowsBase's inner list and adds lookup, add and
 * remove helpers. Rows are loaded through index objects: IdxCustomerId and IdxCompanyId each
 * filter on one column, and CustomSearch takes any restriction and order. Each index supplies a
 * restriction for the query and an UpdateRow method. CreateChild uses UpdateRow to copy the index
 * key into rows made by AddNew, so new rows match the filter the collection was loaded with.
 * Collections and rows are built through ZenreTix.Factory.ClassFactory, not by direct
 * construction.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Security;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public class InvoiceRows : TableRowsBase
    {
        internal InvoiceRows(InvoiceRow.InvoiceRowIdxBase idx) : base(idx) {}

        #region Helper methods: ForEach, Find, Exists, etc

        public void ForEach(Action<InvoiceRow> whatToDo)
        {
            foreach (InvoiceRow row in _innerList)
            {
                whatToDo(row);
            }
        }

        /// <summary>
        /// Scans in list order and returns the first row that matches, or null when none does or
        /// the list is empty.
        /// </summary>
        public InvoiceRow Find(Predicate<InvoiceRow> condition)
        {
            foreach (InvoiceRow row in _innerList)
            {
                if (condition(row))
                {
                    return row;
                }
            }
            return null;
        }

        /// <summary>
        /// The result holds the same row objects, not copies, in a new collection made by
        /// CreateNew.
        /// </summary>
        public InvoiceRows FindAll(Predicate<InvoiceRow> condition)
        {
            InvoiceRows rList = CreateNew();
            foreach (InvoiceRow row in _innerList)
            {
                if (condition(row)) { rList.Add(row); }
            }
            return rList;
        }

        #endregion


        #region Get(): To be filled with static methods that return instantiated Rows

        /// <summary>
        /// Goes through the class factory because the constructor is internal and takes an index.
        /// </summary>
        public static InvoiceRows CreateNew()
        {
            return (InvoiceRows)ZenreTix.Factory.ClassFactory.Create(typeof(InvoiceRows));
        }

        public static async Task<InvoiceRows> GetFromCustomSearchAsync(InvoiceRows.CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToInvoiceRowsAsync(cancellationToken);
        }

        public static async Task<InvoiceRows> GetFromIdxCustomerIdAsync(int customerId, CancellationToken cancellationToken = default)
        {
            InvoiceRows.IdxCustomerId search = new InvoiceRows.IdxCustomerId(customerId);
            return await search.ToInvoiceRowsAsync(cancellationToken);
        }

        public static async Task<InvoiceRows> GetFromIdxCompanyIdAsync(int companyId, CancellationToken cancellationToken = default)
        {
            InvoiceRows.IdxCompanyId search = new InvoiceRows.IdxCompanyId(companyId);
            return await search.ToInvoiceRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Adds one row for each remaining record until ReadAsync returns false, so a reader that
        /// is already exhausted gives an empty collection. The reader is not closed here.
        /// </summary>
        public static async Task<InvoiceRows> GetFromReaderAsync (SoDataReader reader, InvoiceTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            InvoiceRows result = InvoiceRows.CreateNew();
            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(InvoiceRow.GetFromReader(reader, tableInfo));
            }
            return result;
        }

        #endregion


        /// <summary>
        /// Hides the base indexer so callers get InvoiceRow without a cast.
        /// </summary>
        public new InvoiceRow this[int index] { get { return (InvoiceRow)_innerList[index]; } }

        public new int Add(InvoiceRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Each row goes through base.Add one at a time, and the collection is returned so calls
        /// can be chained.
        /// </summary>
        public InvoiceRows AddRange(IEnumerable<InvoiceRow> rows)
        {
            foreach (InvoiceRow row in rows)
            {
                base.Add(row);
            }
            return this;
        }

        /// <summary>
        /// Unlike Add, the new row is built by CreateChild, so it already carries the index key.
        /// </summary>
        public InvoiceRow AddNew()
        {
            InvoiceRow row = (InvoiceRow)CreateChild();
            base.Add(row);
            return row;
        }

        public new void Remove(InvoiceRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        /// RemoveSentriesFrom returns the sentries it takes off the new row. They are added back
        /// only after UpdateRow has written the index key. With no index, the row is returned as
        /// the factory made it.
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            InvoiceRow row = (InvoiceRow)ZenreTix.Factory.ClassFactory.Create(typeof(InvoiceRow));
            if (_idx != null)
            {
                SentryCollection sentriesNew = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(sentriesNew);
            }
            return row;
        }

        public InvoiceRow[] ToArray()
        {
            // Copies the inner list into a typed array, which requires every element to be an
            // InvoiceRow.
            return (InvoiceRow[])_innerList.ToArray(typeof(InvoiceRow));
        }

        /// <summary>
        /// Returns the row count followed by the ToString of at most the first five rows.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            StringBuilder retStr = new StringBuilder();
            retStr.AppendFormat("{0} :", Count);
            for (int i = 0; i < Math.Min(5, Count); i++)
            {
                retStr.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }
            // With 7 rows the text is "7 :", then the first five rows on their own lines, then a
            // final "..." line.
            if (Count > 5) { retStr.AppendFormat("{0}...", Environment.NewLine); }
            return retStr.ToString();
        }

        /// <summary>
        /// Common base for index objects that load this collection.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class InvoiceRowsIdx : InvoiceRow.InvoiceRowIdxBase
        {
            protected InvoiceRowsIdx() { }
        }

        [ExcludeFromCodeCoverage]
        public sealed class IdxCustomerId : InvoiceRows.InvoiceRowsIdx
        {
            int _customerId;

            public IdxCustomerId(int customerId)
            {
                _customerId = customerId;
            }

            public int CustomerId
            {
                get { return _customerId; }
                // Setting the key calls OnIndexChanged so the base can react to the new filter
                // value.
                set { _customerId = value; OnIndexChanged(); }
            }

            /// <summary>
            /// Stamps the index's customer id onto a row, so a row added through AddNew has the
            /// same value the query filtered on.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((InvoiceRow)baseRow).CustomerId = _customerId;
            }

            protected override Restriction InnerRestriction
            {
                // Filters on an exact match of CustomerId, passed as a query parameter.
                get { return TableInfo.CustomerId.Equal(S.Parameter(_customerId)); }
            }
        }

        [ExcludeFromCodeCoverage]
        public sealed class IdxCompanyId : InvoiceRows.InvoiceRowsIdx
        {
            int _companyId;

            public IdxCompanyId(int companyId)
            {
                _companyId = companyId;
            }

            public int CompanyId
            {
                get { return _companyId; }
                // Like IdxCustomerId, a new key is reported through OnIndexChanged.
                set { _companyId = value; OnIndexChanged(); }
            }

            /// <summary>
            /// Copies the company id into new rows so they fall under this index's filter.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((InvoiceRow)baseRow).CompanyId = _companyId;
            }

            protected override Restriction InnerRestriction
            {
                get { return TableInfo.CompanyId.Equal(S.Parameter(_companyId)); }
            }
        }

        /// <summary>
        /// Its restriction stays null until it is set or combined, and its order starts as an empty
        /// OrderBy from PrivateSelect.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : InvoiceRows.InvoiceRowsIdx
        {
            Restriction _restriction;
            OrderBy _orderBy;

            public CustomSearch()
            {
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Does nothing, because an arbitrary restriction gives no column values to copy into a
            /// new row.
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

            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            /// <summary>
            /// Has no setter. Callers add sort terms to the object returned here.
            /// </summary>
            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// The first call only stores the restriction. Later calls combine from left to right,
            /// so RestrictionAnd(a), RestrictionOr(b), RestrictionAnd(c) gives (a Or b) And c.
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
            /// Like RestrictionAnd, a null restriction is replaced outright, and otherwise the new
            /// term is joined with Or.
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
