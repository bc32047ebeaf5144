/*
 * Holds one external-owner database record as two parallel sets of fields. The persisted set holds
 * values last read from the database or confirmed by a save, and the current set holds values
 * callers edit. OnLoad fills the persisted set from a reader and then copies it into the current
 * set through Reset. IsNew and IsDirty compare the two sets, InnerFieldValuePairs turns their
 * differences into SQL parameters, and OnSavedAsync copies current values back into the persisted
 * set after a successful insert or update. Nested index classes describe which records to fetch
 * and create rows or row collections through ClassFactory before loading them.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public class ExternalOwnerRow : TableRowBase
	{
		/// <summary>
		/// Column descriptors used as keys for every reader lookup, parameter and field-right
		/// check. The constructor sets it from the index or the shared TablesInfo lookup, and
		/// OnLoad replaces it with the table info it is given.
		/// </summary>
		private ExternalOwnerTableInfo _tableInfo;

		/// <summary>
		/// The persisted primaryKey.
		/// </summary>
		protected int _persistedExternalOwnerId;


		/// <summary>
		/// The persisted fields mirror what OnLoad read or what OnSavedAsync confirmed. Strings
		/// start empty and dates start at DateTime.MinValue, matching the current defaults, so an
		/// untouched row compares equal field by field.
		/// </summary>
		protected string _persistedSourceKey = string.Empty;



		/// <summary>
		/// Held as an enum in memory but read from and written to the database as a short; see
		/// OnLoad and InnerFieldValuePairs.
		/// </summary>
		protected ExternalOwner _persistedOwner;


		protected short _persistedTargetTable;


		protected int _persistedTargetRecord;


		protected string _persistedChecksum = string.Empty;


		protected System.DateTime _persistedRegistered = System.DateTime.MinValue;


		protected int _persistedRegisteredAssociateId;


		protected System.DateTime _persistedUpdated = System.DateTime.MinValue;


		protected int _persistedUpdatedAssociateId;


		protected short _persistedUpdatedCount;




		/// <summary>
		/// The current primaryKey.
		/// </summary>
		protected int _currentExternalOwnerId;



		/// <summary>
		/// Current fields start from the same defaults as the persisted ones, so a freshly
		/// constructed row with key 0 on both sides is new but not dirty.
		/// </summary>
		protected string _currentSourceKey = string.Empty;



		protected ExternalOwner _currentOwner;


		protected short _currentTargetTable;


		protected int _currentTargetRecord;


		protected string _currentChecksum = string.Empty;


		protected System.DateTime _currentRegistered = System.DateTime.MinValue;


		protected int _currentRegisteredAssociateId;


		protected System.DateTime _currentUpdated = System.DateTime.MinValue;


		protected int _currentUpdatedAssociateId;


		protected short _currentUpdatedCount;

        /// <summary>
        /// Allows indexed access to the row's current persistent fields.
        /// </summary>
		public override object this[string fieldName]
		{
			get
			{
				// Names are matched case-insensitively with underscores removed, so
				// "External_Owner_Id" and "externalownerid" reach the same case; any other name
				// throws ArgumentException.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "externalownerid":
						// Reads go through the virtual properties rather than the fields, so a
						// subclass that overrides a property is also seen through the indexer.
						return this.ExternalOwnerId;
					case "owner":
						return this.Owner;
					case "sourcekey":
						return this.SourceKey;
					case "targettable":
						return this.TargetTable;
					case "targetrecord":
						return this.TargetRecord;
					case "checksum":
						return this.Checksum;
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
						throw new System.ArgumentException("Unknown field: " + fieldName);
				}
			}
			set
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "externalownerid":
						// The key cannot be set through the indexer; in this file it changes only
						// through SetPrimaryKey, SetRowAsNew, OnLoad or
						// IdxExternalOwnerId.UpdateRow.
						throw new SoException("It is not possible assign a value to the primary key.", true);
					case "owner":
						// Each cast unboxes, so the value must be boxed as exactly that type: for
						// example, a boxed int 5 passed for "targettable" throws
						// InvalidCastException instead of converting to short.
						this.Owner = (ExternalOwner)value;
						break;
					case "sourcekey":
						this.SourceKey = (string)value;
						break;
					case "targettable":
						this.TargetTable = (short)value;
						break;
					case "targetrecord":
						this.TargetRecord = (int)value;
						break;
					case "checksum":
						this.Checksum = (string)value;
						break;
					case "registered":
						this.Registered = (System.DateTime)value;
						break;
					case "registeredassociateid":
						this.RegisteredAssociateId = (int)value;
						break;
					case "updated":
						this.Updated = (System.DateTime)value;
						break;
					case "updatedassociateid":
						this.UpdatedAssociateId = (int)value;
						break;
					case "updatedcount":
						this.UpdatedCount = (short)value;
						break;
					default:
						throw new System.ArgumentException("Unknown field: " + fieldName);
				}
			}
		}



		/// <summary>
		/// Used by the generated code when calling the specific properties.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			// Uses the same name normalisation, the same key rejection and the same exact-type
			// unboxing as the indexer setter.
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "externalownerid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "owner":
					this.Owner = (ExternalOwner)value;
					break;
				case "sourcekey":
					this.SourceKey = (string)value;
					break;
				case "targettable":
					this.TargetTable = (short)value;
					break;
				case "targetrecord":
					this.TargetRecord = (int)value;
					break;
				case "checksum":
					this.Checksum = (string)value;
					break;
				case "registered":
					this.Registered = (System.DateTime)value;
					break;
				case "registeredassociateid":
					this.RegisteredAssociateId = (int)value;
					break;
				case "updated":
					this.Updated = (System.DateTime)value;
					break;
				case "updatedassociateid":
					this.UpdatedAssociateId = (int)value;
					break;
				case "updatedcount":
					this.UpdatedCount = (short)value;
					break;
				default:
					throw new System.ArgumentException("Unknown field: " + fieldName);
			}
		}



		/// <summary>
		/// Returns the persisted field value, used by the Log Record functions.
		/// </summary>
		public override object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field)
		{
			// For a loaded row the field must belong to this very TableInfo instance; for a new
			// row any field whose table IsSameTable accepts is enough. A field from another table
			// gets null rather than an exception.
			if ((field.Parent == this.TableInfo && !this.IsNew) || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "externalownerid":
						// Without read right on the column, the type's default is returned (0,
						// empty string, (short)0 or DateTime.MinValue), so a caller needs
						// IsPersistedFieldValueKnown to tell a hidden value from a stored zero or
						// empty value.
						return _sentries.FieldRight(_tableInfo.ExternalOwnerId).CanDo(EFieldRight.Read) ? _persistedExternalOwnerId : 0;
					case "owner":
						return _sentries.FieldRight(_tableInfo.Owner).CanDo(EFieldRight.Read) ? _persistedOwner : 0;
					case "sourcekey":
						return _sentries.FieldRight(_tableInfo.SourceKey).CanDo(EFieldRight.Read) ? _persistedSourceKey : string.Empty;
					case "targettable":
						return _sentries.FieldRight(_tableInfo.TargetTable).CanDo(EFieldRight.Read) ? _persistedTargetTable : (short)0;
					case "targetrecord":
						return _sentries.FieldRight(_tableInfo.TargetRecord).CanDo(EFieldRight.Read) ? _persistedTargetRecord : 0;
					case "checksum":
						return _sentries.FieldRight(_tableInfo.Checksum).CanDo(EFieldRight.Read) ? _persistedChecksum : string.Empty;
					case "registered":
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : System.DateTime.MinValue;
					case "registeredassociateid":
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
					case "updated":
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : System.DateTime.MinValue;
					case "updatedassociateid":
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
					case "updatedcount":
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
					default:
						throw new System.ArgumentException("Unknown field: " + field.Name);
				}
			}
			return null;
		}



		/// <summary>
		/// Returns if the field value is known.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field)
		{
			// Applies the same table test as GetPersistedFieldValue. An unknown field name falls
			// out of the switch and returns false here instead of throwing.
			if ((field.Parent == this.TableInfo && !this.IsNew) || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "externalownerid":
						return _sentries.FieldRight(_tableInfo.ExternalOwnerId).CanDo(EFieldRight.Read);
					case "owner":
						return _sentries.FieldRight(_tableInfo.Owner).CanDo(EFieldRight.Read);
					case "sourcekey":
						return _sentries.FieldRight(_tableInfo.SourceKey).CanDo(EFieldRight.Read);
					case "targettable":
						return _sentries.FieldRight(_tableInfo.TargetTable).CanDo(EFieldRight.Read);
					case "targetrecord":
						return _sentries.FieldRight(_tableInfo.TargetRecord).CanDo(EFieldRight.Read);
					case "checksum":
						return _sentries.FieldRight(_tableInfo.Checksum).CanDo(EFieldRight.Read);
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
			return false;
		}



		/// <summary>
		/// Protected constructor used by the ExternalOwnerRow.Idx.
		/// </summary>
		protected internal ExternalOwnerRow(ExternalOwnerRowIdxBase idx): base(idx)
		{
			// With an index, the row shares the index's table info, so column lookups match the
			// query that loads it. Without one, it uses the table info from TablesInfo.
			if (idx != null)
			{
				_tableInfo = idx.TableInfo;
			}
			else
			{
				_tableInfo = TablesInfo.GetExternalOwnerTableInfo();
			}
		}

		/// <summary>
		/// Creates a new ExternalOwnerRow. If this is used, a proper default strategy should be passed to the table
		/// the row is to be inserted in.
		/// </summary>
		public static ExternalOwnerRow CreateNew()
		{
			// The object is built by ClassFactory rather than new, and the cast requires the
			// result to be an ExternalOwnerRow or a subclass of it.
			return (ExternalOwnerRow) ClassFactory.Create(typeof(ExternalOwnerRow));
		}

		/// <summary>
		/// If the reader reports null for the key column, the row is returned without loading,
		/// keeping its default values, so IsNew stays true.
		/// </summary>
		public static ExternalOwnerRow GetFromReader(SoDataReader reader, ExternalOwnerTableInfo tableInfo)
		{
			ExternalOwnerRow row = ExternalOwnerRow.CreateNew();
			if (reader[tableInfo.ExternalOwnerId] != null)
			{
				row.Load(reader, tableInfo);
			}
			return row;
		}

		/// <summary>
		/// CreateSyncVersion has Zomp's source generator emit a synchronous version of this method
		/// alongside the async one.
		/// </summary>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public async static Task<ExternalOwnerRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await query.ToExternalOwnerRowAsync(cancellationToken);
		}

		public async static Task<ExternalOwnerRow> GetFromIdxExternalOwnerIdAsync(int externalOwnerId, CancellationToken cancellationToken = default(CancellationToken))
		{
			// The index restricts the query to this key, and its UpdateRow writes the same key
			// into the row's current key.
			IdxExternalOwnerId idx = new IdxExternalOwnerId(externalOwnerId);
			return await idx.ToExternalOwnerRowAsync(cancellationToken);
		}


		/// <summary>
		/// Gets the table info for this row.
		/// </summary>
		public override ZenreTix.Data.SQL.TableInfo TableInfo
		{
			get
			{
				return _tableInfo;
			}
		}



		/// <summary>
		/// Gets the extended table info for this row.
		/// </summary>
		public ExternalOwnerTableInfo ExternalOwnerTableInfo
		{
			get => _tableInfo;
		}


		/// <summary>
		/// Default values come entirely from RowDefaulter and the given strategy; the row adds no
		/// defaults of its own.
		/// </summary>
		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken))
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}


		/// <summary>
		/// Overrides the ToString to return more useful information.
		/// </summary>
		public override string ToString()
		{
			
			// A new row with key 0 that has been edited, and has source key "A" and an empty
			// checksum, gives "ExternalOwner [New] [Dirty] (0) A, ". Empty strings are skipped,
			// and a trailing comma and space remain after the last value.
			string stringReturn = "ExternalOwner ";
			if (this.IsNew)
			{
				stringReturn += "[New] ";
			}
			if (this.IsDirty)
			{
				stringReturn += "[Dirty] ";
			}
			stringReturn += "(" + this.ExternalOwnerId.ToString() + ") ";
			if (_currentSourceKey != string.Empty)
			{
				stringReturn += _currentSourceKey + ", ";
			}
			if (_currentChecksum != string.Empty)
			{
				stringReturn += _currentChecksum + ", ";
			}
			return stringReturn;
		}


		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
				// Uses the current key. For an update, InnerFieldValuePairs refuses to build
				// parameters when the current key differs from the persisted one.
				return S.Parameter(Convert.ToInt32(_currentExternalOwnerId));
			}
		}


		protected override FieldInfo InnerPrimaryKey
		{
			get
			{
				return _tableInfo.ExternalOwnerId;
			}
		}


		public override bool IsNew
		{
			get
			{
				// A row is new exactly while its persisted key is 0. OnLoad and a successful
				// insert or update in OnSavedAsync can make it nonzero, and SetRowAsNew sets it
				// back to 0.
				return (_persistedExternalOwnerId == 0);
			}
		}


		public override void SetRowAsNew()
		{
			// A current key of -1 against a persisted key of 0 makes the row both new and dirty,
			// since IsDirty compares the keys. The other current values are kept, so the next
			// insert writes them all.
			_persistedExternalOwnerId = 0;
			_currentExternalOwnerId = -1;

		}


		public override bool IsDirty
		{
			get
			{
				// Each current field is compared with its persisted counterpart. String comparison
				// is by value, so setting a field back to its loaded text clears the dirty state
				// again.
				return (
					_currentExternalOwnerId != _persistedExternalOwnerId
					 ||_currentOwner != _persistedOwner
					 ||_currentSourceKey != _persistedSourceKey
					 ||_currentTargetTable != _persistedTargetTable
					 ||_currentTargetRecord != _persistedTargetRecord
					 ||_currentChecksum != _persistedChecksum
					 ||_currentRegistered != _persistedRegistered
					 ||_currentRegisteredAssociateId != _persistedRegisteredAssociateId
					 ||_currentUpdated != _persistedUpdated
					 ||_currentUpdatedAssociateId != _persistedUpdatedAssociateId
					 ||_currentUpdatedCount != _persistedUpdatedCount
				);
			}
		}



		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{

				ArgumentParameterCollection parameters = new ArgumentParameterCollection();
				// A new row sends every column, including whatever current key it holds (for
				// example -1 after SetRowAsNew), with Owner cast to short.
				if (this.IsNew)
				{
					parameters[_tableInfo.ExternalOwnerId] = S.Parameter(_currentExternalOwnerId);
					parameters[_tableInfo.Owner] = S.Parameter((short)_currentOwner);
					parameters[_tableInfo.SourceKey] = S.Parameter(_currentSourceKey);
					parameters[_tableInfo.TargetTable] = S.Parameter(_currentTargetTable);
					parameters[_tableInfo.TargetRecord] = S.Parameter(_currentTargetRecord);
					parameters[_tableInfo.Checksum] = S.Parameter(_currentChecksum);
					parameters[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					parameters[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					parameters[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					parameters[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					parameters[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);
				}
				else
				{
					// An update cannot move the key: a current key that differs from the persisted
					// one throws SoIllegalOperationException before any parameter is built.
					if (_currentExternalOwnerId != _persistedExternalOwnerId)
					{
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. ExternalOwner.ExternalOwnerId) should be the same for an SQL UPDATE command!", true);
					}
					// Only changed columns are added below, so an update of an unchanged row
					// yields an empty collection.
					if (_currentOwner != _persistedOwner)
					{
						parameters[_tableInfo.Owner] = S.Parameter((short)_currentOwner);
					}
					if (_currentSourceKey != _persistedSourceKey)
					{
						parameters[_tableInfo.SourceKey] = S.Parameter(_currentSourceKey);
					}
					if (_currentTargetTable != _persistedTargetTable)
					{
						parameters[_tableInfo.TargetTable] = S.Parameter(_currentTargetTable);
					}
					if (_currentTargetRecord != _persistedTargetRecord)
					{
						parameters[_tableInfo.TargetRecord] = S.Parameter(_currentTargetRecord);
					}
					if (_currentChecksum != _persistedChecksum)
					{
						parameters[_tableInfo.Checksum] = S.Parameter(_currentChecksum);
					}
					if (_currentRegistered != _persistedRegistered)
					{
						parameters[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					}
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
					{
						parameters[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					}
					if (_currentUpdated != _persistedUpdated)
					{
						parameters[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					}
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
					{
						parameters[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					}
					if (_currentUpdatedCount != _persistedUpdatedCount)
					{
						parameters[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);
					}
				}
				return parameters;
			}
		}



		/// <summary>
		/// Gets the current _currentExternalOwnerId.
		/// </summary>
		public virtual int ExternalOwnerId
		{
			get
			{
				return this._currentExternalOwnerId;
			}
		}


		/// <summary>
		/// Gets or sets the current _currentOwner.
		/// </summary>
		public virtual ExternalOwner Owner
		{
			get
			{
				return this._currentOwner;
			}
			set
			{
				// The check only skips an assignment of an equal value. Dirtiness is not tracked
				// here; IsDirty computes it later by comparing the two sets.
				if (_currentOwner != value)
					_currentOwner = value;
			}
		}


		/// <summary>
		/// Gets or sets the current _currentSourceKey.
		/// </summary>
		public virtual string SourceKey
		{
			get
			{
				return this._currentSourceKey;
			}
			set
			{
				if (_currentSourceKey != value)
					_currentSourceKey = value;
			}
		}


		/// <summary>
		/// Gets or sets the current _currentTargetTable.
		/// </summary>
		public virtual short TargetTable
		{
			get
			{
				return this._currentTargetTable;
			}
			set
			{
				if (_currentTargetTable != value)
					_currentTargetTable = value;
			}
		}


		/// <summary>
		/// Gets or sets the current _currentTargetRecord.
		/// </summary>
		public virtual int TargetRecord
		{
			get
			{
				return this._currentTargetRecord;
			}
			set
			{
				if (_currentTargetRecord != value)
					_currentTargetRecord = value;
			}
		}


		/// <summary>
		/// Gets or sets the current _currentChecksum.
		/// </summary>
		public virtual string Checksum
		{
			get
			{
				return this._currentChecksum;
			}
			set
			{
				if (_currentChecksum != value)
					_currentChecksum = value;
			}
		}


		/// <summary>
		/// Gets or sets the current _currentRegistered.
		/// </summary>
		public virtual System.DateTime Registered
		{
			get
			{
				return this._currentRegistered;
			}
			set
			{
				if (_currentRegistered != value)
					_currentRegistered = value;
			}
		}


		/// <summary>
		/// Gets or sets the current _currentRegisteredAssociateId.
		/// </summary>
		public virtual int RegisteredAssociateId
		{
			get
			{
				return this._currentRegisteredAssociateId;
			}
			set
			{
				if (_currentRegisteredAssociateId != value)
					_currentRegisteredAssociateId = value;
			}
		}


		/// <summary>
		/// Gets or sets the current _currentUpdated.
		/// </summary>
		public virtual System.DateTime Updated
		{
			get
			{
				return this._currentUpdated;
			}
			set
			{
				if (_currentUpdated != value)
					_currentUpdated = value;
			}
		}


		/// <summary>
		/// Gets or sets the current _currentUpdatedAssociateId.
		/// </summary>
		public virtual int UpdatedAssociateId
		{
			get
			{
				return this._currentUpdatedAssociateId;
			}
			set
			{
				if (_currentUpdatedAssociateId != value)
					_currentUpdatedAssociateId = value;
			}
		}


		/// <summary>
		/// Gets or sets the current _currentUpdatedCount.
		/// </summary>
		public virtual short UpdatedCount
		{
			get
			{
				return this._currentUpdatedCount;
			}
			set
			{
				if (_currentUpdatedCount != value)
					_currentUpdatedCount = value;
			}
		}



		/// <summary>
		/// Restores the fields to 'unedited' mode.
		/// </summary>
		protected override void Reset()
		{
			// Copies every persisted value over its current counterpart, which discards unsaved
			// edits and leaves IsDirty false.
			this._currentExternalOwnerId = _persistedExternalOwnerId;
			this._currentOwner = _persistedOwner;
			this._currentSourceKey = _persistedSourceKey;
			this._currentTargetTable = _persistedTargetTable;
			this._currentTargetRecord = _persistedTargetRecord;
			this._currentChecksum = _persistedChecksum;
			this._currentRegistered = _persistedRegistered;
			this._currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			this._currentUpdated = _persistedUpdated;
			this._currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			this._currentUpdatedCount = _persistedUpdatedCount;
		}



		/// <summary>
		/// Persists the values from the database.
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The table info is replaced first so that the column lookups below use the one the
			// caller passed in.
			this._tableInfo = (ExternalOwnerTableInfo)tableInfo;

			// Each reader value is unboxed to one exact type, so a value not boxed as that type
			// throws InvalidCastException. Owner is read as a short and then converted to the
			// enum.
			this._persistedExternalOwnerId = (int)reader[this._tableInfo.ExternalOwnerId];
			this._persistedOwner = (ExternalOwner)((short)reader[this._tableInfo.Owner]);
			this._persistedSourceKey = (string)reader[this._tableInfo.SourceKey];
			this._persistedTargetTable = (short)reader[this._tableInfo.TargetTable];
			this._persistedTargetRecord = (int)reader[this._tableInfo.TargetRecord];
			this._persistedChecksum = (string)reader[this._tableInfo.Checksum];
			this._persistedRegistered = (System.DateTime)reader[this._tableInfo.Registered];
			this._persistedRegisteredAssociateId = (int)reader[this._tableInfo.RegisteredAssociateId];
			this._persistedUpdated = (System.DateTime)reader[this._tableInfo.Updated];
			this._persistedUpdatedAssociateId = (int)reader[this._tableInfo.UpdatedAssociateId];
			this._persistedUpdatedCount = (short)reader[this._tableInfo.UpdatedCount];

			// Reset runs last, so a freshly loaded row has matching current and persisted values
			// and is not dirty.
			this.Reset();
		}



		protected override void SetPrimaryKey(int primaryKey)
		{
			// Only the current key changes here. The persisted key follows when OnSavedAsync sees
			// a successful insert or update, so IsNew stays true until then.
			this._currentExternalOwnerId = primaryKey;
		}

		protected async override Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}

		protected async override Task OnSavedAsync(bool bSucceeded)
		{
			// On a successful insert or update, current values become persisted, so IsDirty turns
			// false and IsNew turns false once a nonzero key is saved. A failure or any other
			// SqlType leaves both sets unchanged.
			if (bSucceeded)
			{
				if (this.SqlType == SqlType.IsInsert || this.SqlType == SqlType.IsUpdate)
				{
					this._persistedExternalOwnerId = this._currentExternalOwnerId;
					this._persistedOwner = this._currentOwner;
					this._persistedSourceKey = this._currentSourceKey;
					this._persistedTargetTable = this._currentTargetTable;
					this._persistedTargetRecord = this._currentTargetRecord;
					this._persistedChecksum = this._currentChecksum;
					this._persistedRegistered = this._currentRegistered;
					this._persistedRegisteredAssociateId = this._currentRegisteredAssociateId;
					this._persistedUpdated = this._currentUpdated;
					this._persistedUpdatedAssociateId = this._currentUpdatedAssociateId;
					this._persistedUpdatedCount = this._currentUpdatedCount;
				}
			}
			// The base handler runs after the copy, whether the save succeeded or not.
			await base.OnSavedAsync(bSucceeded);
		}

		public override void Validate(RowValidator rowValidator)
		{
			// Each current field is passed by ref, so the validator can change its value in place
			// against the matching column's rules.
			rowValidator.ValidateField(ref this._currentExternalOwnerId, this._tableInfo.ExternalOwnerId);
			rowValidator.ValidateField(ref this._currentOwner, this._tableInfo.Owner);
			rowValidator.ValidateField(ref this._currentSourceKey, this._tableInfo.SourceKey);
			rowValidator.ValidateField(ref this._currentTargetTable, this._tableInfo.TargetTable);
			rowValidator.ValidateField(ref this._currentTargetRecord, this._tableInfo.TargetRecord);
			rowValidator.ValidateField(ref this._currentChecksum, this._tableInfo.Checksum);
			rowValidator.ValidateField(ref this._currentRegistered, this._tableInfo.Registered);
			rowValidator.ValidateField(ref this._currentRegisteredAssociateId, this._tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref this._currentUpdated, this._tableInfo.Updated);
			rowValidator.ValidateField(ref this._currentUpdatedAssociateId, this._tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref this._currentUpdatedCount, this._tableInfo.UpdatedCount);
		}

#region Idx

		/// <summary>
		/// The implicit conversions run the synchronous loads, so assigning an index to an
		/// ExternalOwnerRow or ExternalOwnerRows variable performs a load on the spot.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class ExternalOwnerRowIdxBase: IdxBase<ExternalOwnerTableInfo>
		{
			public static implicit operator ExternalOwnerRow(ExternalOwnerRowIdxBase pThis)
			{
			    return pThis.ToExternalOwnerRow();
			}

			public static implicit operator ExternalOwnerRows(ExternalOwnerRowIdxBase pThis)
			{
			    return pThis.ToExternalOwnerRows();
			}

			/// <summary>
			/// Every index starts with the shared external-owner table info, and rows created from
			/// the index take that table info through the row constructor.
			/// </summary>
			protected ExternalOwnerRowIdxBase(): base(TablesInfo.GetExternalOwnerTableInfo())
			{
			}

			[Obsolete("Use the inherited TableInfo property instead.")]
			public ExternalOwnerTableInfo ExternalOwnerTableInfo
			{
				get
				{
					return this.TableInfo;
				}
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<ExternalOwnerRow> ToExternalOwnerRowAsync(CancellationToken cancellationToken = default(CancellationToken))
			{
				// Passes a null handler, meaning the row loads without a load handler.
				return await ToExternalOwnerRowAsync((ITableRowLoadHandler) null, cancellationToken);
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<ExternalOwnerRow> ToExternalOwnerRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default(CancellationToken))
			{
				// The row is created with this index as its argument, so it adopts the index's
				// table info before RowLoadAsync fills it.
				ExternalOwnerRow row = (ExternalOwnerRow) ClassFactory.Create(typeof(ExternalOwnerRow), this);
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<ExternalOwnerRows> ToExternalOwnerRowsAsync(CancellationToken cancellationToken = default(CancellationToken))
			{
				return await ToExternalOwnerRowsAsync((ITableRowLoadHandlerFactory) null, cancellationToken);
			}
		
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<ExternalOwnerRows> ToExternalOwnerRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default(CancellationToken))
			{
				// The collection is given this index and then filled by RowsLoadAsync with the
				// optional handler factory.
				ExternalOwnerRows rows = new ExternalOwnerRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}

			/// <summary>
			/// Synchronous counterparts follow the same create-then-load steps, using RowLoad and
			/// RowsLoad.
			/// </summary>
			public ExternalOwnerRow ToExternalOwnerRow()
			{
				return ToExternalOwnerRow((ITableRowLoadHandler) null);
			}

			public ExternalOwnerRow ToExternalOwnerRow(ITableRowLoadHandler handler)
			{
				ExternalOwnerRow row = (ExternalOwnerRow) ClassFactory.Create(typeof(ExternalOwnerRow), this);
				row.RowLoad(handler);
				return row;
			}

			public ExternalOwnerRows ToExternalOwnerRows()
			{
				return ToExternalOwnerRows((ITableRowLoadHandlerFactory) null);
			}
		
			public ExternalOwnerRows ToExternalOwnerRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				ExternalOwnerRows rows = new ExternalOwnerRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
		}


		[ExcludeFromCodeCoverage]
		public abstract class ExternalOwnerRowIdx: ExternalOwnerRowIdxBase
		{
			protected ExternalOwnerRowIdx()
			{
			}
		}


		[ExcludeFromCodeCoverage]
		public class IdxExternalOwnerId: ExternalOwnerRowIdx
		{
			/// <summary>
			/// The key value that both the restriction and UpdateRow use.
			/// </summary>
			private int _externalOwnerId;

		
			public IdxExternalOwnerId(int externalOwnerId)
			{
				_externalOwnerId = externalOwnerId;
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				ExternalOwnerRow row = (ExternalOwnerRow) baseRow;
				// Writes only the row's current key; the persisted key is not changed here.
				row._currentExternalOwnerId = _externalOwnerId;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					// Builds an equality test on ExternalOwnerId with the key passed as a
					// parameter rather than as literal SQL text.
					return this.TableInfo.ExternalOwnerId.Equal(S.Parameter(_externalOwnerId));
				}
			}
		}




#endregion



#region Custom Searches


		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch: ExternalOwnerRowIdx
		{
			/// <summary>
			/// The restriction is null until set, and RestrictionAnd and RestrictionOr treat null
			/// as "no restriction yet". The order starts from PrivateSelect.CreateOrderBy, and
			/// callers add to it through OrderBy.
			/// </summary>
			private Restriction _restriction;
			private OrderBy _orderBy;

			public CustomSearch(): base()
			{
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// A custom search has no single key, so there is nothing to write into the row.
			/// </summary>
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
				// The first call only stores its argument, so And and Or make a difference only
				// from the second call on. For example, RestrictionAnd(a) followed by
				// RestrictionOr(b) gives a.Or(b).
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

		/// <summary>
		/// Synchronous counterpart of GetFromCustomSearchAsync, loading through the search's
		/// ToExternalOwnerRow.
		/// </summary>
		public static ExternalOwnerRow GetFromCustomSearch(CustomSearch query)
		{
			return query.ToExternalOwnerRow();
		}


#endregion

	}

	/// <summary>
	/// Holds the same columns as the row, with the same empty-string and DateTime.MinValue
	/// defaults, but with no change tracking, field rights or database access.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ExternalOwnerRecordData
	{
		public int ExternalOwnerId;
		public string SourceKey = string.Empty;
		public ExternalOwner Owner;
		public short TargetTable;
		public int TargetRecord;
		public string Checksum = string.Empty;
		public DateTime Registered = DateTime.MinValue;
		public int RegisteredAssociateId;
		public DateTime Updated = DateTime.MinValue;
		public int UpdatedAssociateId;
		public short UpdatedCount;
	}
}
