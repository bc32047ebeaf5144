/*
 * Holds a list of SatelliteRow objects and adds lookup, filtering, reading and display helpers on
 * top of TableRowsBase. New collections and rows are made through ClassFactory rather than through
 * constructors. A collection may carry an index object (_idx); when it does, CreateChild lets that
 * object's UpdateRow act on each new row. CustomSearch is one such index object: it gathers a
 * Restriction and an OrderBy, returns them through the overridden InnerRestriction and
 * InnerOrderBy, and GetFromCustomSearchAsync runs it to get a filled collection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;

using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
    using System.Diagnostics.CodeAnalysis;

    [ExcludeFromCodeCoverage]
    public class SatelliteRows
        : TableRowsBase
    {
        #region nested classes

        [ExcludeFromCodeCoverage]
        public abstract class SatelliteRowsIdx : SatelliteRow.SatelliteRowIdxBase
        {
            protected SatelliteRowsIdx()
                : base()
            {
            }
        }

        /// <summary>
        /// this class can be instantiated to perform a custom search of the database 
        /// via the database access tier.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch
            : SatelliteRows.SatelliteRowsIdx
        {
            #region fields

            /// <summary>
            /// Stays null until the first restriction is set or combined; null means no restriction
            /// has been added.
            /// </summary>
            private Restriction _restriction;
            private OrderBy _orderBy;
            #endregion fields

            #region constructors
            public CustomSearch()
                : base()
            {
                // The order-by is created here by PrivateSelect.CreateOrderBy and has no setter,
                // so callers add ordering to this instance rather than replacing it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }
            #endregion constructors

            #region implementing abstract methods

            /// <summary>
            /// UpdateRow does nothing here, so rows created with a CustomSearch as their index are
            /// left unchanged.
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

            #endregion implementing abstract methods

            #region public properties

            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            #endregion public properties

            #region public methods
            /// <summary>
            /// Calls fold from left to right: And(a), And(b), Or(c) gives a.And(b).Or(c). When
            /// nothing is set yet, the first argument simply becomes the restriction.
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
            #endregion public methods
        }
        #endregion nested classes

        #region constructor
        internal SatelliteRows(SatelliteRow.SatelliteRowIdxBase idx)
            :
            base(idx)
        {
        }
        #endregion constructor

        #region public methods
        public void ForEach(Action<SatelliteRow> whatToDo)
        {
            foreach (SatelliteRow row in _innerList)
            {
                whatToDo(row);
            }
        }

        /// <summary>
        /// Returns the first row, in list order, for which condition holds, or null when none does
        /// or the list is empty.
        /// </summary>
        public SatelliteRow Find(Predicate<SatelliteRow> condition)
        {
            foreach (SatelliteRow row in _innerList)
            {
                if (condition(row))
                {
                    return row;
                }
            }
            return null;
        }

        /// <summary>
        /// Matches go into a separate collection from CreateNew; this collection keeps all of its
        /// rows.
        /// </summary>
        public SatelliteRows FindAll(Predicate<SatelliteRow> condition)
        {
            SatelliteRows result = CreateNew();

            foreach (SatelliteRow row in _innerList)
            {
                if (condition(row))
                {
                    result.Add(row);
                }
            }
            return result;
        }

        public static SatelliteRows CreateNew()
        {
            return (SatelliteRows)ClassFactory.Create(typeof(SatelliteRows));
        }
        /// <summary>
        /// The search's own ToSatelliteRowsAsync runs the query; this method only awaits it.
        /// </summary>
        public static async Task<SatelliteRows> GetFromCustomSearchAsync(SatelliteRows.CustomSearch query, System.Threading.CancellationToken cancellationToken = new())
        {
            return await query.ToSatelliteRowsAsync(cancellationToken);
        }
        
        public static async Task<SatelliteRows> GetFromReaderAsync(SoDataReader reader, SatelliteTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = new())
        {
            var result = CreateNew();
            // Rows are read until ReadAsync reports the end, each built from the reader's current
            // position with tableInfo, so the result keeps reader order; an empty reader gives an
            // empty collection.
            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(SatelliteRow.GetFromReader(reader, tableInfo));
            }

            return result;
        }
        #endregion public methods

        #region public properties
        /// <summary>
        /// The index is passed straight to the inner list, so an out-of-range index fails there.
        /// </summary>
        public SatelliteRow this[int index]
        {
            get { return ((SatelliteRow)(_innerList[index])); }
        }
        #endregion public properties


        #region protected methods

        protected override TableRowBase CreateChild()
        {
            SatelliteRow result = (SatelliteRow)ClassFactory.Create(typeof(SatelliteRow));

            if (_idx != null)
            {
                // The new row's sentries are taken off before _idx.UpdateRow runs and added back
                // afterwards, so UpdateRow works on the row with no sentries attached.
                SentryCollection sentries = RemoveSentriesFrom(result);
                _idx.UpdateRow(result);
                result.Sentries.Add(sentries);
            }
            return result;
        }
        #endregion protected methods

        #region public methods


        public int Add(SatelliteRow row)
        {
            return base.Add(row);
        }
        public SatelliteRows AddRange(IEnumerable<SatelliteRow> rows)
        {
            foreach (var row in rows)
            {
                this.Add(row);
            }
            return this;
        }


        /// <summary>
        /// The row comes from CreateChild, so it already carries any values set by the index object
        /// before it is added.
        /// </summary>
        public SatelliteRow AddNew()
        {
            SatelliteRow result = (SatelliteRow)CreateChild();
            this.Add(result);
            return result;
        }

        public void Remove(SatelliteRow row)
        {
            base.Remove(row);
        }




        public SatelliteRow[] ToArray()
        {
            return (SatelliteRow[])_innerList.ToArray(typeof(SatelliteRow));
        }

        /// <summary>
        /// Shows the count and at most the first five rows, each on its own line; for 7 rows the
        /// text is "7 :", then five row lines, then a final "..." line.
        /// </summary>
        public override string ToString()
        {
            StringBuilder result = new StringBuilder();
            result.AppendFormat("{0} :", Count);
            for (int rowIdx = 0; rowIdx < Math.Min(5, Count); rowIdx++)
            {
                result.AppendFormat("{0}{1}", Environment.NewLine, this[rowIdx].ToString());
            }
            if (Count > 5)
            {
                result.AppendFormat("{0}...", Environment.NewLine);
            }
            return result.ToString();
        }
        #endregion public methods





    }
}
