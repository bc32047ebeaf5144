/*
 * Holds one record of the ImportDefault table as two parallel sets of fields: persisted values, as
 * last read in OnLoad or committed in OnSavedAsync, and current values that the properties, the
 * string indexer and InternalSetValue change. IsDirty and InnerFieldValuePairs compare the two
 * sets, so a new row sends every column while an existing row sends only the changed ones. Reset
 * copies persisted onto current, and a successful save copies current onto persisted. A persisted
 * primary key of 0 is what marks a row as new. The nested index classes describe how to find rows,
 * either by primary key or by a free restriction with ordering, and build and load
 * ImportDefaultRow or ImportDefaultRows objects from that description.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;

using ZenreTix;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Views;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;                   
using ZenreTix.Util;
using ZenreTix.Licensing;
using ZenreTix.Factory;
using static ZenreTix.Data.S;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Generated class for a record from the ImportDefault database table.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public partial class ImportDefaultRow : TableRowBase
	{
		/// <summary>
		/// Column metadata used by every field lookup in this class; set from the index or the
		/// global table info in the constructor, and replaced by the table info passed to OnLoad.
		/// </summary>
		ImportDefaultTableInfo _tableInfo;

		protected internal ImportDefaultRow(ImportDefaultRowIdxBase idx)
			: base(idx)
		{
			// A row built from an index shares that index's table info; without an index it falls
			// back to the shared ImportDefault table info, so _tableInfo is set on both paths.
			if (idx != null)
				_tableInfo = idx.TableInfo;
			else
				_tableInfo = TablesInfo.GetImportDefaultTableInfo();
		}

		/// <summary>
		/// Goes through ClassFactory rather than the protected constructor, so whatever type the
		/// factory registers for ImportDefaultRow is what callers get back.
		/// </summary>
		public static ImportDefaultRow CreateNew() {
			return (ImportDefaultRow)ClassFactory.Create(typeof(ImportDefaultRow));
		}

		public static ImportDefaultRow GetFromReader(SoDataReader reader, ImportDefaultTableInfo tableInfo)
		{
			ImportDefaultRow row = CreateNew();

			// When the primary key column reads as null, the row is returned without loading,
			// keeping its default field values, so its persisted id stays 0 and IsNew reports
			// true.
			if (reader[tableInfo.ImportDefaultId] != null)
			{
				row.Load(reader, tableInfo);
			}

			return row;
		}
		/// <summary>
		/// Delegates to the search object, which builds a row with the search as its index and
		/// loads it; CreateSyncVersion has a synchronous twin produced from this method.
		/// </summary>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<ImportDefaultRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToImportDefaultRowAsync(cancellationToken);
		}

		public static async Task<ImportDefaultRow> GetFromIdxImportDefaultIdAsync(int importDefaultId, CancellationToken cancellationToken = default)
		{
			// Wraps the key in an IdxImportDefaultId, whose restriction matches ImportDefaultId
			// equal to the given value.
			var idxRestriction  = new IdxImportDefaultId(importDefaultId);
			return await idxRestriction.ToImportDefaultRowAsync(cancellationToken);
		}

		/// <summary>
		/// Base-typed view of _tableInfo; ImportDefaultTableInfo below returns the same object with
		/// its concrete type.
		/// </summary>
		public override TableInfo TableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

        public ImportDefaultTableInfo ImportDefaultTableInfo
        {
            get
            {
				return _tableInfo;
            }
        }
		/// <summary>
		/// Defaulting is handed to RowDefaulter with this row and the chosen strategy; this class
		/// sets no defaults itself.
		/// </summary>
		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
			await ZenreTix.CRM.Rows.RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		/// <summary>
		/// Builds a short debug text from the state flags, the current key and StrValue; for
		/// example, with both ids at 0 and StrValue "abc" the result is "ImportDefault [New] (0)
		/// abc, ".
		/// </summary>
		public override string ToString()
		{
			string debug = "ImportDefault ";
			if (IsNew) debug += "[New] ";
			if (IsDirty) debug += "[Dirty] ";

			debug += "(" + ImportDefaultId + ") ";
			// The string value is left out when it is empty, so a row with no StrValue ends right
			// after the key.
			if (_currentStrValue != string.Empty)
				debug += _currentStrValue + ", ";
			return debug;
		}

        /// <summary>
        /// The key value sent to the database is the current id, not the persisted one;
        /// InnerFieldValuePairs refuses updates where the two differ.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            get
            {
                 return Parameter(System.Convert.ToInt32(_currentImportDefaultId));
            }
        }

        protected override FieldInfo InnerPrimaryKey 
        {
            get
            {
				return _tableInfo.ImportDefaultId;
            }
        }
		/// <summary>
		/// Only the persisted id decides newness, so a row whose current id was given by
		/// SetPrimaryKey stays new until OnSavedAsync copies the id across.
		/// </summary>
		public override bool IsNew
		{
			get
			{
				return _persistedImportDefaultId == 0;
			}
		}
        /// <summary>
        /// Persisted id 0 makes IsNew true, and current id -1 differs from it, so IsDirty is also
        /// true right after this call.
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedImportDefaultId = 0;
            _currentImportDefaultId = -1;
        }
		/// <summary>
		/// Dirty means at least one current field differs from its persisted twin; setting a field
		/// back to its persisted value makes the row clean again.
		/// </summary>
		public override bool IsDirty 
        {
			get
			{
				return 
					_currentImportDefaultId != _persistedImportDefaultId
					|| _currentImportObjectId != _persistedImportObjectId
					|| _currentDbFieldId != _persistedDbFieldId
					|| _currentIntValue != _persistedIntValue
					|| _currentStrValue != _persistedStrValue
					|| _currentIsSearchField != _persistedIsSearchField
					|| _currentRegistered != _persistedRegistered
					|| _currentRegisteredAssociateId != _persistedRegisteredAssociateId
					|| _currentUpdated != _persistedUpdated
					|| _currentUpdatedAssociateId != _persistedUpdatedAssociateId
					|| _currentUpdatedCount != _persistedUpdatedCount
					|| _currentIsBuiltin != _persistedIsBuiltin
                    || false; 				// Should never happen, but here to protect from gen. code syntax errors.
			}
		}

		/// <summary>
		/// Field names are matched after lowercasing and removing underscores, so "Str_Value",
		/// "STRVALUE" and "strvalue" all reach the same case; unknown names throw
		/// ArgumentException.
		/// </summary>
		public override object this[string fieldName]
		{
			// Returns current values through the public properties, with no field-right check,
			// unlike GetPersistedFieldValue.
			get
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "importdefaultid":
						return ImportDefaultId;
					case "importobjectid":
						return ImportObjectId;
					case "dbfieldid":
						return DbFieldId;
					case "intvalue":
						return IntValue;
					case "strvalue":
						return StrValue;
					case "issearchfield":
						return IsSearchField;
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
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}

			// Each value is unboxed with an explicit cast, so it must be boxed as exactly the
			// column's type: an int passed for IntValue, which is uint, throws
			// InvalidCastException.
			set
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "importdefaultid":
						// The primary key can only change through SetPrimaryKey or an index's
						// UpdateRow, never by name.
						throw (new SoException("It is not possible assign a value to the primary key.", true));
					case "importobjectid":
						ImportObjectId = (int)value;
						break;
					case "dbfieldid":
						DbFieldId = (int)value;
						break;
					case "intvalue":
						IntValue = (uint)value;
						break;
					case "strvalue":
						StrValue = (string)value;
						break;
					case "issearchfield":
						IsSearchField = (short)value;
						break;
					case "registered":
						Registered = (DateTime)value;
						break;
					case "registeredassociateid":
						RegisteredAssociateId = (int)value;
						break;
					case "updated":
						Updated = (DateTime)value;
						break;
					case "updatedassociateid":
						UpdatedAssociateId = (int)value;
						break;
					case "updatedcount":
						UpdatedCount = (short)value;
						break;
					case "isbuiltin":
						IsBuiltin = (short)value;
						break;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Same name normalization, casts and key refusal as the indexer setter, reached through
		/// the base class's protected path.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "importdefaultid":
					throw (new SoException("It is not possible assign a value to the primary key.", true));
				case "importobjectid":
					ImportObjectId = (int)value;
					break;
				case "dbfieldid":
					DbFieldId = (int)value;
					break;
				case "intvalue":
					IntValue = (uint)value;
					break;
				case "strvalue":
					StrValue = (string)value;
					break;
				case "issearchfield":
					IsSearchField = (short)value;
					break;
				case "registered":
					Registered = (DateTime)value;
					break;
				case "registeredassociateid":
					RegisteredAssociateId = (int)value;
					break;
				case "updated":
					Updated = (DateTime)value;
					break;
				case "updatedassociateid":
					UpdatedAssociateId = (int)value;
					break;
				case "updatedcount":
					UpdatedCount = (short)value;
					break;
				case "isbuiltin":
					IsBuiltin = (short)value;
					break;
				default:
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		/// <summary>
		/// Returns the persisted value only for a field of this row's table; an existing row needs
		/// the very same TableInfo object, while a new row accepts any table info that IsSameTable
		/// matches, and other fields give null.
		/// </summary>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "importdefaultid":
						// When _sentries denies read right on the column, a neutral value is
						// returned instead: 0, an empty string or DateTime.MinValue, boxed as the
						// column's type.
						return (_sentries.FieldRight(_tableInfo.ImportDefaultId).CanDo(EFieldRight.Read)) ?
							_persistedImportDefaultId :
							0;
					case "importobjectid":
						return (_sentries.FieldRight(_tableInfo.ImportObjectId).CanDo(EFieldRight.Read)) ?
							_persistedImportObjectId :
							0;
					case "dbfieldid":
						return (_sentries.FieldRight(_tableInfo.DbFieldId).CanDo(EFieldRight.Read)) ?
							_persistedDbFieldId :
							0;
					case "intvalue":
						return (_sentries.FieldRight(_tableInfo.IntValue).CanDo(EFieldRight.Read)) ?
							_persistedIntValue :
							0;
					case "strvalue":
						return (_sentries.FieldRight(_tableInfo.StrValue).CanDo(EFieldRight.Read)) ?
							_persistedStrValue :
							string.Empty;
					case "issearchfield":
						return (_sentries.FieldRight(_tableInfo.IsSearchField).CanDo(EFieldRight.Read)) ?
							_persistedIsSearchField :
							(short)0;
					case "registered":
						return (_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read)) ?
							_persistedRegistered :
							DateTime.MinValue;
					case "registeredassociateid":
						return (_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read)) ?
							_persistedRegisteredAssociateId :
							0;
					case "updated":
						return (_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read)) ?
							_persistedUpdated :
							DateTime.MinValue;
					case "updatedassociateid":
						return (_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read)) ?
							_persistedUpdatedAssociateId :
							0;
					case "updatedcount":
						return (_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read)) ?
							_persistedUpdatedCount :
							(short)0;
					case "isbuiltin":
						return (_sentries.FieldRight(_tableInfo.IsBuiltin).CanDo(EFieldRight.Read)) ?
							_persistedIsBuiltin :
							(short)0;
					default:
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}

			return null;
		}

		/// <summary>
		/// Uses the same table gate as GetPersistedFieldValue and reports true only when the column
		/// is readable; unlike that method, an unknown name yields false rather than an exception.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "importdefaultid":
						return (_sentries.FieldRight(_tableInfo.ImportDefaultId).CanDo(EFieldRight.Read));
					case "importobjectid":
						return (_sentries.FieldRight(_tableInfo.ImportObjectId).CanDo(EFieldRight.Read));
					case "dbfieldid":
						return (_sentries.FieldRight(_tableInfo.DbFieldId).CanDo(EFieldRight.Read));
					case "intvalue":
						return (_sentries.FieldRight(_tableInfo.IntValue).CanDo(EFieldRight.Read));
					case "strvalue":
						return (_sentries.FieldRight(_tableInfo.StrValue).CanDo(EFieldRight.Read));
					case "issearchfield":
						return (_sentries.FieldRight(_tableInfo.IsSearchField).CanDo(EFieldRight.Read));
					case "registered":
						return (_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read));
					case "registeredassociateid":
						return (_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read));
					case "updated":
						return (_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read));
					case "updatedassociateid":
						return (_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read));
					case "updatedcount":
						return (_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read));
					case "isbuiltin":
						return (_sentries.FieldRight(_tableInfo.IsBuiltin).CanDo(EFieldRight.Read));
					default:
						return false;
				}
			}

			return false;
		}
		/// <summary>
		/// Values as last read from the database or last saved; a persisted id of 0 is the marker
		/// IsNew relies on.
		/// </summary>
		protected int _persistedImportDefaultId;
		protected int _persistedImportObjectId;
		protected int _persistedDbFieldId;
		protected uint _persistedIntValue;
		protected string _persistedStrValue = string.Empty;
		protected short _persistedIsSearchField;
		protected System.DateTime _persistedRegistered = System.DateTime.MinValue;
		protected int _persistedRegisteredAssociateId;
		protected System.DateTime _persistedUpdated = System.DateTime.MinValue;
		protected int _persistedUpdatedAssociateId;
		protected short _persistedUpdatedCount;
		protected short _persistedIsBuiltin;
		
		/// <summary>
		/// Values as edited in memory; their defaults equal the persisted defaults, so a freshly
		/// constructed row is not dirty.
		/// </summary>
		protected int _currentImportDefaultId;
		protected int _currentImportObjectId;
		protected int _currentDbFieldId;
		protected uint _currentIntValue;
		protected string _currentStrValue = string.Empty;
		protected short _currentIsSearchField;
		protected System.DateTime _currentRegistered = System.DateTime.MinValue;
		protected int _currentRegisteredAssociateId;
		protected System.DateTime _currentUpdated = System.DateTime.MinValue;
		protected int _currentUpdatedAssociateId;
		protected short _currentUpdatedCount;
		protected short _currentIsBuiltin;
		/// <summary>
		/// Builds the column-to-parameter list for the save: every column when new, otherwise only
		/// columns whose current value differs from the persisted one.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection valuePairs = new ArgumentParameterCollection();

				if (IsNew)
				{
					// A new row also sends its current primary key, whatever SetPrimaryKey or an
					// index's UpdateRow put there.
					valuePairs[_tableInfo.ImportDefaultId] = Parameter(_currentImportDefaultId);
					valuePairs[_tableInfo.ImportObjectId] = Parameter(_currentImportObjectId);
					valuePairs[_tableInfo.DbFieldId] = Parameter(_currentDbFieldId);
					valuePairs[_tableInfo.IntValue] = Parameter(_currentIntValue);
					valuePairs[_tableInfo.StrValue] = Parameter(_currentStrValue);
					valuePairs[_tableInfo.IsSearchField] = Parameter(_currentIsSearchField, true);
					valuePairs[_tableInfo.Registered] = Parameter(_currentRegistered);
					valuePairs[_tableInfo.RegisteredAssociateId] = Parameter(_currentRegisteredAssociateId);
					valuePairs[_tableInfo.Updated] = Parameter(_currentUpdated);
					valuePairs[_tableInfo.UpdatedAssociateId] = Parameter(_currentUpdatedAssociateId);
					valuePairs[_tableInfo.UpdatedCount] = Parameter(_currentUpdatedCount, true);
					valuePairs[_tableInfo.IsBuiltin] = Parameter(_currentIsBuiltin, true);

				}
				else
				{
					// An update targets the row by its key, so a changed key is refused before any
					// column is collected.
					if (_currentImportDefaultId != _persistedImportDefaultId)
						throw (new SoIllegalOperationException("The persisted and current primary key (e.g. ImportDefault.ImportDefaultId) should be the same for an SQL UPDATE command!", true));

					// For example, if only StrValue changed from "a" to "b", the returned
					// collection holds just the StrValue parameter.
					if (_currentImportObjectId != _persistedImportObjectId)
						valuePairs[_tableInfo.ImportObjectId] = Parameter(_currentImportObjectId);
					if (_currentDbFieldId != _persistedDbFieldId)
						valuePairs[_tableInfo.DbFieldId] = Parameter(_currentDbFieldId);
					if (_currentIntValue != _persistedIntValue)
						valuePairs[_tableInfo.IntValue] = Parameter(_currentIntValue);
					if (_currentStrValue != _persistedStrValue)
						valuePairs[_tableInfo.StrValue] = Parameter(_currentStrValue);
					if (_currentIsSearchField != _persistedIsSearchField)
						valuePairs[_tableInfo.IsSearchField] = Parameter(_currentIsSearchField, true);
					if (_currentRegistered != _persistedRegistered)
						valuePairs[_tableInfo.Registered] = Parameter(_currentRegistered);
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
						valuePairs[_tableInfo.RegisteredAssociateId] = Parameter(_currentRegisteredAssociateId);
					if (_currentUpdated != _persistedUpdated)
						valuePairs[_tableInfo.Updated] = Parameter(_currentUpdated);
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
						valuePairs[_tableInfo.UpdatedAssociateId] = Parameter(_currentUpdatedAssociateId);
					if (_currentUpdatedCount != _persistedUpdatedCount)
						valuePairs[_tableInfo.UpdatedCount] = Parameter(_currentUpdatedCount, true);
					if (_currentIsBuiltin != _persistedIsBuiltin)
						valuePairs[_tableInfo.IsBuiltin] = Parameter(_currentIsBuiltin, true);
				}

				return valuePairs;
			}
		}
		public virtual int ImportDefaultId
		{
			get
			{
				return _currentImportDefaultId;
			}
		}
		/// <summary>
		/// Setters only store the new value; dirtiness is not flagged here but derived later by
		/// comparing against the persisted field.
		/// </summary>
		public virtual int ImportObjectId
		{
			get
			{ 
				return _currentImportObjectId; 
			}
			set
			{ 
				if (_currentImportObjectId != value)
				{ 
					_currentImportObjectId = value; 
				} 
			}
		}
		public virtual int DbFieldId
		{
			get
			{ 
				return _currentDbFieldId; 
			}
			set
			{ 
				if (_currentDbFieldId != value)
				{ 
					_currentDbFieldId = value; 
				} 
			}
		}
		public virtual uint IntValue
		{
			get
			{
				return _currentIntValue; 
			}
			set
			{ 
				if (_currentIntValue != value)
				{ 
					_currentIntValue = value; 
				} 
			}
		}
		public virtual string StrValue
		{
			get
			{ 
				return _currentStrValue; 
			}
			set
			{ 
				if (_currentStrValue != value)
				{ 
					_currentStrValue = value; 
				} 
			}
		}
		public virtual short IsSearchField
		{
			get
			{ 
				return _currentIsSearchField; 
			}
			set
			{ 
				if (_currentIsSearchField != value)
				{ 
					_currentIsSearchField = value; 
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
		public virtual short IsBuiltin
		{
			get
			{ 
				return _currentIsBuiltin; 
			}
			set
			{ 
				if (_currentIsBuiltin != value)
				{ 
					_currentIsBuiltin = value; 
				} 
			}
		}
		/// <summary>
		/// Drops all unsaved edits by copying every persisted field onto its current twin, after
		/// which IsDirty is false.
		/// </summary>
		protected override void Reset()
		{
			_currentImportDefaultId = _persistedImportDefaultId;
			_currentImportObjectId = _persistedImportObjectId;
			_currentDbFieldId = _persistedDbFieldId;
			_currentIntValue = _persistedIntValue;
			_currentStrValue = _persistedStrValue;
			_currentIsSearchField = _persistedIsSearchField;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
			_currentIsBuiltin = _persistedIsBuiltin;
		}
		/// <summary>
		/// Casts each reader value straight to the field type, so every column must be present and
		/// hold exactly that type; the table info passed in replaces _tableInfo before any column
		/// is read.
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			_tableInfo = (ImportDefaultTableInfo)tableInfo;

			// Attention! This code assumes that the corresponding database query is using the recommended select list, i.e all columns and in the same order as defined in ImportDefaultRecordData.

			_persistedImportDefaultId = (int)reader[_tableInfo.ImportDefaultId];
			_persistedImportObjectId = (int)reader[_tableInfo.ImportObjectId];
			_persistedDbFieldId = (int)reader[_tableInfo.DbFieldId];
			_persistedIntValue = (uint)reader[_tableInfo.IntValue];
			_persistedStrValue = (string)reader[_tableInfo.StrValue];
			_persistedIsSearchField = (short)reader[_tableInfo.IsSearchField];
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
			_persistedIsBuiltin = (short)reader[_tableInfo.IsBuiltin];

			// Copies the loaded values into the current fields, so a just-loaded row starts clean.
			Reset();
		}
		
		/// <summary>
		/// Changes only the current key; the persisted key, and with it IsNew, follows only after a
		/// successful save.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			_currentImportDefaultId = primaryKey;
		}
		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}
		/// <summary>
		/// After a successful insert or update the current values become the persisted ones, making
		/// the row clean and no longer new; on failure, or for other SQL types, both sets are left
		/// as they were.
		/// </summary>
		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded)
			{
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
				{
                    _persistedImportDefaultId = _currentImportDefaultId;
                    _persistedImportObjectId = _currentImportObjectId;
                    _persistedDbFieldId = _currentDbFieldId;
                    _persistedIntValue = _currentIntValue;
                    _persistedStrValue = _currentStrValue;
                    _persistedIsSearchField = _currentIsSearchField;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                    _persistedIsBuiltin = _currentIsBuiltin;
				}
			}
			// The base hook runs after the persisted copy, so it already sees the saved state.
			await base.OnSavedAsync(bSucceeded);
		}

		/// <summary>
		/// Each current field is passed by reference, so the validator can check the value against
		/// its column and also replace it in place.
		/// </summary>
		public override void Validate(RowValidator rowValidator)
		{
			rowValidator.ValidateField(ref _currentImportDefaultId, _tableInfo.ImportDefaultId);
			rowValidator.ValidateField(ref _currentImportObjectId, _tableInfo.ImportObjectId);
			rowValidator.ValidateField(ref _currentDbFieldId, _tableInfo.DbFieldId);
			rowValidator.ValidateField(ref _currentIntValue, _tableInfo.IntValue);
			rowValidator.ValidateField(ref _currentStrValue, _tableInfo.StrValue);
			rowValidator.ValidateField(ref _currentIsSearchField, _tableInfo.IsSearchField);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
			rowValidator.ValidateField(ref _currentIsBuiltin, _tableInfo.IsBuiltin);
		}

        [ExcludeFromCodeCoverage]
        public abstract partial class ImportDefaultRowIdxBase : IdxBase<ImportDefaultTableInfo>
        {
            /// <summary>
            /// Uses the synchronous counterpart of ToImportDefaultRowAsync, so each conversion
            /// builds and loads a new row.
            /// </summary>
            public static implicit operator ImportDefaultRow(ImportDefaultRowIdxBase pThis)
            {
                return pThis.ToImportDefaultRow();
            }

            public static implicit operator ImportDefaultRows(ImportDefaultRowIdxBase pThis)
            {
                return pThis.ToImportDefaultRows();
            }

			/// <summary>
			/// Every index for this table is bound to the shared ImportDefault table info.
			/// </summary>
			protected ImportDefaultRowIdxBase() : base(TablesInfo.GetImportDefaultTableInfo())
			{
			}

            [Obsolete("Use the inherited TableInfo property instead.")]
            public ImportDefaultTableInfo ImportDefaultTableInfo
            {
                get
                {
                    return TableInfo;
                }
            }
			/// <summary>
			/// Loads with no row load handler; the overload below does the work.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<ImportDefaultRow> ToImportDefaultRowAsync(CancellationToken cancellationToken = default)
			{
				return await ToImportDefaultRowAsync((ITableRowLoadHandler)null, cancellationToken);
			}
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<ImportDefaultRow> ToImportDefaultRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
			{
				// The factory gets this index, so the row's constructor takes its table info from
				// here, and the load then uses this index's restriction.
				ImportDefaultRow row = (ImportDefaultRow)ClassFactory.Create(typeof(ImportDefaultRow), this);

				await row.RowLoadAsync(handler, cancellationToken);

				return row;
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<ImportDefaultRows> ToImportDefaultRowsAsync(CancellationToken cancellationToken = default)
			{
				return await ToImportDefaultRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
			}
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<ImportDefaultRows> ToImportDefaultRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				// Builds the collection around this index and loads it with the optional handler
				// factory, which may be null.
				ImportDefaultRows rows = new ImportDefaultRows(this);

				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);

				return rows;
			}
        }

        /// <summary>
        /// Intermediate base for the concrete indexes below; it adds no members of its own.
        /// </summary>
        [ExcludeFromCodeCoverage]
		public abstract class ImportDefaultRowIdx : ImportDefaultRowIdxBase
		{
		}

        /// <summary>
        /// Index that selects a single row by its primary key.
        /// </summary>
        [ExcludeFromCodeCoverage]
		public class IdxImportDefaultId : ImportDefaultRowIdx
		{
			private int _importDefaultId;

			public IdxImportDefaultId(int importDefaultId)
			{
				_importDefaultId = importDefaultId;
			}
            /// <summary>
            /// Writes the searched key into the row's current id, so the row carries that key even
            /// before its columns are loaded.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
			{
                ImportDefaultRow row = (ImportDefaultRow)baseRow;
				row._currentImportDefaultId = _importDefaultId;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					return TableInfo.ImportDefaultId.Equal(Parameter(_importDefaultId));
                }
			}
		}

        /// <summary>
        /// Index built from a free restriction and ordering; with no restriction set,
        /// InnerRestriction is null.
        /// </summary>
        [ExcludeFromCodeCoverage]
		public sealed class CustomSearch : ImportDefaultRowIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			/// <summary>
			/// The ordering object exists from construction, so callers add sort terms through
			/// OrderBy without ever assigning it.
			/// </summary>
			public CustomSearch()
			{
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// A search has no single key to give the row, so loaded rows keep only what the reader
			/// supplies.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
				// No need to do anything.
			}

            
            protected override Restriction InnerRestriction
            {
                get { return _restriction; }
            }

            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            
            /// <summary>
            /// Assigning here replaces any restriction built up by RestrictionAnd or RestrictionOr.
            /// </summary>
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
            /// The first call just stores its argument; later calls nest in call order, so
            /// RestrictionAnd(a), RestrictionOr(b), RestrictionAnd(c) gives (a Or b) And c.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Combines with Or under the same rule as RestrictionAnd, so mixing the two calls
            /// groups terms by the order of the calls.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
		}
	}

    /// <summary>
    /// Plain field holder with the same columns, order and defaults as the row's fields; the column
    /// order in OnLoad's comment refers to this class.
    /// </summary>
    [ExcludeFromCodeCoverage]
	public class ImportDefaultRecordData
	{
		public int ImportDefaultId;
		public int ImportObjectId;
		public int DbFieldId;
		public uint IntValue;
		public string StrValue = string.Empty;
		public short IsSearchField;
		public DateTime Registered = DateTime.MinValue;
		public int RegisteredAssociateId;
		public DateTime Updated = DateTime.MinValue;
		public int UpdatedAssociateId;
		public short UpdatedCount;
		public short IsBuiltin;
	}
}
