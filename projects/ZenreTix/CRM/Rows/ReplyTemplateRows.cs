/*
 * A typed list of `ReplyTemplateRow` objects kept in the inherited `_innerList`, together with
 * nested index classes that describe which rows to load. The static `GetFrom…` methods build an
 * index (`IdxName`, `IdxFolderId`, `IdxOwnedBy` or `CustomSearch`) and call
 * `ToReplyTemplateRowsAsync` on it; `GetFromReaderAsync` instead fills a list from a reader that
 * is already open. Each index supplies its SQL condition through `InnerRestriction` and, through
 * `UpdateRow`, writes its key onto rows. `CreateChild` uses the list's `_idx` to do this whenever
 * `AddNew` runs, so a row added to a list loaded by folder gets that folder id. Lists and rows are
 * created through `ClassFactory`.
 */
namespace ZenreTix.CRM.Rows
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.IO;
    using System.Text;
    using System.Threading;
    using System.Threading.Tasks;
    using ZenreTix.CRM.Logging;
    using ZenreTix.CRM.Security;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Factory;
    using ZenreTix.Security;
    
    /// <summary>
    /// A list of ReplyTemplate rows.
    /// </summary>
    /// <remarks>
    /// <para>If the amount of data is big to fix in the available memory, select only the required rows.</para></remarks>
    /// <seealso cref="ZenreTix.CRM.Rows.ReplyTemplateRow"/>
    /// <seealso cref="ZenreTix.CRM.Rows.ReplyTemplateRows.CustomSearch"/>
    /// <seealso cref="ZenreTix.CRM.Rows.ReplyTemplateRows.IdxName"/>
    /// <seealso cref="ZenreTix.CRM.Rows.ReplyTemplateRows.IdxFolderId"/>
    /// <seealso cref="ZenreTix.CRM.Rows.ReplyTemplateRows.IdxOwnedBy"/>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class ReplyTemplateRows : TableRowsBase
    {
        
        /// <summary>
        /// The constructor is internal, so outside code gets lists from `CreateNew` or the
        /// `GetFrom…` methods. The index given here is passed on to `TableRowsBase`.
        /// </summary>
        internal ReplyTemplateRows(ReplyTemplateRow.ReplyTemplateRowIdxBase idx) : 
                base(idx)
        {
        }
        
        /// <inheritdoc cref="ZenreTix.CRM.Rows.TableRowsBase.ForEach(System.Action&lt;ZenreTix.CRM.Rows.ReplyTemplateRow&gt;)" />
        public void ForEach(System.Action<ReplyTemplateRow> whatToDo)
        {
            // Every element is cast to `ReplyTemplateRow` as it is enumerated, so the list must
            // contain only that type.
            foreach (ReplyTemplateRow row in _innerList)
            {
                whatToDo(row);
            }
        }
        
        /// <inheritdoc cref="ZenreTix.CRM.Rows.TableRowsBase.Find(System.Predicate&lt;ZenreTix.CRM.Rows.ReplyTemplateRow&gt;)" />
        public ReplyTemplateRow Find(System.Predicate<ReplyTemplateRow> condition)
        {
            // Returns the first match in list order. It returns null when the list is empty or no
            // row matches.
            foreach (ReplyTemplateRow row in _innerList)
            {
                if (condition(row))
                {
                    return row;
                }
            }
            return null;
        }
        
        /// <inheritdoc cref="ZenreTix.CRM.Rows.TableRowsBase.FindAll(System.Predicate&lt;ZenreTix.CRM.Rows.ReplyTemplateRow&gt;)" />
        public ReplyTemplateRows FindAll(System.Predicate<ReplyTemplateRow> condition)
        {
            // The result holds the same row objects, not copies, so a change to a row is visible
            // through both lists. The new list comes from the factory, not from this list's index.
            ReplyTemplateRows rows = CreateNew();
            foreach (ReplyTemplateRow row in _innerList)
            {
                if (condition(row))
                {
                    rows.Add(row);
                }
            }
            return rows;
        }
        
        /// <summary>
        /// <c>CreateNew</c> is used to allocate instances of <c>ReplyTemplateRows</c>
        /// through the <see cref="ZenreTix.Factory.ClassFactory"/>.
        /// </summary>
        public static ReplyTemplateRows CreateNew()
        {
            // Direct cast: whatever the factory creates for this type must be a
            // `ReplyTemplateRows` or a subclass of it.
            return ((ReplyTemplateRows)(ZenreTix.Factory.ClassFactory.Create(typeof(ReplyTemplateRows))));
        }
        
        /// <inheritdoc cref="ZenreTix.CRM.Rows.ReplyTemplateRows.CustomSearch.ToRowsAsync"/>
        public static async Task<ReplyTemplateRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
        {
            return
                await query.ToReplyTemplateRowsAsync(cancellationToken);
        }
        
        /// <inheritdoc cref="ZenreTix.CRM.Rows.ReplyTemplateRows.IdxName.ToRowsAsync"/>
        public static async Task<ReplyTemplateRows> GetFromIdxNameAsync(string name, CancellationToken cancellationToken = default(CancellationToken))
        {
            // This constructor leaves `_nameSearchType` at its default value. The kind of match is
            // therefore decided by whichever `StringSearchType` member has the value zero.
            return await new IdxName(name).ToReplyTemplateRowsAsync(cancellationToken);
        }
        
        /// <inheritdoc cref="ZenreTix.CRM.Rows.ReplyTemplateRows.IdxFolderId.ToRowsAsync"/>
        public static async Task<ReplyTemplateRows> GetFromIdxFolderIdAsync(int folderId, CancellationToken cancellationToken = default(CancellationToken))
        {
            return await new IdxFolderId(folderId).ToReplyTemplateRowsAsync(cancellationToken);
        }
        
        /// <inheritdoc cref="ZenreTix.CRM.Rows.ReplyTemplateRows.IdxOwnedBy.ToRowsAsync"/>
        public static async Task<ReplyTemplateRows> GetFromIdxOwnedByAsync(int ownedBy, CancellationToken cancellationToken = default(CancellationToken))
        {
            return await new IdxOwnedBy(ownedBy).ToReplyTemplateRowsAsync(cancellationToken);
        }
        
        /// <summary>
        /// A low-level API to load the rows directly from a DataReader.
        /// </summary>
        /// <seealso cref="ZenreTix.CRM.Rows.ReplyTemplateRow.GetFromReader"/>
        public static async Task<ReplyTemplateRows> GetFromReaderAsync(ZenreTix.Data.SoDataReader reader, ZenreTix.CRM.Data.ReplyTemplateTableInfo tableInfo, CancellationToken cancellationToken = default(CancellationToken))
        {
            ReplyTemplateRows theList = CreateNew();
            // Reads until the reader is exhausted, building each row from the column mapping in
            // `tableInfo`. The reader is neither closed nor disposed here; the caller still owns
            // it.
            while (await reader.ReadAsync(cancellationToken))
            {
                theList.Add(ReplyTemplateRow.GetFromReader(reader, tableInfo));
            }
            return theList;
        }
        
        /// <summary>
        /// Gets the row at the specified index with a typed result.
        /// </summary>
        public new ReplyTemplateRow this[int index]
        {
            get
            {
                // Hides the base indexer to return the typed row. An index outside 0..`Count`-1
                // fails in the inner list.
                return ((ReplyTemplateRow)(_innerList[index]));
            }
        }
        
        /// <inheritdoc cref="System.Collections.IList.Add"/>
        public new int Add(ReplyTemplateRow row)
        {
            // Hides the base `Add` so that only `ReplyTemplateRow` can be passed in; the base
            // class's return value is passed through unchanged.
            return base.Add(row);
        }
        
        /// <summary>
        /// Adds a collection of <c>ReplyTemplateRow</c> to the list.
        /// </summary>
        public ReplyTemplateRows AddRange(IEnumerable<ReplyTemplateRow> rows)
        {
            // Adds rows one at a time in enumeration order and returns this same list, so calls
            // can be chained.
            foreach (ReplyTemplateRow row in rows)
            {
                Add(row);
            }
            return this;
        }
        
        /// <inheritdoc cref="ZenreTix.CRM.Rows.TableRowsBase.AddNew"/>
        public new ReplyTemplateRow AddNew()
        {
            // Because the row comes from `CreateChild`, it already carries this list's index key
            // (such as the folder id) when it is added.
            ReplyTemplateRow newRow = ((ReplyTemplateRow)(CreateChild()));
            Add(newRow);
            return newRow;
        }
        
        /// <inheritdoc cref="System.Collections.IList.Remove" />
        /// <summary>
        /// A version of Remove that accepts a type-checked parameter.
        /// </summary>
        public void Remove(ReplyTemplateRow row)
        {
            base.Remove(row);
        }
        
        /// <summary>
        /// When the list has an index, the new row's sentries are taken off before `UpdateRow`
        /// writes the key fields and put back afterwards. The index writes are therefore made while
        /// the row has no sentries attached.
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            ReplyTemplateRow createdObj = ((ReplyTemplateRow)(ClassFactory.Create(typeof(ReplyTemplateRow))));
            // A list without an index returns the row exactly as the factory produced it.
            if ((_idx != null))
            {
                SentryCollection sentryContainer = RemoveSentriesFrom(createdObj);
                _idx.UpdateRow(createdObj);
                createdObj.Sentries.Add(sentryContainer);
            }
            return createdObj;
        }
        
        public ReplyTemplateRow[] ToArray()
        {
            // Builds a typed array of the current rows in list order. Every element must be a
            // `ReplyTemplateRow`.
            return ((ReplyTemplateRow[])(_innerList.ToArray(typeof(ReplyTemplateRow))));
        }
        
        public override string ToString()
        {
            // Writes the count and then at most five rows, each on its own line, adding "..." when
            // there are more. For example, 7 rows give "7 :", five row lines, then "...".
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0} :", Count);
            for (int i = 0; (i < Math.Min(5, Count)); i++)
            {
                sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }
            if ((Count > 5))
            {
                sb.AppendFormat("{0}...", Environment.NewLine);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Common base for the nested search classes, so that only indexes belonging to this list
        /// type come from here. The constructor is protected, so only subclasses create instances.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public abstract class ReplyTemplateRowsIdx : ReplyTemplateRow.ReplyTemplateRowIdxBase
        {
            
            protected ReplyTemplateRowsIdx()
            {
            }
        }

        /// <summary>
        /// Gets records by NAME field.
        /// <para>Options:</para>
        ///  <list type="bullet">
        /// <item>
        /// Starts with: <c>new ZenreTix.CRM.Rows.ReplyTemplateRows.IdxName("search for", ZenreTix.Data.StringSearchType.BeginsWith)</c>
        /// </item>
        /// <item>
        /// Stops with: <c>new ZenreTix.CRM.Rows.ReplyTemplateRows.IdxName("search for", ZenreTix.Data.StringSearchType.EndsWith)</c>
        /// </item>
        /// <item>
        /// Contains: <c>new ZenreTix.CRM.Rows.ReplyTemplateRows.IdxName("search for", ZenreTix.Data.StringSearchType.Contains)</c>
        /// </item></list>
        /// </summary>
        /// <seealso cref="ZenreTix.CRM.Rows.ReplyTemplateRows" />
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public sealed class IdxName : ReplyTemplateRows.ReplyTemplateRowsIdx
        {
            
            private string _name;
            
            /// <summary>
            /// There is no property for this field, so only the two-argument constructor can set
            /// it.
            /// </summary>
            private StringSearchType _nameSearchType;
            
#region constructors
            
            /// <summary>
            /// Constructs an instance of IdxName to load a new IdxName search.
            /// </summary>
            public IdxName(string name)
            {
                _name = name;
            }
            
            /// <summary>
            /// Constructs an instance of IdxName to load a new IdxName search.
            /// <para><c>nameSearchType</c> specifies if <c>Name</c> searches <i>"starts with"</i>, <i>"stops with"</i>,
            /// <i>"contains"</i> or <i>"equals"</i>. <c>nameSearchType</c> can be used with all fields.</para>
            /// </summary>
            public IdxName(string name, StringSearchType nameSearchType)
            {
                _name = name;
                _nameSearchType = nameSearchType;
            }
#endregion
            
            /// <summary>
            /// The search key for the name.
            /// </summary>
            public string Name
            {
                get
                {
                    return _name;
                }
                set
                {
                    _name = value;
                    // The setter calls `OnIndexChanged` after storing the value. The constructors
                    // assign `_name` directly, without that call.
                    OnIndexChanged();
                }
            }
            
            public override void UpdateRow(TableRowBase baseRow)
            {
                ReplyTemplateRow row = ((ReplyTemplateRow)(baseRow));
                // Only an exact search copies the name onto a new row. For a partial search such
                // as `"Re"` with `BeginsWith`, the search text is not a full name, so `row.Name`
                // is left unchanged.
                if ((_nameSearchType == StringSearchType.Exact))
                {
                    row.Name = _name;
                }
            }
            
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    ZenreTix.Data.SQL.Restriction restriction = null;
                    // The pattern is always matched with LIKE. `BeginsWith` turns `"Re"` into
                    // `"Re%"`, `EndsWith` gives `"%Re"` and `Contains` gives `"%Re%"`.
                    switch (_nameSearchType)
                    {
                        case StringSearchType.BeginsWith:
                            restriction = TableInfo.Name.Like(ZenreTix.Data.S.Parameter((_name + "%")));
                            break;
                        case StringSearchType.EndsWith:
                            restriction = TableInfo.Name.Like(ZenreTix.Data.S.Parameter(("%" + _name)));
                            break;
                        case StringSearchType.Contains:
                            restriction = TableInfo.Name.Like(ZenreTix.Data.S.Parameter(("%" + (_name + "%"))));
                            break;
                        default:
                            // `Exact` and any other value end up here: the name is passed with no
                            // wildcards added. Any `%` or `_` already in the name still acts as a
                            // LIKE wildcard.
                            restriction = TableInfo.Name.Like(ZenreTix.Data.S.Parameter(_name));
                            break;
                    }
                    return restriction;
                }
            }
        }
        
        /// <summary>
        /// Gets records by FOLDER_ID field.
        /// </summary>
        /// <seealso cref="ZenreTix.CRM.Rows.ReplyTemplateRows" />
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public sealed class IdxFolderId : ReplyTemplateRows.ReplyTemplateRowsIdx
        {
            
            private int _folderId;
            
#region constructors
            
            /// <summary>
            /// Constructs an instance of IdxFolderId to load a new IdxFolderId search.
            /// </summary>
            public IdxFolderId(int folderId)
            {
                // Sets the field directly. Only the `FolderId` setter calls `OnIndexChanged`.
                _folderId = folderId;
            }
#endregion
            
            /// <summary>
            /// The search key for the folderId.
            /// </summary>
            public int FolderId
            {
                get
                {
                    return _folderId;
                }
                set
                {
                    _folderId = value;
                    OnIndexChanged();
                }
            }
            
            /// <summary>
            /// Always stamps the folder id onto rows made by `CreateChild`. This is what lets
            /// `AddNew` on a list loaded by folder produce rows that belong to that folder.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((ReplyTemplateRow)(baseRow)).FolderId = _folderId;
            }
            
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    // Exact equality on the folder column, with the key passed as a parameter.
                    return TableInfo.FolderId.Equal(ZenreTix.Data.S.Parameter(_folderId));
                }
            }
        }
        
        /// <summary>
        /// Gets records by OWNED_BY field.
        /// </summary>
        /// <seealso cref="ZenreTix.CRM.Rows.ReplyTemplateRows" />
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public sealed class IdxOwnedBy : ReplyTemplateRows.ReplyTemplateRowsIdx
        {
            
            private int _ownedBy;
            
#region constructors
            
            /// <summary>
            /// Constructs an instance of IdxOwnedBy to load a new IdxOwnedBy search.
            /// </summary>
            public IdxOwnedBy(int ownedBy)
            {
                _ownedBy = ownedBy;
            }
#endregion
            
            /// <summary>
            /// The search key for the ownedBy.
            /// </summary>
            public int OwnedBy
            {
                get
                {
                    return _ownedBy;
                }
                set
                {
                    _ownedBy = value;
                    OnIndexChanged();
                }
            }
            
            /// <summary>
            /// Like `IdxFolderId`, it always stamps the owner id onto rows made by `CreateChild`.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((ReplyTemplateRow)(baseRow)).OwnedBy = _ownedBy;
            }
            
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    // Exact equality on the owner column, with the key passed as a parameter.
                    return TableInfo.OwnedBy.Equal(ZenreTix.Data.S.Parameter(_ownedBy));
                }
            }
        }
        
        /// <summary>
        /// A search that depends on data any column.
        /// </summary>
        /// <example>A <c>CustomSearch</c> could look like this:
        /// <c>query.Restriction = TableInfo.AssociateId.Between(Argument, Argument).And(TableInfo.Name.Like(Argument));</c></example>
        /// <seealso cref="ZenreTix.CRM.Rows.ReplyTemplateRows" />
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public sealed class CustomSearch : ReplyTemplateRows.ReplyTemplateRowsIdx
        {
            
            private ZenreTix.Data.SQL.Restriction _restriction;
            
            private ZenreTix.Data.SQL.OrderBy _orderBy;
            
            /// <summary>
            /// Starts with an empty `OrderBy` and a null restriction. Callers build both up before
            /// running the search.
            /// </summary>
            public CustomSearch()
            {
                _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }
            
            /// <summary>
            /// A custom search has no single key to copy, so rows created through it get no values
            /// from the index.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
                // Leave out, to avoid row copying
            }
            
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    // Returns whatever has been built up, which is null if `Restriction`,
                    // `RestrictionAnd` or `RestrictionOr` has never been used.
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
            
            public ZenreTix.Data.SQL.Restriction Restriction
            {
                get
                {
                    return _restriction;
                }
                // Unlike the key setters of the other indexes, this setter does not call
                // `OnIndexChanged`.
                set
                {
                    _restriction = value;
                }
            }
            
            /// <summary>
            /// There is only a getter: callers add their sort terms to the `OrderBy` object created
            /// in the constructor.
            /// </summary>
            public ZenreTix.Data.SQL.OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }
            
            /// <summary>
            /// The first call just stores the condition. Each later call joins the accumulated
            /// condition with the new one. For example, `RestrictionAnd(a)` then
            /// `RestrictionAnd(b)` gives `a.And(b)`.
            /// </summary>
            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                if ((_restriction == null))
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    _restriction = _restriction.And(rightHandSide);
                }
            }
            
            /// <summary>
            /// Works like `RestrictionAnd` but joins with `Or`, always applied to everything built
            /// so far. For example, after `a.And(b)`, `RestrictionOr(c)` gives `a.And(b).Or(c)`.
            /// </summary>
            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                if ((_restriction == null))
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    _restriction = _restriction.Or(rightHandSide);
                }
            }
        }
    }
}
