/*
 * Maps one row of the Heading table onto two parallel sets of fields: persisted values, as last
 * read from or written to the database, and current values, which callers edit. Dirtiness, the
 * insert or update parameter list and the reset after load all come from comparing or copying
 * these two sets, and a row counts as new while its persisted HeadingId is 0. Rows are loaded
 * either from a reader, through OnLoad and then Reset, or through the nested index classes, which
 * create a row bound to themselves and load it. After a successful save, OnSavedAsync copies
 * current into persisted, so the row becomes clean again.
 */
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using System;
using ZenreTix.CRM.Data;
using Zomp.SyncMethodGenerator;
using System.Threading.Tasks;
using System.Threading;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Exceptions;


namespace ZenreTix.CRM.Rows
{
	/// <exclude/>
	/// <summary>
	/// Database row for the table "Heading".
	/// </summary>

	[ExcludeFromCodeCoverage]
	public partial class HeadingRow : TableRowBase
	{
		/// <summary>
		/// Set in the constructor and replaced in OnLoad by the table info the reader was queried
		/// with, so the field lookups below follow that instance.
		/// </summary>
		private HeadingTableInfo _tableInfo;

		#region Private data members

		// Persisted values (equals to current values when loaded)
		protected int _persistedHeadingId;
		/// <summary>
		/// Persisted set. Changed only by OnLoad, OnSavedAsync and SetRowAsNew; never by the public
		/// setters.
		/// </summary>
		protected string _persistedName = string.Empty;
		protected short _persistedRank;
		protected string _persistedTooltip = string.Empty;
		protected short _persistedDeleted;
		protected short _persistedListTableId;
		protected int _persistedExtraId;
		protected DateTime _persistedRegistered = DateTime.MinValue;
		protected int _persistedRegisteredAssociateId;
		protected DateTime _persistedUpdated = DateTime.MinValue;
		protected int _persistedUpdatedAssociateId;
		protected short _persistedUpdatedCount;

		// Current values
		protected int _currentHeadingId;
		/// <summary>
		/// Current set. Public setters and Validate write here, and Reset overwrites it with the
		/// persisted set.
		/// </summary>
		protected string _currentName = string.Empty;
		protected short _currentRank;
		protected string _currentTooltip = string.Empty;
		protected short _currentDeleted;
		protected short _currentListTableId;
		protected int _currentExtraId;
		protected DateTime _currentRegistered = DateTime.MinValue;
		protected int _currentRegisteredAssociateId;
		protected DateTime _currentUpdated = DateTime.MinValue;
		protected int _currentUpdatedAssociateId;
		protected short _currentUpdatedCount;
		#endregion

		#region Properties (mixins)

#pragma warning disable 1591

		/// <exclude/>
		public override object this[string fieldName]
		{
			get
			{
				// The name is lowercased and stripped of underscores, so "Heading_Id", "HEADINGID"
				// and "headingid" all resolve to the same case.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "headingid": return HeadingId;
					case "name": return Name;
					case "rank": return Rank;
					case "tooltip": return Tooltip;
					case "deleted": return Deleted;
					case "listtableid": return ListTableId;
					case "extraid": return ExtraId;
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
				// Casts are direct, so the value must already have the exact field type: a boxed
				// int given for Rank throws InvalidCastException, and null for a value-type field
				// throws on unboxing.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					// The key has no public setter; it changes only through SetPrimaryKey,
					// SetRowAsNew, an IdxHeadingId or OnLoad.
					case "headingid": throw new SoException("It is not possible assign a value to the primary key.", true);
					case "name": Name = (string)value; break;
					case "rank": Rank = (short)value; break;
					case "tooltip": Tooltip = (string)value; break;
					case "deleted": Deleted = (short)value; break;
					case "listtableid": ListTableId = (short)value; break;
					case "extraid": ExtraId = (int)value; break;
					case "registered": Registered = (DateTime)value; break;
					case "registeredassociateid": RegisteredAssociateId = (int)value; break;
					case "updated": Updated = (DateTime)value; break;
					case "updatedassociateid": UpdatedAssociateId = (int)value; break;
					case "updatedcount": UpdatedCount = (short)value; break;
					default: throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		protected override void InternalSetValue(string fieldName, object value)
		{
			// Same mapping and casting rules as the indexer's setter.
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "headingid": throw new SoException("It is not possible assign a value to the primary key.", true);
				case "name": Name = (string)value; break;
				case "rank": Rank = (short)value; break;
				case "tooltip": Tooltip = (string)value; break;
				case "deleted": Deleted = (short)value; break;
				case "listtableid": ListTableId = (short)value; break;
				case "extraid": ExtraId = (int)value; break;
				case "registered": Registered = (DateTime)value; break;
				case "registeredassociateid": RegisteredAssociateId = (int)value; break;
				case "updated": Updated = (DateTime)value; break;
				case "updatedassociateid": UpdatedAssociateId = (int)value; break;
				case "updatedcount": UpdatedCount = (short)value; break;
				default: throw new ArgumentException("Unknown field: " + fieldName);
			}
		}


		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// A loaded row needs the field to belong to its own TableInfo. A new row accepts any
			// TableInfo for the same table. A field from another table gives null, not an
			// exception.
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					// When read rights are missing, each case returns the type's default (0, empty
					// string or DateTime.MinValue) rather than throwing, so a caller cannot tell a
					// hidden value from a real zero without IsPersistedFieldValueKnown.
					case "headingid": return _sentries.FieldRight(_tableInfo.HeadingId).CanDo(EFieldRight.Read) ? _persistedHeadingId : 0;
					case "name": return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? _persistedName : string.Empty;
					case "rank": return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read) ? _persistedRank : (short)0;
					case "tooltip": return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read) ? _persistedTooltip : string.Empty;
					case "deleted": return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read) ? _persistedDeleted : (short)0;
					case "listtableid": return _sentries.FieldRight(_tableInfo.ListTableId).CanDo(EFieldRight.Read) ? _persistedListTableId : (short)0;
					case "extraid": return _sentries.FieldRight(_tableInfo.ExtraId).CanDo(EFieldRight.Read) ? _persistedExtraId : 0;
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

		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// Uses the same table check as GetPersistedFieldValue. It reports whether that method
			// would return the real persisted value instead of a default.
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "headingid": return _sentries.FieldRight(_tableInfo.HeadingId).CanDo(EFieldRight.Read);
					case "name": return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
					case "rank": return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read);
					case "tooltip": return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read);
					case "deleted": return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read);
					case "listtableid": return _sentries.FieldRight(_tableInfo.ListTableId).CanDo(EFieldRight.Read);
					case "extraid": return _sentries.FieldRight(_tableInfo.ExtraId).CanDo(EFieldRight.Read);
					case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
					case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
					case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
					case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
					case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
				}
			}

			// Unlike GetPersistedFieldValue, an unknown field name ends here with false instead of
			// throwing.
			return false;
		}

#pragma warning restore 1591

		#endregion

		#region Properties & accessors

		/// <exclude/>
		internal protected HeadingRow(HeadingRowIdxBase idx)
			: base(idx)
		{
			// A null index falls back to the Heading table info from TablesInfo; otherwise the row
			// uses the index's own TableInfo.
			_tableInfo = idx != null ? idx.TableInfo : TablesInfo.GetHeadingTableInfo();
		}

		/// <exclude/>
		public static HeadingRow CreateNew()
		{
			return (HeadingRow)ZenreTix.Factory.ClassFactory.Create(typeof(HeadingRow));
		}

		/// <exclude/>
		public static HeadingRow GetFromReader(SoDataReader reader, HeadingTableInfo tableInfo)
		{
			HeadingRow row = HeadingRow.CreateNew();
			// A null HeadingId in the reader leaves the row unloaded, so the caller gets a new,
			// empty row instead of null.
			if (reader[tableInfo.HeadingId] != null) row.Load(reader, tableInfo);
			return row;
		}

		/// <exclude/>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<HeadingRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToHeadingRowAsync(cancellationToken);
		}

		/// <exclude/>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<HeadingRow> GetFromIdxHeadingIdAsync(int headingId, CancellationToken cancellationToken = default)
		{
			// The index records the id and restricts the query to it; loading also writes the id
			// into the row through IdxHeadingId.UpdateRow.
			IdxHeadingId query = new IdxHeadingId(headingId);
			return await query.ToHeadingRowAsync(cancellationToken);
		}


		/// <exclude/>
		public override TableInfo TableInfo
		{
			get { return _tableInfo; }
		}

		/// <exclude/>
		public HeadingTableInfo HeadingTableInfo
		{
			get { return _tableInfo; }
		}

		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		/// <exclude/>
		public override string ToString()
		{
			// Example: a new row with Name "Tools" and an empty Tooltip gives "Heading [New] (0)
			// Tools, ", keeping the trailing separator.
			string strResult = "Heading ";

			if (IsNew)
				strResult += "[New] ";

			if (IsDirty)
				strResult += "[Dirty] ";

			strResult += "(" + HeadingId.ToString() + ") ";

			// Compares against the empty string only, so a null name passes the test and adds just
			// ", ".
			if (_currentName != string.Empty)
				strResult += _currentName + ", ";

			if (_currentTooltip != string.Empty)
				strResult += _currentTooltip + ", ";

			return strResult;
		}

		protected override Parameter InnerPrimaryKeyValue
		{
			get { return S.Parameter(Convert.ToInt32(_currentHeadingId)); }
		}

		protected override FieldInfo InnerPrimaryKey
		{
			get { return _tableInfo.HeadingId; }
		}

		public override bool IsNew
		{
			// A loaded row is taken to have a nonzero key. Any row whose persisted key is 0 is
			// treated as an insert.
			get { return _persistedHeadingId == 0; }
		}

		/// <exclude/>
		public override void SetRowAsNew()
		{
			// Example: after this call the persisted id is 0, so IsNew is true, and the current id
			// is -1, so IsDirty is also true even if no other field differs.
			_persistedHeadingId = 0;
			_currentHeadingId = -1;
		}

		public override bool IsDirty
		{
			get
			{
				// String fields compare by value. Setting a field back to its persisted value
				// makes the row clean again, because no separate dirty flag is kept.
				return
					_currentHeadingId != _persistedHeadingId ||
					_currentName != _persistedName ||
					_currentRank != _persistedRank ||
					_currentTooltip != _persistedTooltip ||
					_currentDeleted != _persistedDeleted ||
					_currentListTableId != _persistedListTableId ||
					_currentExtraId != _persistedExtraId ||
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
				ArgumentParameterCollection fvpc = new ArgumentParameterCollection();

				// An insert sends every column, including the current key, whether or not it
				// changed.
				if (IsNew)
				{
					fvpc[_tableInfo.HeadingId] = S.Parameter(_currentHeadingId);
					fvpc[_tableInfo.Name] = S.Parameter(_currentName);
					fvpc[_tableInfo.Rank] = S.Parameter(_currentRank, true);
					fvpc[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
					fvpc[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
					fvpc[_tableInfo.ListTableId] = S.Parameter(_currentListTableId, true);
					fvpc[_tableInfo.ExtraId] = S.Parameter(_currentExtraId);
					fvpc[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					fvpc[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					fvpc[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					fvpc[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					fvpc[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				}
				else
				{
					// An update may not change the key, because the key identifies the row being
					// updated.
					if (_currentHeadingId != _persistedHeadingId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. Heading.HeadingId) should be the same for an SQL UPDATE command!", true);

					// Only changed columns are sent. Example: loading a row with Rank 3 and
					// setting Rank to 5 yields a collection holding Rank alone; with no changes it
					// is empty.
					if (_currentName != _persistedName)
						fvpc[_tableInfo.Name] = S.Parameter(_currentName);

					if (_currentRank != _persistedRank)
						fvpc[_tableInfo.Rank] = S.Parameter(_currentRank, true);

					if (_currentTooltip != _persistedTooltip)
						fvpc[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);

					if (_currentDeleted != _persistedDeleted)
						fvpc[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);

					if (_currentListTableId != _persistedListTableId)
						fvpc[_tableInfo.ListTableId] = S.Parameter(_currentListTableId, true);

					if (_currentExtraId != _persistedExtraId)
						fvpc[_tableInfo.ExtraId] = S.Parameter(_currentExtraId);

					if (_currentRegistered != _persistedRegistered)
						fvpc[_tableInfo.Registered] = S.Parameter(_currentRegistered);

					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
						fvpc[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);

					if (_currentUpdated != _persistedUpdated)
						fvpc[_tableInfo.Updated] = S.Parameter(_currentUpdated);

					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
						fvpc[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);

					if (_currentUpdatedCount != _persistedUpdatedCount)
						fvpc[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				}

				return fvpc;
			}
		}


		/// <exclude/>
		public virtual int HeadingId
		{
			// Read-only here; see the indexer for the ways the key changes.
			get { return _currentHeadingId; }

		}

		/// <exclude/>
		public virtual string Name
		{
			get { return _currentName; }
			set 
			{ 
				// The equality check only skips a redundant assignment; dirtiness is worked out
				// later by IsDirty.
				if (_currentName != value)
				{
					_currentName = value;
				}
			}
		}

		/// <exclude/>
		public virtual short Rank
		{
			get { return _currentRank; }
			set 
			{ 
				if (_currentRank != value)
				{
					_currentRank = value;
				}
			}
		}

		/// <exclude/>
		public virtual string Tooltip
		{
			get { return _currentTooltip; }
			set 
			{ 
				if (_currentTooltip != value)
				{
					_currentTooltip = value;
				}
			}
		}

		/// <exclude/>
		public virtual short Deleted
		{
			get { return _currentDeleted; }
			set 
			{ 
				if (_currentDeleted != value)
				{
					_currentDeleted = value;
				}
			}
		}

		/// <exclude/>
		public virtual short ListTableId
		{
			get { return _currentListTableId; }
			set 
			{ 
				if (_currentListTableId != value)
				{
					_currentListTableId = value;
				}
			}
		}

		/// <exclude/>
		public virtual int ExtraId
		{
			get { return _currentExtraId; }
			set 
			{ 
				if (_currentExtraId != value)
				{
					_currentExtraId = value;
				}
			}
		}

		/// <exclude/>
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

		/// <exclude/>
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

		/// <exclude/>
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

		/// <exclude/>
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

		/// <exclude/>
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

		protected override void Reset()
		{
			// Makes current equal persisted, which discards unsaved edits and leaves IsDirty
			// false.
			_currentHeadingId = _persistedHeadingId;
			_currentName = _persistedName;
			_currentRank = _persistedRank;
			_currentTooltip = _persistedTooltip;
			_currentDeleted = _persistedDeleted;
			_currentListTableId = _persistedListTableId;
			_currentExtraId = _persistedExtraId;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}

		/// <exclude/>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// Keeps the reader's table info, so later field lookups use the same instance the
			// query selected with.
			_tableInfo = (HeadingTableInfo)tableInfo;

			// Each column is cast straight to its field type, so the reader must supply values of
			// exactly these types.
			_persistedHeadingId = (int)reader[_tableInfo.HeadingId];
			_persistedName = (string)reader[_tableInfo.Name];
			_persistedRank = (short)reader[_tableInfo.Rank];
			_persistedTooltip = (string)reader[_tableInfo.Tooltip];
			_persistedDeleted = (short)reader[_tableInfo.Deleted];
			_persistedListTableId = (short)reader[_tableInfo.ListTableId];
			_persistedExtraId = (int)reader[_tableInfo.ExtraId];
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];


			// Must run after the persisted fields are filled, so the current values start equal to
			// what was read.
			Reset();
		}

		protected override void SetPrimaryKey(int primaryKey)
		{
			// Only the current key is set. The persisted key stays as it was until a successful
			// save copies it across.
			_currentHeadingId = primaryKey;
		}

		/// <exclude/>
		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}

		/// <exclude/>
		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			// A failed save leaves the persisted set unchanged, so the row stays dirty and can be
			// saved again.
			if (bSucceeded)
			{
				// After an insert or update, persisted is made equal to current. Once a nonzero
				// key is in place the row is no longer new nor dirty, and the next save sends only
				// later changes.
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
				{
					_persistedHeadingId = _currentHeadingId;
					_persistedName = _currentName;
					_persistedRank = _currentRank;
					_persistedTooltip = _currentTooltip;
					_persistedDeleted = _currentDeleted;
					_persistedListTableId = _currentListTableId;
					_persistedExtraId = _currentExtraId;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
				}
			}

			// The base handler runs after the copy, so it sees the row already marked as saved.
			await base.OnSavedAsync(bSucceeded);
		}


		/// <exclude/>
		public override void Validate(RowValidator rowValidator)
		{
			// Fields are passed by ref, so the validator can replace a current value in place; any
			// change then shows up in IsDirty and in the saved columns.
			rowValidator.ValidateField(ref _currentHeadingId, _tableInfo.HeadingId);
			rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
			rowValidator.ValidateField(ref _currentRank, _tableInfo.Rank);
			rowValidator.ValidateField(ref _currentTooltip, _tableInfo.Tooltip);
			rowValidator.ValidateField(ref _currentDeleted, _tableInfo.Deleted);
			rowValidator.ValidateField(ref _currentListTableId, _tableInfo.ListTableId);
			rowValidator.ValidateField(ref _currentExtraId, _tableInfo.ExtraId);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}

		#endregion

		#region Syncronous versions

		public static HeadingRow GetFromCustomSearch(CustomSearch query)
		{
			// Runs the custom search and returns the single row it loads.
			return query.ToHeadingRow();
		}


		#endregion

		#region Contained classes

		[ExcludeFromCodeCoverage]
		public abstract partial class HeadingRowIdxBase : IdxBase<HeadingTableInfo>
		{
			/// <summary>
			/// Assigning an index to a HeadingRow variable runs the query synchronously right away.
			/// </summary>
			public static implicit operator HeadingRow(HeadingRowIdxBase pThis)
			{
			    return pThis.ToHeadingRow();
			}

			/// <summary>
			/// Assigning an index to a HeadingRows variable loads every matching row synchronously.
			/// </summary>
			public static implicit operator HeadingRows(HeadingRowIdxBase pThis)
			{
			    return pThis.ToHeadingRows();
			}

			[Obsolete("Use the inherited TableInfo property instead.")]
			public HeadingTableInfo HeadingTableInfo
			{
				get { return TableInfo; }
			}

			/// <summary>
			/// Every index is bound to the Heading table info from TablesInfo; a row created from
			/// it takes that instance in the HeadingRow constructor.
			/// </summary>
			protected HeadingRowIdxBase()
				: base(TablesInfo.GetHeadingTableInfo())
			{
			}

			#region Synchronous versions

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<HeadingRow> ToHeadingRowAsync(CancellationToken cancellationToken = default)
			{
				// The cast picks the handler overload and loads with no handler.
				return await ToHeadingRowAsync((ITableRowLoadHandler)null, cancellationToken);
			}

			/// <exclude/>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<HeadingRow> ToHeadingRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
			{
				// The index is passed to the factory with the row type, so the created row is tied
				// to this index and its restriction when RowLoadAsync runs.
				HeadingRow row = (HeadingRow)ZenreTix.Factory.ClassFactory.Create(typeof(HeadingRow), this);
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<HeadingRows> ToHeadingRowsAsync(CancellationToken cancellationToken = default)
			{
				// The cast picks the factory overload and loads with no handler factory.
				return await ToHeadingRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
			}

			/// <exclude/>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<HeadingRows> ToHeadingRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				// The collection is built around this index, so its load uses the same restriction
				// and ordering.
				HeadingRows rows = new HeadingRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}

			/// <exclude/>
			public HeadingRow ToHeadingRow()
			{
				// Loads synchronously with no load handler.
				return ToHeadingRow(null);
			}

			/// <exclude/>
			public HeadingRow ToHeadingRow(ITableRowLoadHandler handler)
			{
				// Synchronous twin of the handler overload above, with the same factory call and
				// binding to this index.
				HeadingRow row = (HeadingRow)ZenreTix.Factory.ClassFactory.Create(typeof(HeadingRow), this);
				row.RowLoad(handler);
				return row;
			}

			/// <exclude/>
			public HeadingRows ToHeadingRows()
			{
				// The cast picks the factory overload and loads with no handler factory.
				return ToHeadingRows((ITableRowLoadHandlerFactory)null);
			}

			/// <exclude/>
			public HeadingRows ToHeadingRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				// Synchronous twin of the async collection load.
				HeadingRows rows = new HeadingRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}

			#endregion

		}

		/// <summary>
		/// Adds nothing to HeadingRowIdxBase; it is the shared base of the concrete indexes below.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class HeadingRowIdx : HeadingRowIdxBase
		{
		}

		/// <summary>
		/// Looks up a single Heading row by its key.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxHeadingId : HeadingRowIdx
		{
			private int _headingId;

			public IdxHeadingId(int headingId)
			{
				_headingId = headingId;
			}

			/// <exclude/>
			public override void UpdateRow(TableRowBase baseRow)
			{
				HeadingRow row = (HeadingRow)baseRow;
				// Writes the searched id into the row's current key, as part of the load of this
				// index.
				row._currentHeadingId = _headingId;
			}

			protected override Restriction InnerRestriction
			{
				// Restricts the query to rows whose HeadingId equals the given id.
				get { return TableInfo.HeadingId.Equal(S.Parameter(_headingId)); }
			}
		}

		/// <summary>
		/// Query built by the caller from restrictions and an ordering; with no restriction set,
		/// InnerRestriction is null.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : HeadingRowIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			public CustomSearch()
			{
				// The ordering object exists from construction and has no setter, so callers add
				// sort terms to this same instance.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <exclude/>
			public override void UpdateRow(TableRowBase row)
			{
			}

			/// <summary>
			/// Passes on whatever the caller built, including null.
			/// </summary>
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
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

			/// <summary>
			/// The first call just stores its argument. Later calls combine left to right, so
			/// And(a), Or(b), And(c) gives (a Or b) And c.
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				if (_restriction == null)
				{
					_restriction = rightHandSide;
					return;
				}

				_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Works like RestrictionAnd but joins with Or. Mixing the two builds a left-nested
			/// chain, not grouped terms.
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
		}
		#endregion
	}
}
