namespace ZenreTix.CRM.Rows
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Threading;
	using System.Threading.Tasks;

	using ZenreTix.CRM;
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;
	using ZenreTix.DataAccess;
	using ZenreTix.Exceptions;
	using ZenreTix.Factory;

	using ZenreTix.CRM.Data;


	/// <summary>
	/// Row representing a persisted database record in the ImportObjectAlias table.<br/>
	/// 
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ImportObjectRow : TableRowBase
	{
		/// <summary>
		/// Taken from the index when one is given, otherwise from the shared table info; OnLoad
		/// replaces it with the reader's table info.
		/// </summary>
		private ImportObjectTableInfo _tableInfo;

		#region persisted field values
		/// <summary>
		/// Persisted values mirror the last loaded or saved database state; IsDirty and the update
		/// field list compare each one with its current counterpart.
		/// </summary>
		protected Int32 _persistedImportObjectId;
		protected String _persistedTag = string.Empty;
		protected Int16 _persistedTableId;
		protected Int16 _persistedShowInGui;
		protected Int32 _persistedExtensionOf;
		protected DateTime _persistedRegistered = DateTime.MinValue;
		protected Int32 _persistedRegisteredAssociateId;
		protected DateTime _persistedUpdated = DateTime.MinValue;
		protected Int32 _persistedUpdatedAssociateId;
		protected Int16 _persistedUpdatedCount;
		protected Int16 _persistedIsBuiltin;
		#endregion
		
		#region current field values
		/// <summary>
		/// Current values are what callers see and edit; Reset copies the persisted values back
		/// over them.
		/// </summary>
		protected Int32 _currentImportObjectId;
		protected String _currentTag = string.Empty;
		protected Int16 _currentTableId;
		protected Int16 _currentShowInGui;
		protected Int32 _currentExtensionOf;
		protected DateTime _currentRegistered = DateTime.MinValue;
		protected Int32 _currentRegisteredAssociateId;
		protected DateTime _currentUpdated = DateTime.MinValue;
		protected Int32 _currentUpdatedAssociateId;
		protected Int16 _currentUpdatedCount;
		protected Int16 _currentIsBuiltin;
		#endregion

		/// <summary>Provides easy string based access to columns in the table "ImportObjectAlias".</summary>
		/// <param name="fieldName">The name of a field that exists in the table</param>
		/// <returns>The column's value if found, otherwise throws an exception</returns>
		public override object this[string fieldName]
		{
			// Names are matched after lower-casing and removing underscores, so "Show_In_Gui",
			// "SHOWINGUI" and "showingui" all reach the same column.
			get
			{
				// Remove _ to avoid the problem of underscore in field name. Let the client code keep it.
				switch (fieldName.ToLowerInvariant().Replace("_",""))
				{
					case "importobjectid":
						return ImportObjectId;
					case "tableid":
						return TableId;
					case "showingui":
						return ShowInGui;
					case "tag":
						return Tag;
					case "extensionof":
						return ExtensionOf;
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
					case "isbuiltin":
						return IsBuiltin;
					default:
						// A name that matches no column throws rather than returning null, so a
						// misspelt name fails at once.
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}

			set
			{
				// Remove _ to avoid the problem of underscore in field name. Let the client code keep it.
				switch (fieldName.ToLowerInvariant().Replace("_",""))
				{
					// The key cannot be set by name; it only changes through SetPrimaryKey,
					// SetRowAsNew, loading, or an index's UpdateRow.
					case "importobjectid": throw new SoException("It is not possible assign a value to the primary key.", true);
					case "tableid":
						// The casts are exact unboxing, so a boxed Int32 passed for an Int16
						// column throws InvalidCastException instead of being converted.
						TableId = (Int16)value;
						break;
					case "showingui":
						ShowInGui = (Int16)value;
						break;
					case "tag":
						Tag = (String)value;
						break;
					case "extensionof":
						ExtensionOf = (Int32)value;
						break;
					case "registered":
						Registered = (DateTime)value;
						break;
					case "registeredassociateid":
						RegisteredAssociateId = (Int32)value;
						break;
					case "updated":
						Updated = (DateTime)value;
						break;
					case "updatedassociateid":
						UpdatedAssociateId = (Int32)value;
						break;
					case "updatedcount":
						UpdatedCount = (Int16)value;
						break;
					case "isbuiltin":
						IsBuiltin = (Int16)value;
						break;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		
		/// <summary>Sets the value of a field based on string based access.</summary>
		/// <param name="fieldName">The name of a field that exists in the table</param>
		/// <param name="value">The new value of the field</param>
		protected override void InternalSetValue(string fieldName, object value)
		{
			// Same name matching and the same unboxing casts as the indexer setter; both must be
			// kept in step when a column is added.
			switch (fieldName.ToLowerInvariant().Replace("_",""))
			{
				case "importobjectid": throw new SoException("It is not possible assign a value to the primary key.", true);
				case "tableid":
					TableId = (Int16)value;
					break;
				case "showingui":
					ShowInGui = (Int16)value;
					break;
				case "tag":
					Tag = (String)value;
					break;
				case "extensionof":
					ExtensionOf = (Int32)value;
					break;
				case "registered":
					Registered = (DateTime)value;
					break;
				case "registeredassociateid":
					RegisteredAssociateId = (Int32)value;
					break;
				case "updated":
					Updated = (DateTime)value;
					break;
				case "updatedassociateid":
					UpdatedAssociateId = (Int32)value;
					break;
				case "updatedcount":
					UpdatedCount = (Int16)value;
					break;
				case "isbuiltin":
					IsBuiltin = (Int16)value;
					break;
				default:
					throw new ArgumentException("Unknown field: " + fieldName);
			}

		}

		
		/// <summary>Gets the persisted value of the specified field if it is known.
		/// If the field is not known then null is returned.</summary>
		/// <param name="field">The field in a row to retrieve.</param>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// A loaded row only answers for its own TableInfo instance, while a new row accepts
			// any table info for the same table; anything else gives null.
			if (field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
			{
				// Convention: remove _ to avoid the problem of underscore in field name. Let the client code keep it.
				switch (field.Name.ToLowerInvariant().Replace("_",""))
				{
					case "importobjectid":
						// Without read rights the type's empty value is returned instead of the
						// stored one, so callers cannot tell a hidden field from a zero or empty
						// field.
						return _sentries.FieldRight(_tableInfo.ImportObjectId).CanDo(EFieldRight.Read) ? _persistedImportObjectId : 0;
					case "tableid":
						// The (Int16) casts keep the fallback boxed as Int16, the same type as the
						// real value, so callers that unbox as Int16 still work.
						return _sentries.FieldRight(_tableInfo.TableId).CanDo(EFieldRight.Read) ? _persistedTableId : (Int16)0;
					case "showingui":
						return _sentries.FieldRight(_tableInfo.ShowInGui).CanDo(EFieldRight.Read) ? _persistedShowInGui : (Int16)0;
					case "tag":
						return _sentries.FieldRight(_tableInfo.Tag).CanDo(EFieldRight.Read) ? _persistedTag : string.Empty;
					case "extensionof":
						return _sentries.FieldRight(_tableInfo.ExtensionOf).CanDo(EFieldRight.Read) ? _persistedExtensionOf : 0;
					case "registered":
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
					case "registeredassociateid":
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
					case "updated":
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
					case "updatedassociateid":
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
					case "updatedcount":
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (Int16)0;
					case "isbuiltin":
						return _sentries.FieldRight(_tableInfo.IsBuiltin).CanDo(EFieldRight.Read) ? _persistedIsBuiltin : (Int16)0;
					default:
						throw new ArgumentException("Unknown field: " + field.Name);
				} // switch
			} 
			else
			{
				return null;
			}
		}

		
		/// <summary>Tells if the persisted value of a specified field is known.</summary>
		/// <param name="field">The field to check</param>
		/// <returns>True iff the persisted field of the specified field has a known value.</returns>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// Uses the same table test as GetPersistedFieldValue; here an unknown field name gives
			// false instead of throwing.
			if (field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
			{
				// Convention: remove _ to avoid the problem of underscore in field name. Let the client code keep it.
				switch (field.Name.ToLowerInvariant().Replace("_",""))
				{
					case "importobjectid":
						return _sentries.FieldRight(_tableInfo.ImportObjectId).CanDo(EFieldRight.Read);
					case "tableid":
						return _sentries.FieldRight(_tableInfo.TableId).CanDo(EFieldRight.Read);
					case "showingui":
						return _sentries.FieldRight(_tableInfo.ShowInGui).CanDo(EFieldRight.Read);
					case "tag":
						return _sentries.FieldRight(_tableInfo.Tag).CanDo(EFieldRight.Read);
					case "extensionof":
						return _sentries.FieldRight(_tableInfo.ExtensionOf).CanDo(EFieldRight.Read);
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
					case "isbuiltin":
						return _sentries.FieldRight(_tableInfo.IsBuiltin).CanDo(EFieldRight.Read);
				} // switch
			}
			// Reached for a foreign table and for any field name the switch does not list.
			return false;
		}

		
		#region accessor methods

		/// <summary>Constructs a new ImportObjectRow instance. This constructor is protected as it requires an index instance. Either use the CreateNew method to create a new row that will be inserted in the database upon Save, or use one of the query classes in order to fetch an existing row.</summary>
		protected internal ImportObjectRow(ImportObjectRowIdxBase idx) : base(idx)
		{
			// A null index means the row is not bound to a query, as when it is built through
			// CreateNew.
			if (idx != null)
				_tableInfo = idx.TableInfo; 
			else
				_tableInfo = TablesInfo.GetImportObjectTableInfo();
		}

		
		/// <summary>Constructs and fully initializes a new ImportObjectRow instance. This row represents a new row in the underlying table, it will get inserted in database when Save is called.</summary>
		/// <Internal>Should not be used directly. Use ImportObjectRow.CreateNew instead.</Internal>
		public static ImportObjectRow CreateNew()
		{
			// Built through the class factory, so a registered subclass may be returned; the cast
			// fails if the factory returns any other type.
			return (ImportObjectRow)(ClassFactory.Create(typeof(ImportObjectRow)));
		}
		
		/// <summary>Constructs a new ImportObjectRow from the current row in a SoDataReader.</summary>
		public static ImportObjectRow GetFromReader(SoDataReader reader, ImportObjectTableInfo tableInfo)
		{
			var row = CreateNew();
			// When the key column reads null the row is returned unloaded, so it still reports
			// IsNew.
			if (reader[tableInfo.ImportObjectId] != null)
				row.Load(reader, tableInfo);
			return row;
		}

		/// <summary>Returns the matching ImportObject row.</summary>
		/// <param name="query"></param>
		/// <returns>The row found from the query, null if no rows were found</returns>
		public static async Task<ImportObjectRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			// Gives null when nothing matches; when several rows match, which one is returned
			// depends on the query's OrderBy.
			return await query.ToImportObjectRowAsync(cancellationToken);
		}

		/// <summary>Returns the ImportObject row with the given primary key.</summary>
		/// <param name="importObjectId"></param>
		public static async Task<ImportObjectRow> GetFromIdxImportObjectIdAsync(Int32 importObjectId, CancellationToken cancellationToken = default)
		{
			var idx = new IdxImportObjectId(importObjectId);
			return await idx.ToImportObjectRowAsync(cancellationToken);
		}
		
		/// <summary>Returns table info for the table "ImportObjectAlias".</summary>
		public override TableInfo TableInfo
		{
			get { return _tableInfo; }
		}

		/// <summary>Returns table info for the table "ImportObjectAlias".</summary>
		public ImportObjectTableInfo ImportObjectTableInfo
		{
			get { return _tableInfo; }
		}

		/// <summary>Sets defaults as specified in the DSL.</summary>
		/// <param name="strategy"></param>
		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{	
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}
		#endregion
				
		#region plain row methods

		/// <summary>ToString override. It is better not to call ToString() to ToString(), use a message composing right away, e.g. ToString("Recruit with namefield '" + UserName + "'")</summary>
		public override string ToString()
		{
			string stateflags = "ImportObject " + (IsNew ? "[New] " : "") + (IsDirty ? "[Dirty] " : "");
            	string primarykey = "(" + ImportObjectId.ToString() + ") ";
            	string propInfo = (_currentTag != string.Empty) ? _currentTag + ", " : string.Empty;

            	return stateflags + primarykey + propInfo;

		}

		protected override Parameter InnerPrimaryKeyValue
		{
			// The key is sent from the current value, so an index's UpdateRow or SetPrimaryKey
			// decides which record a key-based command targets.
			get { return S.Parameter(Convert.ToInt32(_currentImportObjectId)); }
		}

		protected override FieldInfo InnerPrimaryKey
		{
			get { return _tableInfo.ImportObjectId; }
		}

		/// <summary>
		/// Tells if this row is new (or: has never been persisted).
		/// </summary>
		public override bool IsNew
		{
			// Newness comes only from the persisted key: zero means the row has never been loaded
			// or saved.
			get { return _persistedImportObjectId == 0; }
		}
		
		/// <summary>
		/// Sets this row as 'New'.
		/// </summary>
		public override void SetRowAsNew()
		{
			// Current is set to -1, not 0, so current and persisted differ and the row also counts
			// as dirty and is inserted again on save.
			_persistedImportObjectId = 0;
			_currentImportObjectId = -1;
		}

		/// <summary>
		/// Tells if any of the fields in this row has been modified since it was loaded or saved the last time.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// A plain field-by-field comparison; setting a field back to its loaded value
				// makes the row clean again.
				return
					_currentImportObjectId != _persistedImportObjectId ||
					_currentTableId != _persistedTableId ||
					_currentShowInGui != _persistedShowInGui ||
					_currentTag != _persistedTag ||
					_currentExtensionOf != _persistedExtensionOf ||
					_currentRegistered != _persistedRegistered ||
					_currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
					_currentUpdated != _persistedUpdated ||
					_currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
					_currentUpdatedCount != _persistedUpdatedCount ||
					_currentIsBuiltin != _persistedIsBuiltin;
			}
		}

		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();

				// An insert sends every column, including the current key, whatever has changed.
				if (IsNew)
				{
					fieldValuePairs[_tableInfo.ImportObjectId] = S.Parameter(_currentImportObjectId);
					// The extra true argument is given only to the Int16 columns.
					fieldValuePairs[_tableInfo.TableId] = S.Parameter(_currentTableId, true);
					fieldValuePairs[_tableInfo.ShowInGui] = S.Parameter(_currentShowInGui, true);
					fieldValuePairs[_tableInfo.Tag] = S.Parameter(_currentTag);
					fieldValuePairs[_tableInfo.ExtensionOf] = S.Parameter(_currentExtensionOf);
					fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
					fieldValuePairs[_tableInfo.IsBuiltin] = S.Parameter(_currentIsBuiltin, true);
				}

				else
				{
					// An update must not move the key; a changed current key is refused here
					// instead of writing to another record.
					if (_currentImportObjectId != _persistedImportObjectId)
					    throw new SoIllegalOperationException("The persisted and current primary key (e.g. ImportObject.ImportObjectId) should be the same for an SQL UPDATE command!", true);
					
					// In updates only changed columns are sent, so an unchanged column keeps
					// whatever the database holds.
					if (_currentTableId != _persistedTableId)
						fieldValuePairs[_tableInfo.TableId] = S.Parameter(_currentTableId, true); 
					
					if (_currentShowInGui != _persistedShowInGui)
						fieldValuePairs[_tableInfo.ShowInGui] = S.Parameter(_currentShowInGui, true); 
					
					if (_currentTag != _persistedTag)
						fieldValuePairs[_tableInfo.Tag] = S.Parameter(_currentTag); 
					
					if (_currentExtensionOf != _persistedExtensionOf)
						fieldValuePairs[_tableInfo.ExtensionOf] = S.Parameter(_currentExtensionOf); 
					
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
					
					if (_currentIsBuiltin != _persistedIsBuiltin)
						fieldValuePairs[_tableInfo.IsBuiltin] = S.Parameter(_currentIsBuiltin, true); 
				}
				
				return fieldValuePairs;
			}
		}

		/// <summary>Gets or sets "ImportObjectId(_PK)" for the current row instance. Please note that assigning a value does not change the database value.</summary>
		public virtual Int32 ImportObjectId
		{
			get
			{
				return _currentImportObjectId;
			}

		}

		/// <summary>Gets or sets "Tag" for the current row instance. Please note that assigning a value does not change the database value.</summary>
		public virtual String Tag
		{
			get
			{
				return _currentTag;
			}

			set
			{
				// The check only skips a redundant store; dirtiness is worked out later by
				// comparison, not tracked here.
				if (_currentTag != value)
					_currentTag = value; 
			}
			
		}

		/// <summary>Gets or sets "TableId" for the current row instance. Please note that assigning a value does not change the database value.</summary>
		public virtual Int16 TableId
		{
			get
			{
				return _currentTableId;
			}

			set
			{
				if (_currentTableId != value)
					_currentTableId = value; 
			}
			
		}

		/// <summary>Gets or sets "ShowInGui" for the current row instance. Please note that assigning a value does not change the database value.</summary>
		public virtual Int16 ShowInGui
		{
			get
			{
				return _currentShowInGui;
			}

			set
			{
				if (_currentShowInGui != value)
					_currentShowInGui = value; 
			}
			
		}

		/// <summary>Gets or sets "ExtensionOf" for the current row instance. Please note that assigning a value does not change the database value.</summary>
		public virtual Int32 ExtensionOf
		{
			get
			{
				return _currentExtensionOf;
			}

			set
			{
				if (_currentExtensionOf != value)
					_currentExtensionOf = value; 
			}
			
		}

		/// <summary>Gets or sets "Registered" for the current row instance. Please note that assigning a value does not change the database value.</summary>
		public virtual DateTime Registered
		{
			get
			{
				return _currentRegistered;
			}

			set
			{
				if (_currentRegistered != value)
					_currentRegistered = value; 
			}
			
		}

		/// <summary>Gets or sets "RegisteredAssociateId" for the current row instance. Please note that assigning a value does not change the database value.</summary>
		public virtual Int32 RegisteredAssociateId
		{
			get
			{
				return _currentRegisteredAssociateId;
			}

			set
			{
				if (_currentRegisteredAssociateId != value)
					_currentRegisteredAssociateId = value; 
			}
			
		}

		/// <summary>Gets or sets "Updated" for the current row instance. Please note that assigning a value does not change the database value.</summary>
		public virtual DateTime Updated
		{
			get
			{
				return _currentUpdated;
			}

			set
			{
				if (_currentUpdated != value)
					_currentUpdated = value; 
			}
			
		}

		/// <summary>Gets or sets "UpdatedAssociateId" for the current row instance. Please note that assigning a value does not change the database value.</summary>
		public virtual Int32 UpdatedAssociateId
		{
			get
			{
				return _currentUpdatedAssociateId;
			}

			set
			{
				if (_currentUpdatedAssociateId != value)
					_currentUpdatedAssociateId = value; 
			}
			
		}

		/// <summary>Gets or sets "UpdatedCount" for the current row instance. Please note that assigning a value does not change the database value.</summary>
		public virtual Int16 UpdatedCount
		{
			get
			{
				return _currentUpdatedCount;
			}

			set
			{
				if (_currentUpdatedCount != value)
					_currentUpdatedCount = value; 
			}
			
		}

		/// <summary>Gets or sets "IsBuiltin" for the current row instance. Please note that assigning a value does not change the database value.</summary>
		public virtual Int16 IsBuiltin
		{
			get
			{
				return _currentIsBuiltin;
			}

			set
			{
				if (_currentIsBuiltin != value)
					_currentIsBuiltin = value; 
			}
			
		}

		/// <summary>
		/// Restores the current values from the persisted ones and drops any unsaved edits.
		/// </summary>
		protected override void Reset()
		{
			_currentImportObjectId = _persistedImportObjectId;
			_currentTag = _persistedTag;
			_currentTableId = _persistedTableId;
			_currentShowInGui = _persistedShowInGui;
			_currentExtensionOf = _persistedExtensionOf;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
			_currentIsBuiltin = _persistedIsBuiltin;
		}

		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// Throws InvalidCastException when a table info for another table type is passed.
			_tableInfo = (ImportObjectTableInfo)tableInfo;
				
			// Each read is an exact unboxing cast, so a database null or a wider column type
			// throws here.
			_persistedImportObjectId = (Int32)reader[_tableInfo.ImportObjectId];
			_persistedTag = (String)reader[_tableInfo.Tag];
			_persistedTableId = (Int16)reader[_tableInfo.TableId];
			_persistedShowInGui = (Int16)reader[_tableInfo.ShowInGui];
			_persistedExtensionOf = (Int32)reader[_tableInfo.ExtensionOf];
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (Int32)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (Int32)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (Int16)reader[_tableInfo.UpdatedCount];
			_persistedIsBuiltin = (Int16)reader[_tableInfo.IsBuiltin];
			// Must follow the persisted reads so that the current values start equal and a freshly
			// loaded row is not dirty.
			Reset();
		}

		protected override void SetPrimaryKey(int primaryKey)
		{
			// Changes only the current key; the persisted key follows after a successful save in
			// OnSavedAsync.
			_currentImportObjectId = primaryKey;
		}

		/// <summary>Overrides the OnSaveAsync method in the base</summary>
		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			// Do nothing
			await base.OnSaveAsync(batchSave);
		}

		/// <summary>Overrides the OnSavedAsync method in the base.</summary>
		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded)
			{
				// Only inserts and updates take the current values as persisted; other operations
				// and failed saves leave the persisted values as they were.
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
				{
					// After this copy IsNew is false, provided the key is not zero, and IsDirty is
					// false.
					_persistedImportObjectId = _currentImportObjectId;
					_persistedTag = _currentTag;
					_persistedTableId = _currentTableId;
					_persistedShowInGui = _currentShowInGui;
					_persistedExtensionOf = _currentExtensionOf;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
					_persistedIsBuiltin = _currentIsBuiltin;
				}
			}
			await base.OnSavedAsync(bSucceeded);
		}

		#endregion

		#region validate methods
		public override void Validate(RowValidator rowValidator)
		{	
			// Fields are passed by ref, so the validator may rewrite current values, which can
			// make the row dirty.
			rowValidator.ValidateField(ref _currentImportObjectId, _tableInfo.ImportObjectId);
			rowValidator.ValidateField(ref _currentTableId, _tableInfo.TableId);
			rowValidator.ValidateField(ref _currentShowInGui, _tableInfo.ShowInGui);
			rowValidator.ValidateField(ref _currentTag, _tableInfo.Tag);
			rowValidator.ValidateField(ref _currentExtensionOf, _tableInfo.ExtensionOf);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
			rowValidator.ValidateField(ref _currentIsBuiltin, _tableInfo.IsBuiltin);
		}


		#endregion

		#region search
		/// <summary>Returns the matching ImportObject row.</summary>
		/// <param name="query"></param>
		/// <returns>The row found from the query, null if no rows were found</returns>
		public static ImportObjectRow GetFromCustomSearch(CustomSearch query)
		{
			return query.ToImportObjectRow();
		}


		#region IdxBase class

		/// <summary>Base class to indexes to the ImportObjectAlias table. Provides methods to load rows using a certain index. Each index has its own class derived from this class.</summary>
		[ExcludeFromCodeCoverage]
		public abstract class ImportObjectRowIdxBase : IdxBase<ImportObjectTableInfo>
		{
			public static implicit operator ImportObjectRow(ImportObjectRowIdxBase pThis)
			{
			    return pThis.ToImportObjectRow();
			}

			public static implicit operator ImportObjectRows(ImportObjectRowIdxBase pThis)
			{
			    return pThis.ToImportObjectRows();
			}

			/// <internal/>
			protected ImportObjectRowIdxBase() : base(TablesInfo.GetImportObjectTableInfo())
			{
			}

			/// <summary>Returns table info for the table "ImportObject".</summary>
			[Obsolete("Use the inherited TableInfo property instead.")]
			public ImportObjectTableInfo ImportObjectTableInfo
			{
				get { return TableInfo; }
			}

			/// <summary>Creates a new instance of the ImportObjectRow row class and loads it from the database using this index.</summary>
			public async Task<ImportObjectRow> ToImportObjectRowAsync(CancellationToken cancellationToken = default)
			{	
				return await ToImportObjectRowAsync((ITableRowLoadHandler) null, cancellationToken);
			}
			
			/// <summary>Creates a new instance of the ImportObjectRow row class and loads it from the database using this index.</summary>
			/// <param name="handler">Load handler to use or null</param>
			public async Task<ImportObjectRow> ToImportObjectRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
			{
				// The row is built with this index, so it takes this index's table info and load
				// query.
				var row = (ImportObjectRow)(ClassFactory.Create(typeof(ImportObjectRow), new object[]{this}));
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}
			
			/// <summary>Creates an ImportObjectRows object by fetching all matching rows from the ImportObjectAlias table. There is NO CHECK against very large resultsets.</summary>
			public async Task<ImportObjectRows> ToImportObjectRowsAsync(CancellationToken cancellationToken = default)
			{
				return await ToImportObjectRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
			}

			/// <summary>Creates an ImportObjectRows object by fetching all matching rows from the ImportObjectAlias table. There is NO CHECK against very large resultsets.</summary>
			/// <param name="tableRowHandlerFactory"></param>
			public async Task<ImportObjectRows> ToImportObjectRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				// Loads every matching row into memory with no limit on the count.
				var rows = new ImportObjectRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}				

			/// <summary>Creates a new instance of the ImportObjectRow row class and loads it from the database using this index.</summary>
			public ImportObjectRow ToImportObjectRow()
			{	
				return ToImportObjectRow((ITableRowLoadHandler)null);
			}
			
			/// <summary>Creates a new instance of the ImportObjectRow row class and loads it from the database using this index.</summary>
			/// <param name="handler">Load handler to use or null</param>
			public ImportObjectRow ToImportObjectRow(ITableRowLoadHandler handler)
			{
				ImportObjectRow row = (ImportObjectRow)(ClassFactory.Create(typeof(ImportObjectRow), new object[]{this}));
				row.RowLoad(handler);
				return row;
			}
			
			/// <summary>Creates an ImportObjectRows object by fetching all matching rows from the ImportObjectAlias table. There is NO CHECK against very large resultsets.</summary>
			public ImportObjectRows ToImportObjectRows()
			{
				return ToImportObjectRows((ITableRowLoadHandlerFactory)null);
			}
			
			/// <summary>Creates an ImportObjectRows object by fetching all matching rows from the ImportObjectAlias table. There is NO CHECK against very large resultsets.</summary>
			/// <param name="tableRowHandlerFactory"></param>
			public ImportObjectRows ToImportObjectRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				ImportObjectRows rows = new ImportObjectRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}				
		}

		#endregion

		#region ImportObjectRowIdx class
		/// <summary>Represents a query towards the ImportObjectAlias table that renders exactly one instance of the ImportObjectRow class. Only the method UpdateRestriction is relevant to update for derived classes.</summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class ImportObjectRowIdx : ImportObjectRowIdxBase
		{
			protected ImportObjectRowIdx() : base()
			{
			}
		} // class ImportObjectRowIdx



		#endregion

		#region IdxImportObjectId class

		/// <summary>Holds a query towards the ImportObjectAlias table (through the ImportObjectRow class). Given a ImportObjectId(_PK), creates a ImportObjectRow.</summary>
		[ExcludeFromCodeCoverage]
		 public class IdxImportObjectId : ImportObjectRowIdx
		{
			private Int32 _importObjectId;

			/// <param name="importObjectId"></param>
			public IdxImportObjectId(Int32 importObjectId) : base()
			{
				_importObjectId = importObjectId;
			}

			/// <summary>Updates a ImportObjectRow object with the correct ImportObjectId</summary>
			/// <param name="baseRow"></param>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((ImportObjectRow)(baseRow))._currentImportObjectId = _importObjectId;
			}

			protected override Restriction InnerRestriction
			{
				// Matches on equality with the key given to the constructor.
				get { return TableInfo.ImportObjectId.Equal(S.Parameter(_importObjectId)); }
			}

		} // class IdxImportObjectId


		#endregion

		#region custom search
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : ImportObjectRowIdx
		{
			#region members

			private Restriction _restriction;
			private OrderBy _orderBy;

			#endregion

			/// <summary>Constructs a CustomSearch object.</summary>
			public CustomSearch() : base()
			{
				// Starts with an empty ordering; callers add to the OrderBy instance, which has no
				// setter.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>ImportObjectRowIdx class override</summary>
			public override void UpdateRow(TableRowBase row)
			{
					// Nothing
			}
			
			protected override Restriction InnerRestriction
			{
				// Stays null until a restriction is set or added.
				get { return _restriction; }
			}

			protected override OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>Gets or sets the Restriction object used for the search.</summary>
			public Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}

			/// <summary>Gets or sets the OrderBy object used for the search.</summary>
			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>Adds the restriction to a possibly existing restriction object using logical conjunction (And). If the Restriction property is null, this method is equivalent to setting the Restriction property.</summary>
			/// <param name="rightHandSide">The Restriction object to add to the Restriction object.</param>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first call takes the given restriction unchanged, so each later call
				// combines it with everything added so far.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>Adds the restriction to a possibly existing restriction object using logical disjunction (Or). If the Restriction property is null, this method is equivalent to setting the Restriction property.</summary>
			/// <param name="rightHandSide">The Restriction object to add to the Restriction object.</param>
			public void RestrictionOr(Restriction rightHandSide)
			{
				// Mixing And and Or calls builds left-nested expressions: A, then And B, then Or C
				// gives (A And B) Or C.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		} // class CustomSearch

		#endregion


		#endregion
	}
}
