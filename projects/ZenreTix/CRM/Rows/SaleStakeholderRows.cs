using System;
using System.Collections;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Util;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows
{
    #region Collection + abstract Idx
    [ExcludeFromCodeCoverage] 
    public class SaleStakeholderRows : TableRowsBase
    {
        internal SaleStakeholderRows(SaleStakeholderRow.SaleStakeholderRowIdxBase idx) : base(idx) { }

        /// <summary>
        /// Iterate this collection of SaleStakeholderRow rows and perform a function for each of them.
        /// <param name="whatToDo">The method to invoke</param>
        /// </summary>
        public void ForEach (System.Action<SaleStakeholderRow> whatToDo)
        {
            // The action runs once per row in stored order; it should not add or remove rows from
            // this collection while the loop is running.
            foreach (SaleStakeholderRow elem in _innerList)
            {
                whatToDo(elem);
            }
        }

        /// <summary>
        /// Find an element by an expression.
        /// <param name="condition">The expression used to find the element</param>
        /// <returns>Returns the first element that matches the condition, null if no element is found</returns>
        /// </summary>
        public SaleStakeholderRow Find (System.Predicate<SaleStakeholderRow> condition)
        {
            // Rows are tested in collection order, so when several match, the one at the lowest
            // index wins.
            foreach (SaleStakeholderRow elem in _innerList)
            {
                if (condition(elem))
                {
                    return elem;
                }
            }

            return null;
        }

        /// <summary>
        /// Find all elements by using an expression.
        /// <param name="condition">The expression used to find the elements</param>
        /// <returns>Returns a new collection of SaleStakeholderRow containing the elements that matches the condition </returns>
        /// </summary>
        public SaleStakeholderRows FindAll (System.Predicate<SaleStakeholderRow> condition)
        {
            // The result is a fresh collection made through the factory, holding the same row
            // objects as this one, not copies; when nothing matches, it is empty rather than null.
            SaleStakeholderRows rows = CreateNew();
            foreach (SaleStakeholderRow elem in _innerList)
            {
                if (condition(elem))
                {
                    rows.Add(elem);
                }
            }

            return rows;
        }

        /// <summary>
        /// Creates a new instance of the SaleStakeholderRows collection class.
        /// </summary>
        /// <returns>Returns new instance of the SaleStakeholderRows collection class.</returns>
        public new static SaleStakeholderRows CreateNew()
        {
            // The cast assumes the factory returns a SaleStakeholderRows or a subclass of it for
            // this type.
            return (SaleStakeholderRows)ZenreTix.Factory.ClassFactory.Create(typeof(SaleStakeholderRows));
        }

        /// <summary>
        /// Retrieves a SaleStakeholderRows collection based on the given custom restrictions and order.
        /// This overload does not support serverside paging or aggregates. Use the GetRecordSets overload instead.
        /// </summary>
        /// <remarks>The index you use must implement 'internal override SoQueryBuilder InnerQueryBuilder'</remarks>
        /// <param name="query">The search criteria for the search</param>
        /// <returns>Return the rows found by the query.</returns>
        public async static Task<SaleStakeholderRows> GetFromCustomSearchAsync(SaleStakeholderRows.CustomSearch query,CancellationToken cancellationToken = default(CancellationToken))
        {
            return await query.ToSaleStakeholderRowsAsync(cancellationToken);
        }
        /// <summary>
        /// Retrieves a SaleStakeholderRows collection based on the ContactId.
        /// Multiple rows might be returned.
        /// This - or similar - utility method is provided for you to use on missing
        /// columns or if you could not find any suiting indexes for your
        /// restriction.
        /// 
        /// This method accesses the database! Therefore, it is recommended that
        /// you either add an index for this purpose or that you the for example the
        /// GetFromCustomSearch method (which also utilizes an index) .
        /// </summary>
        /// <param name="contactId">Value that ContactId must be equal to</param>
        /// <returns>Returns the found rows.</returns>
        public async static Task<SaleStakeholderRows> GetFromIdxContactIdAsync(int contactId,CancellationToken cancellationToken = default(CancellationToken))
        {
            // The index is built and run only for this call; the rows it creates afterwards
            // through AddNew receive this ContactId.
            return await new IdxContactId(contactId).ToSaleStakeholderRowsAsync(cancellationToken);
        }
        /// <summary>
        /// Retrieves a SaleStakeholderRows collection based on the PersonId.
        /// Multiple rows might be returned.
        /// This - or similar - utility method is provided for you to use on missing
        /// columns or if you could not find any suiting indexes for your
        /// restriction.
        /// 
        /// This method accesses the database! Therefore, it is recommended that
        /// you either add an index for this purpose or that you the for example the
        /// GetFromCustomSearch method (which also utilizes an index) .
        /// </summary>
        /// <param name="personId">Value that PersonId must be equal to</param>
        /// <returns>Returns the found rows.</returns>
        public async static Task<SaleStakeholderRows> GetFromIdxPersonIdAsync(int personId,CancellationToken cancellationToken = default(CancellationToken))
        {
            // Like the ContactId lookup, rows later added through AddNew receive this PersonId.
            return await new IdxPersonId(personId).ToSaleStakeholderRowsAsync(cancellationToken);
        }
        public async static Task<SaleStakeholderRows> GetFromReaderAsync(ZenreTix.Data.SoDataReader reader, SaleStakeholderTableInfo tableInfo,CancellationToken cancellationToken = default(CancellationToken))
        {
            SaleStakeholderRows rows = (SaleStakeholderRows)SaleStakeholderRows.CreateNew();
            // Reads from the reader's current position until it is exhausted; the reader is
            // neither opened nor closed here, so the caller owns its lifetime. An empty result
            // gives an empty collection, never null.
            while (await reader.ReadAsync(cancellationToken))
            {
                rows.Add((SaleStakeholderRow)SaleStakeholderRow.GetFromReader(reader, tableInfo));
            }
            return rows;
        }
        /// <summary>Implements the typesafe collection syntax "SaleStakeholderRow row = rows[10];"</summary>
        public new SaleStakeholderRow this [int index]
        {
            get { return (SaleStakeholderRow)(_innerList[index]); }
        }
        /// <summary>Add a row to the collection.</summary>
        /// <param name="row">The row to add to the collection</param>
        /// <returns>Returns the index to the row</returns>
        public int Add(SaleStakeholderRow row)
        {
            return base.Add(row);
        }
        /// <summary>Add rows to the collection.</summary>
        /// <param name="rows">The rows to add to the collection</param>
        /// <returns>Returns this instance with the added rows</returns>
        public SaleStakeholderRows AddRange(System.Collections.Generic.IEnumerable<SaleStakeholderRow> rows)
        {
            // Each row goes through base.Add one at a time; the collection is returned so that
            // calls can be chained.
            foreach (var row in rows)
            {
                base.Add(row);
            }
            return this;
        }
        /// <summary>Create a new row, and add it to the collection</summary>
        /// <returns>Returns the new row</returns>
        public SaleStakeholderRow AddNew()
        {
            // CreateChild is used rather than the factory directly, so the new row picks up this
            // collection's index key before being added.
            SaleStakeholderRow newRow = (SaleStakeholderRow)CreateChild();
            base.Add(newRow);
            return newRow;
        }
        /// <summary>Remove a row from the collection.</summary>
        /// <param name="row">The row to remove from to the collection</param>
        public void Remove(SaleStakeholderRow row)
        {
            base.Remove(row);
        }

        #region Abstract Methods
        protected override TableRowBase CreateChild()
        {
            // Rows are always created through the class factory, so a registered subclass of
            // SaleStakeholderRow may be returned in its place.
            SaleStakeholderRow newRow = (SaleStakeholderRow)ZenreTix.Factory.ClassFactory.Create(typeof(SaleStakeholderRow));

            // Restore sentries if there were some in this datasource
            if (_idx != null)
            {
                // The factory-made row may already carry sentries; they are detached before the
                // index writes its key columns and re-attached afterwards, so that writing
                // ContactId or PersonId here is not checked against the access rules of a row that
                // has not yet been filled in.
                SentryCollection sentries = this.RemoveSentriesFrom(newRow);

                ((SaleStakeholderRow.SaleStakeholderRowIdxBase)_idx).UpdateRow(newRow);
                newRow.Sentries.Add(sentries);
            }

            return newRow;
        }
        public new SaleStakeholderRow[] ToArray()
        {
            // The array holds references to the same row objects held by the collection.
            return (SaleStakeholderRow[])_innerList.ToArray(typeof(SaleStakeholderRow));
        }
        public override string ToString()
        {
            StringBuilder str = new StringBuilder();
            str.AppendFormat("{0} :", Count);

            // At most the first five rows are listed. With 8 rows the text is "8 :" followed by
            // five row lines and a final "..." line; with 3 rows there are three row lines and no
            // "...".
            for (int i = 0; i < Math.Min(5, Count); i++)
            {
                str.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }
            if (Count > 5)
            {
                str.AppendFormat("{0}...", Environment.NewLine);
            }
            return str.ToString();
        }

        /// <summary>
        /// A base class that implements both ISoIndex and ISoQueryBuilder.
        /// This means that our IdxXxx classes will also support SoQueries,
        /// aka. 'create select * from SaleStakeholdertable where ProgId = 2'-based query language
        /// </summary>
        [ExcludeFromCodeCoverage] 
        public abstract class SaleStakeholderRowsIdx : SaleStakeholderRow.SaleStakeholderRowIdxBase
        {
			protected SaleStakeholderRowsIdx () {}
        }
        #endregion

        #region Indices

        #region class IdxContactId
        /// <summary>
        /// Retrieves a SaleStakeholderRows collection based on the Index IdxContactId.<br />
        ///  --    Important: this index is based on (Key)<br />
        ///  --    Expression builder label = Key)<br />
        /// 
        /// ContactId column<br />
        /// Cannot be NULL.<br />
        /// Length between 0 and 4 characters.<br />
        /// 
        /// </summary>
        [ExcludeFromCodeCoverage] 
        public sealed class IdxContactId : SaleStakeholderRowsIdx
        {
            int _contactId;

            /// <summary>Initializes a new instance of this class and sets the keyars to the given values.</summary>
            /// <param name="contactId">ContactId - THE VALUE OF COLUMN MUST NOT BE NULL!</param>
            public IdxContactId(int contactId)
            {
                _contactId = contactId;
            }
            
            /// <summary>Gets or sets the current value of IdxContactId's contactId key column.</summary>
            /// <value>Cannot be NULL.</value>
            public int ContactId
            {
                get { return _contactId; }
                // Changing the key notifies the index through OnIndexChanged, unlike the
                // constructor, which only stores the value.
                set { _contactId = value; OnIndexChanged(); }
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                ((SaleStakeholderRow)baseRow).ContactId = _contactId;
            }

            #region Overrides for Restriction among other things (used to create query)
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    // The key is passed as a query parameter rather than written into the SQL
                    // text.
                    return (TableInfo.ContactId.Equal (ZenreTix.Data.S.Parameter (_contactId)));
                }
            }
            #endregion // Overrides for Restriction among other things (used to create query)
        }
        #endregion // class IdxContactId
        #region class IdxPersonId
        /// <summary>
        /// Retrieves a SaleStakeholderRows collection based on the Index IdxPersonId.<br />
        ///  --    Important: this index is based on (Key)<br />
        ///  --    Expression builder label = Key)<br />
        /// 
        /// PersonId column<br />
        /// Cannot be NULL.<br />
        /// Length between 0 and 4 characters.<br />
        /// 
        /// </summary>
        [ExcludeFromCodeCoverage] 
        public sealed class IdxPersonId : SaleStakeholderRowsIdx
        {
            int _personId;

            /// <summary>Initializes a new instance of this class and sets the keyars to the given values.</summary>
            /// <param name="personId">PersonId - THE VALUE OF COLUMN MUST NOT BE NULL!</param>
            public IdxPersonId(int personId)
            {
                _personId = personId;
            }
            
            /// <summary>Gets or sets the current value of IdxPersonId's personId key column.</summary>
            /// <value>Cannot be NULL.</value>
            public int PersonId
            {
                get { return _personId; }
                // As for ContactId, only a change made through the property raises OnIndexChanged.
                set { _personId = value; OnIndexChanged(); }
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                ((SaleStakeholderRow)baseRow).PersonId = _personId;
            }

            #region Overrides for Restriction among other things (used to create query)
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    return (TableInfo.PersonId.Equal (ZenreTix.Data.S.Parameter (_personId)));
                }
            }
            #endregion // Overrides for Restriction among other things (used to create query)
        }
        #endregion // class IdxPersonId
        #region class CustomSearch

        /// <summary>
        /// [ Custom Search ]
        /// Retrieves a SaleStakeholderRows collection based on a given restriction and order.
        /// It is important to supply at least one restriction in order to better utilize an index.
        /// Add order by STATEMENTS at will to enable ordering by that column.
        /// </summary>
        [ExcludeFromCodeCoverage] 
        public sealed class CustomSearch : SaleStakeholderRowsIdx
        {
            #region Restriction & OrderBy columns and associated code
            private ZenreTix.Data.SQL.Restriction _restriction;
            private ZenreTix.Data.SQL.OrderBy _orderBy;

            /// <summary>Creates a new instance of CustomSearch.</summary>
            public CustomSearch()
            {
                // The OrderBy object is created once here and has no setter, so callers add sort
                // columns to this instance rather than replacing it.
                _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A custom search has no single key to copy, so rows created from a collection loaded
            /// by a CustomSearch are left as the factory made them.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
                // We can safely ignore this as it will not be used to update any rows.
            }
            #endregion // Restriction and OrderBy columns and associated code

            #region Overrides for Restriction and OrderBy
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction 
            { 
                get
                {
                    // When no restriction was ever set this returns null, and the search is run
                    // without a restriction of its own.
                    return _restriction;
                }
            }
            protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy 
            {
                get
                {
                    return _orderBy;
                }
            }
            #endregion // Overrides for Restriction and OrderBy

            /// <summary>
            /// Manipulate and view the Restriction object utilized by this index
            /// </summary>
            /// <remarks>Use S.Parameter when setting a parameterized value</remarks>
            public ZenreTix.Data.SQL.Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            /// <summary>
            /// Manipulate and view the OrderBy object utilized by this index
            /// </summary>
            public ZenreTix.Data.SQL.OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Adds an ORed restriction to the current Restriction object. Use this if you want
            /// to avoid the manual %type% T = Apricot.Restriction.Create(T.Column.Equal(4))
            /// restriction creation.
            /// </summary>
            /// <param name="rightHandSide">The rest of the SQL WHERE clause (after the first ORs)</param>
            /// <remarks>
            /// These are equal:
            ///		context.RestrictionOr( T.Firstname.IsNotNull() );
            ///		context.Restriction = T.Firstname.IsNotNull();
            /// </remarks>
            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // The first restriction added becomes the whole restriction, so calling
                // RestrictionOr or RestrictionAnd on an empty search is the same as assigning
                // Restriction directly.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }

                // Each call wraps everything added so far, so the calls A, then Or B, then And C
                // combine as ((A or B) and C), left to right, not by usual AND-before-OR
                // precedence.
                _restriction = _restriction.Or(rightHandSide);
            }

            /// <summary>
            /// Adds an ANDed restriction to the current Restriction object. Use this if you want
            /// to avoid the manual %type% T = Apricot.Restriction.Create(T.Column.Equal(4))
            /// restriction creation.
            /// </summary>
            /// <param name="rightHandSide">The rest of the SQL WHERE clause (after the first ANDs)</param>
            /// <remarks>These are equal:
            ///   context.RestrictionAnd( T.Firstname.IsNotNull() );
            ///   context.Restriction = T.Firstname.IsNotNull();
            /// </remarks>
            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // As with RestrictionOr, the first restriction is taken as it stands and no And is
                // applied to a null restriction.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }

                // Mixing RestrictionAnd and RestrictionOr groups the earlier terms first; call
                // order decides the meaning of the query.
                _restriction = _restriction.And(rightHandSide);
            }
        }
        #endregion // class CustomSearch
        #endregion // Indices
    }
    #endregion // Collection + abstract Idx
}
