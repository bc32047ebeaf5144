using System;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// With the error flag set, any use of this type from other code fails to compile.
    /// </summary>
    [Obsolete("Table SelOp is no longer in use", true)]
    public class SelOpRows : TableRowsBase 
    {
        internal SelOpRows(SelOpRow.SelOpRowIdxBase idx) : base(idx)        
        {
        }

        /// <summary>
        /// Rows are loaded during construction, so the list is already filled when the caller
        /// receives it.
        /// </summary>
        internal SelOpRows(SelOpRow.SelOpRowIdxBase idx, ITableRowLoadHandlerFactory tableRowHandlerFactory) : this(idx)
        {
            RowsLoad(tableRowHandlerFactory);
        }

        /// <summary>
        /// Creates an empty list of SelOp rows.
        /// </summary>
        [Obsolete("Table SelOp is no longer in use", true)]
        public static SelOpRows CreateNew()
        {
            return (SelOpRows)ClassFactory.Create(typeof(SelOpRows));
        }

        /// <summary>
        /// Returns a list of SelOp rows from a CustomSearch 
        /// </summary>
        /// <param name="query">a CustomSearch object specifying what you want</param>
        /// <returns>A list of SelOp rows</returns>
        [Obsolete("Table SelOp is no longer in use", true)]
        public static SelOpRows GetFromCustomSearch(CustomSearch query)
        {
            // The types are unrelated, so this compiles only through a user-defined explicit
            // conversion from the search to a row list.
            return (SelOpRows)query;
        }

        /// <summary>
        /// Returns a typed list of SelOp rows from a SELECT statement view
        /// </summary> 
        [Obsolete("Table SelOp is no longer in use", true)]
        public static SelOpRows GetFromReader(SoDataReader reader, SelOpTableInfo tableInfo)
        {
            SelOpRows rows = CreateNew();
            // This reads until the reader is exhausted. An empty result gives an empty list, and
            // the reader is left at its end without being closed.
            while (reader.Read())
                rows.Add(SelOpRow.GetFromReader(reader, tableInfo));

            return rows;
        }

        /// <summary>
        /// Indexer for getting SelOp rows from the list
        /// </summary>
        public SelOpRow this[int index]
        {
            get
            {
                // An out-of-range index throws, and the cast throws if a non-SelOp row is stored.
                return (SelOpRow)_innerList[index];
            }
        }


        /// <summary>
        /// Add a SelOp row to the end of the list.
        /// </summary>
        /// <param name="row">An instance of a SelOpRow object to add to the list.</param>
        /// <returns>The list index where the row was added.</returns>
        public int Add(SelOpRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Add a new and empty SelOp row to the end of the list. 
        /// </summary>
        /// <returns>The added SelOp row.</returns>
        public SelOpRow AddNew()
        {
            // The row is built through CreateChild so the index values are applied before it joins
            // the list.
            SelOpRow row = (SelOpRow)CreateChild();
            base.Add(row);
            return row;
        }

        /// <summary>
        /// Remove a SelOp row from the list.
        /// </summary>
        /// <param name="row"></param>
        public void Remove(SelOpRow row)
        {
            base.Remove(row);
        }

        protected override TableRowBase CreateChild()
        {
            SelOpRow row = (SelOpRow)ClassFactory.Create(typeof(SelOpRow));
            // With no index, the row keeps the values it was created with.
            if (_idx != null)
            {
                // Sentries are detached while the index writes its values and are restored
                // afterwards. Keep this order.
                SentryCollection s = this.RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(s);
            }
            return row;
        }

        /// <summary>
        /// Convert the SelOp row collection to a typed array
        /// </summary>
        /// <returns>An array of selop rows</returns>
        public SelOpRow[] ToArray()
        {
            // This throws if any stored element is not a SelOp row.
            return (SelOpRow[])_innerList.ToArray(typeof(SelOpRow));
        }

        #region Nested types: SelOpRowsIdx, CustomSearch

        /// <summary>
        /// Base type for all SelOp rows indexes 
        /// </summary>
        public new abstract class SelOpRowsIdx : SelOpRow.SelOpRowIdxBase
        {
            protected SelOpRowsIdx()
            {
            }
        }

        /// <summary>
        /// Use this class to search and sort table SelOp. 
        /// </summary>
        [Obsolete("Table SelOp is no longer in use", true)]
        public sealed class CustomSearch : SelOpRowsIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            [Obsolete("Table SelOp is no longer in use", true)]
            public CustomSearch()
            {
                // The order-by is always set here, while the restriction starts as null.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Left empty, so CreateChild leaves rows unchanged under a custom search.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
                //Custom searches will not update properties after read...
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
            /// Gets or sets the restriction for the search
            /// </summary>
            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            /// <summary>
            /// There is no setter, so sorting is changed by modifying the returned object.
            /// </summary>
            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Add a restriction to this restriction using the And operator
            /// </summary>
            /// <param name="rightHandSide">The restriction to add</param>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first call adopts the given restriction, and later calls combine with it.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Add a restriction to this restriction using the Or operator
            /// </summary>
            /// <param name="rightHandSide">The restriction to add</param>
            public void RestrictionOr(Restriction rightHandSide)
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
