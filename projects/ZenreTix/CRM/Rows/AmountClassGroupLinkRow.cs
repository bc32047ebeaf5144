using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;
using ZompSC = Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Row implementation for the 'AmountClassGroupLink' table.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public partial class AmountClassGroupLinkRow : TableRowBase
	{
		#region Auto generated
		AmountClassGroupLinkTableInfo _tableInfo;

		/// <summary>
		/// Persisted state for 'AmountclassgrouplinkId'
		/// </summary>
		protected int _persistedAmountclassgrouplinkId;


		/// <summary>
		/// Persisted state for 'AmountclassId'
		/// </summary>
		protected int _persistedAmountclassId;


		/// <summary>
		/// Persisted state for 'GroupId'
		/// </summary>
		protected int _persistedGroupId;


		/// <summary>
		/// Persisted state for 'RegisteredAssociateId'
		/// </summary>
		protected int _persistedRegisteredAssociateId;


		/// <summary>
		/// Persisted state for 'UpdatedAssociateId'
		/// </summary>
		protected int _persistedUpdatedAssociateId;


		/// <summary>
		/// Persisted state for 'UpdatedCount'
		/// </summary>
		protected short _persistedUpdatedCount;


		/// <summary>
		/// Current state for 'AmountclassgrouplinkId'
		/// </summary>
		protected int _currentAmountclassgrouplinkId;


		/// <summary>
		/// Current state for 'AmountclassId'
		/// </summary>
		protected int _currentAmountclassId;


		/// <summary>
		/// Current state for 'GroupId'
		/// </summary>
		protected int _currentGroupId;


		/// <summary>
		/// Current state for 'RegisteredAssociateId'
		/// </summary>
		protected int _currentRegisteredAssociateId;


		/// <summary>
		/// Current state for 'UpdatedAssociateId'
		/// </summary>
		protected int _currentUpdatedAssociateId;


		/// <summary>
		/// Current state for 'UpdatedCount'
		/// </summary>
		protected short _currentUpdatedCount;


		/// <summary>
		/// Get/set a column value, as specified by the column name.
		/// </summary>
		public override object this [string fieldName]
		{
			get
			{
				// Field names match case-insensitively with underscores ignored, so "Group_Id",
				// "GROUPID" and "groupid" all reach the same case.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
				case "amountclassgrouplinkid":
					return AmountclassgrouplinkId;
				case "amountclassid":
					return AmountclassId;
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
				}
				// An unmatched name falls through the switch and ends here rather than returning
				// null.
				throw new ArgumentException("Unknown field: " + fieldName);
			}
			set
			{
				// Same normalisation as the getter, so a name that reads also writes.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
				case "amountclassgrouplinkid":
					// The primary key has no setter; it changes only through SetPrimaryKey,
					// SetRowAsNew, Reset, OnLoad or an index's UpdateRow.
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "amountclassid":
					// The cast is an unboxing conversion: a boxed long or a null value throws
					// InvalidCastException or NullReferenceException instead of converting.
					AmountclassId = (int)value;
					return;
				case "groupid":
					GroupId = (int)value;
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
					// Unboxing demands an exact boxed short; a boxed int such as 5 throws here.
					UpdatedCount = (short)value;
					return;
				}
				throw new ArgumentException("Unknown field: " + fieldName);
			}
		}


		/// <summary>
		/// Called by the base class when setting a column value. Make sure the value has the
		/// correct type before making changes to the state.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			// Keep these cases in step with the indexer setter; both route through the typed
			// properties.
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
			case "amountclassgrouplinkid":
				throw new SoException("It is not possible assign a value to the primary key.", true);
			case "amountclassid":
				AmountclassId = (int)value;
				return;
			case "groupid":
				GroupId = (int)value;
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


		/// <summary>
		/// Called by the base class when getting the value of a column from the persisted state.
		/// </summary>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// An existing row answers only for fields of its own TableInfo instance, while a new
			// row also accepts any TableInfo for the same table. Any other field yields null
			// rather than an error.
			if (field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew  )
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
				case "amountclassgrouplinkid":
					// Without read rights the type's default comes back (0, DateTime.MinValue or
					// (short)0), so a caller cannot tell a hidden value from a real zero.
					return _sentries.FieldRight(_tableInfo.AmountclassgrouplinkId).CanDo(EFieldRight.Read) ? _persistedAmountclassgrouplinkId : 0;
				case "amountclassid":
					return _sentries.FieldRight(_tableInfo.AmountclassId).CanDo(EFieldRight.Read) ? _persistedAmountclassId : 0;
				case "groupid":
					return _sentries.FieldRight(_tableInfo.GroupId).CanDo(EFieldRight.Read) ? _persistedGroupId : 0;
				case "registered":
					return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
				case "registeredassociateid":
					return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
				case "updated":
					return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
				case "updatedassociateid":
					return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
				case "updatedcount":
					// The cast keeps the boxed type a short, matching the readable branch, so
					// callers that unbox to short do not fail.
					return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
				}
				throw new ArgumentException("Unknown field: " + field.Name);
			}
			return null;
		}


		/// <summary>
		/// Called by the base class when verifying the state of a field.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// Uses the same table test as GetPersistedFieldValue, so "known" and a non-null
			// persisted value stay consistent.
			if (field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
				case "amountclassgrouplinkid":
					return _sentries.FieldRight(_tableInfo.AmountclassgrouplinkId).CanDo(EFieldRight.Read);
				case "amountclassid":
					return _sentries.FieldRight(_tableInfo.AmountclassId).CanDo(EFieldRight.Read);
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
				}
			}
			// Fields of another table, and unknown names, report as not known instead of throwing.
			return false;
		}
		#endregion

		#region Special case
		/// <summary>
		/// Persisted state for 'Registered'
		/// </summary>
		protected DateTime _persistedRegistered = DateTime.MinValue;


		/// <summary>
		/// Persisted state for 'Updated'
		/// </summary>
		protected DateTime _persistedUpdated = DateTime.MinValue;


		/// <summary>
		/// Current state for 'Registered'
		/// </summary>
		protected DateTime _currentRegistered = DateTime.MinValue;


		/// <summary>
		/// Current state for 'Updated'
		/// </summary>
		protected DateTime _currentUpdated = DateTime.MinValue;
		#endregion


		#region Ctor / Create / GetFrom
		protected internal AmountClassGroupLinkRow(AmountClassGroupLinkRowIdxBase idx)
			: base(idx)
		{
			// A null index means a row built through CreateNew; it falls back to the shared table
			// info for this table.
			if (idx != null)
			{
				_tableInfo = idx.TableInfo;
			}
			else
			{
				_tableInfo = TablesInfo.GetAmountClassGroupLinkTableInfo();
			}
		}


		/// <summary>
		/// Goes through ClassFactory so a registered subclass can be returned in place of this
		/// type.
		/// </summary>
		public static AmountClassGroupLinkRow CreateNew()
		{
			return (AmountClassGroupLinkRow)ClassFactory.Create(typeof(AmountClassGroupLinkRow));
		}


		public static AmountClassGroupLinkRow GetFromReader(SoDataReader reader, AmountClassGroupLinkTableInfo tableInfo)
		{
			// Get a AmountClassGroupLinkRow object from the reader
			var row = CreateNew();
			// A null primary key column, as from an outer join with no match, leaves the new row
			// unloaded with IsNew true.
			if (reader[ tableInfo.AmountclassgrouplinkId ] != null)
			{
				row.Load(reader, tableInfo);
			}
			return row;
		}


		[ZompSC.CreateSyncVersionAttribute(OmitNullableDirective = true)]
		public static async Task<AmountClassGroupLinkRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			// Returns whatever the query loads; a query that matches nothing still yields a row
			// object rather than null.
			return await query.ToAmountClassGroupLinkRowAsync(cancellationToken);
		}


		/// <summary>
		/// Get a row for 'AmountclassgrouplinkId' using the unique index 'AmountclassgrouplinkId'.
		/// </summary>
		public static async Task<AmountClassGroupLinkRow> GetFromIdxAmountclassgrouplinkIdAsync(int amountclassgrouplinkId, CancellationToken cancellationToken = default)
		{
			var idxAmountclassgrouplinkId = new AmountClassGroupLinkRow.IdxAmountclassgrouplinkId(amountclassgrouplinkId);
			return await idxAmountclassgrouplinkId.ToAmountClassGroupLinkRowAsync(cancellationToken);
		}
		#endregion


		/// <summary>
		/// The table info for this row.
		/// </summary>
		public override TableInfo TableInfo
		{
			get
			{
				return _tableInfo;
			}
		}


		#region Table info access
		/// <summary>
		/// Table info for this row with a specific type.
		/// </summary>
		public AmountClassGroupLinkTableInfo AmountClassGroupLinkTableInfo
		{
			get
			{
				return _tableInfo;
			}
		}
		#endregion


		#region Overrides
		/// <summary>
		/// Set defaults on this table row. Use the specified strategy.
		/// </summary>
		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}


		/// <summary>
		/// Create a user readable string of a AmountClassGroupLinkRow object.
		/// </summary>
		public override string ToString()
		{
			var str = "AmountClassGroupLink ";
			if (IsNew)
				str += "[New] ";
			if (IsDirty)
				str += "[Dirty] ";
			str += "(" + AmountclassgrouplinkId.ToString() + ") ";
			return str;
		}
		#endregion


		#region Specialized by low-level table row
		/// <summary>
		/// Get the primary key value as a database compliant type.
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
				// The key is sent as Int32 even when it is the temporary -1 of a new row.
				return S.Parameter(Convert.ToInt32(_currentAmountclassgrouplinkId));
			}
		}


		/// <summary>
		/// Get the primary key field.
		/// </summary>
		protected override FieldInfo InnerPrimaryKey
		{
			get
			{
				return _tableInfo.AmountclassgrouplinkId;
			}
		}


		/// <summary>
		/// Check if this is a new row, i.e. has not been persisted in the database.
		/// </summary>
		public override bool IsNew
		{
			get
			{
				// A row counts as new while no key has been persisted, so a persisted key of 0 can
				// never describe a stored row.
				return _persistedAmountclassgrouplinkId == 0;
			}
		}


		/// <summary>
		/// Make sure this row is treated as a new row (IsNew is true, IsDirty is true).
		/// </summary>
		public override void SetRowAsNew()
		{
			_persistedAmountclassgrouplinkId = 0;
			// Current -1 against persisted 0 makes IsDirty true even if no other field is touched.
			_currentAmountclassgrouplinkId = -1; // temporary "AmountclassgrouplinkId"
		}


		/// <summary>
		/// Check if this row is dirty and needs to be saved to the database.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// Every column takes part, so changing a value and setting it back clears the
				// dirty state.
				return _currentAmountclassgrouplinkId != _persistedAmountclassgrouplinkId || _currentAmountclassId != _persistedAmountclassId || _currentGroupId != _persistedGroupId || _currentRegistered != _persistedRegistered || _currentRegisteredAssociateId != _persistedRegisteredAssociateId || _currentUpdated != _persistedUpdated || _currentUpdatedAssociateId != _persistedUpdatedAssociateId || _currentUpdatedCount != _persistedUpdatedCount;
			}
		}


		/// <summary>
		/// Get a collection of field names and values that should be used to creade the SQL
		/// command to either update or insert this row into the database.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				var coll = new ArgumentParameterCollection();
				// An insert sends every column; an update sends only the columns whose current
				// value differs from the persisted one.
				if (IsNew)
				{
					// INSERT
					coll[_tableInfo.AmountclassgrouplinkId] = S.Parameter(_currentAmountclassgrouplinkId);
					coll[_tableInfo.AmountclassId] = S.Parameter(_currentAmountclassId);
					coll[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
					coll[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					coll[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					coll[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					coll[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					// The extra true flag is given only for UpdatedCount, in both the insert and
					// the update branch.
					coll[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				}
				else
				{
					// UPDATE
					if (_currentAmountclassgrouplinkId != _persistedAmountclassgrouplinkId)
					{
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. AmountClassGroupLink.AmountclassgrouplinkId) should be the same for an SQL UPDATE command!", true);
					}
					if (_currentAmountclassId != _persistedAmountclassId)
					{
						coll[_tableInfo.AmountclassId] = S.Parameter(_currentAmountclassId);
					}
					if (_currentGroupId != _persistedGroupId)
					{
						coll[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
					}
					if (_currentRegistered != _persistedRegistered)
					{
						coll[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					}
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
					{
						coll[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					}
					if (_currentUpdated != _persistedUpdated)
					{
						coll[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					}
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
					{
						coll[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					}
					if (_currentUpdatedCount != _persistedUpdatedCount)
					{
						coll[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
					}
				}
				// Return the collection
				return coll;
			}
		}
		#endregion


		#region Field properties
		/// <summary>
		/// Get the current value for field 'AmountclassgrouplinkId'.
		/// </summary>
		public virtual int AmountclassgrouplinkId
		{
			get
			{
				return _currentAmountclassgrouplinkId;
			}
		}


		public virtual int AmountclassId
		{
			get
			{
				return _currentAmountclassId;
			}
			set
			{
				// The setter only stores the value; dirty state is computed by comparing with the
				// persisted copy, not by a flag.
				if (_currentAmountclassId != value)
				{
					_currentAmountclassId = value;
				}
			}
		}


		public virtual int GroupId
		{
			get
			{
				return _currentGroupId;
			}
			set
			{
				if (_currentGroupId != value)
				{
					_currentGroupId = value;
				}
			}
		}


		public virtual DateTime Registered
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


		public virtual DateTime Updated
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
		#endregion


		#region Load / Save
		/// <summary>
		/// Reset row to its unchanged state (either the data from the database,
		/// or the state it had after calling SetRowAsNew / SetDefaultsAsync).
		/// </summary>
		protected override void Reset()
		{
			// Reset state to persisted state for all fields
			_currentAmountclassgrouplinkId = _persistedAmountclassgrouplinkId;
			_currentAmountclassId = _persistedAmountclassId;
			_currentGroupId = _persistedGroupId;
			// Leaves no field behind, so after Reset IsDirty is false, including for the key.
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}


		/// <summary>
		/// Load the row from the specified reader.
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The table info from the reader replaces the one from construction, so later
			// field-right checks use the loaded alias.
			_tableInfo = (AmountClassGroupLinkTableInfo)tableInfo;
			// Every column is unboxed straight from the reader; a DBNull or a differently typed
			// value throws InvalidCastException.
			_persistedAmountclassgrouplinkId = (int)reader[ _tableInfo.AmountclassgrouplinkId ];
			_persistedAmountclassId = (int)reader[ _tableInfo.AmountclassId ];
			_persistedGroupId = (int)reader[ _tableInfo.GroupId ];
			_persistedRegistered = (DateTime)reader[ _tableInfo.Registered ];
			_persistedRegisteredAssociateId = (int)reader[ _tableInfo.RegisteredAssociateId ];
			_persistedUpdated = (DateTime)reader[ _tableInfo.Updated ];
			_persistedUpdatedAssociateId = (int)reader[ _tableInfo.UpdatedAssociateId ];
			_persistedUpdatedCount = (short)reader[ _tableInfo.UpdatedCount ];
			// Must follow the persisted reads so the current state starts equal to them and the
			// row is clean.
			Reset();
		}


		/// <summary>
		/// Set the primary key value for the row (new or existing row, when loading from batch save for example).
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			// Only the current key changes; the row stays new until a successful save copies it to
			// the persisted key.
			_currentAmountclassgrouplinkId = primaryKey;
		}


		/// <summary>
		/// Do stuff before saving this row.
		/// </summary>
		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}


		/// <summary>
		/// Called after the row has been saved. All new values are now current even if the save failed.
		/// </summary>
		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			// After a failed save the persisted state is untouched, so the row stays dirty and new
			// rows stay new.
			if (bSucceeded)
			{
				// Other save kinds, such as a delete, do not copy current into persisted.
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
				{
					// current state becomes persisted state
					_persistedAmountclassgrouplinkId = _currentAmountclassgrouplinkId;
					_persistedAmountclassId = _currentAmountclassId;
					_persistedGroupId = _currentGroupId;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
				}
			}
			// Call the base class
			await base.OnSavedAsync(bSucceeded);
		}


		/// <summary>
		/// The specified validator is used by the base class to validate all fields in this table.
		/// </summary>
		public override void Validate(RowValidator rowValidator)
		{
			// Fields are passed by ref, so the validator may replace current values, which can
			// make the row dirty.
			rowValidator.ValidateField(ref _currentAmountclassgrouplinkId, _tableInfo.AmountclassgrouplinkId);
			rowValidator.ValidateField(ref _currentAmountclassId, _tableInfo.AmountclassId);
			rowValidator.ValidateField(ref _currentGroupId, _tableInfo.GroupId);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}
		#endregion


		#region Indexes
		/// <summary>
		/// Base class for all 'AmountClassGroupLink' specific row indexes.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract partial class AmountClassGroupLinkRowIdxBase : IdxBase<AmountClassGroupLinkTableInfo>
		{
			public static implicit operator AmountClassGroupLinkRow(AmountClassGroupLinkRowIdxBase pThis)
			{
			    return pThis.ToAmountClassGroupLinkRow();
			}

			public static implicit operator AmountClassGroupLinkRows(AmountClassGroupLinkRowIdxBase pThis)
			{
			    return pThis.ToAmountClassGroupLinkRows();
			}

			#region Protected constructor
			/// <summary>
			/// Protected constructor.
			/// </summary>
			protected AmountClassGroupLinkRowIdxBase()
			: base(TablesInfo.GetAmountClassGroupLinkTableInfo())
			{
			}
			#endregion


			/// <summary>
			/// Obsolete. Use the TableInfo property from the base class instead.
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.")]
			public AmountClassGroupLinkTableInfo AmountClassGroupLinkTableInfo
			{
				get
				{
					return TableInfo;
				}
			}
			#region Load methods


			/// <summary>
			/// Fetch a AmountClassGroupLinkRow directly from the database for this index and optional restriction.
			/// </summary>
			[ZompSC.CreateSyncVersionAttribute(OmitNullableDirective = true)]
			public async Task<AmountClassGroupLinkRow> ToAmountClassGroupLinkRowAsync(CancellationToken cancellationToken = default)
			{
				return await ToAmountClassGroupLinkRowAsync((ITableRowLoadHandler)null, cancellationToken);
			}


			/// <summary>
			/// Fetch a AmountClassGroupLinkRow directly from the database for this index and optional restriction.
			/// </summary>
			[ZompSC.CreateSyncVersionAttribute(OmitNullableDirective = true)]
			public async Task<AmountClassGroupLinkRow> ToAmountClassGroupLinkRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
			{
				// Passing this index to the constructor lets the row take its table info from the
				// index.
				var row = (AmountClassGroupLinkRow)ClassFactory.Create(typeof(AmountClassGroupLinkRow), new object[] { this });
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}


			/// <summary>
			/// Fetch AmountClassGroupLinkRow rows directly from the database for this index and optional restriction.
			/// </summary>
			[ZompSC.CreateSyncVersionAttribute(OmitNullableDirective = true)]
			public async Task<AmountClassGroupLinkRows> ToAmountClassGroupLinkRowsAsync(CancellationToken cancellationToken = default)
			{
				return await ToAmountClassGroupLinkRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
			}


			/// <summary>
			/// Fetch AmountClassGroupLinkRow rows directly from the database for this index and optional restriction.
			/// </summary>
			[ZompSC.CreateSyncVersionAttribute(OmitNullableDirective = true)]
			public async Task<AmountClassGroupLinkRows> ToAmountClassGroupLinkRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				var rows = new AmountClassGroupLinkRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}
			#endregion
		}


		/// <summary>
		/// Helper class for 'AmountClassGroupLink' specific row indexes.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class AmountClassGroupLinkRowIdx : AmountClassGroupLinkRowIdxBase
		{
			#region Protected constructor
			/// <summary>
			/// Protected constructor.
			/// </summary>
			protected AmountClassGroupLinkRowIdx()
			: base()
			{
			}
			#endregion
		}


		/// <summary>
		/// Wrapper class for a restriction on the 'AmountClassGroupLink' table.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxAmountclassgrouplinkId : AmountClassGroupLinkRowIdx
		{
			#region Private fields
			/// <summary>
			/// The key to look up; UpdateRow also copies it into the row's current key.
			/// </summary>
			private int _amountclassgrouplinkId;
			#endregion


			#region Public constructor
			/// <summary>
			/// Constructor.
			/// </summary>
			public IdxAmountclassgrouplinkId(int amountclassgrouplinkId)
			{
				_amountclassgrouplinkId = amountclassgrouplinkId;
			}
			#endregion


			#region Implement IdxBase
			/// <summary>
			/// Update the specified AmountClassGroupLinkRow to relect the restriction in this index.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((AmountClassGroupLinkRow)baseRow)._currentAmountclassgrouplinkId = _amountclassgrouplinkId;
			}


			/// <summary>
			/// Get the restriction for this index.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get
				{
					return TableInfo.AmountclassgrouplinkId.Equal(S.Parameter(_amountclassgrouplinkId));
				}
			}
			#endregion
		}


		/// <summary>
		/// Wrapper class for a custom restriction on the 'AmountClassGroupLink' table.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : AmountClassGroupLinkRowIdx
		{
			#region Private fields
			/// <summary>
			/// Null means no restriction until one is set or added.
			/// </summary>
			private Restriction _restriction = null;
			private OrderBy _orderBy = PrivateSelect.CreateOrderBy();
			#endregion


			#region Implement IdxBase
			/// <summary>
			/// Update the specified AmountClassGroupLinkRow to relect the restriction in this index.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}


			/// <summary>
			/// Get the restriction to be used.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get
				{
					return _restriction;
				}
			}


			/// <summary>
			/// Get the order by object to be used. Actual ordering of the resultset is enabled by the
			/// use of SoQueryOptions.UseOrderBy when using QueryModify() or similar methods.
			/// </summary>
			protected override OrderBy InnerOrderBy
			{
				get
				{
					return _orderBy;
				}
			}
			#endregion


			#region Public methods
			/// <summary>
			/// Get/set the restriction to be used for this query.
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
			/// Get the order by object to be used when QueryModify() is called with the UseOrderBy option.
			/// </summary>
			public OrderBy OrderBy
			{
				get
				{
					return _orderBy;
				}
			}
			#endregion


			#region Helpers
			/// <summary>
			/// Add restriction (And).
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first added restriction is taken as it stands, whichever of And or Or adds
				// it.
				if (_restriction == null)
				{
					_restriction = rightHandSide;
					return;
				}
				// Each call wraps everything so far: And(a) then Or(b) gives (a And ...) Or b, not
				// a grouping by call.
				_restriction = _restriction.And(rightHandSide);
			}


			/// <summary>
			/// Add restriction (Or).
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null)
				{
					_restriction = rightHandSide;
					return;
				}
				_restriction = _restriction.Or(rightHandSide);
			}
			#endregion
		}
		#endregion
	}
}
