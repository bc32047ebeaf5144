using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.CRM.Security;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;


namespace ZenreTix.CRM.Rows
{
    #pragma warning disable 1591

    [ExcludeFromCodeCoverage]
    public class ReasonRows : TableRowsBase
    {
        #region Construction

        internal ReasonRows(ReasonRow.ReasonRowIdxBase idx) : base(idx)
        {
        }

        #endregion

        #region Linq foo
        public void ForEach(Action<ReasonRow> whatToDo)
        {
            // Walks the inner list directly, so whatToDo must not add or remove rows from this
            // collection while it runs.
            foreach (ReasonRow row in _innerList)
                whatToDo(row);
        }

        public ReasonRow Find(Predicate<ReasonRow> condition)
        {
            foreach (ReasonRow row in _innerList)
                if (condition(row))
                    return row;

            // Null means no row matched; an empty collection also returns null.
            return null;
        }

        public ReasonRows FindAll(Predicate<ReasonRow> condition)
        {
            // The result is a new collection that holds the same row objects, not copies, so
            // changes to a found row show in both collections.
            ReasonRows retur = CreateNew();
            foreach (ReasonRow row in _innerList)
                if (condition(row))
                    retur.Add(row);

            return retur;
        }
        #endregion

        #region Custom

        public static ReasonRows CreateNew()
        {
            // Goes through the class factory rather than the internal constructor, so any type
            // registered for ReasonRows is used.
            return (ReasonRows) ClassFactory.Create(typeof (ReasonRows));
        }

        /// <summary>
        /// A method to retrieve the registrations using a custom query.
        /// The registration table info supplied by the custom query are used by the reader.
        /// </summary>
        /// <param name="query">The query to apply</param>
        /// <returns>A rows collection, filled with data from the database</returns>
        public static async Task<ReasonRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToReasonRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Create a RowCollection with data from the query result. This method only works with single table queries.
        /// </summary>
        /// <param name="reader">The reader to get data from.</param>
        /// <param name="tableInfo">The specific table info to use when getting data from the query result.</param>
        /// <param name="cancellationToken">A token to stop the loop if it gets cancelled</param>
        /// <returns>A RowCollection built with data from the query.</returns>
        public static async Task<ReasonRows> GetFromReaderAsync(SoDataReader reader, ReasonTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            var result = CreateNew();

            // Each call to ReadAsync advances the shared reader, so it is left fully consumed when
            // this returns.
            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(ReasonRow.GetFromReader(reader, tableInfo));
            }
            return result;
        }

        #endregion

        #region My overrides

        public new ReasonRow this[int index]
        {
            get { return (ReasonRow) _innerList[index]; }
        }

        public int Add(ReasonRow row)
        {
            return base.Add(row);
        }

        public ReasonRows AddRange(IEnumerable<ReasonRow> rows)
        {
            // Calls base.Add directly, bypassing this class's Add; returns this so calls can be
            // chained.
            foreach (ReasonRow row in rows)
            {
                base.Add(row);
            }
            return this;
        }

        public ReasonRow AddNew()
        {
            ReasonRow row = (ReasonRow)CreateChild();
            this.Add(row);
            return row;
        }

        public void Remove(ReasonRow row)
        {
            base.Remove(row);
        }

        protected override TableRowBase CreateChild()
        {
            ReasonRow row = (ReasonRow) ClassFactory.Create(typeof (ReasonRow));

            // Only collections built from an index get their new rows filled from that index's
            // values.
            if (_idx != null)
            {
                // The sentries are taken off while the index writes its values into the row and
                // attached again afterwards, so that writing does not go through them.
                SentryCollection sentries = RemoveSentriesFrom(row);

                _idx.UpdateRow(row);

                row.Sentries.Add(sentries);
            }

            return row;
        }

        public ReasonRow[] ToArray()
        {
            // The cast works because every element must be a ReasonRow, the element type given to
            // ToArray.
            return (ReasonRow[])_innerList.ToArray(typeof(ReasonRow));
        }
        #endregion


        #region IToString Members

        /// <summary>
        /// Provides string conversion
        /// </summary>
        /// <returns>
        /// This collection's string representation
        /// </returns>
        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendFormat("{0} :", Count);
            // At most five rows are printed after the count, and a trailing "..." marks that more
            // exist. For example, with 8 rows the output is "8 :", rows 0 to 4, then "...".
            for (int i = 0; i < Math.Min(5, Count); i++)
                sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            if (Count > 5)
                sb.AppendFormat("{0}...", Environment.NewLine);

            return sb.ToString();
        }

        #endregion

        #region WhereClause constructor

        [ExcludeFromCodeCoverage]
        public abstract class ReasonRowsIdx : ReasonRow.ReasonRowIdxBase
        {
            protected ReasonRowsIdx()
            {
            }
        }

        /// <summary>
        /// Constructs a query with the where clause given at construction time.
        /// Call ReasonRows.GetFromCustomSearchAsync or use the ToReasonRowsAsync method to fetch rows from the database.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ReasonRowsIdx
        {
            Restriction _restriction;
            OrderBy _orderBy;

            #region Constructors
            public CustomSearch()
            {
                // The order-by starts out empty rather than null, so callers can add sort terms
                // through OrderBy without setting it first.
                _orderBy = PrivateSelect.CreateOrderBy();
            }
            #endregion


            #region Implementation of ReasonRowIdxBase

            /// <summary>
            /// A custom search has no fixed key values to copy into new rows, so rows created
            /// through it are left as they are.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
                // do nothing
            }

            protected override Restriction InnerRestriction => _restriction;

            protected override OrderBy InnerOrderBy => _orderBy;
            #endregion

            #region Public methods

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
            /// The first restriction added becomes the whole clause; later ones are joined to the
            /// existing clause with And.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Joins with Or to the whole existing clause, so combining it with RestrictionAnd
            /// builds a left-nested expression in call order.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
            #endregion
        }

        #endregion
    }

    #pragma warning restore 1591
}
