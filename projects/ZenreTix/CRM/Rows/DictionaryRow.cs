using System;
using System.Threading.Tasks;

using ZenreTix;
using ZenreTix.Exceptions;

using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Factory;
using System.Diagnostics.CodeAnalysis;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    /// <summary>Defines a Dictionary record that may or may not exist in the ZenreTix CRM database</summary>
    /// <remarks>
    /// <para>In the database the table is called <c>Dictionary</c>. Every <see cref="DictionaryRow"/> instance contains the field name's in two different representations, e.g. 
    /// <see cref="DictionaryRow.DictionaryId"/> is represented as <c>DictionaryId</c> but is also exposed through the <see cref="TableRowBase.this"/> indexer as <c>DICTIONARY_ID</c>.
    /// The underscore case is how the fields are constructed in the database.
    /// This class, together with the <see cref="DictionaryRows"/> collection class, makes up an ZenreTix table wrapper (also called a Apex table wrapper). This class is a row wrapper, and the collection is a set of these rows.</para>
    /// <para>It is normally obtained by the ToDictionaryRow() / ToDictionaryRows() methods, which are defined on a <c>DictionaryRow.IdxDictionaryId</c> index class. These index class instances
    /// are typically obtained from a <see cref="Table"/> instance.</para>
    /// <para>A <see cref="DictionaryRow"/> instance can also be serialized to XML (as an Ado Xml document) and deserialized back again.</para>
    /// </remarks>
    /// <example>
    /// <para>C# mini code example:</para>
    /// <code>
    /// DictionaryRow dictionaryRow = Table.Dictionary.ToDictionaryRowByIdxDictionaryId( dictionaryId );
    /// Console.WriteLine( dictionaryRow.DictionaryId );
    /// </code></example>
    [ExcludeFromCodeCoverage]
    public class DictionaryRow : TableRowBase
    {
        private DictionaryTableInfo _tableInfo;
        /// <summary>Holds the persisted field values. I.e. the values that reflect the field values persisted in the database. Usually the same as the current values.</summary>
        protected int    _persistedDictionaryId;
        /// <summary>Holds the current/updated field values. Initially the same as the persisted values</summary>
        protected int    _currentDictionaryId;

        /// <summary>Gets or sets the value for the specified field</summary>
        public override  object this[string fieldName]
        {
            get
            {
                // Field names match case-insensitively and with underscores removed, so
                // "DICTIONARY_ID", "DictionaryId" and "dictionaryid" all reach the same case.
                switch ( fieldName.ToLowerInvariant().Replace("_", "") )
                {
                    // "id" is an alias for the primary key, so a generic caller can read the key
                    // without knowing this table's key name.
                    case "id":
                    case "dictionaryid": 
                        return DictionaryId;
                    case "baseid": 
                        return BaseId;
                    case "userid": 
                        return UserId;
                    case "include": 
                        return Include;
                    case "word": 
                        return Word;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                    case "dictionaryid":
                        // The key is only assigned by SetPrimaryKey or by an index's UpdateRow,
                        // never through the indexer, so every write path rejects it.
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "baseid":
                        // The cast is an unboxing cast, so the value must be a boxed int; a long,
                        // short or null throws InvalidCastException instead of converting.
                        BaseId = (int)value;
                        break;
                    case "userid":
                        UserId = (int)value;
                        break;
                    case "include":
                        Include = (int)value;
                        break;
                    case "word":
                        Word = (string)value;
                        break;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// The -1 and empty-string defaults mean "not loaded". Because the current fields start
        /// with the same values, a fresh row is not dirty until a field is changed.
        /// </summary>
        protected int _persistedBaseId = -1;
        protected int _persistedUserId = -1;
        protected int _persistedInclude = -1;
        protected string _persistedWord = string.Empty;

        /// <summary>Sets the specified value to the field</summary>
        protected override void  InternalSetValue( string fieldName, object value )
        {            
            // This must accept the same names and reject the same names as the indexer setter, so
            // change both switches together.
            switch ( fieldName.ToLowerInvariant().Replace("_", "") )
            {
                case "id":
                case "dictionaryid": 
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "baseid": 
                    BaseId = (int)value;
                    break;
                case "userid": 
                    UserId = (int)value;
                    break;
                case "include": 
                    Include = (int)value;
                    break;
                case "word": 
                    Word = (string)value;
                    break;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }   
        
        /// <summary>
        /// 
        /// Specific CRM function. Gets an object with the current field value that should be persisted if this row is commited to the database.        
        /// 
        /// </summary>
        /// <param name="field">The table field to look up</param>
        /// <remarks>If the row isn't new (represents an existing database row) or the field is part of the primary key, then this function will return null.</remarks>
        /// <returns><c>null</c> if the row represents
        /// an existing row in the database, otherwise the persisted field value.</returns>
        public override  object GetPersistedFieldValue(FieldInfo field)
        {
            // An existing row answers only for fields of this exact TableInfo instance, while a
            // new row accepts any TableInfo that IsSameTable reports as the same table. Every
            // other field gets null.
            if ( (field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew) )
            {
                SentryCollection sentries = this._sentries;

                switch ( field.Name.ToLowerInvariant().Replace("_", "") )
                {
                    case "id":
                    case "dictionaryid":
                        // Without read rights the method returns the type's "not loaded" value (0
                        // for the key, -1 for ints, empty for Word) rather than throwing, so the
                        // hidden value never reaches the caller.
                        if (!sentries.FieldRight(_tableInfo.DictionaryId).CanDo(EFieldRight.Read))
                            return 0;
                        return _persistedDictionaryId;
                    case "baseid":
                        if (!sentries.FieldRight(_tableInfo.BaseId).CanDo(EFieldRight.Read))
                            return -1;
                        return _persistedBaseId;
                    case "userid":
                        if (!sentries.FieldRight(_tableInfo.UserId).CanDo(EFieldRight.Read))
                            return -1;
                        return _persistedUserId;
                    case "include":
                        if (!sentries.FieldRight(_tableInfo.Include).CanDo(EFieldRight.Read))
                            return -1;
                        return _persistedInclude;
                    case "word":
                        if (!sentries.FieldRight(_tableInfo.Word).CanDo(EFieldRight.Read))
                            return string.Empty;
                        return _persistedWord;

                    default:
                        // An unknown field that passes the table check throws here.
                        // IsPersistedFieldValueKnown returns false for the same name instead.
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            else
            {
                return null;
            }
        }

        public override  bool IsPersistedFieldValueKnown( FieldInfo field )
        {
            // This must use the same table test and field rights as GetPersistedFieldValue, so
            // that "known" is true exactly when that method would return the real persisted value.
            if ( (field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew) )
            {
                SentryCollection sentries = this._sentries;

                switch ( field.Name.ToLowerInvariant().Replace("_", "") )
                {
                    case "id":
                    case "dictionaryid":
                        return sentries.FieldRight(_tableInfo.DictionaryId).CanDo(EFieldRight.Read);
                    case "baseid":
                        return sentries.FieldRight(_tableInfo.BaseId).CanDo(EFieldRight.Read);
                    case "userid":
                        return sentries.FieldRight(_tableInfo.UserId).CanDo(EFieldRight.Read);
                    case "include":
                        return sentries.FieldRight(_tableInfo.Include).CanDo(EFieldRight.Read);
                    case "word":
                        return sentries.FieldRight(_tableInfo.Word).CanDo(EFieldRight.Read);
                }
            }

            return false;
        }
        protected int _currentBaseId = -1;
        protected int _currentUserId = -1;
        protected int _currentInclude = -1;
        protected string _currentWord = string.Empty;

        
        /// <summary>Can only be created by a derived instance of <see cref="DictionaryRow.DictionaryRowIdxBase"/>. Please call <see cref="DictionaryRow.CreateNew"/> instead.</summary>
        protected internal DictionaryRow(DictionaryRowIdxBase idx) : base(idx)
        {
            // A null index happens when ClassFactory creates the row with no index; the row then
            // takes the shared table info for this table.
            if (idx != null)
                this._tableInfo = idx.TableInfo;
            else
                this._tableInfo = TablesInfo.GetDictionaryTableInfo();
        }

        /// <summary>Instantiates a new <see cref="DictionaryRow"/> that is new by definition.</summary>
        public static  DictionaryRow CreateNew()
        {
            return (DictionaryRow)ClassFactory.Create( typeof(DictionaryRow) );
        }

        /// <summary>Gets a row wrapper from a <see cref="SoDataReader"/> instance. The current row must originate from a table/view that uniquely defines a DictionaryId primary key.</summary>
        public static  DictionaryRow GetFromReader( SoDataReader reader, DictionaryTableInfo tableInfo )
        {
            DictionaryRow tr = CreateNew();

            // Load runs only when the key column is not null. Otherwise the row stays new with
            // default values, for example when an outer join matched nothing.
            if(reader[ tableInfo.DictionaryId ] != null)
                tr.Load(reader, tableInfo);

            return tr;
        }

        /// <summary>Instantiates a row wrapper given the custom search. If no row can be found, null is returned.</summary>
        /// <remarks>This function will not throw an exception, use the async version <see cref="GetFromCustomSearchAsync(CustomSearch, System.Threading.CancellationToken)"/> instead.</remarks>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<DictionaryRow> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        {
            return await query.ToDictionaryRowAsync(cancellationToken).ConfigureAwait(false);
        }

        /// <summary>Instantiates a row wrapper having the specified DictionaryId primary key given the custom search. Throws an exception if no row is found.</summary>
        /// <remarks>This function will throw an exception if it is not found. Use the async version <see cref="GetFromIdxDictionaryIdAsync(int, System.Threading.CancellationToken)"/> if you expect to not find anything.</remarks>
        public static async Task<DictionaryRow> GetFromIdxDictionaryIdAsync(int dictionaryId, System.Threading.CancellationToken cancellationToken = default)
        {
            IdxDictionaryId idx = new IdxDictionaryId(dictionaryId);
            return await idx.ToDictionaryRowAsync(cancellationToken).ConfigureAwait(false);
        }


        /// <summary>Returns the row' table info instance. All table rows have a table info instance.</summary>
        public override  TableInfo TableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        /// <summary> 
        /// 
        /// Specific type based override. Returns the row' table info instance.
        /// 
        /// </summary>
        /// <remarks>This field is internally used.</remarks>
        public DictionaryTableInfo DictionaryTableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        /// <summary>Sets defaults for the current row.</summary>
        /// <remarks>Unless specified in the <see cref="DefaulterStrategy"/>, only values that are null will be defaulted.</remarks>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
        }

        /// <summary>Computes a human readable string representation of the row.</summary>
        public override  string ToString()
        {
            string s = "Dictionary ";

            if (IsNew)
                s += "[New] ";

            if (IsDirty)
                s += "[Dirty] ";

            // Example: a new row that has been edited with Word "cat" prints "Dictionary [New]
            // [Dirty] (-1) cat, ". An empty word is left out.
            s += "(" + DictionaryId.ToString() + ") ";

            if (_currentWord != String.Empty) 
                s += _currentWord + ", ";

            return s;
        }

        protected override Parameter InnerPrimaryKeyValue
        {
            get
            {
                return S.Parameter(System.Convert.ToInt32(_currentDictionaryId));
            }
        }

        protected override FieldInfo InnerPrimaryKey
        {
            get
            {
                return _tableInfo.DictionaryId;
            }
        }

        /// <summary>Returns true when the <see cref="DictionaryRow"/> instance does not represent a row in the database.</summary>
        public override  bool IsNew
        {
            get
            {
                // A persisted key of 0 means the row has no database record. SetRowAsNew relies on
                // this rule, and so does the 0 that is returned when the key cannot be read.
                return _persistedDictionaryId == 0;
            }
        }

        /// <summary>Sets the <see cref="DictionaryRow"/> instance to be new. It will no longer refer to an existing data record. A call to Save() will result in a new row.</summary>
        public override  void SetRowAsNew()
        {
            _persistedDictionaryId = 0;
            // The current key is set to -1, not 0, so it differs from the persisted 0. The row
            // then counts as dirty, and the insert gets a new key through SetPrimaryKey.
            _currentDictionaryId = -1;
        }

        /// <summary>Returns true when the <see cref="DictionaryRow"/> instance holds any dirty updated values.</summary>
        public override  bool IsDirty
        {
            get
            {
                // Dirtiness is worked out by comparing current and persisted values, so no
                // separate flag has to be kept in step with them.
                return   _currentDictionaryId != _persistedDictionaryId
                      || _currentBaseId != _persistedBaseId
                      || _currentUserId != _persistedUserId
                      || _currentInclude != _persistedInclude
                      || _currentWord != _persistedWord
                        ;
            }
        }

        protected override  ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection fieldValues = new ArgumentParameterCollection();

                // An insert sends every column, the key included. An update sends only the columns
                // that changed.
                if (IsNew)
                {
                    fieldValues[_tableInfo.DictionaryId] = S.Parameter(_currentDictionaryId);
                    fieldValues[_tableInfo.BaseId] = S.Parameter(_currentBaseId);
                    fieldValues[_tableInfo.UserId] = S.Parameter(_currentUserId);
                    fieldValues[_tableInfo.Include] = S.Parameter(_currentInclude);
                    fieldValues[_tableInfo.Word] = S.Parameter(_currentWord);
                }
                else
                {
                    // An update finds its row through the persisted key, so a changed current key
                    // would make it touch the wrong record.
                    if (_currentDictionaryId != _persistedDictionaryId)
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. Dictionary.DictionaryId) should be the same for an SQL UPDATE command!", true);
                    if (_currentBaseId != _persistedBaseId)
                        fieldValues[_tableInfo.BaseId] = S.Parameter(_currentBaseId);
                    if (_currentUserId != _persistedUserId)
                        fieldValues[_tableInfo.UserId] = S.Parameter(_currentUserId);
                    if (_currentInclude != _persistedInclude)
                        fieldValues[_tableInfo.Include] = S.Parameter(_currentInclude);
                    if (_currentWord != _persistedWord)
                        fieldValues[_tableInfo.Word] = S.Parameter(_currentWord);
                }

                return fieldValues;
            }        
        }

        /// <summary>Represents the DictionaryId field, (current updated value).</summary>
        public virtual  int DictionaryId        
        {
            get
            {
                return _currentDictionaryId;
            }
        }

        public virtual  int BaseId        
        { 
            get
            {
                return _currentBaseId;
            }
            set
            {                
                // The equality check only avoids a redundant store. Dirtiness comes from IsDirty's
                // comparison, not from this setter.
                if (this._currentBaseId != value)
                    this._currentBaseId = value;
            }
        }

        public virtual  int UserId        
        { 
            get
            {
                return _currentUserId;
            }
            set
            {                
                if (this._currentUserId != value)
                    this._currentUserId = value;
            }
        }

        public virtual  int Include        
        { 
            get
            {
                return _currentInclude;
            }
            set
            {                
                if (this._currentInclude != value)
                    this._currentInclude = value;
            }
        }

        public virtual  string Word        
        { 
            get
            {
                return _currentWord;
            }
            set
            {                
                if (this._currentWord != value)
                    this._currentWord = value;
            }
        }

        /// <summary>Resets a potentially dirty <see cref="DictionaryRow"/> instance to the previously persisted state.</summary>
        protected override  void Reset()
        {
            _currentDictionaryId = _persistedDictionaryId;
            _currentBaseId = _persistedBaseId;
            _currentUserId = _persistedUserId;
            _currentInclude = _persistedInclude;
            _currentWord = _persistedWord;        
        }

        /// <summary>This function gets called before the row is loaded. Allows base classes to initialize themselves.</summary>
        protected override  void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // Every column is cast straight from the reader, so a DBNull in any column throws
            // InvalidCastException. Word in particular must not be null.
            _tableInfo = (DictionaryTableInfo)tableInfo;
            
            _persistedDictionaryId = (System.Int32)reader[ _tableInfo.DictionaryId ];
            _persistedBaseId = (System.Int32)reader[ _tableInfo.BaseId ];
            _persistedUserId = (System.Int32)reader[ _tableInfo.UserId ];
            _persistedInclude = (System.Int32)reader[ _tableInfo.Include ];
            _persistedWord = (System.String)reader[ _tableInfo.Word ];

            // Reset copies the persisted values into the current fields, so a freshly loaded row
            // is never dirty.
            Reset();
        }

        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentDictionaryId = primaryKey;
        }

        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave).ConfigureAwait(continueOnCapturedContext: false);
        }

        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                // Only an insert or an update leaves the database matching the current values.
                // After any other save type, or after a failure, the persisted values are kept, so
                // the row stays dirty and can be retried.
                if ((int) SqlType == (int) SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    _persistedDictionaryId = _currentDictionaryId;
                    _persistedBaseId = _currentBaseId;
                    _persistedUserId = _currentUserId;
                    _persistedInclude = _currentInclude;
                    _persistedWord = _currentWord;
                }                
            }

            // The base class runs after the persisted values have been updated, so its handlers
            // already see the row as clean.
            await base.OnSavedAsync(bSucceeded).ConfigureAwait(continueOnCapturedContext: false);
        }

        /// <summary>Validates the current row. Throws an exception if an illegal value is found.</summary>
        /// <remarks>Do not rely on this check as it is a safe-guard. Perform dedicated checking earlier. The method 
        /// decides what makes the current data valid or not (e.g. no null values).</remarks>
        public override  void Validate(RowValidator rowValidator)
        {
            // The fields are passed by ref, so the validator may change the current values in
            // place as well as reject them.
            rowValidator.ValidateField( ref _currentDictionaryId, _tableInfo.DictionaryId );
            rowValidator.ValidateField( ref _currentBaseId, _tableInfo.BaseId );
            rowValidator.ValidateField( ref _currentUserId, _tableInfo.UserId );
            rowValidator.ValidateField( ref _currentInclude, _tableInfo.Include );
            rowValidator.ValidateField( ref _currentWord, _tableInfo.Word );
        }

        /// <summary>Instantiates a row wrapper given the custom search.</summary>
        public static  DictionaryRow GetFromCustomSearch( CustomSearch query )
        {
            return query.ToDictionaryRow();
        }



        /// <summary>Allows derived classed to wrap this instance.</summary>
        [ExcludeFromCodeCoverage]
        public abstract class DictionaryRowIdxBase : IdxBase<DictionaryTableInfo>
        {
            public static implicit operator DictionaryRow(DictionaryRowIdxBase pThis)
            {
                return pThis.ToDictionaryRow();
            }

            public static implicit operator DictionaryRows(DictionaryRowIdxBase pThis)
            {
                return pThis.ToDictionaryRows();
            }

            protected DictionaryRowIdxBase() : base(TablesInfo.GetDictionaryTableInfo()) { }

            /// <summary>Do not use. Use the derived TableInfo property instead.</summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public DictionaryTableInfo DictionaryTableInfo
            {
                get
                {
                    return TableInfo;
                }
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<DictionaryRow> ToDictionaryRowAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                return await ToDictionaryRowAsync(null, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<DictionaryRow> ToDictionaryRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default)
            {
                // The factory receives this index so the row's constructor can take its TableInfo
                // from it. RowLoad then fills the row from the index's restriction.
                DictionaryRow row = (DictionaryRow)ClassFactory.Create(typeof(DictionaryRow), new object[] { this });
                await row.RowLoadAsync(handler, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                return row;
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<DictionaryRows> ToDictionaryRowsAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                return await ToDictionaryRowsAsync(null, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<DictionaryRows> ToDictionaryRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
            {
                DictionaryRows tr = new DictionaryRows(this);
                await tr.RowsLoadAsync(tableRowHandlerFactory, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                return tr;
            }

            /// <summary>Instantiates a row wrapper given the custom search. If no row can be found, null is returned.</summary>
            /// <remarks>This function will not throw an exception, use the async version <see cref="ToDictionaryRowAsync(System.Threading.CancellationToken)"/> instead.</remarks>
            public DictionaryRow ToDictionaryRow()
            {
                return ToDictionaryRow(null);
            }

            /// <summary>Instantiates a row wrapper given the custom search. If no row can be found, null is returned.</summary>
            /// <remarks>This function will not throw an exception, use the async version <see cref="ToDictionaryRowAsync(ITableRowLoadHandler, System.Threading.CancellationToken)"/> instead.</remarks>
            public DictionaryRow ToDictionaryRow(ITableRowLoadHandler handler)
            {
                DictionaryRow row = (DictionaryRow)ClassFactory.Create(typeof(DictionaryRow), new object[] { this });
                row.RowLoad(handler);
                return row;
            }

            /// <summary>Instantiates a DictionaryRow given the custom search. If no rows match the search or no restrictions are specified, an empty collection is returned.    /// </summary>            
            public DictionaryRows ToDictionaryRows()
            {
                return ToDictionaryRows(null);
            }

            /// <summary>Instantiates a DictionaryRows given the custom search. If no rows match the search or no restrictions are specified, an empty collection is returned.
            /// In addition, allows to manage TableRowLoadHandlers</summary>
            public DictionaryRows ToDictionaryRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                DictionaryRows tr = new DictionaryRows(this);
                tr.RowsLoad(tableRowHandlerFactory);
                return tr;
            }
        }

        /// <summary>Allows derived classed to wrap this instance.</summary>
        [ExcludeFromCodeCoverage]
        public abstract class DictionaryRowIdx : DictionaryRowIdxBase
        {
        }


        /// <summary>Wraps a search index for the primary key on the DICTIONARY table (part of the PK_[Dictionary] primary key constraint).</summary>
        [ExcludeFromCodeCoverage]
        public class IdxDictionaryId : DictionaryRowIdx
        {
          private int _dictionaryId;
          public IdxDictionaryId(int dictionaryId)
          {
            _dictionaryId = dictionaryId;
          }
          public override void UpdateRow(TableRowBase baseRow)
          {
            ((DictionaryRow)baseRow)._currentDictionaryId = _dictionaryId;
          }
          protected override Restriction InnerRestriction
          {
            get
            {
              // The key is sent as a SQL parameter, not written into the query text.
              return TableInfo.DictionaryId.
              Equal(S.Parameter(_dictionaryId));
            }
          }
        }

        /// <summary>Represents a custom search query. This class can restrict and order search results.</summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : DictionaryRowIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch()
            {
                // OrderBy starts out empty but never null, so callers can add sort keys at once.
                // The restriction, however, starts null, which means no restriction.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            public override void UpdateRow(TableRowBase row)
            {
                // Not needed
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    return _restriction;
                }
            }

            protected override OrderBy InnerOrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            /// <summary>Adds a restriction (smaller than, greater than, equals etc) for this search.</summary>
            /// <remarks><example>
            /// DictionaryRow.CustomSearch query = new DictionaryRow.CustomSearch();
            /// query.Restriction = Table.Dictionary.Word.Equal( S.Param("yourword") );
            /// </example>
            /// </remarks>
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

            /// <summary>Adds an OrderBy instance that allows full search queries to be created. Allows specification of esoteric SQL queries.</summary>
            /// <remarks><example>
            /// DictionaryRow.CustomSearch query = new DictionaryRow.CustomSearch();
            /// query.OrderBy.AddSortKey( Table.Dictionary.Word, Direction.Asscending );
            /// </example></remarks>
            public OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            /// <summary>Use this method to chain restrictions in the right-and, to-the-left fashion. You can only have one pending restriction at a time.</summary>
            /// <example>
            /// DictionaryRow.CustomSearch search = new DictionaryRow.CustomSearch();
            /// search.RestrictionAnd(Table.Dictionary.Word.Like("John%")).Or(Table.Dictionary.Word.Like("Jane%"));
            /// </example>
            public void RestrictionAnd( Restriction rightHandSide )
            {
                // The first restriction is stored as it is. Later ones are wrapped around the
                // previous one, so (a And b) Or c is built from left to right.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And( rightHandSide );
            }

            /// <summary>Use this method to chain restrictions in the right-or, to-the-left fashion. You can only have one pending restriction at a time.></summary>
            /// /// <example>
            /// DictionaryRow.CustomSearch search = new DictionaryRow.CustomSearch();
            /// search.RestrictionOr(Table.Dictionary.Word.Like("John%")).And(Table.Dictionary.Word.Like("%Doe"));
            /// </example>
            public void RestrictionOr( Restriction rightHandSide )
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or( rightHandSide );
            }

        }
    }
}
