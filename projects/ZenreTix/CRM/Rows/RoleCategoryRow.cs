using System;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
namespace ZenreTix.CRM.Rows
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RoleCategoryRow : TableRowBase
    {
        protected int _persistedRoleCategoryId;
        protected int _persistedCrmRole;
        protected int _currentRoleCategoryId;
        protected int _currentCrmRole;
#region FieldValue
        /// <summary>
        /// Gets or sets a CurrentField value by a field property on the CRM table <c>RoleCategory</c>
        /// </summary>
        /// <param name="fieldName">The LogicName or PhysicalName of the field property.</param>
        /// <returns>
        /// A true ref to the inner CurrentField
        /// </returns>
        /// <exception cref="System.ArgumentNullException">If fieldName is null.</exception>
        /// <exception cref="System.ArgumentException">if we can't decode the fieldName.</exception>
        public override object this[string fieldName]
        {
            get
            {
                // Lookup ignores case and underscores, so "Crm_Role", "CRMROLE" and "crmrole" all
                // match the same column. "id" and "rolecategoryid" are aliases for the key.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                    case "rolecategoryid":
                        return this.RoleCategoryId;
                    case "role":
                        return this.Role;
                    case "category":
                        return this.Category;
                    case "crmrole":
                        return this.CrmRole;
                    default:
                        throw new ArgumentException("Unknown field: "+fieldName);
                }
            }
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                    case "rolecategoryid":
                        // The primary key cannot be set through the indexer. It only changes via
                        // SetPrimaryKey, Load, SetRowAsNew or an index's UpdateRow.
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "role":
                        // The value is unboxed straight to Int32. A boxed long or a null throws
                        // InvalidCastException or NullReferenceException; no conversion is
                        // attempted.
                        this.Role = (System.Int32) value;
                        return;
                    case "category":
                        this.Category = (System.Int32) value;
                        return;
                    case "crmrole":
                        this.CrmRole = (System.Int32) value;
                        return;
                    default:
                        throw new ArgumentException("Unknown field: "+fieldName);
                }
            }
        }

        /// <summary>
        /// Sets the value of a field, so that <c>GetCurrentField(fieldName)</c> will return <c>value</c>.
        /// </summary>
        /// <param name="fieldName">the field whose value is to be set.</param>
        /// <param name="value">the new value of the field.</param>
        protected override void InternalSetValue(string fieldName, object value)
        {
            // This uses the same name mapping and key rejection as the indexer setter.
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "id":
                case "rolecategoryid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "role":
                    this.Role = (System.Int32) value;
                    return;
                case "category":
                    this.Category = (System.Int32) value;
                    return;
                case "crmrole":
                    this.CrmRole = (System.Int32) value;
                    return;
                default:
                    throw new ArgumentException("Unknown field: "+fieldName);
            }
        }

        /// <summary>
        /// Gets the value for the persisted field value from the CRM table <c>RoleCategory</c>
        /// </summary>
        /// <param name="field">the field whose value is to be retrieved from persistent storage.</param>
        /// <returns>
        /// The persited value of the field.
        /// </returns>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // Only fields whose parent is this row's TableInfo answer here; for a new row a field
            // from an equal table description is accepted too. Any other field yields null rather
            // than throwing.
            if ((field.Parent == TableInfo && !IsNew)||(field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                        // When read rights are missing, the sentinel default comes back instead of
                        // the stored value: 0 for the id and CrmRole, -1 for Role and Category,
                        // matching the initial values of the backing fields.
                        return this._sentries.FieldRight(_tableInfo.RoleCategoryId).CanDo(EFieldRight.Read)?this._persistedRoleCategoryId:0;
                    case "role":
                        return this._sentries.FieldRight(_tableInfo.Role).CanDo(EFieldRight.Read)?this._persistedRole:-1;
                    case "category":
                        return this._sentries.FieldRight(_tableInfo.Category).CanDo(EFieldRight.Read)?this._persistedCategory:-1;
                    case "crmrole":
                        return this._sentries.FieldRight(_tableInfo.CrmRole).CanDo(EFieldRight.Read)?this._persistedCrmRole:0;
                    default:
                        throw new ArgumentException("Unknown field: "+field.Name);
                }
            }
            return null;
        }

        /// <summary>
        /// Gets a value indicating whether it is possible to access the field value.
        /// <para>This is not influenced by whether user has access sentry privileges to access the value, but is instead determined by the retrieval filters used when the row was materialized.</para>
        /// <para>A typical reason why a value might not be known, is that the request did not include that particular column/field.</para>
        /// </summary>
        /// <param name="field">The field whose access should be determined.</param>
        /// <returns>
        /// <c>true</c> if [is persisted field value known] [the specified field]; otherwise, <c>false</c>.
        /// </returns>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // Unlike GetPersistedFieldValue, an unknown field name falls through to false here
            // instead of raising ArgumentException.
            if ((field.Parent == TableInfo && !IsNew) ||(field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                        return this._sentries.FieldRight(_tableInfo.RoleCategoryId).CanDo(EFieldRight.Read);
                    case "role":
                        return this._sentries.FieldRight(_tableInfo.Role).CanDo(EFieldRight.Read);
                    case "category":
                        return this._sentries.FieldRight(_tableInfo.Category).CanDo(EFieldRight.Read);
                    case "crmrole":
                        return this._sentries.FieldRight(_tableInfo.CrmRole).CanDo(EFieldRight.Read);
                    default:
                        break;
                }
            }
            return false;
        }
#endregion FieldValue
        /// <summary>
        /// Role and Category start at -1 while the id and CrmRole start at 0. A fresh row therefore
        /// writes -1 into Role and Category unless defaults or caller values replace them.
        /// </summary>
        protected int _persistedRole = -1;
        protected int _persistedCategory = -1;
        protected int _currentRole = -1;
        protected int _currentCategory = -1;
#region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="RoleCategoryRow"/> class.
        /// </summary>
        /// <param name="idx">The index.</param>
        protected internal RoleCategoryRow(RoleCategoryRowIdxBase idx)
            : base(idx)
        {
            // A row built without an index falls back to the shared RoleCategory table
            // description. With an index, the row uses that index's table description.
            if (idx != null)
            {
                _tableInfo = idx.TableInfo;
            }
            else
            {
                _tableInfo = TablesInfo.GetRoleCategoryTableInfo();
            }
        }

        /// <summary>
        /// This creates a new instance.
        /// </summary>
        /// <returns></returns>
        public static RoleCategoryRow CreateNew()
        {
            // Rows are created through the class factory so that a registered subtype can stand in
            // for this class. The cast fails if the factory returns an unrelated type.
            return (RoleCategoryRow)ZenreTix.Factory.ClassFactory.Create(typeof(RoleCategoryRow));
        }

        /// <summary>
        /// ATTENTION! DO NOT USE! This is called automatically when fetching data from the repository.
        /// </summary>
        /// <returns></returns>
        public static RoleCategoryRow GetFromReader(SoDataReader reader, RoleCategoryTableInfo tableInfo)
        {
            RoleCategoryRow row = RoleCategoryRow.CreateNew();
            // Load runs only when the key column came back non-null. Otherwise the row stays new
            // with default values, for example from an outer join with no match.
            if(reader[tableInfo.RoleCategoryId]!=null)
            {
                row.Load(reader,tableInfo);
            }
            return row;
        }
        
        /// <summary>
        /// Fetches the row matching the given custom search.
        /// </summary>
        /// <param name="cancellationToken">cancellationToken</param>
        /// <returns></returns>
        public static async Task<RoleCategoryRow> GetFromCustomSearchAsync(RoleCategoryRow.CustomSearch query,System.Threading.CancellationToken cancellationToken = default(CancellationToken))
        {
            return await query.ToRoleCategoryRowAsync(cancellationToken);
        }

        /// <summary>
        /// Find and load the unique row with the given primary key.
        /// </summary>
        /// <returns>A loaded row for the given id.</returns>
        public static async Task<RoleCategoryRow> GetFromIdxRoleCategoryIdAsync(System.Int32 roleCategoryId,System.Threading.CancellationToken cancellationToken = default(CancellationToken))
        {
            var search=new RoleCategoryRow.IdxRoleCategoryId(roleCategoryId);
            return await search.ToRoleCategoryRowAsync(cancellationToken);
        }

#endregion

#region TableInfo
        /// <summary>
        /// The TableInfo for this row.
        /// </summary>
        public override ZenreTix.Data.SQL.TableInfo TableInfo
        {
            get
            {
                return this._tableInfo;
            }
        }

        private RoleCategoryTableInfo _tableInfo;

        /// <summary>
        /// The RoleCategoryTableInfo for this row.
        /// </summary>
        public ZenreTix.CRM.Data.RoleCategoryTableInfo RoleCategoryTableInfo
        {
            get
            {
                return this._tableInfo;
            }
        }
#endregion Table Info
#region SetDefaults
        /// <summary>
        /// <para>Set default values on a row.</para>
        /// <para>If the strategy equals <see cref="DefaulterStrategy.Add"/> all columns that can be set, will be set. The <c>IsDirty</c>-property will be set.</para>
        /// <para>If the strategy equals <see cref="DefaulterStrategy.Create"/> the default values that can be set will be set. The <c>IsDirty</c>-property will NOT be set.</para>
        /// </summary>
        /// <param name="strategy">The strategy to use.</param>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy,System.Threading.CancellationToken cancellationToken = default(CancellationToken))
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy,cancellationToken);
        }
#endregion Defaults
        /// <summary>
        /// Override Object.ToString() to get more useful debug info.
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder sb=new System.Text.StringBuilder("RoleCategory ");
            if(this.IsNew)
            {
                sb.Append("[New] ");
            }
            if(this.IsDirty)
            {
                sb.Append("[Dirty] ");
            }
            sb.Append("(");
            sb.Append(this.RoleCategoryId.ToString());
            sb.Append(") ");
            return sb.ToString();
        }

#region Persist
        /// <summary>
        /// The primary key value of the row.
        /// </summary>
        protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue
        {
            get
            {
                // The key is sent as the current value, which can differ from the persisted key
                // before a save.
                return S.Parameter(Convert.ToInt32(this._currentRoleCategoryId));
            }
        }

        /// <summary>
        /// This is the primary key. It will filled out correctly after the row has either been loaded or saved once,
        /// </summary>
        protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey
        {
            get
            {
                return _tableInfo.RoleCategoryId;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is new. A Save operation will result in an SQL INSERT.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is new; otherwise, <c>false</c>.
        /// </value>
        public override bool IsNew
        {
            get
            {
                // A persisted id of 0 is the marker for a row that has never been loaded or saved,
                // so a save turns into an INSERT. A loaded row whose stored id is 0 would also
                // count as new.
                return this._persistedRoleCategoryId==0;
            }
        }

        /// <summary>
        /// Sets the row as new and resets the primary key.
        /// </summary>
        public override void SetRowAsNew()
        {
            // The persisted id goes back to 0 so IsNew becomes true, and the current id becomes -1
            // so it differs from the persisted one. IsDirty then reports true even when no other
            // column changed.
            _persistedRoleCategoryId=0;
            _currentRoleCategoryId=-1;
        }

        /// <summary>
        /// Gets a value indicating whether any field differs from its persisted value.
        /// </summary>
        /// <returns>true if the row has unsaved changes; otherwise false</returns>
        public override bool IsDirty
        {
            get
            {
                // Every column, the primary key included, is compared, so a pending key assignment
                // from SetPrimaryKey or IdxRoleCategoryId.UpdateRow also marks the row dirty.
                return this._currentRoleCategoryId!=this._persistedRoleCategoryId || this._currentRole!=this._persistedRole || this._currentCategory!=this._persistedCategory || this._currentCrmRole!=this._persistedCrmRole;
            }
        }

        /// <summary>
        /// Gets the FieldInfo-value pairs for this class.
        /// </summary>
        /// <returns>one field to be used for build either an INSERT or UPDATE sql-statement
        ///</returns>
        protected override ZenreTix.Data.SQL.ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection fieldValuePairs=new ArgumentParameterCollection();

                // An INSERT writes all four columns, including the current id, whatever it holds
                // at that point.
                if(this.IsNew)
                {
                    fieldValuePairs[this._tableInfo.RoleCategoryId]=S.Parameter(_currentRoleCategoryId);
                    fieldValuePairs[this._tableInfo.Role]=S.Parameter(_currentRole);
                    fieldValuePairs[this._tableInfo.Category]=S.Parameter(_currentCategory);
                    fieldValuePairs[this._tableInfo.CrmRole]=S.Parameter(_currentCrmRole);
                }
                else
                {                    
                    // An UPDATE is keyed on the primary key, so the current key must equal the
                    // persisted one. This throws before any pairs are built.
                    if(this._currentRoleCategoryId!=this._persistedRoleCategoryId)
                    {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. RoleCategory.RoleCategoryId) should be the same for an SQL UPDATE command!", true);
                    }
                    // Only changed columns are written. With Role 3 to 5 and everything else
                    // unchanged, the UPDATE sets the Role column alone.
                    if(this._currentRole!=this._persistedRole)
                    {
                        fieldValuePairs[this._tableInfo.Role] = S.Parameter(_currentRole);
                    }
                    if(this._currentCategory!=this._persistedCategory)
                    {
                        fieldValuePairs[this._tableInfo.Category] = S.Parameter(_currentCategory);
                    }
                    if(this._currentCrmRole!=this._persistedCrmRole)
                    {
                        fieldValuePairs[this._tableInfo.CrmRole] = S.Parameter(_currentCrmRole);
                    }
                }
                return fieldValuePairs;
            }
        }
#endregion Persist

#region Column Properties
        /// <summary>
        /// Gets the value of RoleCategoryId in RoleCategoryRow.
        /// <para>The Id for this role/category.</para>
        /// </summary>
        public virtual int RoleCategoryId
        {
            get
            {
                return this._currentRoleCategoryId;
            }
        }
        /// <summary>
        /// Gets or sets the value of the Role-column in RoleCategoryRow.
        /// <para>The role id.</para>
        /// </summary>
        public virtual int Role
        {
            get
            {
                return this._currentRole;
            }
            set
            {
                 // Assigning an equal value changes nothing. Dirtiness is worked out by IsDirty
                 // comparing against the persisted value, not tracked here.
                 if (this._currentRole != value)
                {
                    this._currentRole = value;
                }
            }
        }
        /// <summary>
        /// Gets or sets the value of the Category-column in RoleCategoryRow.
        /// <para>The category id.</para>
        /// </summary>
        public virtual int Category
        {
            get
            {
                return this._currentCategory;
            }
            set
            {
                 if (this._currentCategory != value)
                {
                    this._currentCategory = value;
                }
            }
        }
        /// <summary>
        /// Gets or sets the value of the CrmRole-column in RoleCategoryRow.
        /// <para>The CRM role associated with this record.</para>
        /// </summary>
        public virtual int CrmRole
        {
            get
            {
                return this._currentCrmRole;
            }
            set
            {
                 if (this._currentCrmRole != value)
                {
                    this._currentCrmRole = value;
                }
            }
        }
#endregion Properties

        /// <summary>
        /// Reset discards unsaved edits by restoring each current value from its persisted copy,
        /// the primary key included.
        /// </summary>
        protected override void Reset()
        {
            this._currentRoleCategoryId=this._persistedRoleCategoryId;
            this._currentRole=this._persistedRole;
            this._currentCategory=this._persistedCategory;
            this._currentCrmRole=this._persistedCrmRole;
        }

        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            this._tableInfo = (RoleCategoryTableInfo)tableInfo;
            
            // The casts assume every column comes back as a non-null Int32. A missing or
            // differently typed column throws InvalidCastException or NullReferenceException.
            this._persistedRoleCategoryId=(System.Int32)reader[_tableInfo.RoleCategoryId];
            this._persistedRole = (System.Int32)reader[_tableInfo.Role];
            this._persistedCategory = (System.Int32)reader[_tableInfo.Category];
            this._persistedCrmRole = (System.Int32)reader[_tableInfo.CrmRole];
            
            // Reset copies the freshly loaded persisted values into the current ones, so a row is
            // never dirty right after loading.
            Reset();
        }

        protected override void SetPrimaryKey(int primaryKey)
        {
            this._currentRoleCategoryId=primaryKey;
        }

        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                // The persisted copies are updated only after a successful save, and only when
                // SqlType is 0 or IsUpdate. After that, IsDirty is false until a column changes
                // again.
                if (this.SqlType == 0 || this.SqlType == SqlType.IsUpdate)
                {
                    this._persistedRoleCategoryId = this._currentRoleCategoryId;
                    this._persistedRole = this._currentRole;
                    this._persistedCategory = this._currentCategory;
                    this._persistedCrmRole = this._currentCrmRole;
                }
            }
            // The base handler runs after the persisted copies are refreshed, so anything it reads
            // already sees the saved state.
            await base.OnSavedAsync(bSucceeded);
        }

#region Validate
        public override void Validate(RowValidator rowValidator)
        {
            // Each field is passed by ref, so the validator may rewrite the current value in
            // place, and that can change IsDirty.
            rowValidator.ValidateField(ref _currentRoleCategoryId,_tableInfo.RoleCategoryId);
            rowValidator.ValidateField(ref _currentRole,_tableInfo.Role);
            rowValidator.ValidateField(ref _currentCategory,_tableInfo.Category);
            rowValidator.ValidateField(ref _currentCrmRole,_tableInfo.CrmRole);

        }
#endregion Validate
#region GetFromCustomSearch

        /// <summary>
        /// Fetches the row matching the given custom search.
        /// </summary>
        public static RoleCategoryRow GetFromCustomSearch(RoleCategoryRow.CustomSearch query)
        {
            return query.ToRoleCategoryRow();
        }

#endregion
    
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class RoleCategoryRowIdxBase : IdxBase<RoleCategoryTableInfo>
        {
            public static implicit operator RoleCategoryRow(RoleCategoryRowIdxBase pThis)
            {
                return pThis.ToRoleCategoryRow();
            }

            public static implicit operator RoleCategoryRows(RoleCategoryRowIdxBase pThis)
            {
                return pThis.ToRoleCategoryRows();
            }

            /// <summary>
            /// <para>constructor</para>
            /// </summary>
            protected RoleCategoryRowIdxBase() : base(TablesInfo.GetRoleCategoryTableInfo())
            {
            }
            
            [Obsolete("Use the inherited TableInfo property instead.")]
            public RoleCategoryTableInfo RoleCategoryTableInfo
            {
                get
                {
                    return this.TableInfo;
                }
            }
            #region ToRoleCategoryRow

            /// <summary>
            /// Fetch a RoleCategoryRow based on the selected idx.
            /// </summary>
            /// <returns>
            /// Always returns a non-null
            /// </returns>
            public async Task<RoleCategoryRow> ToRoleCategoryRowAsync(System.Threading.CancellationToken cancellationToken = default(CancellationToken))
            {
                return await ToRoleCategoryRowAsync(null, cancellationToken);
            }
            
            /// <summary>
            /// Fetch a RoleCategoryRow based on the selected idx.
            /// </summary>
            /// <returns>
            /// Always returns a non-null
            /// </returns>
            public async Task<RoleCategoryRow> ToRoleCategoryRowAsync(ITableRowLoadHandler handler,CancellationToken cancellationToken = default(CancellationToken))
            {
                // The row is created through the class factory with this index as its constructor
                // argument. That lets the row take the index's table description before loading.
                RoleCategoryRow row = (RoleCategoryRow)ZenreTix.Factory.ClassFactory.Create(typeof(RoleCategoryRow), new object[] {this});
                await row.RowLoadAsync(handler,cancellationToken);
                return row;
            }

            /// <summary>
            /// Fetch a RoleCategoryRows based on the selected idx.
            /// </summary>
            /// <returns>
            /// Always returns a non-null
            /// </returns>
            public async Task<RoleCategoryRows> ToRoleCategoryRowsAsync(System.Threading.CancellationToken cancellationToken = default(CancellationToken))
            {
                return await ToRoleCategoryRowsAsync(null, cancellationToken);
            }

            /// <summary>
            /// Fetch a RoleCategoryRows based on the selected idx.
            /// </summary>
            /// <returns>
            /// Always returns a non-null
            /// </returns>
            public async Task<RoleCategoryRows> ToRoleCategoryRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory,CancellationToken cancellationToken = default(CancellationToken))
            {
                // The collection keeps this index as its source, and it is filled by RowsLoad just
                // below.
                RoleCategoryRows rows=new RoleCategoryRows(this);
                
                await rows.RowsLoadAsync(tableRowHandlerFactory,cancellationToken);
                return rows;
            }

            public RoleCategoryRow ToRoleCategoryRow()
            {
                return ToRoleCategoryRow(null);
            }

#pragma warning disable 108
            public RoleCategoryRow ToRoleCategoryRow(ITableRowLoadHandler handler)
            {
                RoleCategoryRow row=(RoleCategoryRow)ZenreTix.Factory.ClassFactory.Create(typeof(RoleCategoryRow), new object[] { this});
                
                row.RowLoad(handler);
                return row;
            }
#pragma warning restore 108

            public RoleCategoryRows ToRoleCategoryRows()
            {
                return ToRoleCategoryRows(null);
            }

            public RoleCategoryRows ToRoleCategoryRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                RoleCategoryRows rows=new RoleCategoryRows(this);
                
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }

            #endregion To...
        }

        /// <summary>
        /// New version of our index class
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class RoleCategoryRowIdx : RoleCategoryRowIdxBase
        {
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public class IdxRoleCategoryId : RoleCategoryRowIdx
        {
            private int _roleCategoryId;

            /// <summary>
            /// Initializes a new instance of the <see cref="IdxRoleCategoryId"/> class.
            /// </summary>
            /// <param name="roleCategoryId">The role category identifier.</param>
            public IdxRoleCategoryId(int roleCategoryId)
            {
                this._roleCategoryId = roleCategoryId;
            }

            #region InnerProperties

            /// <summary>
            /// This is the restriction on the primary key.
            /// </summary>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    // The search matches on the id given to the constructor, exactly one
                    // primary-key value.
                    return TableInfo.RoleCategoryId.Equal(S.Parameter(_roleCategoryId));
                }
            }

            #endregion InnerProperties

            /// <summary>
            /// Update the row with additional customizations.
            /// </summary>
            /// <param name="baseRow"></param>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((RoleCategoryRow)baseRow)._currentRoleCategoryId = this._roleCategoryId;
            }
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : RoleCategoryRowIdx
        {
            public CustomSearch ()
            {
                // Every custom search begins with an empty order-by that callers extend through
                // OrderBy. Only the restriction can be replaced as a whole.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A custom search has no single key, so it leaves the row unchanged before loading.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }
            
            #region InnerProperties

            /// <summary>
            /// This is the restriction we had in the CustomSearch-xxx-Table search.
            /// </summary>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    return this._restriction;
                }
            }

            /// <summary>
            /// This stays null until a restriction is set, and InnerRestriction then returns null.
            /// </summary>
            private ZenreTix.Data.SQL.Restriction _restriction;

            protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
            {
                get
                {
                    return this._orderBy;
                }
            }

            private ZenreTix.Data.SQL.OrderBy _orderBy;

            public ZenreTix.Data.SQL.Restriction Restriction
            {
                set
                {
                    this._restriction = value;
                }
                get
                {
                    return this._restriction;
                }
            }

            public ZenreTix.Data.SQL.OrderBy OrderBy
            {
                get
                {
                    return this._orderBy;
                }
            }

            /// <summary>
            /// Add a new restriction to the existing Restrictions which will be AND-ed with the existing restriction when performing a search.
            /// </summary>
            /// <param name="rightHandSide">A restriction.</param>
            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // The first restriction added is stored as it is, and later ones are combined with
                // it. The And and Or calls chain left to right, so adding A, then Or B, then And C
                // gives (A or B) and C.
                if (this._restriction == null)
                {
                    this._restriction = rightHandSide;
                }
                else
                {
                    this._restriction = this._restriction.And(rightHandSide);
                }
            }

            /// <summary>
            /// Add a new restriction to the existing Restrictions which will be OR-ed with the existing restriction when performing a search.
            /// </summary>
            /// <param name="rightHandSide"></param>
            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                if (this._restriction == null)
                {
                    this._restriction = rightHandSide;
                }
                else
                {
                    this._restriction = this._restriction.Or(rightHandSide);
                }
            }

            #endregion InnerProperties
        }
    }

    /// <summary>
    /// This is the class used internally in the RoleCategoryRow. You can use it directly if you want to pass data around without the overhead of a real row.
    /// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RoleCategoryRecordData
    {
        public int RoleCategoryId;
        /// <summary>
        /// These initial values match the row's own: -1 for Role and Category, 0 for the id and
        /// CrmRole.
        /// </summary>
        public int Role = (int) -1;
        public int Category = (int) -1;
        public int CrmRole;
    }
}
