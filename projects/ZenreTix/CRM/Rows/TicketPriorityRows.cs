/*
 * Holds a typed collection of TicketPriorityRow on top of TableRowsBase's inner list. It adds
 * list-style helpers and loading from a data reader or a CustomSearch. Instances of the collection
 * and of its rows come from ClassFactory rather than constructors. Rows made with AddNew are
 * passed to the collection's index object, if one is set, through UpdateRow. CustomSearch is such
 * an index object: it carries a restriction and an order by, which the base search reads through
 * InnerRestriction and InnerOrderBy.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Threading;

namespace ZenreTix.CRM.Rows
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public partial class TicketPriorityRows : TableRowsBase
    {
        internal TicketPriorityRows(TicketPriorityRow.TicketPriorityRowIdxBase idx) : base(idx)
        {
        }

        #region ArrayList-ish helper methods public for usage outside the rows context (e.g. a list view...)

        /// <summary>
        /// Runs the action on each row in list order.
        /// </summary>
        public void ForEach(Action<TicketPriorityRow> whatToDo)
        {
            foreach (TicketPriorityRow row in _innerList)
                whatToDo(row);
        }

        /// <summary>
        /// Returns the first row that matches, or null when none matches or the list is empty.
        /// </summary>
        public TicketPriorityRow Find(Predicate<TicketPriorityRow> condition)
        {
            foreach (TicketPriorityRow row in _innerList)
            {
                if (condition(row))
                    return row;
            }
            return null;
        }

        /// <summary>
        /// Builds a new collection through CreateNew and adds the matching rows to it. These are
        /// the same row objects, not copies.
        /// </summary>
        public TicketPriorityRows FindAll(Predicate<TicketPriorityRow> condition)
        {
            TicketPriorityRows result = CreateNew();

            foreach (TicketPriorityRow row in _innerList)
            {
                if (condition(row))
                    result.Add(row);
            }
            return result;
        }





        #endregion

        #region instance CreateNew
        /// <summary>
        /// The object created by the factory is cast to this type.
        /// </summary>
        public static TicketPriorityRows CreateNew()
        {
            return (TicketPriorityRows)ZenreTix.Factory.ClassFactory.Create( typeof(TicketPriorityRows) );
        }
        #endregion

        #region static GetFromCustomSearch
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async System.Threading.Tasks.Task<TicketPriorityRows> GetFromCustomSearchAsync(ZenreTix.CRM.Rows.TicketPriorityRows.CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
        {
            // All of the query work is done by the CustomSearch's own ToTicketPriorityRowsAsync.
            return await query.ToTicketPriorityRowsAsync(cancellationToken);
        }

        #endregion

        #region Convenience method
        /// <summary>
        /// Reads until the reader has no more rows and adds one row per record in reader order. An
        /// exhausted reader yields an empty collection. The caller keeps ownership of the reader.
        /// </summary>
        public static async System.Threading.Tasks.Task<TicketPriorityRows> GetFromReaderAsync( ZenreTix.Data.SoDataReader reader, TicketPriorityTableInfo tableInfo, CancellationToken cancellationToken = default(CancellationToken) )
        {
            TicketPriorityRows rows = CreateNew();
            while (await reader.ReadAsync(cancellationToken))
            {
                rows.Add(TicketPriorityRow.GetFromReader( reader, tableInfo ));
            }
            return rows;
        }

        #endregion

        #region Strongly typed element access.
        /// <summary>
        /// Read-only indexer. An index out of range throws from the inner list.
        /// </summary>
        public TicketPriorityRow this[int index]
        {
            get
            {
                return (TicketPriorityRow)_innerList[index];
            }
        }

        #endregion

        #region strongly typed Add/Remove/AddNew on the rowcontainer
        public int Add(TicketPriorityRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Returns this collection so that calls can be chained.
        /// </summary>
        public TicketPriorityRows AddRange(IEnumerable<TicketPriorityRow> rows)
        {
            foreach (TicketPriorityRow row in rows)
            {
                base.Add(row);
            }
            return this;
        }


        /// <summary>
        /// The new row is created through CreateChild, so the index's UpdateRow has already been
        /// applied before it is added and returned for filling in.
        /// </summary>
        public TicketPriorityRow AddNew()
        {
            TicketPriorityRow row = (TicketPriorityRow)CreateChild();

            base.Add(row);

            return row;
        }

        public void Remove(TicketPriorityRow row)
        {
            base.Remove(row);
        }
        #endregion

        #region Abstract virtual function overrides
        /// <summary>
        /// When an index is set, the row's sentries are removed before UpdateRow runs and added
        /// back afterwards. This means UpdateRow works on the row without them.
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            TicketPriorityRow row = (TicketPriorityRow)ZenreTix.Factory.ClassFactory.Create( typeof(TicketPriorityRow) );

            if ( _idx != null )
            {
                ZenreTix.CRM.Security.SentryCollection Sentries = RemoveSentriesFrom( row );
                _idx.UpdateRow(row);
                row.Sentries.Add(Sentries);
            }
            return row;
        }

        /// <summary>
        /// Copies the inner list into a typed array. Any element that is not a TicketPriorityRow
        /// makes the copy throw.
        /// </summary>
        public TicketPriorityRow[] ToArray() => (TicketPriorityRow[])_innerList.ToArray( typeof( TicketPriorityRow ) );
        #endregion

        /// <summary>
        /// At most five rows are listed. With 7 rows, the output is "7 :" followed by five rows,
        /// each on its own line, and then a final "..." line.
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();
            result.AppendFormat("{0} :", Count);
            for (int i = 0; i < Math.Min(5, Count); i++ )
            {
                result.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
            }
            if (Count > 5)
                result.AppendFormat("{0}...", System.Environment.NewLine);
            return result.ToString();
        }

        /// <summary>
        /// Abstract index base that CustomSearch derives from.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class TicketPriorityRowsIdx : TicketPriorityRow.TicketPriorityRowIdxBase
        {
            protected TicketPriorityRowsIdx() : base() {}
        }

        #region CustomSearch nested class.
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : TicketPriorityRows.TicketPriorityRowsIdx
        {
            private ZenreTix.Data.SQL.Restriction _restriction;
            private ZenreTix.Data.SQL.OrderBy _orderBy;

            public CustomSearch() : base()
            {
                // The order by is created empty here, so OrderBy never returns null, while the
                // restriction starts out null.
                _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Does nothing, so rows created under a custom search are left unchanged.
            /// </summary>
            public override void UpdateRow(TableRowBase row) { }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction { get { return _restriction; } }
            protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy { get { return _orderBy; } }

            public ZenreTix.Data.SQL.Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            public ZenreTix.Data.SQL.OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// The first call sets the restriction, and later calls combine with And. Calling
            /// RestrictionAnd(a) and then RestrictionOr(b) gives a.Or(b).
            /// </summary>
            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And( rightHandSide );
            }

            /// <summary>
            /// Same as RestrictionAnd, but later calls combine with Or, in call order.
            /// </summary>
            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or( rightHandSide );
            }
        }
        #endregion


    }
}
