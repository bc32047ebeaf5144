using System;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.CDLegacy;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Services;

namespace ZenreTix.CRM.Rows
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class PMembTypeGroupLinkRow : TableRowBase
	{
		private PMembTypeGroupLinkTableInfo _tableInfo;
		// Persisted fields
		protected int _persistedPmembtypegrouplinkId;
		protected int _persistedPMembTypeId;
		protected int _persistedGroupId;
		protected int _persistedRegisteredAssociateId;
		protected int _persistedUpdatedAssociateId;
		protected short _persistedUpdatedCount;
		// Current fields
		protected int _currentPmembtypegrouplinkId;
		protected int _currentPMembTypeId;
		protected int _currentGroupId;
		protected int _currentRegisteredAssociateId;
		protected int _currentUpdatedAssociateId;
		protected short _currentUpdatedCount;
		/// <summary>
		/// Gets or sets the value for the specified field. The field name is case insensitive, as well as underscores are ignored,
		/// so a field named 'DateTime' can be accessed in the following ways: fieldValue["DateTime"], fieldValue["Date_Time"] or
		/// fieldValue["datetime"].
		/// </summary>
		/// <value>If a field is unknown, ArgumentException will be thrown.</value>
		public override System.Object this[string fieldName]
		{
			get
			{
				// Lower-casing and removing underscores means "Group_Id", "GROUPID" and "groupid"
				// all hit the same case; names must differ by more than case and underscores to be
				// told apart.
				switch(fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "pmembtypegrouplinkid":
						return PmembtypegrouplinkId;
					case "pmembtypeid":
						return PMembTypeId;
					case "groupid":
						return GroupId;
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
						throw new System.ArgumentException("Unknown field: " + fieldName);
				}
			}
			set
			{
				switch(fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "pmembtypegrouplinkid":
						// The primary key is read-only through the indexer; it is set only by
						// loading, by SetPrimaryKey after a save, or by an idx's UpdateRow.
						throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
					case "pmembtypeid":
						// The unboxing casts need the exact boxed type: an Int64 or Int16 passed
						// for an int field throws InvalidCastException rather than being
						// converted, and null throws NullReferenceException for these value-type
						// fields.
						PMembTypeId = (int)value;
						break;
					case "groupid":
						GroupId = (int)value;
						break;
					case "registered":
						Registered = (System.DateTime)value;
						break;
					case "registeredassociateid":
						RegisteredAssociateId = (int)value;
						break;
					case "updated":
						Updated = (System.DateTime)value;
						break;
					case "updatedassociateid":
						UpdatedAssociateId = (int)value;
						break;
					case "updatedcount":
						UpdatedCount = (short)value;
						break;
					default:
						throw new System.ArgumentException("Unknown field: " + fieldName);
				}
			}
		}
		/// <summary>
		/// Mirrors the indexer setter so the base class can assign fields by name with the same
		/// name rules and the same refusal to set the key.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch(fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "pmembtypegrouplinkid":
						throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
				case "pmembtypeid":
					PMembTypeId = (int)value;
					break;
				case "groupid":
					GroupId = (int)value;
					break;
				case "registered":
					Registered = (System.DateTime)value;
					break;
				case "registeredassociateid":
					RegisteredAssociateId = (int)value;
					break;
				case "updated":
					Updated = (System.DateTime)value;
					break;
				case "updatedassociateid":
					UpdatedAssociateId = (int)value;
					break;
				case "updatedcount":
					UpdatedCount = (short)value;
					break;
				default:
					throw new System.ArgumentException("Unknown field: " + fieldName);
			}
		}
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// Persisted values are only reported for fields of this table: on a loaded row the
			// field must belong to the exact same table info instance, while a new row accepts any
			// table info that IsSameTable matches. Any other field yields null, not an exception.
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "pmembtypegrouplinkid":
						// Without the field-level read right the caller gets the type's zero value
						// (0, (short)0 or DateTime.MinValue) instead of the stored value, so
						// callers cannot tell a hidden value from a genuine zero;
						// IsPersistedFieldValueKnown makes that distinction.
						return _sentries.FieldRight(_tableInfo.PmembtypegrouplinkId).CanDo(EFieldRight.Read)? (object)_persistedPmembtypegrouplinkId : 0;
					case "pmembtypeid":
						return _sentries.FieldRight(_tableInfo.PMembTypeId).CanDo(EFieldRight.Read)? (object)_persistedPMembTypeId : 0;
					case "groupid":
						return _sentries.FieldRight(_tableInfo.GroupId).CanDo(EFieldRight.Read)? (object)_persistedGroupId : 0;
					case "registered":
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read)? (object)_persistedRegistered : System.DateTime.MinValue;
					case "registeredassociateid":
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read)? (object)_persistedRegisteredAssociateId : 0;
					case "updated":
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read)? (object)_persistedUpdated : System.DateTime.MinValue;
					case "updatedassociateid":
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read)? (object)_persistedUpdatedAssociateId : 0;
					case "updatedcount":
						// This case has no object cast because both branches are short, so the
						// short is boxed as a short, matching the other cases, which box their own
						// field type.
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read)? _persistedUpdatedCount : (short)0;
					default:
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			else
				return null;
		}
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "pmembtypegrouplinkid":
						return _sentries.FieldRight(_tableInfo.PmembtypegrouplinkId).CanDo(EFieldRight.Read);
					case "pmembtypeid":
						return _sentries.FieldRight(_tableInfo.PMembTypeId).CanDo(EFieldRight.Read);
					case "groupid":
						return _sentries.FieldRight(_tableInfo.GroupId).CanDo(EFieldRight.Read);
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
					default:
						// Unlike GetPersistedFieldValue, an unknown field name here returns false
						// instead of throwing ArgumentException.
						return false;
				}
			}
			else
				return false;
		}
		// Persisted fields
		protected System.DateTime _persistedRegistered = System.DateTime.MinValue;
		protected System.DateTime _persistedUpdated = System.DateTime.MinValue;
		// Current fields
		protected System.DateTime _currentRegistered = System.DateTime.MinValue;
		protected System.DateTime _currentUpdated = System.DateTime.MinValue;

		/// <summary>A constructor for a new row, ready to be populated and inserted with Save()</summary>
		protected internal PMembTypeGroupLinkRow(PMembTypeGroupLinkRowIdxBase idx)
			: base(idx)
		{
			// With an idx the row shares that idx's table info, so restrictions and loaded fields
			// refer to the same table instance; without one the global table info is used.
			if (idx != null)
			{
				_tableInfo = idx.TableInfo;
			}
			else
			{
				_tableInfo = ZenreTix.Data.TablesInfo.GetPMembTypeGroupLinkTableInfo();
			}
		}

		/// <summary>
		/// Creates a new PMembTypeGroupLinkRow object.
		/// </summary>
		/// <returns>a new row object.</returns>
		public static PMembTypeGroupLinkRow CreateNew()
		{
			return (PMembTypeGroupLinkRow)ClassFactory.Create(typeof(PMembTypeGroupLinkRow));
		}

		/// <summary>
		/// Creates a new row and populates it with values from the SoDataReader only if the primary key is not null.
		/// </summary>
		/// <param name="reader">The SoDataReader from where to get the data.</param>
		/// <param name="tableInfo">Information about the table.</param>
		/// <returns>If primary key is not null, a new populated row object, otherwise null.</returns>
		public static PMembTypeGroupLinkRow GetFromReader(SoDataReader reader, PMembTypeGroupLinkTableInfo tableInfo)
		{
			PMembTypeGroupLinkRow row = CreateNew();
			// The row is always returned; when the key column is null it comes back unloaded and
			// therefore new, not null as the summary says.
			if (reader[tableInfo.PmembtypegrouplinkId] != null)
			{
				row.Load(reader, tableInfo);
			}
			return row;
		}

		/// <summary>
		/// Creates a new PMembTypeGroupLinkRow object from an executed custom search.
		/// </summary>
		/// <param name="query">The query that has been executed.</param>
		/// <returns>a new row object with values if a row is found, otherwise an empty row object.</returns>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static async System.Threading.Tasks.Task<PMembTypeGroupLinkRow> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
		{
			return await query.ToPMembTypeGroupLinkRowAsync(cancellationToken);
		}

		/// <summary>
		/// Creates a new PMembTypeGroupLinkRow object by using the IdxPmembtypegrouplinkId idx.
		/// </summary>
		/// <param name="pmembtypegrouplinkId">The Pmembtypegrouplink ID value.</param>
		/// <returns>a new row object with values if a row is found, otherwise an empty row object.</returns>
		public static async System.Threading.Tasks.Task<PMembTypeGroupLinkRow> GetFromIdxPmembtypegrouplinkIdAsync(int pmembtypegrouplinkId, System.Threading.CancellationToken cancellationToken = default)
		{
			IdxPmembtypegrouplinkId idx = new IdxPmembtypegrouplinkId(pmembtypegrouplinkId);
			return await idx.ToPMembTypeGroupLinkRowAsync(cancellationToken);
		}

		/// <summary>
		/// The pMembTypeGroupLinkTableInfo.
		/// </summary>
		public override TableInfo TableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

		/// <summary>
		/// The pMembTypeGroupLinkTableInfo
		/// </summary>
		public PMembTypeGroupLinkTableInfo PMembTypeGroupLinkTableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

		/// <summary>
		/// Populates default values for non-nullable fields. If current value is not null, default is ignored.
		/// </summary>
		/// <param name="strategy">The defaulter to use when populating with new values.</param>
		public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		public override string ToString()
		{
			string ret = "PMembTypeGroupLink ";
			if(IsNew)
				ret += "[New] ";
			if(IsDirty)
				ret += "[Dirty] ";
			ret += "(" + PmembtypegrouplinkId + ") ";
			return ret;
		}

		public override bool IsNew
		{
			get
			{
				// A row counts as new exactly when its persisted key is 0, so a loaded row whose
				// key column held 0 would be treated as new and inserted rather than updated.
				return (_persistedPmembtypegrouplinkId == 0);
			}
		}

		public override void SetRowAsNew()
		{
			_persistedPmembtypegrouplinkId = 0;
			// Current key becomes -1 while persisted stays 0, so IsDirty reports true and the next
			// save takes the insert path; the key is then supplied through SetPrimaryKey after the
			// save.
			_currentPmembtypegrouplinkId = -1;
		}

		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
				// The key is already an int, so the Convert call returns it unchanged; this is the
				// current key, which for a new row is -1 until a key is assigned.
				return S.Parameter(Convert.ToInt32(_currentPmembtypegrouplinkId));
			}
		}

		protected override FieldInfo InnerPrimaryKey
		{
			get
			{
				return _tableInfo.PmembtypegrouplinkId;
			}
		}

		public override bool IsDirty
		{
			get
			{
				// Any current value that differs from its persisted counterpart makes the row
				// dirty, the key included, which is why SetRowAsNew makes it dirty.
				return _currentPmembtypegrouplinkId != _persistedPmembtypegrouplinkId ||
					   _currentPMembTypeId != _persistedPMembTypeId ||
					   _currentGroupId != _persistedGroupId ||
					   _currentRegistered != _persistedRegistered ||
					   _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
					   _currentUpdated != _persistedUpdated ||
					   _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
					   _currentUpdatedCount != _persistedUpdatedCount;
			}
		}

		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection fvp = new ArgumentParameterCollection();
				// An insert sends every column, while an update below sends only the columns whose
				// current value differs from the persisted one, so an update with no changes
				// yields an empty collection.
				if (IsNew)
				{
					fvp[_tableInfo.PmembtypegrouplinkId] = S.Parameter(_currentPmembtypegrouplinkId);
					fvp[_tableInfo.PMembTypeId] = S.Parameter(_currentPMembTypeId);
					fvp[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
					fvp[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					fvp[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					fvp[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					fvp[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					// UpdatedCount is the only field passed with the extra true argument, both
					// here and in the update branch, so the two calls must stay in step if either
					// changes.
					fvp[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				}
				else
				{
					// An update is keyed on the persisted id, so a current id that differs would
					// write to one row while the object believes it is another; this throws
					// SoIllegalOperationException instead of sending the update.
					if (_currentPmembtypegrouplinkId != _persistedPmembtypegrouplinkId)
						throw new ZenreTix.Exceptions.SoIllegalOperationException("The persisted and current primary key (e.g. PMembTypeGroupLink.PmembtypegrouplinkId) should be the same for an SQL UPDATE command!", true);
					if (_currentPMembTypeId != _persistedPMembTypeId)
					{
						fvp[_tableInfo.PMembTypeId] = S.Parameter(_currentPMembTypeId);
					}
					if (_currentGroupId != _persistedGroupId)
					{
						fvp[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
					}
					if (_currentRegistered != _persistedRegistered)
					{
						fvp[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					}
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
					{
						fvp[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					}
					if (_currentUpdated != _persistedUpdated)
					{
						fvp[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					}
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
					{
						fvp[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					}
					if (_currentUpdatedCount != _persistedUpdatedCount)
					{
						fvp[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
					}
				}
				return fvp;
			}
		}

		/// <summary>
		/// PmembtypegrouplinkId. This is the primary key.
		/// </summary>
		public virtual int PmembtypegrouplinkId
		{
			get
			{
				return _currentPmembtypegrouplinkId;
			}
		}

		/// <summary>
		/// PMembTypeId.
		/// </summary>
		public virtual int PMembTypeId
		{
			get
			{
				return _currentPMembTypeId;
			}
			set
			{
				// The setters only store the value, so changes are tracked purely by comparing
				// against the persisted copy; setting a field back to its persisted value makes it
				// clean again.
				if(_currentPMembTypeId != value)
				{
					_currentPMembTypeId = value;
				}
			}
		}

		/// <summary>
		/// GroupId.
		/// </summary>
		public virtual int GroupId
		{
			get
			{
				return _currentGroupId;
			}
			set
			{
				if(_currentGroupId != value)
				{
					_currentGroupId = value;
				}
			}
		}

		/// <summary>
		/// Registered.
		/// </summary>
		public virtual System.DateTime Registered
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
		/// RegisteredAssociateId.
		/// </summary>
		public virtual int RegisteredAssociateId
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
		/// Updated.
		/// </summary>
		public virtual System.DateTime Updated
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
		/// UpdatedAssociateId.
		/// </summary>
		public virtual int UpdatedAssociateId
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
		/// UpdatedCount.
		/// </summary>
		public virtual System.Int16 UpdatedCount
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

		protected override void Reset()
		{
			_currentPmembtypegrouplinkId = _persistedPmembtypegrouplinkId;
			_currentPMembTypeId = _persistedPMembTypeId;
			_currentGroupId = _persistedGroupId;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}

		/// <summary>
		/// Populates the row values from the SoDataReader, the table info is used to determine what fields are being red.
		/// Used internally by ZenreTix built-in methods, external use of this method is not supported.
		/// </summary>
		/// <param name="reader">The SoDataReader being used.</param>
		/// <param name="tableInfo">Info about the row being populated, this table should have the same layout as the PMembTypeGroupLinkRow.</param>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The table info from the load replaces the constructor's, so later field-right checks
			// and the identity test in GetPersistedFieldValue compare against the table the row
			// was actually read from.
			_tableInfo = (PMembTypeGroupLinkTableInfo)tableInfo;
			// Direct casts assume every column is non-null and of the exact CLR type; a DBNull or
			// differently typed value throws InvalidCastException.
			_persistedPmembtypegrouplinkId = (int)reader[_tableInfo.PmembtypegrouplinkId];
			_persistedPMembTypeId = (int)reader[_tableInfo.PMembTypeId];
			_persistedGroupId = (int)reader[_tableInfo.GroupId];
			_persistedRegistered = (System.DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (System.DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
			// Copying persisted into current after loading leaves a freshly loaded row not dirty.
			Reset();
		}

		/// <summary>
		/// Used internally by builtin methods after Save() is called. External use of this method is not supported.
		/// </summary>
		/// <param name="primaryKey">The primary key.</param>
		protected override void SetPrimaryKey(int primaryKey)
		{
			_currentPmembtypegrouplinkId = primaryKey;
		}

		/// <summary>
		/// Used internally by ZenreTix built-in methods, external use of this method is not supported.
		/// </summary>
		protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
		{
			// Execute other BatchSave cleanup implementations last.
			await base.OnSaveAsync(batchSave);
		}

		/// <summary>
		/// Used internally by ZenreTix built-in methods, external use of this method is not supported.
		/// </summary>
		protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
		{
			// Persisted values are refreshed only after a successful insert or update, so a failed
			// save leaves the row dirty and the same changes are sent again on retry; the base
			// handler still runs in every case.
			if (bSucceeded && (SqlType == ZenreTix.Data.SQL.SqlType.IsInsert
					|| SqlType == ZenreTix.Data.SQL.SqlType.IsUpdate))
			{
				// On an insert this copies in the key that SetPrimaryKey stored, which makes IsNew
				// false from here on.
				_persistedPmembtypegrouplinkId = _currentPmembtypegrouplinkId;
				_persistedPMembTypeId = _currentPMembTypeId;
				_persistedGroupId = _currentGroupId;
				_persistedRegistered = _currentRegistered;
				_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
				_persistedUpdated = _currentUpdated;
				_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
				_persistedUpdatedCount = _currentUpdatedCount;
			}
			await base.OnSavedAsync(bSucceeded);
		}

		public override void Validate(RowValidator rowValidator)
		{
			// Fields are passed by ref so the validator can adjust the current values in place
			// before the save builds its parameters.
			rowValidator.ValidateField(ref _currentPmembtypegrouplinkId, _tableInfo.PmembtypegrouplinkId);
			rowValidator.ValidateField(ref _currentPMembTypeId, _tableInfo.PMembTypeId);
			rowValidator.ValidateField(ref _currentGroupId, _tableInfo.GroupId);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}

		/// <summary>
		/// Creates a new PMembTypeGroupLinkRow object from an executed custom search.
		/// </summary>
		/// <param name="query">The query that has been executed.</param>
		/// <returns>a new row object with values if a row is found, otherwise an empty row object.</returns>
		public static PMembTypeGroupLinkRow GetFromCustomSearch(CustomSearch query)
		{
			return query.ToPMembTypeGroupLinkRow();
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class PMembTypeGroupLinkRowIdxBase : IdxBase<PMembTypeGroupLinkTableInfo>
		{
			public static implicit operator PMembTypeGroupLinkRow(PMembTypeGroupLinkRowIdxBase pThis)
			{
			    return pThis.ToPMembTypeGroupLinkRow();
			}

			public static implicit operator PMembTypeGroupLinkRows(PMembTypeGroupLinkRowIdxBase pThis)
			{
			    return pThis.ToPMembTypeGroupLinkRows();
			}


			protected PMembTypeGroupLinkRowIdxBase() : base(TablesInfo.GetPMembTypeGroupLinkTableInfo())
			{
			}
			/// <summary>Obsolete, use the inherited TableInfo property instead.</summary>
			[Obsolete("Use the inherited TableInfo property instead.", false)]
			public PMembTypeGroupLinkTableInfo PMembTypeGroupLinkTableInfo
			{
				get
				{
					return TableInfo;
				}
			}
			/// <summary>
			/// Creates a new PMembTypeGroupLinkRow object from a query.
			/// </summary>
			/// <returns>a new row object with values if a row is found, otherwise an empty row object.</returns>
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<PMembTypeGroupLinkRow> ToPMembTypeGroupLinkRowAsync(System.Threading.CancellationToken cancellationToken = default)
			{
				return await ToPMembTypeGroupLinkRowAsync(null, cancellationToken);
			}
			/// <summary>
			/// Creates a new PMembTypeGroupLinkRow object from a query.
			/// </summary>
			/// <param name="handler">Customize the behavior of this query. If null is passed, a default ReloadOnNullHandler will be used.</param>
			/// <returns>a new row object with values if a row is found, otherwise an empty row object.</returns>
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<PMembTypeGroupLinkRow> ToPMembTypeGroupLinkRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default)
			{
				// Passing this idx to the factory hands it to the row constructor, so the row uses
				// the idx's table info and loads with the idx's restriction.
				PMembTypeGroupLinkRow row = (PMembTypeGroupLinkRow)ClassFactory.Create(typeof(PMembTypeGroupLinkRow), this);
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			/// <summary>
			/// Creates a new PMembTypeGroupLinkRows object from the result of a query.
			/// </summary>
			/// <returns>a new PMembTypeGroupLinkRows object.</returns>
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<PMembTypeGroupLinkRows> ToPMembTypeGroupLinkRowsAsync(System.Threading.CancellationToken cancellationToken = default)
			{
				return await ToPMembTypeGroupLinkRowsAsync(null, cancellationToken);
			}
			/// <summary>
			/// Creates a new PMembTypeGroupLinkRows object from the result of a query.
			/// </summary>
			/// <param name="tableRowHandlerFactory">Customizes the behavior of each row load. If null is passed, a default ReloadOnNullHandler will be used.</param>
			/// <returns>a new PMembTypeGroupLinkRows object.</returns>
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<PMembTypeGroupLinkRows> ToPMembTypeGroupLinkRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
			{
				PMembTypeGroupLinkRows rows = new PMembTypeGroupLinkRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}
			/// <summary>
			/// Creates a new PMembTypeGroupLinkRow object from a query.
			/// </summary>
			/// <returns>a new row object with values if a row is found, otherwise an empty row object.</returns>
			public PMembTypeGroupLinkRow ToPMembTypeGroupLinkRow() 
			{
				return ToPMembTypeGroupLinkRow(null);
			}
			/// <summary>
			/// Creates a new PMembTypeGroupLinkRow object from a query.
			/// </summary>
			/// <param name="handler">Customize the behavior of this query. If null is passed, a default ReloadOnNullHandler will be used.</param>
			/// <returns>a new row object with values if a row is found, otherwise an empty row object.</returns>
			public PMembTypeGroupLinkRow ToPMembTypeGroupLinkRow(ITableRowLoadHandler handler) 
			{
				PMembTypeGroupLinkRow row = (PMembTypeGroupLinkRow)ClassFactory.Create(typeof(PMembTypeGroupLinkRow), this);
				row.RowLoad(handler);
				return row;
			}

			/// <summary>
			/// Creates a new PMembTypeGroupLinkRows object from the result of a query.
			/// </summary>
			/// <returns>a new PMembTypeGroupLinkRows object.</returns>
			public PMembTypeGroupLinkRows ToPMembTypeGroupLinkRows()
			{
				return ToPMembTypeGroupLinkRows(null);
			}
			/// <summary>
			/// Creates a new PMembTypeGroupLinkRows object from the result of a query.
			/// </summary>
			/// <param name="tableRowHandlerFactory">Customizes the behavior of each row load. If null is passed, a default ReloadOnNullHandler will be used.</param>
			/// <returns>a new PMembTypeGroupLinkRows object.</returns>
			public PMembTypeGroupLinkRows ToPMembTypeGroupLinkRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				PMembTypeGroupLinkRows rows = new PMembTypeGroupLinkRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class PMembTypeGroupLinkRowIdx : PMembTypeGroupLinkRowIdxBase
		{
			protected PMembTypeGroupLinkRowIdx() : base()
			{
			}
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public class IdxPmembtypegrouplinkId : PMembTypeGroupLinkRowIdx
		{
			private int _pmembtypegrouplinkId;
			public IdxPmembtypegrouplinkId(int pmembtypegrouplinkId) : base()
			{
				_pmembtypegrouplinkId = pmembtypegrouplinkId;
			}
			public override void UpdateRow(TableRowBase baseRow)
			{
				PMembTypeGroupLinkRow row = (PMembTypeGroupLinkRow)baseRow;
				// Writes the current key only, leaving the persisted key at 0, so the row stays
				// new until a load fills in the persisted values.
				row._currentPmembtypegrouplinkId = _pmembtypegrouplinkId;
			}
			/// <summary>
			/// Use the restriction to modify a query to search by this idx.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get
				{
					// Looks up exactly one key value; a key of 0 searches for a row with id 0.
					return TableInfo.PmembtypegrouplinkId.Equal(S.Parameter(_pmembtypegrouplinkId));
				}
			}
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class CustomSearch : PMembTypeGroupLinkRowIdx
		{
			Restriction _restriction;
			OrderBy _orderBy;

			public CustomSearch() : base()
			{
				// Every custom search starts with an empty OrderBy from the private select, and
				// the OrderBy property exposes that instance for callers to extend in place.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Deliberately empty: a free-form search has no single key value to write into the
			/// row.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}


			/// <summary>
			/// This will be 'AND' to the rest of the restrictions, end message has been specified.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get
				{
					// Null until a restriction is set, meaning no restriction of its own.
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

			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first restriction added becomes the whole condition; each later one wraps
				// everything before it, so a OR b AND c groups as (a OR b) AND c.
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

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class PMembTypeGroupLinkRecordData
	{
		public int PmembtypegrouplinkId;
		public int PMembTypeId;
		public int GroupId;
		/// <summary>
		/// Dates default to DateTime.MinValue, the same value the row uses for unset dates and for
		/// dates without a read right.
		/// </summary>
		public System.DateTime Registered = System.DateTime.MinValue;
		public int RegisteredAssociateId;
		public System.DateTime Updated = System.DateTime.MinValue;
		public int UpdatedAssociateId;
		public System.Int16 UpdatedCount;
	}

}
