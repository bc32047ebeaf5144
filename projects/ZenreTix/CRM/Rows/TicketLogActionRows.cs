using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using System.Threading.Tasks;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Contains rows from the TicketLogAction table 
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class TicketLogActionRows : TableRowsBase
    {
        #region Constructors
        ///<summary>
        /// Creates TicketLogActionRows 
        ///</summary>
        /// <param name="idx">Identifies the index this collection represents</param>
        /// <remarks>Should not be called directly</remarks>
        internal TicketLogActionRows(TicketLogActionRow.TicketLogActionRowIdxBase idx)
            : base(idx)
        {
        }
        #endregion Constructors


        #region ForEach and Find
        /// <summary>
        /// Invoke an action on each element in the collection
        /// </summary>
        /// <param name="whatToDo">what to invoke</param>
        public void ForEach(System.Action<TicketLogActionRow> whatToDo)
        {
            // The action sees the live rows, so changes it makes to a row stay in this collection.
            foreach (TicketLogActionRow ticketlogactionrow in _innerList)
            {
                whatToDo(ticketlogactionrow);
            }
        }
        /// <summary>
        /// Find a TicketLogActionRow in the collection that satisfies a condition
        /// </summary>
        /// <param name="condition">the condition that must be satisfied</param>
        /// <returns>a TicketLogActionRow that satisfies the condition, or null if none was found</returns>
        public TicketLogActionRow Find(System.Predicate<TicketLogActionRow> condition)
        {
            // Returns the first match in list order. It returns null for an empty collection or
            // when nothing matches.
            foreach (TicketLogActionRow ticketlogactionrow in _innerList)
            {
                if (condition(ticketlogactionrow)) return ticketlogactionrow;
            }
            return null;
        }

        /// <summary>
        /// Find all TicketLogActionRow elements in the collection that satisfies a condition
        /// </summary>
        /// <param name="condition">the condition that must be satisfied</param>
        /// <returns>a TicketLogActionRows with all TicketLogActionRow elements that satisfies the condition.</returns>
        public TicketLogActionRows FindAll(System.Predicate<TicketLogActionRow> condition)
        {
            // The result is built through the factory. It holds the same row objects, not copies,
            // and is empty when nothing matches.
            TicketLogActionRows _ret = CreateNew();
            foreach (TicketLogActionRow ticketlogactionrow in _innerList)
            {
                if (condition(ticketlogactionrow)) _ret.Add(ticketlogactionrow);
            }
            return _ret;
        }

        #endregion


        #region Index classes
        /// <summary>
        /// An abstract base class for Indexes in the TicketLogActionRows collection. An instance of a 
        /// TicketLogActionRowsIdx descendant class represents a TicketLogActionRows collection that is 
        /// retrieved from the database or that is been added to the database. Use the static 
        /// method GetFromXXX in the TicketLogActionRows class to construct an index.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class TicketLogActionRowsIdx : TicketLogActionRow.TicketLogActionRowIdxBase
        {
            /// <summary>
            /// Creates a TicketLogActionRowsIdx
            /// </summary>
            protected TicketLogActionRowsIdx() 
            { 
            }
        }
        #endregion Index classes



        /// <summary>
        /// Use this method to create a TicketLogActionRows object. This method invokes the NTierClassFactory.
        /// </summary>
        /// <returns>A new TicketLogActionRows object</returns>
        public static TicketLogActionRows CreateNew()
        {
            // The factory returns object, so the cast fails if it is set up to create an unrelated
            // type for this one.
            return (TicketLogActionRows)ClassFactory.Create(typeof(TicketLogActionRows));
        }

        /// <summary>
        /// Gets a TicketLogActionRows list based on a custom search
        /// </summary>
        /// <param name="query">The custom serach</param>
        /// <returns>A TicketLogActionRows with TicketLogActionRow objects that satisfies the query</returns>
        public static async Task<TicketLogActionRows> GetFromCustomSearchAsync(TicketLogActionRows.CustomSearch query, CancellationToken cancellationToken = default)
        {
            // An empty restriction on the query is passed through as it stands. This method adds
            // no filter of its own.
            return await query.ToTicketLogActionRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Gets a TicketLogActionRows list based on the IdxTicketId index. This is a shortcut for creating 
        /// an index and retrieving the rows.
        /// </summary>
        /// <param name="ticketId">The search criterion TicketLogAction.TicketId equal to this value</param>
        /// <returns>A TicketLogActionRows collection</returns>
        public static async Task<TicketLogActionRows> GetFromIdxTicketIdAsync(int ticketId, CancellationToken cancellationToken = default)
        {
            // The index is both the query filter and the link used to stamp TicketId onto rows
            // added later.
            IdxTicketId idx = new IdxTicketId(ticketId);
            return await idx.ToTicketLogActionRowsAsync(cancellationToken);
        }

        /// <summary>
        /// An index for the TicketLogActionRows collection. 
        /// When you construct an instance of this class, you must provide a search parameter.
        /// A query will be constructed from this search parameter and executed against the database
        /// when the rows are retrieved.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxTicketId : TicketLogActionRowsIdx
        {
            private int _ticketId;

            /// <summary>
            /// Constructs an IdxTicketId index for use on a TicketLogActionRows collection 
            /// </summary>
            /// <param name="ticketId">the value to search for</param>
            public IdxTicketId(int ticketId)
            {
                _ticketId = ticketId;
            }

            /// <summary>
            /// Gets or sets the value of the TicketId column in the search restriction
            /// </summary>
            public int TicketId
            {
                get { return _ticketId; }
                // Changing the key goes through OnIndexChanged, so the collection's rows can be
                // updated to the new value.
                set { _ticketId = value; OnIndexChanged(); }
            }

            /// <summary>
            /// Updates a TicketLogActionRow with the current values of the index
            /// This is done automatically when a new row is added to the collection
            /// or when the index changes.
            /// </summary>
            /// <param name="baseRow">The row to update</param>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((TicketLogActionRow)baseRow).TicketId = _ticketId;
            }

            /// <summary>
            /// Calculates the index restriction
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    // The value is sent as a parameter, not embedded in the SQL text.
                    return TableInfo.TicketId.Equal(S.Parameter(_ticketId));
                }
            }
        }

        /// <summary>
        /// Gets a TicketLogActionRows list based on the IdxOrgTicketId index. This is a shortcut for creating 
        /// an index and retrieving the rows.
        /// </summary>
        /// <param name="orgTicketId">The search criterion TicketLogAction.OrgTicketId equal to this value</param>
        /// <returns>A TicketLogActionRows collection</returns>
        public static async Task<TicketLogActionRows> GetFromIdxOrgTicketIdAsync(int orgTicketId, CancellationToken cancellationToken = default)
        {
            IdxOrgTicketId idx = new IdxOrgTicketId(orgTicketId);
            return  await idx.ToTicketLogActionRowsAsync(cancellationToken);
        }

        /// <summary>
        /// An index for the TicketLogActionRows collection. 
        /// When you construct an instance of this class, you must provide a search parameter.
        /// A query will be constructed from this search parameter and executed against the database
        /// when the rows are retrieved.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxOrgTicketId : TicketLogActionRowsIdx
        {
            private int _orgTicketId;

            /// <summary>
            /// Constructs an IdxOrgTicketId index for use on a TicketLogActionRows collection 
            /// </summary>
            /// <param name="orgTicketId">the value to search for</param>
            public IdxOrgTicketId(int orgTicketId)
            {
                _orgTicketId = orgTicketId;
            }

            /// <summary>
            /// Gets or sets the value of the OrgTicketId column in the search restriction
            /// </summary>
            public int OrgTicketId
            {
                get { return _orgTicketId; }
                // This has the same rule as TicketId: a new value is announced through
                // OnIndexChanged.
                set { _orgTicketId = value; OnIndexChanged(); }
            }

            /// <summary>
            /// Updates a TicketLogActionRow with the current values of the index
            /// This is done automatically when a new row is added to the collection
            /// or when the index changes.
            /// </summary>
            /// <param name="baseRow">The row to update</param>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((TicketLogActionRow)baseRow).OrgTicketId = _orgTicketId;
            }

            /// <summary>
            /// Calculates the index restriction
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    // This matches on OrgTicketId by equality only.
                    return TableInfo.OrgTicketId.Equal(S.Parameter(_orgTicketId));
                }
            }
        }

        /// <summary>
        /// Gets a TicketLogActionRows list based on the IdxMessageId index. This is a shortcut for creating 
        /// an index and retrieving the rows.
        /// </summary>
        /// <param name="messageId">The search criterion TicketLogAction.MessageId equal to this value</param>
        /// <returns>A TicketLogActionRows collection</returns>
        public static async Task<TicketLogActionRows> GetFromIdxMessageIdAsync(int messageId, CancellationToken cancellationToken = default)
        {
            IdxMessageId idx = new IdxMessageId(messageId);
            return await idx.ToTicketLogActionRowsAsync(cancellationToken);
        }

        /// <summary>
        /// An index for the TicketLogActionRows collection. 
        /// When you construct an instance of this class, you must provide a search parameter.
        /// A query will be constructed from this search parameter and executed against the database
        /// when the rows are retrieved.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxMessageId : TicketLogActionRowsIdx
        {
            private int _messageId;

            /// <summary>
            /// Constructs an IdxMessageId index for use on a TicketLogActionRows collection 
            /// </summary>
            /// <param name="messageId">the value to search for</param>
            public IdxMessageId(int messageId)
            {
                _messageId = messageId;
            }

            /// <summary>
            /// Gets or sets the value of the MessageId column in the search restriction
            /// </summary>
            public int MessageId
            {
                get { return _messageId; }
                // A new value is announced through OnIndexChanged, so linked rows can follow it.
                set { _messageId = value; OnIndexChanged(); }
            }

            /// <summary>
            /// Updates a TicketLogActionRow with the current values of the index
            /// This is done automatically when a new row is added to the collection
            /// or when the index changes.
            /// </summary>
            /// <param name="baseRow">The row to update</param>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((TicketLogActionRow)baseRow).MessageId = _messageId;
            }

            /// <summary>
            /// Calculates the index restriction
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    // This matches on MessageId by equality only.
                    return TableInfo.MessageId.Equal(S.Parameter(_messageId));
                }
            }
        }

        /// <summary>
        /// Gets a TicketLogActionRows list based on the IdxUserId index. This is a shortcut for creating 
        /// an index and retrieving the rows.
        /// </summary>
        /// <param name="userId">The search criterion TicketLogAction.UserId equal to this value</param>
        /// <returns>A TicketLogActionRows collection</returns>
        public static async Task<TicketLogActionRows> GetFromIdxUserIdAsync(int userId, CancellationToken cancellationToken = default)
        {
            IdxUserId idx = new IdxUserId(userId);
            return await idx.ToTicketLogActionRowsAsync(cancellationToken);
        }

        /// <summary>
        /// An index for the TicketLogActionRows collection. 
        /// When you construct an instance of this class, you must provide a search parameter.
        /// A query will be constructed from this search parameter and executed against the database
        /// when the rows are retrieved.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxUserId : TicketLogActionRowsIdx
        {
            private int _userId;

            /// <summary>
            /// Constructs an IdxUserId index for use on a TicketLogActionRows collection 
            /// </summary>
            /// <param name="userId">the value to search for</param>
            public IdxUserId(int userId)
            {
                _userId = userId;
            }

            /// <summary>
            /// Gets or sets the value of the UserId column in the search restriction
            /// </summary>
            public int UserId
            {
                get { return _userId; }
                // A new value is announced through OnIndexChanged, so linked rows can follow it.
                set { _userId = value; OnIndexChanged(); }
            }

            /// <summary>
            /// Updates a TicketLogActionRow with the current values of the index
            /// This is done automatically when a new row is added to the collection
            /// or when the index changes.
            /// </summary>
            /// <param name="baseRow">The row to update</param>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((TicketLogActionRow)baseRow).UserId = _userId;
            }

            /// <summary>
            /// Calculates the index restriction
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    // This matches on UserId by equality only.
                    return TableInfo.UserId.Equal(S.Parameter(_userId));
                }
            }
        }

        /// <summary>
        /// Gets a TicketLogActionRows list based on the IdxCustomerId index. This is a shortcut for creating 
        /// an index and retrieving the rows.
        /// </summary>
        /// <param name="customerId">The search criterion TicketLogAction.CustomerId equal to this value</param>
        /// <returns>A TicketLogActionRows collection</returns>
        public static async Task<TicketLogActionRows> GetFromIdxCustomerIdAsync(int customerId, CancellationToken cancellationToken = default)
        {
            IdxCustomerId idx = new IdxCustomerId(customerId);
            return await idx.ToTicketLogActionRowsAsync(cancellationToken);
        }

        /// <summary>
        /// An index for the TicketLogActionRows collection. 
        /// When you construct an instance of this class, you must provide a search parameter.
        /// A query will be constructed from this search parameter and executed against the database
        /// when the rows are retrieved.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxCustomerId : TicketLogActionRowsIdx
        {
            private int _customerId;

            /// <summary>
            /// Constructs an IdxCustomerId index for use on a TicketLogActionRows collection 
            /// </summary>
            /// <param name="customerId">the value to search for</param>
            public IdxCustomerId(int customerId)
            {
                _customerId = customerId;
            }

            /// <summary>
            /// Gets or sets the value of the CustomerId column in the search restriction
            /// </summary>
            public int CustomerId
            {
                get { return _customerId; }
                // Unlike the other setters this one spans several lines, but it keeps the same
                // order: store the value first, then announce the change.
                set 
				{ 
				    _customerId = value; 
				    OnIndexChanged(); 
				}
            }

            /// <summary>
            /// Updates a TicketLogActionRow with the current values of the index
            /// This is done automatically when a new row is added to the collection
            /// or when the index changes.
            /// </summary>
            /// <param name="baseRow">The row to update</param>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((TicketLogActionRow)baseRow).CustomerId = _customerId;
            }

            /// <summary>
            /// Calculates the index restriction
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    // This matches on CustomerId by equality only.
                    return TableInfo.CustomerId.Equal(S.Parameter(_customerId));
                }
            }
        }


        /// <summary>
        /// Reads rows from the Data Base into the collection.
        /// </summary>
        /// <param name="reader">A data reader to use when reading</param>
        /// <param name="tableInfo">A table info object for the TicketLogAction table</param>
        /// <returns>A TicketLogActionRows filled from the reader</returns>
        public static async Task<TicketLogActionRows> GetFromReaderAsync(SoDataReader reader, TicketLogActionTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            // A reader with no rows yields an empty collection, not null.
            TicketLogActionRows ret = CreateNew();
            // Reads until the reader is exhausted, so the caller gets the reader back already past
            // its last row.
            while (await reader.ReadAsync(cancellationToken))
            {
                // Rows are added in reader order, which is the order of the query.
                ret.Add(TicketLogActionRow.GetFromReader(reader, tableInfo));
            }
            return ret;
        }

        #region Member overrides
        /// <summary>
        /// Gets the row at the given index in the collection
        /// </summary>
        [ExcludeFromCodeCoverage]
        public new TicketLogActionRow this[int index]
        {
            get { return (TicketLogActionRow)_innerList[index]; }
        }

        /// <summary>
        /// Adds a TicketLogActionRow to the collection
        /// </summary>
        /// <param name="row">the row to add</param>
        /// <returns>The index of the added element</returns>
        [ExcludeFromCodeCoverage]
        public new int Add(TicketLogActionRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Add an IEnumerable collection of TicketLogActionRows to this
        /// </summary>
        /// <param name="rows">The list of TicketLogActionRow to add.</param>
        public TicketLogActionRows AddRange(System.Collections.Generic.IEnumerable<TicketLogActionRow> rows)
        {
            // This goes to the base Add directly. It returns this so calls can be chained.
            foreach (TicketLogActionRow r in rows) base.Add(r);
            return this;
        }

        /// <summary>
        /// Creates a new row and adds it to the collection
        /// </summary>
        /// <returns>A TicketLogActionRow that was added to the collection</returns>
        [ExcludeFromCodeCoverage]
        public new TicketLogActionRow AddNew()
        {
            // Going through CreateChild means a new row already carries the index key, for example
            // the TicketId of an IdxTicketId collection.
            TicketLogActionRow row = (TicketLogActionRow)CreateChild();
            base.Add(row);
            return row;
        }

        /// <summary>
        /// Remove a specific row from the collection
        /// </summary>
        /// <param name="row">The row to remove</param>
        [ExcludeFromCodeCoverage]
        public new void Remove(TicketLogActionRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        /// Create a new child row when a user calls the AddNew method
        /// </summary>
        /// <returns>A TicketLogActionRow</returns>
        protected override TableRowBase CreateChild()
        {
            TicketLogActionRow row = (TicketLogActionRow)ClassFactory.Create(typeof(TicketLogActionRow));
            // Without an index, as for a collection made by CreateNew, the row is returned as the
            // factory built it.
            if (_idx != null)
            {
                // The sentries are taken off before the key is written and put back after it.
                // Writing the key therefore happens while no sentries are attached to the row.
                SentryCollection removed = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(removed);
            }
            return row;
        }

        /// <summary>
        /// Returns an array of TicketLogActionRow
        /// </summary>
        /// <returns>A TicketLogActionRow[] with all rows</returns>
        [ExcludeFromCodeCoverage]
        public new TicketLogActionRow[] ToArray()
        {
            // The typed ToArray gives a TicketLogActionRow[] directly, so the cast fits exactly.
            return (TicketLogActionRow[])_innerList.ToArray(typeof(TicketLogActionRow));
        }


        /// <summary>
        /// Cast the collection to a string that identifies this collection
        /// For debugging purposes.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0} :", Count);
            // Shows at most five rows. With 12 rows the text is "12 :", five rows, then "...".
            for (int i = 0; i < Math.Min(5, Count); i++)
            {
                sb.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
            }
            if (Count > 5)
                sb.AppendFormat("{0}...", System.Environment.NewLine);

            return sb.ToString();
        }
        #endregion Member overrides

        /// <summary>
        /// A custom search. Constructing this object will be more elaborate than using the predefined 
        /// indexes, but will also allow for more complex queries. After constructing a query, call
        /// GetFromCustomSearch to perform the query.
        /// Remember that both the restriction and orderBy criterion must only reference columns in
        /// the TicketLogAction table.
        /// See also <see cref="ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy"/> <see cref="Restriction"/>
        /// </summary> 
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : TicketLogActionRowsIdx
        {
            /// <summary>
            /// The restriction stays null until it is set or a RestrictionAnd or RestrictionOr call
            /// supplies one.
            /// </summary>
            Restriction _restriction = null;
            OrderBy _orderBy = null;
            /// <summary>
            /// Create a new CustomSearch object
            /// </summary>
            public CustomSearch()
            {
                // The ordering object is created here and has no setter, so callers add sort
                // columns to this same instance and it is never null.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A custom search does not update rows
            /// </summary>
            /// <param name="row">The row to update</param>
            public override void UpdateRow(TableRowBase row)
            {
            }
            /// <summary>
            /// Get the user defined restriction for this index.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get { return _restriction; }
            }

            /// <summary>
            /// Get the user defined orderBy for this index.
            /// </summary>
            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }


            /// <summary>
            /// Get or set the restriction criterion for this custom search
            /// </summary>
            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            /// <summary>
            /// Get the orderBy for this index.
            /// </summary>
            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Adds a restriction criterion to this query. If a restriction already exists
            /// the new criterion will be AND'ed to the existing one.
            /// </summary>
            /// <param name="rightHandSide">The restriction to AND to the existing one</param>
            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }
                // Each call wraps the whole existing restriction. A, then And B, then Or C gives
                // (A and B) or C.
                _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Adds a restriction criterion to this query. If a restriction already exists
            /// the new criterion will be OR'ed to the existing one.
            /// </summary>
            /// <param name="rightHandSide">The restriction to OR to the existing one</param>
            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // On the first call there is nothing to combine with, so the criterion is simply
                // stored, the same as in RestrictionAnd.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }
                _restriction = _restriction.Or(rightHandSide);
            }
        }
    }
}
