using System;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
	/// <summary>Data access layer for the SO-CRM-EntityServices database, table DashboardTileField.<br/>
	/// This file is generated from the table DashboardTileField. DO NOT MODIFY.<br/>
	/// Primary key columns: DashboardTileFieldId<br/>
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class DashboardTileFieldRow : TableRowBase
	{
		/// <summary>Get value by key in slow typed way, eg <c>row["FieldName"]</c><br/>
		/// Not as fast as direct field access as it relies on boxing (value types) and casting. However, useful in 
		/// specialized situations.
		/// </summary>
		/// <param name="fieldName">Name of field whose value is needed.</param>
		/// <returns>The value of the requested field as an object.</returns>
		/// <exception cref="ArgumentException">Unknown field name requested.</exception>
		public override object this[string fieldName] 
		{
			get
			{
				// Names are matched case-insensitively with underscores removed. For example,
				// "Dashboard_Tile_Field_Id" and "DASHBOARDTILEFIELDID" both hit the first case.
				switch(fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "dashboardtilefieldid":
						return DashboardTileFieldId;
					case "colname":
						return Colname;
					case "dashboardtiledefinitionid":
						return DashboardTileDefinitionId;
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
				}
				throw new ArgumentException("Unknown field: " + fieldName);
			}
			set
			{
				switch(fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "dashboardtilefieldid":
						// The primary key cannot be set by name. It changes only through
						// SetPrimaryKey, SetRowAsNew, loading, or an index UpdateRow.
						throw new SoException("It is not possible assign a value to the primary key.", true);
					case "colname":
						// The value is cast, not converted, so the boxed type must match exactly.
						// A boxed int passed for UpdatedCount, or null for a value-typed field,
						// throws InvalidCastException or NullReferenceException.
						Colname = (string)value;
						return;
					case "dashboardtiledefinitionid":
						DashboardTileDefinitionId = (int)value;
						return;
					case "registered":
						Registered = (DateTime)value;
						return;
					case "registeredassociateid":
						RegisteredAssociateId = (int)value;
						return;
					case "updated":
						Updated = (DateTime)value;
						return;
					case "updatedassociateid":
						UpdatedAssociateId = (int)value;
						return;
					case "updatedcount":
						UpdatedCount = (short)value;
						return;
				}
				throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		/// <summary>Setting field value in slow typed way, eg <c>row["FieldName"] = value;</c><br/>
		/// Not as fast as direct field access as it relies on boxing (value types) and casting. However, useful in 
		/// specialized situations.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			// This has the same name normalization and casts as the indexer setter. Changes to one
			// should be made in the other as well.
			switch(fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "dashboardtilefieldid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "colname":
					Colname = (string)value;
					return;
				case "dashboardtiledefinitionid":
					DashboardTileDefinitionId = (int)value;
					return;
				case "registered":
					Registered = (DateTime)value;
					return;
				case "registeredassociateid":
					RegisteredAssociateId = (int)value;
					return;
				case "updated":
					Updated = (DateTime)value;
					return;
				case "updatedassociateid":
					UpdatedAssociateId = (int)value;
					return;
				case "updatedcount":
					UpdatedCount = (short)value;
					return;
				default:
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		/// <summary>For use in RowValueCollection. Returns the value originally loaded for this field if any
		/// or null if none has been loaded. This data is restored when rows are Undone and returned 
		/// to the RowPool.<br/>
		/// Authorization is applied. If the users does not have clearance to see the value, null is returned.
		/// </summary>
		/// <param name="field">Field for which to retrieve the persisted value.</param>
		/// <returns>DBNull.Value for NULL values or if user is not authorized to see the value, object containing 
		/// the persisted value from the database otherwise. Null if the original value is unknown (most 
		/// often because the field was not part of the query).</returns>
		public override object GetPersistedFieldValue(FieldInfo field) 
		{
			// && binds tighter than ||, so this reads as (same TableInfo instance and not new) or
			// (same table and new). A loaded row only answers for fields from the exact TableInfo
			// it was read with, while a new row accepts any TableInfo of the same table. Any other
			// field falls through and gets null.
			if((object)field.Parent == (object)TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
			{
				switch(field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "dashboardtilefieldid":
						// When read rights are missing, the type's default is returned, not
						// DBNull: 0 for ints, string.Empty for Colname, DateTime.MinValue for
						// dates and (short)0 for UpdatedCount. A caller cannot tell a hidden value
						// from a stored default by the value alone, so check
						// IsPersistedFieldValueKnown for that.
						return (!_sentries.FieldRight(_tableInfo.DashboardTileFieldId).CanDo(EFieldRight.Read) ? 0 : _persistedDashboardTileFieldId);
					case "colname":
						if(!_sentries.FieldRight(_tableInfo.Colname).CanDo(EFieldRight.Read))
						{
							return string.Empty;
						}
						return _persistedColname;
					case "dashboardtiledefinitionid":
						return (!_sentries.FieldRight(_tableInfo.DashboardTileDefinitionId).CanDo(EFieldRight.Read) ? 0 : _persistedDashboardTileDefinitionId);
					case "registered":
						return (!_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? DateTime.MinValue : _persistedRegistered);
					case "registeredassociateid":
						return (!_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? 0 : _persistedRegisteredAssociateId);
					case "updated":
						return (!_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? DateTime.MinValue : _persistedUpdated);
					case "updatedassociateid":
						return (!_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? 0 : _persistedUpdatedAssociateId);
					case "updatedcount":
						// The (short) cast keeps the boxed type short on both branches, so callers
						// unboxing with (short) succeed. A bare 0 would box as int and fail that
						// unboxing.
						return (!_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? (short)0 : _persistedUpdatedCount);
				}
				throw new ArgumentException("Unknown field: " + field.Name);
			}
			// Null means the field is from another table, or this row was loaded through a
			// different TableInfo instance. It does not mean the database value is NULL.
			return null;
		}

		/// <summary>Checks if the original value for the field is known.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field) 
		{
			// This mirrors the table check in GetPersistedFieldValue. A value counts as known
			// exactly when the field is this row's and the user holds Read on it.
			if((object)field.Parent == (object)TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
			{
				switch(field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "dashboardtilefieldid":
						return _sentries.FieldRight(_tableInfo.DashboardTileFieldId).CanDo(EFieldRight.Read);
					case "colname":
						return _sentries.FieldRight(_tableInfo.Colname).CanDo(EFieldRight.Read);
					case "dashboardtiledefinitionid":
						return _sentries.FieldRight(_tableInfo.DashboardTileDefinitionId).CanDo(EFieldRight.Read);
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
			// Fields of other tables, and unknown field names, report false here instead of
			// throwing.
			return false;
		}

		private DashboardTileFieldTableInfo _tableInfo;

		#region Private fields

		protected int _persistedDashboardTileFieldId;
		protected string _persistedColname = string.Empty;
		protected int _persistedDashboardTileDefinitionId;
		protected DateTime _persistedRegistered = DateTime.MinValue;
		protected int _persistedRegisteredAssociateId;
		protected DateTime _persistedUpdated = DateTime.MinValue;
		protected int _persistedUpdatedAssociateId;
		protected short _persistedUpdatedCount;
		protected int _currentDashboardTileFieldId;
		protected string _currentColname = string.Empty;
		protected int _currentDashboardTileDefinitionId;
		protected DateTime _currentRegistered = DateTime.MinValue;
		protected int _currentRegisteredAssociateId;
		protected DateTime _currentUpdated = DateTime.MinValue;
		protected int _currentUpdatedAssociateId;
		protected short _currentUpdatedCount;
		#endregion Private fields

		#region "Constructors"
		
		internal protected DashboardTileFieldRow(DashboardTileFieldRowIdxBase idx) : base(idx)
		{
			// With no index, the shared table info from TablesInfo is used. With an index, the row
			// takes the index's instance, so later reference comparisons of field.Parent match
			// fields built from that index.
			if (idx == null)
			{
				_tableInfo = TablesInfo.GetDashboardTileFieldTableInfo();
			}
			else
			{
				_tableInfo = idx.TableInfo;
			}
		}

		/// <summary>
		/// Create a new instance of the row.
		/// </summary>
		public static DashboardTileFieldRow CreateNew()
		{
			return (DashboardTileFieldRow)ClassFactory.Create(typeof(DashboardTileFieldRow));
		}

		/// <summary>
		/// For data readers. The reader must have been queried with all of the fields 
		/// in the table. Not meant for external use. The public (proxy) signature may 
		/// change in the future. Only use this version when the reader has been "queried" 
		/// using fields from this table. For joined queries, use the TableInfo version.
		/// </summary>
		public static DashboardTileFieldRow GetFromReader(SoDataReader reader, DashboardTileFieldTableInfo tableInfo)
		{
			DashboardTileFieldRow tmp = DashboardTileFieldRow.CreateNew();
			// The row is loaded only when the reader holds a primary key value. Otherwise an
			// unloaded row comes back, and because its persisted key is 0 it reports IsNew.
			if (reader[tableInfo.DashboardTileFieldId] != null)
			{
				tmp.Load(reader, tableInfo);
			}
			return tmp;
		}
		#endregion "Constructors"

		#region "Preconstructed queries"

	  	/// <summary>Get a (new) DashboardTileFieldRow instance from a CustomSearch object
		/// </summary>
		public static async Task<DashboardTileFieldRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
	  	{
			return await query.ToDashboardTileFieldRowAsync(cancellationToken);
	  	}

	  	/// <summary>Get a (new) DashboardTileFieldRow instance by requesting all fields. Metadata is invoked when 
		///  multiple primary keys are present.
		/// </summary>
	 	/// <param name="dashboardTileFieldId">Primary key field DashboardTileFieldId used for row identification.</param>
		public static async Task<DashboardTileFieldRow> GetFromIdxDashboardTileFieldIdAsync(int dashboardTileFieldId, CancellationToken cancellationToken = default)
	  	{
			IdxDashboardTileFieldId idxQuery = new IdxDashboardTileFieldId(dashboardTileFieldId);
			return await idxQuery.ToDashboardTileFieldRowAsync(cancellationToken);
	  	}

		#endregion

		#region Public properties

		public override TableInfo TableInfo
		{
			get { return _tableInfo; }
		}

		public DashboardTileFieldTableInfo DashboardTileFieldTableInfo
		{
			get { return _tableInfo; }
		}

		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		public override string ToString()
		{
			string returnValue = "DashboardTileField ";
			if (IsNew)
			{
				returnValue += "[New] ";
			}
			if (IsDirty)
			{
				returnValue += "[Dirty] ";
			}
			returnValue += "(" + DashboardTileFieldId + ") ";
			// An empty Colname is left out, so the text ends after the key, as in
			// "DashboardTileField [New] (0) ".
			if (_currentColname != string.Empty)
			{
				returnValue += _currentColname + ", ";
			}
			return returnValue;
		}

		/// <summary>
		/// The value of the primary key.
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue
		{
			get { return S.Parameter(Convert.ToInt32(_currentDashboardTileFieldId)); }
		}

		/// <summary>
		/// The fieldInfo containing metadata about the primary key.
		/// </summary>
		protected  override FieldInfo InnerPrimaryKey
		{
			get { return _tableInfo.DashboardTileFieldId; }
		}

		public override bool IsNew
		{
			// Newness is derived solely from the persisted key being 0. A loaded row whose key is
			// really 0 would count as new and take the insert path.
			get { return _persistedDashboardTileFieldId == 0; }
		}

		public override void SetRowAsNew()
		{
			_persistedDashboardTileFieldId = 0;
			// Setting the current key to -1 while the persisted key is 0 makes IsDirty true,
			// because -1 differs from 0. The row therefore has something to save even if no other
			// field was touched.
			_currentDashboardTileFieldId = -1;
		}

		public override bool IsDirty
		{
			// Dirtiness is computed by comparing every current value with its persisted value,
			// with no separate flag. Assigning a field back to its loaded value makes the row
			// clean again.
			get { return !(
				_currentDashboardTileFieldId == _persistedDashboardTileFieldId 
				&& _currentColname == _persistedColname 
				&& _currentDashboardTileDefinitionId == _persistedDashboardTileDefinitionId 
				&& _currentRegistered == _persistedRegistered 
				&& _currentRegisteredAssociateId == _persistedRegisteredAssociateId 
				&& _currentUpdated == _persistedUpdated 
				&& _currentUpdatedAssociateId == _persistedUpdatedAssociateId 
				&& _currentUpdatedCount == _persistedUpdatedCount
				);
				}
		}

		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{	
				ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();
				// An insert sends every column, including the current key. An update sends only
				// the columns whose current value differs from the persisted one.
				if (IsNew)
				{
					fieldValuePairs[_tableInfo.DashboardTileFieldId] = S.Parameter(_currentDashboardTileFieldId);
					fieldValuePairs[_tableInfo.Colname] = S.Parameter(_currentColname);
					fieldValuePairs[_tableInfo.DashboardTileDefinitionId] = S.Parameter(_currentDashboardTileDefinitionId);
					fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				}
				else
				{
					// An update must not change the key. A row whose current key differs from the
					// persisted key throws here instead of producing an UPDATE.
					if (_currentDashboardTileFieldId != _persistedDashboardTileFieldId) { throw new SoIllegalOperationException("The persisted and current primary key (e.g. DashboardTileField.DashboardTileFieldId) should be the same for an SQL UPDATE command!", true); }
					// String comparison is ordinal and null-aware, so setting Colname to null on a
					// loaded row with text counts as a change.
					if (_currentColname != _persistedColname)
					{
						fieldValuePairs[_tableInfo.Colname] = S.Parameter(_currentColname);
					}
					if (_currentDashboardTileDefinitionId != _persistedDashboardTileDefinitionId)
					{
						fieldValuePairs[_tableInfo.DashboardTileDefinitionId] = S.Parameter(_currentDashboardTileDefinitionId);
					}
					if (_currentRegistered != _persistedRegistered)
					{
						fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					}
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
					{
						fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					}
					if (_currentUpdated != _persistedUpdated)
					{
						fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					}
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
					{
						fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					}
					if (_currentUpdatedCount != _persistedUpdatedCount)
					{
						fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
					}
				}
				return fieldValuePairs;
			}
		}

		/// <summary>
		/// The value of the field DashboardTileField.DashboardTileFieldId. 
		/// </summary>
		public virtual int DashboardTileFieldId
		{
			get { return _currentDashboardTileFieldId; }
		}

		/// <summary>
		/// The value of the field DashboardTileField.Colname.<br/>
		/// Authorization is applied when data is retrieved from the database. If the user 
		/// does not have clearance to retrieve one or more of the primary key fields, the 
		/// the table (row) can not be loaded and the property will remain undefined (a 
		/// warning will be issued).
		/// Authorization is not applied to the setter - unless explicitly mentioned in the
		/// method documentation. 
		/// </summary>
		public virtual string Colname
		{
			get { return _currentColname; }
			set
			{
				// The setters store only differing values. Dirty state still comes solely from the
				// comparison in IsDirty.
				if (_currentColname != value)
				{
					_currentColname = value;
				}
			}
		}

		/// <summary>
		/// The value of the field DashboardTileField.DashboardTileDefinitionId.<br/>
		/// Authorization is applied when data is retrieved from the database. If the user 
		/// does not have clearance to retrieve one or more of the primary key fields, the 
		/// the table (row) can not be loaded and the property will remain undefined (a 
		/// warning will be issued).
		/// Authorization is not applied to the setter - unless explicitly mentioned in the
		/// method documentation. 
		/// </summary>
		public virtual int DashboardTileDefinitionId
		{
			get { return _currentDashboardTileDefinitionId; }
			set
			{
				if (_currentDashboardTileDefinitionId != value)
				{
					_currentDashboardTileDefinitionId = value;
				}
			}
		}

		/// <summary>
		/// The value of the field DashboardTileField.Registered.<br/>
		/// Authorization is applied when data is retrieved from the database. If the user 
		/// does not have clearance to retrieve one or more of the primary key fields, the 
		/// the table (row) can not be loaded and the property will remain undefined (a 
		/// warning will be issued).
		/// Authorization is not applied to the setter - unless explicitly mentioned in the
		/// method documentation. 
		/// </summary>
		public virtual DateTime Registered
		{
			get { return _currentRegistered; }
			set
			{
				if (_currentRegistered != value)
				{
					_currentRegistered = value;
				}
			}
		}

		/// <summary>
		/// The value of the field DashboardTileField.RegisteredAssociateId.<br/>
		/// Authorization is applied when data is retrieved from the database. If the user 
		/// does not have clearance to retrieve one or more of the primary key fields, the 
		/// the table (row) can not be loaded and the property will remain undefined (a 
		/// warning will be issued).
		/// Authorization is not applied to the setter - unless explicitly mentioned in the
		/// method documentation. 
		/// </summary>
		public virtual int RegisteredAssociateId
		{
			get { return _currentRegisteredAssociateId; }
			set
			{
				if (_currentRegisteredAssociateId != value)
				{
					_currentRegisteredAssociateId = value;
				}
			}
		}

		/// <summary>
		/// The value of the field DashboardTileField.Updated.<br/>
		/// Authorization is applied when data is retrieved from the database. If the user 
		/// does not have clearance to retrieve one or more of the primary key fields, the 
		/// the table (row) can not be loaded and the property will remain undefined (a 
		/// warning will be issued).
		/// Authorization is not applied to the setter - unless explicitly mentioned in the
		/// method documentation. 
		/// </summary>
		public virtual DateTime Updated
		{
			get { return _currentUpdated; }
			set
			{
				if (_currentUpdated != value)
				{
					_currentUpdated = value;
				}
			}
		}

		/// <summary>
		/// The value of the field DashboardTileField.UpdatedAssociateId.<br/>
		/// Authorization is applied when data is retrieved from the database. If the user 
		/// does not have clearance to retrieve one or more of the primary key fields, the 
		/// the table (row) can not be loaded and the property will remain undefined (a 
		/// warning will be issued).
		/// Authorization is not applied to the setter - unless explicitly mentioned in the
		/// method documentation. 
		/// </summary>
		public virtual int UpdatedAssociateId
		{
			get { return _currentUpdatedAssociateId; }
			set
			{
				if (_currentUpdatedAssociateId != value)
				{
					_currentUpdatedAssociateId = value;
				}
			}
		}

		/// <summary>
		/// The value of the field DashboardTileField.UpdatedCount.<br/>
		/// Authorization is applied when data is retrieved from the database. If the user 
		/// does not have clearance to retrieve one or more of the primary key fields, the 
		/// the table (row) can not be loaded and the property will remain undefined (a 
		/// warning will be issued).
		/// Authorization is not applied to the setter - unless explicitly mentioned in the
		/// method documentation. 
		/// </summary>
		public virtual short UpdatedCount
		{
			get { return _currentUpdatedCount; }
			set
			{
				if (_currentUpdatedCount != value)
				{
					_currentUpdatedCount = value;
				}
			}
		}

		#endregion Public properties

		#region Protected helper methods

		/// <summary>
		/// Restore the row to the state it had the last time it was saved.
		/// </summary>
		protected  override void Reset()
		{
			_currentDashboardTileFieldId = _persistedDashboardTileFieldId;
			_currentColname = _persistedColname;
			_currentDashboardTileDefinitionId = _persistedDashboardTileDefinitionId;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}

		/// <summary>
		/// Populate the row from a datareader.
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The reader's TableInfo replaces the one from construction. After loading, only
			// fields from this exact instance are answered by GetPersistedFieldValue and
			// IsPersistedFieldValueKnown.
			_tableInfo = (DashboardTileFieldTableInfo)tableInfo;
			// Each column is cast straight from the reader, so each value must already have the
			// column's exact type. A DBNull or differently typed value throws InvalidCastException
			// during the load.
			_persistedDashboardTileFieldId = (int)reader[_tableInfo.DashboardTileFieldId];
			_persistedColname = (string)reader[_tableInfo.Colname];
			_persistedDashboardTileDefinitionId = (int)reader[_tableInfo.DashboardTileDefinitionId];
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
			// Copying the persisted values into the current ones right after reading leaves a
			// freshly loaded row not dirty.
			Reset();
		}
		protected override void SetPrimaryKey(int primaryKey)
		{
			_currentDashboardTileFieldId = primaryKey;
		}

		protected override async Task OnSaveAsync(BatchSave batchSave) 
		{
			await base.OnSaveAsync(batchSave);
		}

		protected override async Task OnSavedAsync(bool bSucceeded) 
		{
			if (bSucceeded)
			{
				// save successful, and current values are not the same as persisted values => we should update the persisted values
				if (SqlType == default(SqlType) || SqlType == SqlType.IsUpdate)
				{
					// update and insert have _persisted and _current the same, however sqlupdate uses _persisted in where clause and need correct value here after a save
					_persistedDashboardTileFieldId = _currentDashboardTileFieldId;
					_persistedColname = _currentColname;
					_persistedDashboardTileDefinitionId = _currentDashboardTileDefinitionId;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
				}
			}
			// The base class is notified last, so it sees the refreshed persisted values.
			await base.OnSavedAsync(bSucceeded);
		}

		public override void Validate(RowValidator rowValidator)
		{
			// The fields are passed by ref, so the validator can replace the current values. A
			// replaced value can make the row dirty.
			rowValidator.ValidateField(ref _currentDashboardTileFieldId, _tableInfo.DashboardTileFieldId);
			rowValidator.ValidateField(ref _currentColname, _tableInfo.Colname);
			rowValidator.ValidateField(ref _currentDashboardTileDefinitionId, _tableInfo.DashboardTileDefinitionId);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}
		#endregion Protected helper methods

		#region Select Accessors

		/// <summary>
		/// Create a DashboardTileFieldRow by executing an SQL statement for use with the CD DSL. 
		/// Typically this is faster than reflection. This is where you can add any specialized 
		/// queries.
		/// </summary>
		/// <param name="query">Custom search providing control over the query being executed.</param>
		/// <returns>Instance of DashboardTileFieldRow representing the row, or null if no row 
		/// corresponds with the restriction.</returns>
		public static DashboardTileFieldRow GetFromCustomSearch(CustomSearch query)
		{
			return query.ToDashboardTileFieldRow();
		}

		/// <summary>
		/// Base class for constructing index classes.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class DashboardTileFieldRowIdxBase : IdxBase<DashboardTileFieldTableInfo>
		{
			public static implicit operator DashboardTileFieldRow(DashboardTileFieldRowIdxBase pThis)
			{
			    return pThis.ToDashboardTileFieldRow();
			}

			public static implicit operator DashboardTileFieldRows(DashboardTileFieldRowIdxBase pThis)
			{
			    return pThis.ToDashboardTileFieldRows();
			}

			/// <summary>
			/// Every index starts from the shared table info, so rows created through an index
			/// share that instance.
			/// </summary>
			protected DashboardTileFieldRowIdxBase() : base(TablesInfo.GetDashboardTileFieldTableInfo()) 
			{
			}

			[Obsolete("Use the inherited TableInfo property instead.")]
			public DashboardTileFieldTableInfo DashboardTileFieldTableInfo
			{
				get { return TableInfo; }
			}

			/// <summary>
			/// Create a DashboardTileFieldRow by executing an SQL statement based on the information contained in this index.
			/// </summary>
			/// <returns>Instance of DashboardTileFieldRow representing the row, or null if no row corresponds with the restriction.</returns>
			public async Task<DashboardTileFieldRow> ToDashboardTileFieldRowAsync(CancellationToken cancellationToken = default)
			{
				return await ToDashboardTileFieldRowAsync(null, cancellationToken);
			}

			/// <summary>
			/// Create a DashboardTileFieldRow by executing an SQL statement based on the information contained in this index.
			/// </summary>
			/// <returns>Instance of DashboardTileFieldRow representing the row, or null if no row corresponds with the restriction.</returns>
			public async Task<DashboardTileFieldRow> ToDashboardTileFieldRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
			{
				DashboardTileFieldRow row = (DashboardTileFieldRow)ClassFactory.Create(typeof(DashboardTileFieldRow), this);
				// RowLoad fills this instance in place and never replaces it. A missing row still
				// yields a row object, which IsNew can detect, not null.
				await row.RowLoadAsync(handler, cancellationToken); // cannot return null - it is the same behavior as RowLoad
				return row;				
			}

			/// <summary>
			/// Create a collection of DashboardTileFieldRows by executing an SQL statement based on the information contained in this index.
			/// </summary>
			/// <returns>A collection of DashboardTileFieldRows matching this index.</returns>
			public async Task<DashboardTileFieldRows> ToDashboardTileFieldRowsAsync(CancellationToken cancellationToken = default)
			{
				return await ToDashboardTileFieldRowsAsync(null, cancellationToken);
			}

			/// <summary>
			/// Create a collection of DashboardTileFieldRows by executing an SQL statement based on the information contained in this index.
			/// </summary>
			/// <returns>A collection of DashboardTileFieldRows matching this index.</returns>
			public async Task<DashboardTileFieldRows> ToDashboardTileFieldRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				// The collection gets this index, so its restriction and ordering drive the query.
				DashboardTileFieldRows rows = new DashboardTileFieldRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;				
			}

			/// <summary>
			/// Create a DashboardTileFieldRow by executing an SQL statement based on the information contained in this index.
			/// </summary>
			/// <returns>Instance of DashboardTileFieldRow representing the row, or null if no row corresponds with the restriction.</returns>
			public DashboardTileFieldRow ToDashboardTileFieldRow()
			{
				return ToDashboardTileFieldRow(null);
			}

			/// <summary>
			/// Create a DashboardTileFieldRow by executing an SQL statement based on the information contained in this index.
			/// </summary>
			/// <returns>Instance of DashboardTileFieldRow representing the row, or null if no row corresponds with the restriction.</returns>
			public DashboardTileFieldRow ToDashboardTileFieldRow(ITableRowLoadHandler handler)
			{
				DashboardTileFieldRow row = (DashboardTileFieldRow)ClassFactory.Create(typeof(DashboardTileFieldRow), this);
				row.RowLoad(handler); // cannot return null - it is the same behavior as RowLoad
				return row;				
			}

			/// <summary>
			/// Create a collection of DashboardTileFieldRows by executing an SQL statement based on the information contained in this index.
			/// </summary>
			/// <returns>A collection of DashboardTileFieldRows matching this index.</returns>
			public DashboardTileFieldRows ToDashboardTileFieldRows()
			{
				return ToDashboardTileFieldRows(null);
			}

			/// <summary>
			/// Create a collection of DashboardTileFieldRows by executing an SQL statement based on the information contained in this index.
			/// </summary>
			/// <returns>A collection of DashboardTileFieldRows matching this index.</returns>
			public DashboardTileFieldRows ToDashboardTileFieldRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				DashboardTileFieldRows rows = new DashboardTileFieldRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;				
			}

		}		

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class DashboardTileFieldRowIdx : DashboardTileFieldRowIdxBase
		{
			protected DashboardTileFieldRowIdx() 
			{
			} 
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public class IdxDashboardTileFieldId : DashboardTileFieldRowIdx
		{
	 		/// <param name="dashboardTileFieldId">Primary key field DashboardTileFieldId used for row identification.</param>
			public IdxDashboardTileFieldId(int dashboardTileFieldId) 
			{
				_dashboardTileFieldId = dashboardTileFieldId;
			}

			/// <summary>
			/// Loading through this index presets the current key to the requested id before the
			/// query runs.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((DashboardTileFieldRow)baseRow)._currentDashboardTileFieldId = _dashboardTileFieldId;
			}

			private int _dashboardTileFieldId ;

			protected override Restriction InnerRestriction
			{
				// The restriction is a single equality on the primary key, so at most one row can
				// match.
				get { return TableInfo.DashboardTileFieldId.Equal(S.Parameter(_dashboardTileFieldId)); }
			}

		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class CustomSearch : DashboardTileFieldRowIdx
		{
			public CustomSearch() 
			{
				// The OrderBy is created up front, and the property has no setter, so OrderBy is
				// never null and callers add to it in place.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// A custom search has no key to copy, so rows are left as created before loading.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}
			private Restriction _restriction;
			private OrderBy _orderBy;

			protected override Restriction InnerRestriction
			{
				// A null restriction is passed through unchanged when nothing has been added.
				get { return _restriction; }
			}

			protected override OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}

			public Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}

			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// Add a restriction using the and operator (a AND (b and c))
			/// </summary>
			/// <param name="rightHandSide"></param>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first restriction added becomes the whole restriction. Later ones are joined
				// to the accumulated one, so a call order of a, b, c gives ((a AND b) AND c).
				if (_restriction == null)
				{
					_restriction = rightHandSide;
					return;
				}
				_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Add a restriction using the or operator (a OR (b or c))
			/// </summary>
			/// <param name="rightHandSide"></param>
			public void RestrictionOr(Restriction rightHandSide)
			{
				// As with RestrictionAnd, the first call only stores the restriction. Mixing And
				// and Or calls groups them in call order.
				if (_restriction == null)
				{
					_restriction = rightHandSide;
					return;
				}
				_restriction = _restriction.Or(rightHandSide);
			}

		}

		#endregion Select Accessors
	}
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class DashboardTileFieldRecordData
	{
		/// <summary>
		/// These defaults are the same as the row's field defaults: 0, string.Empty and
		/// DateTime.MinValue.
		/// </summary>
		public int DashboardTileFieldId;
		public string Colname = string.Empty;
		public int DashboardTileDefinitionId;
		public DateTime Registered = DateTime.MinValue;
		public int RegisteredAssociateId;
		public DateTime Updated = DateTime.MinValue;
		public int UpdatedAssociateId;
		public short UpdatedCount;
	}
}
