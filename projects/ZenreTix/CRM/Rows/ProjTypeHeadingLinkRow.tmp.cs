using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Class to represent a row in the 'ProjTypeHeadingLink' table. 
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ProjTypeHeadingLinkRow : TableRowBase
	{
        private ZenreTix.CRM.Data.ProjTypeHeadingLinkTableInfo _tableInfo;

		#region Private fields.
		
		protected int _persistedProjtypeheadinglinkId;
		protected int _persistedProjTypeId;
		protected int _persistedHeadingId;
		protected DateTime _persistedRegistered = DateTime.MinValue;
		protected int _persistedRegisteredAssociateId;
		protected DateTime _persistedUpdated = DateTime.MinValue;
		protected int _persistedUpdatedAssociateId;
		protected short _persistedUpdatedCount;
		
		protected int _currentProjtypeheadinglinkId;
		protected int _currentProjTypeId;
		protected int _currentHeadingId;
		protected DateTime _currentRegistered = DateTime.MinValue;
		protected int _currentRegisteredAssociateId;
		protected DateTime _currentUpdated = DateTime.MinValue;
		protected int _currentUpdatedAssociateId;
		protected short _currentUpdatedCount;

		#endregion

        #region Field indexer
        /// <summary>
        /// Get/Set a field value.
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                // Matching ignores case and underscores, so "Proj_Type_Id" and "PROJTYPEID" both
                // select ProjTypeId.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    // ----- Primary key.
                    //PrimaryKey field
					//---------------------------------------------
					case "projtypeheadinglinkid":
						return this.ProjtypeheadinglinkId;
					//---------------------------------------------

                    // ----- Regular fields.
                    
					//---------------------------------------------
					case "projtypeid":
						return this.ProjTypeId;
					//---------------------------------------------
					case "headingid":
						return this.HeadingId;
					//---------------------------------------------
					case "registered":
						return this.Registered;
					//---------------------------------------------
					case "registeredassociateid":
						return this.RegisteredAssociateId;
					//---------------------------------------------
					case "updated":
						return this.Updated;
					//---------------------------------------------
					case "updatedassociateid":
						return this.UpdatedAssociateId;
					//---------------------------------------------
					case "updatedcount":
						return this.UpdatedCount;
					//---------------------------------------------

                    // ----- Default / fall through handling.
                    default:
                        // Any name not listed throws, including names of fields from other tables.
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    // ----- Primary key.
                    //PrimaryKey field
					//---------------------------------------------
					case "projtypeheadinglinkid":
						// The key can only change through SetPrimaryKey, SetRowAsNew, an Idx
						// UpdateRow or a load, never through the indexer.
						throw new SoException("It is not possible assign a value to the primary key.", true);
					//---------------------------------------------
                    
                    // ----- Regular fields.
                    
					//---------------------------------------------
					case "projtypeid":
						// This unboxes rather than converts, so a boxed long or short throws
						// InvalidCastException even when its value fits.
						this.ProjTypeId = (int)value;
						break;
					//---------------------------------------------
					case "headingid":
						this.HeadingId = (int)value;
						break;
					//---------------------------------------------
					case "registered":
						this.Registered = (DateTime)value;
						break;
					//---------------------------------------------
					case "registeredassociateid":
						this.RegisteredAssociateId = (int)value;
						break;
					//---------------------------------------------
					case "updated":
						this.Updated = (DateTime)value;
						break;
					//---------------------------------------------
					case "updatedassociateid":
						this.UpdatedAssociateId = (int)value;
						break;
					//---------------------------------------------
					case "updatedcount":
						// The value must be boxed as short. A boxed int such as (object)5 throws
						// here.
						this.UpdatedCount = (short)value;
						break;
					//---------------------------------------------

                    // ----- Default / fall through handling.
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }
        #endregion

        /// <summary>
        /// Sets the named field value without triggering
        /// the PropertyChanged event.
        /// This method is primarily used by FieldValueContainer.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            // This uses the same property setters as the indexer. Those setters raise no change
            // event themselves, so both paths store values the same way.
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                // ----- Primary key.
                //PrimaryKey field
				//---------------------------------------------
				case "projtypeheadinglinkid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
				//---------------------------------------------
                
                // ----- Regular fields.
                
				//---------------------------------------------
				case "projtypeid":
					this.ProjTypeId = (int)value;
					break;
				//---------------------------------------------
				case "headingid":
					this.HeadingId = (int)value;
					break;
				//---------------------------------------------
				case "registered":
					this.Registered = (DateTime)value;
					break;
				//---------------------------------------------
				case "registeredassociateid":
					this.RegisteredAssociateId = (int)value;
					break;
				//---------------------------------------------
				case "updated":
					this.Updated = (DateTime)value;
					break;
				//---------------------------------------------
				case "updatedassociateid":
					this.UpdatedAssociateId = (int)value;
					break;
				//---------------------------------------------
				case "updatedcount":
					this.UpdatedCount = (short)value;
					break;
				//---------------------------------------------

                // ----- Default / fall through handling.
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

		/// <summary>
		/// Returns the value of a given field based on the FieldInfo object.
		/// </summary>
		/// <param name="field">FieldInfo</param>
		/// <returns>The right persisted value or null.</returns>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// An existing row answers only for its own TableInfo instance, while a new row accepts
			// any TableInfo describing the same table. A field from any other table gets null
			// rather than an exception.
			if (((field.Parent == this.TableInfo) && (IsNew == false)) || ((field.Parent.IsSameTable(this.TableInfo)) && (IsNew == true)))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					// ----- Primary key.
					//PrimaryKey field
					//------------------------------------------
					case "projtypeheadinglinkid":
						// Without the ReadFilled right the type's default is returned, so callers
						// cannot tell a hidden value from a real zero or DateTime.MinValue.
						return _sentries.FieldRight(_tableInfo.ProjtypeheadinglinkId).CanDo(EFieldRight.Read) ? _persistedProjtypeheadinglinkId : default(int);
					//------------------------------------------

					// ----- Regular fields.
					
					//------------------------------------------
					case "projtypeid":
						return _sentries.FieldRight(_tableInfo.ProjTypeId).CanDo(EFieldRight.Read) ? _persistedProjTypeId : default(int);
					//------------------------------------------
					case "headingid":
						return _sentries.FieldRight(_tableInfo.HeadingId).CanDo(EFieldRight.Read) ? _persistedHeadingId : default(int);
					//------------------------------------------
					case "registered":
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : default(DateTime);
					//------------------------------------------
					case "registeredassociateid":
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : default(int);
					//------------------------------------------
					case "updated":
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : default(DateTime);
					//------------------------------------------
					case "updatedassociateid":
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : default(int);
					//------------------------------------------
					case "updatedcount":
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : default(short);
					//------------------------------------------

					// ----- Default / fall through handling.
					default:
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Returns whether an attempt has been made to load the 
		/// FieldInfo is known from a relation.
		/// </summary>
		/// <param name="field">FieldInfo</param>
		/// <returns>Boolean</returns>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			if (((field.Parent == this.TableInfo) && (IsNew == false)) || ((field.Parent.IsSameTable(this.TableInfo)) && (IsNew == true)))
			{
				// Unlike GetPersistedFieldValue, an unknown field name falls through to false here
				// instead of throwing.
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					// ------ Primary key.
					//PrimaryKey field
					//------------------------------------------
					case "projtypeheadinglinkid":
						return _sentries.FieldRight(_tableInfo.ProjtypeheadinglinkId).CanDo(EFieldRight.Read);
					//------------------------------------------

					// ------ Regular fields.
					
					//------------------------------------------
					case "projtypeid":
						return _sentries.FieldRight(_tableInfo.ProjTypeId).CanDo(EFieldRight.Read);
					//------------------------------------------
					case "headingid":
						return _sentries.FieldRight(_tableInfo.HeadingId).CanDo(EFieldRight.Read);
					//------------------------------------------
					case "registered":
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
					//------------------------------------------
					case "registeredassociateid":
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
					//------------------------------------------
					case "updated":
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
					//------------------------------------------
					case "updatedassociateid":
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
					//------------------------------------------
					case "updatedcount":
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
				}
			}
			return false;
		}

		#region Constructors.
		
		/// <summary>
		/// Constructor for the class using an Idx object.
		/// It is preferred to use the static method CreateNew
		/// over the this constructor.
		/// </summary>
		/// <param name="idx"><see cref="ProjTypeHeadingLinkRow.ProjTypeHeadingLinkRowIdxBase"/></param>
		protected internal ProjTypeHeadingLinkRow(ProjTypeHeadingLinkRowIdxBase idx) 
            : base(idx)
		{
            // With no Idx, the shared table info from TablesInfo is used. With one, the Idx's own
            // TableInfo is kept, so both TableInfo properties return that instance.
            if (idx != null)
            {
                _tableInfo = (ZenreTix.CRM.Data.ProjTypeHeadingLinkTableInfo)idx.TableInfo;
            }
            else
            {
                _tableInfo = ZenreTix.Data.TablesInfo.GetProjTypeHeadingLinkTableInfo();
            }
		}
		
		/// <summary>
		/// Create a new instance and return a reference to it.
		/// </summary>
		/// <returns>A new ProjTypeHeadingLinkRow.</returns>
		public static ProjTypeHeadingLinkRow CreateNew()
		{
			// The ClassFactory builds the instance, so a registered derived type may be returned
			// in place of this class.
			return (ProjTypeHeadingLinkRow)ClassFactory.Create(typeof(ProjTypeHeadingLinkRow));
		}
		
		#endregion

        #region Static Extension Methods.

        /// <summary>
        /// Read the row from DataReader given. 
        /// </summary>
        /// <returns>ProjTypeHeadingLinkRow.Operation success</returns>
        public static ProjTypeHeadingLinkRow GetFromReader(SoDataReader reader, ZenreTix.CRM.Data.ProjTypeHeadingLinkTableInfo tableInfo)
        {
            ProjTypeHeadingLinkRow row = CreateNew();
            // When the key column reads as null the row is returned unloaded, so the caller gets a
            // new row with zero key instead of null.
            if (reader[tableInfo.ProjtypeheadinglinkId] != null)
            {
                row.Load(reader, tableInfo);
            }
            return row;
        }

        #region Get extension methods for the ProjTypeHeadingLinkRowIdx class.
		
		/// <summary>
		/// Static extension method for the ProjTypeHeadingLinkRow class.
		/// </summary>
		/// <param name="query">CustomSearch object</param>
		public async static System.Threading.Tasks.Task<ProjTypeHeadingLinkRow> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        {
			return await query.ToProjTypeHeadingLinkRowAsync(cancellationToken);
        }
		
		/// <summary>
		/// Static extension method for the ProjTypeHeadingLinkRow class.
		/// </summary>
		/// <param name="projtypeheadinglinkId">Key field</param>
		public async static System.Threading.Tasks.Task<ProjTypeHeadingLinkRow> GetFromIdxProjtypeheadinglinkIdAsync(int projtypeheadinglinkId, System.Threading.CancellationToken cancellationToken = default)
        {
			IdxProjtypeheadinglinkId idx = new IdxProjtypeheadinglinkId(projtypeheadinglinkId);
			return await idx.ToProjTypeHeadingLinkRowAsync(cancellationToken);
        }

		#endregion
        #endregion

        #region Properties.

		/// <summary>
		/// Returns a ProjTypeHeadingLinkTableInfo object with information about
		/// the database table that this row represents.
		/// </summary>	
		public override TableInfo TableInfo
		{
			get { return _tableInfo; }
		}
		
		/// <summary>
		/// Returns a ProjTypeHeadingLinkTableInfo object with information about
		/// the database table that this row represents.
		/// </summary>	
		public ZenreTix.CRM.Data.ProjTypeHeadingLinkTableInfo ProjTypeHeadingLinkTableInfo
		{
			get { return _tableInfo; }
		}
		
		#endregion
		
		#region Defaulter
		/// <summary>
		/// Sets default values for the row. 
		/// </summary>
		public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}
		#endregion

		#region ToString()
		/// <summary>
		/// Format the object's fields as a string.
		/// </summary>
		public override string ToString()
		{
			string tmpStr = "ProjTypeHeadingLink ";
            // Tags are appended in a fixed order, e.g. "ProjTypeHeadingLink [New] [Dirty] (-1) "
            // for a row after SetRowAsNew.
            if (IsNew)
            {
                tmpStr += "[New] ";
            }

            if (IsDirty)
            {
			    tmpStr += "[Dirty] ";
            }

			// The current key is shown, not the persisted one.
			tmpStr += "(" + ProjtypeheadinglinkId.ToString() + ") ";
            return tmpStr;
		}
		#endregion
		
		#region Basic data access methods.

		/// <summary>
		/// Return the Primary Key value wrapped in an parameter from the derived
		/// tow classe. If it wasn't possible to create or convert the primary key
		/// in a strongly typed type null is returned.
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
				// This uses the current key, not the persisted one. After SetRowAsNew it is -1
				// until SetPrimaryKey assigns the real key.
				return S.Parameter(Convert.ToInt32(this._currentProjtypeheadinglinkId));
			}
		}

		/// <summary>
		/// Access primary FieldInfo
		/// </summary>
		protected override FieldInfo InnerPrimaryKey
		{
			get { return _tableInfo.ProjtypeheadinglinkId; }
		}
		
		/// <summary>
		/// Determine whether this is a new row or an instantiation of a database row.
		/// </summary>
		public override bool IsNew
		{
			get
			{
				// A persisted key of zero is the only sign of a new row. A row loaded with key 0
				// would therefore be treated as new.
				return _persistedProjtypeheadinglinkId == default(int);
			}
		}
		
		/// <summary>
		/// Set the row state to new if other then new.
		/// The key and default values will be set. 
		/// </summary>
		public override void SetRowAsNew()
		{
			// The current key is set to -1 while the persisted key is zero, so IsDirty becomes
			// true and IsNew stays true until a reload sets the persisted key.
			_persistedProjtypeheadinglinkId = default(int);
			_currentProjtypeheadinglinkId = (int)-1;
		}
		
		/// <summary>
		/// Determine whether this row has been changed.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// The key takes part in the comparison too, so SetRowAsNew alone makes the row
				// dirty.
				return 
					   (_currentProjtypeheadinglinkId != _persistedProjtypeheadinglinkId)
					|| (_currentProjTypeId != _persistedProjTypeId)
					|| (_currentHeadingId != _persistedHeadingId)
					|| (_currentRegistered != _persistedRegistered)
					|| (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
					|| (_currentUpdated != _persistedUpdated)
					|| (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
					|| (_currentUpdatedCount != _persistedUpdatedCount)
					;
			}
		}
		
		/// <summary>
		/// Get a list of the modified fields and the current values.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				//
				// Code to create a list of changed field values 
				//
				
				ArgumentParameterCollection fieldList = new ArgumentParameterCollection();

				// An insert sends every field, including the current key (-1 after SetRowAsNew),
				// whether or not it changed. An update sends only the fields whose current value
				// differs from the persisted one.
				if (IsNew)
				{
					// ----- New.
					fieldList[_tableInfo.ProjtypeheadinglinkId] = S.Parameter(_currentProjtypeheadinglinkId);
					fieldList[_tableInfo.ProjTypeId] = S.Parameter(_currentProjTypeId);
					fieldList[_tableInfo.HeadingId] = S.Parameter(_currentHeadingId);
					fieldList[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					fieldList[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					fieldList[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					fieldList[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					// UpdatedCount alone is wrapped with keepNull set, on both the insert and the
					// update path.
					fieldList[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				}
				else
				{
					// ----- Update.
					if (_currentProjtypeheadinglinkId != _persistedProjtypeheadinglinkId)
					{
					    throw new SoIllegalOperationException("The persisted and current primary key (e.g. ProjTypeHeadingLink.ProjtypeheadinglinkId) should be the same for an SQL UPDATE command!", true);
					}
					if (_currentProjTypeId != _persistedProjTypeId)
					{
						fieldList[_tableInfo.ProjTypeId] = S.Parameter(_currentProjTypeId);
					}
					if (_currentHeadingId != _persistedHeadingId)
					{
						fieldList[_tableInfo.HeadingId] = S.Parameter(_currentHeadingId);
					}
					if (_currentRegistered != _persistedRegistered)
					{
						fieldList[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					}
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
					{
						fieldList[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					}
					if (_currentUpdated != _persistedUpdated)
					{
						fieldList[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					}
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
					{
						fieldList[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					}
					if (_currentUpdatedCount != _persistedUpdatedCount)
					{
						fieldList[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
					}
				}
				return fieldList;
			}
		}
		#endregion

		#region Field access properties
		
		/// <summary>
		/// Current field value 'ProjTypeHeadingLinkId'.
		/// </summary>
		public virtual System.Int32 ProjtypeheadinglinkId
		{
			get
			{
				return _currentProjtypeheadinglinkId;
			}
		}
		/// <summary>
		/// Current field value 'ProjTypeId'.
		/// </summary>
		public virtual System.Int32 ProjTypeId
		{
			get
			{
				return _currentProjTypeId;
			}
			set
			{
				// The value is stored only on change. Dirtiness comes solely from the comparison
				// with the persisted copy, not from a flag.
				if (_currentProjTypeId != value)
				{
					_currentProjTypeId = value;
				}
			}
		}
		/// <summary>
		/// Current field value 'HeadingId'.
		/// </summary>
		public virtual System.Int32 HeadingId
		{
			get
			{
				return _currentHeadingId;
			}
			set
			{
				if (_currentHeadingId != value)
				{
					_currentHeadingId = value;
				}
			}
		}
		/// <summary>
		/// Current field value 'Registered'.
		/// </summary>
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
		/// <summary>
		/// Current field value 'RegisteredAssociateId'.
		/// </summary>
		public virtual System.Int32 RegisteredAssociateId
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
		/// <summary>
		/// Current field value 'Updated'.
		/// </summary>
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
		/// <summary>
		/// Current field value 'UpdatedAssociateId'.
		/// </summary>
		public virtual System.Int32 UpdatedAssociateId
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
		/// <summary>
		/// Current field value 'UpdatedCount'.
		/// </summary>
		public virtual System.Int16 UpdatedCount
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
		#endregion

		/// <summary>
		/// Resets field values to the last persisted ones.
		/// </summary>
		protected override void Reset()
		{
			// All eight fields must be listed here and in IsDirty, OnLoad and OnSavedAsync. A
			// field missing from any of them would leave the row wrongly clean or dirty.
			_currentProjtypeheadinglinkId = _persistedProjtypeheadinglinkId;
			_currentProjTypeId = _persistedProjTypeId;
			_currentHeadingId = _persistedHeadingId;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}

		/// <summary>
		/// This method loads the row with the specified key from the database.
		/// Overrides "OnLoadDerived" for the ProjTypeHeadingLinkRow class.
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
            // The table info passed in replaces the one given at construction, so later field
            // lookups use the reader's table info.
            _tableInfo = (ProjTypeHeadingLinkTableInfo)tableInfo;

			// Each cast unboxes to the exact column type. A DBNull or a differently typed value
			// throws InvalidCastException.
			_persistedProjtypeheadinglinkId = (int)reader[_tableInfo.ProjtypeheadinglinkId];
			_persistedProjTypeId = (int)reader[_tableInfo.ProjTypeId];
			_persistedHeadingId = (int)reader[_tableInfo.HeadingId];
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];

			// Reset copies the freshly read values into the current fields, so a just-loaded row
			// is never dirty.
			Reset();
		}

		/// <summary>
		/// Only the current key is set, so the row keeps counting as new until the persisted key is
		/// updated.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			_currentProjtypeheadinglinkId = primaryKey;
		}

		protected async override System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}

        ///<inheritdoc />
		protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded)
			{
				// Persisted values are overwritten only after a successful update or an undefined
				// statement type. After an insert they are left untouched, and IsNew still reads
				// the persisted key.
				if ((this.SqlType == SqlType.IsInsert) || (this.SqlType == SqlType.IsUpdate))
				{
					// Do this only if the save succeeded and if it was
					// an update, for an insert all the current values
					// should stay, after a reload they would be different
					// because of default values.
					_persistedProjtypeheadinglinkId = _currentProjtypeheadinglinkId;
					_persistedProjTypeId = _currentProjTypeId;
					_persistedHeadingId = _currentHeadingId;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
				}
			}

			// The base handler runs after the persisted values are synced, whether or not the save
			// succeeded.
			await base.OnSavedAsync(bSucceeded);
		}

		/// <summary>
		/// Validates the current field values.
		/// </summary>
		public override void Validate(RowValidator rowValidator)
		{
			// Validate all fields in the ProjTypeHeadingLink table.
			rowValidator.ValidateField(ref _currentProjtypeheadinglinkId, _tableInfo.ProjtypeheadinglinkId);
			rowValidator.ValidateField(ref _currentProjTypeId, _tableInfo.ProjTypeId);
			rowValidator.ValidateField(ref _currentHeadingId, _tableInfo.HeadingId);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}
		
		#region Static Extension Methods.
        #region Get extension methods for the ProjTypeHeadingLinkRowIdx class.
		
		/// <summary>
		/// Static extension method for the ProjTypeHeadingLinkRow class.
		/// </summary>
		/// <param name="query">CustomSearch object</param>
		public static ProjTypeHeadingLinkRow GetFromCustomSearch(CustomSearch query)
        {
			return query.ToProjTypeHeadingLinkRow();
        }


		#endregion
		#endregion
		#region Data access methods for an instantiated row.

		#region Page
		/// <summary>
		/// Page methods for the ProjTypeHeadingLinkRow class.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class ProjTypeHeadingLinkRowIdxBase : IdxBase<ProjTypeHeadingLinkTableInfo>
		{
			public static implicit operator ProjTypeHeadingLinkRow(ProjTypeHeadingLinkRowIdxBase pThis)
			{
			    return pThis.ToProjTypeHeadingLinkRow();
			}

			public static implicit operator ProjTypeHeadingLinkRows(ProjTypeHeadingLinkRowIdxBase pThis)
			{
			    return pThis.ToProjTypeHeadingLinkRows();
			}

			protected ProjTypeHeadingLinkRowIdxBase()
				: base(TablesInfo.GetProjTypeHeadingLinkTableInfo())
			{
			}
        	
        	#region Deprecated properties.
			/// <summary>
			/// Provides strongly typed meta information for a sertain table row. 
			/// 
			/// Obsolete: Use the inherited TableInfo property instead.
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.")]
			public ZenreTix.CRM.Data.ProjTypeHeadingLinkTableInfo ProjTypeHeadingLinkTableInfo
			{
				get { return TableInfo; }
			}
			#endregion
			
			/// <summary>
			/// Get all the ProjTypeHeadingLinkRow objects that can be found in 
			/// the database table restricted in this object.
			/// </summary>
			public async System.Threading.Tasks.Task<ProjTypeHeadingLinkRow> ToProjTypeHeadingLinkRowAsync(System.Threading.CancellationToken cancellationToken = default)
			{
				return await ToProjTypeHeadingLinkRowAsync(null, cancellationToken);
			}
			
			/// <summary>
			/// Get all the ProjTypeHeadingLinkRow objects that can be found in 
			/// the database table restricted in this object.
			/// </summary>
			public async System.Threading.Tasks.Task<ProjTypeHeadingLinkRow> ToProjTypeHeadingLinkRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default)
			{
				// The row is created with this Idx, so its constructor takes this Idx's TableInfo
				// and the load is limited by this Idx's restriction.
				ProjTypeHeadingLinkRow row = (ProjTypeHeadingLinkRow)ClassFactory.Create(typeof(ProjTypeHeadingLinkRow), this);
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}		
			
			/// <summary>
			/// Get all the ProjTypeHeadingLinkRow objects that can be found in 
			/// the database table restricted in this object.
			/// </summary>
			public async System.Threading.Tasks.Task<ProjTypeHeadingLinkRows> ToProjTypeHeadingLinkRowsAsync(System.Threading.CancellationToken cancellationToken = default)
			{
				return await ToProjTypeHeadingLinkRowsAsync(null, cancellationToken);
			}
			
			/// <summary>
			/// Get all the ProjTypeHeadingLinkRow objects that can be found in 
			/// the database table restricted in this object.
			/// </summary>
			public async System.Threading.Tasks.Task<ProjTypeHeadingLinkRows> ToProjTypeHeadingLinkRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
			{
				// The collection keeps this Idx and loads every row matching its restriction. An
				// empty result gives an empty collection.
				ProjTypeHeadingLinkRows rows = new ProjTypeHeadingLinkRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}


            /// <summary>
            /// Get the one ProjTypeHeadingLinkRow object that can be found in 
            /// the database table restricted in this object.
            /// </summary>
            public ProjTypeHeadingLinkRow ToProjTypeHeadingLinkRow()
			{
				return ToProjTypeHeadingLinkRow(null);
			}

			/// <summary>
			/// Get the one ProjTypeHeadingLinkRow object that can be found in 
			/// the database table restricted in this object.
			/// </summary>
			/// <param name="handler">
			/// Handler that gets called when the row is loaded.
			/// </param>
			public ProjTypeHeadingLinkRow ToProjTypeHeadingLinkRow(ITableRowLoadHandler handler)
			{
				ProjTypeHeadingLinkRow row = (ProjTypeHeadingLinkRow)ClassFactory.Create(typeof(ProjTypeHeadingLinkRow), this);
				row.RowLoad(handler);
				return row;
			}		
			
			/// <summary>
			/// Get all the ProjTypeHeadingLinkRow objects that can be found in 
			/// the database table restricted in this object.
			/// </summary>
			public ProjTypeHeadingLinkRows ToProjTypeHeadingLinkRows()
			{
				return ToProjTypeHeadingLinkRows(null);
			}
			
			/// <summary>
			/// Get all the ProjTypeHeadingLinkRow objects that can be found in 
			/// the database table restricted in this object.
			/// </summary>
			public ProjTypeHeadingLinkRows ToProjTypeHeadingLinkRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				ProjTypeHeadingLinkRows rows = new ProjTypeHeadingLinkRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}	
		}

		/// <summary>
		/// Helper class for the ProjTypeHeadingLinkRow class.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class ProjTypeHeadingLinkRowIdx : ProjTypeHeadingLinkRow.ProjTypeHeadingLinkRowIdxBase
		{
		}

		/// <summary>
		/// Idx helper class for the ProjTypeHeadingLinkRow class.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxProjtypeheadinglinkId : ProjTypeHeadingLinkRowIdx
		{

			#region Private variables.
			
			private int _projtypeheadinglinkId;
			#endregion
			
			
			/// <summary>
			///  Constructor for the IdxProjtypeheadinglinkId object. 
			/// </summary>		
			/// <param name="projtypeheadinglinkId">Key field</param>
			public IdxProjtypeheadinglinkId(int projtypeheadinglinkId)
			{
				_projtypeheadinglinkId = projtypeheadinglinkId;
			}
			
			/// <summary>
			/// Update a row.
			/// </summary> 
			public override void UpdateRow(TableRowBase baseRow)
			{

				ProjTypeHeadingLinkRow row = (ProjTypeHeadingLinkRow)baseRow;		
				// Only the current key is set. The persisted key, and so IsNew, change only when
				// the row is loaded.
				row._currentProjtypeheadinglinkId = _projtypeheadinglinkId;
			}
			
			/// <summary>
			/// Inner access for the restriction. This property will
			/// be called before the query for filling the 
			/// DataSet will be made.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get
				{
					// The key is sent as a query parameter, not written into the SQL text.
					return TableInfo.ProjtypeheadinglinkId.Equal(S.Parameter(_projtypeheadinglinkId));
				}
			}
		}
		
		#region CustomSearch.
		/// <summary>
		/// Idx helper class for the ProjTypeHeadingLink class.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : ProjTypeHeadingLinkRowIdx
		{
			private Restriction _restriction; 
			private OrderBy _orderBy;
		
			/// <summary>
			/// Constructor for the CustomSearch class. This 
			/// constructor also creates an empty OrderBy.
			/// </summary>
			public CustomSearch()
			{			
				// The OrderBy starts empty and can only be filled through the OrderBy property. No
				// setter replaces it.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Does nothing.
			/// </summary> 
			public override void UpdateRow(TableRowBase row) {}
		
			/// <summary>
			/// Inner access for the restriction. This property will
			/// be called before the query for filling the 
			/// DataSet will be made.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				// This stays null until a restriction is set or added.
				get { return _restriction; }
			}
		
			/// <summary>
			/// Inner access for the order by. This property will
			/// be called before the query for filling the 
			/// DataSet will be made.
			/// </summary>
			protected override OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}
		
			/// <summary>
			/// Direct access to the Restriction collection.
			/// </summary>
			public Restriction Restriction
			{
				get { return _restriction; }
				// Setting this replaces any restriction built by RestrictionAnd or RestrictionOr.
				set { _restriction = value; }
			}
		
			/// <summary>
			/// Direct access to the OrderBy collection.
			/// </summary>
			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// Add the right hand side restriction node to the left.
			/// If the left is empty let the right be the new left.
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{				
				// Extend or add the restriction.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}
		
			/// <summary>
			/// Add the right hand side restriction node to the left.
			/// If the left is empty let the right be the new left.
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{				
				// Extend or add the restriction.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}
		#endregion
		#endregion
		#endregion
	}
}
