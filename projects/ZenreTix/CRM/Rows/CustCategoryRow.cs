namespace ZenreTix.CRM.Rows
{
    using ZenreTix.Data.SQL;
    using ZenreTix.Exceptions;
    using ZenreTix.Factory;
    using System;
    using System.Threading;
    using System.Threading.Tasks;
    using Zomp.SyncMethodGenerator;

    ///<summary>A record containing all fields from the CustCategory table.</summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public partial class CustCategoryRow : TableRowBase
    {
        private ZenreTix.CRM.Data.CustCategoryTableInfo _tableInfo; 

        ///<summary>Gets the value of a field.</summary>
        public override object this[string fieldName]
        {
            get
            {
                // Field names match case-insensitively and ignore underscores, so
                // "Cust_Category_Id", "ID" and "custcategoryid" all reach the same case.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    // "id" is an alias for the primary key, so generic code can read any row's key
                    // without knowing its column name.
                    case "id":
                    case "custcategoryid":
                        return CustCategoryId; 	

                    case "name":
                        return this.Name; 	

                    case "languageid":
                        return this.LanguageId; 	

                    case "categoryid":
                        return this.CategoryId; 	

                    case "parentid":
                        return this.ParentId; 	

                    case "fullname":
                        return this.Fullname; 	

                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            // Values are cast directly, so a boxed long or a null for an int field throws
            // InvalidCastException instead of being converted.
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    // The key can only change through SetPrimaryKey, SetRowAsNew or loading;
                    // assigning it here would break the IsNew and IsDirty tracking.
                    case "id":	
                    case "custcategoryid":
                        throw new SoException("It is not possible assign a value to the primary key.");	

                    case "name":
                        this.Name = (string)value;
                        break;		

                    case "languageid":
                        this.LanguageId = (int)value;
                        break;	

                    case "categoryid":
                        this.CategoryId = (int)value;
                        break;	

                    case "parentid":
                        this.ParentId = (int)value;
                        break;	

                    case "fullname":
                        this.Fullname = (string)value;
                        break;

                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        ///<summary>Sets the value of a field without fire any events.</summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            // This repeats the indexer setter; here both paths go through the same property
            // setters, so they behave alike.
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "id":
                case "custcategoryid":
                    throw new SoException("It is not possible assign a value to the primary key.");

                case "name":
                    this.Name = (string)value;
                    break;

                case "languageid":
                    this.LanguageId = (int)value;
                    break;

                case "categoryid":
                    this.CategoryId = (int)value;
                    break;

                case "parentid":
                    this.ParentId = (int)value;
                    break;

                case "fullname":
                    this.Fullname = (string)value;
                    break;

                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        ///<summary>Retrieve the value from the persited field value cache.</summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // For a saved row the field must belong to this exact TableInfo instance, while a new
            // row accepts any TableInfo of the same table. Fields from other tables yield null.
            if ((field.Parent == this.TableInfo && IsNew == false) || (field.Parent.IsSameTable(this.TableInfo) && IsNew == true))
            { // To avoid accessing foreign tables
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    // Only "id" matches here, not "custcategoryid", because the lookup uses the
                    // column name of the FieldInfo and not the indexer aliases.
                    case "id":
                        // Without read rights the caller gets the type default (0 or an empty
                        // string) instead of the stored value, so the real value stays hidden.
                        return this._sentries.FieldRight(this._tableInfo.CustCategoryId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedCustCategoryId : 0;

                    case "name":
                        return this._sentries.FieldRight(this._tableInfo.Name).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedName : string.Empty;

                    case "languageid":
                        return this._sentries.FieldRight(this._tableInfo.LanguageId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedLanguageId : 0;

                    case "categoryid":
                        return this._sentries.FieldRight(this._tableInfo.CategoryId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedCategoryId : 0;

                    case "parentid":
                        return this._sentries.FieldRight(this._tableInfo.ParentId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedParentId : 0;

                    case "fullname":
                        return this._sentries.FieldRight(this._tableInfo.Fullname).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedFullname : string.Empty;

                    default:
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            else
            {
                return null;
            }
        }

        ///<summary>Check if the persited field value cache contains the specified field.</summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // Uses the same table test as GetPersistedFieldValue, so a field reported as known
            // here is one that GetPersistedFieldValue will return.
            if ((field.Parent == this.TableInfo && IsNew == false) || (field.Parent.IsSameTable(this.TableInfo) && IsNew == true))
            { // To avoid accessing foreign tables
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                        return this._sentries.FieldRight(this._tableInfo.CustCategoryId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);

                    case "name":
                        return this._sentries.FieldRight(this._tableInfo.Name).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);

                    case "languageid":
                        return this._sentries.FieldRight(this._tableInfo.LanguageId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);

                    case "categoryid":
                        return this._sentries.FieldRight(this._tableInfo.CategoryId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);

                    case "parentid":
                        return this._sentries.FieldRight(this._tableInfo.ParentId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);

                    case "fullname":
                        return this._sentries.FieldRight(this._tableInfo.Fullname).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);

                    default:
                        // Unknown names return false here, where GetPersistedFieldValue throws, so
                        // callers can probe before reading.
                        return false;
                }
            }
            else
            {
                return false;
            }
        }

        /* Fields section, contains the values of the persited record field values */ 
        protected string _persistedName = string.Empty;
        /// <summary>
        /// String fields start empty instead of null, so a fresh row is not dirty and the string
        /// comparisons in IsDirty and ToString never see null.
        /// </summary>
        protected string _persistedFullname = string.Empty;

        /// <summary>
        /// Zero here means "never persisted"; IsNew depends on this.
        /// </summary>
        protected int _persistedCustCategoryId;

        protected int _persistedLanguageId;

        protected int _persistedCategoryId;

        protected int _persistedParentId;

        /* Fields section, contains the current values, note that these values may be changed */
        protected string _currentName = string.Empty;
        protected string _currentFullname = string.Empty;

        protected int _currentCustCategoryId;

        protected int _currentLanguageId;

        protected int _currentCategoryId;

        protected int _currentParentId;

        /// <summary>
        /// Creates the row with the specified table definition.
        /// </summary>
        /// <param name="idx">Table definition.</param>
        protected internal CustCategoryRow(CustCategoryRowIdxBase idx)
            : base(idx)
        {
            // A null idx falls back to the shared CustCategory table definition, so rows made
            // through CreateNew still have table info before they are loaded.
            if (idx != null)
            {
                _tableInfo = idx.TableInfo;
            }
            else
            {
                _tableInfo = ZenreTix.Data.TablesInfo.GetCustCategoryTableInfo();
            }
        }

        ///<summary>Create a row.</summary>
        /// <remarks>This method is called through reflection by the query engine.</remarks>
        public static CustCategoryRow CreateNew()
        {
            return (CustCategoryRow)ClassFactory.Create(typeof(CustCategoryRow));
        }

        ///<summary>Get a row using the current reader and tableInfo.</summary>
        /// <remarks>This method is called through reflection by the query engine.</remarks>
        /// <returns>The new row populated with values from the reader.</returns>
        public static CustCategoryRow GetFromReader(ZenreTix.Data.SoDataReader reader, ZenreTix.CRM.Data.CustCategoryTableInfo tableInfo)
        {
            CustCategoryRow row = CustCategoryRow.CreateNew();
            // A null key column, for example from an outer join with no match, leaves the row
            // empty and new instead of failing on the int casts in OnLoad.
            if (reader[tableInfo.CustCategoryId] != null)
            {
                row.Load(reader, tableInfo);
            }

            return row;
        }

        /// <summary>
        /// Create a row with values from a stored procedure defined in the query data class.
        /// </summary>
        /// <remarks>
        /// <para>This is a support method for the DataQuery class.</para>
        /// </remarks>
        /// <returns>The new row populated with the expected values defined in the stored procedure.</returns>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<CustCategoryRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            // The sync twin of this method is generated from this async body, so both versions
            // must stay in step.
            return await query.ToCustCategoryRowAsync(cancellationToken);
        }

        ///<summary>This is a method for retrieving the Primary Key: CustCategoryId.</summary>
        public static async Task<CustCategoryRow> GetFromIdxCustCategoryIdAsync(int custCategoryId, CancellationToken cancellationToken = default)
        {
            IdxCustCategoryId query = new IdxCustCategoryId(custCategoryId);
            return await query.ToCustCategoryRowAsync(cancellationToken);
        }

        /// <summary>
        /// Gets the info about the table associated with this row.
        /// </summary>
        public override TableInfo TableInfo => _tableInfo;

        /// <summary>
        /// Gets the info about the table associated with this row.
        /// </summary>
        public ZenreTix.CRM.Data.CustCategoryTableInfo CustCategoryTableInfo => _tableInfo;

        [CreateSyncVersion(OmitNullableDirective = true)]
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        ///<summary>Returns "CustCategory IsNew IsDirty (CustCategoryId) Name, Fullname".</summary>
        public override string ToString()
        {
            string value = "CustCategory ";
            if (IsNew)
                value = value + "[New] ";
            if (IsDirty)
                value = value + "[Dirty] ";
            // Uses the current key, so a row after SetRowAsNew shows (-1).
            value = value + "(" + CustCategoryId.ToString() + ") ";
            if (_currentName != string.Empty)
                value = value + _currentName + ", ";
            if (_currentFullname != string.Empty)
                value = value + _currentFullname + ", ";
            return value;
        }

        /// <summary>
        /// Gets the parameter representing the primary key field on the underlayed storage table.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue => ZenreTix.Data.S.Parameter(System.Convert.ToInt32(_currentCustCategoryId));

        /// <summary>
        /// Gets the field in the current table which is mapped to the primary key.
        /// </summary>
        protected override FieldInfo InnerPrimaryKey => _tableInfo.CustCategoryId;

        ///<summary>Returns true if this row has just been created.</summary>
        public override bool IsNew => _persistedCustCategoryId == 0;

        /// <summary>
        /// Forces the row to be interpreted as new on the next save.
        /// </summary>
        /// <remarks>
        /// <para>This method should be used with care, since it will make the database lose track of the reason why this row has its id. Under no
        /// circumstances should you use this method unless you fully understand what effects might result from it. To summarize it: don't use this
        /// method unless you absolutely have to, and you're certain you know what you're doing!</para>
        /// </remarks>
        public override void SetRowAsNew()
        {
            // Setting current to -1 while persisted is 0 makes the row both new and dirty, so the
            // next save does an insert.
            _persistedCustCategoryId = 0;
            _currentCustCategoryId = -1;
        }

        ///<summary>Returns true if any of the field values have changed.</summary>
        public override bool IsDirty => _currentCustCategoryId != _persistedCustCategoryId || _currentName != _persistedName || _currentLanguageId != _persistedLanguageId || _currentCategoryId != _persistedCategoryId || _currentParentId != _persistedParentId || _currentFullname != _persistedFullname;

        /// <summary>
        /// Gets the list of field/value pairs. 
        /// </summary> 
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection sqlList = new ArgumentParameterCollection();

                // An insert sends every column, including the current key, which SetPrimaryKey or
                // IdxCustCategoryId.UpdateRow may have set.
                if (IsNew == true)
                {
                    sqlList[_tableInfo.CustCategoryId] = ZenreTix.Data.S.Parameter(this._currentCustCategoryId);
                    sqlList[_tableInfo.Name] = ZenreTix.Data.S.Parameter(this._currentName);
                    sqlList[_tableInfo.LanguageId] = ZenreTix.Data.S.Parameter(this._currentLanguageId);
                    sqlList[_tableInfo.CategoryId] = ZenreTix.Data.S.Parameter(this._currentCategoryId);
                    sqlList[_tableInfo.ParentId] = ZenreTix.Data.S.Parameter(this._currentParentId);
                    sqlList[_tableInfo.Fullname] = ZenreTix.Data.S.Parameter(this._currentFullname);
                }
                else
                {
                    // An update locates the record by its key, so a changed key is rejected
                    // instead of silently updating a different row.
                    if (_currentCustCategoryId != _persistedCustCategoryId)
                    {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. CustCategory.CustCategoryId) should be the same for an SQL UPDATE command!");
                    }

                    // Only changed columns go into an update. For example, if only Name changed,
                    // the collection holds a single pair.
                    if (_currentName != _persistedName)
                    {
                        sqlList[_tableInfo.Name] = ZenreTix.Data.S.Parameter(this._currentName);
                    }

                    if (_currentLanguageId != _persistedLanguageId)
                    {
                        sqlList[_tableInfo.LanguageId] = ZenreTix.Data.S.Parameter(this._currentLanguageId);
                    }

                    if (_currentCategoryId != _persistedCategoryId)
                    {
                        sqlList[_tableInfo.CategoryId] = ZenreTix.Data.S.Parameter(this._currentCategoryId);
                    }

                    if (_currentParentId != _persistedParentId)
                    {
                        sqlList[_tableInfo.ParentId] = ZenreTix.Data.S.Parameter(this._currentParentId);
                    }

                    if (_currentFullname != _persistedFullname)
                    {
                        sqlList[_tableInfo.Fullname] = ZenreTix.Data.S.Parameter(this._currentFullname);
                    }
                }

                return sqlList;
            }
        }

        /* Field access section, this section contains properties for columns in the underlaying storage */
        ///<summary>Gets the <c>CustCategoryId</c> field value.</summary>
        public virtual int CustCategoryId => this._currentCustCategoryId;

        ///<summary>Gets the <c>Name</c> field value.</summary>
        public virtual string Name
        {
            get
            {
                return _currentName;
            }
            set
            {
                // Assigns only on a real change. Dirtiness is worked out by comparing with the
                // persisted values, so no flag is set here.
                if (_currentName != value)
                {
                    _currentName = value;
                }
            }
        }

        ///<summary>Gets the <c>LanguageId</c> field value.</summary>
        public virtual int LanguageId
        {
            get
            {
                return _currentLanguageId;
            }
            set
            {
                if (_currentLanguageId != value)
                {
                    _currentLanguageId = value;
                }
            }
        }

        ///<summary>Gets the <c>CategoryId</c> field value.</summary>
        public virtual int CategoryId
        {
            get
            {
                return _currentCategoryId;
            }
            set
            {
                if (_currentCategoryId != value)
                {
                    _currentCategoryId = value;
                }
            }
        }

        ///<summary>Gets the <c>ParentId</c> field value.</summary>
        public virtual int ParentId
        {
            get
            {
                return _currentParentId;
            }
            set
            {
                if (_currentParentId != value)
                {
                    _currentParentId = value;
                }
            }
        }

        ///<summary>Gets the <c>Fullname</c> field value.</summary>
        public virtual string Fullname
        {
            get
            {
                return _currentFullname;
            }
            set
            {
                if (_currentFullname != value)
                {
                    _currentFullname = value;
                }
            }
        }
        /* End field access section */

        ///<summary>Resets the rows value to the persisted value.</summary>
        protected override void Reset()
        {
            _currentCustCategoryId = this._persistedCustCategoryId;
            _currentName = this._persistedName;
            _currentLanguageId = this._persistedLanguageId;
            _currentCategoryId = this._persistedCategoryId;
            _currentParentId = this._persistedParentId;
            _currentFullname = this._persistedFullname;
        }

        ///<summary>Loads the row from the supplied reader.</summary>
        /// <param name="reader"><see cref="Data.SoDataReader" /> used to load the row.</param>
        /// <param name="tableInfo">The <see cref="Data.SQL.TableInfo" /> used to load the row.</param>
        /// <remarks>
        ///		<para>This method assumes that the reader is open and positioned at a row.</para>
        /// </remarks>
        protected override void OnLoad(ZenreTix.Data.SoDataReader reader, TableInfo tableInfo)
        {
            this._tableInfo = (ZenreTix.CRM.Data.CustCategoryTableInfo)tableInfo;

            // These direct casts assume the columns are non-null and of exactly these types; a
            // DBNull value would throw here.
            this._persistedCustCategoryId = (int)reader[this._tableInfo.CustCategoryId];
            this._persistedName = (string)reader[this._tableInfo.Name];
            this._persistedLanguageId = (int)reader[this._tableInfo.LanguageId];
            this._persistedCategoryId = (int)reader[this._tableInfo.CategoryId];
            this._persistedParentId = (int)reader[this._tableInfo.ParentId];
            this._persistedFullname = (string)reader[this._tableInfo.Fullname];

            // Copies the persisted values into current, so a freshly loaded row is neither dirty
            // nor new unless its key is 0.
            Reset();
        }

        ///<summary>Sets the primary key.</summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            this._currentCustCategoryId = primaryKey;
        }

        ///<summary>Called by the Save() method to save the data.</summary>
        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        ///<summary>Called by the Save() method after the data is saved.</summary>
        ///<param name="bSucceeded">A bool determining whether the save was successful or not.</param>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                // After an insert or update succeeds, the current values become the persisted
                // ones, which clears IsDirty and makes an inserted row stop being new. A failed
                // save leaves both sets unchanged.
                if (this.SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    _persistedCustCategoryId = this._currentCustCategoryId;
                    _persistedName = this._currentName;
                    _persistedLanguageId = this._currentLanguageId;
                    _persistedCategoryId = this._currentCategoryId;
                    _persistedParentId = this._currentParentId;
                    _persistedFullname = this._currentFullname;
                }
            }

            await base.OnSavedAsync(bSucceeded); ;
        }

        ///<summary> Implements the validation of the row.</summary>
        /// <remarks>
        ///		<para>This method is called through the Validate() in the TableRowBase and should not be called directly.</para>
        ///		<para>This method does the actual validation of the data and is called from the Validate()</para>
        /// </remarks>
        public override void Validate(RowValidator rowValidator)
        {
            // Fields are passed by ref, so the validator can rewrite the current values, and those
            // values can then make the row dirty.
            rowValidator.ValidateField(ref _currentCustCategoryId, _tableInfo.CustCategoryId);
            rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
            rowValidator.ValidateField(ref _currentLanguageId, _tableInfo.LanguageId);
            rowValidator.ValidateField(ref _currentCategoryId, _tableInfo.CategoryId);
            rowValidator.ValidateField(ref _currentParentId, _tableInfo.ParentId);
            rowValidator.ValidateField(ref _currentFullname, _tableInfo.Fullname);
        }

        /// <summary>
        /// Create a row with values from a stored procedure defined in the query data class.
        /// </summary>
        /// <remarks>
        /// <para>This is a support method for the DataQuery class.</para>
        /// </remarks>
        /// <returns>The new row populated with the expected values defined in the stored procedure.</returns>
        public static CustCategoryRow GetFromCustomSearch(CustomSearch query)
        {
            return query.ToCustCategoryRow();
        }

        /// <summary>
        /// Provides a base class for all table-definition classes (Idx).
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class CustCategoryRowIdxBase : IdxBase<ZenreTix.CRM.Data.CustCategoryTableInfo>
        {
            public static implicit operator CustCategoryRow(CustCategoryRowIdxBase pThis)
            {
                return pThis.ToCustCategoryRow();
            }

            public static implicit operator CustCategoryRows(CustCategoryRowIdxBase pThis)
            {
                return pThis.ToCustCategoryRows();
            }

            protected CustCategoryRowIdxBase()
                : base(ZenreTix.Data.TablesInfo.GetCustCategoryTableInfo())
            {
            }

            [Obsolete("Use the inherited TableInfo property instead.")]
            public ZenreTix.CRM.Data.CustCategoryTableInfo CustCategoryTableInfo => TableInfo;

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<CustCategoryRow> ToCustCategoryRowAsync(CancellationToken cancellationToken = default)
            {
                return await ToCustCategoryRowAsync(null, cancellationToken);
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<CustCategoryRow> ToCustCategoryRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // ClassFactory passes this idx to the row constructor, so the row picks up this
                // query's TableInfo, and RowLoad can then apply the restriction and call
                // UpdateRow.
                var row = (CustCategoryRow)ClassFactory.Create(typeof(CustCategoryRow), new object[] { this });
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<CustCategoryRows> ToCustCategoryRowsAsync(CancellationToken cancellationToken = default)
            {
                return await ToCustCategoryRowsAsync(null, cancellationToken);
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<CustCategoryRows> ToCustCategoryRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // The collection keeps this idx as its query, so its restriction and order decide
                // which records are loaded.
                CustCategoryRows rows = new CustCategoryRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            public CustCategoryRow ToCustCategoryRow()
            {
                return ToCustCategoryRow((ITableRowLoadHandler)null);
            }

            public CustCategoryRow ToCustCategoryRow(ITableRowLoadHandler handler)
            {
                CustCategoryRow row = (CustCategoryRow)ClassFactory.Create(typeof(CustCategoryRow), new object[] { this });
                row.RowLoad(handler);
                return row;
            }

            public CustCategoryRows ToCustCategoryRows()
            {
                return ToCustCategoryRows((ITableRowLoadHandlerFactory)null);
            }

            public CustCategoryRows ToCustCategoryRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                CustCategoryRows rows = new CustCategoryRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }

        /// <summary>
        /// Provides a selectable table-definition class (Idx), defines no default columns to select.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class CustCategoryRowIdx : CustCategoryRowIdxBase
        {
            protected CustCategoryRowIdx()
            {
            }
        }

        /// <summary>
        /// Provides a table-definition class (idx), with custCategoryId field.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public class IdxCustCategoryId : CustCategoryRowIdx
        {
            private int _custCategoryId;

            /// <param name="custCategoryId">The field value that is used in the SQL restriction clause.</param>
            public IdxCustCategoryId(int custCategoryId)
            {
                _custCategoryId = custCategoryId;
            }

            ///<summary>Transfers additional context aware values to the row..</summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                var row = (CustCategoryRow)baseRow;
                // Sets the current key before load, so even if no record matches, the row carries
                // the key that was asked for while still counting as new.
                row._currentCustCategoryId = this._custCategoryId;
            }

            ///<summary>Setups a query restriction on a the fields <c>IdxCustCategoryId.custCategoryId</c>.</summary>
            protected override Restriction InnerRestriction =>
            /* Short primary key query */
                TableInfo.CustCategoryId.Equal(ZenreTix.Data.S.Parameter(_custCategoryId));
        }

        /// <summary>
        /// Provides a table-definition class (idx), without default columns, used for custom queries.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : CustCategoryRowIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch()
                : base()
            {
                // The order-by object is created once and exposed read-only, so callers add sort
                // terms to it instead of replacing it.
                _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }

            ///<summary>Transfers additional context aware values to the row.</summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            /// <summary>
            /// Returns the restriction object used, can be <c>null</c>.
            /// </summary>
            protected override Restriction InnerRestriction => _restriction;
            /// <summary>
            /// Returns the order by restriction object used, can be <c>null</c>.
            /// </summary>
            protected override OrderBy InnerOrderBy => _orderBy;

            /// <summary>
            /// Gets or sets the restriction object used.
            /// </summary>
            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            public OrderBy OrderBy => _orderBy;

            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first restriction is stored as is. Later ones are combined left to right, so
                // mixing And and Or nests as ((a And b) Or c).
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    _restriction = _restriction.And(rightHandSide);
                }
            }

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
    }
}
