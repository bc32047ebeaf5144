/*
 * Maps one row of the reject-reason group link table to an object that keeps two copies of every
 * column. The persisted copy holds what was read from the database or accepted by the last
 * successful save, and the current copy holds what callers edit. IsDirty compares the two copies,
 * and InnerFieldValuePairs turns the differences (or every column, for a new row) into SQL
 * parameters. OnSavedAsync copies current into persisted once an insert or update succeeds, and a
 * persisted primary key of 0 marks the row as new. Nested index classes find rows by primary key
 * or by a caller-built restriction, then load them into this class or into the Rows collection.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public class RejectReasonGroupLinkRow : TableRowBase
	{
		/// <summary>
		/// Table metadata whose FieldInfo objects are used for queries, parameters and rights
		/// checks. The constructor sets it, and OnLoad replaces it with the table info it is given.
		/// </summary>
		private RejectReasonGroupLinkTableInfo _tableInfo;

		#region persisted members
		/// <summary>
		/// Values as last read from or saved to the database. The public setters never change them;
		/// only OnLoad, OnSavedAsync and SetRowAsNew do.
		/// </summary>
		protected int _persistedRejectreasongrouplinkId;
		protected int _persistedRejectreasonId;
		protected int _persistedGroupId;
		protected DateTime _persistedRegistered = DateTime.MinValue;
		protected int _persistedRegisteredAssociateId;
		protected DateTime _persistedUpdated = DateTime.MinValue;
		protected int _persistedUpdatedAssociateId;
		protected short _persistedUpdatedCount;
		#endregion

		#region current members
		/// <summary>
		/// Editable values returned by the public properties. Any difference from the persisted
		/// copy makes the row dirty and is written on the next update.
		/// </summary>
		protected int _currentRejectreasongrouplinkId;
		protected int _currentRejectreasonId;
		protected int _currentGroupId;
		protected DateTime _currentRegistered = DateTime.MinValue;
		protected int _currentRegisteredAssociateId;
		protected DateTime _currentUpdated = DateTime.MinValue;
		protected int _currentUpdatedAssociateId;
		protected short _currentUpdatedCount;
		#endregion

		/// <summary>
		/// Name-based access for generic code. The name is lowercased and stripped of underscores
		/// before matching, so "Group_Id", "GROUPID" and "groupid" all reach GroupId, and an
		/// unknown name throws ArgumentException.
		/// </summary>
		public override object this[string fieldName]
		{
			get
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case ("rejectreasongrouplinkid"):
						return this.RejectreasongrouplinkId;
					case ("rejectreasonid"):
						return this.RejectreasonId;
					case ("groupid"):
						return this.GroupId;
					case ("registered"):
						return this.Registered;
					case ("registeredassociateid"):
						return this.RegisteredAssociateId;
					case ("updated"):
						return this.Updated;
					case ("updatedassociateid"):
						return this.UpdatedAssociateId;
					case ("updatedcount"):
						return this.UpdatedCount;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			set
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case ("rejectreasongrouplinkid"):
						// The key changes only through SetPrimaryKey, SetRowAsNew, OnLoad or an
						// index's UpdateRow, so generic assignment throws instead.
						throw new SoException("It is not possible assign a value to the primary key.", true);
					case ("rejectreasonid"):
						// The cast unboxes, so the boxed type must match exactly: a boxed long or
						// short passed for this int column throws InvalidCastException.
						this.RejectreasonId = (int)value;
						break;
					case ("groupid"):
						this.GroupId = (int)value;
						break;
					case ("registered"):
						this.Registered = (DateTime)value;
						break;
					case ("registeredassociateid"):
						this.RegisteredAssociateId = (int)value;
						break;
					case ("updated"):
						this.Updated = (DateTime)value;
						break;
					case ("updatedassociateid"):
						this.UpdatedAssociateId = (int)value;
						break;
					case ("updatedcount"):
						this.UpdatedCount = (short)value;
						break;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Uses the same name matching and casts as the indexer setter, and likewise refuses to set
		/// the primary key.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case ("rejectreasongrouplinkid"):
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case ("rejectreasonid"):
					this.RejectreasonId = (int)value;
					break;
				case ("groupid"):
					this.GroupId = (int)value;
					break;
				case ("registered"):
					this.Registered = (DateTime)value;
					break;
				case ("registeredassociateid"):
					this.RegisteredAssociateId = (int)value;
					break;
				case ("updated"):
					this.Updated = (DateTime)value;
					break;
				case ("updatedassociateid"):
					this.UpdatedAssociateId = (int)value;
					break;
				case ("updatedcount"):
					this.UpdatedCount = (short)value;
					break;
				default:
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		/// <summary>
		/// Returns the persisted value, not the current one, of a column of this table, or null
		/// when the field belongs to another table.
		/// </summary>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// An existing row needs the very same TableInfo instance it holds. A new row accepts
			// any TableInfo that IsSameTable reports as the same table.
			if ((field.Parent == this.TableInfo && !this.IsNew) || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case ("rejectreasongrouplinkid"):
						// Without read rights the caller gets the column's default (0,
						// DateTime.MinValue or (short)0) instead of the stored value. The result
						// therefore cannot tell a hidden value from a real zero;
						// IsPersistedFieldValueKnown makes that distinction.
						return this._sentries.FieldRight(_tableInfo.RejectreasongrouplinkId).CanDo(EFieldRight.Read) ? this._persistedRejectreasongrouplinkId : 0;
					case ("rejectreasonid"):
						return this._sentries.FieldRight(_tableInfo.RejectreasonId).CanDo(EFieldRight.Read) ? this._persistedRejectreasonId : 0;
					case ("groupid"):
						return this._sentries.FieldRight(_tableInfo.GroupId).CanDo(EFieldRight.Read) ? this._persistedGroupId : 0;
					case ("registered"):
						return this._sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? this._persistedRegistered : DateTime.MinValue;
					case ("registeredassociateid"):
						return this._sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? this._persistedRegisteredAssociateId : 0;
					case ("updated"):
						return this._sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? this._persistedUpdated : DateTime.MinValue;
					case ("updatedassociateid"):
						return this._sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? this._persistedUpdatedAssociateId : 0;
					case ("updatedcount"):
						return this._sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? this._persistedUpdatedCount : (short)0;
					default:
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			return null;
		}
		/// <summary>
		/// Reports whether GetPersistedFieldValue would return a real stored value. It is true only
		/// for a known column of this table that the rights allow reading.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			if ((field.Parent == this.TableInfo && !this.IsNew) || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case ("rejectreasongrouplinkid"):
						return this._sentries.FieldRight(_tableInfo.RejectreasongrouplinkId).CanDo(EFieldRight.Read);
					case ("rejectreasonid"):
						return this._sentries.FieldRight(_tableInfo.RejectreasonId).CanDo(EFieldRight.Read);
					case ("groupid"):
						return this._sentries.FieldRight(_tableInfo.GroupId).CanDo(EFieldRight.Read);
					case ("registered"):
						return this._sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
					case ("registeredassociateid"):
						return this._sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
					case ("updated"):
						return this._sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
					case ("updatedassociateid"):
						return this._sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
					case ("updatedcount"):
						return this._sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
					// Unlike GetPersistedFieldValue, an unknown column name yields false rather
					// than an exception.
					default:
						break;
				}
			}
			return false;
		}


		/// <summary>
		/// A row built for an index takes that index's table info, so its columns match the index's
		/// query. Without an index, the shared table info from TablesInfo is used.
		/// </summary>
		protected internal RejectReasonGroupLinkRow(RejectReasonGroupLinkRowIdxBase? idx) : base(idx)
		{
			if (idx != null)
			{
				_tableInfo = idx.TableInfo;
			}
			else
			{
				_tableInfo = TablesInfo.GetRejectReasonGroupLinkTableInfo();
			}
		}

		public static RejectReasonGroupLinkRow CreateNew()
		{
			return (RejectReasonGroupLinkRow)Factory.ClassFactory.Create(typeof(RejectReasonGroupLinkRow));
		}

		/// <summary>
		/// Builds a row from the reader's current record using the given table info. When the
		/// primary key column reads as null, the row is not loaded and is still returned rather
		/// than null.
		/// </summary>
		public static RejectReasonGroupLinkRow GetFromReader(SoDataReader reader, RejectReasonGroupLinkTableInfo tableInfo)
		{
			RejectReasonGroupLinkRow row = CreateNew();
			if (reader[tableInfo.RejectreasongrouplinkId] != null)
			{
				row.Load(reader, tableInfo);
			}
			return row;
		}

		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<RejectReasonGroupLinkRow?> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToRejectReasonGroupLinkRowAsync(cancellationToken);
		}

		/// <summary>
		/// Loads the single row whose primary key equals the given id through an
		/// IdxRejectreasongrouplinkId index.
		/// </summary>
		public static async Task<RejectReasonGroupLinkRow?> GetFromIdxRejectreasongrouplinkIdAsync(int rejectreasongrouplinkId, CancellationToken cancellationToken = default)
		{
			var query = new IdxRejectreasongrouplinkId(rejectreasongrouplinkId);
			return await query.ToRejectReasonGroupLinkRowAsync(cancellationToken);
		}

		public override TableInfo TableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

		/// <summary>
		/// Convenience accessor, same as TableInfo property but statically typed
		/// </summary>
		public RejectReasonGroupLinkTableInfo RejectReasonGroupLinkTableInfo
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
		/// Example: after SetRowAsNew the persisted key is 0 and the current key is -1, so this
		/// prints "RejectReasonGroupLink [New] [Dirty] (-1) ", trailing space included.
		/// </summary>
		public override string ToString()
		{
			string description = "RejectReasonGroupLink ";
			if (IsNew)
			{
				description += "[New] ";
			}
			if (IsDirty)
			{
				description += "[Dirty] ";
			}
			description += "(" + RejectreasongrouplinkId.ToString() + ") ";
			return description;
		}

		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
				// Uses the current key, which for an existing row must equal the persisted key;
				// InnerFieldValuePairs enforces this for updates.
				return S.Parameter(Convert.ToInt32(_currentRejectreasongrouplinkId));
			}
		}

		protected override FieldInfo InnerPrimaryKey
		{
			get
			{
				return _tableInfo.RejectreasongrouplinkId;
			}
		}

		public override bool IsNew
		{
			get
			{
				// Zero is the only marker of newness, so a stored row whose key is 0 would be
				// treated as new.
				return _persistedRejectreasongrouplinkId == 0;
			}
		}

		/// <summary>
		/// Setting the current key to -1 while the persisted key is 0 makes the row both new and
		/// dirty. IsDirty then reports true even if no other column changed.
		/// </summary>
		public override void SetRowAsNew()
		{
			_persistedRejectreasongrouplinkId = 0;
			_currentRejectreasongrouplinkId = -1;
		}

		public override bool IsDirty
		{
			get
			{
				// Compares field by field, so setting a property back to its persisted value makes
				// the row clean again.
				return _currentRejectreasongrouplinkId != _persistedRejectreasongrouplinkId || _currentRejectreasonId != _persistedRejectreasonId || _currentGroupId != _persistedGroupId || _currentRegistered != _persistedRegistered || _currentRegisteredAssociateId != _persistedRegisteredAssociateId || _currentUpdated != _persistedUpdated ||
				_currentUpdatedAssociateId != _persistedUpdatedAssociateId || _currentUpdatedCount != _persistedUpdatedCount;
			}
		}

		/// <summary>
		/// Builds the column-to-parameter pairs for the SQL command. A new row sends every column,
		/// including the current key, while an existing row sends only changed columns.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();
			if(this.IsNew)
			{
				fieldValuePairs[this._tableInfo.RejectreasongrouplinkId] = S.Parameter(_currentRejectreasongrouplinkId);
				fieldValuePairs[this._tableInfo.RejectreasonId] = S.Parameter(_currentRejectreasonId);
				fieldValuePairs[this._tableInfo.GroupId] = S.Parameter(_currentGroupId);
				fieldValuePairs[this._tableInfo.Registered] = S.Parameter(_currentRegistered);
				fieldValuePairs[this._tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
				fieldValuePairs[this._tableInfo.Updated] = S.Parameter(_currentUpdated);
				fieldValuePairs[this._tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
				fieldValuePairs[this._tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
			}
			else
			{
				// An existing row is written by key, so a current key that differs from the
				// persisted one throws instead of being sent.
				if (_currentRejectreasongrouplinkId != _persistedRejectreasongrouplinkId)
				{
					throw new SoIllegalOperationException("The persisted and current primary key (e.g. RejectReasonGroupLink.RejectreasongrouplinkId) should be the same for an SQL UPDATE command!", true);
				}
				// Example: if only GroupId went from 5 to 7, the collection holds just the GroupId
				// pair; if nothing changed, it is empty.
				if (_currentRejectreasonId != _persistedRejectreasonId)
				{
					fieldValuePairs[_tableInfo.RejectreasonId] = S.Parameter(_currentRejectreasonId);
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

		#region members
		/// <summary>
		/// Read-only to callers; the key is changed only by SetPrimaryKey, SetRowAsNew, OnLoad
		/// through Reset, or an index's UpdateRow.
		/// </summary>
		public virtual int RejectreasongrouplinkId
		{
			get { return _currentRejectreasongrouplinkId; }
		}
		public virtual int RejectreasonId
		{
			get
			{
				return _currentRejectreasonId;
			}
			set
			{
				// The equality check only skips a redundant write. Dirtiness comes from comparing
				// with the persisted value, not from this setter.
				if (_currentRejectreasonId != value)
				{
					_currentRejectreasonId = value;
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

		/// <summary>
		/// Discards unsaved edits by copying every persisted value back into its current
		/// counterpart, which leaves the row clean.
		/// </summary>
		protected override void Reset()
		{
			_currentRejectreasongrouplinkId = _persistedRejectreasongrouplinkId;
			_currentRejectreasonId = _persistedRejectreasonId;
			_currentGroupId = _persistedGroupId;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}

		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// Replaces the table info with the one the reader was queried with; the cast throws if
			// it is a different TableInfo type.
			_tableInfo = (RejectReasonGroupLinkTableInfo)tableInfo;
			// Each cast unboxes, so the reader's value for a column must already be of that exact
			// CLR type.
			_persistedRejectreasongrouplinkId = (int)reader[_tableInfo.RejectreasongrouplinkId];
			_persistedRejectreasonId = (int)reader[_tableInfo.RejectreasonId];
			_persistedGroupId = (int)reader[_tableInfo.GroupId];
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
			// Reset runs last, so the current values equal the freshly read persisted ones and the
			// loaded row is not dirty.
			this.Reset();
		}

		/// <summary>
		/// Sets only the current key, so the row still counts as new until OnSavedAsync copies that
		/// key into the persisted key.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			this._currentRejectreasongrouplinkId = primaryKey;
		}

		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}

		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded)
			{
				// Only a successful insert or update makes the current values the new persisted
				// baseline. A failed save leaves the row dirty, and other SQL types leave the
				// persisted values as they were.
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
				{
					// Copying the key makes IsNew false after an insert, since IsNew checks only
					// the persisted key.
					this._persistedRejectreasongrouplinkId = this._currentRejectreasongrouplinkId;
					this._persistedRejectreasonId = _currentRejectreasonId;
					this._persistedGroupId = _currentGroupId;
					this._persistedRegistered = _currentRegistered;
					this._persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					this._persistedUpdated = _currentUpdated;
					this._persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					this._persistedUpdatedCount = _currentUpdatedCount;
				}
			}
			// The base handler runs after the persisted values are updated, so anything it
			// triggers sees a row that is no longer dirty.
			await base.OnSavedAsync(bSucceeded);
		}

		/// <summary>
		/// Current fields are passed by ref, so the validator can change the values in place; the
		/// persisted copies are not touched.
		/// </summary>
		public override void Validate(RowValidator rowValidator)
		{
			rowValidator.ValidateField(ref _currentRejectreasongrouplinkId, _tableInfo.RejectreasongrouplinkId);
			rowValidator.ValidateField(ref _currentRejectreasonId, _tableInfo.RejectreasonId);
			rowValidator.ValidateField(ref _currentGroupId, _tableInfo.GroupId);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}

		#region Index classes
		/// <summary>
		/// Loads the row described by a CustomSearch synchronously, through the index's own
		/// ToRejectReasonGroupLinkRow.
		/// </summary>
		static public RejectReasonGroupLinkRow? GetFromCustomSearch(CustomSearch query)
		{
			return query.ToRejectReasonGroupLinkRow();
		}

		/// <summary>
		/// Base for every query description of this table. An index can be converted implicitly
		/// into a loaded row or row collection, and the conversion runs the query at that point.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class RejectReasonGroupLinkRowIdxBase : IdxBase<RejectReasonGroupLinkTableInfo>
		{
			public static implicit operator RejectReasonGroupLinkRow(RejectReasonGroupLinkRowIdxBase pThis)
			{
			    return pThis.ToRejectReasonGroupLinkRow();
			}

			public static implicit operator RejectReasonGroupLinkRows(RejectReasonGroupLinkRowIdxBase pThis)
			{
			    return pThis.ToRejectReasonGroupLinkRows();
			}

			/// <summary>
			/// Every index for this table is built on the shared table info from TablesInfo.
			/// </summary>
			protected RejectReasonGroupLinkRowIdxBase() : base(TablesInfo.GetRejectReasonGroupLinkTableInfo())
			{
			}

			[Obsolete("Use the inherited TableInfo property instead.")]
			public RejectReasonGroupLinkTableInfo RejectReasonGroupLinkTableInfo
			{
				get
				{
					return TableInfo;
				}
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<RejectReasonGroupLinkRow?> ToRejectReasonGroupLinkRowAsync(CancellationToken cancellationToken = default)
			{
				return await ToRejectReasonGroupLinkRowAsync(null, cancellationToken);
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<RejectReasonGroupLinkRow?> ToRejectReasonGroupLinkRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
			{
				// The factory receives this index, so the new row can take its table info. The row
				// object is returned whether or not the load found a record.
				var row = (RejectReasonGroupLinkRow)Factory.ClassFactory.Create(typeof(RejectReasonGroupLinkRow), this);
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<RejectReasonGroupLinkRows> ToRejectReasonGroupLinkRowsAsync(CancellationToken cancellationToken = default)
			{
				return await ToRejectReasonGroupLinkRowsAsync(null, cancellationToken);
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<RejectReasonGroupLinkRows> ToRejectReasonGroupLinkRowsAsync(ITableRowLoadHandlerFactory? tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				// The collection keeps this index as its query and loads every matching row into
				// itself.
				var rows = new RejectReasonGroupLinkRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}

			public RejectReasonGroupLinkRow? ToRejectReasonGroupLinkRow()
			{
				return ToRejectReasonGroupLinkRow(null);
			}

			public RejectReasonGroupLinkRow? ToRejectReasonGroupLinkRow(ITableRowLoadHandler? handler)
			{
				// Synchronous form of the loader above: it builds the row the same way and returns
				// it even when nothing matched.
				var row = (RejectReasonGroupLinkRow)Factory.ClassFactory.Create(typeof(RejectReasonGroupLinkRow), this);
				row.RowLoad(handler);
				return row;
			}

			public RejectReasonGroupLinkRows ToRejectReasonGroupLinkRows()
			{
				return ToRejectReasonGroupLinkRows(null);
			}

			public RejectReasonGroupLinkRows ToRejectReasonGroupLinkRows(ITableRowLoadHandlerFactory? tableRowHandlerFactory)
			{
				var rows = new RejectReasonGroupLinkRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
		}

		[ExcludeFromCodeCoverage]
		public abstract class RejectReasonGroupLinkRowIdx : RejectReasonGroupLinkRowIdxBase
		{
		}

		/// <summary>
		/// Finds the one row whose primary key equals the id given to the constructor.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxRejectreasongrouplinkId : RejectReasonGroupLinkRowIdx
		{
			int _rejectreasongrouplinkId;

			public IdxRejectreasongrouplinkId(int rejectreasongrouplinkId)
			{
				_rejectreasongrouplinkId = rejectreasongrouplinkId;
			}

			override public void UpdateRow(TableRowBase baseRow)
			{
				var row = (RejectReasonGroupLinkRow)baseRow;
				// Writes the searched id into the row's current key only, leaving the persisted
				// key as it was.
				row._currentRejectreasongrouplinkId = _rejectreasongrouplinkId;
			}

			override protected Restriction InnerRestriction
			{
				get
				{
					// Builds an equality restriction on the key column, with the id passed as a
					// parameter.
					return TableInfo.RejectreasongrouplinkId.Equal(S.Parameter(_rejectreasongrouplinkId));
				}
			}
		}

		/// <summary>
		/// Query assembled by the caller: a restriction that may stay null, and an order by that
		/// callers fill through the OrderBy property.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : RejectReasonGroupLinkRowIdx
		{
			private Restriction? _restriction;
			private OrderBy _orderBy;

			public CustomSearch()
			{
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Unlike the key index, this writes nothing into loaded rows.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			protected override Restriction? InnerRestriction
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

			public Restriction? Restriction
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

			/// <summary>
			/// The first call just stores its argument; later calls wrap the existing restriction.
			/// So RestrictionAnd(a), RestrictionOr(b), RestrictionAnd(c) gives (a Or b) And c,
			/// combined strictly left to right.
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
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
			/// Same null handling as RestrictionAnd, but combines with Or.
			/// </summary>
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
