/*
 * Holds one row of the delivery-type-to-group link table as two copies of each column: persisted
 * values (last read from or saved to the database) and current values (being edited). A load fills
 * the persisted set and copies it over the current one. Setters change only current values, and
 * the row counts as dirty whenever the two sets differ. A successful insert or update copies
 * current back to persisted. InnerFieldValuePairs supplies the column values for saving: every
 * column for a new row, only the changed ones for an existing row. Rows are fetched through the
 * query classes in the companion partial, and DeliveryTypeGroupLinkRecordData is a plain
 * field-for-field holder of the same columns.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using System.Threading;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
	#region DeliveryTypeGroupLinkRow Class

	/// <summary>
	/// This class controls general table row operations.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public partial class DeliveryTypeGroupLinkRow : TableRowBase
	{
		#region Fields

		/// <summary>
		/// Table metadata used for every column lookup. The constructor sets it from the query or
		/// from TablesInfo, and OnLoad replaces it.
		/// </summary>
		private DeliveryTypeGroupLinkTableInfo _tableInfo;
		/// <summary>
		/// A persisted id of 0 marks the row as new, as IsNew shows.
		/// </summary>
		protected System.Int32 _persistedDeliveryTypeGroupLinkId;
		protected System.Int32 _persistedDeliveryTypeId;
		protected System.Int32 _persistedGroupId;
		/// <summary>
		/// Both sets start their DateTime fields at DateTime.MinValue, so the two sets match on a
		/// fresh row and it is not dirty.
		/// </summary>
		protected System.DateTime _persistedRegistered = DateTime.MinValue;
		protected System.Int32 _persistedRegisteredAssociateId;
		protected System.DateTime _persistedUpdated = DateTime.MinValue;
		protected System.Int32 _persistedUpdatedAssociateId;
		protected System.Int16 _persistedUpdatedCount;
		/// <summary>
		/// The current values are the ones getters return and setters change; Reset copies the
		/// persisted values back here.
		/// </summary>
		protected System.Int32 _currentDeliveryTypeGroupLinkId;
		protected System.Int32 _currentDeliveryTypeId;
		protected System.Int32 _currentGroupId;
		protected System.DateTime _currentRegistered = DateTime.MinValue;
		protected System.Int32 _currentRegisteredAssociateId;
		protected System.DateTime _currentUpdated = DateTime.MinValue;
		protected System.Int32 _currentUpdatedAssociateId;
		protected System.Int16 _currentUpdatedCount;

		#endregion

		#region CSharpCommon

		/// <summary>
		/// Name matching ignores case and underscores, so "GROUP_ID", "groupId" and "GroupId" all
		/// reach GroupId. Any other name throws ArgumentException.
		/// </summary>
		public override object this[string fieldName]
		{
			get
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "deliverytypegrouplinkid":
						return DeliveryTypeGroupLinkId;
					case "deliverytypeid":
						return DeliveryTypeId;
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
				// Values are unboxed to the exact column type, so a boxed long for an int column,
				// or a boxed int for UpdatedCount, throws InvalidCastException instead of
				// converting.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "deliverytypegrouplinkid":
						// The key changes only through SetPrimaryKey, SetRowAsNew or a load.
						throw new SoException("It is not possible assign a value to the primary key.", true);
					case "deliverytypeid":
						DeliveryTypeId = (System.Int32)value;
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
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		#endregion

		#region Inner Protected Methods

		protected override void InternalSetValue(string fieldName, object value)
		{
			// Uses the same name normalization and rules as the indexer setter, including the
			// refusal to write the primary key.
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "deliverytypegrouplinkid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "deliverytypeid":
					DeliveryTypeId = (System.Int32)value;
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
				default:
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		#endregion

		#region GetPersistedFieldValue & IsPersistedFieldValueKnown

		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// Answers only for fields of this row. For a stored row, the field's parent must be
			// this exact TableInfo instance. For a new row, any TableInfo that IsSameTable accepts
			// is enough. Otherwise the result is null.
			if (!(field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				return null;
			}

			switch (field.Name.ToLowerInvariant().Replace("_", ""))
			{
				case "deliverytypegrouplinkid":
					// Without read right on the column, the type's zero value comes back instead
					// of the stored one. A 0 can therefore mean a stored 0 or a hidden value, and
					// IsPersistedFieldValueKnown tells them apart.
					return _sentries.FieldRight(_tableInfo.DeliveryTypeGroupLinkId).CanDo(EFieldRight.Read) ? _persistedDeliveryTypeGroupLinkId : 0;
				case "deliverytypeid":
					return _sentries.FieldRight(_tableInfo.DeliveryTypeId).CanDo(EFieldRight.Read) ? _persistedDeliveryTypeId : 0;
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
					// The cast keeps the boxed type short, matching the column, when the value is
					// hidden.
					return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
				default:
					throw new ArgumentException("Unknown field: " + field.Name);
			}
		}

		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// Uses the same ownership test as GetPersistedFieldValue, but an unknown field name
			// returns false instead of throwing.
			if (!(field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				return false;
			}

			switch (field.Name.ToLowerInvariant().Replace("_", ""))
			{
				case "deliverytypegrouplinkid":
					return _sentries.FieldRight(_tableInfo.DeliveryTypeGroupLinkId).CanDo(EFieldRight.Read);
				case "deliverytypeid":
					return _sentries.FieldRight(_tableInfo.DeliveryTypeId).CanDo(EFieldRight.Read);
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
					return false;
			}
		}

		#endregion

		#region Overridden members

		protected internal DeliveryTypeGroupLinkRow(DeliveryTypeGroupLinkRow.DeliveryTypeGroupLinkRowIdxBase idx)
			: base(idx)
		{
			// A null query falls back to the shared table info, so the row always has one.
			_tableInfo = idx == null ? TablesInfo.GetDeliveryTypeGroupLinkTableInfo() : idx.TableInfo;
		}

		/// <summary>
		/// Retrieves an empty DeliveryTypeGroupLinkRow class.
		/// </summary>
		public static DeliveryTypeGroupLinkRow CreateNew()
		{
			// Creation goes through ClassFactory, the same path the query classes use.
			return (DeliveryTypeGroupLinkRow)ClassFactory.Create(typeof(DeliveryTypeGroupLinkRow));
		}

		/// <summary>
		/// Retrieves an initialized instance of a DeliveryTypeGroupLinkRow object.
		/// </summary>
		public static DeliveryTypeGroupLinkRow GetFromReader(SoDataReader reader, DeliveryTypeGroupLinkTableInfo tableInfo)
		{
			DeliveryTypeGroupLinkRow row = CreateNew();
			// A null id in the reader means there is no row to read, so the row comes back empty
			// and new instead of loaded.
			if (reader[tableInfo.DeliveryTypeGroupLinkId] != null)
			{
				row.Load(reader, tableInfo);
			}

			return row;
		}

		/// <summary>
		/// Retrieves the row that matches the specified search.
		/// </summary>
		/// <param name="query">The CustomSearch instance holding the search filter</param>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<DeliveryTypeGroupLinkRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToDeliveryTypeGroupLinkRowAsync(cancellationToken);
		}

		public static async Task<DeliveryTypeGroupLinkRow> GetFromIdxDeliveryTypeGroupLinkIdAsync(int deliveryTypeGroupLinkId, CancellationToken cancellationToken = default)
		{
			// A lookup by primary key: the index restricts the query to this id and, through
			// UpdateRow, writes the id onto the row.
			IdxDeliveryTypeGroupLinkId idx = new IdxDeliveryTypeGroupLinkId(deliveryTypeGroupLinkId);
			return await idx.ToDeliveryTypeGroupLinkRowAsync(cancellationToken);
		}

		public override TableInfo TableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

		/// <summary>
		/// Get the table info for the table that the row belongs to.
		/// </summary>
		public DeliveryTypeGroupLinkTableInfo DeliveryTypeGroupLinkTableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		/// <summary>
		/// Returns a summary description of the row.
		/// </summary>
		public override string ToString()
		{
			// Example: a loaded row with id 12 and an edited GroupId gives "DeliveryTypeGroupLink
			// [Dirty] (12) ". A fresh row gives "DeliveryTypeGroupLink [New] (0) ".
			string s = "DeliveryTypeGroupLink ";
			if (IsNew)
			{
				s += "[New] ";
			}

			if (IsDirty)
			{
				s += "[Dirty] ";
			}

			s += "(" + DeliveryTypeGroupLinkId.ToString() + ") ";

			return s;
		}

		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
				// Uses the current id, not the persisted one, so a key set through SetPrimaryKey
				// is reported before it is saved.
				return S.Parameter(Convert.ToInt32(_currentDeliveryTypeGroupLinkId));
			}
		}

		protected override FieldInfo InnerPrimaryKey
		{
			get
			{
				return _tableInfo.DeliveryTypeGroupLinkId;
			}
		}

		/// <summary>
		/// Returns true when the row is new and hence is not stored in the persistent medium yet.
		/// </summary>
		public override bool IsNew
		{
			get
			{
				// Only the persisted id counts here. Editing current values never changes this;
				// only a load, SetRowAsNew or a successful save changes the persisted id.
				return _persistedDeliveryTypeGroupLinkId == 0;
			}
		}

		/// <summary>
		/// Resets the "IsNew" flag to true.
		/// </summary>
		public override void SetRowAsNew()
		{
			_persistedDeliveryTypeGroupLinkId = 0;
			// The current id of -1 differs from the persisted 0, so afterwards the row is both new
			// and dirty, and ToString shows (-1).
			_currentDeliveryTypeGroupLinkId = -1;
		}

		/// <summary>
		/// Returns true if the row has been changed since it was last saved or loaded.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// Compares every column's current value with its persisted one. There is no
				// separate change flag, so setting a value back to what was loaded makes the row
				// clean again.
				return _currentDeliveryTypeGroupLinkId != _persistedDeliveryTypeGroupLinkId
					|| _currentDeliveryTypeId != _persistedDeliveryTypeId
					|| _currentGroupId != _persistedGroupId
					|| _currentRegistered != _persistedRegistered
					|| _currentRegisteredAssociateId != _persistedRegisteredAssociateId
					|| _currentUpdated != _persistedUpdated
					|| _currentUpdatedAssociateId != _persistedUpdatedAssociateId
					|| _currentUpdatedCount != _persistedUpdatedCount;
			}
		}

		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();
				// A new row sends every column, including the id, which is 0 on a fresh row and -1
				// after SetRowAsNew.
				if (IsNew)
				{
					fieldValuePairs[_tableInfo.DeliveryTypeGroupLinkId] = S.Parameter(_currentDeliveryTypeGroupLinkId);
					fieldValuePairs[_tableInfo.DeliveryTypeId] = S.Parameter(_currentDeliveryTypeId);
					fieldValuePairs[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
					fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				}
				else
				{
					if (_currentDeliveryTypeGroupLinkId != _persistedDeliveryTypeGroupLinkId)
					{
						// An existing row must keep its key, so a current id changed through
						// SetPrimaryKey stops the update here.
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. DeliveryTypeGroupLink.DeliveryTypeGroupLinkId) should be the same for an SQL UPDATE command!", true);
					}

					// From here on only differing columns are added, so an unchanged row yields an
					// empty collection.
					if (_currentDeliveryTypeId != _persistedDeliveryTypeId)
					{
						fieldValuePairs[_tableInfo.DeliveryTypeId] = S.Parameter(_currentDeliveryTypeId);
					}

					if (_currentGroupId != _persistedGroupId)
					{
						fieldValuePairs[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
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

		#endregion

		#region Property Access Methods

		/// <summary>
		///	Get the value for the DeliveryTypeGroupLinkId field.
		/// </summary>
		public virtual int DeliveryTypeGroupLinkId
		{
			get
			{
				return this._currentDeliveryTypeGroupLinkId;
			}
		}

		/// <summary>
		///	Get the value for the DeliveryTypeId field or set it to the specified value.
		/// </summary>
		public virtual int DeliveryTypeId
		{
			get
			{
				return this._currentDeliveryTypeId;
			}
			set
			{
				// Equal values are skipped with no other effect; dirtiness comes only from the
				// comparison in IsDirty.
				if (_currentDeliveryTypeId != value)
				{
					_currentDeliveryTypeId = value;
				}
			}
		}

		/// <summary>
		///	Get the value for the GroupId field or set it to the specified value.
		/// </summary>
		public virtual int GroupId
		{
			get
			{
				return this._currentGroupId;
			}
			set
			{
				if (_currentGroupId != value)
				{
					_currentGroupId = value;
				}
			}
		}

		/// <summary>
		///	Get the value for the Registered field or set it to the specified value.
		/// </summary>
		public virtual DateTime Registered
		{
			get
			{
				return this._currentRegistered;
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
		/// Get the value for the RegisteredAssociateId field or set it to the specified value.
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
				{
					_currentRegisteredAssociateId = value;
				}
			}
		}

		/// <summary>
		///	Get the value for the Updated field or set it to the specified value.
		/// </summary>
		public virtual DateTime Updated
		{
			get
			{
				return this._currentUpdated;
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
		/// Get the value for the UpdatedAssociateId field or set it to the specified value.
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
				{
					_currentUpdatedAssociateId = value;
				}
			}
		}

		/// <summary>
		/// Get the value for the UpdatedCount field or set it to the specified value.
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
				{
					_currentUpdatedCount = value;
				}
			}
		}

		#endregion

		#region Miscellaneous Additional Methods

		/// <summary>
		/// This method is invoked whenever the row reverts to its original (persisted) values.
		/// </summary>
		protected override void Reset()
		{
			// Copies persisted over current for every column, discarding edits, so IsDirty is
			// false afterwards.
			_currentDeliveryTypeGroupLinkId = _persistedDeliveryTypeGroupLinkId;
			_currentDeliveryTypeId = _persistedDeliveryTypeId;
			_currentGroupId = _persistedGroupId;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}

		/// <summary>
		/// This method is invoked whenever the row has been populated from the persistent medium.
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// Takes the table info from the caller, replacing the one from the constructor; the
			// cast throws if another table's info is passed.
			_tableInfo = (DeliveryTypeGroupLinkTableInfo)tableInfo;
			// Each value is unboxed to the exact column type, so a database value of another type,
			// or DBNull, throws InvalidCastException.
			_persistedDeliveryTypeGroupLinkId = (System.Int32)reader[_tableInfo.DeliveryTypeGroupLinkId];
			_persistedDeliveryTypeId = (System.Int32)reader[_tableInfo.DeliveryTypeId];
			_persistedGroupId = (System.Int32)reader[_tableInfo.GroupId];
			_persistedRegistered = (System.DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (System.Int32)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (System.DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (System.Int32)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (System.Int16)reader[_tableInfo.UpdatedCount];
			// Copies the loaded values into the current set, leaving the row clean.
			Reset();
		}

		protected override void SetPrimaryKey(int primaryKey)
		{
			// Only the current id changes, so the row becomes dirty while IsNew stays as it was
			// until a successful save copies the id to persisted.
			_currentDeliveryTypeGroupLinkId = primaryKey;
		}

		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}

		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded)
			{
				// On a successful insert or update the current values become the persisted ones,
				// so the row is clean and, with a nonzero id, no longer new. For any other kind of
				// save, or a failure, nothing is copied.
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
				{
					_persistedDeliveryTypeGroupLinkId = _currentDeliveryTypeGroupLinkId;
					_persistedDeliveryTypeId = _currentDeliveryTypeId;
					_persistedGroupId = _currentGroupId;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
				}
			}

			// The base notification runs after the copy, so it sees the row already in its saved
			// state.
			await base.OnSavedAsync(bSucceeded);
		}
		#endregion

		public override void Validate(RowValidator rowValidator)
		{
			// Each current value is passed by ref, so the validator can change it in place;
			// persisted values are not touched.
			rowValidator.ValidateField(ref this._currentDeliveryTypeGroupLinkId, this._tableInfo.DeliveryTypeGroupLinkId);
			rowValidator.ValidateField(ref this._currentDeliveryTypeId, this._tableInfo.DeliveryTypeId);
			rowValidator.ValidateField(ref this._currentGroupId, this._tableInfo.GroupId);
			rowValidator.ValidateField(ref this._currentRegistered, this._tableInfo.Registered);
			rowValidator.ValidateField(ref this._currentRegisteredAssociateId, this._tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref this._currentUpdated, this._tableInfo.Updated);
			rowValidator.ValidateField(ref this._currentUpdatedAssociateId, this._tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref this._currentUpdatedCount, this._tableInfo.UpdatedCount);
		}

		#region CRMSpecific

		/// <summary>
		/// Retrieves the row that matches the specified search.
		/// </summary>
		/// <param name="query">The CustomSearch instance holding the search filter</param>
		public static DeliveryTypeGroupLinkRow GetFromCustomSearch(CustomSearch query)
		{
			// Synchronous counterpart of GetFromCustomSearchAsync, using the query's blocking
			// single-row load.
			return query.ToDeliveryTypeGroupLinkRow();
		}

		#endregion
	}

		#endregion

	/// <summary>
	/// A plain holder with one public field per column and the same defaults as the row, including
	/// MinValue for the dates. It has no link to a row or to the database.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class DeliveryTypeGroupLinkRecordData
	{
		public int DeliveryTypeGroupLinkId;
		public int DeliveryTypeId;
		public int GroupId;
		public DateTime Registered = DateTime.MinValue;
		public int RegisteredAssociateId;
		public DateTime Updated = DateTime.MinValue;
		public int UpdatedAssociateId;
		public short UpdatedCount;

		public DeliveryTypeGroupLinkRecordData() { }

	}
}
