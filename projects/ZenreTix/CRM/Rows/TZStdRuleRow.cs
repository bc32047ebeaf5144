using ZenreTix.Factory;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.CRM.Data;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// The auto-generated row that provides data access to the TZStdRule-database table.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public partial class TZStdRuleRow : TableRowBase
	{
		// The information about the table and typed fields of the TZStdRule table.
		private TZStdRuleTableInfo _tableInfo;
		
		// All the persisted field values in the TZStdRule database row.
		protected int _persistedTZStdRuleId;
		protected int _persistedTZLocationId;
		protected System.DateTime _persistedValidFrom = System.DateTime.MinValue;
		protected short _persistedBias;
		protected string _persistedDescription = String.Empty;
		protected short _persistedIsBuiltIn;
		protected System.DateTime _persistedRegistered = System.DateTime.MinValue;
		protected int _persistedRegisteredAssociateId;
		protected System.DateTime _persistedUpdated = System.DateTime.MinValue;
		protected int _persistedUpdatedAssociateId;
		protected short _persistedUpdatedCount;

		// All the field values that have yet to be persisted in the TZStdRule database row.
		protected int _currentTZStdRuleId = 0;
		protected int _currentTZLocationId = 0;
		protected System.DateTime _currentValidFrom = System.DateTime.MinValue;
		protected short _currentBias = 0;
		protected string _currentDescription = String.Empty;
		protected short _currentIsBuiltIn = 0;
		protected System.DateTime _currentRegistered = System.DateTime.MinValue;
		protected int _currentRegisteredAssociateId = 0;
		protected System.DateTime _currentUpdated = System.DateTime.MinValue;
		protected int _currentUpdatedAssociateId = 0;
		protected short _currentUpdatedCount = 0;

		/// <summary>
		/// Gets or sets value of a TZStdRule row field. The name of the field is not case-sensitive.
		/// The underscore character ('_') is ignored.
		/// <para>Throws an ArgumentException if the name is not recognized as a field name.</para>
		/// <para>Throws an InvalidCastException if the assigned value has an incorrect data type.</para>
		/// <para>Throws an SoException if an attempt is made to assign a value to the primary key.</para>
		/// </summary>
		public override object this[string fieldName]
		{
			get
			{
				// The name is lower-cased and its underscores removed, so "TZ_StdRule_Id" and
				// "tzstdruleid" select the same field.
				switch (fieldName.ToLowerInvariant().Replace("_", string.Empty))
				{
					case "tzstdruleid":
						return TZStdRuleId;
					case "tzlocationid":
						return TZLocationId;
					case "validfrom":
						return ValidFrom;
					case "bias":
						return Bias;
					case "description":
						return Description;
					case "isbuiltin":
						return IsBuiltIn;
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
				switch (fieldName.ToLowerInvariant().Replace("_", string.Empty))
				{
					case "tzstdruleid":
						// The key can only change through SetPrimaryKey, SetRowAsNew or an index's
						// UpdateRow, never by name.
						throw new SoException("It is not possible assign a value to the primary key.", true);
					case "tzlocationid":
						// Direct unboxing casts are used, so a boxed value of a different numeric
						// type, such as a long for this int field, throws an InvalidCastException
						// and is not converted. A null value fails the same way for the value-type
						// fields.
						TZLocationId = (Int32) value;
						break;
					case "validfrom":
						ValidFrom = (System.DateTime) value;
						break;
					case "bias":
						Bias = (Int16) value;
						break;
					case "description":
						Description = (String) value;
						break;
					case "isbuiltin":
						IsBuiltIn = (Int16) value;
						break;
					case "registered":
						Registered = (System.DateTime) value;
						break;
					case "registeredassociateid":
						RegisteredAssociateId = (Int32) value;
						break;
					case "updated":
						Updated = (System.DateTime) value;
						break;
					case "updatedassociateid":
						UpdatedAssociateId = (Int32) value;
						break;
					case "updatedcount":
						UpdatedCount = (Int16) value;
						break;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// The underlying implementation of the indexer:
		/// Sets the value of a TZStdRule row field without any checks.
		/// The name of the field is not case-sensitive. The underscore character ('_') is ignored.
		/// <para>Throws an ArgumentException if the name is not recognized as a field name.</para>
		/// <para>Throws an InvalidCastException if the assigned value has an incorrect data type.</para>
		/// <para>Throws an SoException if an attempt is made to assign a value to the primary key.</para>
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", string.Empty))
			{
				case "tzstdruleid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "tzlocationid":
					TZLocationId = (Int32) value;
					break;
				case "validfrom":
					ValidFrom = (System.DateTime) value;
					break;
				case "bias":
					Bias = (Int16) value;
					break;
				case "description":
					Description = (String) value;
					break;
				case "isbuiltin":
					IsBuiltIn = (Int16) value;
					break;
				case "registered":
					Registered = (System.DateTime) value;
					break;
				case "registeredassociateid":
					RegisteredAssociateId = (Int32) value;
					break;
				case "updated":
					Updated = (System.DateTime) value;
					break;
				case "updatedassociateid":
					UpdatedAssociateId = (Int32) value;
					break;
				case "updatedcount":
					UpdatedCount = (Int16) value;
					break;
				default:
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		/// <summary>
		/// Returns the persisted value of a TZStdRule database row field given its FieldInfo.
		/// If the constructor of the database row used a RowIdxBase descendant as argument, the value
		/// of the Sentry security details for the field is checked before the value is returned. If
		/// the security details specify that the field should not be visible, the return value is null.
		/// <para>Throws an ArgumentException if the name is not recognized as a field name.</para>
		/// </summary>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// Only fields of this row's own table are answered: a loaded row must hold the very
			// same TableInfo instance it was read with, while a new row accepts any TableInfo for
			// the same table. Fields of any other table fall through and give null.
			if (field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
				switch (field.Name.ToLowerInvariant().Replace("_", string.Empty))
				{
					case "tzstdruleid":
						// Each field is gated by its Read right; when it is denied, the type's
						// empty value (0, MinValue or the empty string) is returned instead of the
						// stored one, so callers cannot tell a hidden value from a real zero.
						return _sentries.FieldRight(_tableInfo.TZStdRuleId).CanDo(EFieldRight.Read) ? _persistedTZStdRuleId : 0;
					case "tzlocationid":
						return _sentries.FieldRight(_tableInfo.TZLocationId).CanDo(EFieldRight.Read) ? _persistedTZLocationId : 0;
					case "validfrom":
						return _sentries.FieldRight(_tableInfo.ValidFrom).CanDo(EFieldRight.Read) ? _persistedValidFrom : DateTime.MinValue;
					case "bias":
						return _sentries.FieldRight(_tableInfo.Bias).CanDo(EFieldRight.Read) ? _persistedBias : (short) 0;
					case "description":
						return _sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read) ? _persistedDescription : String.Empty;
					case "isbuiltin":
						return _sentries.FieldRight(_tableInfo.IsBuiltIn).CanDo(EFieldRight.Read) ? _persistedIsBuiltIn : (short) 0;
					case "registered":
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
					case "registeredassociateid":
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
					case "updated":
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
					case "updatedassociateid":
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
					case "updatedcount":
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short) 0;
					default:
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			return null;
		}

		/// <summary>
		/// Returns wether the persisted value of a TZStdRule database row field given its FieldInfo is known or not.
		/// If the constructor of the database row used a RowIdxBase descendant as argument, the value
		/// of the Sentry security details for the field is checked before the value is returned. If
		/// the security details specify that the field should not be visible, the return value is false.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// Uses the same table test as GetPersistedFieldValue, so a value counts as known
			// exactly when that method would return the real persisted value rather than null or
			// the empty value.
			if (field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
				switch (field.Name.ToLowerInvariant().Replace("_", string.Empty))
				{
					case "tzstdruleid":
						return _sentries.FieldRight(_tableInfo.TZStdRuleId).CanDo(EFieldRight.Read);
					case "tzlocationid":
						return _sentries.FieldRight(_tableInfo.TZLocationId).CanDo(EFieldRight.Read);
					case "validfrom":
						return _sentries.FieldRight(_tableInfo.ValidFrom).CanDo(EFieldRight.Read);
					case "bias":
						return _sentries.FieldRight(_tableInfo.Bias).CanDo(EFieldRight.Read);
					case "description":
						return _sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read);
					case "isbuiltin":
						return _sentries.FieldRight(_tableInfo.IsBuiltIn).CanDo(EFieldRight.Read);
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
			return false;
		}

		/// <summary>
		/// Creates a new TZStdRuleRow.
		/// </summary>
		protected internal TZStdRuleRow(TZStdRuleRowIdxBase idx)
			: base(idx)
		{
			// A null idx still gets table info, so _tableInfo is never null after construction.
			if (idx != null)
				_tableInfo = idx.TableInfo;
			else
				_tableInfo = TablesInfo.GetTZStdRuleTableInfo();	// In order to avoid null warnings
		}

		/// <summary>
		/// Creates a new TZStdRuleRow. It will not be persisted until the Save method has been called.
		/// </summary>
		public static new TZStdRuleRow CreateNew()
		{
			return (TZStdRuleRow) ClassFactory.Create(typeof(TZStdRuleRow));
		}

		/// <summary>
		/// Returns a new TZStdRuleRow containing the data from the current record in a data reader.
		/// </summary>
		public static new TZStdRuleRow GetFromReader(SoDataReader reader, TZStdRuleTableInfo tableInfo)
		{
			TZStdRuleRow row = CreateNew();
			// A reader whose key column is null leaves the row unloaded, so the caller gets a new,
			// empty row (IsNew is true) rather than an exception.
			if (reader[tableInfo.TZStdRuleId] != null)
				row.Load(reader, tableInfo);
			return row;
		}

		/// <summary>
		/// Creates a new TZStdRuleRow corresponding to the query.
		/// </summary>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<TZStdRuleRow> GetFromCustomSearchAsync(TZStdRuleRow.CustomSearch query, CancellationToken cancellationToken = default) => await query.ToTZStdRuleRowAsync(cancellationToken: cancellationToken);

		/// <summary>
		/// Creates a new TZStdRuleRow corresponding to the idx argument.
		/// </summary>
		public static async Task<TZStdRuleRow> GetFromIdxTZStdRuleIdAsync(int tZStdRuleId, CancellationToken cancellationToken = default)
		{
				// The idx carries the key and builds the restriction TZStdRuleId = key for the
				// load.
				TZStdRuleRow.IdxTZStdRuleId idx = new TZStdRuleRow.IdxTZStdRuleId(tZStdRuleId);
				return await idx.ToTZStdRuleRowAsync(cancellationToken: cancellationToken);
		}

		/// <summary>
		/// Gets where data about the TZStdRule record is stored.
		/// </summary>
		public override TableInfo TableInfo
		{
			get { return _tableInfo; }
		}
		/// <summary>
		/// Gets where data about the TZStdRule record is stored.
		/// </summary>
		public TZStdRuleTableInfo TZStdRuleTableInfo
		{
			get { return _tableInfo; }
		}

		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken: cancellationToken);
		}

		/// <summary>
		/// Converts the TZStdRuleRow to a human-readable string.
		/// </summary>
		public override string ToString()
		{
			string res = "TZStdRule ";
			if (IsNew)
				res += "[New] ";
			if (IsDirty)
				res += "[Dirty] ";
			res += "(" + TZStdRuleId.ToString() + ") ";
			// The description is appended only when it is not empty, so the output always ends in
			// either ") " or ", ".
			if (_currentDescription != String.Empty)
				res += _currentDescription + ", ";
			return res;
		}

		/// <summary>
		/// Gets the primary key value (as a Parameter) of the current database row.
		/// <para>A negative value in the primary key is interpreted as a key to an unsaved database row.
		/// These are granted by applications, not by ZenreTix Data Manager.
		/// Before saving a row, the primary key value should not be negative.</para>
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue
		{
			// Uses the current key, not the persisted one, so an unsaved row reports its negative
			// or zero placeholder here.
			get { return S.Parameter(Convert.ToInt32(_currentTZStdRuleId)); }
		}

		/// <summary>
		/// Returns the FieldInfo describing the primary key column.
		/// </summary>
		protected override FieldInfo InnerPrimaryKey
		{
			get { return _tableInfo.TZStdRuleId; }
		}

		/// <summary>
		/// Returns whether the database row is new, in that it will be inserted and not updated in the database.
		/// </summary>
		public override bool IsNew
		{
			// A persisted key of 0 is the only sign that the row has never been saved, so the key
			// of a saved row must never be 0.
			get { return _persistedTZStdRuleId == 0; }
		}

		/// <summary>
		/// Sets the row to be new, in effect causing the row to be inserted in the database.
		/// This method can be used to force an update of a persisted database row to change
		/// to an insertion of a new database row.
		/// </summary>
		public override void SetRowAsNew()
		{
			// Clearing the persisted key makes IsNew true. Setting the current key to -1 marks it
			// as an unsaved key, and because -1 differs from 0 the row also reports itself as
			// dirty, so the next save inserts it.
			_persistedTZStdRuleId = 0;
			_currentTZStdRuleId = -1;
		}

		/// <summary>
		/// Returns whether the database row is dirty (changed after being loaded from the database).
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// Every field is compared, including the primary key, so a row made by SetRowAsNew
				// or by an index that set the key counts as dirty even when no other field has
				// changed.
				return _currentTZStdRuleId != _persistedTZStdRuleId ||
					_currentTZLocationId != _persistedTZLocationId ||
					_currentValidFrom != _persistedValidFrom ||
					_currentBias != _persistedBias ||
					_currentDescription != _persistedDescription ||
					_currentIsBuiltIn != _persistedIsBuiltIn ||
					_currentRegistered != _persistedRegistered ||
					_currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
					_currentUpdated != _persistedUpdated ||
					_currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
					_currentUpdatedCount != _persistedUpdatedCount;
			}
		}

		/// <summary>
		/// Gets the ArgumentParameterCollection that contains field-parameter pairs
		/// for the fields that differ between the two FieldValuePairCollections.
		/// This can be used to create an SQL INSERT or UPDATE (or similar) command.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection res = new ArgumentParameterCollection();
				// An insert sends every column, whether or not it has changed, because a new row
				// has no persisted values to compare against.
				if (IsNew)
				{
					res[_tableInfo.TZStdRuleId] = S.Parameter(_currentTZStdRuleId);
					res[_tableInfo.TZLocationId] = S.Parameter(_currentTZLocationId);
					res[_tableInfo.ValidFrom] = S.Parameter(_currentValidFrom);
					// The short columns Bias, IsBuiltIn and UpdatedCount are all passed with a
					// second argument of true. Keep that argument the same in both the insert and
					// the update branches.
					res[_tableInfo.Bias] = S.Parameter(_currentBias, true);
					res[_tableInfo.Description] = S.Parameter(_currentDescription);
					res[_tableInfo.IsBuiltIn] = S.Parameter(_currentIsBuiltIn, true);
					res[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					res[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					res[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					res[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					res[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				}
				else
				{
					// An update is matched on the key, so a key changed after loading would write
					// to the wrong row. This is refused rather than sent.
					if (_currentTZStdRuleId != _persistedTZStdRuleId)
						throw new SoIllegalOperationException("The persisted and current primary key " +
							"(e.g. TZStdRule.TZStdRuleId) should be the same for an SQL UPDATE command!", true);

					// Only columns whose current value differs from the persisted one are written,
					// so an unchanged row gives an empty collection.
					if (_currentTZLocationId != _persistedTZLocationId)
						res[_tableInfo.TZLocationId] = S.Parameter(_currentTZLocationId);
					if (_currentValidFrom != _persistedValidFrom)
						res[_tableInfo.ValidFrom] = S.Parameter(_currentValidFrom);
					if (_currentBias != _persistedBias)
						res[_tableInfo.Bias] = S.Parameter(_currentBias, true);
					if (_currentDescription != _persistedDescription)
						res[_tableInfo.Description] = S.Parameter(_currentDescription);
					if (_currentIsBuiltIn != _persistedIsBuiltIn)
						res[_tableInfo.IsBuiltIn] = S.Parameter(_currentIsBuiltIn, true);
					if (_currentRegistered != _persistedRegistered)
						res[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
						res[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					if (_currentUpdated != _persistedUpdated)
						res[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
						res[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					if (_currentUpdatedCount != _persistedUpdatedCount)
						res[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				}
				return res;
			}
		}

		/// <summary>
		/// Gets the current TZStdRuleId field of the row in the database.
		/// </summary>
		public virtual int TZStdRuleId
		{
			get { return _currentTZStdRuleId; }
		}

		/// <summary>
		/// Gets or sets the current TZLocationId field of the row in the database.
		/// </summary>
		public virtual int TZLocationId
		{
			get { return _currentTZLocationId; }
			set
			{
				// The comparison only skips the assignment when the value is unchanged. Dirty
				// tracking comes entirely from comparing against the persisted values in IsDirty.
				if (_currentTZLocationId != value)
					_currentTZLocationId = value;
			}
		}

		/// <summary>
		/// Gets or sets the current ValidFrom field of the row in the database.
		/// </summary>
		public virtual System.DateTime ValidFrom
		{
			get { return _currentValidFrom; }
			set
			{
				if (_currentValidFrom != value)
					_currentValidFrom = value;
			}
		}

		/// <summary>
		/// Gets or sets the current Bias field of the row in the database.
		/// </summary>
		public virtual short Bias
		{
			get { return _currentBias; }
			set
			{
				if (_currentBias != value)
					_currentBias = value;
			}
		}

		/// <summary>
		/// Gets or sets the current Description field of the row in the database.
		/// </summary>
		public virtual string Description
		{
			get { return _currentDescription; }
			set
			{
				if (_currentDescription != value)
					_currentDescription = value;
			}
		}

		/// <summary>
		/// Gets or sets the current IsBuiltIn field of the row in the database.
		/// </summary>
		public virtual short IsBuiltIn
		{
			get { return _currentIsBuiltIn; }
			set
			{
				if (_currentIsBuiltIn != value)
					_currentIsBuiltIn = value;
			}
		}

		/// <summary>
		/// Gets or sets the current Registered field of the row in the database.
		/// </summary>
		public virtual System.DateTime Registered
		{
			get { return _currentRegistered; }
			set
			{
				if (_currentRegistered != value)
					_currentRegistered = value;
			}
		}

		/// <summary>
		/// Gets or sets the current RegisteredAssociateId field of the row in the database.
		/// </summary>
		public virtual int RegisteredAssociateId
		{
			get { return _currentRegisteredAssociateId; }
			set
			{
				if (_currentRegisteredAssociateId != value)
					_currentRegisteredAssociateId = value;
			}
		}

		/// <summary>
		/// Gets or sets the current Updated field of the row in the database.
		/// </summary>
		public virtual System.DateTime Updated
		{
			get { return _currentUpdated; }
			set
			{
				if (_currentUpdated != value)
					_currentUpdated = value;
			}
		}

		/// <summary>
		/// Gets or sets the current UpdatedAssociateId field of the row in the database.
		/// </summary>
		public virtual int UpdatedAssociateId
		{
			get { return _currentUpdatedAssociateId; }
			set
			{
				if (_currentUpdatedAssociateId != value)
					_currentUpdatedAssociateId = value;
			}
		}

		/// <summary>
		/// Gets or sets the current UpdatedCount field of the row in the database.
		/// </summary>
		public virtual short UpdatedCount
		{
			get { return _currentUpdatedCount; }
			set
			{
				if (_currentUpdatedCount != value)
					_currentUpdatedCount = value;
			}
		}

		/// <summary>
		/// Sets all the field values in the row to the previously persisted values.
		/// </summary>
		protected override void Reset()
		{
			_currentTZStdRuleId = _persistedTZStdRuleId;
			_currentTZLocationId = _persistedTZLocationId;
			_currentValidFrom = _persistedValidFrom;
			_currentBias = _persistedBias;
			_currentDescription = _persistedDescription;
			_currentIsBuiltIn = _persistedIsBuiltIn;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}

		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			_tableInfo = (TZStdRuleTableInfo) tableInfo;
			// The reader values are cast without null checks, so every column must come back
			// non-null with exactly these CLR types (Int32, Int16, DateTime, String). Anything
			// else throws an InvalidCastException.
			_persistedTZStdRuleId = (Int32) reader[_tableInfo.TZStdRuleId];
			_persistedTZLocationId = (Int32) reader[_tableInfo.TZLocationId];
			_persistedValidFrom = (System.DateTime) reader[_tableInfo.ValidFrom];
			_persistedBias = (Int16) reader[_tableInfo.Bias];
			_persistedDescription = (String) reader[_tableInfo.Description];
			_persistedIsBuiltIn = (Int16) reader[_tableInfo.IsBuiltIn];
			_persistedRegistered = (System.DateTime) reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (Int32) reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (System.DateTime) reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (Int32) reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (Int16) reader[_tableInfo.UpdatedCount];
			// Reset copies the freshly read values into the current fields, so a row that has just
			// been loaded is never dirty.
			Reset();
		}

		protected override void SetPrimaryKey(int primaryKey)
		{
			_currentTZStdRuleId = primaryKey;
		}

		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}

		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			// Persisted values are copied from the current ones only after a successful insert or
			// update. A failed save, or any other SQL type, leaves them alone, so IsDirty and the
			// update diff still see the pending changes.
			if (bSucceeded && (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate))
			{
				_persistedTZStdRuleId = _currentTZStdRuleId;
				_persistedTZLocationId = _currentTZLocationId;
				_persistedValidFrom = _currentValidFrom;
				_persistedBias = _currentBias;
				_persistedDescription = _currentDescription;
				_persistedIsBuiltIn = _currentIsBuiltIn;
				_persistedRegistered = _currentRegistered;
				_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
				_persistedUpdated = _currentUpdated;
				_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
				_persistedUpdatedCount = _currentUpdatedCount;
			}
			// The base handler runs after the copy, so it already sees the row as saved.
			await base.OnSavedAsync(bSucceeded);
		}

		public override void Validate(RowValidator rowValidator)
		{
			// Fields are passed by ref, so the validator may replace the current values, which can
			// in turn change IsDirty and what gets saved.
			rowValidator.ValidateField(ref _currentTZStdRuleId, _tableInfo.TZStdRuleId);
			rowValidator.ValidateField(ref _currentTZLocationId, _tableInfo.TZLocationId);
			rowValidator.ValidateField(ref _currentValidFrom, _tableInfo.ValidFrom);
			rowValidator.ValidateField(ref _currentBias, _tableInfo.Bias);
			rowValidator.ValidateField(ref _currentDescription, _tableInfo.Description);
			rowValidator.ValidateField(ref _currentIsBuiltIn, _tableInfo.IsBuiltIn);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}

		[ExcludeFromCodeCoverage]
		public abstract partial class TZStdRuleRowIdxBase : IdxBase<TZStdRuleTableInfo>
		{
			public static implicit operator TZStdRuleRow(TZStdRuleRowIdxBase pThis)
			{
			    return pThis.ToTZStdRuleRow();
			}

			public static implicit operator TZStdRuleRows(TZStdRuleRowIdxBase pThis)
			{
			    return pThis.ToTZStdRuleRows();
			}

			protected TZStdRuleRowIdxBase()
				: base(TablesInfo.GetTZStdRuleTableInfo())
			{
			}

			/// <summary>
			/// Returns the TZStdRuleTableInfo instance for this query.
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.")]
			public TZStdRuleTableInfo TZStdRuleTableInfo
			{
				get { return TableInfo; }
			}

			#region ToTZStdRuleRow
			/// <summary>
			/// Returns a TZStdRuleRow for this query.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<TZStdRuleRow> ToTZStdRuleRowAsync(CancellationToken cancellationToken = default)
			{
				// The null handler is cast to ITableRowLoadHandler to pick the handler overload.
				return await ToTZStdRuleRowAsync((ITableRowLoadHandler)null, cancellationToken: cancellationToken);
			}

			/// <summary>
			/// Returns a TZStdRuleRow for this query. The optional TZStdRuleRowLoadHandler is used before the 
			/// TZStdRuleRow is loaded.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<TZStdRuleRow> ToTZStdRuleRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
			{
				// The factory receives this idx, which reaches the row constructor and lets
				// UpdateRow seed the row, for example with the key of IdxTZStdRuleId.
				TZStdRuleRow row = (TZStdRuleRow) ClassFactory.Create(typeof(TZStdRuleRow), this);
				await row.RowLoadAsync(handler, cancellationToken: cancellationToken);
				return row;
			}
			#endregion

			#region ToTZStdRuleRows
			/// <summary>
			/// Returns a TZStdRuleRows for this query.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<TZStdRuleRows> ToTZStdRuleRowsAsync(CancellationToken cancellationToken = default)
			{
				// The cast to ITableRowLoadHandlerFactory selects the factory overload over this
				// one.
				return await ToTZStdRuleRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken: cancellationToken);
			}

			/// <summary>
			/// Returns a TZStdRuleRows for this query. The optional TZStdRuleRowLoadHandlerFactory is used to
			/// create a TZStdRuleRowLoadHandler before each TZStdRuleRow is loaded.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<TZStdRuleRows> ToTZStdRuleRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				TZStdRuleRows rows = new TZStdRuleRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken: cancellationToken);
				return rows;
			}
			#endregion
		}

		/// <summary>
		/// This idx class describes a row set from the database table.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class TZStdRuleRowIdx : TZStdRuleRowIdxBase
		{
			protected TZStdRuleRowIdx()
			{
			}
		}

		/// <summary>
		/// Describes a query for a TZStdRuleRows set that has the specified TZStdRuleId.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxTZStdRuleId : TZStdRuleRowIdx
		{
			private int _tZStdRuleId;

			public IdxTZStdRuleId(int tZStdRuleId)
				: base()
			{
				_tZStdRuleId = tZStdRuleId;
			}

			// Used only by the TZStdRuleRow constructor
			public override void UpdateRow(TableRowBase baseRow)
			{
				((TZStdRuleRow) baseRow)._currentTZStdRuleId = _tZStdRuleId;
			}

			protected override Restriction InnerRestriction
			{
				// The key is bound as a parameter and never put into the SQL text.
				get { return TableInfo.TZStdRuleId.Equal(S.Parameter(_tZStdRuleId)); }
			}
		}

		/// <summary>
		/// Describes a custom-search query for a TZStdRuleRows set.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : TZStdRuleRowIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			public CustomSearch()
			{
				// The order-by starts empty and is filled by callers through the read-only OrderBy
				// property, which always returns this same instance.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			// Used only by the TZStdRuleRow constructor
			public override void UpdateRow(TableRowBase row)
			{
				// Do nothing
			}

			protected override Restriction InnerRestriction
			{
				// Stays null until a restriction is set or combined in. How a null restriction is
				// read is left to the base query.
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

			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first restriction added with either method is taken as it is. Later ones are
				// combined with the existing one, in the order they were added.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			public void RestrictionOr(Restriction rightHandSide)
			{
				// A chain of these calls nests to the left; for example, And(a) then Or(b) then
				// And(c) gives ((a OR b) AND c).
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}
	}

	/// <summary>
	/// A plain data holder with the same fields and the same defaults as the row's persisted
	/// values.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class TZStdRuleRecordData
	{
		public int TZStdRuleId;
		public int TZLocationId;
		public System.DateTime ValidFrom = System.DateTime.MinValue;
		public short Bias;
		public string Description = String.Empty;
		public short IsBuiltIn;
		public System.DateTime Registered = System.DateTime.MinValue;
		public int RegisteredAssociateId;
		public System.DateTime Updated = System.DateTime.MinValue;
		public int UpdatedAssociateId;
		public short UpdatedCount;

		public TZStdRuleRecordData()
		{
		}
	}
}
