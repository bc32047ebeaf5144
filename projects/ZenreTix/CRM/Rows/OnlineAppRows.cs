using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;


using System.Diagnostics.CodeAnalysis;
using ZenreTix;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.CriteriaEvaluator;
using ZenreTix.CRM.Rows.WrapperObjects;
using ZenreTix.CRM.Rows.UserDataRowsHelper;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;
using ZenreTix.Text;
using ZenreTix.Collections;
using ZenreTix.Globalization;
using ZenreTix.Lease.Collections;
using ZenreTix.Factory;
using ZenreTix.ArchitectHelpers;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Typed list of OnlineAppRow over the untyped inner list of TableRowsBase; the casts in this
    /// class rely on only OnlineAppRow being added.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class OnlineAppRows : TableRowsBase
    {
        /// <summary>
        /// This is a constructor. Constructors only get called by a method in Factory, and thus 
        /// documenting it is of no value to the developers.
        ///
        /// Microsoft recommends not allowing direct creation of lists, but rather forcing developers to use 
        /// some method for creating collections. This allows the system more freedom on the implementation  
        /// details, such as object creation. For instance, the Factory can return a derived type.
        /// </summary>
        /// <param name="idx"></param>
        internal OnlineAppRows(OnlineAppRow.OnlineAppRowIdxBase idx)
            : base(idx)
        { 
        }


        #region IList<OnlineAppRow> Members

        /// <summary>
        /// Apply the action in whatToDo to all elements.
        /// </summary>
        public void ForEach(Action<OnlineAppRow> whatToDo)
        {
            // The action runs against the live list; adding or removing rows inside it changes the
            // collection during enumeration.
            foreach (OnlineAppRow row in _innerList)
                whatToDo(row);
        }

        /// <summary>
        /// Returns the first element that fits the filter criteria.
        /// </summary>
        public OnlineAppRow Find(Predicate<OnlineAppRow> condition)
        {
            foreach (OnlineAppRow row in _innerList)
                if (condition(row))
                    return row;
            // Null, not an exception, signals that no row matched.
            return null;
        }

        /// <summary>
        /// Returns a list with all elements that fit the filter criteria.
        /// </summary>
        public OnlineAppRows FindAll(Predicate<OnlineAppRow> condition)
        {
            // Result comes from the class factory, so it may be a derived type, and it holds the
            // same row objects, not copies.
            OnlineAppRows allFit = CreateNew();
            foreach (OnlineAppRow row in _innerList)
                if (condition(row))
                    allFit.Add(row);
            return allFit;
        }

        #endregion

        #region Other (non-inherited) members

        /// <summary>
        /// Creates a new OnlineAppRows instance using the class factory.
        /// </summary>
        public static OnlineAppRows CreateNew()
        {
            // Going through the factory lets a registered subtype replace OnlineAppRows; the cast
            // fails if the factory returns an unrelated type.
            return (OnlineAppRows)ClassFactory.Create(typeof(OnlineAppRows));
        }

        /// <summary>
        /// Creates a new OnlineAppRows from a CustomSearch object.
        /// </summary>
        public static async Task<OnlineAppRows> GetFromCustomSearchAsync(OnlineAppRows.CustomSearch query, CancellationToken cancellationToken = default)
        {
            // The query object does the database work; this only forwards it.
            return await query.ToOnlineAppRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Makes a new <see cref="OnlineAppRows"></see> list containing rows from a data reader.
        /// </summary>
        /// <param name="reader">A data reader containing OnlineApp data.</param>
        /// <param name="tableInfo">A table definition.</param>
        /// <returns></returns>
        public static async Task<OnlineAppRows> GetFromReaderAsync(SoDataReader reader, OnlineAppTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            var result = CreateNew();
            // Reads until the reader is exhausted, one row per record; the reader is left at its
            // end and is not disposed here.
            while (await reader.ReadAsync(cancellationToken))
                result.Add(OnlineAppRow.GetFromReader(reader, tableInfo));
            return result;
        }

        #endregion

        #region Derived members

        /// <summary>
        /// Gets an OnlineAppRow at a specific index. You can also use the [] operator.
        /// </summary>
        public OnlineAppRow this[int index]
        {
            get
            {
                // An index out of range throws from the inner list.
                return (OnlineAppRow)_innerList[index];
            }
        }

        /// <summary>
        /// Adds an OnlineAppRow to the list.
        /// </summary>
        public int Add(OnlineAppRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Adds multiple rows to the list.
        /// </summary>
        /// <param name="rows"></param>
        public OnlineAppRows AddRange(IEnumerable<OnlineAppRow> rows)
        {
            // Rows are added one at a time via the base Add, so each gets the same handling as a
            // single Add.
            foreach (var row in rows)
                base.Add(row);

            // Returns this so calls can be chained.
            return this;
        }

        /// <summary>
        /// Creates a new OnlineAppRow and adds it to the end of this collection.
        /// </summary>
        public OnlineAppRow AddNew()
        {
            // Created through CreateChild so any index attached to this list updates the new row
            // before it is added.
            OnlineAppRow row = (OnlineAppRow)CreateChild();
            base.Add(row);
            return row;
        }

        /// <summary>
        /// Removes an OnlineAppRow from the list.
        /// </summary>
        public void Remove(OnlineAppRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        /// Creates an OnlineAppRow and returns it. The row is not added to the list.
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            // Sentries are detached before UpdateRow and reattached afterwards, so changes the
            // index makes to the row are applied without them.
            OnlineAppRow row = (OnlineAppRow)ClassFactory.Create(typeof(OnlineAppRow));
            if (_idx != null)
            {
                // Move sentries to the child
                SentryCollection sentries = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(sentries);
            }
            return row;
        }

        /// <summary>
        /// Returns an array containing all OnlineAppRows.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
        public new OnlineAppRow[] ToArray()
        {
            // The typed overload makes the array OnlineAppRow[]; the cast would fail if the list
            // held another row type.
            return (OnlineAppRow[])_innerList.ToArray(typeof(OnlineAppRow));
        }

        /// <summary>
        /// Returns the number of rows in the list and a few rows from the list. For debugging only.
        /// </summary>
        public override string ToString()
        {
            var sb = new StringBuilder();
            // Output starts with the total count, followed by at most five rows; "..." marks that
            // more were left out.
            sb.AppendFormat("{0} :", Count);
            for (int i = 0; i < Math.Min(5, Count); i++)
                sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            if (Count > 5)
                sb.AppendFormat("{0}...", Environment.NewLine);
            return sb.ToString();
        }
        #endregion

        #region Collection index

        ///<summary>
        ///Abstract base for indexes created within the OnlineAppRows collection.
        ///DO NOT derive from this class. Use OnlineAppRows.Idx instead.
        ///</summary>
        [ExcludeFromCodeCoverage]
        public abstract class OnlineAppRowsIdx : OnlineAppRow.OnlineAppRowIdxBase
        {
            /// <summary>
            /// OnlineAppRowsIdx is not supposed to be directly derived from. Use OnlineAppRows.Idx instead.
            /// </summary>
            protected OnlineAppRowsIdx() { }
        }

        /// <summary>
        /// Search built from a restriction and an ordering instead of fixed criteria; it is used
        /// through GetFromCustomSearchAsync.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : OnlineAppRows.OnlineAppRowsIdx
        {
            private ZenreTix.Data.SQL.Restriction? _restriction;
            private ZenreTix.Data.SQL.OrderBy _orderBy;

            public CustomSearch()
            {
#pragma warning disable CS0618
                // The creation call is marked obsolete; the warning is silenced only around this
                // line.
                _orderBy = PrivateSelect.CreateOrderBy();
#pragma warning restore CS0618
            }

            /// <summary>
            /// Left empty, so rows created under this search are not pre-filled from its criteria.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override ZenreTix.Data.SQL.Restriction? InnerRestriction => _restriction;

            protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy => _orderBy;

            public ZenreTix.Data.SQL.Restriction? Restriction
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

            public ZenreTix.Data.SQL.OrderBy OrderBy => _orderBy;

            /// <summary>
            /// The first restriction becomes the whole condition; later ones are joined with AND.
            /// </summary>
            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Later restrictions are joined with OR on top of everything combined so far, so
            /// mixing this with RestrictionAnd groups by call order; e.g. A, then And B, then Or C
            /// gives (A AND B) OR C.
            /// </summary>
            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
        #endregion
    }
}
