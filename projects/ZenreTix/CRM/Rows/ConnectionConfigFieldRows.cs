using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Contains a list of rows represented by <see cref = "ConnectionConfigFieldRow" />.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public partial class ConnectionConfigFieldRows : TableRowsBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref = "ConnectionConfigFieldRows" /> class.
        /// </summary>
        internal ConnectionConfigFieldRows(ConnectionConfigFieldRow.ConnectionConfigFieldRowIdxBase idx) : base(idx)
        {
        }

        /// <summary>
        /// For each row in the list, apply an action.
        /// </summary>
        /// <param name = "whatToDo">
        /// The action to perform.
        /// </param>
        public void ForEach(Action<ConnectionConfigFieldRow> whatToDo)
        {
            // Runs over the live inner list, so an action that adds or removes rows from this list
            // while it runs can break the loop.
            foreach (ConnectionConfigFieldRow row in _innerList)
            {
                whatToDo(row);
            }
        }

        /// <summary>
        /// Find the first row that satisfy the condition.
        /// </summary>
        /// <param name = "condition">
        /// The condition.
        /// </param>
        /// <returns>
        /// Returns the first row that satisfy the condition.
        /// </returns>
        public ConnectionConfigFieldRow Find(Predicate<ConnectionConfigFieldRow> condition)
        {
            // Returns the first match in list order; a null result means no row matched or the
            // list is empty.
            foreach (ConnectionConfigFieldRow row in _innerList)
            {
                if (condition(row))
                    return row;
            }

            // Null here is also the answer for an empty list, so callers must check for it before
            // using the row.
            return null;
        }

        /// <summary>
        /// Find all rows that satisfy the condition.
        /// </summary>
        /// <param name = "condition">
        /// The condition.
        /// </param>
        /// <returns>
        /// Returns all rows that satisfy the condition.
        /// </returns>
        public ConnectionConfigFieldRows FindAll(Predicate<ConnectionConfigFieldRow> condition)
        {
            // The result is a new list built through the class factory and holds no index, so rows
            // created from it with AddNew get no index values set.
            ConnectionConfigFieldRows rows = CreateNew();
            foreach (ConnectionConfigFieldRow row in _innerList)
            {
                // Matching rows are shared rather than copied, so a change made through the new
                // list also shows in this one.
                if (condition(row))
                    rows.Add(row);
            }

            return rows;
        }

        /// <summary>
        /// Creates a new list of rows.
        /// </summary>
        /// <returns>
        /// A new list of rows.
        /// </returns>
        public static ConnectionConfigFieldRows CreateNew()
        {
            // Built through the class factory rather than with new, so whatever type is registered
            // for this list can be returned.
            return (ConnectionConfigFieldRows)ZenreTix.Factory.ClassFactory.Create(typeof(ConnectionConfigFieldRows));
        }

        /// <summary>
        /// Get rows from the query.
        /// </summary>
        /// <param name = "query">
        /// The query.
        /// </param>
        /// <returns>
        /// Returns a <see cref = "ConnectionConfigFieldRows" /> from the query.
        /// </returns>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<ConnectionConfigFieldRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            // A restriction left null on the custom search is passed on as is; what that returns
            // depends on the query conversion.
            return await query.ToConnectionConfigFieldRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Get rows where the ErpConnectionId is equal to the value.
        /// </summary>
        /// <param name = "erpConnectionId">
        /// The filter value.
        /// </param>
        /// <returns>
        /// Returns a <see cref = "ConnectionConfigFieldRows" /> where the ErpConnectionId is equal to the value.
        /// </returns>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<ConnectionConfigFieldRows> GetFromIdxErpConnectionIdAsync(int erpConnectionId, CancellationToken cancellationToken = default)
        {
            // The index both filters the query and, for rows made with AddNew, presets
            // ErpConnectionId to the same value.
            return await new IdxErpConnectionId(erpConnectionId).ToConnectionConfigFieldRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Get rows where the QuoteConnectionId is equal to the value.
        /// </summary>
        /// <param name = "quoteConnectionId">
        /// The filter value.
        /// </param>
        /// <returns>
        /// Returns a <see cref = "ConnectionConfigFieldRows" /> where the QuoteConnectionId is equal to the value.
        /// </returns>
        public static async Task<ConnectionConfigFieldRows> GetFromIdxQuoteConnectionIdAsync(int quoteConnectionId, CancellationToken cancellationToken = default)
        {
            return await new IdxQuoteConnectionId(quoteConnectionId).ToConnectionConfigFieldRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Gets rows from the reader.
        /// </summary>
        /// <param name = "reader">
        /// The reader.
        /// </param>
        /// <param name = "tableInfo">
        /// Table info about the ConnectionConfigField table.
        /// </param>
        /// <returns>
        /// Rows derived from the reader.
        /// </returns>
        public static async Task<ConnectionConfigFieldRows> GetFromReaderAsync(SoDataReader reader, ConnectionConfigFieldTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            // Reads until the reader has no more rows; an empty reader gives an empty list, not
            // null.
            ConnectionConfigFieldRows result = CreateNew();
            while (await reader.ReadAsync(cancellationToken))
                result.Add(ConnectionConfigFieldRow.GetFromReader(reader, tableInfo));

            return result;
        }

        /// <value>
        /// The element at the specified index in the list.
        /// </value>
        /// <param name = "index">
        /// The zero-based index of the element to get or set.
        /// </param>
        public ConnectionConfigFieldRow this[int index]
        {
            get
            {
                // Throws when the index is out of range, and throws an invalid cast if something
                // other than this row type was added to the inner list.
                return (ConnectionConfigFieldRow)_innerList[index];
            }
        }

        /// <summary>
        /// Adds a ConnectionConfigFieldRow object to the end of the list.
        /// </summary>
        /// <param name = "row">
        /// The action row to be added to the end of the list. The value can be null.
        /// </param>
        /// <returns>
        /// The position into which the new action row was inserted.
        /// </returns>
        public int Add(ConnectionConfigFieldRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Adds elements to the end of the list.
        /// </summary>
        /// <param name = "rows">
        /// The action rows to be added to the end of the list. The collection can be null.
        /// </param>
        public ConnectionConfigFieldRows AddRange(IEnumerable<ConnectionConfigFieldRow> rows)
        {
            // A null collection throws on enumeration here, even though the summary says it may be
            // null.
            foreach (ConnectionConfigFieldRow row in rows)
                base.Add(row);

            return this;
        }

        /// <summary>
        /// Adds a new row.
        /// </summary>
        /// <returns>
        /// The new action row.
        /// </returns>
        public ConnectionConfigFieldRow AddNew()
        {
            // The new row goes through CreateChild, so it already carries the index values of this
            // list before it is added.
            ConnectionConfigFieldRow row = (ConnectionConfigFieldRow)CreateChild();
            base.Add(row);
            return row;
        }

        /// <summary>
        /// Removes a row from the list.
        /// </summary>
        public void Remove(ConnectionConfigFieldRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        /// Create a new row.
        /// </summary>
        /// <returns>
        /// The new row.
        /// </returns>
        protected override TableRowBase CreateChild()
        {
            // Built through the class factory so any registered row subtype is created here.
            ConnectionConfigFieldRow row = (ConnectionConfigFieldRow)ZenreTix.Factory.ClassFactory.Create(typeof(ConnectionConfigFieldRow));

            // Only lists loaded through an index preset fields; a list made with CreateNew has
            // none and returns a plain row.
            if (_idx != null) // yeah, we got an index
            {
                // The row's sentries are taken off while the index writes its key values, so that
                // write is not held back by field security, and then put back.
                SentryCollection changeSecurity = RemoveSentriesFrom(row);
                _idx.UpdateRow(row); // update the index with the values specified in the index
                // Must run after UpdateRow; putting the sentries back first would apply security
                // to the index write.
                row.Sentries.Add(changeSecurity); // create the new row with the new security settings
            }

            return row;
        }

        /// <summary>
        /// Converts the list to an array of <see cref = "ConnectionConfigFieldRow" /> objects.
        /// </summary>
        /// <returns>
        /// An array of rows.
        /// </returns>
        public ConnectionConfigFieldRow[] ToArray()
        {
            // Throws an invalid cast if the inner list holds an element that is not this row type.
            return (ConnectionConfigFieldRow[])_innerList.ToArray(typeof(ConnectionConfigFieldRow));
        }

        /// <summary>
        /// Returns the first 5 row objects as a string.
        /// </summary>
        /// <returns>
        /// The string of the row object.
        /// </returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // The output begins with the total count, then shows at most five rows, so a long list
            // is not written out in full.
            sb.AppendFormat("{0} :", Count);
            for (int i = 0; i < Math.Min(5, Count); i++)
            {
                sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }

            // The trailing ellipsis marks that rows past the fifth were left out.
            if (Count > 5)
            {
                sb.AppendFormat("{0}...", Environment.NewLine);
            }

            return sb.ToString();
        }

        #region Index types classes
        /// <summary>
        /// Contains a list of rows showing all existing ConnectionConfigFieldRow objects ordered by the Id.
        /// </summary>
        /// <remarks>
        /// The search accessor only works after a
        /// query is sent to the AppServer. So do
        /// retrieve data, create and add a new Query
        /// object and send the query with the
        /// AppSession's Send() method
        /// </remarks>
        [ExcludeFromCodeCoverage]
        public abstract class ConnectionConfigFieldRowsIdx : ConnectionConfigFieldRow.ConnectionConfigFieldRowIdxBase
        {
            protected ConnectionConfigFieldRowsIdx()
            {
            }
        }

        /// <summary>
        /// Contains a list of rows showing all existing ConnectionConfigFieldRow objects ordered by the ErpConnectionId.
        /// </summary>
        /// <remarks>
        /// The search accessor only works after a
        /// query is sent to the AppServer. So do
        /// retrieve data, create and add a new Query
        /// object and send the query with the
        /// AppSession's Send() method
        /// </remarks>
        [ExcludeFromCodeCoverage]
        public sealed class IdxErpConnectionId : ConnectionConfigFieldRowsIdx
        {
            private int _erpConnectionId;
            /// <summary>
            /// Constructor.
            /// </summary>
            public IdxErpConnectionId(int erpConnectionId)
            {
                this._erpConnectionId = erpConnectionId;
            }

            /// <summary>
            /// Sets the ErpConnectionId property the index works on.
            /// </summary>

            /// <value>
            /// The new ErpConnectionId value.
            /// </value>
            public int ErpConnectionId
            {
                get { return _erpConnectionId; }
                // Changing the key tells the base index it has changed, since both its restriction
                // and the values it presets on new rows come from this value.
                set { _erpConnectionId = value; OnIndexChanged(); }
            }

            /// <summary>
            /// Updates the properties in the index on the specified table row.
            /// </summary>
            /// <remarks>
            /// Internal use
            /// </remarks>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ConnectionConfigFieldRow row = (ConnectionConfigFieldRow)baseRow;
                // Presets the foreign key on rows made through AddNew, so they belong to the
                // connection this list was loaded for.
                row.ErpConnectionId = _erpConnectionId;
            }

            /// <summary>
            /// Gets the restriction.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    // Passed as a parameter, never as literal SQL text.
                    return TableInfo.ErpConnectionId.Equal(S.Parameter(_erpConnectionId));
                }
            }
        }

        /// <summary>
        /// Contains a list of rows showing all existing ConnectionConfigFieldRow objects ordered by the QuoteConnectionId.
        /// </summary>
        /// <remarks>
        /// The search accessor only works after a
        /// query is sent to the AppServer. So do
        /// retrieve data, create and add a new Query
        /// object and send the query with the
        /// AppSession's Send() method
        /// </remarks>
        [ExcludeFromCodeCoverage]
        public sealed class IdxQuoteConnectionId : ConnectionConfigFieldRowsIdx
        {
            private int _quoteConnectionId;
            /// <summary>
            /// Constructor.
            /// </summary>
            public IdxQuoteConnectionId(int quoteConnectionId)
            {
                this._quoteConnectionId = quoteConnectionId;
            }

            /// <summary>
            /// Sets the QuoteConnectionId property the index works on.
            /// </summary>

            /// <value>
            /// The new QuoteConnectionId value.
            /// </value>
            public int QuoteConnectionId
            {
                get { return _quoteConnectionId; }
                // As with ErpConnectionId, changing the key tells the base index it has changed.
                set { _quoteConnectionId = value; OnIndexChanged(); }
            }

            /// <summary>
            /// Updates the properties in the index on the specified table row.
            /// </summary>
            /// <remarks>
            /// Internal use
            /// </remarks>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ConnectionConfigFieldRow row = (ConnectionConfigFieldRow)baseRow;
                // Presets the foreign key on rows made through AddNew, so they belong to the quote
                // connection this list was loaded for.
                row.QuoteConnectionId = _quoteConnectionId;
            }

            /// <summary>
            /// Gets the restriction.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.QuoteConnectionId.Equal(S.Parameter(_quoteConnectionId));
                }
            }
        }

        /// <summary>
        /// Contains a list of rows showing all existing ConnectionConfigFieldRow objects ordered by a custom search.
        /// </summary>
        /// <remarks>
        /// The search accessor only works after a
        /// query is sent to the AppServer. So do
        /// retrieve data, create and add a new Query
        /// object and send the query with the
        /// AppSession's Send() method
        /// </remarks>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ConnectionConfigFieldRowsIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;
            /// <summary>
            /// Constructor for the index based on any search result.
            /// </summary>
            public CustomSearch()
            {
                // The order-by is built when the search is created and has no setter, so callers
                // add sort terms to this instance rather than replace it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Updates the properties in the index on the specified table row.
            /// </summary>
            /// <remarks>
            /// Internal use
            /// </remarks>
            public override void UpdateRow(TableRowBase row)
            {
            }

            /// <summary>
            /// Gets the restriction.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    // Stays null until it is set or combined; what a null restriction returns is
                    // decided by the query layer.
                    return _restriction;
                }
            }

            /// <summary>
            /// Gets the order by.
            /// </summary>
            protected override OrderBy InnerOrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            /// <summary>
            /// Setting this replaces the whole restriction, including anything built with
            /// RestrictionAnd or RestrictionOr.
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

            public OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            /// <summary>
            /// The first call takes its argument as the whole restriction; later calls AND onto it,
            /// in call order.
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
            /// Calls combine left to right, so mixing And and Or groups the earlier terms first: A,
            /// And B, Or C gives (A and B) or C.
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

    }
}
