/*
 * Keeps a typed list of TimeZoneRow objects, filled record by record from a data reader or
 * obtained by casting a CustomSearch query to the collection. A CustomSearch holds a restriction
 * and an order-by, which the base index reads through InnerRestriction and InnerOrderBy.
 * RestrictionAnd and RestrictionOr build the restriction up one call at a time. New child rows
 * come from the class factory, and when the collection has an index, its UpdateRow runs on each
 * new row while that row's sentries are held aside and then added back.
 */
using System;

using ZenreTix.Data;
using ZenreTix.Data.Schema;
using ZenreTix.Data.SQL;
using ZenreTix.Util;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;

namespace ZenreTix.CRM.Rows
{
    public class TimeZoneRows : TableRowsBase
    {
        internal TimeZoneRows(TimeZoneRow.TimeZoneRowIdxBase idx)
            : base(idx)
        {
        }

        /// <summary>
        /// Chains to the idx constructor first, so the base already holds the idx when RowsLoad
        /// runs with the given handler factory.
        /// </summary>
        internal TimeZoneRows(TimeZoneRow.TimeZoneRowIdxBase idx, ITableRowLoadHandlerFactory tableRowHandlerFactory)
            : this(idx)
        {
            RowsLoad(tableRowHandlerFactory);
        }

        public static TimeZoneRows CreateNew()
        {
            return (TimeZoneRows)ClassFactory.Create(typeof(TimeZoneRows));
        }

        public static TimeZoneRows GetFromCustomSearch(TimeZoneRows.CustomSearch query)
        {
            // The result is whatever the cast from the query yields, and this method does no other
            // work.
            TimeZoneRows TimeZones = (TimeZoneRows)query;

            return TimeZones;
        }

        public static TimeZoneRows GetFromReader(SoDataReader reader, TimeZoneTableInfo tableInfo)
        {
            TimeZoneRows rows = CreateNew();

            // Takes every remaining record of the reader and adds one TimeZoneRow per record, so
            // if no records are left the new collection stays empty.
            while (reader.Read())
                rows.Add(TimeZoneRow.GetFromReader(reader, tableInfo));

            return rows;
        }

        #region Abstract base and sub-classes

        /// <summary>
        /// Idx-base class for the Idxs for this kind of row
        /// </summary>
        public abstract class TimeZoneRowsIdx : TimeZoneRow.TimeZoneRowIdxBase
        {
            protected TimeZoneRowsIdx()
            {
            }
        }

        /// <summary>
        /// Idx class for doing cutom searches
        /// </summary>
        public sealed class CustomSearch : TimeZoneRows.TimeZoneRowsIdx
        {
            ZenreTix.Data.SQL.Restriction _restriction;
            ZenreTix.Data.SQL.OrderBy _orderBy;

            public CustomSearch()
                : base()
            {
                // The order-by is created up front and exposed without a setter, so callers extend
                // it in place. The restriction stays null until it is set or combined.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Leaves rows unchanged, so rows created under a custom search get no values copied
            /// from the query.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get { return _restriction; }
            }

            protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            public ZenreTix.Data.SQL.Restriction Restriction
            {
                get { return _restriction; }
                set
                {
                    _restriction = value;
                }
            }

            public ZenreTix.Data.SQL.OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // The first restriction is taken as is, and later ones are joined with And; for
                // example, RestrictionAnd(a) then RestrictionAnd(b) gives a.And(b).
                if (_restriction == null)
                    _restriction = rightHandSide;

                else
                    _restriction = _restriction.And(rightHandSide);
            }

            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // Mixing this with RestrictionAnd nests in call order; for example, And(a), Or(b),
                // And(c) gives a.Or(b).And(c).
                if (_restriction == null)
                    _restriction = rightHandSide;

                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }

        #endregion

        #region Member Methods
        /// <summary>
        /// Indexer that returns type safe version of base class.
        /// </summary>
        public TimeZoneRow this[int index]
        {
            get { return (TimeZoneRow)_innerList[index]; }
        }

        /// <summary>
        /// Type safe version of base class
        /// </summary>
        /// <param name="row">Row that will be added</param>
        /// <returns>Index of the new element</returns>
        public int Add(TimeZoneRow row)
        {
            return base.Add(row);
        }


        /// <summary>
        /// Type safe version of base class
        /// </summary>
        public TimeZoneRow AddNew()
        {
            // The row is built by CreateChild, so any values from the idx are written before the
            // row joins the list.
            TimeZoneRow row = (TimeZoneRow)CreateChild();
            base.Add(row);

            return row;
        }


        /// <summary>
        /// Type safe version of base class
        /// </summary>
        public void Remove(TimeZoneRow row)
        {
            base.Remove(row);
        }

        protected override TableRowBase CreateChild()
        {
            TimeZoneRow TimeZoneRow = (TimeZoneRow)ClassFactory.Create(typeof(TimeZoneRow));

            if (_idx != null)
            {
                // The row's sentries are taken off while the idx writes its values and added back
                // afterwards, so they are in place on the returned row.
                SentryCollection sentriesFromIdx = RemoveSentriesFrom(TimeZoneRow);

                _idx.UpdateRow(TimeZoneRow);

                TimeZoneRow.Sentries.Add(sentriesFromIdx);
            }

            return TimeZoneRow;
        }

        public TimeZoneRow[] ToArray()
        {
            // Copies into a typed array, and ToArray throws if the inner list holds an element
            // that is not a TimeZoneRow.
            return (TimeZoneRow[])_innerList.ToArray(typeof(TimeZoneRow));
        }

        #endregion
    }
}
