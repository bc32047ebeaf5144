using System;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Functions;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Provides access to a subset of <see cref="DocFolderRecord"/> database records.
    /// <para>
    /// Typically instanced by performing a query against the database. When instanced
    /// by a query, the data is read from the database on construction.
    /// </para>
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class DocFolderRow : TableRowBase
    {
        #region Member Variables

        private DocFolderTableInfo _tableInfo;
        
        // Persisted data.
        protected int _persistedDocFolderId;
        protected int   _persistedFolderId     = -1;
        protected string _persistedTitle        = string.Empty;
        protected DateTime _persistedCreatedAt    = DateTime.MinValue;
        protected int   _persistedCreatedBy    = 0;
        protected short   _persistedStatus       = 0;
        protected short   _persistedAccessLevel  = 0;
        protected short   _persistedInheritedAccessLevel = 0;
        protected string _persistedFullname     = string.Empty;
        
        // Current data.
        protected int _currentDocFolderId;
        protected int   _currentFolderId     = -1;
        protected string _currentTitle        = string.Empty;
        protected DateTime _currentCreatedAt    = DateTime.MinValue;
        protected int   _currentCreatedBy    = 0;
        protected short   _currentStatus       = 0;
        protected short   _currentAccessLevel  = 0;
        protected short   _currentInheritedAccessLevel = 0;
        protected string _currentFullname     = string.Empty;
        #endregion Member Variables

        #region Record Indexers
        
        /// <summary>
        /// Base class for all record indexers.
        /// <para>
        /// If you define an abstract class that inherits from this class it should be flagged with the
        /// following footprint, as it should never be reachable by test:
        /// </para>
        /// <para>
        /// [ExcludeFromCodeCoverage]
        /// public abstract class MyCustomIndexerBaseClass : DocFolderRecord.DocFolderRecordIdxBase
        /// </para>
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class DocFolderRowIdxBase : IdxBase<DocFolderTableInfo>
        {
            public static implicit operator DocFolderRow(DocFolderRowIdxBase pThis)
            {
                return pThis.ToDocFolderRow();
            }

            public static implicit operator DocFolderRows(DocFolderRowIdxBase pThis)
            {
                return pThis.ToDocFolderRows();
            }

            protected DocFolderRowIdxBase()
                : base(TablesInfo.GetDocFolderTableInfo())
            {}

            #region Obsolete

            [Obsolete("Use the inherited TableInfo property instead.")]
            public DocFolderTableInfo DocFolderTableInfo
            {
                get { return TableInfo; }
            }

            #endregion

            /// <summary>
            /// Executes a query to create a new <see cref="DocFolderRow"/>.
            /// </summary>
            /// <returns>
            /// The row that matched the index if it exists, <c>null</c> otherwise.
            /// </returns>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<DocFolderRow> ToDocFolderRowAsync(CancellationToken cancellationToken = default)
            {
                return await ToDocFolderRowAsync(default(ITableRowLoadHandler), cancellationToken);
            }

            /// <summary>
            /// Executes a query to create a new <see cref="DocFolderRow"/>.
            /// </summary>
            /// <returns>
            /// The row that matched the index if it exists, <c>null</c> otherwise.
            /// </returns>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<DocFolderRow> ToDocFolderRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // The factory receives the index, so the row is created with this query's table
                // info before it loads; the row is returned even when nothing matches.
                DocFolderRow row = (DocFolderRow)ClassFactory.Create(typeof(DocFolderRow), this);
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            /// <summary>
            /// Executes a query to create a new <see cref="DocFolderRows"/>.
            /// </summary>
            /// <returns>
            /// The rows that matched the index.
            /// </returns>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<DocFolderRows> ToDocFolderRowsAsync(CancellationToken cancellationToken = default)
            {
                return await ToDocFolderRowsAsync(null, cancellationToken);
            }

            /// <summary>
            /// Executes a query to create a new <see cref="DocFolderRows"/>.
            /// </summary>
            /// <returns>
            /// The rows that matched the index.
            /// </returns>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<DocFolderRows> ToDocFolderRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                DocFolderRows rows = new DocFolderRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            /// <summary>
            /// Executes a query to create a new <see cref="DocFolderRow"/>.
            /// </summary>
            /// <returns>
            /// The row that matched the index if it exists, <c>null</c> otherwise.
            /// </returns>
            public DocFolderRow ToDocFolderRow()
            {
                return ToDocFolderRow((ITableRowLoadHandler)null);
            }

            /// <summary>
            /// Executes a query to create a new <see cref="DocFolderRow"/>.
            /// </summary>
            /// <returns>
            /// The row that matched the index if it exists, <c>null</c> otherwise.
            /// </returns>
            public DocFolderRow ToDocFolderRow(ITableRowLoadHandler handler)
            {
                DocFolderRow row = (DocFolderRow)ClassFactory.Create(typeof(DocFolderRow), this);
                row.RowLoad(handler);
                return row;
            }

            /// <summary>
            /// Executes a query to create a new <see cref="DocFolderRows"/>.
            /// </summary>
            /// <returns>
            /// The rows that matched the index.
            /// </returns>
            public DocFolderRows ToDocFolderRows()
            {
                return ToDocFolderRows(null);
            }

            /// <summary>
            /// Executes a query to create a new <see cref="DocFolderRows"/>.
            /// </summary>
            /// <returns>
            /// The rows that matched the index.
            /// </returns>
            public DocFolderRows ToDocFolderRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                DocFolderRows rows = new DocFolderRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }                      
        }

        /// <summary>
        /// Base class for all record indexers that select on one or more fields.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class DocFolderRowIdx : DocFolderRowIdxBase
        {
            protected DocFolderRowIdx()
            {}
        }

        /// <summary>
        /// Selects a subset of <see cref="DocFolderRow"/> entries.
        /// <para>
        /// By default all fields are activated, which means that they may be used for the selection.
        /// </para>
        /// <para>
        /// To specify that a field is not to be used, call .UseField(FieldInfo) or .UseFieldsExceptKeys()
        /// </para>
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public class IdxDocFolderId : DocFolderRowIdx
        {
            #region Member Variables

            private int _docFolderId;

            #endregion Member Variables

            public IdxDocFolderId(int docFolderId)
            {
                _docFolderId = docFolderId;
            }

            #region Abstract Method Implementations

            protected override Restriction InnerRestriction
            {
                get
                {
                    // The key is sent as a query parameter rather than built into the SQL text.
                    return TableInfo.DocFolderId.Equal(S.Parameter(_docFolderId));
                }
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                DocFolderRow row = (DocFolderRow)baseRow;

                // Puts the searched key into a row created from this index, for example when no
                // record matches.
                row._currentDocFolderId = _docFolderId;
            }
            #endregion Abstract Method Implementations
        }

        /// <summary>
        /// Enables very simple definition of custom searches.
        /// <para>
        /// Allows a custom search to be defined by simply instancing
        /// and supplying restrictions and orderbys.
        /// </para>
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : DocFolderRowIdx
        {
            #region Member Variables

            private Restriction _restriction;
            private OrderBy     _orderBy;

            #endregion Member Variables

            #region Construction and Destruction

            public CustomSearch() : base()
            {
                // The order-by starts empty and is exposed read-only, so callers add sort terms to
                // it instead of replacing it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            #endregion Construction and Destruction
            #region Properties

            protected override Restriction InnerRestriction
            {
                get { return _restriction; }
            }

            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            #endregion Properties

            #region Public Methods

            /// <summary>
            /// Appends and-ed restrictions to the existing restriction.
            /// <para>
            /// If no restrictions exist, this method becomes equal to Restriction = rightHandSide;
            /// </para>
            /// </summary>
            /// <param name="rightHandSide">
            /// The restriction to and.
            /// </param>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first restriction is stored as given, so a single call without existing
                // restrictions applies no combining operator.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    // Each call wraps the whole existing restriction, so mixing And and Or groups
                    // from the left: A, then And B, then Or C gives (A and B) or C.
                    _restriction = _restriction.And(rightHandSide);
                }
            }

            /// <summary>
            /// Appends or-ed restrictions to the existing restriction.
            /// <para>
            /// If no restrictions exist, this method becomes equal to Restriction = rightHandSide;
            /// </para>
            /// </summary>
            /// <param name="rightHandSide">
            /// The restriction to or.
            /// </param>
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

            #endregion Public Methods

            #region Abstract Method Implementations
            /// <summary>
            /// A custom search has no fixed field values to copy into a created row, so nothing is
            /// set.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }
            #endregion Abstract Method Implementations

            /// <summary>
            /// Gets or sets the <see cref="Restriction" /> of the <see cref="CustomSearch" />.
            /// </summary>
            /// <value>
            /// The Restriction.
            /// </value>
            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            /// <summary>
            /// Gets the OrderBy of the CustomSearch.
            /// </summary>
            /// <value>
            /// The OrderBy.
            /// </value>
            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }
        }
        #endregion Record Indexers

        #region Construction and Destruction
        /// <summary>
        /// Initializes a new instance.
        /// </summary>
        /// <param name="idx">
        /// Optional index for initializing the instance with data from the database.
        /// </param>
        protected internal DocFolderRow(DocFolderRowIdxBase idx) : base(idx)
        {
            // Without an index the shared table info is used; with one, the index's table info is
            // kept so the row matches the query that will load it.
            if (idx != null)
            {
                _tableInfo = idx.TableInfo;
            }
            else
            {
                _tableInfo = TablesInfo.GetDocFolderTableInfo();
            }
        }
                
        /// <summary>
        /// Gets a row from a database reader.
        /// </summary>
        /// <param name="reader">
        /// Source <see cref="SoDataReader"/>.
        /// </param>
        /// <param name="tableInfo">
        /// <see cref="DocFolderTableInfo"></see> from the <see cref="DocFolderRow"></see>.
        /// </param>
        /// <returns>
        /// Created <see cref="DocFolderRow"/>.
        /// </returns>
        public static new DocFolderRow GetFromReader(SoDataReader reader, DocFolderTableInfo tableInfo)
        {
            DocFolderRow row = CreateNew();
            // A missing key column in the reader leaves the row blank and new instead of loading
            // it, as happens for an outer join with no match.
            if (reader[tableInfo.DocFolderId] != null)
            {
                row.Load(reader, tableInfo);
            }
            return row;
        }

        /// <summary>
        /// Gets a <see cref="DocFolderRow"/> from a <see cref="CustomSearch"/>.
        /// </summary>
        /// <param name="query">
        /// <see cref="CustomSearch"/> defining the query to execute.
        /// </param>
        /// <returns>
        /// The row that matched the index if it exists, <c>null</c> otherwise.
        /// </returns>
        public static DocFolderRow GetFromCustomSearch(DocFolderRow.CustomSearch query)
        {
            return query.ToDocFolderRow();
        }
        
        /// <summary>
        /// Gets a <see cref="DocFolderRow"/> from a <see cref="CustomSearch"/>.
        /// </summary>
        /// <param name="query">
        /// <see cref="CustomSearch"/> defining the query to execute.
        /// </param>
        /// <param name="cancellationToken">The cancellation token</param>
        /// <returns>
        /// The row that matched the index if it exists, <c>null</c> otherwise.
        /// </returns>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<DocFolderRow> GetFromCustomSearchAsync(DocFolderRow.CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToDocFolderRowAsync(cancellationToken);
        }
        
        /// <summary>
        /// Gets a <see cref="DocFolderRow"/> by its primary key.
        /// </summary>
        /// <param name="docFolderId">
        /// The primary key.
        /// </param>
        /// <returns>
        /// The row that matched the index if it exists, <c>null</c> otherwise.
        /// </returns>
        public static async Task<DocFolderRow> GetFromIdxDocFolderIdAsync(int docFolderId, CancellationToken cancellationToken = default)
        {
            IdxDocFolderId query = new IdxDocFolderId(docFolderId);
            return await query.ToDocFolderRowAsync(cancellationToken);
        }

        /// <summary>
        /// Creates an new instance.
        /// </summary>
        /// <returns>
        /// Created instance.
        /// </returns>
        public static DocFolderRow CreateNew()
        {
            return (DocFolderRow)ClassFactory.Create(typeof(DocFolderRow));
        }
        #endregion Construction and Destruction

        #region Record API Data Access
        
        public override TableInfo TableInfo 
        {
            get { return _tableInfo; }
        }
	
        public DocFolderTableInfo DocFolderTableInfo 
        {
            get { return _tableInfo; }
        }
	
        /// <summary>
        /// See <see cref="TableRowBase.SetDefaultsAsync"/>.
        /// </summary>
        /// <param name="strategy">
        /// See <see cref="TableRowBase.SetDefaultsAsync"/>.
        /// </param>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        #region ToString method
        public override string ToString()
        {
            string rowString = "DocFolder ";
            if (IsNew)
            {
                rowString += "[New] ";
            }
            if (IsDirty)
            {
                rowString += "[Dirty] ";     
            }
            // The key is always shown; title and full name are added only when they are not empty.
            rowString += "(" + DocFolderId.ToString() + ") ";
            if (_currentTitle != string.Empty)
            {
                rowString += _currentTitle + ", ";
            }
            if (_currentFullname != string.Empty)
            {
                rowString += _currentFullname + ", ";
            }
            return rowString;
        }
        #endregion ToString method
        #endregion Record API Data Access

        #region TableRow Abstract Method Implementations

        protected override Parameter InnerPrimaryKeyValue
        {
            // The key is sent as a parameter for the UPDATE's WHERE clause.
            get { return S.Parameter(Convert.ToInt32(_currentDocFolderId)); }
        }

        protected override FieldInfo InnerPrimaryKey
        {
            get { return _tableInfo.DocFolderId; }
        }
        
        /// <summary>
        /// Gets a value indicating whether or not a row is considered new.
        /// </summary>
        /// <returns>
        /// <c>true</c> if the row is new, <c>false</c> otherwise.
        /// </returns>
        public override bool IsNew
        {
            // The row counts as new only while the persisted key is 0; loading or a successful
            // save sets it from the current key, which then switches InnerFieldValuePairs from the
            // full INSERT set to the changed-fields UPDATE set.
            get { return _persistedDocFolderId == 0;	}
        }
        
        /// <summary>
        /// Sets a row as new, so the next SaveAsync() operation will perform an INSERT action instead
        /// of an UPDATE action. After SaveAsync() has been called the row will not be new anymore.
        /// The row's primary key will be reset
        /// </summary>
        public override void SetRowAsNew()
        {
            // Clearing the persisted key makes IsNew true, and setting the current key to -1 makes
            // it differ from the persisted 0, so the row also reports itself dirty until it is
            // saved.
            _persistedDocFolderId = 0;
            _currentDocFolderId = -1;
        }
        
        /// <summary>
        /// Determines whether or not any of the fields in the row have been modified.
        /// </summary>
        /// <returns>
        /// <c>true</c> if the row is dirty, <c>false</c> otherwise.
        /// </returns>
        public override bool IsDirty
        {
            get
            {
                // Dirty means any current value differs from its persisted copy; string fields
                // compare by value, so setting a title back to its loaded text makes the row clean
                // again.
                return (_currentDocFolderId != _persistedDocFolderId)
                    || (_currentFolderId != _persistedFolderId)
                    || (_currentTitle != _persistedTitle)
                    || (_currentCreatedAt != _persistedCreatedAt)
                    || (_currentCreatedBy != _persistedCreatedBy)
                    || (_currentStatus != _persistedStatus)
                    || (_currentAccessLevel != _persistedAccessLevel)
                    || (_currentInheritedAccessLevel != _persistedInheritedAccessLevel)
                    || (_currentFullname != _persistedFullname)
;
            }
        }
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get 
            {
                ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();
                // A new row sends every field, including unchanged defaults, so the INSERT writes
                // a complete record rather than relying on database defaults.
                if (IsNew)
                {
                    fieldValuePairs[_tableInfo.DocFolderId] = S.Parameter(_currentDocFolderId);
                    fieldValuePairs[_tableInfo.FolderId] = S.Parameter(_currentFolderId);
                    fieldValuePairs[_tableInfo.Title] = S.Parameter(_currentTitle);
                    fieldValuePairs[_tableInfo.CreatedAt] = S.Parameter(_currentCreatedAt);
                    fieldValuePairs[_tableInfo.CreatedBy] = S.Parameter(_currentCreatedBy);
                    // The short fields are passed with a second argument of true, unlike the int,
                    // string and date fields; keep that difference if these fields are rewritten
                    // or new short fields are added.
                    fieldValuePairs[_tableInfo.Status] = S.Parameter(_currentStatus, true);
                    fieldValuePairs[_tableInfo.AccessLevel] = S.Parameter(_currentAccessLevel, true);
                    fieldValuePairs[_tableInfo.InheritedAccessLevel] = S.Parameter(_currentInheritedAccessLevel, true);
                    fieldValuePairs[_tableInfo.Fullname] = S.Parameter(_currentFullname);
                }
                else
                {
                    // An UPDATE is keyed on the primary key, so a current key that differs from
                    // the persisted one would target a different record; this state is refused
                    // instead of being written.
                    if (_currentDocFolderId != _persistedDocFolderId)
                    {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. DocFolder.DocFolderId) should be the same for an SQL UPDATE command!", true);
                    }
                    // Only fields whose current value differs from the persisted value are sent,
                    // so an UPDATE with no changes produces an empty collection.
                    if (_currentFolderId != _persistedFolderId)
                    {
                        fieldValuePairs[_tableInfo.FolderId] = S.Parameter(_currentFolderId);
                    }
                    if (_currentTitle != _persistedTitle)
                    {
                        fieldValuePairs[_tableInfo.Title] = S.Parameter(_currentTitle);
                    }
                    if (_currentCreatedAt != _persistedCreatedAt)
                    {
                        fieldValuePairs[_tableInfo.CreatedAt] = S.Parameter(_currentCreatedAt);
                    }
                    if (_currentCreatedBy != _persistedCreatedBy)
                    {
                        fieldValuePairs[_tableInfo.CreatedBy] = S.Parameter(_currentCreatedBy);
                    }
                    if (_currentStatus != _persistedStatus)
                    {
                        fieldValuePairs[_tableInfo.Status] = S.Parameter(_currentStatus, true);
                    }
                    if (_currentAccessLevel != _persistedAccessLevel)
                    {
                        fieldValuePairs[_tableInfo.AccessLevel] = S.Parameter(_currentAccessLevel, true);
                    }
                    if (_currentInheritedAccessLevel != _persistedInheritedAccessLevel)
                    {
                        fieldValuePairs[_tableInfo.InheritedAccessLevel] = S.Parameter(_currentInheritedAccessLevel, true);
                    }
                    if (_currentFullname != _persistedFullname)
                    {
                        fieldValuePairs[_tableInfo.Fullname] = S.Parameter(_currentFullname);
                    }
                }
                return fieldValuePairs;
            }
        }
        #endregion TableRow Abstract Method Implementations

        #region Data Access Properties

        public virtual int DocFolderId
        {
            get
            {
                return _currentDocFolderId;
            }
        }

        public virtual int FolderId
        {
            get
            {
                return _currentFolderId;
            }
            set
            {
                if ( _currentFolderId != value ) 
                {
                    _currentFolderId = value;
                    
                }
            }
        }

        public virtual string Title
        {
            get
            {
                return _currentTitle;
            }
            set
            {
                if ( _currentTitle != value ) 
                {
                    _currentTitle = value;
                    
                }
            }
        }

        public virtual DateTime CreatedAt
        {
            get
            {
                return _currentCreatedAt;
            }
            set
            {
                if ( _currentCreatedAt != value ) 
                {
                    _currentCreatedAt = value;
                    
                }
            }
        }

        public virtual int CreatedBy
        {
            get
            {
                return _currentCreatedBy;
            }
            set
            {
                if ( _currentCreatedBy != value ) 
                {
                    _currentCreatedBy = value;
                    
                }
            }
        }

        public virtual short Status
        {
            get
            {
                return _currentStatus;
            }
            set
            {
                if ( _currentStatus != value ) 
                {
                    _currentStatus = value;
                    
                }
            }
        }

        public virtual short AccessLevel
        {
            get
            {
                return _currentAccessLevel;
            }
            set
            {
                if ( _currentAccessLevel != value ) 
                {
                    _currentAccessLevel = value;
                    
                }
            }
        }

        public virtual short InheritedAccessLevel
        {
            get
            {
                return _currentInheritedAccessLevel;
            }
            set
            {
                if ( _currentInheritedAccessLevel != value ) 
                {
                    _currentInheritedAccessLevel = value;
                    
                }
            }
        }

        public virtual string Fullname
        {
            get
            {
                return _currentFullname;
            }
            set
            {
                if ( _currentFullname != value ) 
                {
                    _currentFullname = value;
                    
                }
            }
        }

        #endregion Data Access Properties

        #region Field Sentries

        #region IRowFieldAccess Members

        /// <summary>
        /// Gets or sets the value of a database field.
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                // Field names ignore case and underscores, so "Folder_Id", "FOLDERID" and
                // "folderid" all reach the same field.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    // "id" is accepted as an alias for the primary key.
                    case "id":
                    case "docfolderid":
                    {
                        return DocFolderId;
                    }
                    case "folderid":
                    {
                        return FolderId;
                    }
                    case "title":
                    {
                        return Title;
                    }
                    case "createdat":
                    {
                        return CreatedAt;
                    }
                    case "createdby":
                    {
                        return CreatedBy;
                    }
                    case "status":
                    {
                        return Status;
                    }
                    case "accesslevel":
                    {
                        return AccessLevel;
                    }
                    case "inheritedaccesslevel":
                    {
                        return InheritedAccessLevel;
                    }
                    case "fullname":
                    {
                        return Fullname;
                    }
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    // The primary key cannot be set by name; it changes only through loading,
                    // saving or SetRowAsNew.
                    case "id":
                    case "docfolderid":
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "folderid":
                    {
                        // Values are unboxed with a direct cast, so the boxed type must match
                        // exactly; a boxed long for FolderId or an int for Status throws.
                        FolderId = (int)value;
                        break;
                    }
                    case "title":
                    {
                        Title = (string)value;
                        break;
                    }
                    case "createdat":
                    {
                        CreatedAt = (DateTime)value;
                        break;
                    }
                    case "createdby":
                    {
                        CreatedBy = (int)value;
                        break;
                    }
                    case "status":
                    {
                        Status = (short)value;
                        break;
                    }
                    case "accesslevel":
                    {
                        AccessLevel = (short)value;
                        break;
                    }
                    case "inheritedaccesslevel":
                    {
                        InheritedAccessLevel = (short)value;
                        break;
                    }
                    case "fullname":
                    {
                        Fullname = (string)value;
                        break;
                    }
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Same name mapping and key protection as the indexer setter, used by the base class when
        /// setting values by name.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "id":
                case "docfolderid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "folderid":
                {
                    FolderId = (int)value;
                    break;
                }
                case "title":
                {
                    Title = (string)value;
                    break;
                }
                case "createdat":
                {
                    CreatedAt = (DateTime)value;
                    break;
                }
                case "createdby":
                {
                    CreatedBy = (int)value;
                    break;
                }
                case "status":
                {
                    Status = (short)value;
                    break;
                }
                case "accesslevel":
                {
                    AccessLevel = (short)value;
                    break;
                }
                case "inheritedaccesslevel":
                {
                    InheritedAccessLevel = (short)value;
                    break;
                }
                case "fullname":
                {
                    Fullname = (string)value;
                    break;
                }
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Gets the original database value of the field. This is used in unit testing to 
        /// check if fields that have not been modified by the caller return the correct values.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // A persisted value is answered for a loaded row only when the field belongs to this
            // exact table info instance; a new row also accepts a field from another instance of
            // the same table. Otherwise null is returned.
            if ((field.Parent == TableInfo && !IsNew)
                || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    // Only "id" is matched here, not "docfolderid" as in the indexer, so the key
                    // field must be named "id" to reach this branch.
                    case "id":
                    {
                        // When the caller lacks read rights the field's default is returned in
                        // place of the stored value, so a hidden field looks like an unset one,
                        // for example -1 for FolderId and an empty string for Title.
                        return (_sentries.FieldRight(_tableInfo.DocFolderId).CanDo(EFieldRight.Read) ? _persistedDocFolderId : 0);
                    }
                    case "folderid":
                    {
                        return (_sentries.FieldRight(_tableInfo.FolderId).CanDo(EFieldRight.Read) ? _persistedFolderId : -1);
                    }
                    case "title":
                    {
                        return (_sentries.FieldRight(_tableInfo.Title).CanDo(EFieldRight.Read) ? _persistedTitle : string.Empty);
                    }
                    case "createdat":
                    {
                        return (_sentries.FieldRight(_tableInfo.CreatedAt).CanDo(EFieldRight.Read) ? _persistedCreatedAt : DateTime.MinValue);
                    }
                    case "createdby":
                    {
                        return (_sentries.FieldRight(_tableInfo.CreatedBy).CanDo(EFieldRight.Read) ? _persistedCreatedBy : 0);
                    }
                    case "status":
                    {
                        return (_sentries.FieldRight(_tableInfo.Status).CanDo(EFieldRight.Read) ? _persistedStatus : (short)0);
                    }
                    case "accesslevel":
                    {
                        return (_sentries.FieldRight(_tableInfo.AccessLevel).CanDo(EFieldRight.Read) ? _persistedAccessLevel : (short)0);
                    }
                    case "inheritedaccesslevel":
                    {
                        return (_sentries.FieldRight(_tableInfo.InheritedAccessLevel).CanDo(EFieldRight.Read) ? _persistedInheritedAccessLevel : (short)0);
                    }
                    case "fullname":
                    {
                        return (_sentries.FieldRight(_tableInfo.Fullname).CanDo(EFieldRight.Read) ? _persistedFullname : string.Empty);
                    }
                    default:
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            return null;
        }

        /// <summary>
        /// Returns a value inicating if the original database value of a field is known.
        /// <para>
        /// This is only false for NEW persisted rows (that is, rows that has been created and.
        /// subsequently persisted).
        /// </para>
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // Uses the same table test as GetPersistedFieldValue; a field of another table or an
            // unknown name yields false rather than an exception.
            if ((field.Parent == TableInfo && !IsNew)
                || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                    {
                        return _sentries.FieldRight(_tableInfo.DocFolderId).CanDo(EFieldRight.Read);
                    }
                    case "folderid":
                    {
                        return _sentries.FieldRight(_tableInfo.FolderId).CanDo(EFieldRight.Read);
                    }
                    case "title":
                    {
                        return _sentries.FieldRight(_tableInfo.Title).CanDo(EFieldRight.Read);
                    }
                    case "createdat":
                    {
                        return _sentries.FieldRight(_tableInfo.CreatedAt).CanDo(EFieldRight.Read);
                    }
                    case "createdby":
                    {
                        return _sentries.FieldRight(_tableInfo.CreatedBy).CanDo(EFieldRight.Read);
                    }
                    case "status":
                    {
                        return _sentries.FieldRight(_tableInfo.Status).CanDo(EFieldRight.Read);
                    }
                    case "accesslevel":
                    {
                        return _sentries.FieldRight(_tableInfo.AccessLevel).CanDo(EFieldRight.Read);
                    }
                    case "inheritedaccesslevel":
                    {
                        return _sentries.FieldRight(_tableInfo.InheritedAccessLevel).CanDo(EFieldRight.Read);
                    }
                    // Answers true only when the field is readable, so a field hidden by rights is
                    // reported as unknown even on a loaded row.
                    case "fullname":
                    {
                        return _sentries.FieldRight(_tableInfo.Fullname).CanDo(EFieldRight.Read);
                    }
                }
            }
            return false;
        }
        #endregion
        #endregion Field Sentries
        #region Utility Methods
        
        /// <summary>
        /// Resets all fields on the row to their original database values.
        /// </summary>
        protected override void Reset()
        {
            // Restores every field, including the key, so a row marked new by SetRowAsNew gets its
            // key back only if persisted values have since been set.
            _currentDocFolderId = _persistedDocFolderId;
            _currentFolderId = _persistedFolderId;
            _currentTitle = _persistedTitle;
            _currentCreatedAt = _persistedCreatedAt;
            _currentCreatedBy = _persistedCreatedBy;
            _currentStatus = _persistedStatus;
            _currentAccessLevel = _persistedAccessLevel;
            _currentInheritedAccessLevel = _persistedInheritedAccessLevel;
            _currentFullname = _persistedFullname;
        }
        #endregion Utility Methods

        #region Load Data
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The table info is replaced by the one the reader was built with, so later field
            // lookups use the same aliases as the query that filled the row.
            _tableInfo = (DocFolderTableInfo) tableInfo;
            // Each column is cast directly; a database null or a column of another type makes the
            // cast throw rather than fall back to the field default.
            _persistedDocFolderId = (int)reader[_tableInfo.DocFolderId];
            _persistedFolderId = (int)reader[_tableInfo.FolderId];
            _persistedTitle = (string)reader[_tableInfo.Title];
            _persistedCreatedAt = (DateTime)reader[_tableInfo.CreatedAt];
            _persistedCreatedBy = (int)reader[_tableInfo.CreatedBy];
            _persistedStatus = (short)reader[_tableInfo.Status];
            _persistedAccessLevel = (short)reader[_tableInfo.AccessLevel];
            _persistedInheritedAccessLevel = (short)reader[_tableInfo.InheritedAccessLevel];
            _persistedFullname = (string)reader[_tableInfo.Fullname]; 

            // Copying persisted values into current values after loading leaves a freshly loaded
            // row clean and not new, unless the loaded key is 0.
            Reset();
        }
        #endregion Load Data
        #region Save Data
        /// <summary>
        /// Receives the key assigned when the row is saved; only the current key changes here, and
        /// the persisted key follows in OnSavedAsync after the save succeeds.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentDocFolderId = primaryKey;
        }

        
        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }
        
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            // Persisted values are overwritten only after a successful insert or update, so a
            // failed save keeps the row dirty and, for an insert, still new, allowing a retry.
            if (bSucceeded)
            {
                if (SqlType == SqlType.IsInsert || this.SqlType == SqlType.IsUpdate)
                {
                    _persistedDocFolderId = _currentDocFolderId;
		      				_persistedFolderId = _currentFolderId;
		      				_persistedTitle = _currentTitle;
		      				_persistedCreatedAt = _currentCreatedAt;
		      				_persistedCreatedBy = _currentCreatedBy;
		      				_persistedStatus = _currentStatus;
		      				_persistedAccessLevel = _currentAccessLevel;
		      				_persistedInheritedAccessLevel = _currentInheritedAccessLevel;
		      				_persistedFullname = _currentFullname;
                }
            }
            // The base handler runs after the persisted copies are updated, so anything it does
            // sees the row as already saved.
            await base.OnSavedAsync(bSucceeded);
        }
        #endregion Save Data

        #region Validate Fields
        public override void Validate(RowValidator rowValidator)
        {
            // Fields are passed by reference, so the validator may replace current values; a
            // change made here can make the row dirty.
            rowValidator.ValidateField(ref _currentDocFolderId, _tableInfo.DocFolderId);
            rowValidator.ValidateField(ref _currentFolderId, _tableInfo.FolderId);
            rowValidator.ValidateField(ref _currentTitle, _tableInfo.Title);
            rowValidator.ValidateField(ref _currentCreatedAt, _tableInfo.CreatedAt);
            rowValidator.ValidateField(ref _currentCreatedBy, _tableInfo.CreatedBy);
            rowValidator.ValidateField(ref _currentStatus, _tableInfo.Status);
            rowValidator.ValidateField(ref _currentAccessLevel, _tableInfo.AccessLevel);
            rowValidator.ValidateField(ref _currentInheritedAccessLevel, _tableInfo.InheritedAccessLevel);
            rowValidator.ValidateField(ref _currentFullname, _tableInfo.Fullname);
        }
        #endregion Validate Fields
    }

#pragma warning disable CS1591
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class DocFolderRecordData
    {
        #region Member Variables

        // Data.
        public int DocFolderId;
        /// <summary>
        /// Defaults match those of the row fields, with FolderId starting at -1 and the rest at
        /// zero, empty or the minimum date.
        /// </summary>
        public int FolderId = -1;
        public string Title = string.Empty;
        public DateTime CreatedAt = DateTime.MinValue;
        public int CreatedBy = 0;
        public short Status = 0;
        public short AccessLevel = 0;
        public short InheritedAccessLevel = 0;
        public string Fullname = string.Empty;

        #endregion Member Variables

        #region Construction and Destruction
        public DocFolderRecordData()
        {
        }
        #endregion Construction and Destruction
    }
#pragma warning restore CS1591
}
