namespace ZenreTix.CRM.Rows
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Threading;
    using System.Threading.Tasks;
    using ZenreTix.CRM.Data;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Exceptions;
    using ZenreTix.Factory;
    using Zomp.SyncMethodGenerator;


    [ExcludeFromCodeCoverage]
    public class ItemConfigRow : TableRowBase
    {
        #region --- This section is generated. Do not edit ---
        #region -- Fields --
        private ItemConfigTableInfo _tableInfo;
        protected int _persistedItemConfigId;
        protected int _currentItemConfigId;
        protected int _persistedDomain = -1;
        protected int _persistedItemId = -1;
        protected string _persistedItemName = string.Empty;
        protected string _persistedItemValue = string.Empty;
        protected int _currentDomain = -1;
        protected int _currentItemId = -1;
        protected string _currentItemName = string.Empty;
        protected string _currentItemValue = string.Empty;
        #endregion

        #region -- Field access by name --
        /// <summary>
        /// Gets or sets the value of a field, given its name.
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                    case "itemconfigid":
                        return ItemConfigId;
                    case "domain":
                        return Domain;
                    case "itemid":
                        return ItemId;
                    case "itemname":
                        return ItemName;
                    case "itemvalue":
                        return ItemValue;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            set
            {
                InternalSetValue(fieldName, value);
            }
        }

        /// <summary>
        /// Sets the value of a field, given its name.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "id":
                case "itemconfigid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "domain":
                    Domain = (int)value;
                    return;
                case "itemid":
                    ItemId = (int)value;
                    return;
                case "itemname":
                    ItemName = (string)value;
                    return;
                case "itemvalue":
                    ItemValue = (string)value;
                    return;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Gets the persisted value of a field, or its default value when the field may not be read.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            if ((ReferenceEquals(field.Parent, TableInfo) && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                        return _sentries.FieldRight(_tableInfo.ItemConfigId).CanDo(EFieldRight.Read) ? _persistedItemConfigId : 0;
                    case "domain":
                        return _sentries.FieldRight(_tableInfo.Domain).CanDo(EFieldRight.Read) ? _persistedDomain : -1;
                    case "itemid":
                        return _sentries.FieldRight(_tableInfo.ItemId).CanDo(EFieldRight.Read) ? _persistedItemId : -1;
                    case "itemname":
                        return _sentries.FieldRight(_tableInfo.ItemName).CanDo(EFieldRight.Read) ? _persistedItemName : string.Empty;
                    case "itemvalue":
                        return _sentries.FieldRight(_tableInfo.ItemValue).CanDo(EFieldRight.Read) ? _persistedItemValue : string.Empty;
                    default:
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            return null;
        }

        /// <summary>
        /// Tells whether the persisted value of a field may be read.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if ((ReferenceEquals(field.Parent, TableInfo) && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                        return _sentries.FieldRight(_tableInfo.ItemConfigId).CanDo(EFieldRight.Read);
                    case "domain":
                        return _sentries.FieldRight(_tableInfo.Domain).CanDo(EFieldRight.Read);
                    case "itemid":
                        return _sentries.FieldRight(_tableInfo.ItemId).CanDo(EFieldRight.Read);
                    case "itemname":
                        return _sentries.FieldRight(_tableInfo.ItemName).CanDo(EFieldRight.Read);
                    case "itemvalue":
                        return _sentries.FieldRight(_tableInfo.ItemValue).CanDo(EFieldRight.Read);
                }
            }
            return false;
        }
        #endregion

        #region -- Constructors and factory methods --
        /// <summary>
        /// Creates an ItemConfig row based on an index. If a null is passed, the index table will be equivalent to the data table and no restrictions will be applied.
        /// </summary>
        protected internal ItemConfigRow(ItemConfigRowIdxBase idx) : base(idx)
        {
            if (idx != null)
            {
                _tableInfo = idx.TableInfo;
            }
            else
            {
                _tableInfo = TablesInfo.GetItemConfigTableInfo();
            }
        }

        /// <summary>
        /// Creates a new, empty ItemConfig row.
        /// </summary>
        public static ItemConfigRow CreateNew()
        {
            return (ItemConfigRow)ClassFactory.Create(typeof(ItemConfigRow));
        }
        
        /// <summary>
        /// Gets a new ItemConfig row based on the current position of a data reader. Remember to call <see cref="ZenreTix.Data.SoDataReader.Read()"/> before calling this method.
        /// </summary>
        public static ItemConfigRow GetFromReader(SoDataReader reader, ItemConfigTableInfo tableInfo)
        {
            ItemConfigRow row = CreateNew();
            if (reader[tableInfo.ItemConfigId] != null)
            {   row.Load(reader, tableInfo); }
            return row;
        }
        
		[CreateSyncVersion(OmitNullableDirective=true)]
        /// <summary>
        /// Gets an instance from a ZenreTix.CRM.Data.ItemConfigRow.CustomSearch instance.
        /// </summary>
        public static async Task<ItemConfigRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToItemConfigRowAsync(cancellationToken).ConfigureAwait(false);
        }
        
        /// <summary>
        /// Gets an instance from the primary key (ItemConfigId).
        /// </summary>
        public static async Task<ItemConfigRow> GetFromIdxItemConfigIdAsync(int itemConfigId, CancellationToken cancellationToken = default)
        {
            IdxItemConfigId idx = new IdxItemConfigId(itemConfigId);
            return await idx.ToItemConfigRowAsync(cancellationToken).ConfigureAwait(false);
        }
        #endregion
        
        /// <summary>
        /// Gets the <see cref="ZenreTix.CRM.Data.ItemConfigTableInfo"/> object describing the table defintion.
        /// </summary>
        public override TableInfo TableInfo
        {
            get
            {
            	return _tableInfo;
            }
        }

        /// <summary>
        /// BACKWARD COMPATIBILITY METHOD! DO NOT USE. TablesPerRow info contains this information already.
        /// </summary>
        public ItemConfigTableInfo ItemConfigTableInfo
        {
            get
            {
            	return _tableInfo;
            }
        }
        
        /// <summary>
        /// Sets the columns to their default values.
        /// </summary>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Converts a ItemConfig row to a text string for simple analysis in a debugger.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public override string ToString()
        {
            string result = "ItemConfig ";
            if (IsNew)
            {
                result += "[New] ";
            }
            if (IsDirty)
            {
                result += "[Dirty] ";
            }
            
            result += "(" + ItemConfigId + ") ";
            
            if (_currentItemName != string.Empty)
            {
                result += _currentItemName + ", ";
            }
            if (_currentItemValue != string.Empty)
            {
                result += _currentItemValue + ", ";
            }
            
            return result;        
        }
        
        /// <summary>
        /// Don't use. It's basically for internal use.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
        {   get { return S.Parameter(Convert.ToInt32(_currentItemConfigId)); } }

		/// <summary>
        /// Retrieves the primary key definition.
        /// </summary>
        protected override FieldInfo InnerPrimaryKey
        {   get { return _tableInfo.ItemConfigId; } }

        /// <summary>
        /// Tells whether this object is new and not yet saved to the database.
        /// </summary>
        public override bool IsNew
        {   get { return _persistedItemConfigId == 0; } }
        
        /// <summary>
        /// Sets the row to be a new row. A rebuildsupport method. Don't use!
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedItemConfigId = 0;
            _currentItemConfigId = -1;
        }

        /// <summary>
        /// Tells whether this object is different from the values stored in the database.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return (
                    (_currentItemConfigId != _persistedItemConfigId) ||
                    (_currentDomain != _persistedDomain) ||
                    (_currentItemId != _persistedItemId) ||
                    (_currentItemName != _persistedItemName) ||
                    (_currentItemValue != _persistedItemValue) ||
                    false
                );
            }
        }

        /// <summary>
        /// Returns an <see cref="ZenreTix.Data.SQL.ArgumentParameterCollection"/> indexed by <see cref="ZenreTix.Data.SQL.FieldInfo"/> to be used in an INSERT or UPDATE statement.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();
                
                if (IsNew)
                {
                    fieldValuePairs[_tableInfo.ItemConfigId] = S.Parameter(_currentItemConfigId);
                    fieldValuePairs[_tableInfo.Domain] = S.Parameter(_currentDomain);
                    fieldValuePairs[_tableInfo.ItemId] = S.Parameter(_currentItemId);
                    fieldValuePairs[_tableInfo.ItemName] = S.Parameter(_currentItemName);
                    fieldValuePairs[_tableInfo.ItemValue] = S.Parameter(_currentItemValue);
                }
                else
                {
                    if (_currentItemConfigId != _persistedItemConfigId)
                    {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. ItemConfig.ItemConfigId) should be the same for an SQL UPDATE command!", true);
                    }
                    
                    if (_currentDomain != _persistedDomain)
                    {
                        fieldValuePairs[_tableInfo.Domain] = S.Parameter(_currentDomain);
                    }
                    if (_currentItemId != _persistedItemId)
                    {
                        fieldValuePairs[_tableInfo.ItemId] = S.Parameter(_currentItemId);
                    }
                    if (_currentItemName != _persistedItemName)
                    {
                        fieldValuePairs[_tableInfo.ItemName] = S.Parameter(_currentItemName);
                    }
                    if (_currentItemValue != _persistedItemValue)
                    {
                        fieldValuePairs[_tableInfo.ItemValue] = S.Parameter(_currentItemValue);
                    }
                }
                return fieldValuePairs;
            }
        }
        
		#region -- Accesskeys --
		public virtual int ItemConfigId
        {
            get
            {
				return _currentItemConfigId;
            }
        }

		public virtual int Domain
        {
            get
            {
				return _currentDomain;
            }
            set
            {
                if (_currentDomain != value)
                {
                    _currentDomain = value;
                }
            }
        }

		public virtual int ItemId
        {
            get
            {
				return _currentItemId;
            }
            set
            {
                if (_currentItemId != value)
                {
                    _currentItemId = value;
                }
            }
        }

		public virtual string ItemName
        {
            get
            {
				return _currentItemName;
            }
            set
            {
                if (_currentItemName != value)
                {
                    _currentItemName = value;
                }
            }
        }

		public virtual string ItemValue
        {
            get
            {
				return _currentItemValue;
            }
            set
            {
                if (_currentItemValue != value)
                {
                    _currentItemValue = value;
                }
            }
        }
        #endregion

        #region -- Reset, Load, Save and Restore --
        /// <summary>
        /// Updates the rows current value with the persisted value
        /// </summary>
        protected override void Reset()
        {
            _currentItemConfigId = _persistedItemConfigId;
            _currentDomain = _persistedDomain;
            _currentItemId = _persistedItemId;
            _currentItemName = _persistedItemName;
            _currentItemValue = _persistedItemValue;
        }

        /// <summary>
        /// Loads a row based on the data in the current position of a <see cref="SoDataReader"/> using the table described in the <paramref name="tableInfo"/> parameter. Note: You'll need to be sure that the reader is correctly fields by using the field used in the tableInfo (not the table info used when the reader was built...)
        /// <param name="reader">A data reader containing table columns.<param>
        /// <param name="tableInfo">Description of the table. As column order may vary per ZenreTix edition, always use the description of the table to get values from a reader.</param>
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            _tableInfo = (ItemConfigTableInfo)tableInfo;
			_persistedItemConfigId = (int)reader[_tableInfo.ItemConfigId];
			_persistedDomain = (int)reader[_tableInfo.Domain];
			_persistedItemId = (int)reader[_tableInfo.ItemId];
			_persistedItemName = (string)reader[_tableInfo.ItemName];
			_persistedItemValue = (string)reader[_tableInfo.ItemValue];
			
            Reset();
        }

        /// <summary>
        /// Sets the primary key of this row. Called by the save logic after successful creation of a new row.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
			_currentItemConfigId = primaryKey;
        }
        
        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// A callback executed after the Save() method has executed, regardless of whether the save operation succeeded or failed.
        /// </summary>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded && (SqlType==SqlType.IsInsert || SqlType==SqlType.IsUpdate))
            {
                _persistedItemConfigId= _currentItemConfigId;
                _persistedDomain= _currentDomain;
                _persistedItemId= _currentItemId;
                _persistedItemName= _currentItemName;
                _persistedItemValue= _currentItemValue;
            }
            
            await base.OnSavedAsync(bSucceeded);
        }

        public override void Validate(RowValidator rowValidator)
        {
            rowValidator.ValidateField(ref _currentItemConfigId, _tableInfo.ItemConfigId);
            rowValidator.ValidateField(ref _currentDomain, _tableInfo.Domain);
            rowValidator.ValidateField(ref _currentItemId, _tableInfo.ItemId);
            rowValidator.ValidateField(ref _currentItemName, _tableInfo.ItemName);
            rowValidator.ValidateField(ref _currentItemValue, _tableInfo.ItemValue);
        }
        #endregion // Reset, Load, Save and Restore
        
        #region Indexes and Custom Search
        /// <summary>
        /// Gets an instance from a ZenreTix.CRM.Data.ItemConfigRow.CustomSearch instance.
        /// </summary>
        public static ItemConfigRow GetFromCustomSearch(CustomSearch query)
        {
            return query.ToItemConfigRow();
        }

        [ExcludeFromCodeCoverage]
        public abstract class ItemConfigRowIdxBase : IdxBase<ItemConfigTableInfo>
        {
            public static implicit operator ItemConfigRow(ItemConfigRowIdxBase pThis)
            {
                return pThis.ToItemConfigRow();
            }

            public static implicit operator ItemConfigRows(ItemConfigRowIdxBase pThis)
            {
                return pThis.ToItemConfigRows();
            }

            protected ItemConfigRowIdxBase() : base(TablesInfo.GetItemConfigTableInfo())
            {
            }

            [Obsolete("Use the inherited TableInfo property instead.")]
            public ItemConfigTableInfo ItemConfigTableInfo
            {
             	get 
                {
                    return TableInfo;
                }
             }
             
        	[CreateSyncVersion(OmitNullableDirective=true)]
            public async Task<ItemConfigRow> ToItemConfigRowAsync(CancellationToken cancellationToken = default)
            {
                return await ToItemConfigRowAsync(null, cancellationToken).ConfigureAwait(false);
            }
        
        	[CreateSyncVersion(OmitNullableDirective=true)]
            public async Task<ItemConfigRow> ToItemConfigRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                ItemConfigRow row = (ItemConfigRow)ClassFactory.Create(typeof(ItemConfigRow), this);
                await row.RowLoadAsync(handler, cancellationToken).ConfigureAwait(false);
                return row;
            }
            
         	[CreateSyncVersion(OmitNullableDirective=true)]
            public async Task<ItemConfigRows> ToItemConfigRowsAsync(CancellationToken cancellationToken = default)
            {
                return await ToItemConfigRowsAsync(null, cancellationToken).ConfigureAwait(false);
            }
            
         	[CreateSyncVersion(OmitNullableDirective=true)]
            public async Task<ItemConfigRows> ToItemConfigRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                ItemConfigRows rows = new ItemConfigRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken).ConfigureAwait(false);
                return rows;
            }

            public ItemConfigRow ToItemConfigRow()
            {
                return this.ToItemConfigRow(null);
            }

            public ItemConfigRow ToItemConfigRow(ITableRowLoadHandler handler)
            {
                ItemConfigRow row = (ItemConfigRow)ClassFactory.Create(typeof(ItemConfigRow), this);
                row.RowLoad(handler);
                return row;
            }
            
            public ItemConfigRows ToItemConfigRows()
            {
                return this.ToItemConfigRows(null);
            }
            
            public ItemConfigRows ToItemConfigRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                ItemConfigRows rows = new ItemConfigRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }

        [ExcludeFromCodeCoverage]
        public abstract class ItemConfigRowIdx : ItemConfigRowIdxBase
        {
            protected ItemConfigRowIdx()
            {
            }
        }

        [ExcludeFromCodeCoverage]
        public class IdxItemConfigId : ItemConfigRowIdx
        {
            private int _itemConfigId;

            public IdxItemConfigId(int itemConfigId)
            {
                _itemConfigId = itemConfigId;
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                ((ItemConfigRow)baseRow)._currentItemConfigId = _itemConfigId;
            }
            
            protected override Restriction InnerRestriction
            {
                get
                {
					return TableInfo.ItemConfigId.Equal(S.Parameter(_itemConfigId));
                }
            }
        }

        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ItemConfigRowIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch()
                : base()
            {
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            public override void UpdateRow(TableRowBase row)
            {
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
            
            public Restriction Restriction
            {
                set
                {   _restriction = value;
                }
                get
                {   return _restriction;
                }
            }
            
            public OrderBy OrderBy
            {
                get
                {   return _orderBy;
                }
            }
            
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }
                _restriction = _restriction.And(rightHandSide);
            }
            
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }
                _restriction = _restriction.Or(rightHandSide);
            }
        }
        #endregion
        #endregion // --- This section is generated. Do not edit ---
    }
}
