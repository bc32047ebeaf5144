using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Factory;
using ZenreTix.Util;
using ZenreTix.Exceptions;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Schema.Attributes;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// A collection of Attachment rows.
    /// </summary>
    /// <example>
    /// <code>
    /// ForEach(delegate(AttachmentRow row)
    /// {
    ///     //Do something to each row
    /// });
    /// </code>
    /// </example>
    /// <seealso cref="TableRowsBase"/>
    /// <seealso cref="AttachmentRow"/>   
    [ExcludeFromCodeCoverage]
    
    public class AttachmentRows : TableRowsBase
    {
        
        
        internal AttachmentRows(AttachmentRow.AttachmentRowIdxBase idx) : base(idx)
        {
        }
        
        
        /// <summary>
        /// Execute some action on all rows in the rows collection.
        /// </summary>
        /// <param name="whatToDo">A method to apply to each element of the rows collection.</param>
        public void ForEach(System.Action<AttachmentRow> whatToDo)
        {
            // Each row is handed to the action in list order; adding to or removing from the
            // collection inside the action can break the loop.
            foreach (AttachmentRow row in _innerList)
            {
                whatToDo.Invoke(row);
            }
        }
        
        
        /// <summary>
        /// Find the first element that fulfills a certain condition.
        /// </summary>
        /// <param name="condition">The test the element must pass.</param>
        /// <returns>The first element in the collection for which the test returns true, or null</returns>
		public AttachmentRow Find(System.Predicate<AttachmentRow> condition)
        {
            foreach (AttachmentRow row in _innerList)
            {
                // Rows are tested in list order, and the search stops at the first match.
                if (condition.Invoke(row))
                {
                    return row;
                }
            }
            
            // Null both when nothing matches and when the collection is empty.
            return null;
        }
        
        
        /// <summary>
        /// Find all elements in the collection that fulfills a certain condition.
        /// </summary>
        /// <param name="condition">The test the element must pass.</param>
        /// <returns>A new <see cref="AttachmentRows"/> containing all rows in the current set that pass the test</returns>
        public AttachmentRows FindAll(System.Predicate<AttachmentRow> condition)
        {
            // The result comes from CreateNew, so it has no index: rows added through it later get
            // no filter values.
            AttachmentRows result = AttachmentRows.CreateNew();
            foreach (AttachmentRow row in _innerList)
            {
                if (condition.Invoke(row))
                {
                    result.Add(row);
                }
            }
            
            return result;
        }
        
        
        /// <summary>
        /// Create a new empty <see cref="AttachmentRows"/>. 
        /// Normally you should use <see cref="GetFromCustomSearchAsync">GetFromCustomSearchAsync</see> or one of the methods <c>GetFromIdxXXXX</c> instead, 
        /// because this will insert filters that restrict the matches to the current <c>Associate</c> and <c>ContactPerson</c> only. 
        /// If you use this method any subsequent call to the database is not restricted, and <c>Parent_XXX</c> properties are not defined.
        /// </summary>
        /// <returns>A new empty <see cref="AttachmentRows"/></returns>
        /// <seealso cref="GetFromCustomSearchAsync"/>
        public static AttachmentRows CreateNew()
        {
            return (AttachmentRows)ClassFactory.Create(typeof(AttachmentRows));
        }


        /// <summary>
        /// Retrieve the related <see cref="AttachmentRows"/> from the database using the provided CustomSearch.
        /// </summary>
        /// <param name="query">A CustomSearch that defines the restrictions, sorting and parameters.</param>
        /// <returns>A new <c>AttachmentRows</c> with the results</returns>
        public static async Task<AttachmentRows> GetFromCustomSearchAsync(
            CustomSearch query,
            CancellationToken cancellationToken = default
        ) =>
            await query.ToAttachmentRowsAsync(cancellationToken);


        /// <summary>
        /// Retrieve all <see cref="AttachmentRows"/> which match the specified criterias using an index.
        /// </summary>
        /// <inheritdoc select="param|exception" />
        public static async Task<AttachmentRows> GetFromIdxDbiAgentIdAsync(
            int dbiAgentId,
            CancellationToken cancellationToken = default
        ) =>
            await new IdxDbiAgentId(
                    dbiAgentId: dbiAgentId
                )
                .ToAttachmentRowsAsync(cancellationToken);


        /// <summary>
        /// Retrieve all <see cref="AttachmentRows"/> which match the specified criterias using an index.
        /// </summary>
        /// <inheritdoc select="param|exception" />
        public static async Task<AttachmentRows> GetFromIdxDbiKeyAsync(
            string dbiKey,
            CancellationToken cancellationToken = default
        ) =>
            await new IdxDbiKey(
                    dbiKey: dbiKey
                )
                .ToAttachmentRowsAsync(cancellationToken);


        /// <summary>
        /// Retrieve all <see cref="AttachmentRows"/> which match the specified criterias using an index.
        /// </summary>
        /// <inheritdoc select="param|exception" />
        public static async Task<AttachmentRows> GetFromIdxDbiLastSyncronizedAsync(
            System.DateTime dbiLastSyncronized,
            CancellationToken cancellationToken = default
        ) =>
            await new IdxDbiLastSyncronized(
                    dbiLastSyncronized: dbiLastSyncronized
                )
                .ToAttachmentRowsAsync(cancellationToken);


        /// <summary>
        /// Retrieve all <see cref="AttachmentRows"/> which match the specified criterias using an index.
        /// </summary>
        /// <inheritdoc select="param|exception" />
        public static async Task<AttachmentRows> GetFromIdxDbiLastModifiedAsync(
            System.DateTime dbiLastModified,
            CancellationToken cancellationToken = default
        ) =>
            await new IdxDbiLastModified(
                    dbiLastModified: dbiLastModified
                )
                .ToAttachmentRowsAsync(cancellationToken);


        /// <summary>
        /// Creates a collection of <c>AttachmentRow</c>s from an open <see cref="ZenreTix.Data.SoDataReader"/>. 
        /// Uses the current position in the reader, and will recreate all <see cref="AttachmentRow"/> found in the reader. 
        /// Can be used to retrieve "unrelated" <c>AttachmentRow</c>s from another table without executing a new search.
        /// </summary>
        /// <param name="reader">an open reader</param>
        /// <param name="tableInfo">a fully qualified <see cref="ZenreTix.CRM.Data.AttachmentTableInfo"/></param>
        /// <returns>An <c>AttachmentRows</c> with <c>AttachmentRow</c>s from the <c>SoDataReader</c></returns>
        public static async Task<AttachmentRows> GetFromReaderAsync(
            ZenreTix.Data.SoDataReader reader,
            AttachmentTableInfo tableInfo,
            CancellationToken cancellationToken = default
        )
        {
            // Made with no index, so these rows are not bound to any search filter.
            AttachmentRows result = CreateNew();

            // Reading goes on from the reader's current position to its end; a reader already at
            // the end gives an empty collection.
            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(AttachmentRow.GetFromReader(reader, tableInfo));
            }

            return result;
        }
        
        
        /// <summary>
        /// Gets the element at a specific position in the list.
        /// </summary>
        /// <param name="index">the 0-based position of the row to retrieve</param>
        /// <returns>The <see cref="AttachmentRow"/> at the specified index</returns>
        public new AttachmentRow this[int index]
        {
            get
            {
                // Cast to AttachmentRow, so an index outside 0 to Count - 1 throws as the inner
                // list does.
                return (AttachmentRow)_innerList[index];
            }
        }
        
        
        /// <summary>
        /// Adds the row to the collection.
        /// </summary>
        /// <param name="row">The row to add.</param>
        /// <returns>The position into which the element was inserted.</returns>
        public int Add(AttachmentRow row)
        {
            return base.Add(row);
        }

		/// <summary>
		/// Adds the specified rows to the collection.
		/// </summary>
		/// <param name="rows">The rows to add to the collection.</param>
		/// <returns>Returns itself to allow chaining</returns>
		public AttachmentRows AddRange(IEnumerable<AttachmentRow> rows)
		{
			// Rows are added one by one and in order; a null sequence makes the loop throw before
			// anything is added.
			foreach (AttachmentRow row in rows)
			{
				base.Add(row);
			}

			return this;
		}
        
        
        /// <summary>
        /// Adds a new <see cref="AttachmentRow"/> to the collection, and updates it with the filter-values of the searchempty.
        /// </summary>
        public AttachmentRow AddNew()
        {
            // CreateChild fills in the index's filter values, so the new row already matches the
            // search that filled this collection.
            AttachmentRow row = (AttachmentRow)CreateChild();
            
            base.Add(row);
            return row;
        }


        /// <summary>
        /// Removes the given row.
        /// </summary>
        /// <param name="row">Row to remove</param>        
        public void Remove(AttachmentRow row)
        {
            base.Remove(row);
        }

        protected override TableRowBase CreateChild()
        {
            AttachmentRow row = (AttachmentRow)ClassFactory.Create(typeof(AttachmentRow));
            
            // A collection made by CreateNew has no index, so rows it creates get no filter values
            // at all.
            if (_idx != null)
            {
                // The row's sentries are detached before the index writes its filter values into
                // it and put back afterwards, so setting those fields here is not checked or
                // recorded by them; swapping this order would let the sentries see the filter
                // assignments.
                SentryCollection sentries = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(sentries);
            }
            
            return row;
        }
        
        
        /// <summary>
        /// Convert the contents of this AttachmentRows to an array of AttachmentRow.
        /// </summary>
        public AttachmentRow[] ToArray()
        {
            // The array is typed AttachmentRow, so every item in the inner list must be an
            // AttachmentRow.
            return (AttachmentRow[])_innerList.ToArray(typeof(AttachmentRow));
        }


        /// <summary>
        /// Print the contents of this AttachmentRows as a string
        /// </summary>        
        public override string ToString()
        {
            StringBuilder buf = new StringBuilder();
            // The count comes first, so an empty collection prints as just "0 :".
            buf.AppendFormat("{0} :", Count);
            
            // At most five rows are printed, keeping the text short for large sets.
            for (int i = 0; i < Math.Min(5, Count); i++)
                buf.AppendFormat("{0}{1}", System.Environment.NewLine, this[i]);
                
            // An ellipsis line shows that rows beyond the first five were left out; the total
            // still shows in the count on the first line.
            if (Count > 5)
                buf.AppendFormat("{0}...", System.Environment.NewLine);
            
            return buf.ToString();
        }

        /// <summary>
        /// AttachmentRows specific index
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class AttachmentRowsIdx : AttachmentRow.AttachmentRowIdxBase
        {
            protected AttachmentRowsIdx()
            {
            }
        }
        
        
        /// <summary>
        /// Overloaded index on <c>DbiAgentId</c> column.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxDbiAgentId : AttachmentRowsIdx
        {
            private int _dbiAgentId;
            
            /// <summary> 
            /// Constructor for index on "DbiAgentId".
            /// </summary><param name="dbiAgentId">Initial value for the <see cref="DbiAgentId"/> property.</param>
            public IdxDbiAgentId(int dbiAgentId)
            {
                _dbiAgentId = dbiAgentId;
            }
    
            /// <summary>
            /// Gets or sets the value of the <c>DbiAgentId</c> index.
            /// </summary>
            /// <value>The value of <c>DbiAgentId</c> to be used in the index.</value>
            public int DbiAgentId
            {
                get
                {
                    return _dbiAgentId;
                }
                set
                {
                    _dbiAgentId = value;
                    // Changing the value raises OnIndexChanged so the base index can react to the
                    // new filter; assigning the field directly would skip that.
                    OnIndexChanged();
                }
            }
            
            public override void UpdateRow(TableRowBase baseRow)
            {            
                ((AttachmentRow)baseRow).DbiAgentId = _dbiAgentId;
            }
            
            protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.DbiAgentId.Equal(S.Parameter(_dbiAgentId));
                }
            }
        }
        
        
        /// <summary>
        /// Overloaded index on <c>DbiKey</c> column.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxDbiKey : AttachmentRowsIdx
        {
            private string _dbiKey;
            private StringSearchType _dbiKeySearchType;

            /// <summary> 
            /// Constructor for index on "DbiKey".
            /// </summary><param name="dbiKey">Initial value for the <see cref="DbiKey"/> property.</param>
            public IdxDbiKey(string dbiKey)
            {
                _dbiKey = dbiKey;
            }

            /// <summary> 
            /// Constructor for index on "DbiKey".
            /// </summary>
            /// <param name="dbiKey">Initial value for the <see cref="DbiKey"/> property.</param>
            /// <param name="dbiKeySearchType">StringSearchType option for the <see cref="DbiKey"/> property.</param>
            public IdxDbiKey(string dbiKey, StringSearchType dbiKeySearchType)
            {
                _dbiKey = dbiKey;
                _dbiKeySearchType = dbiKeySearchType;
            }
    
            /// <summary>
            /// Gets or sets the value of the <c>DbiKey</c> index.
            /// </summary>
            /// <value>The value of <c>DbiKey</c> to be used in the index.</value>
            public string DbiKey
            {
                get
                {
                    return _dbiKey;
                }
                set
                {
                    _dbiKey = value;
                    // Setting the key raises OnIndexChanged, but the search type is fixed by the
                    // constructor and cannot be changed later.
                    OnIndexChanged();
                }
            }
            
            public override void UpdateRow(TableRowBase baseRow)
            {            
                AttachmentRow row = (AttachmentRow)baseRow;
                
                // The key is copied into a new row only for a plain match; with StartsWith,
                // EndsWith or Contains the stored text is a fragment, not the row's real key, so
                // the field is left untouched.
                if(_dbiKeySearchType == StringSearchType.Exact)
                {
                    row.DbiKey = _dbiKey;
                }
            }
            
            protected override Restriction InnerRestriction
            {
                get
                {
                    ZenreTix.Data.SQL.Restriction restriction = null;
                    
                    switch(_dbiKeySearchType)
                    {
                        case StringSearchType.BeginsWith:
                            // Example: a key of "abc" becomes the pattern "abc%", matching any key
                            // that begins with "abc".
                            restriction = TableInfo.DbiKey.Like(S.Parameter(_dbiKey + "%"));
                        break;
                        
                        case StringSearchType.EndsWith:
                            restriction = TableInfo.DbiKey.Like(S.Parameter("%" + _dbiKey));
                        break;
                        
                        case StringSearchType.Contains:
                            // Example: "abc" becomes "%abc%". A null key concatenates to just
                            // "%%", which matches any non-null key.
                            restriction = TableInfo.DbiKey.Like(S.Parameter("%" + _dbiKey + "%"));
                        break;
                        
                        // StringSearchType.None and any other value fall here: the key is compared
                        // for equality, so a % or _ in it is matched literally.
                        default:
                            restriction = TableInfo.DbiKey.Equal(S.Parameter(_dbiKey));
                        break;
                    }
                    
                    return restriction;
                }
            }
        }
        
        
        /// <summary>
        /// Overloaded index on <c>DbiLastSyncronized</c> column.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxDbiLastSyncronized : AttachmentRowsIdx
        {
            private DateTime _dbiLastSyncronized;
            private DateTimeSearchType _dbiLastSyncronizedSearchType = DateTimeSearchType.Exact;

            /// <summary> 
            /// Constructor for index on "DbiLastSyncronized".
            /// </summary><param name="dbiLastSyncronized">Initial value for the <see cref="DbiLastSyncronized"/> property.</param>
            public IdxDbiLastSyncronized(DateTime dbiLastSyncronized)
            {
                _dbiLastSyncronized = dbiLastSyncronized;
            }

            /// <summary> 
            /// Constructor for index on "DbiLastSyncronized".
            /// </summary>
            /// <param name="dbiLastSyncronized">Initial value for the <see cref="DbiLastSyncronized"/> property.</param>
            /// <param name="dbiLastSyncronizedSearchType">DateTimeSearchType option for the <see cref="DbiLastSyncronized"/> property.</param>
            public IdxDbiLastSyncronized(DateTime dbiLastSyncronized, DateTimeSearchType dbiLastSyncronizedSearchType)
            {
                // None is rejected here, so both the exact branch and the range branch below
                // always have a usable search type; the one-argument constructor keeps the field's
                // default of Exact.
                if(dbiLastSyncronizedSearchType == DateTimeSearchType.None)
                {
                    throw new SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'dbiLastSyncronizedSearchType'.", typeof(DateTimeSearchType), dbiLastSyncronizedSearchType, true);
    
                }
                _dbiLastSyncronized = dbiLastSyncronized;
                _dbiLastSyncronizedSearchType = dbiLastSyncronizedSearchType;
            }
    
            /// <summary>
            /// Gets or sets the value of the <c>DbiLastSyncronized</c> index.
            /// </summary>
            /// <value>The value of <c>DbiLastSyncronized</c> to be used in the index.</value>
            public DateTime DbiLastSyncronized
            {
                get
                {
                    return _dbiLastSyncronized;
                }
                set
                {
                    _dbiLastSyncronized = value;
                    OnIndexChanged();
                }
            }
            
            public override void UpdateRow(TableRowBase baseRow)
            {            
                AttachmentRow row = (AttachmentRow)baseRow;
                
                // Only an exact search names a single timestamp; for a range type the value is
                // just a point inside the span, so it is not written into new rows.
                if(_dbiLastSyncronizedSearchType == DateTimeSearchType.Exact)
                {
                    row.DbiLastSyncronized = _dbiLastSyncronized;
                }
            }
            
            protected override Restriction InnerRestriction
            {
                get
                {
                    Restriction restriction = null;
                    
                    if(_dbiLastSyncronizedSearchType == DateTimeSearchType.Exact)
                    {
                        restriction = TableInfo.DbiLastSyncronized.Equal(S.Parameter(_dbiLastSyncronized));
                    }
                    else
                    {
                        // Every non-exact type becomes an inclusive BETWEEN on the start and end
                        // that DateTimeUtil computes from the given value and search type.
                        restriction = TableInfo.DbiLastSyncronized.Between(S.Parameter(DateTimeUtil.GetStartTime(_dbiLastSyncronized, _dbiLastSyncronizedSearchType)), S.Parameter(DateTimeUtil.GetEndTime(_dbiLastSyncronized, _dbiLastSyncronizedSearchType)));
                    }
                    
                    return restriction;
                }
            }
        }
        
        
        /// <summary>
        /// Overloaded index on <c>DbiLastModified</c> column.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxDbiLastModified : AttachmentRowsIdx
        {
            private DateTime _dbiLastModified;
            private DateTimeSearchType _dbiLastModifiedSearchType = DateTimeSearchType.Exact;

            /// <summary> 
            /// Constructor for index on "DbiLastModified".
            /// </summary><param name="dbiLastModified">Initial value for the <see cref="DbiLastModified"/> property.</param>
            public IdxDbiLastModified(DateTime dbiLastModified)
            {
                _dbiLastModified = dbiLastModified;
            }

            /// <summary> 
            /// Constructor for index on "DbiLastModified".
            /// </summary>
            /// <param name="dbiLastModified">Initial value for the <see cref="DbiLastModified"/> property.</param>
            /// <param name="dbiLastModifiedSearchType">DateTimeSearchType option for the <see cref="DbiLastModified"/> property.</param>
            public IdxDbiLastModified(DateTime dbiLastModified, DateTimeSearchType dbiLastModifiedSearchType)
            {
                // None is rejected for the same reason as in IdxDbiLastSyncronized; the
                // one-argument constructor keeps the default of Exact.
                if(dbiLastModifiedSearchType == DateTimeSearchType.None)
                {
                    throw new SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'dbiLastModifiedSearchType'.", typeof(DateTimeSearchType), dbiLastModifiedSearchType, true);
    
                }
                _dbiLastModified = dbiLastModified;
                _dbiLastModifiedSearchType = dbiLastModifiedSearchType;
            }
    
            /// <summary>
            /// Gets or sets the value of the <c>DbiLastModified</c> index.
            /// </summary>
            /// <value>The value of <c>DbiLastModified</c> to be used in the index.</value>
            public DateTime DbiLastModified
            {
                get
                {
                    return _dbiLastModified;
                }
                set
                {
                    _dbiLastModified = value;
                    OnIndexChanged();
                }
            }
            
            public override void UpdateRow(TableRowBase baseRow)
            {            
                AttachmentRow row = (AttachmentRow)baseRow;
                
                // As with the sync date, only an exact search fixes one value worth copying into a
                // new row.
                if(_dbiLastModifiedSearchType == DateTimeSearchType.Exact)
                {
                    row.DbiLastModified = _dbiLastModified;
                }
            }
            
            protected override Restriction InnerRestriction
            {
                get
                {
                    Restriction restriction = null;
                    
                    if(_dbiLastModifiedSearchType == DateTimeSearchType.Exact)
                    {
                        restriction = TableInfo.DbiLastModified.Equal(S.Parameter(_dbiLastModified));
                    }
                    else
                    {
                        // Range types turn into an inclusive BETWEEN over the span DateTimeUtil
                        // gives for the value and type.
                        restriction = TableInfo.DbiLastModified.Between(S.Parameter(DateTimeUtil.GetStartTime(_dbiLastModified, _dbiLastModifiedSearchType)), S.Parameter(DateTimeUtil.GetEndTime(_dbiLastModified, _dbiLastModifiedSearchType)));
                    }
                    
                    return restriction;
                }
            }
        }
        

        /// <summary>
        /// A free-form query: it adds nothing to new rows, and its restriction and sort order come
        /// wholly from the caller.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : AttachmentRowsIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;
            
            public CustomSearch()
            {
                // The order-by object is made once here and only exposed read-only, so callers add
                // sort terms to this instance instead of replacing it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }
            
            /// <summary>
            /// Left empty on purpose, since an arbitrary restriction gives no single field value to
            /// copy into a new row.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    // Stays null until the caller sets Restriction or calls RestrictionAnd or
                    // RestrictionOr.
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
            /// Extends the restrictions in the query with an AND clause
            /// </summary>
            /// <param name="rightHandSide">The restriction that should be AND'ed with the other restrictions</param>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // On the first call the given restriction simply becomes the whole restriction, so
                // there is nothing to AND it with yet.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    // Each call wraps the existing restriction, so calls combine left to right: A,
                    // then B, then C gives (A AND B) AND C.
                    _restriction = _restriction.And(rightHandSide);
                }
            }


            /// <summary>
            /// Extends the restrictions in the query with an OR clause
            /// </summary>
            /// <param name="rightHandSide">The restriction that should be OR'ed with the other restrictions</param>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // As with RestrictionAnd, the first restriction is taken as it stands.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    // Mixing calls nests in call order: RestrictionAnd(A), RestrictionOr(B),
                    // RestrictionAnd(C) gives ((A OR B) AND C).
                    _restriction = _restriction.Or(rightHandSide);
                }
            }
        }
    }
};
