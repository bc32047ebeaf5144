using ZenreTix.CRM.Data.Loaders;
using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Rows;
using ZenreTix.Factory;
using ZenreTix.CRM.Rows.PrivateFactory;
using ZenreTix.CRM.Security;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.CRM.Globalization.Attributes;
using ZenreTix.CRM.Data;
using ZenreTix.Support;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// OptCat.<br/>
    /// Standard ticket options<br/>
    /// One row <=> one record in ZenreTix Data.<br/>
    /// Created with the Factory class ZenreTix.CRM.Rows.OptCatRows.CreateNew().<br/>
    /// You should never need to create OptCatRow objects, you always get them from a OptCatRows object.<br/>
    /// </summary>
    /// <remarks>All methods are thread safe.</remarks>
    [Obsolete("Table OptCat is no longer in use", true)]
    public class OptCatRows : TableRowsBase
    {
        internal OptCatRows(OptCatRow.OptCatRowIdxBase idx)
            : base(idx)
        {
        }

        /// <summary>
        /// Rows are loaded during construction, so the collection is already filled when the
        /// factory returns it.
        /// </summary>
        internal OptCatRows(OptCatRow.OptCatRowIdxBase idx, ITableRowLoadHandlerFactory tableRowHandlerFactory)
            : this(idx)
        {
            RowsLoad(tableRowHandlerFactory);
        }


        /// <summary>
        /// Creates an object representing a collection of OptCat.
        /// </summary>
        [Obsolete("Table OptCat is no longer in use", true)]
        public static OptCatRows CreateNew()
        {
            // The instance comes from the registered factory, so no constructor runs directly
            // here.
            return (OptCatRows)ClassFactory.Create(typeof(OptCatRows));
        }

        /// <summary>
        /// Creates an object representing a collection of OptCat.
        /// </summary>
        [Obsolete("Table OptCat is no longer in use", true)]
        public static OptCatRows GetFromCustomSearch(CustomSearch query)
        {
            // The conversion from the search index to a collection is defined outside this file,
            // so the restriction and order by must be set on the query before this call.
            OptCatRows rows = (OptCatRows)(OptCatRows.OptCatRowsIdx)query;

            return rows;
        }

        [Obsolete("Table OptCat is no longer in use", true)]
        public static OptCatRows GetFromReader(SoDataReader reader, OptCatTableInfo tableInfo)
        {
            // Reading starts at the reader's current position and consumes every remaining record.
            // An exhausted reader gives an empty collection.
            OptCatRows rows = CreateNew();
            while (reader.Read())
                rows.Add(OptCatRow.GetFromReader(reader, tableInfo));
            return rows;
        }

        /// <summary>
        /// Gets the row element at the specified index.
        /// </summary>
        public OptCatRow this[int index]
        {
            get
            {
                // this cast is safe because we only add OptCatRow instances
                return (OptCatRow)_innerList[index];
            }
        }

        /// <summary>
        /// Add
        /// </summary>
        public int Add(OptCatRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Use this to create a new row (it will be added to this row collection, but automatically created in the db first).
        /// </summary>		
        public OptCatRow AddNew()
        {
            OptCatRow row = (OptCatRow)CreateChild();
            this.Add(row);
            return row;
        }


        /// <summary>
        /// Remove
        /// </summary>
        public void Remove(OptCatRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        /// When an index is present, the child's sentries are removed while the index updates the
        /// row and are added back afterwards.
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            OptCatRow child = (OptCatRow)ClassFactory.Create(typeof(OptCatRow));
            if (_idx != null)
            {
                // Sentries are removed before UpdateRow and added back after it; moving UpdateRow
                // outside this pair would run it with the sentries still attached.
                SentryCollection childsSentries = RemoveSentriesFrom(child);
                _idx.UpdateRow(child);
                child.Sentries.Add(childsSentries);
            }

            return child;
        }

        /// <summary>
        /// Returns an array containing all the rows in this collection.
        /// </summary>
        public OptCatRow[] ToArray()
        {
            // This throws if any element is not an OptCatRow, so only OptCatRow instances may be
            // added to the collection.
            return (OptCatRow[])_innerList.ToArray(typeof(OptCatRow));
        }

        public abstract class OptCatRowsIdx : OptCatRow.OptCatRowIdxBase
        {
            /// <summary>
            /// The constructor is protected, so only nested or derived index classes such as
            /// CustomSearch can be created.
            /// </summary>
            protected OptCatRowsIdx()
            {//hide constructor
            }
        }




        [Obsolete("Table OptCat is no longer in use", true)]
        public sealed class CustomSearch : OptCatRows.OptCatRowsIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            /// <summary>
            /// Create a collaction of OptCat rows from a custom select statement
            /// </summary>
            [Obsolete("Table OptCat is no longer in use", true)]
            public CustomSearch()
            {
                // The order by starts out non-null, so callers can add sort terms straight away.
                // The restriction starts out null.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Left empty on purpose, so rows created through a custom search are not changed by
            /// the index.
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

            /// <summary>
            /// Setting this replaces any restriction already built with RestrictionAnd or
            /// RestrictionOr.
            /// </summary>
            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first restriction is taken as it is, because there is nothing yet to combine
                // it with.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            public void RestrictionOr(Restriction rightHandSide)
            {
                // Terms are combined left to right, so mixing And and Or groups them in call
                // order. For example, And(a), Or(b), And(c) gives ((a Or b) And c).
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }

        }

    }


}
