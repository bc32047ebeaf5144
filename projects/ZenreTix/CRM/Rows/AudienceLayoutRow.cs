namespace ZenreTix.CRM.Rows
{
	using System;
    using ZenreTix;
	using ZenreTix.CRM;
	using ZenreTix.CRM.Errors;
	using ZenreTix.CRM.Logging;
	using ZenreTix.CRM.Data;
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;
	using ZenreTix.Exceptions;
	using ZenreTix.Factory;
	using ZenreTix.Globalization.Country;
    using ZenreTix.Util;
	using ZenreTix.CRM.Datamodel;


	/// <summary>
	/// This is the definition of the audiencelayout table TableRow class.
	/// See <see cref="ZenreTix.CRM.Data.AudienceLayoutTableInfo"/> for information about the audiencelayout table.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]		
	public partial class AudienceLayoutRow : TableRowBase
	{
		/// <summary>
		/// Assigned in the constructor from the idx or the shared table info, and replaced in
		/// OnLoad by the table info the reader was built with, so every field lookup uses the table
		/// actually queried.
		/// </summary>
		private AudienceLayoutTableInfo _tableInfo;
		  
		/// <summary>
		/// Each column keeps a persisted copy (last value read or saved) and a current copy (value
		/// being edited); IsDirty, InnerFieldValuePairs and Reset all compare or copy between the
		/// two sets, so a new column needs both.
		/// </summary>
		protected int _persistedAudienceLayoutId;

		protected string _persistedInstanceName = string.Empty;
   
		protected string _persistedInstanceLayout = string.Empty;

		protected System.DateTime _persistedRegistered = DateTime.MinValue;
  
		protected int _persistedRegisteredAssociateId;

		protected System.DateTime _persistedUpdated = DateTime.MinValue;
  
		protected int _persistedUpdatedAssociateId;

		protected short _persistedUpdatedCount;

		protected int _currentAudienceLayoutId;
    
		protected string _currentInstanceName = string.Empty;
    
		protected string _currentInstanceLayout = string.Empty;

		protected System.DateTime _currentRegistered = DateTime.MinValue;
    
		protected int _currentRegisteredAssociateId;

		protected System.DateTime _currentUpdated = DateTime.MinValue;
    
		protected int _currentUpdatedAssociateId;

		protected short _currentUpdatedCount;

		/// <summary>
 		/// Array indexer that may be used with the field name as an alternative to
 		/// use the strong typed properties of this TableRow.
 		/// </summary>
 		public override object this[string fieldName]
 		{
 			get
 			{
				// Field names match case-insensitively and ignore underscores, so "Instance_Name"
				// and "INSTANCENAME" both resolve to InstanceName.
				switch(fieldName.ToLowerInvariant().Replace("_", ""))
				{
 					case "audiencelayoutid":
						return AudienceLayoutId;
					case "instancename":
						return InstanceName;
					case "instancelayout":
						return InstanceLayout;
					case "registered":
						return Registered;
					case "registeredassociateid":
						return RegisteredAssociateId;
					case "updated":
						return Updated;
					case "updatedassociateid":
						return UpdatedAssociateId;
					case "updatedcount":
						return UpdatedCount;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
 			}
 			// The casts are exact unboxing casts, so a boxed long assigned to "updatedcount"
 			// throws InvalidCastException rather than narrowing to short.
 			set
 			{
				switch(fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "audiencelayoutid":
						// The key is changed only through SetPrimaryKey, SetRowAsNew, an idx or a
						// load, never through the indexer.
						throw new SoException("It is not possible assign a value to the primary key.");
					case "instancename":
						InstanceName =  (string) value; 
						break;
					case "instancelayout":
						InstanceLayout =  (string) value; 
						break;
					case "registered":
						Registered =  (System.DateTime) value; 
						break;
					case "registeredassociateid":
						RegisteredAssociateId =  (int) value; 
						break;
					case "updated":
						Updated =  (System.DateTime) value; 
						break;
					case "updatedassociateid":
						UpdatedAssociateId =  (int) value; 
						break;
					case "updatedcount":
						UpdatedCount =  (short) value; 
						break;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
 			}
		}


		
	    /// <summary>
	    /// Sets the value of the specified field
        /// 
	    /// Overrides base implementation to extend the scope to also include the other private fields.
	    /// </summary>
	    /// <param name="fieldName">Field to be set</param>
	    /// <param name="value">Value to be set</param>
	    /// <exception cref="SoException">If the field is the primary key</exception>
	    /// <exception cref="ArgumentException">If fieldName is unknown</exception>
 		protected override void InternalSetValue(string fieldName, object value)
		{
			// Same mapping as the indexer setter; both switches must be kept in step when a column
			// is added.
			switch(fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "audiencelayoutid":
					throw new SoException("It is not possible assign a value to the primary key.");
				case "instancename":
					InstanceName =  (string) value; 
					break;
				case "instancelayout":
					InstanceLayout =  (string) value; 
					break;
				case "registered":
					Registered =  (System.DateTime) value; 
					break;
				case "registeredassociateid":
					RegisteredAssociateId =  (int) value; 
					break;
				case "updated":
					Updated =  (System.DateTime) value; 
					break;
				case "updatedassociateid":
					UpdatedAssociateId =  (int) value; 
					break;
				case "updatedcount":
					UpdatedCount =  (short) value; 
					break;
				default:
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}
		  

        /// <summary>
        /// Gets the persisted value of the specified field
        /// Overrides base implementation to extend the scope to also include the other private fields.
        /// </summary>
        /// <param name="field">Field to retrieve value from</param>
        /// <returns>Field value, null if the field does not belong to this row</returns>
        public override object GetPersistedFieldValue(FieldInfo field)
		{
 			// For a loaded row the field must belong to this exact TableInfo instance; a new row
 			// has no loaded instance yet, so any table info for the same table is accepted.
 			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch(field.Name.ToLowerInvariant().Replace("_", ""))
 				{
 					case "audiencelayoutid":
						// Without FieldRead right the caller gets the type's empty value (0, empty
						// string, DateTime.MinValue) instead of the stored one, which looks the
						// same as a real empty value; IsPersistedFieldValueKnown tells them apart.
						return _sentries.FieldRight(_tableInfo.AudienceLayoutId).CanDo(EFieldRight.Read) ? _persistedAudienceLayoutId: 0;
					case "instancename":
						if ( !_sentries.FieldRight(_tableInfo.InstanceName).CanDo(EFieldRight.Read)) 
							return string.Empty;
						else
							return _persistedInstanceName;
					case "instancelayout":
						if ( !_sentries.FieldRight(_tableInfo.InstanceLayout).CanDo(EFieldRight.Read)) 
							return string.Empty;
						else
							return _persistedInstanceLayout;
					case "registered":
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered: DateTime.MinValue;
					case "registeredassociateid":
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId: 0;
					case "updated":
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated: DateTime.MinValue;
					case "updatedassociateid":
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId: 0;
					case "updatedcount":
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount: (short) 0;
					default:
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			// Fields of other tables give null, while unknown names of this table throw.
			return null;
		}
	
		
        /// <summary>
		/// Test if the persisted value is known
		/// Overrides base implementation to extend the scope to also include the other private fields.
		/// </summary>
		/// <param name="field">The field to test</param>
		/// <returns>Known or not</returns>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch(field.Name.ToLowerInvariant().Replace("_", ""))
				{
 					case "audiencelayoutid":
						return _sentries.FieldRight(_tableInfo.AudienceLayoutId).CanDo(EFieldRight.Read);
					case "instancename":
						return _sentries.FieldRight(_tableInfo.InstanceName).CanDo(EFieldRight.Read);
					case "instancelayout":
						return _sentries.FieldRight(_tableInfo.InstanceLayout).CanDo(EFieldRight.Read);
					case "registered":
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
					case "registeredassociateid":
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
					case "updated":
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
					case "updatedassociateid":
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
					case "updatedcount":
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
				}
			}
			
			// Unknown field names of this table give false here, where GetPersistedFieldValue
			// throws.
			return false;
		}
		
		/// <summary>
		/// A null idx gives a row bound to the shared table info with no search arguments, as
		/// CreateNew uses it.
		/// </summary>
		protected internal AudienceLayoutRow(AudienceLayoutRowIdxBase idx) : base(idx)
		{
			if (idx != null)
			{
				_tableInfo = idx.TableInfo;
			}
			else
			{
				_tableInfo = TablesInfo.GetAudienceLayoutTableInfo();
			}
		}

		/// <summary>
		/// Creates a new AudienceLayoutRow
		/// </summary>
		public static AudienceLayoutRow CreateNew()
		{
			return (AudienceLayoutRow)ClassFactory.Create(typeof(AudienceLayoutRow));
		}
	
		public static AudienceLayoutRow GetFromReader(SoDataReader reader, AudienceLayoutTableInfo tableInfo)
		{
						
			AudienceLayoutRow row = CreateNew();
			// When the key column is null, as with an outer join that found no match, the row
			// stays new and empty instead of failing on the int cast in OnLoad.
			if (reader[tableInfo.AudienceLayoutId] != null)
			{
				row.Load(reader, tableInfo);
			}
			return row;
		}

		/// <param name="query">Query to be packed into an AudienceLayoutRow</param>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective=true)]
		public static async System.Threading.Tasks.Task<AudienceLayoutRow> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
		{
			return await query.ToAudienceLayoutRowAsync(cancellationToken);
		}

		/// <param name="audienceLayoutId">Search argument</param>
		public static async System.Threading.Tasks.Task<AudienceLayoutRow> GetFromIdxAudienceLayoutIdAsync(int audienceLayoutId, System.Threading.CancellationToken cancellationToken = default)
		{
			IdxAudienceLayoutId idx = new IdxAudienceLayoutId(audienceLayoutId);
			return await idx.ToAudienceLayoutRowAsync(cancellationToken);
		}
			
		/// <param name="instanceName">Search argument</param>
		public static async System.Threading.Tasks.Task<AudienceLayoutRow> GetFromIdxInstanceNameAsync(string instanceName, System.Threading.CancellationToken cancellationToken = default)
		{
			IdxInstanceName idx = new IdxInstanceName(instanceName);
			return await idx.ToAudienceLayoutRowAsync(cancellationToken);
		}


		/// <summary>
		/// Get a typed reference to the tableinfo
		///	This method is overridden in the derived classes
		/// </summary>
		public override TableInfo TableInfo
		{
 			get
 			{
 				return _tableInfo;
 			}
		}

		/// <summary>
		/// Get a typed reference to the tableinfo
		///	Was added for the purpose of cleaner ObjectId and SqlBuilder reference.
		///	TableInfo is used in base class when executing and building dynamic sql and when a 
		///  subclassed row class is in use.
		/// </summary>
		public AudienceLayoutTableInfo AudienceLayoutTableInfo
		{
 			get
 			{
 				return _tableInfo;
 			}
		}

		/// <summary>
        /// Set defaults for the table row
		/// </summary>
		/// <param name="strategy">The defaulting agreement</param>
		public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		/// <summary>
		/// For debugging and logging use
		/// </summary>
		public override string ToString()
		{		
			string res = "AudienceLayout ";
			if (IsNew)
			{
				res += "[New] ";
			}
			if (IsDirty)
			{
				res += "[Dirty] ";
			}
			res += "(" + AudienceLayoutId.ToString() + ") ";
			if (_currentInstanceName != string.Empty)
			{
				res += _currentInstanceName + ", ";
			}
			if (_currentInstanceLayout != string.Empty)
			{
				res += _currentInstanceLayout + ", ";
			}
			return res;
		}

		/// <summary>
        /// Return a Parameter that can be used in a Sql.Argument that represents the primary key (field) value
        /// in a Sql.Select, Sql.Update, Sql.Delete or Sql.InsertRow
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
				// The key is sent as a parameter from the current value, so after SetRowAsNew it
				// is -1 until SetPrimaryKey gives the real key.
				return S.Parameter(Convert.ToInt32(_currentAudienceLayoutId));
				
			}
		}

		/// <summary>
		/// Return a FieldInfo that is the primary key (field) that can be used
        /// as parameter in a Sql.Select, Sql.Update, Sql.Delete or Sql.InsertRow
        /// </summary>
		protected override FieldInfo InnerPrimaryKey 
		{ 
			get 
			{ 
				return _tableInfo.AudienceLayoutId; 
			} 
		}

		/// <summary>
        /// Return true when PrimaryKey value has NOT been set/persisted
		/// </summary>
		public override bool IsNew
		{
			get
			{
				// Zero is the marker for "never stored"; a row loaded with key 0 would be treated
				// as new and inserted.
				return (_persistedAudienceLayoutId == 0);
			}
		}

		/// <summary>
		/// Set AudienceLayout row as new
		///
		/// This method is only to be used from the SODbRowSaver when saving a modified TableRow as new,
		/// for instance when doing optimistic locking.
		/// Any PrimaryKey is reset.
		/// </summary>
		public override void SetRowAsNew()
		{
			// The current key becomes -1, not 0, so IsDirty stays true and the row is written
			// again as an insert.
			_persistedAudienceLayoutId = 0;
			_currentAudienceLayoutId = -1;
		}


		/// <summary>
		/// Check if one or more row values have changed
		/// </summary>
		public override bool IsDirty
		{
         		get 
         		{
				return
					_currentAudienceLayoutId != _persistedAudienceLayoutId ||
					_currentInstanceName != _persistedInstanceName ||
					_currentInstanceLayout != _persistedInstanceLayout ||
					_currentRegistered != _persistedRegistered ||
					_currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
					_currentUpdated != _persistedUpdated ||
					_currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
					_currentUpdatedCount != _persistedUpdatedCount;
         		}
		}

		/// <summary>
		/// Return field/value that has to be updated
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection retval = new ArgumentParameterCollection();
				// A new row sends every column, even unchanged defaults; an existing row sends
				// only columns whose current value differs from the persisted one, so an unchanged
				// row gives an empty collection.
				if (IsNew)
				{
					retval[_tableInfo.AudienceLayoutId] = S.Parameter(_currentAudienceLayoutId);
					retval[_tableInfo.InstanceName] = S.Parameter(_currentInstanceName);
					retval[_tableInfo.InstanceLayout] = S.Parameter(_currentInstanceLayout);
					retval[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					retval[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					retval[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					retval[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					// UpdatedCount is the only parameter built with the second argument set to
					// true.
					retval[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				}
				else
				{
					// An update is located by the persisted key, so a changed current key would
					// target a different row than the values describe.
					if (_currentAudienceLayoutId != _persistedAudienceLayoutId)
					{
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. AudienceLayout.AudienceLayoutId) should be the same for an SQL UPDATE command!");
					}
					if (_currentInstanceName != _persistedInstanceName)
					{
						retval[_tableInfo.InstanceName] = S.Parameter(_currentInstanceName);
					}
					if (_currentInstanceLayout != _persistedInstanceLayout)
					{
						retval[_tableInfo.InstanceLayout] = S.Parameter(_currentInstanceLayout);
					}
					if (_currentRegistered != _persistedRegistered)
					{
						retval[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					}
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
					{
						retval[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					}
					if (_currentUpdated != _persistedUpdated)
					{
						retval[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					}
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
					{
						retval[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					}
					if (_currentUpdatedCount != _persistedUpdatedCount)
					{
						retval[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
					}
				}
				return retval;
			}
		}

		public virtual int AudienceLayoutId
		{
			get { return _currentAudienceLayoutId; }
 		}


		public virtual string InstanceName
		{
			get
			{
				return _currentInstanceName;
			}
			set
			{
  				// Setters change only the current copy; the row becomes dirty by comparison with
  				// the persisted copy, and setting a value back to the persisted one makes it clean
  				// again.
  				if (_currentInstanceName != value)
  				{
  					_currentInstanceName = value;
  				}
			}
		}

		public virtual string InstanceLayout
		{
			get
			{
				return _currentInstanceLayout;
			}
			set
			{
  				if (_currentInstanceLayout != value)
  				{
  					_currentInstanceLayout = value;
  				}
			}
		}

		public virtual System.DateTime Registered
		{
			get
			{
				return _currentRegistered;
			}
			set
			{
  				if (_currentRegistered != value)
  				{
  					_currentRegistered = value;
  				}
			}
		}

		public virtual int RegisteredAssociateId
		{
			get
			{
				return _currentRegisteredAssociateId;
			}
			set
			{
  				if (_currentRegisteredAssociateId != value)
  				{
  					_currentRegisteredAssociateId = value;
  				}
			}
		}

		public virtual System.DateTime Updated
		{
			get
			{
				return _currentUpdated;
			}
			set
			{
  				if (_currentUpdated != value)
  				{
  					_currentUpdated = value;
  				}
			}
		}

		public virtual int UpdatedAssociateId
		{
			get
			{
				return _currentUpdatedAssociateId;
			}
			set
			{
  				if (_currentUpdatedAssociateId != value)
  				{
  					_currentUpdatedAssociateId = value;
  				}
			}
		}

		public virtual short UpdatedCount
		{
			get
			{
				return _currentUpdatedCount;
			}
			set
			{
  				if (_currentUpdatedCount != value)
  				{
  					_currentUpdatedCount = value;
  				}
			}
		}
			
		
		protected  override void Reset()
 		{
			// Drops all unsaved edits, including a key set by SetPrimaryKey or an idx.
			_currentAudienceLayoutId = _persistedAudienceLayoutId;
			_currentInstanceName = _persistedInstanceName;
			_currentInstanceLayout = _persistedInstanceLayout;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}


		/// <summary>
		/// Get all values and the TableInfo from the SODataReader result provider
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The casts require the reader to give non-null values of exactly these types; a
			// DBNull in any column fails the load.
			_tableInfo = (AudienceLayoutTableInfo) tableInfo;
			_persistedAudienceLayoutId = (int) reader[_tableInfo.AudienceLayoutId];
			_persistedInstanceName = (string) reader[_tableInfo.InstanceName];
			_persistedInstanceLayout = (string) reader[_tableInfo.InstanceLayout];
			_persistedRegistered = (System.DateTime) reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int) reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (System.DateTime) reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int) reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short) reader[_tableInfo.UpdatedCount];
			// After loading, current equals persisted, so a fresh row is not dirty.
			Reset();
		}
		
		
		 /// <summary>
		/// Set PrimaryKey
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			_currentAudienceLayoutId = primaryKey;
		}
		

		/// <summary>
		/// Do lowlevel validation without any regards to other tables or rows
		/// </summary>
		public override void Validate(RowValidator rowValidator)
		{
			// Fields are passed by reference, so the validator may change current values, such as
			// trimming a string, and thereby make the row dirty.
			rowValidator.ValidateField(ref _currentAudienceLayoutId, _tableInfo.AudienceLayoutId);
			rowValidator.ValidateField(ref _currentInstanceName, _tableInfo.InstanceName);
			rowValidator.ValidateField(ref _currentInstanceLayout, _tableInfo.InstanceLayout);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}
		

		/// <summary>
		/// Handler for OnSave
		/// </summary>
		protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}

 		
		/// <summary>
		/// Handler for OnSaved
		/// </summary>
		protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded)
			{
				// Only inserts and updates copy current to persisted; after a delete or a failed
				// save the persisted values keep their earlier state, so a failed insert stays
				// new.
				if (((SqlType == SqlType.IsInsert) || (SqlType == SqlType.IsUpdate)))
				{
					_persistedAudienceLayoutId = _currentAudienceLayoutId;
					_persistedInstanceName = _currentInstanceName;
					_persistedInstanceLayout = _currentInstanceLayout;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
				}
			}
			await base.OnSavedAsync(bSucceeded);
		}
		

 		#region Idx

		/// <summary>
		/// Class that carries all the values for a RowIdx object
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]	
		public abstract partial class AudienceLayoutRowIdxBase : IdxBase<AudienceLayoutTableInfo>
		{
			public static implicit operator AudienceLayoutRow(AudienceLayoutRowIdxBase pThis)
			{
			    return pThis.ToAudienceLayoutRow();
			}

			public static implicit operator AudienceLayoutRows(AudienceLayoutRowIdxBase pThis)
			{
			    return pThis.ToAudienceLayoutRows();
			}

			protected AudienceLayoutRowIdxBase() : base(TablesInfo.GetAudienceLayoutTableInfo())
			{
			}

			/// <summary>
			/// This method is only here for backwards compatibility, and should not be used anymore.
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.")]
			public AudienceLayoutTableInfo AudienceLayoutTableInfo
			{
				get { return TableInfo; }
			}
			
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective=true)]
			public async System.Threading.Tasks.Task<AudienceLayoutRow> ToAudienceLayoutRowAsync( System.Threading.CancellationToken cancellationToken = default)
			{
				return await ToAudienceLayoutRowAsync(null, cancellationToken);
			}

		/// <param name="handler">Callback to be invoked for each row</param>
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective=true)]
			public async System.Threading.Tasks.Task<AudienceLayoutRow> ToAudienceLayoutRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default)
			{
				// The idx is passed to the constructor so the row loads with the idx's table info
				// and restriction.
				AudienceLayoutRow row = (AudienceLayoutRow)ClassFactory.Create(typeof(AudienceLayoutRow), new object[] { this });
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}
			
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective=true)]
			public async System.Threading.Tasks.Task<AudienceLayoutRows> ToAudienceLayoutRowsAsync( System.Threading.CancellationToken cancellationToken = default)
			{
				return await ToAudienceLayoutRowsAsync(null, cancellationToken);
			}

		/// <param name="tableRowHandlerFactory">Callback to get instance of TableRowLoadHandler to be invoked for each row</param>
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective=true)]
			public async System.Threading.Tasks.Task<AudienceLayoutRows> ToAudienceLayoutRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
			{
				// Loads every matching row, so an idx that matches nothing gives an empty
				// collection, not null.
				AudienceLayoutRows rows = new AudienceLayoutRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}
			
		}


		/// <summary>
		/// Base class for idx 
		/// </summary>
 		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]	
		public abstract class AudienceLayoutRowIdx : AudienceLayoutRowIdxBase
		{

		}
			

		/// <param name="audienceLayoutId">Needed by idx</param>

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public class IdxAudienceLayoutId : AudienceLayoutRowIdx
		{
      
		    private int _audienceLayoutId;
			
			public IdxAudienceLayoutId(int audienceLayoutId)
			{
				_audienceLayoutId = audienceLayoutId;
			}

			/// <summary>
			/// Copies the search key into the row's current key before loading; if nothing is found
			/// the row keeps that key as current while the persisted key stays 0, so it is new and
			/// dirty.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((AudienceLayoutRow) baseRow)._currentAudienceLayoutId =  _audienceLayoutId;
			}

			/// <returns>Appropriate SQL restriction using the idx specified argument(s)</returns>
			protected override Restriction InnerRestriction
			{
				get
				{
					return TableInfo.AudienceLayoutId.Equal(S.Parameter(_audienceLayoutId));
				}
			}
		}


		/// <param name="instanceName">Needed by idx</param>

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public class IdxInstanceName : AudienceLayoutRowIdx
		{
      
		    private string _instanceName;
			
			public IdxInstanceName(string instanceName)
			{
				_instanceName = instanceName;
			}

			/// <summary>
			/// A row not found by name keeps the searched name as its current name, so saving it
			/// inserts an entry with that name.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((AudienceLayoutRow) baseRow)._currentInstanceName =  _instanceName;
			}

			/// <returns>Appropriate SQL restriction using the idx specified argument(s)</returns>
			protected override Restriction InnerRestriction
			{
				get
				{
					return TableInfo.InstanceName.Equal(S.Parameter(_instanceName));
				}
			}
		}


		/// <summary>
		/// A generic query class for AudienceLayout
		/// 
		/// This class could be used for creating builder only queries
		///    This class should not be used when caching a strong typed idx
		/// </summary>		
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]		
		public sealed class CustomSearch : AudienceLayoutRowIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			public CustomSearch()
			{
				_orderBy = PrivateSelect.CreateOrderBy();
		
			}


			/// <summary>
			/// A custom query has no single key to copy into the row, so a row that is not found
			/// stays empty.
			/// </summary>
			public override void UpdateRow(TableRowBase row) 
			{
			}

			protected override Restriction InnerRestriction 
			{ 
				get 
				{ 
					// Null until set, which means the query runs with no restriction and matches
					// every row.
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

			/// <summary>
			/// Restriction
			/// </summary>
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

			/// <summary>
			/// OrderBy
			/// </summary>
			public OrderBy OrderBy
			{
				get
				{
					return _orderBy;
				}
			}
			
			/// <summary>
			/// If Restriction was not already set, underlying null reference exceptions will be avoided.
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first call takes the given restriction as it is, so And and Or calls are
				// combined left to right, e.g. A, then Or B, then And C gives (A or B) and C.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
 					_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// If Restriction was not already set, underlying null reference exceptions will be avoided.
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
 					_restriction = _restriction.Or(rightHandSide);
			}
			
			
		}
		#endregion // Idx
	}
}
