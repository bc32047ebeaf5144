using System;
using System.CodeDom.Compiler;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;
using ZenreTix.Localization;
using ZenreTix.Exceptions;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;


namespace ZenreTix.CRM.Rows
{
	/// <summary>
    /// Represents a database record retrieved from the ProductCategory table.
	/// </summary>	
    [ExcludeFromCodeCoverage]
    public partial class ProductCategoryRow : TableRowBase, IMDOListElement
    {
        /// <summary>
        /// Table metadata this row reads and writes through; taken from the index when one is
        /// given, otherwise fetched for the table in the constructor.
        /// </summary>
        private ProductCategoryTableInfo _tableInfo;
        /// <summary>
        /// Each column is held twice: the persisted value last loaded or saved, and the current
        /// value being edited. Dirty checks, update statements and Reset all compare or copy
        /// between the two sets.
        /// </summary>
        protected int _persistedProductCategoryId;
        protected string _persistedName = String.Empty;
        protected short _persistedRank;
        protected string _persistedTooltip = String.Empty;
        protected short _persistedDeleted;
        protected DateTime _persistedRegistered = DateTime.MinValue;
        protected int _persistedRegisteredAssociateId;
        protected DateTime _persistedUpdated = DateTime.MinValue;
        protected int _persistedUpdatedAssociateId;
        protected short _persistedUpdatedCount;
        /// <summary>
        /// Current values start equal to the persisted defaults, so a fresh row is not dirty until
        /// a field is set or SetRowAsNew is called.
        /// </summary>
        protected int _currentProductCategoryId;
        protected string _currentName = String.Empty;
        protected short _currentRank;
        protected string _currentTooltip = String.Empty;
        protected short _currentDeleted;
        protected DateTime _currentRegistered = DateTime.MinValue;
        protected int _currentRegisteredAssociateId;
        protected DateTime _currentUpdated = DateTime.MinValue;
        protected int _currentUpdatedAssociateId;
        protected short _currentUpdatedCount;
        protected MDOListElementType _nodeType;
        /// <summary>
        /// Field names match without regard to case or underscores, so "Product_Category_Id" and
        /// "productcategoryid" reach the same column. Any other name throws ArgumentException.
        /// </summary>
        public override object this[ string fieldName ]
		{
			get 
			{
				switch(fieldName.ToLowerInvariant().Replace("_", ""))
				{
                    case "productcategoryid": return ProductCategoryId;
                    case "name": return Name;
                    case "rank": return Rank;
                    case "tooltip": return Tooltip;
                    case "deleted": return Deleted;
                    case "registered": return Registered;
                    case "registeredassociateid": return RegisteredAssociateId;
                    case "updated": return Updated;
                    case "updatedassociateid": return UpdatedAssociateId;
                    case "updatedcount": return UpdatedCount;
				}
				throw new ArgumentException("Unknown field: " + fieldName);
			}
			set
			{
				// The value is cast straight to the column type, so a boxed int given for a short
				// column throws InvalidCastException rather than converting.
				switch(fieldName.ToLowerInvariant().Replace("_", ""))
				{
                    // The primary key can't be set by name; it changes only through loading,
                    // SetPrimaryKey, SetRowAsNew or an index UpdateRow.
                    case "productcategoryid": throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "name": Name = (string)value;
                        break;
                    case "rank": Rank = (short)value;
                        break;
                    case "tooltip": Tooltip = (string)value;
                        break;
                    case "deleted": Deleted = (short)value;
                        break;
                    case "registered": Registered = (DateTime)value;
                        break;
                    case "registeredassociateid": RegisteredAssociateId = (int)value;
                        break;
                    case "updated": Updated = (DateTime)value;
                        break;
                    case "updatedassociateid": UpdatedAssociateId = (int)value;
                        break;
                    case "updatedcount": UpdatedCount = (short)value;
                        break;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

        /// <summary>
        /// Same name matching and casting rules as the indexer setter.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch(fieldName.ToLowerInvariant().Replace("_", ""))
			{
                case "productcategoryid": throw new SoException("It is not possible assign a value to the primary key.", true);
                case "name": Name = (string)value;
                    break;
                case "rank": Rank = (short)value;
                    break;
                case "tooltip": Tooltip = (string)value;
                    break;
                case "deleted": Deleted = (short)value;
                    break;
                case "registered": Registered = (DateTime)value;
                    break;
                case "registeredassociateid": RegisteredAssociateId = (int)value;
                    break;
                case "updated": Updated = (DateTime)value;
                    break;
                case "updatedassociateid": UpdatedAssociateId = (int)value;
                    break;
                case "updatedcount": UpdatedCount = (short)value;
                    break;
                default: throw new ArgumentException("Unknown field: " + fieldName);
            }
        }
    
		/// <summary>
		/// Returns the value as loaded or last saved, not the edited one, and only when the caller
		/// may read that field. Without read rights it returns the type default (0, empty string or
		/// DateTime.MinValue), so a default can't be told apart from a hidden value; use
		/// IsPersistedFieldValueKnown for that.
		/// </summary>
		public override object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field)
		{
			// Check if the field belongs to the table this ProductCategoryRow is assigned
			// to, and if the row is old or if it is of a new previously not persisted row.
			if((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch(field.Name.ToLowerInvariant().Replace("_", ""))
			    {
					case "productcategoryid": return _sentries.FieldRight(_tableInfo.ProductCategoryId).CanDo(EFieldRight.Read) ? _persistedProductCategoryId : default(int);
					case "name": return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? _persistedName : string.Empty;
					case "rank": return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read) ? _persistedRank : default(short);
					case "tooltip": return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read) ? _persistedTooltip : string.Empty;
					case "deleted": return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read) ? _persistedDeleted : default(short);
					case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
					case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : default(int);
					case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
					case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : default(int);
					case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : default(short);
				}
				
				// Reached only when the field belongs to this table but has a name not listed
				// above.
				throw new ArgumentException("Unknown field: " + field.Name);
			} 
			else 
			{
			    // Field is unknown - return null.
				return null;
			}
		}
		
		public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field)
		{
			if((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch(field.Name.ToLowerInvariant().Replace("_", ""))
			    {
					case "productcategoryid": return _sentries.FieldRight(_tableInfo.ProductCategoryId).CanDo(EFieldRight.Read);
					case "name": return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
					case "rank": return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read);
					case "tooltip": return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read);
					case "deleted": return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read);
					case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
					case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
					case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
					case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
					case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
				}
			}
			
			return false;
		}
		
        /// <summary>
        /// A null index means the row was made through CreateNew and is not tied to a search.
        /// </summary>
        protected internal ProductCategoryRow(ProductCategoryRowIdxBase idx) : base(idx)
        {
            if(idx != null)
                _tableInfo = idx.TableInfo;
            else // idx = null when using CreateNew
                _tableInfo = TablesInfo.GetProductCategoryTableInfo();            
        }

        /// <summary>
        /// Returns a new (empty) ProductCategoryRow rather than one (populated) with a existing record.
        /// </summary>
        /// <returns>A new (empty) ProductCategoryRow.</returns>
        public static ProductCategoryRow CreateNew()
        {
            return (ProductCategoryRow)ClassFactory.Create(typeof(ProductCategoryRow));
        }

        /// <summary>
        /// Loads the content of the <see cref="SoDataReader"></see> into the row.
        /// </summary>
        /// <param name="reader">Reader to load from.</param>
        /// <param name="tableInfo">Tablemetadata.</param>
		/// <returns>A ProductCategory row loaded from the reader.</returns>
        public static ProductCategoryRow GetFromReader(SoDataReader reader, ProductCategoryTableInfo tableInfo)
        {
            // When the key column in the reader is null, for example from an outer join with no
            // match, an empty new row comes back instead of null.
            ProductCategoryRow row = CreateNew();

            // Only load if the primary key value in the reader is not null
            if (reader[tableInfo.ProductCategoryId] != null)
                    row.Load(reader, tableInfo);

            return row;
        }
                
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<ProductCategoryRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            // Loads the first matching row through the search's restriction and order.
            return await query.ToProductCategoryRowAsync(cancellationToken);
        }

        /// <summary>
        /// Lookup by primary key. The returned row is built from the index, so the requested id is
        /// placed on it by UpdateRow.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<ProductCategoryRow> GetFromIdxProductCategoryIdAsync(int productCategoryId, CancellationToken cancellationToken = default)
        {
            IdxProductCategoryId c = new IdxProductCategoryId(productCategoryId);
            return await c.ToProductCategoryRowAsync(cancellationToken);
        }

        /// <summary>
        /// Lookup by name through an equality restriction; a search sort order decides which row
        /// comes back when several share the name.
        /// </summary>
        public static async Task<ProductCategoryRow> GetFromIdxNameAsync(string name, CancellationToken cancellationToken = default)
        {
            IdxName c = new IdxName(name);
            return await c.ToProductCategoryRowAsync(cancellationToken);
        }
        

        public override TableInfo TableInfo { get { return _tableInfo; } }
        public ProductCategoryTableInfo ProductCategoryTableInfo { get { return _tableInfo; } }
				/// <summary>
				/// Default values come from the shared RowDefaulter under the given strategy.
				/// </summary>
				public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
				{
					await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
				}

        /// <summary>
        /// Gets a string representation of the current ProductCategory object.
        /// </summary>		
        public override String ToString()
        {
            // Debug text, for example "ProductCategory [New] [Dirty] (0) Books, ". The name and
            // tooltip appear only when not empty, and the text ends with ", " when either is
            // shown.
            string str = "ProductCategory ";
            if(IsNew) str += "[New] ";            
            if (IsDirty) str += "[Dirty] ";
            str += "(" + ProductCategoryId.ToString() + ") ";
            if (_currentName != String.Empty) str += _currentName + ", ";
            if (_currentTooltip != String.Empty) str += _currentTooltip + ", ";
            return str;
        }


        #region IMDOListElement implementation

        public MDOListElementType ElementType
        {
            get { return _nodeType; }
            set { _nodeType = value; }
        }
        
        /// <summary>
        /// The key is the primary key for each known element type; any other element type throws.
        /// </summary>
        public int Key
        {
            get
            {
                switch (_nodeType)
                {
                    case MDOListElementType.Item: return ProductCategoryId;
                    case MDOListElementType.Heading: return ProductCategoryId;
                    case MDOListElementType.History: return ProductCategoryId;
                    default: break;
                }

                throw new SoException("The nodetype was of the wrong type! Source: " + GetType().FullName, true);
            }
        }
        
        public Object Value
        {
            get { return this; }
        }

        #endregion

        protected override Parameter InnerPrimaryKeyValue
		{
             // The primary key parameter comes from the current id, so an UPDATE targets the id in
             // memory, which InnerFieldValuePairs requires to equal the persisted one.
             get { return S.Parameter(Convert.ToInt32(_currentProductCategoryId)); }
		}

		protected override FieldInfo InnerPrimaryKey
		{ 		 
			 get { return _tableInfo.ProductCategoryId; }
		}
        
		/// <summary>
		/// Gets whether the Row is Saved/Persisted/existing in the Database or if it's a new Row.
		/// </summary>
		public override Boolean IsNew
		{
            // A persisted id of 0 counts as new, so a stored record with id 0 would be treated as
            // new and inserted again.
            get { return (_persistedProductCategoryId == 0);}
		}

		/// <summary>
		/// Makes the row insert on its next save. A current id of -1 differs from the persisted 0,
		/// so the row also turns dirty.
		/// </summary>
		public override void SetRowAsNew() {
			_persistedProductCategoryId = 0;
			_currentProductCategoryId = -1;
					}

		public override Boolean IsDirty
		{
            // Any field that differs from its persisted copy makes the row dirty, the primary key
            // included.
            get { return _currentProductCategoryId != _persistedProductCategoryId || _currentName != _persistedName || _currentRank != _persistedRank || _currentTooltip != _persistedTooltip || _currentDeleted != _persistedDeleted || _currentRegistered != _persistedRegistered || _currentRegisteredAssociateId != _persistedRegisteredAssociateId || _currentUpdated != _persistedUpdated || _currentUpdatedAssociateId != _persistedUpdatedAssociateId || _currentUpdatedCount != _persistedUpdatedCount;}
		}

        /// <summary>
		/// Returns an <see cref="ArgumentParameterCollection"></see> with all fields/values that have been changed.
        /// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
            get
			{   
				ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();

				// An insert writes every column, including the current id, which SetPrimaryKey may
				// replace before saving.
				if (IsNew)
				{
					fieldValuePairs[_tableInfo.ProductCategoryId] = S.Parameter(_currentProductCategoryId);
					fieldValuePairs[_tableInfo.Name] = S.Parameter(_currentName);
					fieldValuePairs[_tableInfo.Rank] = S.Parameter(_currentRank, true);
					fieldValuePairs[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
					fieldValuePairs[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
					fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				} 
				else 
				{
					// An update can't change the key: a changed current id throws instead of
					// writing to the wrong record.
					if (_currentProductCategoryId != _persistedProductCategoryId)
					   throw new SoIllegalOperationException("The persisted and current primary key (e.g. ProductCategory.ProductCategoryId) should be the same for an SQL UPDATE command!", true);

					// An update lists only the changed columns; with no change the collection is
					// empty.
					if (_currentName != _persistedName)  
						 fieldValuePairs[_tableInfo.Name] = S.Parameter(_currentName);
					if (_currentRank != _persistedRank)  
						 fieldValuePairs[_tableInfo.Rank] = S.Parameter(_currentRank, true);
					if (_currentTooltip != _persistedTooltip)  
						 fieldValuePairs[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
					if (_currentDeleted != _persistedDeleted)  
						 fieldValuePairs[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
					if (_currentRegistered != _persistedRegistered)  
						 fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)  
						 fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					if (_currentUpdated != _persistedUpdated)  
						 fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)  
						 fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					if (_currentUpdatedCount != _persistedUpdatedCount)  
						 fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				}

                return fieldValuePairs;
            }
        }

        /// <summary>
        /// Gets the current value of the <see cref="_tableInfo"/> ProductCategoryId field in the row. 
        /// </summary>
        public virtual int ProductCategoryId { get { return _currentProductCategoryId; } }

        /// <summary>
        /// Gets or sets the current value of the <see cref="_tableInfo"/> Name field in the row.
        /// </summary>
        public virtual  string Name 
		{ 
			get { return _currentName; }
			// Setting the same value again does nothing, and setting a value never marks anything
			// beyond the current field; dirtiness is worked out later by comparing with the
			// persisted copy.
			set
            { if(_currentName != value) _currentName = value; }
		}

        /// <summary>
        /// Gets or sets the current value of the <see cref="_tableInfo"/> Rank field in the row.
        /// </summary>
        public virtual  short Rank 
		{ 
			get { return _currentRank; }
			set
            { if(_currentRank != value) _currentRank = value; }
		}

        /// <summary>
        /// Gets or sets the current value of the <see cref="_tableInfo"/> Tooltip field in the row.
        /// </summary>
        public virtual  string Tooltip 
		{ 
			get { return _currentTooltip; }
			set
            { if(_currentTooltip != value) _currentTooltip = value; }
		}

        /// <summary>
        /// Gets or sets the current value of the <see cref="_tableInfo"/> Deleted field in the row.
        /// </summary>
        public virtual  short Deleted 
		{ 
			get { return _currentDeleted; }
			set
            { if(_currentDeleted != value) _currentDeleted = value; }
		}

        /// <summary>
        /// Gets or sets the current value of the <see cref="_tableInfo"/> Registered field in the row.
        /// </summary>
        public virtual  DateTime Registered 
		{ 
			get { return _currentRegistered; }
			set
            { if(_currentRegistered != value) _currentRegistered = value; }
		}

        /// <summary>
        /// Gets or sets the current value of the <see cref="_tableInfo"/> RegisteredAssociateId field in the row.
        /// </summary>
        public virtual  int RegisteredAssociateId 
		{ 
			get { return _currentRegisteredAssociateId; }
			set
            { if(_currentRegisteredAssociateId != value) _currentRegisteredAssociateId = value; }
		}

        /// <summary>
        /// Gets or sets the current value of the <see cref="_tableInfo"/> Updated field in the row.
        /// </summary>
        public virtual  DateTime Updated 
		{ 
			get { return _currentUpdated; }
			set
            { if(_currentUpdated != value) _currentUpdated = value; }
		}

        /// <summary>
        /// Gets or sets the current value of the <see cref="_tableInfo"/> UpdatedAssociateId field in the row.
        /// </summary>
        public virtual  int UpdatedAssociateId 
		{ 
			get { return _currentUpdatedAssociateId; }
			set
            { if(_currentUpdatedAssociateId != value) _currentUpdatedAssociateId = value; }
		}

        /// <summary>
        /// Gets or sets the current value of the <see cref="_tableInfo"/> UpdatedCount field in the row.
        /// </summary>
        public virtual  short UpdatedCount 
		{ 
			get { return _currentUpdatedCount; }
			set
            { if(_currentUpdatedCount != value) _currentUpdatedCount = value; }
		}

		/// <summary>
		/// Drops all edits by copying persisted values back to current, including the primary key.
		/// </summary>
		protected override void Reset()
		{
			_currentProductCategoryId = _persistedProductCategoryId;
			_currentName = _persistedName;
			_currentRank = _persistedRank;
			_currentTooltip = _persistedTooltip;
			_currentDeleted = _persistedDeleted;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}
        
        /// <summary>
        /// Each column is cast straight to its type, so a database null in any column other than
        /// the key throws InvalidCastException.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            _tableInfo = (ProductCategoryTableInfo)tableInfo;
			_persistedProductCategoryId = (int)reader[_tableInfo.ProductCategoryId];
			_persistedName = (string)reader[_tableInfo.Name];
			_persistedRank = (short)reader[_tableInfo.Rank];
			_persistedTooltip = (string)reader[_tableInfo.Tooltip];
			_persistedDeleted = (short)reader[_tableInfo.Deleted];
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
			// Must run after the persisted fields are filled so the freshly loaded row starts
			// clean.
			Reset();
        }
		
		protected override void SetPrimaryKey(int primaryKey)
		{
			_currentProductCategoryId = primaryKey;
		}
		
        
        /// <summary>
        /// OnSaveAsync is called from Save() (see base) before SaveAsync is called.
		/// Here, we can add some extra Save Sql statements to the batchSave object so
		/// they will be executed in the same batch during SaveAsync.
		/// This is useful in sub row classes as extra save statements can be added
		/// to one or more of the parent classes.        
		/// </summary>
        /// <param name="batchSave">Save fieldvalue pairs.</param>
        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }
    
        /// <summary>
        /// OnSaved is called from Save() (see base) when Save has succeeded.
		/// Here we can clean up and maybe update variables in our own object.
        /// </summary>
        /// <param name="bSucceeded">Save operation succeeded.</param>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            // Only a successful insert or update makes the current values the new persisted ones;
            // after that IsNew and IsDirty reflect the saved state. On failure the edits stay
            // pending.
            if(bSucceeded && (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate))
            {
                _persistedProductCategoryId = _currentProductCategoryId;
                _persistedName = _currentName;
                _persistedRank = _currentRank;
                _persistedTooltip = _currentTooltip;
                _persistedDeleted = _currentDeleted;
                _persistedRegistered = _currentRegistered;
                _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                _persistedUpdated = _currentUpdated;
                _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                _persistedUpdatedCount = _currentUpdatedCount;
            }
            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>
        /// Method used for calling SetInvalidField() on the provided RowValidator. 
        /// </summary>
        /// <param name="rowValidator">The rowValidator to set any invalid fields on.</param>
        public override void Validate(RowValidator rowValidator)
        {
			rowValidator.ValidateField(ref _currentProductCategoryId, _tableInfo.ProductCategoryId);
			rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
			rowValidator.ValidateField(ref _currentRank, _tableInfo.Rank);
			rowValidator.ValidateField(ref _currentTooltip, _tableInfo.Tooltip);
			rowValidator.ValidateField(ref _currentDeleted, _tableInfo.Deleted);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}

		#region Index Classes

 		[ExcludeFromCodeCoverage]
		public abstract partial class ProductCategoryRowIdxBase : IdxBase<ProductCategoryTableInfo>
		{
			public static implicit operator ProductCategoryRow(ProductCategoryRowIdxBase pThis)
			{
			    return pThis.ToProductCategoryRow();
			}

			public static implicit operator ProductCategoryRows(ProductCategoryRowIdxBase pThis)
			{
			    return pThis.ToProductCategoryRows();
			}

 			protected ProductCategoryRowIdxBase() : base(TablesInfo.GetProductCategoryTableInfo()) {}

 			[Obsolete("Use the inherited TableInfo property instead.")]
 			public ProductCategoryTableInfo ProductCategoryTableInfo { get { return TableInfo; } }
			
	        /// <summary>
	        /// Returns a new <see cref="ProductCategoryRow"></see> with updated data from the database.
	        /// The returned record will contain the data defined by the conditions in <see cref="UpdateRow"></see>.
	        /// </summary>
	        /// <returns>A row loaded from the database.</returns>
	        [CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<ProductCategoryRow> ToProductCategoryRowAsync(CancellationToken cancellationToken = default)
	        {
				// A null handler loads the row with no custom load handling.
				return await ToProductCategoryRowAsync((ITableRowLoadHandler)null, cancellationToken);
	        }
			
	        /// <summary>
	        /// Returns a new <see cref="ProductCategoryRow"></see> with updated data from the database.
	        /// The returned record will contain the data defined by the conditions in <see cref="UpdateRow"></see>.
	        /// </summary>        
	        /// <param name="handler">Optional handler used during loading.</param>
	        /// <returns>A row loaded from the database.</returns>
	        [CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<ProductCategoryRow> ToProductCategoryRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
	        {
				// The factory gets this index, so the row's constructor picks up the index's table
				// metadata.
				ProductCategoryRow row = (ProductCategoryRow)ClassFactory.Create(typeof(ProductCategoryRow), this);
    			await row.RowLoadAsync(handler, cancellationToken);

                return row; 
	        }

	        /// <summary>
	        /// Returns a new <see cref="ProductCategoryRows"></see> with all the rows from the database.
	        /// The returned records will contain the data defined by the conditions in <see cref="UpdateRow"></see>.
	        /// </summary>
	        /// <returns>Rows loaded from the database.</returns>
	        [CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<ProductCategoryRows> ToProductCategoryRowsAsync(CancellationToken cancellationToken = default)
	        {
				return await ToProductCategoryRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
	        }
			
	        /// <summary>
	        /// Returns a new <see cref="ProductCategoryRows"></see> with all the rows from the database.
	        /// The returned records will contain the data defined by the conditions in <see cref="UpdateRow"></see>.
	        /// </summary>        
	        /// <param name="tableRowHandlerFactory">Optional ProductCategoryRow loader.</param>
	        /// <returns>Rows loaded from the database.</returns>
	        [CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<ProductCategoryRows> ToProductCategoryRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
	        {
				// All rows matching the index's restriction, in its order, are loaded into one
				// collection.
				ProductCategoryRows rows = new ProductCategoryRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);

                return rows;
	        }
		}

		#endregion

		#region ProductCategoryRowIdx Class

		[ExcludeFromCodeCoverage]
		public abstract class ProductCategoryRowIdx : ProductCategoryRowIdxBase{}

        #endregion
 
		#region All Idx Classes

		#region Idx productCategoryId
		
		[ExcludeFromCodeCoverage]
		public class IdxProductCategoryId : ProductCategoryRowIdx
        {
            private int _productCategoryId;

            public IdxProductCategoryId(int productCategoryId)
            {
                _productCategoryId = productCategoryId;
            }


            /// <summary>
            /// Copies the requested id onto the loaded row, so a row that was not found still
            /// reports that id.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
               ((ProductCategoryRow)baseRow)._currentProductCategoryId = _productCategoryId;
            }

	        protected override Restriction InnerRestriction
			{
		        get
	            {
					return TableInfo.ProductCategoryId.Equal(S.Parameter(_productCategoryId));
	            }
	        }
        }

		#endregion

		#region Idx name
		
		[ExcludeFromCodeCoverage]
		public class IdxName : ProductCategoryRowIdx
        {
            private string _name;

            public IdxName(string name)
            {
                _name = name;
            }


            /// <summary>
            /// Copies the requested name onto the loaded row, so even a row that was not found
            /// carries it.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
               ((ProductCategoryRow)baseRow)._currentName = _name;
            }

	        protected override Restriction InnerRestriction
			{
		        get
	            {
					return TableInfo.Name.Equal(S.Parameter(_name));
	            }
	        }
        }

		#endregion

		#region CustomSearch

		/// <summary>
		/// Object used for creating custom searches and specific row loading from the ProductCategory table.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : ProductCategoryRowIdx
		{
			/// <summary>
			/// Null until set or combined, in which case the search has no restriction.
			/// </summary>
			private Restriction _restriction;
			private OrderBy _orderBy;

			public CustomSearch()
			{
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// A custom search has no single key value to copy onto the row.
			/// </summary>
			public override void UpdateRow(TableRowBase row){}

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
			/// The first restriction added is used as it is; later ones are joined with AND to
			/// everything before them.
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
                if (_restriction == null)
					_restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Joins with OR to everything before, so a mix of RestrictionAnd and RestrictionOr
			/// calls groups from left to right, as in (A AND B) OR C.
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
                if (_restriction == null)
					_restriction = rightHandSide;
                else
					_restriction = _restriction.Or(rightHandSide);
			}
		}

		#endregion

		#endregion
     }
}
