using System;
using System.Collections;
using System.Text;
using System.Threading.Tasks;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Factory;


namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Container for rows of ReasonSoldGroupLink
    /// </summary>
    /// <seealso cref="ReasonSoldGroupLinkRow"/>
	/// <seealso cref="ReasonSoldGroupLinkRows.CustomSearch"/>
    /// <seealso cref="ReasonSoldGroupLinkRows.IdxReasonSoldId"/>
    /// <seealso cref="ReasonSoldGroupLinkRows.IdxGroupId"/>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ReasonSoldGroupLinkRows : TableRowsBase
    {
        /// <summary>
        /// The index passed in is kept by the base class and used by CreateChild to fill new rows
        /// with the index key. It is null when the rows were not loaded through an index.
        /// </summary>
        internal ReasonSoldGroupLinkRows(ReasonSoldGroupLinkRow.ReasonSoldGroupLinkRowIdxBase idx) : base(idx)
        {
        }

        /// <summary>
        /// ForEach Method
        /// </summary>
        public void ForEach(Action<ReasonSoldGroupLinkRow> whatToDo)
        {
            foreach (ReasonSoldGroupLinkRow row in _innerList)
            {
                whatToDo(row);
            }
        }

        /// <summary>
        /// Find Method
        /// </summary>
        public ReasonSoldGroupLinkRow Find(Predicate<ReasonSoldGroupLinkRow> condition)
        {
            // Returns the first match in list order, or null when nothing matches, including on an
            // empty list.
            foreach (ReasonSoldGroupLinkRow row in _innerList)
            {
                if (condition(row))
                    return row;
            }
            return null;
        }

        /// <summary>
        /// FindAll Method
        /// </summary>
        public ReasonSoldGroupLinkRows FindAll(Predicate<ReasonSoldGroupLinkRow> condition)
        {
            // The result is a new container without an index, so rows created through it get no
            // key values. The rows themselves are shared with this list, not copied.
            var result = CreateNew();
            foreach (ReasonSoldGroupLinkRow row in _innerList)
            {
                if (condition(row))
                    result.Add(row);
            }
            return result;
        }

        /// <summary>
        /// CreateNew Method - Returns a new empty Rows object
        /// </summary>
        public static ReasonSoldGroupLinkRows CreateNew()
        {
            // Goes through the class factory and does not call the constructor directly, so a
            // registered replacement type is returned. The cast fails if that type does not derive
            // from this class.
            return (ReasonSoldGroupLinkRows)ClassFactory.Create(typeof(ReasonSoldGroupLinkRows));
        }

        /// <summary>
        /// GetFromCustomSearch Method - Gets a ReasonSoldGroupLinkRows with the result of performing the given search
        /// </summary>
        /// <returns>The ReasonSoldGroupLinkRows</returns>
        /// <exception cref="InvalidOperationException">Thrown if user does not have read permission for the ReasonSoldGroupLink table</exception>
        /// <seealso cref="ReasonSoldGroupLinkRows.CustomSearch"/>
        public async static Task<ReasonSoldGroupLinkRows> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        {
            // Read permission is checked by the search, and when it is missing an
            // InvalidOperationException is thrown, as the documentation above states.
            return await query.ToReasonSoldGroupLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// GetFromIdxReasonSoldId Method - Gets a ReasonSoldGroupLinkRows with the result of performing a search in index IdxReasonSoldId
        /// </summary>
        /// <param name="reasonSoldId">ReasonSoldId parameter to the index search</param>
        /// <returns>The ReasonSoldGroupLinkRows</returns>
        /// <seealso cref="ReasonSoldGroupLinkRows.IdxReasonSoldId"/>
        public async static Task<ReasonSoldGroupLinkRows> GetFromIdxReasonSoldIdAsync(int reasonSoldId, System.Threading.CancellationToken cancellationToken = default)
        {
            return await new IdxReasonSoldId(reasonSoldId).ToReasonSoldGroupLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// GetFromIdxGroupId Method - Gets a ReasonSoldGroupLinkRows with the result of performing a search in index IdxGroupId
        /// </summary>
        /// <param name="groupId">GroupId parameter to the index search</param>
        /// <returns>The ReasonSoldGroupLinkRows</returns>
        /// <seealso cref="ReasonSoldGroupLinkRows.IdxGroupId"/>
        public async static Task<ReasonSoldGroupLinkRows> GetFromIdxGroupIdAsync(int groupId, System.Threading.CancellationToken cancellationToken = default)
        {
            return await new IdxGroupId(groupId).ToReasonSoldGroupLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// GetFromReader Method - Gets a ReasonSoldGroupLinkRows with some data from a SoDataReader
        /// </summary>
        /// <returns>The ReasonSoldGroupLinkRows</returns>
        public async static Task<ReasonSoldGroupLinkRows> GetFromReaderAsync(SoDataReader reader, ReasonSoldGroupLinkTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default)
        {
            ReasonSoldGroupLinkRows result = CreateNew();
            
            // Reads until the reader is exhausted, starting from its current position. The reader
            // is not closed here, so the caller still owns it.
            while (await reader.ReadAsync(cancellationToken))
                result.Add(ReasonSoldGroupLinkRow.GetFromReader(reader, tableInfo));
                
            return result;
        }
#region List
        
        /// <summary>
        /// Row Indexer - Gets a ReasonSoldGroupLinkRow by index into the ReasonSoldGroupLinkRows
        /// </summary>
        public new ReasonSoldGroupLinkRow this[int index]
        {
            get
            {
                return (ReasonSoldGroupLinkRow) _innerList[index];
            }
        }
        
        /// <summary>
        /// Add Method - Appends a row to the ReasonSoldGroupLinkRows
        /// </summary>
        /// <param name="row">Row to be added to the ReasonSoldGroupLinkRows</param>
        /// <returns>The index of the row</returns>
        public new int Add(ReasonSoldGroupLinkRow row)
        {
            return base.Add(row);
        }
        
        /// <summary>
        /// AddRange Method - Appends the rows to the ReasonSoldGroupLinkRows
        /// </summary>
        /// <param name="rows">Rows to be added to the ReasonSoldGroupLinkRows</param>
        /// <returns>The modified ReasonSoldGroupLinkRows</returns>
        public ReasonSoldGroupLinkRows AddRange(System.Collections.Generic.IEnumerable<ReasonSoldGroupLinkRow> rows)
        {
            // Enumerates the rows once and returns this list, so calls can be chained.
            foreach (ReasonSoldGroupLinkRow row in rows)
                base.Add(row);
            return this;
        }
        
        /// <summary>
        /// AddNew Method - Appends a new, empty row to the ReasonSoldGroupLinkRows
        /// </summary>
        /// <returns>The new ReasonSoldGroupLinkRow object</returns>
        /// <remarks>
        /// AddNew creates and appends a new ReasonSoldGroupLinkRow object to this ReasonSoldGroupLinkRows object.
        /// </remarks>
        /// <seealso cref="AddNew"/>
        public ReasonSoldGroupLinkRow AddNew()
        {
            ReasonSoldGroupLinkRow row = (ReasonSoldGroupLinkRow) (CreateChild());
            base.Add(row);
            return row;
        }
        
        /// <summary>
        /// Remove Method - Removes the row from the ReasonSoldGroupLinkRows
        /// </summary>
        /// <param name="row">Row to remove from the ReasonSoldGroupLinkRows</param>
        public new void Remove(ReasonSoldGroupLinkRow row)
        {
            base.Remove(row);
        }
        
        /// <summary>
        /// CreateChild Method - Creates a new ReasonSoldGroupLinkRow object populated from the ReasonSoldGroupLinkRows index, if any
        /// </summary>
        /// <returns>The new ReasonSoldGroupLinkRow object</returns>
        /// <seealso cref="TableRowBase"/>
        protected override TableRowBase CreateChild()
        {
            // The sentries are taken off the row while the index writes its key values, then put
            // back on. The key fields are therefore set without the sentries acting on that write.
            ReasonSoldGroupLinkRow row = (ReasonSoldGroupLinkRow)ClassFactory.Create(typeof(ReasonSoldGroupLinkRow));
            if (_idx != null)
            {
                SentryCollection sentries = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(sentries);
            }
            return row;
        }
        
        /// <summary>
        /// ToArray Method - Converts the rows to an array
        /// </summary>
        /// <returns>The ReasonSoldGroupLinkRow row typed array</returns>
        public new ReasonSoldGroupLinkRow[] ToArray()
        {
            // Throws InvalidCastException if the inner list ever holds something other than a
            // ReasonSoldGroupLinkRow.
            return (ReasonSoldGroupLinkRow[]) _innerList.ToArray(typeof(ReasonSoldGroupLinkRow));
        }
        
        /// <summary>
        /// ToString Method - Returns string information about the rows
        /// </summary>
        /// <returns>String information</returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // Shows the count followed by at most the first five rows. For example, 8 rows print
            // the count, rows 0 to 4, and a closing "...".
            sb.AppendFormat("{0} :", Count);
            for (int i = 0; i < Math.Min(5, Count); i++)
                sb.AppendFormat("{0}{1}",Environment.NewLine, this[i].ToString());
            if (Count > 5)
                sb.AppendFormat("{0}...", Environment.NewLine);
            return sb.ToString();
        }
#endregion
#region Index classes
        /// <summary>
        /// Base class for ReasonSoldGroupLink indices
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class ReasonSoldGroupLinkRowsIdx : ReasonSoldGroupLinkRow.ReasonSoldGroupLinkRowIdxBase
        {
            /// <summary>
            /// Abstract class to create indices - behaves like a protected constructor
            /// </summary>
            /// <seealso cref="ReasonSoldGroupLinkRows.ReasonSoldGroupLinkRowsIdx"/>
            protected ReasonSoldGroupLinkRowsIdx()
            {
            }
        }
        
        /// <summary>
        /// Index IdxReasonSoldId used to retrieve ReasonSoldGroupLink data from the database
        /// </summary>
        /// <seealso cref="ReasonSoldGroupLinkRowsIdx"/>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxReasonSoldId : ReasonSoldGroupLinkRowsIdx
        {
            /// <summary>
            /// The key for the search. Setting the property below raises OnIndexChanged, while
            /// setting the field directly in the constructor does not.
            /// </summary>
            int _reasonSoldId;
            /// <summary>
            /// Constructor for the IdxReasonSoldId Index
            /// </summary>
            public IdxReasonSoldId(int reasonSoldId)
            {
                _reasonSoldId = reasonSoldId;
            }
            
            /// <summary>
            /// ReasonSoldId - Parameter for SQL statement
            /// </summary>
            /// <value type="int">ReasonSoldId as an Int</value>
            public int ReasonSoldId
            {
                get
                {
                    return _reasonSoldId;
                }
                set
                {
                    _reasonSoldId = value;
                    OnIndexChanged();
                }
            }
            /// <summary>
            /// UpdateRow Method - Updates a ReasonSoldGroupLink row with the index parameters
            /// </summary>
            /// <param name="baseRow">The TableRowBase</param>
            /// <seealso cref="ReasonSoldGroupLinkRow"/>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((ReasonSoldGroupLinkRow) baseRow).ReasonSoldId = _reasonSoldId;
            }
            
            /// <summary>
            /// InnerRestriction Property - Gets the parameterized SQL Restriction for this IdxReasonSoldId Index
            /// </summary>
            /// <value>Restriction object</value>
            /// <seealso cref="ReasonSoldGroupLinkRowsIdx"/>
            protected override global::ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    // The key is passed as a parameter, not inlined into the SQL text.
                    return TableInfo.ReasonSoldId.Equal(S.Parameter(_reasonSoldId));
                }
            }
        }

        /// <summary>
        /// Index IdxGroupId used to retrieve ReasonSoldGroupLink data from the database
        /// </summary>
        /// <seealso cref="ReasonSoldGroupLinkRowsIdx"/>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxGroupId : ReasonSoldGroupLinkRowsIdx
        {
            /// <summary>
            /// The key for the search. Setting the property below raises OnIndexChanged, while
            /// setting the field directly in the constructor does not.
            /// </summary>
            int _groupId;
            /// <summary>
            /// Constructor for the IdxGroupId Index
            /// </summary>
            public IdxGroupId(int groupId)
            {
                _groupId = groupId;
            }
            
            /// <summary>
            /// GroupId - Parameter for SQL statement
            /// </summary>
            /// <value type="int">GroupId as an Int</value>
            public int GroupId
            {
                get
                {
                    return _groupId;
                }
                set
                {
                    _groupId = value;
                    OnIndexChanged();
                }
            }
            /// <summary>
            /// UpdateRow Method - Updates a ReasonSoldGroupLink row with the index parameters
            /// </summary>
            /// <param name="baseRow">The TableRowBase</param>
            /// <seealso cref="ReasonSoldGroupLinkRow"/>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((ReasonSoldGroupLinkRow) baseRow).GroupId = _groupId;
            }
            
            /// <summary>
            /// InnerRestriction Property - Gets the parameterized SQL Restriction for this IdxGroupId Index
            /// </summary>
            /// <value>Restriction object</value>
            /// <seealso cref="ReasonSoldGroupLinkRowsIdx"/>
            protected override global::ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    // The key is passed as a parameter, not inlined into the SQL text.
                    return TableInfo.GroupId.Equal(S.Parameter(_groupId));
                }
            }
        }
        
        /// <summary>
        /// CustomSearch - CustomSearch for ReasonSoldGroupLink
        /// </summary>
        /// <seealso cref="ReasonSoldGroupLinkRows"/>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ReasonSoldGroupLinkRowsIdx
        {
            /// <summary>
            /// Starts as null, which means no restriction until one is set or added.
            /// </summary>
            private global::ZenreTix.Data.SQL.Restriction _restriction;
            private global::ZenreTix.Data.SQL.OrderBy _orderBy;
        
            /// <summary>
            /// Custom query used to retrieve data from the database
            /// </summary>
            /// <seealso cref="ReasonSoldGroupLinkRowsIdx"/>
            public CustomSearch() : base()
            {
                // The order-by is created once and only exposed through a getter. Callers add
                // terms to this same object and cannot replace it.
                _orderBy = global::ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }
            /// <summary>
            /// UpdateRow Method - Update a ReasonSoldGroupLink row with the search parameters
            /// </summary>
            /// <seealso cref="ReasonSoldGroupLinkRow"/>
            public override void UpdateRow(TableRowBase row)
            {
            }
            /// <summary>
            /// InnerRestriction Property - Gets the parameterized SQL Restriction for this CustomSearch
            /// </summary>
            /// <seealso cref="ReasonSoldGroupLinkRowsIdx"/>
            protected override global::ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    return _restriction;
                }
            }
       
            /// <summary>
            /// InnerOrderBy Property - Gets the SQL OrderBy for this CustomSearch
            /// </summary>
            /// <seealso cref="ReasonSoldGroupLinkRowsIdx"/>
            protected override global::ZenreTix.Data.SQL.OrderBy InnerOrderBy
            {
                get
                {
                    return _orderBy;
                }
            }
       
            /// <summary>
            /// Restriction Property - Custom restriction limiting the result of the query
            /// </summary>
            /// <value>The Restriction property sets and gets a Restriction object (property)</value>
            public global::ZenreTix.Data.SQL.Restriction Restriction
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
            /// OrderBy Property - Used to specify the ordering of the search result
            /// </summary>
            /// <value>The OrderBy property gets an OrderBy object</value>
            public global::ZenreTix.Data.SQL.OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }
            
            /// <summary>
            /// Add restriction that is ANDed with the existing restriction
            /// </summary>
            /// <seealso cref="ReasonSoldGroupLinkRowsIdx"/>
            public void RestrictionAnd(global::ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // The first restriction becomes the whole restriction. Later ones wrap the
                // previous result, so the combination nests from the left: A, then B, then C gives
                // (A and B) and C.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }
            
            /// <summary>
            /// OR restriction that that is ORed with the existing restriction
            /// </summary>
            /// <seealso cref="ReasonSoldGroupLinkRowsIdx"/>
            public void RestrictionOr(global::ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // Same nesting as RestrictionAnd. Mixing the two calls groups strictly by the
                // order of the calls, so A and B followed by an Or with C gives (A and B) or C.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
        #endregion
    }
}
