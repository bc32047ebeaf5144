using System.Threading;
using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading.Tasks;
using ZenreTix.Anonymization;
using ZenreTix.CRM;
using ZenreTix.CRM.Logic;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using System.Collections.Generic;

namespace ZenreTix.CRM.Rows 
{
    /// <summary>
    /// Contains <see cref="CurrencyGroupLinkRow"/> objects. 
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class CurrencyGroupLinkRows : TableRowsBase
    {

        /// <summary>
        /// Only to be used in the inherited classes.
        /// </summary>
        /// <param name="idx">One of <c>CurrencyGroupLinkRow.CurrencyGroupLinkRowIdxBase</c></param> 
        internal CurrencyGroupLinkRows(CurrencyGroupLinkRow.CurrencyGroupLinkRowIdxBase idx) 
            : base(idx)
        {
        }

        /// <summary>
        /// Perform a function on all the rows in the collection
        /// </summary>
        /// <param name='whatToDo'>The function to perform</param> 
        public void ForEach(Action<CurrencyGroupLinkRow> whatToDo)
        {
            // The action runs on the live inner list, so adding or removing rows from inside
            // whatToDo will break the enumeration.
            foreach (CurrencyGroupLinkRow row in _innerList)
            {
                whatToDo(row);
            }
        }

        /// <summary>
        /// Find one CurrencyGroupLinkRow that match a certain condition
        /// </summary>
        /// <param name='condition'>The condition to match</param> 
        /// <returns>The first CurrencyGroupLinkRow that matches the condition, or <c>null</c> if no match is found</returns> 
        public CurrencyGroupLinkRow Find(Predicate<CurrencyGroupLinkRow> condition)
        {
            foreach (CurrencyGroupLinkRow row in _innerList)
            {
                if (condition(row))
                    return row; 
            }
            return null;
        }

        /// <summary>
        /// Find all CurrencyGroupLinkRows that match a certain condition
        /// </summary>
        /// <param name='condition'>The condition to match</param> 
        /// <returns>A new collection with zero or more CurrencyGroupLinkRow objects in it</returns> 
        public CurrencyGroupLinkRows FindAll(Predicate<CurrencyGroupLinkRow> condition)
        {
            // The result comes from CreateNew, so it is built without an index. Rows are added by
            // reference and are not copied, and they stay in this collection as well.
            CurrencyGroupLinkRows rows = CreateNew(); 
            foreach (CurrencyGroupLinkRow row in _innerList)
            {
                if (condition(row))
                    rows.Add(row); 
            }
            return rows;
        }


        /// <summary>
        /// Create a new object of CurrencyGroupLinkRows and return it.
        /// </summary>
        /// <returns>A fresh CurrencyGroupLinkRows object.</returns>
        public static CurrencyGroupLinkRows CreateNew()
        {
            // The collection is created through the class factory instead of the constructor, so a
            // registered subtype can take its place. The cast fails if the factory returns some
            // other type.
            return (CurrencyGroupLinkRows)ZenreTix.Factory.ClassFactory.Create(typeof(CurrencyGroupLinkRows));
        }

        /// <summary>
        /// Initializes a new CurrencyGroupLinkRows object from a <see cref="ZenreTix.CRM.Rows.CurrencyGroupLinkRows.CustomSearch"/> object.
        /// </summary>
        /// <param name="query">The CustomSearch object that will dictate which rows are gathered from the database and how.</param>
        /// <param name="cancellationToken">Parameter <c>cancellationToken</c> is optional and defaults to an empty <c><see langword="default"/>(CancellationToken)</c></param>
        /// <returns>The initialized object of type <see cref="ZenreTix.CRM.Rows.CurrencyGroupLinkRows"/></returns>
        public static async Task<CurrencyGroupLinkRows> GetFromCustomSearchAsync(CurrencyGroupLinkRows.CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToCurrencyGroupLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Initializes a new CurrencyGroupLinkRows object from a <see cref="ZenreTix.CRM.Rows.CurrencyGroupLinkRows.IdxCurrencyId"/> object.
        /// </summary>
        /// <param name="currencyId">Int32</param> 
        /// <param name="cancellationToken">Parameter <c>cancellationToken</c> is optional and defaults to an empty <c><see langword="default"/>(CancellationToken)</c></param>
        /// <returns>The initialized object of type <see cref="ZenreTix.CRM.Rows.CurrencyGroupLinkRows"/></returns>
        public static async Task<CurrencyGroupLinkRows> GetFromIdxCurrencyIdAsync(Int32 currencyId, CancellationToken cancellationToken = default)
        {
            return await new CurrencyGroupLinkRows.IdxCurrencyId(currencyId).ToCurrencyGroupLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Initializes a new CurrencyGroupLinkRows object from a <see cref="ZenreTix.CRM.Rows.CurrencyGroupLinkRows.IdxGroupId"/> object.
        /// </summary>
        /// <param name="groupId">Int32</param> 
        /// <param name="cancellationToken">Parameter <c>cancellationToken</c> is optional and defaults to an empty <c><see langword="default"/>(CancellationToken)</c></param>
        /// <returns>The initialized object of type <see cref="ZenreTix.CRM.Rows.CurrencyGroupLinkRows"/></returns>
        public static async Task<CurrencyGroupLinkRows> GetFromIdxGroupIdAsync(Int32 groupId, CancellationToken cancellationToken = default)
        {
            return await new CurrencyGroupLinkRows.IdxGroupId(groupId).ToCurrencyGroupLinkRowsAsync(cancellationToken);
        }


        /// <summary> 
        /// Initializes a new CurrencyGroupLinkRows object from a SoDataReader object.
        /// </summary>
        /// <param name="reader">The SoDataReader where the rows are loaded from.</param>
        /// <param name="tableInfo">The CurrencyGroupLinkTableInfo object where the rows are loaded from.</param>
        /// <returns>The initialized object of type <see cref="ZenreTix.CRM.Rows.CurrencyGroupLinkRows"/></returns> 
        public static async Task<CurrencyGroupLinkRows> GetFromReaderAsync(SoDataReader reader, CurrencyGroupLinkTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            CurrencyGroupLinkRows result = CreateNew();
            // Rows are read until the reader is exhausted, and the reader is left open. An empty
            // result gives an empty collection, never null.
            while(await reader.ReadAsync(cancellationToken))
            {
                result.Add(CurrencyGroupLinkRow.GetFromReader(reader, tableInfo));
            }
            return result;
        }

        /// <summary>
        /// The CurrencyGroupLinkRow of the current index.
        /// </summary>
        /// <param name='index'>The index</param>
        /// <returns>A CurrencyGroupLinkRow object</returns>
        public new CurrencyGroupLinkRow this[int index] { get { return (CurrencyGroupLinkRow)_innerList[index]; }}



        /// <summary>
        /// Add a CurrencyGroupLinkRow to the collection.
        /// </summary>
        /// <param name="row">The CurrencyGroupLinkRow to be added</param>
        /// <returns>The zero-based index of the row that was added</returns>
        public int Add(CurrencyGroupLinkRow row)
        {
            return base.Add(row);
        }
        
        /// <summary>
        /// Add a collection of <see cref="ZenreTix.CRM.Rows.CurrencyGroupLinkRow"/> to this collection.
        /// </summary>
        /// <param name="rows">The collection of rows.</param>
        /// <returns>Myself to enable chaining of calls.</returns> 
        public CurrencyGroupLinkRows AddRange(IEnumerable<CurrencyGroupLinkRow> rows)
        {
            foreach(CurrencyGroupLinkRow row in rows)
            {
                base.Add(row);
            }
            return this;
        }

        /// <summary>
        /// Create a new object of type <see cref="ZenreTix.CRM.Rows.CurrencyGroupLinkRow"/> and
        /// add it to the collection.
        /// </summary>
        /// <returns>The created object of type <see cref="ZenreTix.CRM.Rows.CurrencyGroupLinkRow"/></returns>
        public CurrencyGroupLinkRow AddNew()
        {
            CurrencyGroupLinkRow row = (CurrencyGroupLinkRow)this.CreateChild();
            base.Add(row);
            return row;
        }

    

    

        /// <summary>
        /// Remove a row from this collection. 
        /// </summary>
        /// <param name="row">The row to remove</param>
        public void Remove(CurrencyGroupLinkRow row)
        {
            base.Remove(row); 
        }

    


        /// <summary>
        /// Create a new child
        /// </summary>
        /// <returns>A new CurrencyGroupLinkRow object</returns>
        protected override TableRowBase CreateChild()
        {
            CurrencyGroupLinkRow row = (CurrencyGroupLinkRow)ZenreTix.Factory.ClassFactory.Create(typeof(CurrencyGroupLinkRow));

            // A child made by an indexed collection gets the index key columns written in, such as
            // CurrencyId or GroupId. The sentries are taken off first and put back afterwards, so
            // setting the key does not go through them.
            if (_idx != null)
            {
                var removed = this.RemoveSentriesFrom(row);
                this._idx.UpdateRow(row);
                row.Sentries.Add(removed);
            }
            return row;
        }

        /// <summary>
        /// Convert the CurrencyGroupLinkRows to an array of CurrencyGroupLinkRow.
        /// </summary>
        /// <returns>A strongly typed array of CurrencyGroupLinkRow</returns>
        public CurrencyGroupLinkRow[] ToArray()
        {
            return (CurrencyGroupLinkRow[])_innerList.ToArray(typeof(CurrencyGroupLinkRow));
        }

        /// <summary>
        /// Convert the CurrencyGroupLinkRows object to a string representation.
        /// </summary>
        /// <returns>A string representing the entire object</returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0} :", this.Count);
            // At most the first five rows are listed after the count, and a trailing "..." marks
            // that more rows exist. For example, eight rows give "8 :" followed by five lines and
            // then "...".
            for (int i = 0; i < Math.Min(5, this.Count); i++)
            {
                sb.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
            }
            if (this.Count > 5)
            {
                sb.AppendFormat("{0}...", System.Environment.NewLine);
            }
            return sb.ToString();
        }



        /// <summary>
        /// The base class for all indicies on the <see cref="CurrencyGroupLinkRows"/> object.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class CurrencyGroupLinkRowsIdx : CurrencyGroupLinkRow.CurrencyGroupLinkRowIdxBase
        {
        }
    

    
        /// <summary>
        /// Get at index object. This index-object can be used to query for rows in the Database,
        /// follow a sort order and much more.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxCurrencyId : CurrencyGroupLinkRows.CurrencyGroupLinkRowsIdx
        {
            private Int32 _currencyId;

            /// <summary>
            /// Create a new object of type IdxCurrencyId
            /// </summary>
            public IdxCurrencyId(Int32 currencyId)
            {
                _currencyId = currencyId;
            }

            /// <summary> 
            /// Gets/sets the currencyId of the CurrencyId-index.  
            /// </summary>
            public Int32 CurrencyId
            {
                set
                {
                    _currencyId = value; 
                    // Changing the key tells the base index that it has changed, so any query
                    // built from it uses the new value.
                    this.OnIndexChanged();
                }
                get
                {
                    return _currencyId;
                }
            }

            /// <summary>
            /// Updates the index columns on the given row.
            /// </summary> 
            /// <param name="baseRow">An object containing column values.</param>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((CurrencyGroupLinkRow)baseRow).CurrencyId = _currencyId;
            }

            /// <summary>
            /// Gets the restriction for this index.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    // The key is sent as a parameter, not written into the SQL text.
                    return this.TableInfo.CurrencyId.Equal(S.Parameter(_currencyId));
                }
            }
        }
    
    
    

        /// <summary>
        /// Get at index object. This index-object can be used to query for rows in the Database,
        /// follow a sort order and much more.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxGroupId : CurrencyGroupLinkRows.CurrencyGroupLinkRowsIdx
        {
            private Int32 _groupId;

            /// <summary>
            /// Create a new object of type IdxGroupId
            /// </summary>
            public IdxGroupId(Int32 groupId)
            {
                _groupId = groupId;
            }

            /// <summary> 
            /// Gets/sets the groupId of the GroupId-index.  
            /// </summary>
            public Int32 GroupId
            {
                set
                {
                    _groupId = value; 
                    // Changing the key tells the base index that it has changed, so any query
                    // built from it uses the new value.
                    this.OnIndexChanged();
                }
                get
                {
                    return _groupId;
                }
            }

            /// <summary>
            /// Updates the index columns on the given row.
            /// </summary> 
            /// <param name="baseRow">An object containing column values.</param>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((CurrencyGroupLinkRow)baseRow).GroupId = _groupId;
            }

            /// <summary>
            /// Gets the restriction for this index.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    return this.TableInfo.GroupId.Equal(S.Parameter(_groupId));
                }
            }
        }
    
    

        /// <summary>
        /// Get at index object. This index-object can be used to query for rows in the Database,
        /// follow a sort order and much more.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : CurrencyGroupLinkRows.CurrencyGroupLinkRowsIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            /// <summary>
            /// Create a new object of type CustomSearch
            /// </summary>
            public CustomSearch() 
            {
                // The OrderBy exists from the start and is only exposed through a getter, so
                // callers add sort terms to this instance rather than replacing it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Updates the index columns on the given row.
            /// </summary> 
            /// <param name="row">An object containing column values.</param>
            public override void UpdateRow(TableRowBase row)
            {
            }

            /// <summary>
            /// Gets the restriction for this index.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                // This stays null until a restriction is set, and in that case the search carries
                // no restriction of its own.
                get { return this._restriction; }
            }

            /// <summary>
            /// Gets the order by object.
            /// </summary>
            protected override OrderBy InnerOrderBy
            {
                get { return this._orderBy; }
            }


            /// <summary>
            /// Gets or sets the Restriction object directly.
            /// </summary>
            public Restriction Restriction
            {
                get { return this._restriction; }
                set { this._restriction = value; }
            }
            
            /// <summary>
            /// Gets the OrderBy object directly.
            /// </summary>
            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Combines the restriction of the CustomSearch with another restriction using AND.<br />
            /// If no restriction is set yet, the given restriction becomes the restriction.
            /// </summary>
            /// <param name="rightHandSide">The value of right hand side, as a Restriction</param>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first restriction is stored as it is, so the first call to RestrictionAnd or
                // RestrictionOr gives the same result.
                if (this._restriction == null)
                {
                    this._restriction = rightHandSide;
                }
                else
                {
                    // Each call wraps what is already there, so mixed calls group from the left.
                    // For example, And(a) then Or(b) then And(c) gives ((a OR b) AND c).
                    this._restriction = this._restriction.And(rightHandSide);
                }
            }

            /// <summary>
            /// Combines the restriction of the CustomSearch with another restriction using OR.<br />
            /// If no restriction is set yet, the given restriction becomes the restriction.
            /// </summary>
            /// <param name="rightHandSide">The value of right hand side, as a Restriction</param>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (this._restriction == null)
                {
                    this._restriction = rightHandSide;
                }
                else
                {
                    // Each call wraps what is already there, so mixed calls group from the left.
                    // For example, And(a) then Or(b) then And(c) gives ((a OR b) AND c).
                    this._restriction = this._restriction.Or(rightHandSide);
                }
            }
        }

    }
}
