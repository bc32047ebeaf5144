/*
 * Keeps one ReasonStalledGroupLink row as two copies of every column: persisted values, filled by
 * OnLoad and refreshed by OnSavedAsync after a successful insert or update, and current values
 * that setters, indexers and validation change. Newness and dirtiness are derived by comparing
 * those copies, and InnerFieldValuePairs turns the differences into save parameters. The nested
 * index classes describe which row to fetch: an index builds a row through ClassFactory with
 * itself as the argument, the row takes its TableInfo from it, and RowLoad or RowLoadAsync then
 * fills it. CustomSearch lets callers build a restriction and an order before loading.
 */
using System;

using System.Linq;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Schema;
using ZenreTix.Exceptions;
using ZenreTix.Profiling;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Exceptions;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Collections;
using ZenreTix.CRM.Transactions;
using Zomp.SyncMethodGenerator;
using System.Diagnostics.CodeAnalysis;
using System.Security.AccessControl;
using System.Threading;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Wraps a row of the ReasonStalledGroupLink table.
	/// </summary>
	[ExcludeFromCodeCoverage]
    public partial class ReasonStalledGroupLinkRow : TableRowBase
	{
		/// <summary>
		/// Column metadata used to address every field. The constructor takes it from the index, or
		/// from TablesInfo when there is none, and OnLoad replaces it with the table info the
		/// reader was read with.
		/// </summary>
		private ReasonStalledGroupLinkTableInfo _tableInfo;

		/// <summary>
		/// Persisted fields.
		/// </summary>
		protected int _persistedReasonStalledGroupLinkId;
		/// <summary>
		/// Together with the key field above, the persisted values change only in OnLoad,
		/// SetRowAsNew (key only) and OnSavedAsync, so they stay the baseline that IsDirty and
		/// InnerFieldValuePairs compare against.
		/// </summary>
		protected int _persistedReasonStalledId;
		protected int _persistedGroupId;
		protected DateTime _persistedRegistered = DateTime.MinValue;
		protected int _persistedRegisteredAssociateId;
		protected DateTime _persistedUpdated = DateTime.MinValue;
		protected int _persistedUpdatedAssociateId;
		protected short _persistedUpdatedCount;

		/// <summary>
		/// Current fields.
		/// </summary>
		protected int _currentReasonStalledGroupLinkId;
		/// <summary>
		/// Together with the key field above, the current values are what the properties expose and
		/// what a save writes; Reset copies the persisted set back over them.
		/// </summary>
		protected int _currentReasonStalledId;
		protected int _currentGroupId;
		protected DateTime _currentRegistered = DateTime.MinValue;
		protected int _currentRegisteredAssociateId;
		protected DateTime _currentUpdated = DateTime.MinValue;
		protected int _currentUpdatedAssociateId;
		protected short _currentUpdatedCount;

		/// <summary>
		/// Constructor for internal use.
		/// </summary>
		protected internal ReasonStalledGroupLinkRow(ReasonStalledGroupLinkRowIdxBase idx)
			:base(idx)
		{
			// A row built from an index shares that index's table info, so restrictions and loaded
			// columns refer to the same metadata.
			if (idx != null)
				_tableInfo = idx.TableInfo;
			else
				_tableInfo = TablesInfo.GetReasonStalledGroupLinkTableInfo();
		}
		
		/// <summary>
		/// Creates a new row.
		/// </summary>
		public static ReasonStalledGroupLinkRow CreateNew()
		{
			// The factory result is cast, so whatever type ClassFactory returns for this type must
			// be a ReasonStalledGroupLinkRow or the cast throws.
			return (ReasonStalledGroupLinkRow)ClassFactory.Create(typeof(ReasonStalledGroupLinkRow));
		}

		/// <summary>
		/// Gets row from reader, returns null if no data exists.
		/// </summary>
		public static ReasonStalledGroupLinkRow GetFromReader(SoDataReader reader, ReasonStalledGroupLinkTableInfo tableInfo)
		{
			// A row is always returned; it is loaded only when the key column is not null in the
			// reader, otherwise it keeps its freshly created values.
			ReasonStalledGroupLinkRow row = CreateNew();

			if (reader[tableInfo.ReasonStalledGroupLinkId] != null)
				row.Load(reader, tableInfo);

			return row;
		}
		
        /// <summary>
        /// Custom search.
        /// </summary>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<ReasonStalledGroupLinkRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			// Runs the restriction and order held by the query and loads the matching row through
			// the index base class.
			return await query.ToReasonStalledGroupLinkRowAsync(cancellationToken);
		}

		/// <summary>
		/// Gets row from the specified key fields.
		/// </summary>
        public static async Task<ReasonStalledGroupLinkRow> GetFromIdxReasonStalledGroupLinkIdAsync(int reasonStalledGroupLinkId, CancellationToken cancellationToken = default)
		{
			// Looks up by primary key: the index restricts on ReasonStalledGroupLinkId equal to
			// the given value.
			IdxReasonStalledGroupLinkId idx = new IdxReasonStalledGroupLinkId(reasonStalledGroupLinkId);
            return await idx.ToReasonStalledGroupLinkRowAsync(cancellationToken);
		}

		public override TableInfo TableInfo
		{
			get { return _tableInfo; }
		}

		/// <summary>
		/// Same object as TableInfo, typed to this table so callers reach its column fields without
		/// a cast.
		/// </summary>
		public ReasonStalledGroupLinkTableInfo ReasonStalledGroupLinkTableInfo
		{
			get { return _tableInfo; }
		}

		public async override Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
			// Defaults are filled by RowDefaulter using the given strategy.
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		public override string ToString()
		{
			// Example: after SetRowAsNew the current key is -1 and the persisted key 0, so the
			// text is "ReasonStalledGroupLink [New] [Dirty] (-1) ".
			string info = "ReasonStalledGroupLink ";

			if (IsNew)
				info += "[New] ";
			if (IsDirty)
				info += "[Dirty] ";

			info += "(" + ReasonStalledGroupLinkId.ToString() + ") ";

			return info;
		}
		
		protected override Parameter InnerPrimaryKeyValue
		{
			// Built from the current key, so a key set through SetPrimaryKey or an index is used
			// before it is persisted.
			get { return S.Parameter(Convert.ToInt32(_currentReasonStalledGroupLinkId)); }
		}

		protected override FieldInfo InnerPrimaryKey
		{
			get { return _tableInfo.ReasonStalledGroupLinkId; }
		}

		public override bool IsNew
		{
			// Only the persisted key decides newness; a row whose current key was set but never
			// saved still counts as new.
			get { return _persistedReasonStalledGroupLinkId == 0; }
		}

		public override void SetRowAsNew()
		{
			// Persisted 0 makes IsNew true, and current -1 differs from it, so IsDirty is true and
			// the next save takes the insert branch of InnerFieldValuePairs with -1 as the key
			// value.
			_persistedReasonStalledGroupLinkId = 0;
			_currentReasonStalledGroupLinkId = -1;
		}

		/// <summary>
		/// Has anything has changed.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// No change flag is kept; any field whose current value differs from its persisted
				// value makes the row dirty, and setting a value back to the persisted one makes
				// it clean again.
				return _currentReasonStalledGroupLinkId != _persistedReasonStalledGroupLinkId
					|| _currentReasonStalledId != _persistedReasonStalledId
					|| _currentGroupId != _persistedGroupId
					|| _currentRegistered != _persistedRegistered
					|| _currentRegisteredAssociateId != _persistedRegisteredAssociateId
					|| _currentUpdated != _persistedUpdated
					|| _currentUpdatedAssociateId != _persistedUpdatedAssociateId
					|| _currentUpdatedCount != _persistedUpdatedCount;
			}
		}

		/// <summary>
		/// When save is performed.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				// Returns a fresh collection on each read, describing what a save should write.
				ArgumentParameterCollection p = new ArgumentParameterCollection();

				if (IsNew)
				{
					// An insert writes all eight columns, changed or not, including the current
					// key.
					p[_tableInfo.ReasonStalledGroupLinkId] = S.Parameter(_currentReasonStalledGroupLinkId);
					p[_tableInfo.ReasonStalledId] = S.Parameter(_currentReasonStalledId);
					p[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
					p[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					p[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					p[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					p[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					p[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				}
				else
				{
					// An update identifies the row by its key, so a changed current key is refused
					// rather than written.
					if (_currentReasonStalledGroupLinkId != _persistedReasonStalledGroupLinkId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. ReasonStalledGroupLink.ReasonStalledGroupLinkId) should be the same for an SQL UPDATE command!", true);

					// Only changed columns go into an update. Example: persisted GroupId 5 and
					// current GroupId 7, all else equal, yields one entry, GroupId = 7; an
					// unchanged row yields an empty collection.
					if (_currentReasonStalledId != _persistedReasonStalledId)
						p[_tableInfo.ReasonStalledId] = S.Parameter(_currentReasonStalledId);

					if (_currentGroupId != _persistedGroupId)
						p[_tableInfo.GroupId] = S.Parameter(_currentGroupId);

					if (_currentRegistered != _persistedRegistered)
						p[_tableInfo.Registered] = S.Parameter(_currentRegistered);

					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
						p[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);

					if (_currentUpdated != _persistedUpdated)
						p[_tableInfo.Updated] = S.Parameter(_currentUpdated);

					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
						p[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);

					if (_currentUpdatedCount != _persistedUpdatedCount)
						p[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				}
				return p;
			}
		}

		/// <summary>
		/// Gets ReasonStalledGroupLinkId from _currentReasonStalledGroupLinkId.
		/// </summary>
		public virtual int ReasonStalledGroupLinkId
		{
			// The key has no setter; it changes only through SetPrimaryKey, Reset, OnLoad,
			// SetRowAsNew and an index's UpdateRow.
			get { return _currentReasonStalledGroupLinkId; }
		}

		/// <summary>
		/// Manage ReasonStalledId
		/// </summary>
		public virtual int ReasonStalledId
		{
			get { return _currentReasonStalledId; }
			// Setters change only the current copy; the persisted copy is untouched, which is what
			// makes IsDirty and the update parameters see the change.
			set
			{
				if (_currentReasonStalledId != value)
				{
					_currentReasonStalledId = value;
				}
			}
		}

		/// <summary>
		/// Manage GroupId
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
		/// Manage Registered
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
		/// Manage RegisteredAssociateId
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
		/// Manage Updated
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
		/// Manage UpdatedAssociateId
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
		/// Manage UpdatedCount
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

		/// <summary>
		/// Gets or sets a field value by field name.
		/// </summary>
		public override object this[string fieldName]
		{
			get
			{
				// Names are matched after lower-casing and removing underscores, so "Group_Id",
				// "GROUPID" and "groupid" all reach GroupId; a null name throws before the switch.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "reasonstalledgrouplinkid":
						return ReasonStalledGroupLinkId;
					case "reasonstalledid":
						return ReasonStalledId;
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
					case "reasonstalledgrouplinkid":
						// The key cannot be set by name; it is fixed through the index or the save
						// path.
						throw new SoException("It is not possible assign a value to the primary key.", true);
					case "reasonstalledid":
						// The value is unboxed, so it must be a boxed int exactly; a boxed long, a
						// string or null throws instead of converting.
						ReasonStalledId = (int)value;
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
		/// Sets a field value by field name.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			// Same name matching, key refusal and unboxing rules as the indexer setter, so both
			// paths end in the same property setters.
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "reasonstalledgrouplinkid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "reasonstalledid":
					ReasonStalledId = (int)value;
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

		/// <summary>
		/// Gets the persisted value of a field, subject to field rights.
		/// </summary>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// A field counts when it belongs to this very TableInfo for a stored row, or to the
			// same table for a new row; fields of other tables get null.
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "reasonstalledgrouplinkid":
						// Each field is guarded by its read right; when reading is denied the
						// type's zero value is returned instead, 0 for ints and DateTime.MinValue
						// for dates.
						return _sentries.FieldRight(_tableInfo.ReasonStalledGroupLinkId).CanDo(EFieldRight.Read) ? _persistedReasonStalledGroupLinkId : 0;
					case "reasonstalledid":
						return _sentries.FieldRight(_tableInfo.ReasonStalledId).CanDo(EFieldRight.Read) ? _persistedReasonStalledId : 0;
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
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
					default:
						// A matching table but an unrecognised column name throws, unlike
						// IsPersistedFieldValueKnown, which answers false.
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			return null;
		}

		/// <summary>
		/// Is the persisted value of a field readable.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "reasonstalledgrouplinkid":
						return _sentries.FieldRight(_tableInfo.ReasonStalledGroupLinkId).CanDo(EFieldRight.Read);
					case "reasonstalledid":
						return _sentries.FieldRight(_tableInfo.ReasonStalledId).CanDo(EFieldRight.Read);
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
			// Reached for fields of other tables and for unrecognised names.
			return false;
		}
		
		/// <summary>
		/// Resets current data to persisted data.
		/// </summary>
		protected override void Reset()
		{
			// Afterwards every current value equals its persisted value, so IsDirty is false and
			// an update would write nothing.
			_currentReasonStalledGroupLinkId = _persistedReasonStalledGroupLinkId;
			_currentReasonStalledId = _persistedReasonStalledId;
			_currentGroupId = _persistedGroupId;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}

		/// <summary>
		/// When loaded from reader.
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The cast requires this table's info; the same object then addresses each column read
			// below.
			_tableInfo = (ReasonStalledGroupLinkTableInfo)tableInfo;
			// Each column is unboxed to its exact type, so the reader must return int, DateTime
			// and short values as shown.
			_persistedReasonStalledGroupLinkId = (int)reader[_tableInfo.ReasonStalledGroupLinkId];
			_persistedReasonStalledId = (int)reader[_tableInfo.ReasonStalledId];
			_persistedGroupId = (int)reader[_tableInfo.GroupId];
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
			// Copies the loaded values into the current fields, so a freshly loaded row is clean
			// and not new unless its key is 0.
			Reset();
		}
		
		/// <summary>
		/// Set the value of the primary key
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			// Only the current key changes; the persisted key stays put, so IsNew keeps its answer
			// until OnSavedAsync copies the key over.
			_currentReasonStalledGroupLinkId = primaryKey;
		}

		/// <summary>
		/// When save is peformed (batch).
		/// </summary>
		protected async override Task OnSaveAsync(BatchSave batchSave)
		{
			// Adds nothing to the base batch save.
			await base.OnSaveAsync(batchSave);
		}

		/// <summary>
		/// When a saved has peformed (batch).
		/// </summary>
		protected async override Task OnSavedAsync(bool bSucceeded)
		{
			// After a failed save nothing is copied, so the row still reports the same newness and
			// dirtiness.
			if (bSucceeded)
			{
				if (SqlType == SqlType.IsInsert
					|| SqlType == SqlType.IsUpdate)
				{
					// After a successful insert or update the current values become the baseline,
					// so IsNew turns false when the key is non-zero and IsDirty turns false.
					_persistedReasonStalledGroupLinkId = _currentReasonStalledGroupLinkId;
					_persistedReasonStalledId = _currentReasonStalledId;
					_persistedGroupId = _currentGroupId;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
				}
			}
			// The base handler runs last, after the persisted copy has been brought up to date.
			await base.OnSavedAsync(bSucceeded);
		}

		/// <summary>
		/// Validates validatable fields.
		/// </summary>
		public override void Validate(RowValidator rowValidator)
		{
			// Fields are passed by reference, so the validator reads and may rewrite each current
			// value; persisted values are not touched.
			rowValidator.ValidateField(ref _currentReasonStalledGroupLinkId, _tableInfo.ReasonStalledGroupLinkId);
			rowValidator.ValidateField(ref _currentReasonStalledId, _tableInfo.ReasonStalledId);
			rowValidator.ValidateField(ref _currentGroupId, _tableInfo.GroupId);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}

		#region polymorphic classes

		/// <summary>
		/// Abstract base class for public index classes.
		/// </summary>
		[ExcludeFromCodeCoverage]
        public abstract class ReasonStalledGroupLinkRowIdxBase : IdxBase<ReasonStalledGroupLinkTableInfo>
		{
            /// <summary>
            /// Assigning an index to a row variable runs the synchronous load through
            /// ToReasonStalledGroupLinkRow.
            /// </summary>
            public static implicit operator ReasonStalledGroupLinkRow(ReasonStalledGroupLinkRowIdxBase pThis)
            {
                return pThis.ToReasonStalledGroupLinkRow();
            }

            /// <summary>
            /// Assigning an index to a rows variable runs the synchronous load of every matching
            /// row.
            /// </summary>
            public static implicit operator ReasonStalledGroupLinkRows(ReasonStalledGroupLinkRowIdxBase pThis)
            {
                return pThis.ToReasonStalledGroupLinkRows();
            }

			/// <summary>
			/// Every index is bound to the table info from TablesInfo, which rows built from it
			/// then inherit.
			/// </summary>
			protected ReasonStalledGroupLinkRowIdxBase()
				: base(TablesInfo.GetReasonStalledGroupLinkTableInfo())
			{
			}

			/// <summary>
			/// ReasonStalledGroupLinkTableInfo
			/// Use the TableInfo property instead.
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.")]
			public ReasonStalledGroupLinkTableInfo ReasonStalledGroupLinkTableInfo
			{
				get { return TableInfo; }
			}

			/// <summary>
			/// Converts to a ReasonStalledGroupLinkRow.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ReasonStalledGroupLinkRow> ToReasonStalledGroupLinkRowAsync(CancellationToken cancellationToken = default)
			{
				// Loads without a handler.
				return await ToReasonStalledGroupLinkRowAsync(null, cancellationToken);
			}
			/// <summary>
			/// Converts to a ReasonStalledGroupLinkRow.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ReasonStalledGroupLinkRow> ToReasonStalledGroupLinkRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
			{
				// The index is passed as the constructor argument, so the row takes this index's
				// table info before RowLoadAsync fills it.
				ReasonStalledGroupLinkRow row = (ReasonStalledGroupLinkRow)ClassFactory.Create(typeof(ReasonStalledGroupLinkRow), new object[] { this });
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			/// <summary>
			/// Converts to a ReasonStalledGroupLinkRows.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<ReasonStalledGroupLinkRows> ToReasonStalledGroupLinkRowsAsync(CancellationToken cancellationToken = default)
			{
				return await ToReasonStalledGroupLinkRowsAsync(null, cancellationToken);
			}
			/// <summary>
			/// Converts to a ReasonStalledGroupLinkRows.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<ReasonStalledGroupLinkRows> ToReasonStalledGroupLinkRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				// The collection is built around this index and then loads every match, so a
				// custom search without restriction is not narrowed here.
				ReasonStalledGroupLinkRows rows = new ReasonStalledGroupLinkRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}

			/// <summary>
			/// Converts to a ReasonStalledGroupLinkRow.
			/// </summary>
			public ReasonStalledGroupLinkRow ToReasonStalledGroupLinkRow()
			{
				// Synchronous counterpart of the async conversion above, passing no handler.
				return ToReasonStalledGroupLinkRow(null);
			}
			/// <summary>
			/// Converts to a ReasonStalledGroupLinkRow.
			/// </summary>
			public ReasonStalledGroupLinkRow ToReasonStalledGroupLinkRow(ITableRowLoadHandler handler)
			{
				// Same construction as the async path, followed by a blocking RowLoad.
				ReasonStalledGroupLinkRow row = (ReasonStalledGroupLinkRow)ClassFactory.Create(typeof(ReasonStalledGroupLinkRow), new object[] { this });
				row.RowLoad(handler);
				return row;
			}

			/// <summary>
			/// Converts to a ReasonStalledGroupLinkRows.
			/// </summary>
			public ReasonStalledGroupLinkRows ToReasonStalledGroupLinkRows()
			{
				return ToReasonStalledGroupLinkRows((ITableRowLoadHandlerFactory)null);
			}
			/// <summary>
			/// Converts to a ReasonStalledGroupLinkRows.
			/// </summary>
			public ReasonStalledGroupLinkRows ToReasonStalledGroupLinkRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				// Synchronous load of all matching rows, with an optional handler factory.
				ReasonStalledGroupLinkRows rows = new ReasonStalledGroupLinkRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
		}
		
		/// <summary>
		/// Public index base class. Contains all unique indexes.
		/// </summary>
		[ExcludeFromCodeCoverage]
        public abstract class ReasonStalledGroupLinkRowIdx : ReasonStalledGroupLinkRowIdxBase
        {
			/// <summary>
			/// Adds no members; it is the common base of the key index and CustomSearch.
			/// </summary>
			protected ReasonStalledGroupLinkRowIdx():base()
			{}
		}

		/// <summary>
		/// Index on the primary key.
		/// </summary>
		[ExcludeFromCodeCoverage]
        public class IdxReasonStalledGroupLinkId : ReasonStalledGroupLinkRowIdx
		{
			/// <summary>
			/// The key the index restricts on and stamps onto rows.
			/// </summary>
			private int _reasonStalledGroupLinkId;

			public IdxReasonStalledGroupLinkId(int reasonStalledGroupLinkId) 
				: base()
			{
				_reasonStalledGroupLinkId = reasonStalledGroupLinkId;
			}
			
			public override void UpdateRow(TableRowBase baseRow)
			{
				ReasonStalledGroupLinkRow row = (ReasonStalledGroupLinkRow)baseRow;
				// Sets only the current key, so the row reports the requested id while its
				// persisted key can still be 0.
				row._currentReasonStalledGroupLinkId = _reasonStalledGroupLinkId;
			}

			protected override Restriction InnerRestriction
			{
				// Restricts to rows whose key equals the stored value, passed as a parameter.
				get { return TableInfo.ReasonStalledGroupLinkId.Equal(S.Parameter(_reasonStalledGroupLinkId)); }
			}
		}
		
        /// <summary>
        /// Custom search for ReasonStalledGroupLink
        /// </summary>
		[ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ReasonStalledGroupLinkRowIdx
        {
			/// <summary>
			/// Starts empty; a null restriction is passed through unchanged by InnerRestriction.
			/// </summary>
			Restriction _restriction = null;
			OrderBy _orderBy = null;

            public CustomSearch()
                : base()
            {
				// Created at construction, so callers add sort terms through the OrderBy getter,
				// which has no setter.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// A search has no single key, so nothing is stamped onto the row.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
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
            /// Setting this replaces anything built with RestrictionAnd or RestrictionOr.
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

            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first call adopts the argument as is; later calls combine with And. Example:
                // RestrictionAnd(a) then RestrictionAnd(b) gives a.And(b).
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            public void RestrictionOr(Restriction rightHandSide)
            {
                // Combines left to right with what is already there. Example: RestrictionAnd(a)
                // then RestrictionOr(b) gives a.Or(b).
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }

		#endregion
	}
}
