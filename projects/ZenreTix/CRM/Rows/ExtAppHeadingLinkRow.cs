using System;
using Zomp.SyncMethodGenerator;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Rows
{
	using Exceptions = global::ZenreTix.Exceptions; // ZenreTix.CRM.Exceptions would hide it
	/// <summary>
	/// Represents a row in table 'ExtAppHeadingLink'.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public partial class ExtAppHeadingLinkRow : ZenreTix.CRM.Rows.TableRowBase
	{
		#region Properties & Methods that use strings

		/// <summary>
		/// Gets/Sets the field with the given fieldName. Assigns a null value by supplying 'null' as a value.
		/// </summary>
		/// <param name="fieldName">
		/// The name of the field, e.g. Extappheadinglink_id. This is case insensitive and the underscore
		/// character is ignored, e.g. the fieldName Extappheadinglink_id is similar to extAppHEADINGLINK_ID.
		/// </param>
		public override object this[string fieldName]
		{
			get
			{
				// Field names are matched after lower-casing with the invariant culture and
				// stripping underscores, so "Updated_Count" and "updatedcount" both resolve here;
				// a null fieldName throws before the switch is reached.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "extappheadinglinkid":
						return ExtappheadinglinkId;
					case "extappid":
						return ExtAppId;
					case "headingid":
						return HeadingId;
					case "updatedcount":
						return UpdatedCount;
					case "updated":
						return Updated;
					case "updatedassociateid":
						return UpdatedAssociateId;
					case "registered":
						return Registered;
					case "registeredassociateid":
						return RegisteredAssociateId;
					default: throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			set
			{
				// Values are unboxed with exact casts, so a boxed long for an int field or an int
				// for UpdatedCount throws InvalidCastException, and null throws
				// NullReferenceException rather than assigning a null value.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "extappheadinglinkid":
						// The primary key has no setter; it only changes through SetPrimaryKey,
						// SetRowAsNew, loading, or an index's UpdateRow.
						throw new Exceptions.SoException("It is not possible assign a value to the primary key.", true);
					case "extappid":
						ExtAppId = (int)value;
						break;
					case "headingid":
						HeadingId = (int)value;
						break;
					case "updatedcount":
						UpdatedCount = (short)value;
						break;
					case "updated":
						Updated = (DateTime)value;
						break;
					case "updatedassociateid":
						UpdatedAssociateId = (int)value;
						break;
					case "registered":
						Registered = (DateTime)value;
						break;
					case "registeredassociateid":
						RegisteredAssociateId = (int)value;
						break;
					default: throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// This repeats the indexer's setter logic, so a new column must be added to both switches
		/// and to the getter.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "extappheadinglinkid":
					throw new Exceptions.SoException("It is not possible assign a value to the primary key.", true);
				case "extappid":
					ExtAppId = (int)value;
					break;
				case "headingid":
					HeadingId = (int)value;
					break;
				case "updatedcount":
					UpdatedCount = (short)value;
					break;
				case "updated":
					Updated = (DateTime)value;
					break;
				case "updatedassociateid":
					UpdatedAssociateId = (int)value;
					break;
				case "registered":
					Registered = (DateTime)value;
					break;
				case "registeredassociateid":
					RegisteredAssociateId = (int)value;
					break;
				default: throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		public override object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field)
		{
			// Persisted values are only reported for this exact table info on a loaded row, or for
			// any info describing the same table on a new row; every other field returns null.
			if (field.Parent == TableInfo && !IsNew || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "extappheadinglinkid":
						// Without read rights the type's default (0, or DateTime.MinValue for
						// dates) comes back instead of the stored value, so callers cannot tell a
						// hidden value from a real zero.
						return _sentries.FieldRight(_tableInfo.ExtappheadinglinkId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedExtappheadinglinkId : default(int);
					case "extappid":
						return _sentries.FieldRight(_tableInfo.ExtAppId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedExtAppId : default(int);
					case "headingid":
						return _sentries.FieldRight(_tableInfo.HeadingId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedHeadingId : default(int);
					case "updatedcount":
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedUpdatedCount : default(short);
					case "updated":
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
					case "updatedassociateid":
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedUpdatedAssociateId : default(int);
					case "registered":
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
					case "registeredassociateid":
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedRegisteredAssociateId : default(int);
					// An unknown name throws only when the table check passes; fields of other
					// tables fall through to null.
					default: throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			return null;
		}

		public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field)
		{
			// This mirrors the read-right checks in GetPersistedFieldValue, so both must change
			// together.
			if (field.Parent == TableInfo && !IsNew || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "extappheadinglinkid":
						return _sentries.FieldRight(_tableInfo.ExtappheadinglinkId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "extappid":
						return _sentries.FieldRight(_tableInfo.ExtAppId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "headingid":
						return _sentries.FieldRight(_tableInfo.HeadingId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "updatedcount":
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "updated":
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "updatedassociateid":
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "registered":
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "registeredassociateid":
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
				}
			}
			// Unknown field names and fields of other tables both yield false here rather than
			// throwing.
			return false;
		}
		#endregion

		#region Row variables
		private ZenreTix.CRM.Data.ExtAppHeadingLinkTableInfo _tableInfo;
		/// <summary>
		/// Each column has a persisted copy (last loaded or saved) and a current copy (pending
		/// edits); IsDirty, the update list and Reset all compare or copy these pairs.
		/// </summary>
		protected DateTime _persistedRegistered = DateTime.MinValue;
		protected DateTime _persistedUpdated = DateTime.MinValue;
		protected int _persistedExtappheadinglinkId;
		protected int _persistedExtAppId;
		protected int _persistedHeadingId;
		protected int _persistedRegisteredAssociateId;
		protected int _persistedUpdatedAssociateId;
		protected DateTime _currentRegistered = DateTime.MinValue;
		protected DateTime _currentUpdated = DateTime.MinValue;
		protected int _currentExtappheadinglinkId;
		protected int _currentExtAppId;
		protected int _currentHeadingId;
		protected int _currentRegisteredAssociateId;
		protected int _currentUpdatedAssociateId;
		protected short _persistedUpdatedCount;
		protected short _currentUpdatedCount;

		#endregion

		#region Methods
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="idx">The IDX for this row.</param>
		protected internal ExtAppHeadingLinkRow(ZenreTix.CRM.Rows.ExtAppHeadingLinkRow.ExtAppHeadingLinkRowIdxBase idx)
			: base(idx)
		{
			// A null idx falls back to the shared table info, which is the case when CreateNew
			// builds a row without an index.
			if (idx != null)
				_tableInfo = idx.TableInfo;
			else
				_tableInfo = ZenreTix.Data.TablesInfo.GetExtAppHeadingLinkTableInfo();
		}
		#endregion

		#region Creating/Loading
		/// <summary>
		/// Creates a new row.
		/// </summary>
		public static ExtAppHeadingLinkRow CreateNew()
		{
        return (ExtAppHeadingLinkRow)ZenreTix.Factory.ClassFactory.Create(typeof(ZenreTix.CRM.Rows.ExtAppHeadingLinkRow));
		}

		/// <summary>
		/// Use this method internally. This is a result of a reader command on a table.
		/// </summary>
		/// <param name="reader">
		/// An open reader supplying the row with values
		/// </param>
		/// <param name="tableInfo">
		/// The table info for the 'ExtAppHeadingLink' table.
		/// </param>
		/// <returns>
		/// A reusable instance of this row.
		/// </returns>
		public static ExtAppHeadingLinkRow GetFromReader(ZenreTix.Data.SoDataReader reader, ZenreTix.CRM.Data.ExtAppHeadingLinkTableInfo tableInfo)
		{
			ExtAppHeadingLinkRow row = CreateNew();
			// A null key column means the reader produced no matching row, so the row stays new
			// and empty instead of being loaded.
			if (reader[tableInfo.ExtappheadinglinkId] != null)
				row.Load(reader, tableInfo);
			return row;
		}

		/// <summary>
		/// Retrieves a row from the database with the specified custom search. Returns null if none was found.
		/// </summary>
		/// <param name="query">
		/// A custom search instance made with all the restrictions.
		/// </param>
		/// <returns>
		/// The row found, otherwise null.
		/// </returns>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<ExtAppHeadingLinkRow> GetFromCustomSearchAsync(ZenreTix.CRM.Rows.ExtAppHeadingLinkRow.CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToExtAppHeadingLinkRowAsync(cancellationToken);
		}

		/// <summary>
		/// Use this method internally. This will load the row with the given primary key.
		/// </summary>
		/// <param name="extappheadinglinkId">
		/// </param>
		/// <returns>
		/// The found row or null if not found.
		/// </returns>
		public static async Task<ExtAppHeadingLinkRow> GetFromIdxExtappheadinglinkIdAsync(int extappheadinglinkId, CancellationToken cancellationToken = default)
		{
			var idx = new IdxExtappheadinglinkId(extappheadinglinkId);
			return await idx.ToExtAppHeadingLinkRowAsync(cancellationToken);
		}
		#endregion

		#region TableInfo / TableOrId
		/// <summary>
		/// Gets the database table info for the 'ExtAppHeadingLink' table.
		/// Added to support overridden access in the derived rows
		/// </summary>
		public override ZenreTix.Data.SQL.TableInfo TableInfo
		{
			get { return _tableInfo; }
		}

		/// <summary>
		/// Gets the strongly typed database table info for the 'ExtAppHeadingLink' table (same as TableInfo).
		/// </summary>
		public ZenreTix.CRM.Data.ExtAppHeadingLinkTableInfo ExtAppHeadingLinkTableInfo
		{
			get { return _tableInfo; }
		}

		/// <summary>
		/// Set default values to this ExtAppHeadingLink row.
		/// You have to save the row according to its save status.
		/// </summary>
		/// <param name="strategy">The defaulter strategy for when you want to save the row.</param>
		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken))
		{
			await ZenreTix.CRM.Rows.RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}
		#endregion
        

		#region Misc properties & methods

		public override string ToString()
		{
            string result = "ExtAppHeadingLink ";
			if (IsNew)
				result += "[New] ";
			if (IsDirty)
				result += "[Dirty] ";
			result += "(" + ExtappheadinglinkId.ToString();
			result += ") ";
			return result;
		}

		/// <summary>
		/// Gets the primary key value.
		/// </summary>
		protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue
		{
			// The key comes from the current value, so a new row reports -1 after SetRowAsNew, or
			// whatever an index put there before loading.
			get { return ZenreTix.Data.S.Parameter(Convert.ToInt32(_currentExtappheadinglinkId)); }
		}

		/// <summary>
		/// Gets the primary key field info.
		/// </summary>
		protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey
		{
			get { return _tableInfo.ExtappheadinglinkId; }
		}

		/// <summary>
		/// True if this row is a new row otherwise false.
		/// </summary>
		public override bool IsNew
		{
			// A persisted key of 0 marks the row as new; a stored record whose key is 0 would
			// therefore be treated as unsaved.
			get { return _persistedExtappheadinglinkId == default(int); }
		}

		/// <summary>
		/// Use this method internally to set this row as a new row.
		/// All row sentries are still in place and you have to save the row for them to take effect.
		/// </summary>
		public override void SetRowAsNew()
		{
			// Clearing the persisted key makes IsNew true, and -1 as current key makes IsDirty
			// true and gives the insert a placeholder key.
			_persistedExtappheadinglinkId = default(int);
			_currentExtappheadinglinkId = -1;
		}

		/// <summary>
		/// True if the row is dirty (modified or new) otherwise false.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// Every column is compared, so setting a value back to its persisted value clears
				// dirtiness for that column.
				return	_currentExtappheadinglinkId != _persistedExtappheadinglinkId ||
						_currentExtAppId != _persistedExtAppId ||
						_currentHeadingId != _persistedHeadingId ||
						_currentUpdatedCount != _persistedUpdatedCount ||
						_currentUpdated != _persistedUpdated ||
						_currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
						_currentRegistered != _persistedRegistered ||
						_currentRegisteredAssociateId != _persistedRegisteredAssociateId;
			}
		}
		#endregion

		#region Sql storage

		/// <summary>
		/// Gets the field value pairs needed to do an SQL insert.
		/// </summary>
		protected override ZenreTix.Data.SQL.ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ZenreTix.Data.SQL.ArgumentParameterCollection fieldValuePairs = new ZenreTix.Data.SQL.ArgumentParameterCollection();

				// If our row is new then we need to add all fields with the current value
				if (IsNew)
				{
					// Add primary key to the insert
					fieldValuePairs[_tableInfo.ExtappheadinglinkId] = ZenreTix.Data.S.Parameter(_currentExtappheadinglinkId);

					// A new row inserts every column, including zero and DateTime.MinValue
					// defaults that were never set.
					fieldValuePairs[_tableInfo.ExtAppId] = ZenreTix.Data.S.Parameter(_currentExtAppId);
					fieldValuePairs[_tableInfo.HeadingId] = ZenreTix.Data.S.Parameter(_currentHeadingId);
					// UpdatedCount alone is marked addForUpdate, in both the insert and update
					// lists.
					fieldValuePairs[_tableInfo.UpdatedCount] = ZenreTix.Data.S.Parameter(_currentUpdatedCount, true);
					fieldValuePairs[_tableInfo.Updated] = ZenreTix.Data.S.Parameter(_currentUpdated);
					fieldValuePairs[_tableInfo.UpdatedAssociateId] = ZenreTix.Data.S.Parameter(_currentUpdatedAssociateId);
					fieldValuePairs[_tableInfo.Registered] = ZenreTix.Data.S.Parameter(_currentRegistered);
					fieldValuePairs[_tableInfo.RegisteredAssociateId] = ZenreTix.Data.S.Parameter(_currentRegisteredAssociateId);
				}
				// Else we only need to update modified values.
				else
				{
					// A primary key shouldn't be modified.
					if (_currentExtappheadinglinkId != _persistedExtappheadinglinkId)
					{
						// An update fails if the current key differs from the persisted one, for
						// example after SetPrimaryKey on a loaded row.
						throw new ZenreTix.Exceptions.SoIllegalOperationException("The persisted and current primary key (e.g. ExtAppHeadingLink.ExtappheadinglinkId) should be the same for an SQL UPDATE command!", true);
					}

					// Only changed columns go into an update, so an unchanged row yields an empty
					// list.
					if (_currentExtAppId != _persistedExtAppId)
					{
						fieldValuePairs[_tableInfo.ExtAppId] = ZenreTix.Data.S.Parameter(_currentExtAppId);
					}

					if (_currentHeadingId != _persistedHeadingId)
					{
						fieldValuePairs[_tableInfo.HeadingId] = ZenreTix.Data.S.Parameter(_currentHeadingId);
					}

					if (_currentUpdatedCount != _persistedUpdatedCount)
					{
						fieldValuePairs[_tableInfo.UpdatedCount] = ZenreTix.Data.S.Parameter(_currentUpdatedCount, true);
					}

					if (_currentUpdated != _persistedUpdated)
					{
						fieldValuePairs[_tableInfo.Updated] = ZenreTix.Data.S.Parameter(_currentUpdated);
					}

					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
					{
						fieldValuePairs[_tableInfo.UpdatedAssociateId] = ZenreTix.Data.S.Parameter(_currentUpdatedAssociateId);
					}

					if (_currentRegistered != _persistedRegistered)
					{
						fieldValuePairs[_tableInfo.Registered] = ZenreTix.Data.S.Parameter(_currentRegistered);
					}

					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
					{
						fieldValuePairs[_tableInfo.RegisteredAssociateId] = ZenreTix.Data.S.Parameter(_currentRegisteredAssociateId);
					}

				}
				return fieldValuePairs;
			}
		}
		#endregion

		#region Column properties

		/// <summary>
		/// Gets the value of the 'Extappheadinglink_id' field assigned to this row.
		/// </summary>
		public virtual int ExtappheadinglinkId
		{
			get { return _currentExtappheadinglinkId; }
		}

		/// <summary>
		/// Gets or sets the value of the 'ExtApp_id' field assigned to this row.
		/// </summary>
		public virtual int ExtAppId
		{
			get
			{
				return _currentExtAppId;
			}
			set
			{
                // The setters assign only on change; dirtiness is derived from comparing with
                // persisted values, not from a flag set here.
                if (_currentExtAppId != value)
    			{
					_currentExtAppId = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the value of the 'Heading_id' field assigned to this row.
		/// </summary>
		public virtual int HeadingId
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
		/// Gets or sets the value of the 'Registered' field assigned to this row.
		/// </summary>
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

		/// <summary>
		/// Gets or sets the value of the 'RegisteredAssociate_id' field assigned to this row.
		/// </summary>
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

		/// <summary>
		/// Gets or sets the value of the 'Updated' field assigned to this row.
		/// </summary>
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

		/// <summary>
		/// Gets or sets the value of the 'UpdatedAssociate_id' field assigned to this row.
		/// </summary>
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

		/// <summary>
		/// Gets or sets the value of the 'UpdatedCount' field assigned to this row.
		/// </summary>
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

		#region Method overrides to save/load/reset

		/// <summary>
		/// Reset this object to what it was before the last save.
		/// </summary>
		protected override void Reset()
		{
			// This discards pending edits, including a key changed by SetPrimaryKey or
			// SetRowAsNew.
			_currentExtappheadinglinkId = _persistedExtappheadinglinkId;
			_currentExtAppId = _persistedExtAppId;
			_currentHeadingId = _persistedHeadingId;
			_currentUpdatedCount = _persistedUpdatedCount;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
		}

		/// <summary>
		/// Load this row from a reader into this object.
		/// </summary>
		/// <param name="reader">
		/// An open reader supplying the row with values
		/// </param>
		/// <param name="tableInfo">
		/// The table info for the 'ExtAppHeadingLink' table.
		/// </param>
		protected override void OnLoad(ZenreTix.Data.SoDataReader reader, ZenreTix.Data.SQL.TableInfo tableInfo)
		{
			// The casts assume the reader gives exact CLR types; a null or differently typed
			// column throws InvalidCastException.
			_tableInfo = (ZenreTix.CRM.Data.ExtAppHeadingLinkTableInfo)tableInfo;
			_persistedExtappheadinglinkId = (int)reader[_tableInfo.ExtappheadinglinkId];
			_persistedExtAppId = (int)reader[_tableInfo.ExtAppId];
			_persistedHeadingId = (int)reader[_tableInfo.HeadingId];
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			// Copying persisted into current leaves a freshly loaded row clean.
			Reset();
		}

		protected override void SetPrimaryKey(int primaryKey)
		{
			_currentExtappheadinglinkId = primaryKey;
		}

		#region Save
		protected override async Task OnSaveAsync(ZenreTix.Data.SQL.BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}

		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded)
			{
				// Only inserts and updates adopt current values as persisted; after a failed save
				// or other statement types the row stays dirty.
				if (SqlType == ZenreTix.Data.SQL.SqlType.IsInsert || SqlType == ZenreTix.Data.SQL.SqlType.IsUpdate)
				{
					_persistedExtappheadinglinkId = _currentExtappheadinglinkId;
					_persistedExtAppId = _currentExtAppId;
					_persistedHeadingId = _currentHeadingId;
					_persistedUpdatedCount = _currentUpdatedCount;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
				}
			}
			await base.OnSavedAsync(bSucceeded);
		}
		#endregion

		public override void Validate(ZenreTix.CRM.Rows.RowValidator rowValidator)
		{
			// Fields are passed by reference, so the validator may rewrite current values and with
			// that change IsDirty.
			rowValidator.ValidateField(ref _currentExtappheadinglinkId, _tableInfo.ExtappheadinglinkId);
			rowValidator.ValidateField(ref _currentExtAppId, _tableInfo.ExtAppId);
			rowValidator.ValidateField(ref _currentHeadingId, _tableInfo.HeadingId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
		}

		#endregion
	}

	public partial class ExtAppHeadingLinkRow
	{
		#region Idx Classes

		/// <summary>
		/// Base class for all ExtAppHeadingLink indexers.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract partial class ExtAppHeadingLinkRowIdxBase : ZenreTix.CRM.Rows.IdxBase<ZenreTix.CRM.Data.ExtAppHeadingLinkTableInfo>
		{
			public static implicit operator ExtAppHeadingLinkRow(ExtAppHeadingLinkRowIdxBase pThis)
			{
			    return pThis.ToExtAppHeadingLinkRow();
			}

			public static implicit operator ExtAppHeadingLinkRows(ExtAppHeadingLinkRowIdxBase pThis)
			{
			    return pThis.ToExtAppHeadingLinkRows();
			}

			protected ExtAppHeadingLinkRowIdxBase()
				: base(ZenreTix.Data.TablesInfo.GetExtAppHeadingLinkTableInfo())
			{
			}
			[Obsolete("Use the inherited TableInfo property instead.")]
			public ZenreTix.CRM.Data.ExtAppHeadingLinkTableInfo ExtAppHeadingLinkTableInfo
			{
				get { return TableInfo; }
			}

			#region General row load methods

			/// <summary>
			/// Retrieves the row given this primary key. Returns null if none was found.
			/// </summary>
			/// <param name="cancellationToken">An optional cancellation token.</param>
			/// <returns>A row instance or null of no values were found.</returns>
			[CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ZenreTix.CRM.Rows.ExtAppHeadingLinkRow> ToExtAppHeadingLinkRowAsync(CancellationToken cancellationToken = default)
            {
				// A null handler means the row is only loaded, without any per-row callback.
				return await ToExtAppHeadingLinkRowAsync((ITableRowLoadHandler)null, cancellationToken);
            }

			/// <summary>
			/// Retrieves the row given this primary key. Returns null if none was found.
			/// </summary>
			/// <param name="handler">
			/// An optional handler that will be called when a row is loaded, either null or in case this instance
			/// is a row value list index containing multiple records.
			/// </param>
			/// <param name="cancellationToken">An optional cancellation token.</param>
			/// <returns>A row instance or null of no values were found.</returns>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<ZenreTix.CRM.Rows.ExtAppHeadingLinkRow> ToExtAppHeadingLinkRowAsync(ZenreTix.CRM.Rows.ITableRowLoadHandler handler, CancellationToken cancellationToken = default(CancellationToken))
			{
                // The index is handed to the factory, so the constructor takes its table info and
                // the row is loaded through this index's restriction.
                ExtAppHeadingLinkRow row = (ExtAppHeadingLinkRow)ZenreTix.Factory.ClassFactory.Create(typeof(ExtAppHeadingLinkRow), this);
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

            /// <summary>
            /// Retrieves the rows represented by this index. Supports single or multiple row loading.
            /// </summary>
            /// <param name="cancellationToken">An optional cancellation token.</param>
            /// <returns>A rows instance or null of no values were found.</returns>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ZenreTix.CRM.Rows.ExtAppHeadingLinkRows> ToExtAppHeadingLinkRowsAsync(CancellationToken cancellationToken = default)
            {
				return await ToExtAppHeadingLinkRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
            }

            /// <summary>
            /// Retrieves the rows represented by this index. Supports single or multiple row loading.
            /// </summary>
            /// <param name="tableRowHandlerFactory">A handler factory for handling multi row loading.</param>
            /// <param name="cancellationToken">An optional cancellation token.</param>
            /// <returns>A rows instance or null of no values were found.</returns>
            [CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<ZenreTix.CRM.Rows.ExtAppHeadingLinkRows> ToExtAppHeadingLinkRowsAsync(ZenreTix.CRM.Rows.ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default(CancellationToken))
			{
                // Multiple rows load through this index; a null handler factory means no per-row
                // handling.
                ZenreTix.CRM.Rows.ExtAppHeadingLinkRows rows = new ZenreTix.CRM.Rows.ExtAppHeadingLinkRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}

			#endregion
		}


		/// <summary>
		/// Indexer for loading a row from the database based on various criteria. Empty base
		/// class, do not rename. Extend this.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract partial class ExtAppHeadingLinkRowIdx : ExtAppHeadingLinkRowIdxBase
		{
			protected ExtAppHeadingLinkRowIdx() { }
		}

        /// <summary>
        /// Indexer for loading a row from the database based on various criteria.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxExtappheadinglinkId : ExtAppHeadingLinkRowIdx
        {
            private int _extappheadinglinkId;

            public IdxExtappheadinglinkId(int extappheadinglinkId)
            {
                this._extappheadinglinkId = extappheadinglinkId;
            }

            /// <summary>
            /// Writing the key into the row lets it represent the searched record before loading.
            /// </summary>
            public override void UpdateRow(ZenreTix.CRM.Rows.TableRowBase baseRow)
            {
                ((ExtAppHeadingLinkRow)baseRow)._currentExtappheadinglinkId = _extappheadinglinkId;
            }

            /// <summary>
            /// The lookup is an equality match on the key given to the constructor.
            /// </summary>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get { return TableInfo.ExtappheadinglinkId.Equal(ZenreTix.Data.S.Parameter(_extappheadinglinkId)); }
            }
        }

		#region Custom Search

        /// <summary>
        /// CustomSearch is an indexer that in addition to the inherited Restriction
        /// property also specifies a list of sortings (OrderBy).
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ExtAppHeadingLinkRowIdx
        {
            private ZenreTix.Data.SQL.Restriction _restriction;
            private ZenreTix.Data.SQL.OrderBy _orderBy;

            public CustomSearch()
            {
                _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A custom search has no single key to pass on, so nothing is written into the row.
            /// </summary>
            public override void UpdateRow(ZenreTix.CRM.Rows.TableRowBase row)
            {
            }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                // When no restriction is added this returns null.
                get { return _restriction; }
            }

            protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            public ZenreTix.Data.SQL.Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            public ZenreTix.Data.SQL.OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // The first restriction becomes the whole condition; later ones are combined with
                // the existing one.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
			}

            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // Mixing calls to RestrictionAnd and RestrictionOr combines in call order, so A
                // then Or B then And C gives (A or B) and C.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
                
			}
        }
		#endregion

		#endregion
	}
}
