using System;

using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Table UDListGroupLink<br/>
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class UDListGroupLinkRow : TableRowBase
	{
		#region Private members
		private UDListGroupLinkTableInfo _tableInfo;

		// Persisted
		protected int _persistedUdlistgrouplinkId;
		protected int _persistedUDListId;
		protected int _persistedGroupId;
		protected int _persistedRegisteredAssociateId;
		protected int _persistedUpdatedAssociateId;
		protected short _persistedUpdatedCount;

		// Current
		protected int _currentUdlistgrouplinkId;
		protected int _currentUDListId;
		protected int _currentGroupId;
		protected int _currentRegisteredAssociateId;
		protected int _currentUpdatedAssociateId;
		protected short _currentUpdatedCount;

		#endregion
		/// <summary>
		/// Returns the value of a field.
		/// </summary>
		/// <param name="fieldName">The name of the field.</param>
		/// <returns>The value of the named field.</returns>
		public override object this[string fieldName]
		{
			get
			{
				// The name is lower-cased and stripped of underscores before matching, so
				// "UDList_Id" and "udlistid" both select UDListId.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "udlistgrouplinkid":
						return UdlistgrouplinkId;
					case "udlistid":
						return UDListId;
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
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}

			set
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "udlistgrouplinkid":
						// The primary key can only change through loading, SetPrimaryKey,
						// SetRowAsNew or the index lookup, never through the indexer.
						throw new SoException(
							"It is not possible assign a value to the primary key.", true);
					case "udlistid":
						// These are direct casts, so a boxed value of another numeric type (for
						// example a long for an int column, or an int for UpdatedCount) throws
						// InvalidCastException.
						UDListId = (int)value;
						break;
					case "groupid":
						GroupId = (int)value;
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
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}
		/// <summary>
		/// This is just here because FUT does not allow us to break the interface of TableRowBase.
		/// It should be moved to the setter above when all the rest of the code is fixed.
		/// Valid field names are case insensitive, and underscores are removed before comparison.
		/// ie UDcCustomer.udcCustomerId -> udccustomerid
		/// </summary>
		/// <param name="fieldName">The field name</param>
		/// <param name="value">The new value of the field</param>
		protected override void InternalSetValue(string fieldName, object value)
		{
			// This uses the same name normalisation and the same casts as the indexer setter, so
			// the two must be kept in step.
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "udlistgrouplinkid":
					throw new SoException(
						"It is not possible assign a value to the primary key.", true);
				case "udlistid":
					UDListId = (int)value;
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
				default:
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		/// <summary>
		/// Return the value of a column.
		/// </summary>
		/// <param name="field">FieldInfo</param>
		/// <exception cref="ArgumentNullException">The field is null.</exception>
		/// <exception cref="ArgumentException">The field is not found. Perhaps the field is from the wrong tabel?</exception>
		/// <returns>The persisted value of the column</returns>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// A loaded row only answers for fields of its own TableInfo instance. A new row
			// accepts any TableInfo for the same table. A field that passes neither check gets
			// null, not an exception.
			if ((field.Parent == TableInfo && !IsNew) ||
				(field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "udlistgrouplinkid":
						// Without read rights a field reports its type's empty value (0, (short)0
						// or DateTime.MinValue) instead of the stored value.
						// IsPersistedFieldValueKnown tells the two apart.
						return _sentries.FieldRight(_tableInfo.UdlistgrouplinkId).CanDo(
							EFieldRight.Read) ? _persistedUdlistgrouplinkId : 0;
					case "udlistid":
						return _sentries.FieldRight(_tableInfo.UDListId).CanDo(
							EFieldRight.Read) ? _persistedUDListId : 0;
					case "groupid":
						return _sentries.FieldRight(_tableInfo.GroupId).CanDo(
							EFieldRight.Read) ? _persistedGroupId : 0;
					case "registered":
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(
							EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
					case "registeredassociateid":
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(
							EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
					case "updated":
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(
							EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
					case "updatedassociateid":
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(
							EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
					case "updatedcount":
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(
							EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
					default:
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			return null;
		}

		/// <summary>
		/// Returns true if a column's persisted value is known
		/// </summary>
		/// <param name="field">The FieldInfo of the column</param>
		/// <returns>True if value is known</returns>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			if ((field.Parent == TableInfo && !IsNew) ||
				(field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				// An unknown field name falls through to false here, while GetPersistedFieldValue
				// throws for the same name.
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "udlistgrouplinkid":
						return _sentries.FieldRight(_tableInfo.UdlistgrouplinkId).CanDo(EFieldRight.Read);
					case "udlistid":
						return _sentries.FieldRight(_tableInfo.UDListId).CanDo(EFieldRight.Read);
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
			return false;
		}
		#region Private members
		// Persisted
		protected DateTime _persistedRegistered = DateTime.MinValue;
		protected DateTime _persistedUpdated = DateTime.MinValue;

		// Current
		protected DateTime _currentRegistered = DateTime.MinValue;
		protected DateTime _currentUpdated = DateTime.MinValue;

		#endregion
		/// <summary>
		/// Constructor<br/>
		/// </summary>
		protected internal UDListGroupLinkRow(UDListGroupLinkRowIdxBase idx) : base(idx)
		{
			// A null index is allowed. The row then takes the shared table info from TablesInfo.
			if (idx != null)
			{
				_tableInfo = (UDListGroupLinkTableInfo)idx.TableInfo;
			}
			else
			{
				_tableInfo = (UDListGroupLinkTableInfo)TablesInfo.GetUDListGroupLinkTableInfo();
			}
		}

		/// <summary>
		/// Create a new (not persisted) object of UDListGroupLinkRow
		/// </summary>
		/// <returns>New object of type UDListGroupLinkRow</returns>
		public static UDListGroupLinkRow CreateNew()
		{
			return (UDListGroupLinkRow)ClassFactory.Create(typeof(UDListGroupLinkRow));
		}
		/// <summary>
		/// Create a UDListGroupLinkRow from an SoDataReader
		/// </summary>
		/// <returns>New object of type UDListGroupLinkRow</returns>
		public static UDListGroupLinkRow GetFromReader(
			SoDataReader reader, UDListGroupLinkTableInfo tableInfo)
		{
			UDListGroupLinkRow instance = CreateNew();
			// The row is only filled when the reader holds a key value. Otherwise a blank new row
			// is returned, with IsNew true.
			if (reader[tableInfo.UdlistgrouplinkId] != null)
			{
				instance.Load(reader, tableInfo);
			}
			return instance;
		}
		/// <summary>
		/// Asynchronously execute a custom search, returning the first row.
		/// </summary>
		/// <param name="query">The search.</param>
		/// <param name="cancellationToken">Cancel the task.</param>
		/// <exception cref="InvalidCastException">
		/// if type is not correct
		/// </exception>
		/// <exception cref="ArgumentNullException">if cd is null</exception>
		/// <returns>UDListGroupLinkRow</returns>
		public static async System.Threading.Tasks.Task<UDListGroupLinkRow>
			GetFromCustomSearchAsync(
			CustomSearch query,
			System.Threading.CancellationToken cancellationToken = default)
		{
		return await query.ToUDListGroupLinkRowAsync(cancellationToken);
		}
		/// <summary>
		/// Asynchronously retrieves a row from the database given the primary key.
		/// </summary>
		/// <param name="udlistgrouplinkId">UdlistgrouplinkId</param>
		/// <param name="cancellationToken">Cancel the task.</param>
		/// <exception cref="InvalidCastException">
		/// if type is not correct
		/// </exception>
		/// <exception cref="ArgumentNullException">if cd is null</exception>
		/// <exception cref="JalvoLorException">
		/// if the record could not be loaded from CRM.
		/// </exception>
		/// <returns>UDListGroupLinkRow</returns>
		public static async System.Threading.Tasks.Task<UDListGroupLinkRow>
			GetFromIdxUdlistgrouplinkIdAsync(
			int udlistgrouplinkId,
			System.Threading.CancellationToken cancellationToken = default)
		{
			IdxUdlistgrouplinkId instanceIdx = new IdxUdlistgrouplinkId(udlistgrouplinkId);
		return await instanceIdx.ToUDListGroupLinkRowAsync(cancellationToken);
		}

		/// <summary>
		/// Return the UDListGroupLinkTableInfo object.
		/// </summary>
		/// <returns>UDListGroupLinkTableInfo</returns>
		public override TableInfo
			TableInfo { get { return _tableInfo; } }
		/// <summary>
		/// Return the UDListGroupLinkTableInfo object.
		/// </summary>
		/// <returns>UDListGroupLinkTableInfo</returns>
		public UDListGroupLinkTableInfo UDListGroupLinkTableInfo { get { return _tableInfo; } }

		/// <summary>
		/// Asynchronously set default values for the row.
		///
		/// This procedure may be overridden in partial a file.
		/// For more information see comments to the procedure
		/// <c>ZenreTix.CRM.RowDefaulter.SetDefaults</c>.
		/// </summary>
		/// <param name="strategy">The strategy</param>
		/// <param name="cancellationToken">Cancel the task.</param>
		public override async System.Threading.Tasks.Task
			SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
		{
		await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		/// <summary>
		/// String representation
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			string stringRepresentation = "UDListGroupLink ";
			if (IsNew)
			{
				stringRepresentation += "[New] ";
			}
			if (IsDirty)
			{
				stringRepresentation += "[Dirty] ";
			}
			stringRepresentation = stringRepresentation + "(" +
								UdlistgrouplinkId.ToString() + ") ";
			return stringRepresentation;
		}

		/// <summary>
		/// Return the primary key value
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
				// The key parameter is built from the current key, so a row re-marked as new
				// passes -1 here.
				return S.Parameter(Convert.ToInt32(_currentUdlistgrouplinkId));
			}
		}
		/// <summary>
		/// Get the primary key fieldinfo<br/>
		/// <returns>A FieldInfo object</returns>
		/// </summary>
		protected override FieldInfo InnerPrimaryKey
		{
			get	{ return _tableInfo.UdlistgrouplinkId; }
		}

		/// <summary>
		/// Indicates if the row is a new object. For new object we must use insert
		/// instead of update, when storing the object in the database.
		/// </summary>
		/// <value>True if a new object.</value>
		public override bool IsNew
		{
			// A row is new exactly when its persisted key is zero, so a row loaded with key 0
			// would be inserted again instead of updated.
			get { return _persistedUdlistgrouplinkId == 0; }
		}
		/// <summary>
		/// Mark the row as new, so that it is inserted when saved.
		/// </summary>
		public override void SetRowAsNew()
		{
			// Zeroing the persisted key makes IsNew true. The current key of -1 differs from it,
			// which also keeps IsDirty true until the next successful save.
			_persistedUdlistgrouplinkId = 0;
			_currentUdlistgrouplinkId = -1;
		}

		/// <summary>
		/// Indicates if the current row has been modified and should be persisted.
		/// </summary>
		/// <value>True if the data should be persisted.</value>
		public override bool IsDirty
		{
			get
			{
				// Dirty means any current field differs from its persisted copy. There is no
				// separate flag, so setting a field back to its loaded value makes the row clean
				// again.
				return _currentUdlistgrouplinkId != _persistedUdlistgrouplinkId ||
						_currentUDListId != _persistedUDListId ||
						_currentGroupId != _persistedGroupId ||
						_currentRegistered != _persistedRegistered ||
						_currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
						_currentUpdated != _persistedUpdated ||
						_currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
						_currentUpdatedCount != _persistedUpdatedCount ;
			}
		}

		/// <summary>
		/// All column/value pairs for this row that should be part of the insert/update
		/// when calling Save.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();
				if (IsNew)
				{
					// For an insert every column is sent, including the current primary key. After
					// SetRowAsNew that key is -1.
					fieldValuePairs[_tableInfo.UdlistgrouplinkId] = S.Parameter(_currentUdlistgrouplinkId);
					fieldValuePairs[_tableInfo.UDListId] = S.Parameter(_currentUDListId);
					fieldValuePairs[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
					fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					// UpdatedCount is the only parameter built with the extra true argument, both
					// here and in the update branch.
					fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				}
				else
				{
					// An update is keyed on the persisted primary key. A changed current key would
					// target a row other than the one described, so it is refused.
					if (_currentUdlistgrouplinkId != _persistedUdlistgrouplinkId)
					{
						throw new SoIllegalOperationException(
							"The persisted and current primary key (e.g. UDListGroupLink."
							+ "UdlistgrouplinkId) should be the same for an SQL UPDATE command!",
							true);
					}
					// For an update only the columns whose current value differs from the
					// persisted one are sent. A row with no changes yields an empty collection.
					if (_currentUDListId != _persistedUDListId)
					{
						fieldValuePairs[_tableInfo.UDListId] =
							S.Parameter(_currentUDListId);
					}
					if (_currentGroupId != _persistedGroupId)
					{
						fieldValuePairs[_tableInfo.GroupId] =
							S.Parameter(_currentGroupId);
					}
					if (_currentRegistered != _persistedRegistered)
					{
						fieldValuePairs[_tableInfo.Registered] =
							S.Parameter(_currentRegistered);
					}
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
					{
						fieldValuePairs[_tableInfo.RegisteredAssociateId] =
							S.Parameter(_currentRegisteredAssociateId);
					}
					if (_currentUpdated != _persistedUpdated)
					{
						fieldValuePairs[_tableInfo.Updated] =
							S.Parameter(_currentUpdated);
					}
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
					{
						fieldValuePairs[_tableInfo.UpdatedAssociateId] =
							S.Parameter(_currentUpdatedAssociateId);
					}
					if (_currentUpdatedCount != _persistedUpdatedCount)
					{
						fieldValuePairs[_tableInfo.UpdatedCount] =
							S.Parameter(_currentUpdatedCount, true);
					}
				}
				return fieldValuePairs;
			}
		}
		#region Public properties
		/// <summary>
		/// UdlistgrouplinkId<br/>Primary key,&nbsp;not null,&nbsp;identity
		/// </summary>
		public virtual int UdlistgrouplinkId { get { return _currentUdlistgrouplinkId;} }

		/// <summary>
		/// UDListId<br/>Not null
		/// </summary>
		public virtual int UDListId
		{
			get { return _currentUDListId; }

			set
			{
				// Writing the same value is a no-op. Dirtiness is worked out by comparison in
				// IsDirty, not set here.
				if (_currentUDListId != value)
				{
					_currentUDListId = value;
				}
			}
		}

		/// <summary>
		/// GroupId<br/>Not null
		/// </summary>
		public virtual int GroupId
		{
			get { return _currentGroupId; }

			set
			{
				if (_currentGroupId != value)
				{
					_currentGroupId = value;
				}
			}
		}

		/// <summary>
		/// Registered<br/>Not null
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
		/// RegisteredAssociateId<br/>Not null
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
		/// Updated<br/>Not null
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
		/// UpdatedAssociateId<br/>Not null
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
		/// UpdatedCount<br/>Not null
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
		#endregion

		/// <summary>
		/// Reset
		/// </summary>
		protected override void Reset()
		{
			_currentUdlistgrouplinkId = _persistedUdlistgrouplinkId;
			_currentUDListId = _persistedUDListId;
			_currentGroupId = _persistedGroupId;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}

		/// <summary>
		/// Subclasses may override this method, but should remember to call it.
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			_tableInfo = (UDListGroupLinkTableInfo)tableInfo;
			// A null column value would make these unboxing casts throw, so every column must hold
			// a non-null value of exactly this type.
			_persistedUdlistgrouplinkId = (int)reader[_tableInfo.UdlistgrouplinkId];
			_persistedUDListId = (int)reader[_tableInfo.UDListId];
			_persistedGroupId = (int)reader[_tableInfo.GroupId];
			_persistedRegistered = (System.DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (System.DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
			// Reset copies the persisted values into the current ones, so a freshly loaded row is
			// not dirty.
			Reset();
		}

		/// <summary>
		/// Update our primary key, because a new entity has been saved in the database
		/// </summary>
		/// <param name="primaryKey">Our primary key</param>
		protected override void SetPrimaryKey(int primaryKey)
		{
			// Only the current key is set. The persisted key stays 0 until OnSavedAsync copies it,
			// so IsNew stays true until then.
			_currentUdlistgrouplinkId = primaryKey;
		}
		/// <summary>
		/// Virtual method called just before calling Save on the BatchSave object.
		/// Allows you to intercept the save, or do additional work on the BatchSave object,
		/// for example adding updates in other tables.
		/// </summary>
		protected override async System.Threading.Tasks.Task
			OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}
		/// <summary>
		/// Is being called when row is saved to the database.
		/// Any post-save work that needs to be done should be intercepted here.
		/// </summary>
		/// <param name="bSucceeded">bool indicating if save succeeded or not</param>
		protected override async System.Threading.Tasks.Task
			OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded)
			{
				// The current values become the persisted baseline only after a successful insert
				// or update. A failed save leaves the row dirty so it can be retried.
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
				{
					_persistedUdlistgrouplinkId = _currentUdlistgrouplinkId;
					_persistedUDListId = _currentUDListId;
					_persistedGroupId = _currentGroupId;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
				}
			}
		// The base handler runs after the baseline has been updated, so it already sees a clean
		// row.
		await base.OnSavedAsync(bSucceeded);
		}

		/// <summary>
		/// Validate the row. Will be called from Save
		/// </summary>
		/// <param name="rowValidator"></param>
		public override void Validate(RowValidator rowValidator)
		{
			// The fields are passed by ref, so the validator may replace the current values before
			// they are saved.
			rowValidator.ValidateField(ref _currentUdlistgrouplinkId, _tableInfo.UdlistgrouplinkId);
			rowValidator.ValidateField(ref _currentUDListId, _tableInfo.UDListId);
			rowValidator.ValidateField(ref _currentGroupId, _tableInfo.GroupId);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}

		/// <summary>
		/// Lets you execute a custom search, returns the first row.
		/// </summary>
		/// <param name="query"></param>
		/// <exception cref="SoException">If type is not correct</exception>
		public static UDListGroupLinkRow GetFromCustomSearch(CustomSearch query)
		{
			return query.ToUDListGroupLinkRow();
		}
		/// <summary>
		/// Base class for IndexRows for the UDListGroupLink table
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class UDListGroupLinkRowIdxBase : IdxBase<UDListGroupLinkTableInfo>
		{
			public static implicit operator UDListGroupLinkRow(UDListGroupLinkRowIdxBase pThis)
			{
			    return pThis.ToUDListGroupLinkRow();
			}

			public static implicit operator UDListGroupLinkRows(UDListGroupLinkRowIdxBase pThis)
			{
			    return pThis.ToUDListGroupLinkRows();
			}

			/// <summary>
			/// Constructor for the index
			/// </summary>
			protected UDListGroupLinkRowIdxBase() :
				base(TablesInfo.GetUDListGroupLinkTableInfo())
			{
			}
			/// <summary>
			/// Return the UDListGroupLinkTableInfo object.
			/// </summary>
			/// <returns>UDListGroupLinkTableInfo</returns>
			[Obsolete("Use the inherited TableInfo property instead.", false)]
			public UDListGroupLinkTableInfo UDListGroupLinkTableInfo { get { return TableInfo; } }

			/// <summary>
			/// Asynchronously create a new UDListGroupLinkRow (with no access restriction).
			/// <para>
			/// Default is GET, use param tableRowHandlerFactory to control behavior
			/// </para>
			/// </summary>
			/// <param name="cancellationToken">Cancel the task.</param>
			/// <exception cref="InvalidCastException">
			/// If the row returned from query is not of type UDListGroupLinkRow
			/// </exception>
			/// <exception cref="SoException">If more than one row is returned</exception>
			/// <returns>UDListGroupLinkRow</returns>
			public async System.Threading.Tasks.Task<UDListGroupLinkRow>
				ToUDListGroupLinkRowAsync(
				System.Threading.CancellationToken cancellationToken = default)
			{
				return await ToUDListGroupLinkRowAsync(null, cancellationToken);
			}
			/// <summary>
			/// Asynchronously create a new UDListGroupLinkRow.
			/// <para>
			/// Set ITableRowLoadHandler to SqlTableRowLoadHandler to control access
			/// restriction.
			/// </para>
			/// <para>
			/// Default is GET
			/// </para>
			/// </summary>
			/// <param name="cancellationToken">Cancel the task.</param>
			/// <param name="handler">
			/// Use SqlTableRowLoadHandler to control access restriction.
			/// </param>
			/// <exception cref="InvalidCastException">
			/// If the row returned from query is not of type UDListGroupLinkRow
			/// </exception>
			/// <exception cref="SoException">If more than one row is returned</exception>
			/// <returns>UDListGroupLinkRow</returns>
			public async System.Threading.Tasks.Task<UDListGroupLinkRow>
				ToUDListGroupLinkRowAsync(
				ITableRowLoadHandler handler,
				System.Threading.CancellationToken cancellationToken = default)
			{
				// The row is built with this index as its constructor argument, so it takes the
				// index's table info.
				UDListGroupLinkRow row = (UDListGroupLinkRow)ClassFactory.Create(
					typeof(UDListGroupLinkRow), new object[]{this});
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}
			/// <summary>
			/// Asynchronously create a UDListGroupLinkRows collection (with no access
			/// restriction).
			/// <para>
			/// Default is GET, use param tableRowHandlerFactory to control behavior
			/// </para>
			/// </summary>
			/// <param name="cancellationToken">Cancel the task.</param>
			/// <exception cref="ArgumentNullException">
			/// If one of the input arguments is null
			/// </exception>
			/// <returns>UDListGroupLinkRows</returns>
			public async System.Threading.Tasks.Task<UDListGroupLinkRows>
				ToUDListGroupLinkRowsAsync(
					System.Threading.CancellationToken cancellationToken = default)
			{
				return await ToUDListGroupLinkRowsAsync(null, cancellationToken);
			}
			/// <summary>
			/// Asynchronously create a UDListGroupLinkRows collection.
			/// <para>
			/// Set ITableRowLoadHandler to SqlTableRowLoadHandler to control access
			/// restriction.
			/// If tableRowHandlerFactry is null, no security checking is performed.
			/// </para>
			/// <para>
			/// Default is GET
			/// </para>
			/// </summary>
			/// <param name="cancellationToken">Cancel the task.</param>
			/// <param name="tableRowHandlerFactory">
			/// Use tableRowHandlerFactory to control access restriction.
			/// TableRowLoadHandlerFactory creates an instance of an concrete
			/// ITableRowLoadHandler object. (SqlTableRowLoadHandler)
			/// ITableRowLoadHandler is one version of the strategy pattern. It controls
			/// how a row will be loaded.
			/// </param>
			/// <exception cref="ArgumentNullException">
			/// If one of the input arguments is null
			/// </exception>
			/// <returns>UDListGroupLinkRows</returns>
			public async System.Threading.Tasks.Task<UDListGroupLinkRows>
				ToUDListGroupLinkRowsAsync(
				ITableRowLoadHandlerFactory tableRowHandlerFactory,
				System.Threading.CancellationToken cancellationToken = default)
			{
				// The collection is built over this index, so it uses the same restriction and
				// ordering.
				UDListGroupLinkRows rows = new UDListGroupLinkRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}
			/// <summary>
			/// Create a new UDListGroupLinkRow (with no access restriction).<br/>
			/// <para>
			/// Default is GET, use param tableRowHandlerFactory to control behavior
			/// </para>
			/// </summary>
			/// <exception cref="InvalidCastException">
			/// If the row returned from query is not of type UDListGroupLinkRow
			/// </exception>
			/// <exception cref="SoException">If more than one row is returned</exception>
			/// <returns>UDListGroupLinkRow</returns>
			public UDListGroupLinkRow ToUDListGroupLinkRow()
			{
				return ToUDListGroupLinkRow(null);
			}
			/// <summary>
			/// Create a new UDListGroupLinkRow.
			/// <para>
			/// Set ITableRowLoadHandler to SqlTableRowLoadHandler to control access
			/// restriction.
			/// </para>
			/// <para>
			/// Default is GET
			/// </para>
			/// </summary>
			/// <param name="handler">
			/// Use SqlTableRowLoadHandler to control access restriction.
			/// </param>
			/// <exception cref="InvalidCastException">
			/// If the row returned from query is not of type UDListGroupLinkRow
			/// </exception>
			/// <exception cref="SoException">If more than one row is returned</exception>
			/// <returns>UDListGroupLinkRow</returns>
			public UDListGroupLinkRow ToUDListGroupLinkRow(ITableRowLoadHandler handler)
			{
				UDListGroupLinkRow row = (UDListGroupLinkRow)ClassFactory.Create(
					typeof(UDListGroupLinkRow), new object[]{this});
				row.RowLoad(handler);
				return row;
			}

			/// <summary>
			/// Create a UDListGroupLinkRows collection (with no access restriction).
			/// <para>
			/// Default is GET, use param tableRowHandlerFactory to control behavior
			/// </para>
			/// </summary>
			/// <exception cref="ArgumentNullException">
			/// If one of the input arguments is null
			/// </exception>
			/// <returns>UDListGroupLinkRows</returns>
			public UDListGroupLinkRows ToUDListGroupLinkRows()
			{
				return ToUDListGroupLinkRows(null);
			}
			/// <summary>
			/// Create a UDListGroupLinkRows collection.
			/// <para>
			/// Set ITableRowLoadHandler to SqlTableRowLoadHandler to control access
			/// restriction.
			/// If tableRowHandlerFactry is null, no security checking is performed.
			/// </para>
			/// <para>
			/// Default is GET
			/// </para>
			/// </summary>
			/// <param name="tableRowHandlerFactory">
			/// Use tableRowHandlerFactory to control access restriction.
			/// TableRowLoadHandlerFactory creates an instance of an concrete
			/// ITableRowLoadHandler object. (SqlTableRowLoadHandler)
			/// ITableRowLoadHandler is one version of the strategy pattern. It controls
			/// how a row will be loaded.
			/// </param>
			/// <exception cref="ArgumentNullException">
			/// If one of the input arguments is null
			/// </exception>
			/// <returns>UDListGroupLinkRows</returns>
			public UDListGroupLinkRows ToUDListGroupLinkRows(
				ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				UDListGroupLinkRows rows = new UDListGroupLinkRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
		}

		/// <summary>
		/// Base class for CustomSearch for the UDListGroupLink table
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class UDListGroupLinkRowIdx : UDListGroupLinkRowIdxBase
		{
			/// <summary>
			/// Constructor for the index
			/// </summary>
			protected UDListGroupLinkRowIdx() : base()
			{}
		}
		/// <summary>
		/// Index class indexing the primary key from the UDListGroupLink table
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public class IdxUdlistgrouplinkId : UDListGroupLinkRowIdx
		{
			private int _udlistgrouplinkId;
			/// <summary>
			/// Constructor
			/// </summary>
			/// <param name="udlistgrouplinkId"></param>
			public IdxUdlistgrouplinkId(int udlistgrouplinkId) : base()
			{
				_udlistgrouplinkId = udlistgrouplinkId;
			}
			/// <summary>
			///Update the loaded row with the correct value.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((UDListGroupLinkRow)baseRow)._currentUdlistgrouplinkId = _udlistgrouplinkId;
			}
			/// <summary>
			/// Create restriction for the query.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get
				{
					// The lookup is equality on the primary key, so it matches at most one row.
					return TableInfo.UdlistgrouplinkId.Equal(S.Parameter(_udlistgrouplinkId));
				}
			}
		}
		/// <summary>
		/// Class implementing a custom search for UDListGroupLink.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class CustomSearch : UDListGroupLinkRowIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			/// <summary>
			/// Constructor
			/// </summary>
			public CustomSearch() : base()
			{
				// An empty ordering is made up front so OrderBy never returns null and callers can
				// add to it directly.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			///Update the loaded row with the correct value.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			/// <summary>
			/// Return the restriction created by the user.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get { return _restriction; }
			}

			/// <summary>
			/// Return the orderby object created.
			/// </summary>
			protected override OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// Return the custom restriction.
			/// </summary>
			public Restriction Restriction
			{
				get { return _restriction; }
				// Assigning null removes all conditions. The search then has no restriction and
				// the next RestrictionAnd or RestrictionOr starts afresh.
				set { _restriction = value; }
			}

			/// <summary>
			/// Return the orderby object created.
			/// </summary>
			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// Logical and with restriction. Restriction is set to the sent in value
			/// if it is the first one.
			/// </summary>
			/// <param name="rightHandSide">Restriction on right hand side of and</param>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first condition becomes the restriction itself. Later ones are combined with
				// the accumulated restriction, left to right, with no grouping. For example,
				// calling And with A, then Or with B, then And with C builds ((A and B) or C).
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					_restriction = _restriction.And(rightHandSide);
				}
			}

			/// <summary>
			/// Logical or with restriction. Restriction is set to the sent in value
			/// if it is the first one.
			/// </summary>
			/// <param name="rightHandSide">Restriction on right hand side of or</param>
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
}
