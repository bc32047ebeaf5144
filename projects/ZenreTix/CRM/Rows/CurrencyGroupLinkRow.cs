using System;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Data;
using ZenreTix.Data.SQL;

using Zomp.SyncMethodGenerator;

using ZenreTix;
using ZenreTix.Exceptions;
using ZenreTix.CRM.Data;
using ZenreTix.Factory;
using System.Threading.Tasks;
using System.Threading;

namespace ZenreTix.CRM.Rows 
{
	/// <summary>
	/// Programmatic access to the CurrencyGroupLink Table (AB_CURRENCYGROUPLINK).
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class CurrencyGroupLinkRow : TableRowBase
	{
		/// <summary>
		/// Replaced in OnLoad with the table info the row was loaded with, so it may differ from
		/// the one given to the constructor.
		/// </summary>
		private CurrencyGroupLinkTableInfo _tableInfo;

		#region private data members.
		/// <summary>
		/// Each column is held twice: the persisted value, as last loaded or saved, and the current
		/// value. IsDirty, Reset and the update field list all compare the two sets.
		/// </summary>
		protected int _persistedCurrencygrouplinkId;
		protected int _persistedCurrencyId;
		protected int _persistedGroupId;
		protected int _persistedRegisteredAssociateId;
		protected int _persistedUpdatedAssociateId;
		protected short _persistedUpdatedCount;
		protected int _currentCurrencygrouplinkId;
		protected int _currentCurrencyId;
		protected int _currentGroupId;
		protected int _currentRegisteredAssociateId;
		protected int _currentUpdatedAssociateId;
		protected short _currentUpdatedCount;
		#endregion

		/// <summary>
		/// Indexer allowing access to the CurrencyGroupLink_XXX fields by name
		/// using this[ "Field_name" ].
		/// </summary>
		/// <remarks>
		/// Field names can be specified in their databasename (i.e. name_xxx) or without table name part (i.e. name)
		/// </remarks>
		/// <seealso cref="TableRowBase.this[string]"/>
		public override object this[string fieldName]
		{
			get
			{
				// Field names match without regard to case or underscores, so "Currency_Id",
				// "CURRENCYID" and "currencyid" all reach the same case.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "currencygrouplinkid": return CurrencygrouplinkId;
					case "currencyid": return CurrencyId;
					case "groupid": return GroupId;
					case "registered": return Registered;
					case "registeredassociateid": return RegisteredAssociateId;
					case "updated": return Updated;
					case "updatedassociateid": return UpdatedAssociateId;
					case "updatedcount": return UpdatedCount;
					default: throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			set
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "currencygrouplinkid":
						// The key can only be set by an index or by SetPrimaryKey after an insert,
						// never by name.
						throw new SoException("It is not possible assign a value to the primary key.", true);
					case "currencyid":
						// The cast is an unboxing, so the value must be a boxed Int32; a long or a
						// string throws InvalidCastException, not a conversion.
						CurrencyId = (System.Int32)value;
					break;
					case "groupid":
						GroupId = (System.Int32)value;
					break;
					case "registered":
						Registered = (System.DateTime)value;
					break;
					case "registeredassociateid":
						RegisteredAssociateId = (System.Int32)value;
					break;
					case "updated":
						Updated = (System.DateTime)value;
					break;
					case "updatedassociateid":
						UpdatedAssociateId = (System.Int32)value;
					break;
					case "updatedcount":
						UpdatedCount = (System.Int16)value;
					break;
					default: throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Set a named fields to a value without throwing an exception if it is not allowed.
		/// </summary>
		/// <param name="fieldName">field name</param>
		/// <param name="value">field value</param>
		protected override void InternalSetValue(string fieldName, object value)
		{
			// Despite the summary, this throws for the key and for unknown names just like the
			// indexer setter.
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "currencygrouplinkid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "currencyid":
					CurrencyId = (System.Int32)value;
					break;
				case "groupid":
					GroupId = (System.Int32)value;
					break;
				case "registered":
					Registered = (System.DateTime)value;
					break;
				case "registeredassociateid":
					RegisteredAssociateId = (System.Int32)value;
					break;
				case "updated":
					Updated = (System.DateTime)value;
					break;
				case "updatedassociateid":
					UpdatedAssociateId = (System.Int32)value;
					break;
				case "updatedcount":
					UpdatedCount = (System.Int16)value;
					break;
				default: throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		/// <summary>
		/// Gets the database persisted state value of the specified field.
		/// </summary>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// A field of the same TableInfo instance is accepted for a loaded row, while any alias
			// of the same table is accepted for a new row. For any other table the result is null,
			// not an exception.
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					// Without read rights the type's zero value is returned (0, DateTime.MinValue
					// or (short)0), so callers cannot tell a hidden value from a stored zero.
					case "currencygrouplinkid": return _sentries.FieldRight(_tableInfo.CurrencygrouplinkId).CanDo(EFieldRight.Read) ? _persistedCurrencygrouplinkId : 0;
					case "currencyid": return _sentries.FieldRight(_tableInfo.CurrencyId).CanDo(EFieldRight.Read) ? _persistedCurrencyId : 0;
					case "groupid": return _sentries.FieldRight(_tableInfo.GroupId).CanDo(EFieldRight.Read) ? _persistedGroupId : 0;
					case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
					case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
					case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
					case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
					case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
					default: throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			return null;
		}

		/// <summary>
		/// Returns whether the current value is known to be up to date with
		/// the database value using the knowledge available to the TableRow (and its sub classes).
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if the current value may be regarded as persisted to the
		/// 	database; otherwise, <c>false</c>.
		/// </returns>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// Same table test as GetPersistedFieldValue. An unknown name here returns false
			// instead of throwing.
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "currencygrouplinkid": return _sentries.FieldRight(_tableInfo.CurrencygrouplinkId).CanDo(EFieldRight.Read);
					case "currencyid": return _sentries.FieldRight(_tableInfo.CurrencyId).CanDo(EFieldRight.Read);
					case "groupid": return _sentries.FieldRight(_tableInfo.GroupId).CanDo(EFieldRight.Read);
					case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
					case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
					case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
					case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
					case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
				}
			}
			return false;
		}

		#region custom private fields

		/// <summary>
		/// DateTime fields start at MinValue, which the getters also return when read rights are
		/// missing.
		/// </summary>
		protected DateTime _persistedRegistered = DateTime.MinValue;
		protected DateTime _persistedUpdated = DateTime.MinValue;
		protected DateTime _currentRegistered = DateTime.MinValue;
		protected DateTime _currentUpdated = DateTime.MinValue;

		#endregion

		#region Constructors

		/// <summary>
		/// Constructor for a TableRow with specified CurrencyGroupLink table.
		/// </summary>
		/// <param name="idx">TableInfo related parameters used as input for loading and saving this TableRow</param>
		protected internal CurrencyGroupLinkRow(CurrencyGroupLinkRowIdxBase idx)
		: base(idx)
		{
			// A null index yields a row bound to the default table info, the state used by
			// CreateNew for new records.
			if(idx != null)
			{
				_tableInfo = idx.TableInfo;
			}
			else
			{
				_tableInfo = TablesInfo.GetCurrencyGroupLinkTableInfo();
			}
		}

		/// <summary>
		/// Creates an empty CurrencyGroupLinkRow suitable for newly created records.
		/// </summary>
		public static CurrencyGroupLinkRow CreateNew()
		{
			// Created through the class factory, so a registered subclass may be returned instead
			// of this exact type.
			return (CurrencyGroupLinkRow)ClassFactory.Create(typeof(CurrencyGroupLinkRow));
		}

		/// <summary>
		/// Creates a CurrencyGroupLinkRow from a specified SoDataReader.
		/// </summary>
		public static CurrencyGroupLinkRow GetFromReader(SoDataReader reader, CurrencyGroupLinkTableInfo tableInfo)
		{
			CurrencyGroupLinkRow rowData = CreateNew();

			// A null key column means the reader has no matching row for this table (for example,
			// an outer join), and the row stays new and empty.
			if(reader[tableInfo.CurrencygrouplinkId] != null)
			{
				rowData.Load(reader, tableInfo);
			}
			return rowData;
		}

		/// <summary>
		/// Get the row from a custom search and find only the first row.
		/// </summary>
		/// <returns>Returns null if nothing could be found.</returns>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<CurrencyGroupLinkRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
		{
			// Returns null when nothing matches, as the summary states.
			return await query.ToCurrencyGroupLinkRowAsync(cancellationToken);
		}

		/// <summary>
		/// Get the row from a specified primary key.
		/// </summary>
		public static async Task<CurrencyGroupLinkRow> GetFromIdxCurrencygrouplinkIdAsync(int currencygrouplinkId, CancellationToken cancellationToken = default(CancellationToken))
		{
			IdxCurrencygrouplinkId idx = new IdxCurrencygrouplinkId(currencygrouplinkId);
			return await idx.ToCurrencyGroupLinkRowAsync(cancellationToken);
		}

		#endregion

		/// <summary>
		/// Return the <see cref="CurrencyGroupLinkTableInfo"/> object associated with this TableRow.
		/// </summary>
		public override TableInfo TableInfo
		{
			get { return _tableInfo; }
		}

		/// <summary>
		/// Return the <see cref="CurrencyGroupLinkTableInfo"/> object associated with this TableRow.
		/// </summary>
		public CurrencyGroupLinkTableInfo CurrencyGroupLinkTableInfo
		{
			get { return _tableInfo; }
		}

		/// <summary>
		/// override DefaultHandling row implementation to set some default field values
		/// </summary>
		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken))
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		/// <summary>
		/// Return diagnostic (debug) information for this TableRow instance.
		/// </summary>
		public override string ToString()
		{
			string s = "CurrencyGroupLink ";
			if(IsNew) { s += "[New] "; }
			if(IsDirty) { s += "[Dirty] "; }
			s += "(" + CurrencygrouplinkId + ") ";
			return s;
		}

		protected override Parameter InnerPrimaryKeyValue
		{
			// Uses the current key, so after SetPrimaryKey the new identity value is used before
			// the persisted key has been copied.
			get { return S.Parameter(System.Convert.ToInt32(_currentCurrencygrouplinkId)); }
		}

		protected override FieldInfo InnerPrimaryKey
		{
			get { return _tableInfo.CurrencygrouplinkId; }
		}

		/// <summary>
		/// Return true if the TableRow is new, i.e. has not been created in the database.
		/// </summary>
		public override bool IsNew
		{
			// A persisted key of 0 marks a new row, so a stored record whose id is 0 is always
			// treated as new.
			get { return _persistedCurrencygrouplinkId == 0; }
		}

		/// <summary>
		/// Change the state of the TableRow instance to be new,
		/// i.e. it is not persisted to the database.  When saved, a new
		/// database record will be created.
		///
		/// </summary>
		public override void SetRowAsNew()
		{
			// Current is set to -1 while persisted is 0, so the row counts as both new and dirty
			// and will be inserted.
			_persistedCurrencygrouplinkId = 0;
			_currentCurrencygrouplinkId = -1;
		}

		/// <summary>
		/// Return true if the TableRow contains dirty fields and should be saved.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// Comparing every current value with its persisted value means any changed column,
				// including the key, makes the row dirty.
				return _currentCurrencygrouplinkId != _persistedCurrencygrouplinkId ||
				_currentCurrencyId != _persistedCurrencyId ||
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
				ArgumentParameterCollection query = new ArgumentParameterCollection();

				// The usual interchange data (persisted stuff from DB).
				// We want one per column in a table, even if there are no changes.

				if(IsNew)
				{ // It is new, so make sure we put all the fields in the insert array.
					// An insert sends every column, even unchanged ones, so zero and MinValue
					// defaults are written explicitly.
					query[_tableInfo.CurrencygrouplinkId] = S.Parameter(_currentCurrencygrouplinkId);
					query[_tableInfo.CurrencyId] = S.Parameter(_currentCurrencyId);
					query[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
					query[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					query[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					query[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					query[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					// The update count alone is passed with a second argument of true; the update
					// branch does the same.
					query[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				}
				else
				{ // It is an update, so only put the dirty fields in the update array.
					// An update is keyed on the primary key, which must not have changed since the
					// row was loaded.
					if(_currentCurrencygrouplinkId != _persistedCurrencygrouplinkId)
					{
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. CurrencyGroupLink.CurrencygrouplinkId) should be the same for an SQL UPDATE command!", true);
					}
					if(_currentCurrencyId != _persistedCurrencyId)
					{
						query[_tableInfo.CurrencyId] = S.Parameter(_currentCurrencyId);
					}
					if(_currentGroupId != _persistedGroupId)
					{
						query[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
					}
					if(_currentRegistered != _persistedRegistered)
					{
						query[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					}
					if(_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
					{
						query[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					}
					if(_currentUpdated != _persistedUpdated)
					{
						query[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					}
					if(_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
					{
						query[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					}
					if(_currentUpdatedCount != _persistedUpdatedCount)
					{
						query[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
					}
				}

				return query;
			}
		}

		#region Generated properties for getting and setting values using typesafe access to the underlying fields.
		/// <summary>
		/// Property to get and set CURRENCYGROUPLINK_ID in the database.
		/// </summary>
		public virtual int CurrencygrouplinkId 
		{ 
			get { return _currentCurrencygrouplinkId; } 
		}

		/// <summary>
		/// Property to get and set CURRENCY_ID in the database.
		/// </summary>
		public virtual int CurrencyId 
		{ 
			get { return _currentCurrencyId; } 
			set
			{
				// The equality test makes assigning the same value a no-op. Dirtiness comes only
				// from comparison with the persisted value, so setting a value back to its
				// original clears it.
				if(_currentCurrencyId != value)
				{
					_currentCurrencyId = value;
				}
			}
		}

		/// <summary>
		/// Property to get and set GROUP_ID in the database.
		/// </summary>
		public virtual int GroupId 
		{ 
			get { return _currentGroupId; } 
			set
			{
				if(_currentGroupId != value)
				{
					_currentGroupId = value;
				}
			}
		}

		/// <summary>
		/// Property to get and set REGISTERED in the database.
		/// </summary>
		public virtual DateTime Registered 
		{ 
			get { return _currentRegistered; } 
			set
			{
				if(_currentRegistered != value)
				{
					_currentRegistered = value;
				}
			}
		}

		/// <summary>
		/// Property to get and set REGISTERED_ASSOCIATE_ID in the database.
		/// </summary>
		public virtual int RegisteredAssociateId 
		{ 
			get { return _currentRegisteredAssociateId; } 
			set
			{
				if(_currentRegisteredAssociateId != value)
				{
					_currentRegisteredAssociateId = value;
				}
			}
		}

		/// <summary>
		/// Property to get and set UPDATED in the database.
		/// </summary>
		public virtual DateTime Updated 
		{ 
			get { return _currentUpdated; } 
			set
			{
				if(_currentUpdated != value)
				{
					_currentUpdated = value;
				}
			}
		}

		/// <summary>
		/// Property to get and set UPDATED_ASSOCIATE_ID in the database.
		/// </summary>
		public virtual int UpdatedAssociateId 
		{ 
			get { return _currentUpdatedAssociateId; } 
			set
			{
				if(_currentUpdatedAssociateId != value)
				{
					_currentUpdatedAssociateId = value;
				}
			}
		}

		/// <summary>
		/// Property to get and set UPDATED_COUNT in the database.
		/// </summary>
		public virtual short UpdatedCount 
		{ 
			get { return _currentUpdatedCount; } 
			set
			{
				if(_currentUpdatedCount != value)
				{
					_currentUpdatedCount = value;
				}
			}
		}
		#endregion

		/// <summary>
		/// Called when changes must be aborted.
		/// </summary>
		protected override void Reset()
		{
			// Discards unsaved edits. OnLoad also relies on this to make the current values equal
			// to the freshly read persisted ones.
			_currentCurrencygrouplinkId = _persistedCurrencygrouplinkId;
			_currentCurrencyId = _persistedCurrencyId;
			_currentGroupId = _persistedGroupId;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}

		/// <summary>
		/// Called when the instance is loaded and ready.
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// Must be set first because the reads below use this table info's fields.
			_tableInfo = (CurrencyGroupLinkTableInfo)tableInfo;

			// Direct casts: a NULL column or a different column type throws here instead of
			// defaulting.
			_persistedCurrencygrouplinkId = (int)reader[_tableInfo.CurrencygrouplinkId];
			_persistedCurrencyId = (int)reader[_tableInfo.CurrencyId];
			_persistedGroupId = (int)reader[_tableInfo.GroupId];
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];

			// After loading, current equals persisted, so a freshly loaded row is not dirty.
			Reset();
		}

		/// <summary>
		/// Called to set the primary key after an insert,
		/// primarily used in databases using identity columns.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			// Only the current key is set here. The persisted key follows in OnSavedAsync after a
			// successful insert, and that is what makes IsNew false.
			_currentCurrencygrouplinkId = (System.Int32)primaryKey;
		}

		/// <summary>
		/// Called when the instance is saved immediately before the database command is sent.
		/// </summary>
		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			// This method is invoked after the business logic has been called
			// and the instance is being prepared for persisting to the database.
			// Subclasses may override this method to make any last modifications
			// to ensure business rules are not violated.

			await base.OnSaveAsync(batchSave);
		}

		/// <summary>
		/// Called when the instance has been saved, just after the database command has been sent.
		/// </summary>
		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			// Executed after processing business logic.
			// This method is invoked after the business logic has been called and the instance
			// has been saved, i.e. after the database call has been made.
			if(bSucceeded)
			{
				// If save was invoked, then these 2 are available here.
				if(SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
				{
					// Copying current to persisted only after a successful insert or update makes
					// the row clean and not new. A failed save leaves the edits in place and the
					// row dirty.
					_persistedCurrencygrouplinkId = _currentCurrencygrouplinkId;
					_persistedCurrencyId = _currentCurrencyId;
					_persistedGroupId = _currentGroupId;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
				}
			}

			await base.OnSavedAsync(bSucceeded);
		}

		/// <summary>
		/// Checks dependencies between the data elements within this TableRow instance.
		/// </summary>
		/// <param name="rowValidator">The <see cref="RowValidator"/> containing any validation errors.</param>
		public override void Validate(RowValidator rowValidator)
		{
			// Fields are passed by reference, so the validator may change the current values as
			// well as report errors.
			rowValidator.ValidateField(ref _currentCurrencygrouplinkId, _tableInfo.CurrencygrouplinkId);
			rowValidator.ValidateField(ref _currentCurrencyId, _tableInfo.CurrencyId);
			rowValidator.ValidateField(ref _currentGroupId, _tableInfo.GroupId);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}

		/// <summary>
		/// Sync counterpart that is written by hand; like the async one, it returns whatever the
		/// custom search yields.
		/// </summary>
		public static CurrencyGroupLinkRow GetFromCustomSearch(CustomSearch query)
		{
			return query.ToCurrencyGroupLinkRow();
		}


		/// <summary>
		/// The QueryArgs that are shared by the following methods:
		/// ToCurrencyGroupLinkRow()
		/// ToCurrencyGroupLinkRows()
		/// ToSoDataReader()
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class CurrencyGroupLinkRowIdxBase : IdxBase<CurrencyGroupLinkTableInfo>
		{
			public static implicit operator CurrencyGroupLinkRow(CurrencyGroupLinkRowIdxBase pThis)
			{
			    return pThis.ToCurrencyGroupLinkRow();
			}

			public static implicit operator CurrencyGroupLinkRows(CurrencyGroupLinkRowIdxBase pThis)
			{
			    return pThis.ToCurrencyGroupLinkRows();
			}

			/// <summary>
			/// Every index is bound to the default table info for this table. The row picks it up
			/// through idx.TableInfo in its constructor.
			/// </summary>
			protected CurrencyGroupLinkRowIdxBase()
			: base(TablesInfo.GetCurrencyGroupLinkTableInfo())
			{
			}

			/// <summary> This method is deprecated, please use .TableInfo. </summary>
			[Obsolete("Use the inherited TableInfo property instead.")]
			public CurrencyGroupLinkTableInfo CurrencyGroupLinkTableInfo
			{
				get { return TableInfo; }
			}

			/// <summary>
			/// Creates a new CurrencyGroupLinkRow with all its fields loaded from the database.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<CurrencyGroupLinkRow> ToCurrencyGroupLinkRowAsync(CancellationToken cancellationToken = default(CancellationToken))
			{
				return await ToCurrencyGroupLinkRowAsync(handler: null, cancellationToken);
			}

			/// <summary>
			/// Creates a new CurrencyGroupLinkRow with all its fields loaded from the database.
			/// </summary>
			/// <param name="handler">An object to handle when a row is loaded from the database.</param>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<CurrencyGroupLinkRow> ToCurrencyGroupLinkRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default(CancellationToken))
			{
				// Passing this index to the factory sets up the row so RowLoadAsync can query
				// through it.
				CurrencyGroupLinkRow row = (CurrencyGroupLinkRow)ClassFactory.Create(typeof(CurrencyGroupLinkRow), this);

				await row.RowLoadAsync(handler, cancellationToken);

				return row;
			}

			/// <summary>
			/// Creates a new CurrencyGroupLinkRows collection based on this index.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<CurrencyGroupLinkRows> ToCurrencyGroupLinkRowsAsync(CancellationToken cancellationToken = default(CancellationToken))
			{
				return await ToCurrencyGroupLinkRowsAsync(tableRowHandlerFactory: null, cancellationToken);
			}

			/// <summary>
			/// Creates a new CurrencyGroupLinkRows collection based on this index.
			/// </summary>
			/// <param name="tableRowHandlerFactory">An factory that creates a new handler for loading each row in the collection.</param>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<CurrencyGroupLinkRows> ToCurrencyGroupLinkRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default(CancellationToken))
			{
				// The collection keeps this index and runs its restriction and order when loading.
				CurrencyGroupLinkRows rows = new CurrencyGroupLinkRows(this);

				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);

				return rows;
			}

			/// <summary>
			/// Creates a new CurrencyGroupLinkRow with all its fields loaded from the database.
			/// </summary>
			public CurrencyGroupLinkRow ToCurrencyGroupLinkRow()
			{
				return ToCurrencyGroupLinkRow(handler: null);
			}

			/// <summary>
			/// Creates a new CurrencyGroupLinkRow with all its fields loaded from the database.
			/// </summary>
			/// <param name="handler">An object to handle when a row is loaded from the database.</param>
			public CurrencyGroupLinkRow ToCurrencyGroupLinkRow(ITableRowLoadHandler handler)
			{
				CurrencyGroupLinkRow row = (CurrencyGroupLinkRow)ClassFactory.Create(typeof(CurrencyGroupLinkRow), this);

				row.RowLoad(handler);

				return row;
			}

			/// <summary>
			/// Creates a new CurrencyGroupLinkRows collection based on this index.
			/// </summary>
			public CurrencyGroupLinkRows ToCurrencyGroupLinkRows()
			{
				return ToCurrencyGroupLinkRows(tableRowHandlerFactory: null);
			}

			/// <summary>
			/// Creates a new CurrencyGroupLinkRows collection based on this index.
			/// </summary>
			/// <param name="tableRowHandlerFactory">An factory that creates a new handler for loading each row in the collection.</param>
			public CurrencyGroupLinkRows ToCurrencyGroupLinkRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				CurrencyGroupLinkRows rows = new CurrencyGroupLinkRows(this);

				rows.RowsLoad(tableRowHandlerFactory);

				return rows;
			}

		}

		#region public static Index classes

		/// <summary>
		/// Index class for the primary key field(s).
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class CurrencyGroupLinkRowIdx : CurrencyGroupLinkRowIdxBase
		{
			// No primary key fields, this is an empty class.
		}

		/// <summary>
		/// Index class for the CURRENCYGROUPLINK_ID field.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxCurrencygrouplinkId : CurrencyGroupLinkRowIdx
		{
			private int _currencygrouplinkId;

			public IdxCurrencygrouplinkId(int currencygrouplinkId)
			{
				_currencygrouplinkId = currencygrouplinkId;
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				CurrencyGroupLinkRow row = (CurrencyGroupLinkRow)baseRow;
				// Sets only the current key, so a row built from this index carries the requested
				// id even before loading.
				row._currentCurrencygrouplinkId = _currencygrouplinkId;
			}

			protected override Restriction InnerRestriction 
			{
				// Matches exactly one row by primary key.
				get { return TableInfo.CurrencygrouplinkId.Equal(S.Parameter(_currencygrouplinkId)); }
			}
		}

		/// <summary>
		/// This is a dynamic search index class offering search functionality
		/// that is not constrained like the other Idx bases.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : CurrencyGroupLinkRowIdx
		{
			/// <summary>
			/// Null means no restriction; RestrictionAnd and RestrictionOr then take the first
			/// operand as given.
			/// </summary>
			private Restriction _restriction = (Restriction)null;
			readonly private OrderBy _orderBy;

			public CustomSearch()
			{
				// The OrderBy is made once and has no setter. Callers add sort columns to this
				// instance through the OrderBy property.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// A custom search has no key to copy into the row.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
				// No primary key fields
			}

			/// <summary>
			/// The Restriction for this Index.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get { return _restriction; }
			}

			/// <summary>
			/// The OrderBy for this Index.
			/// </summary>
			protected override OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// Gets or sets the <see cref="ZenreTix.Data.SQL.Restriction" /> evaluated when
			/// executing the query.
			/// </summary>
			/// <value>A <see cref="ZenreTix.Data.SQL.Restriction" /> instance.</value>
			public Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}

			/// <summary>
			/// Gets the <see cref="ZenreTix.Data.SQL.OrderBy" /> that is used to sort the returned rows.
			/// </summary>
			/// <value>An <see cref="ZenreTix.Data.SQL.OrderBy" /> instance that contains the default sort
			/// order from the database</value>
			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// If a query restriction has already been set, this method ands the right hand side expression with
			/// the existing Restriction.
			/// If no query restrictions has been set, this method sets rightHandSide directly.
			/// </summary>
			/// <param name="rightHandSide">The restrictions to add as an AND clause. May NOT be null.</param>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					// Each call wraps the whole existing expression. For example, And(a), Or(b),
					// And(c) gives ((a OR b) AND c), not a OR (b AND c).
					_restriction = _restriction.And(rightHandSide);
				}
			}


			/// <summary>
			/// If a query restriction has already been set, this method ors the right hand side with
			/// the existing Restriction.
			/// If no query restrictions has been set, this method sets rightHandSide directly.
			/// </summary>
			/// <param name="rightHandSide">The restrictions to add as an OR clause. May NOT be null.</param>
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
		#endregion

	}
}
