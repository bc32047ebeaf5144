namespace ZenreTix.CRM.Rows
{
	using System;
	using ZenreTix;
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;
	using ZenreTix.Exceptions;
	using ZenreTix.Factory;
	using ZenreTix.CRM.Data;
	
    /// <summary>
    /// Concrete implementation of Row for the <see cref="FieldLabelTableInfo"/> table.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public partial class FieldLabelRow : TableRowBase
	{
        private FieldLabelTableInfo _tableInfo;

        protected int                 _persistedFieldLabelId;
        protected int                 _persistedResourceId;
        protected int                 _persistedParentId;
        protected short               _persistedActive;
        protected DateTime            _persistedRegistered = DateTime.MinValue;
        protected int                 _persistedRegisteredAssociateId;
        protected DateTime            _persistedUpdated = DateTime.MinValue;
        protected int                 _persistedUpdatedAssociateId;
        protected short               _persistedUpdatedCount;

        protected int                 _currentFieldLabelId;
        protected int                 _currentResourceId;
        protected int                 _currentParentId;
        protected short               _currentActive;
        protected DateTime            _currentRegistered = DateTime.MinValue;
        protected int                 _currentRegisteredAssociateId;
        protected DateTime            _currentUpdated = DateTime.MinValue;
        protected int                 _currentUpdatedAssociateId;
        protected short               _currentUpdatedCount;
		
        /// <summary>
        /// Gets or sets the field defined by name in both the persisted state and current state.
        /// </summary>
        /// <exception cref="ArgumentException">Field not found</exception>
        /// <exception cref="SoException">If trying to set the value to the primary key field</exception>
        public override object this[string fieldName]
        {
            get
            {
                // Names match without case or underscores, so "Field_Label_ID" and "fieldlabelid"
                // reach the same field.
                switch(fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "fieldlabelid":
                        return this.FieldLabelId;
                    case "resourceid":
                        return this.ResourceId;
                    case "parentid":
                        return this.ParentId;
                    case "active":
                        return this.Active;
                    case "registered":
                        return this.Registered;
                    case "registeredassociateid":
                        return this.RegisteredAssociateId;
                    case "updated":
                        return this.Updated;
                    case "updatedassociateid":
                        return this.UpdatedAssociateId;
                    case "updatedcount":
                        return this.UpdatedCount;

                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            set
            {
                // The casts unbox, so the boxed value must be of the exact type. A boxed int given
                // for Active or UpdatedCount throws InvalidCastException.
                switch(fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "fieldlabelid":
                        // The key is set only through SetPrimaryKey, on load or when an indexer
                        // fills in the row.
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "resourceid":
                        this.ResourceId = (int)value;
                        break;
                    case "parentid":
                        this.ParentId = (int)value;
                        break;
                    case "active":
                        this.Active = (short)value;
                        break;
                    case "registered":
                        this.Registered = (DateTime)value;
                        break;
                    case "registeredassociateid":
                        this.RegisteredAssociateId = (int)value;
                        break;
                    case "updated":
                        this.Updated = (DateTime)value;
                        break;
                    case "updatedassociateid":
                        this.UpdatedAssociateId = (int)value;
                        break;
                    case "updatedcount":
                        this.UpdatedCount = (short)value;
                        break;

                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>Sets the value of the field represented by a field name.</summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            // Uses the same name matching and casting rules as the indexer setter.
            switch(fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "fieldlabelid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "resourceid":
                    this.ResourceId = (int)value;
                    break;
                case "parentid":
                    this.ParentId = (int)value;
                    break;
                case "active":
                    this.Active = (short)value;
                    break;
                case "registered":
                    this.Registered = (DateTime)value;
                    break;
                case "registeredassociateid":
                    this.RegisteredAssociateId = (int)value;
                    break;
                case "updated":
                    this.Updated = (DateTime)value;
                    break;
                case "updatedassociateid":
                    this.UpdatedAssociateId = (int)value;
                    break;
                case "updatedcount":
                    this.UpdatedCount = (short)value;
                    break;

                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }


		/// <summary>
		/// Gets a FieldInfo persisted value.
		/// </summary>
		/// <param name="field">Field information.</param>
		/// <returns>The persisted value for the field.</returns>
		/// <exception cref="ArgumentNullException">If the field is null.</exception>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
            // A persisted value is only given for this exact table object once the row is loaded;
            // a new row accepts any matching table description. Any other field gives null.
            if (field.Parent == this.TableInfo && !this.IsNew || 
                field.Parent.IsSameTable(this.TableInfo) && this.IsNew)
            {
                switch(field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "fieldlabelid":
                        // Each field without read access yields its type's zero value,
                        // DateTime.MinValue for dates, so callers cannot tell a hidden value from
                        // a stored zero.
                        return this._sentries.FieldRight(_tableInfo.FieldLabelId).CanDo(EFieldRight.Read) ? _persistedFieldLabelId : 0;
                    case "resourceid":
                        return this._sentries.FieldRight(_tableInfo.ResourceId).CanDo(EFieldRight.Read) ? _persistedResourceId : 0;
                    case "parentid":
                        return this._sentries.FieldRight(_tableInfo.ParentId).CanDo(EFieldRight.Read) ? _persistedParentId : 0;
                    case "active":
                        return this._sentries.FieldRight(_tableInfo.Active).CanDo(EFieldRight.Read) ? _persistedActive : (short)0;
                    case "registered":
                        return this._sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
                    case "registeredassociateid":
                        return this._sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
                    case "updated":
                        return this._sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
                    case "updatedassociateid":
                        return this._sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
                    case "updatedcount":
                        return this._sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;

                    default:
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
	
			return null;
		}

        /// <summary>
        /// Checks whether or not a persisted field value is known.
        /// </summary>
        /// <param name="field">Field information about the field to check</param>
        /// <returns>true if value is known, false otherwise</returns>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // Unlike GetPersistedFieldValue, an unknown field name here gives false instead of
            // throwing.
            if (field.Parent == this.TableInfo && !this.IsNew || 
                field.Parent.IsSameTable(this.TableInfo) && this.IsNew)
            {
                switch(field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "fieldlabelid":
                        return this._sentries.FieldRight(_tableInfo.FieldLabelId).CanDo(EFieldRight.Read);
                    case "resourceid":
                        return this._sentries.FieldRight(_tableInfo.ResourceId).CanDo(EFieldRight.Read);
                    case "parentid":
                        return this._sentries.FieldRight(_tableInfo.ParentId).CanDo(EFieldRight.Read);
                    case "active":
                        return this._sentries.FieldRight(_tableInfo.Active).CanDo(EFieldRight.Read);
                    case "registered":
                        return this._sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
                    case "registeredassociateid":
                        return this._sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
                    case "updated":
                        return this._sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
                    case "updatedassociateid":
                        return this._sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
                    case "updatedcount":
                        return this._sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
                }
            }

            return false;
        }

	
        /// <summary>
        /// Creates a FieldLabelRow with a reader and an indexer to be used by concrete data access code.
        /// </summary>
        /// <param name="idx">Any IdxFieldLabelRow-child class that defines restriction and order by for the data request</param>
		protected internal FieldLabelRow(FieldLabelRowIdxBase idx) : base(idx)
        {
            // A null indexer gives a row bound to the default table description, as CreateNew does
            // through the factory.
            if(idx != null)
            {
                _tableInfo = idx.TableInfo;
            }
            else
            {
				// Same table description as FieldLabelRowIdxBase gives its indexers.
				_tableInfo = TablesInfo.GetFieldLabelTableInfo();
            }
        }

        /// <summary>Creates a new empty object.</summary>
        public static FieldLabelRow CreateNew()
        {
            return (FieldLabelRow)ClassFactory.Create(typeof(FieldLabelRow));
        }

        /// <summary>Creates an object with initial data</summary>
        public static FieldLabelRow GetFromReader(SoDataReader reader, FieldLabelTableInfo tableInfo)
        {
            // The row comes from the factory, so a registered subclass may be returned in its
            // place.
            FieldLabelRow row = CreateNew();

            // A null key in the reader, for example from an outer join with no match, leaves the
            // row empty and new rather than failing in Load.
            if (reader[tableInfo.FieldLabelId] != null)
                row.Load(reader, tableInfo);

            return row;
        }

        /// <summary>
        /// Gets a unique row from a <see cref="CustomSearch"/> object acting as an index.
        /// </summary>
        /// <param name="query">Non-default <see cref="CustomSearch"/> object that defines the query.</param>
        /// <param name="cancellationToken">Token that allows the cancellation of the operation.</param>
        /// <returns>A row with the data from the record found or empty data if no record were found.</returns>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async System.Threading.Tasks.Task<FieldLabelRow> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // The query's own restriction and order decide which record is used. With no match the
            // row comes back empty and new.
            return await query.ToFieldLabelRowAsync(cancellationToken);
        }

        /// <summary>
        /// Gets a unique row from a <see cref="IdxFieldLabelId"/> object acting as an index.
        /// </summary>
        /// <param name="fieldLabelId">.</param>
        /// <param name="cancellationToken">Token that allows the cancellation of the operation.</param>
        /// <returns>A row with the data from the record found or empty data if no record were found.</returns>
        public static async System.Threading.Tasks.Task<FieldLabelRow> GetFromIdxFieldLabelIdAsync(int fieldLabelId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // Looks up by the key. An id with no record gives a new row, not null.
            var query = new IdxFieldLabelId(fieldLabelId);
            return await query.ToFieldLabelRowAsync(cancellationToken);
        }

        /// <summary>
        /// Gets the table information about the table that this class encapsulates.
        /// </summary>
        public override TableInfo TableInfo
        {
            get { return _tableInfo; }
        }

        /// <summary>
        /// Gets the table information about the table that this class encapsulates.
        /// </summary>
        public FieldLabelTableInfo FieldLabelTableInfo
        {
            get { return _tableInfo; }
        }

        /// <summary>
        /// Sets default values into the current data.
        /// </summary>
        /// <param name="strategy">The strategy to use when when the function decide if a value can be overwritten:
        /// Using a <see cref="DefaulterStrategy.Superset"/> will include all <see cref="Strategy.Default"/> and <see cref="Strategy.Overwrite"/> columns, while 
        /// using a <see cref="DefaulterStrategy.Intersect"/> will include all columns with <see cref="Strategy.Default"/> in all other cases than
        /// Registered, Updated, RegisteredAssociateId and UpdatedAssociateId, which are allowed to have <see cref="Strategy.Overwrite"/> default values.</param>
        /// <param name="cancellationToken">Token that allows the cancellation of the operation.</param>
        /// <remarks>Info about the Editor:
        /// The Editor may define Default values in the registered ValueDomains per HST and user. The Editor uses the value NOT-USED for
        /// fields that are non-intersecting with the ValueDomain "schema". This does not affect the value <see cref="Strategy.Overwrite"/> which for
        /// example is very common to use for Registered and Updated.</remarks>
        public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // Defaults are written into the current values only, so they take effect on the next
            // save.
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }


        /// <summary>
        /// Gets a string representation of the information in this row.
        /// </summary>
        /// <returns>A string representation of the information in this row.</returns>
		public override string ToString()
        {
            string returnString = "FieldLabel ";

            // Flags come before the id, e.g. "FieldLabel [Dirty] (12) " for a loaded row with
            // edits.
            if(this.IsNew)
                returnString = returnString + "[New] ";

            if(this.IsDirty)
                returnString = returnString + "[Dirty] ";

			returnString = returnString + "(" + this.FieldLabelId.ToString() + ") ";

            return returnString;
        }

		/// <summary>
		/// Gets the value of the current primary key.
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue { get { return S.Parameter(Convert.ToInt32(_currentFieldLabelId)); } }

		/// <summary>
		/// Gets a FieldInfo of the primary key.
		/// </summary>
        protected override FieldInfo InnerPrimaryKey { get { return _tableInfo.FieldLabelId; } }

        /// <summary>
        /// Checks the identity of the data row;
        /// true if the row does not represent persisted data.
        /// </summary>
        public override bool IsNew
        {
            get
            {
                // Persisted id 0 is the only mark of a new row, so an id of 0 read from the
                // database also makes the row count as new.
                return _persistedFieldLabelId == 0;
            }
        }

        /// <summary>
        /// Sets the identity of the row to new.
        /// </summary>
        public override void SetRowAsNew()
        {
            // Persisted 0 with current -1 makes the row both new and dirty, so the next save
            // inserts it. ToString then gives "FieldLabel [New] [Dirty] (-1) ".
            _persistedFieldLabelId = 0;
            _currentFieldLabelId = -1;
        }
	

        /// <summary>
        /// Flags that the persisted and current information is <em>NOT</em> in sync.
        /// </summary>
		public override bool IsDirty
		{
			get
			{
                // Compares every column, including the key, so a key changed by SetPrimaryKey
                // alone also counts as dirty.
                return _currentFieldLabelId != _persistedFieldLabelId ||
                    _currentResourceId != _persistedResourceId ||
                    _currentParentId != _persistedParentId ||
                    _currentActive != _persistedActive ||
                    _currentRegistered != _persistedRegistered ||
                    _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
                    _currentUpdated != _persistedUpdated ||
                    _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
                    _currentUpdatedCount != _persistedUpdatedCount;
			}
		}
		
		/// <summary>
		/// Gets the name-value pair data to use for data manipulation.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
            get
            {
                ArgumentParameterCollection theNameValuePairs = new ArgumentParameterCollection();

                // An insert sends every column. An update sends only columns whose current value
                // differs from the persisted one, so a clean row gives an empty collection.
                if (this.IsNew)
                {
                    theNameValuePairs[_tableInfo.FieldLabelId] = S.Parameter(_currentFieldLabelId);
                    theNameValuePairs[_tableInfo.ResourceId] = S.Parameter(_currentResourceId);
                    theNameValuePairs[_tableInfo.ParentId] = S.Parameter(_currentParentId);
                    theNameValuePairs[_tableInfo.Active] = S.Parameter(_currentActive, true);
                    theNameValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    theNameValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    theNameValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    theNameValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    theNameValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }
                else
                {
                    // The key takes part in the update's where clause and must not change. Call
                    // SetRowAsNew to save the data under a new identity.
                    if (_currentFieldLabelId != _persistedFieldLabelId)
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. FieldLabel.FieldLabelId) should be the same for an SQL UPDATE command!", true);

                    if (_currentResourceId != _persistedResourceId)
                       theNameValuePairs[_tableInfo.ResourceId] = S.Parameter(_currentResourceId);
                    if (_currentParentId != _persistedParentId)
                       theNameValuePairs[_tableInfo.ParentId] = S.Parameter(_currentParentId);
                    if (_currentActive != _persistedActive)
                       theNameValuePairs[_tableInfo.Active] = S.Parameter(_currentActive, true);
                    if (_currentRegistered != _persistedRegistered)
                       theNameValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                       theNameValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    if (_currentUpdated != _persistedUpdated)
                       theNameValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                       theNameValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    if (_currentUpdatedCount != _persistedUpdatedCount)
                       theNameValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }

                return theNameValuePairs;
            }
		}

        /// <summary>
        /// Identifier of the <see cref="FieldLabelRow"/>.
        /// </summary>
        public virtual Int32 FieldLabelId { get { return _currentFieldLabelId; } }


        /// <summary>
        /// Link to the unique resource of the type text, this is used to get the text in the selected language.
        /// </summary>
        public virtual Int32 ResourceId
        {
            get
            {
				return _currentResourceId;
            }
            set
            {
                if(_currentResourceId != value)
                {
					_currentResourceId = value;
                }
            }
        }
        

        /// <summary>
        /// PK_multivalue, link to a parent multivalue.
        /// </summary>
        public virtual Int32 ParentId
        {
            get
            {
				return _currentParentId;
            }
            set
            {
                if(_currentParentId != value)
                {
					_currentParentId = value;
                }
            }
        }
        

        /// <summary>
        /// Set this to false to have all references to this multivalue return as removed i.e. as not existing even if the reference is still present in the database.
        /// </summary>
        public virtual Int16 Active
        {
            get
            {
				return _currentActive;
            }
            set
            {
                if(_currentActive != value)
                {
					_currentActive = value;
                }
            }
        }
        

        /// <summary>
        /// Time for when the record was created.
        /// </summary>
        public virtual DateTime Registered
        {
            get
            {
				return _currentRegistered;
            }
            set
            {
                if(_currentRegistered != value)
                {
					_currentRegistered = value;
                }
            }
        }
        

        /// <summary>
        /// Link to associate. Added automatically when associate created.
        /// </summary>
        public virtual Int32 RegisteredAssociateId
        {
            get
            {
				return _currentRegisteredAssociateId;
            }
            set
            {
                if(_currentRegisteredAssociateId != value)
                {
					_currentRegisteredAssociateId = value;
                }
            }
        }
        

        /// <summary>
        /// Time for last update.
        /// </summary>
        public virtual DateTime Updated
        {
            get
            {
				return _currentUpdated;
            }
            set
            {
                if(_currentUpdated != value)
                {
					_currentUpdated = value;
                }
            }
        }
        

        /// <summary>
        /// Link to the associate who last updated. Added automatically when associate changes this link table.
        /// </summary>
        public virtual Int32 UpdatedAssociateId
        {
            get
            {
				return _currentUpdatedAssociateId;
            }
            set
            {
                if(_currentUpdatedAssociateId != value)
                {
					_currentUpdatedAssociateId = value;
                }
            }
        }
        

        /// <summary>
        /// Count for number of saves.
        /// </summary>
        public virtual Int16 UpdatedCount
        {
            get
            {
				return _currentUpdatedCount;
            }
            set
            {
                if(_currentUpdatedCount != value)
                {
					_currentUpdatedCount = value;
                }
            }
        }

		
		/// <summary>
		/// Resets the current data into the persisted state.
		/// </summary>
        protected override void Reset()
        {
			// Current values go back to the last loaded or saved state. The key is restored too.
			_currentFieldLabelId = _persistedFieldLabelId;
			_currentResourceId = _persistedResourceId;
			_currentParentId = _persistedParentId;
			_currentActive = _persistedActive;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
        }


        /// <summary>
        /// Called when <see cref="RowLoad"/> has completed its data access loading.
        /// </summary>
        /// <param name="reader">The reader that has been receiving data from an SQL Select Command</param>
        /// <param name="tableInfo">Table information</param>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The table info from the load replaces the one from the constructor, so later field
            // lookups use the loaded table's description.
            this._tableInfo = (FieldLabelTableInfo)tableInfo;

            // Each unboxing cast needs the exact column type. A smallint read as Int32, or a
            // DBNull, throws InvalidCastException.
            _persistedFieldLabelId = (Int32)reader[_tableInfo.FieldLabelId];
			_persistedResourceId = (Int32)reader[_tableInfo.ResourceId];
			_persistedParentId = (Int32)reader[_tableInfo.ParentId];
			_persistedActive = (Int16)reader[_tableInfo.Active];
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (Int32)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (Int32)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (Int16)reader[_tableInfo.UpdatedCount];

            // Copying persisted into current leaves a freshly loaded row not dirty.
            this.Reset();
        }


        /// <summary>
        /// Sets current primary key.
        /// </summary>
        /// <param name="primaryKey">The primary key</param>
        protected override void SetPrimaryKey(Int32 primaryKey)
        {
			// Only the current key changes. The persisted key stays as it is, so IsNew does not
			// change.
			_currentFieldLabelId = primaryKey;
        }


        /// <summary>
        /// Called when <see cref="Row.Save(ZenreTix.Data.SQL.BatchSave)"/> or <see cref="Row.BatchedSave(ZenreTix.Data.SQL.BatchSave)"/> is called and before the data is sent to the database.
        /// </summary>
        /// <param name="batchSave">If <see cref="Row.Save(ZenreTix.Data.SQL.BatchSave)"/> is used, the value is always <see langword="null"/>, but 
        /// if <see cref="Row.BatchedSave(ZenreTix.Data.SQL.BatchSave)"/> isused the value is a valid reference to a <see cref="ZenreTix.Data.SQL.BatchSave"/> instance.</param>
        protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
        {
            // Adds nothing of its own; it stays as the place for this table's pre-save steps.
            await base.OnSaveAsync(batchSave);
        }


        /// <summary>
        /// Called after a successful call to <see cref="Row.Save(ZenreTix.Data.SQL.BatchSave)"/> or <see cref="Row.BatchedSave(ZenreTix.Data.SQL.BatchSave)"/>.
        /// </summary>
        /// <param name="bSucceeded">Indicates if the save succeeded.</param>
        protected override async System.Threading.Tasks.Task OnSavedAsync(Boolean bSucceeded)
        {
            if (bSucceeded)
            {
                //If this is not a delete (note: for batched saves this value is 0, which indicatse that this is not a delete)
                if (((int)this.SqlType) == 0 || this.SqlType == SqlType.IsUpdate)
                {
                    //Copies all current values to persisted values so that we can track changes
                    this._persistedFieldLabelId = this._currentFieldLabelId;
			        this._persistedResourceId = this._currentResourceId;
			        this._persistedParentId = this._currentParentId;
			        this._persistedActive = this._currentActive;
			        this._persistedRegistered = this._currentRegistered;
			        this._persistedRegisteredAssociateId = this._currentRegisteredAssociateId;
			        this._persistedUpdated = this._currentUpdated;
			        this._persistedUpdatedAssociateId = this._currentUpdatedAssociateId;
			        this._persistedUpdatedCount = this._currentUpdatedCount;
                }
            }

            await base.OnSavedAsync(bSucceeded);
        }

        //-------------------------------------------------------------------------
        //                          Rows Interface 
        //                       Required By Concrete Classes
        //-------------------------------------------------------------------------

        /// <summary>Validates the data row content and makes any last minute corrections</summary>
        public override void Validate(RowValidator rowValidator)
        {
			// Fields go by reference, so the validator may correct the current values in place.
			// Such corrections make the row dirty.
			rowValidator.ValidateField(ref _currentFieldLabelId, _tableInfo.FieldLabelId);
			rowValidator.ValidateField(ref _currentResourceId, _tableInfo.ResourceId);
			rowValidator.ValidateField(ref _currentParentId, _tableInfo.ParentId);
			rowValidator.ValidateField(ref _currentActive, _tableInfo.Active);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }

        /// <summary>
        /// Gets a unique row from a <see cref="CustomSearch"/> object acting as an index.
        /// </summary>
        /// <param name="query">Non-default <see cref="CustomSearch"/> object that defines the query.</param>
        /// <returns>A row with the data from the record found or empty data if no record were found.</returns>
        public static FieldLabelRow GetFromCustomSearch(CustomSearch query)
        {
            return query.ToFieldLabelRow();
        }




    #region Indexer Class Definitions

        /// <summary>
        /// Indexer base class for the <see cref="FieldLabelRow"/> class.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class FieldLabelRowIdxBase : IdxBase<FieldLabelTableInfo>
        {
            public static implicit operator FieldLabelRow(FieldLabelRowIdxBase pThis)
            {
                return pThis.ToFieldLabelRow();
            }

            public static implicit operator FieldLabelRows(FieldLabelRowIdxBase pThis)
            {
                return pThis.ToFieldLabelRows();
            }


            /// <summary>
            /// Creates an indexer.
            /// </summary>
            protected FieldLabelRowIdxBase() : base(TablesInfo.GetFieldLabelTableInfo()) {}

            /// <summary>
            /// Gets the table information about the table that this class encapsulates.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public FieldLabelTableInfo FieldLabelTableInfo
            {
                // The cast holds because the base constructor always receives the field label
                // table info.
                get { return (FieldLabelTableInfo)TableInfo; }
            }


            /// <summary>
            /// This is the same as calling ToRow().
            /// </summary>
            /// <param name="cancellationToken">Token that allows the process to be cancelled.</param>
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<FieldLabelRow> ToFieldLabelRowAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // A null handler means the default loading.
                return await ToFieldLabelRowAsync(null, cancellationToken);

            }


            /// <summary>
            /// Get the <see cref="FieldLabelRow"/> identified by the indexer and allows custom handling of row loading.
            /// </summary>
            /// <param name="handler">Custom handler.</param>
            /// <param name="cancellationToken">Token that allows the process to be cancelled.</param>
            /// <returns>A <see cref="FieldLabelRow"/> object filled with the record identified by this indexer.</returns>
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<FieldLabelRow> ToFieldLabelRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // A factory-created row bound to this indexer, so the load uses this indexer's
                // restriction and table info.
                FieldLabelRow row = (FieldLabelRow)ClassFactory.Create(typeof(FieldLabelRow), new object[] { this });
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }


            /// <summary>
            /// Gets all <see cref="FieldLabelRows"/> matching the restriction and order by.
            /// </summary>
            /// <param name="cancellationToken">Token that allows the process to be cancelled.</param>
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<FieldLabelRows> ToFieldLabelRowsAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // A null factory means the default loading for each row.
                return await ToFieldLabelRowsAsync(null, cancellationToken);
            }

            /// <summary>
            /// Gets all <see cref="FieldLabelRows"/> matching the restriction and order by using a <see cref="ITableRowLoadHandler"/>.
            /// </summary>
            /// <param name="tableRowHandlerFactory">Custom handler.</param>
            /// <param name="cancellationToken">Token that allows the process to be cancelled.</param>
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<FieldLabelRows> ToFieldLabelRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // The collection is bound to this indexer and loads with its restriction and
                // order.
                FieldLabelRows rows = new FieldLabelRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }


            /// <summary>
            /// This is the same as calling ToRow().
            /// </summary>
            public FieldLabelRow ToFieldLabelRow()
            {
                return ToFieldLabelRow(null);
            }
            /// <summary>
            /// Get the <see cref="FieldLabelRow"/> identified by the indexer and allows handling of row loading.
            /// </summary>
            /// <param name="handler">Custom handler.</param>
            /// <returns>A <see cref="FieldLabelRow"/> object filled with the record identified by this indexer.</returns>
            public FieldLabelRow ToFieldLabelRow(ITableRowLoadHandler handler)
            {
                FieldLabelRow row = (FieldLabelRow)ClassFactory.Create(typeof(FieldLabelRow), new object[] { this });
                row.RowLoad(handler);
                return row;
            }
            /// <summary>
            /// Gets all <see cref="FieldLabelRows"/> matching the restriction and order by.
            /// </summary>
            public FieldLabelRows ToFieldLabelRows()
            {
                return ToFieldLabelRows(null);
            }
            /// <summary>
            /// Gets all <see cref="FieldLabelRows"/> matching the restriction and order by using a <see cref="ITableRowLoadHandler"/>.
            /// </summary>
            /// <param name="tableRowHandlerFactory">Custom handler.</param>
            public FieldLabelRows ToFieldLabelRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                FieldLabelRows rows = new FieldLabelRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }

        /// <summary>
        /// Indexer class that uses <see cref="Restriction"/>s and <see cref="OrderBy"/>s.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class FieldLabelRowIdx : FieldLabelRowIdxBase
        {
            /// <summary>
            /// Sets the default tableInfo.
            /// </summary>
            protected FieldLabelRowIdx() { }
        }

        /// <summary>
        /// Indexer class for <see cref="FieldLabelRow"/>.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public class IdxFieldLabelId : FieldLabelRowIdx
        {
            private Int32 _fieldLabelId;

            /// <summary>
            /// Gets an indexer to be used for custom queries of a <see cref="FieldLabelRow"/>
            /// </summary>
			/// <param name="fieldLabelId">    Identifier of the <see cref="FieldLabelRow"/>.
			/// </param>
            public IdxFieldLabelId( Int32 fieldLabelId ) : base()
            {
                _fieldLabelId = fieldLabelId;
            }

            /// <summary>Updates a row with the data from the "current values position" of the data reader.</summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                FieldLabelRow row = (FieldLabelRow)baseRow;
				// Only the current key takes the searched id. The persisted key is not touched by
				// this step, so the row's new or loaded state comes from the load itself.
				row._currentFieldLabelId = this._fieldLabelId;

            }

			/// <summary>
			/// Gets a restriction that restricts the search to a specific stored procedure, query or table.
			/// </summary>
			protected override Restriction InnerRestriction { get { return TableInfo.FieldLabelId.Equal(S.Parameter(_fieldLabelId)); } }
        }


		/// <summary>
        /// Indexer class that can be used to make ad hoc queries based on any number of restrictions
        /// and any number of sort expressions using an OrderBy.
        /// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : FieldLabelRowIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            /// <summary>
            /// Creates an indexer to be used for custom indexer.
            /// </summary>
            public CustomSearch() : base()
            {
                // Starts with an empty order; callers add sort terms through OrderBy.
                this._orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>Updates a row with the data from the "current values position" of the data reader.</summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            /// <summary>
            /// Gets a restriction that restricts the search to a specific stored procedure, query or table.
            /// </summary>
            protected override Restriction InnerRestriction { get { return _restriction; } }

            /// <summary>
            /// Gets an OrderBy that specifies sort order to a stored procedure, query or table.
            /// </summary>
            protected override OrderBy InnerOrderBy { get { return _orderBy;} }

            /// <summary>
            /// Gets or sets the underlying restriction.
            /// </summary>
            public Restriction Restriction
            {
                // A null restriction is handed on as is in InnerRestriction. The first
                // RestrictionAnd or RestrictionOr call then takes the given restriction as it is.
                get { return _restriction; }
                set { this._restriction = value; }
            }

            /// <summary>
            /// Gets the underlying table to order the restriction.
            /// </summary>
            public OrderBy OrderBy { get { return _orderBy; } }

            /// <summary>
            /// Adds a restriction in AND form to the resulting restriction.
            /// </summary>
            /// <param name="rightHandSide">The restriction to AND with the resulting restriction.</param>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // Each call joins the new term to the whole restriction built so far. For example,
                // A, then Or B, then And C gives (A or B) and C.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Similar to <see cref="RestrictionAnd"/>, but uses ORs instead of ANDs.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // Grouping follows call order as in RestrictionAnd. Mixing the two calls builds
                // the expression left to right.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }

		#endregion
	}
	
}
