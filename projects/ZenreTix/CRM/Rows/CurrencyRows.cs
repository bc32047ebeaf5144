using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Collections.Generic;
using ZenreTix;
using ZenreTix.Arrays;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Utilities;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Functions;
using System.Text;
using ZenreTix.Factory;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// See CurrencyRow for information on Currency.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class CurrencyRows : TableRowsBase
    {
        /// <summary>
        /// Rows made by this collection are passed through the given index so they match its
        /// criteria. It is internal, so callers use CreateNew or the static loaders instead.
        /// </summary>
        internal CurrencyRows(CurrencyRow.CurrencyRowIdxBase idx)
            : base(idx)
        {
        }

        #region Special code for CurrencyRows


        /// <summary>
        /// Iterates all rows in collection
        /// </summary>
        public void ForEach(Action<CurrencyRow> whatToDo)
        {
            // The list is walked directly. If the action adds or removes rows during the walk, the
            // enumeration breaks.
            foreach (CurrencyRow row in _innerList)
            {
                whatToDo.Invoke(row);
            }
        }

        /// <summary>
        /// Finds first row, returns null if none found matching criteria.
        /// </summary>
        public CurrencyRow Find(Predicate<CurrencyRow> condition)
        {
            // The first match in list order wins. Later matches are never tested, and an empty
            // list gives null.
            foreach (CurrencyRow row in _innerList)
            {
                if (condition.Invoke(row))
                {
                    return row;
                }
            }

            return null;
        }

        /// <summary>
        /// Finds all rows, returns empty list (not null) if none found matching criteria.
        /// </summary>
        public CurrencyRows FindAll(Predicate<CurrencyRow> condition)
        {
            // The new list is built by CreateNew and not through this collection's index, so
            // matching rows are added as the same objects and not copied.
            CurrencyRows newList = CreateNew();
            foreach (CurrencyRow row in _innerList)
            {
                if (condition.Invoke(row))
                {
                    newList.Add(row);
                }
            }

            return newList;
        }
        #endregion

        #region Factory and special properties

        /// <summary>
        /// Creates new and empty CurrencyRows. Uses ClassFactory.
        /// </summary>
        public static CurrencyRows CreateNew()
        {
            // Created through ClassFactory so that a registered subtype can stand in. The cast
            // fails if the factory returns something that is not a CurrencyRows.
            return (CurrencyRows)ClassFactory.Create(typeof(CurrencyRows));
        }

        /// <summary>
        /// Loads currencies from database using select defined in provided CurrencyRows.CustomSearch object.
        /// </summary>
        public static async Task<CurrencyRows> GetFromCustomSearchAsync(CurrencyRows.CustomSearch query, System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
        {
            return await query.ToCurrencyRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Creates a new CurrencyRows with all rows that could be created from the current position in this reader.
        /// Note: this method might create rows with nothing set if you do not pass in the correct table.
        /// If you use SELECT * FROM Currency you must pass in the Currency TABLE. If you use SELECT * FROM Company you must pass in the Company table.
        /// If you use SELECT * FROM Currency,Company you must pass in the Currency table because the CurrencyRow is first in the query.
        /// </summary>
        public static async Task<CurrencyRows> GetFromReaderAsync(SoDataReader reader, CurrencyTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
        {
            // Reads from the reader's current position to its end and leaves the reader used up.
            // An empty result gives an empty collection, never null.
            CurrencyRows result = CreateNew();
            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(CurrencyRow.GetFromReader(reader, tableInfo));
            }

            return result;
        }
        #endregion

        #region List methods

        public CurrencyRow this[int index]
        {
            get
            {
                // The index is passed straight to the inner list, so an out-of-range index throws
                // there.
                return (CurrencyRow)_innerList[index];
            }
        }

        public new Int32 Add(CurrencyRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Returns this collection so calls can be chained. The rows are added one at a time, with
        /// no duplicate check.
        /// </summary>
        public CurrencyRows AddRange(IEnumerable<CurrencyRow> rows)
        {
            foreach (CurrencyRow row in rows)
            {
                base.Add(row);
            }

            return this;
        }

        public new CurrencyRow AddNew()
        {
            // CreateChild applies this collection's index to the new row before it is added.
            CurrencyRow toReturn = (CurrencyRow)CreateChild();
            base.Add(toReturn);
            return toReturn;
        }

        public void Remove(CurrencyRow row)
        {
            base.Remove(row);
        }

        protected override TableRowBase CreateChild()
        {
            var newChild = (CurrencyRow)ClassFactory.Create(typeof(CurrencyRow));
            // The sentries are taken off the row while the index sets its values and then put
            // back. This way the index's changes pass without the sentries' checks, and the
            // sentries remain on the row.
            if (_idx != null)
            {
                var sentries = RemoveSentriesFrom(newChild);
                _idx.UpdateRow(newChild);
                newChild.Sentries.Add(sentries);
            }

            return newChild;
        }

        /// <summary>
        /// Copies the TableRows to a new typed array.
        /// </summary>
        public CurrencyRow[] ToArray()
        {
            return ((CurrencyRow[])_innerList.ToArray(typeof(CurrencyRow)));
        }

        /// <summary>
        /// Returns a string with the number of rows and a description of the first 5 rows.
        /// </summary>
        public override string ToString()
        {
            StringBuilder stb = new StringBuilder();
            stb.AppendFormat("{0} :", Count);
            // At most the first five rows are described. A "..." line marks that there are more.
            for (int i = 0; i < Math.Min(5, Count); i++)
            {
                stb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }

            if (Count > 5)
            {
                stb.AppendFormat("{0}...", Environment.NewLine);
            }

            return stb.ToString();
        }
        #endregion

        #region TableRowsIdx class inheriting from CurrencyRows.CurrencyRowIdxBase
        /// <summary>
        /// Base class for all idx classes in CurrencyRows class.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class CurrencyRowsIdx : CurrencyRow.CurrencyRowIdxBase
        {
            /// <summary>
            /// Shared base for index classes nested in CurrencyRows.
            /// </summary>
            protected CurrencyRowsIdx()
            {
            }
        }
        #endregion

        #region CustomSearch class inheriting from CurrencyRows.CurrencyRowsIdx
        /// <summary>
        /// Allows custom SELECT, INSERT, UPDATE and DELETE.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : CurrencyRows.CurrencyRowsIdx
        {
            /// <summary>
            /// A null restriction means no condition has been set yet. RestrictionAnd and
            /// RestrictionOr then take the new restriction as it is.
            /// </summary>
            private Restriction _restriction;
            private OrderBy _orderBy;

            /// <summary>
            /// OrderBy is created up front so the getter never returns null and callers can add to
            /// it right away.
            /// </summary>
            public CustomSearch()
            {
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Intentionally does nothing, so rows created under a custom search get no values from
            /// the search.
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
            /// Gets and sets restriction used in SELECT, UPDATE and DELETE.
            /// </summary>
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

            /// <summary>
            /// Gets OrderBy object.
            /// Use the OrderBy.Add...() methods to add order by to the query used in SELECT operations.
            /// </summary>
            public OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            /// <summary>
            /// Sets Restriction to left-hand side AND right-hand side.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first call only stores the right-hand side. Later calls wrap what exists, so
                // the combination is built left to right: for example, A then And B then Or C
                // gives (A AND B) OR C.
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
            /// Sets Restriction to left-hand side OR right-hand side.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // The same rule as RestrictionAnd, using Or. Mixed calls nest in the order they
                // are made.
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
