/*
 * Holds one row of a price unit table as paired persisted and current copies of each column.
 * Loading from a reader fills the persisted copies, and Reset then copies them into the current
 * ones. The typed setters and the name-based indexer change only current values. IsDirty and
 * InnerFieldValuePairs compare the two copies to decide what an insert or update writes, and
 * OnSavedAsync copies current into persisted after a successful insert or update. Nested index
 * classes describe a lookup by key, by name or by a custom restriction, and load one row or a row
 * collection through the class factory.
 */
using ZenreTix;
using System;
using ZenreTix.Text;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Implementation;
using ZenreTix.CRM.Internal;
using ZenreTix.Exceptions;
using ZenreTix.Factory;

using System.Threading;
using Zomp.SyncMethodGenerator;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public partial class PriceUnitRow : TableRowBase, IMDOListElement
	{
		/// <summary>
		/// Every field lookup in the row goes through this. The constructor sets it, and OnLoad
		/// replaces it with the table info the row was read with.
		/// </summary>
		private PriceUnitTableInfo _tableInfo;

		#region Private member variables
		/// <summary>
		/// Each column has a persisted/current pair. Persisted holds the value last loaded or
		/// saved, and current holds the edited value. A persisted key of 0 is what marks the row as
		/// new.
		/// </summary>
		protected int _persistedPriceUnitId, _currentPriceUnitId;
		/// <summary>
		/// Strings start as empty rather than null, so ToString's empty checks and the dirty
		/// comparisons hold for a row that was never loaded.
		/// </summary>
		protected string _persistedName = string.Empty, _currentName = string.Empty;
		protected short _persistedRank, _currentRank;
		protected string _persistedTooltip = string.Empty, _currentTooltip = string.Empty;
		protected short _persistedDeleted, _currentDeleted;
		/// <summary>
		/// DateTime.MinValue is the unset date here. GetPersistedFieldValue returns the same value
		/// when read access is denied.
		/// </summary>
		protected DateTime _persistedRegistered = DateTime.MinValue, _currentRegistered = DateTime.MinValue;
		protected int _persistedRegisteredAssociateId, _currentRegisteredAssociateId;
		protected DateTime _persistedUpdated = DateTime.MinValue, _currentUpdated = DateTime.MinValue;
		protected int _persistedUpdatedAssociateId, _currentUpdatedAssociateId;
		protected short _persistedUpdatedCount, _currentUpdatedCount;

		#endregion

		#region Value accessor
		/// <summary>
		/// Field names match without regard to case or underscores, and reads and writes go through
		/// the typed properties. A name outside the ten columns throws ArgumentException.
		/// </summary>
		public override object this[string fieldName]
		{
			get
			{
				// Normalises the name before matching, so "Price_Unit_Id" and "PRICEUNITID" both
				// become "priceunitid".
				switch (fieldName.ToLowerInvariant().Replace("_", "")) // must not be had-coded for all tables...
				{
					case "priceunitid":
						return PriceUnitId;
					case "name":
						return Name;
					case "rank":
						return Rank;
					case "tooltip":
						return Tooltip;
					case "deleted":
						return Deleted;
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

			// Each value is unboxed straight to the property's type, so it must be boxed as
			// exactly that type. For example, a boxed int for "rank" throws InvalidCastException
			// even though 5 fits in a short.
			set
			{
				switch (fieldName.ToLowerInvariant().Replace("_", "")) // must not be had-coded for all tables...
				{
					case "priceunitid":
						// The key cannot be written by name. It changes only through
						// SetPrimaryKey, an index's UpdateRow, loading, or SetRowAsNew.
						throw new SoException("It is not possible assign a value to the primary key.", true);
					case "name":
						Name = (string)value;
						return;
					case "rank":
						Rank = (short)value;
						return;
					case "tooltip":
						Tooltip = (string)value;
						return;
					case "deleted":
						Deleted = (short)value;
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
		}

		/// <summary>
		/// Uses the same name normalisation, casts and key refusal as the indexer's setter, and
		/// writes through the typed properties, so only current values change.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", "")) // must not be had-coded for all tables...
			{
				case "priceunitid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "name":
					Name = (string)value;
					return;
				case "rank":
					Rank = (short)value;
					return;
				case "tooltip":
					Tooltip = (string)value;
					return;
				case "deleted":
					Deleted = (short)value;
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
		/// Returns the persisted value, not the edited one. If read right on the column is missing,
		/// it returns the type's default instead (0, empty string or DateTime.MinValue), so a
		/// denied read looks like a stored default; IsPersistedFieldValueKnown tells the two apart.
		/// A field from another table yields null.
		/// </summary>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// A loaded row accepts only fields whose Parent is this very TableInfo instance. A new
			// row accepts any field whose Parent is the same table by IsSameTable.
			if ( (ReferenceEquals(field.Parent, TableInfo) && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", "")) // must not be had-coded for all tables...
				{
					case "priceunitid":
						return (_sentries.FieldRight(_tableInfo.PriceUnitId).CanDo(EFieldRight.Read)) ? _persistedPriceUnitId : default(int);
					case "name":
						return (_sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read)) ? _persistedName : string.Empty;
					case "rank":
						return (_sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read)) ? _persistedRank : default(short);
					case "tooltip":
						return (_sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read)) ? _persistedTooltip : string.Empty;
					case "deleted":
						return (_sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read)) ? _persistedDeleted : default(short);
					case "registered":
						return (_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read)) ? _persistedRegistered : DateTime.MinValue;
					case "registeredassociateid":
						return (_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read)) ? _persistedRegisteredAssociateId : default(int);
					case "updated":
						return (_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read)) ? _persistedUpdated : DateTime.MinValue;
					case "updatedassociateid":
						return (_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read)) ? _persistedUpdatedAssociateId : default(int);
					case "updatedcount":
						return (_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read)) ? _persistedUpdatedCount : default(short);
				}
				// Reached only for a field of this table whose name matches no column; a field of
				// another table returns null below instead.
				throw new ArgumentException("Unknown field: " + field.Name);
			}

			return null;
		}

		/// <summary>
		/// Applies the same table test as GetPersistedFieldValue and answers whether read right on
		/// the column is granted. Unlike that method, an unknown column name falls through to false
		/// instead of throwing.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			if ( (ReferenceEquals(field.Parent, TableInfo) && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", "")) // must not be had-coded for all tables...
				{
					case "priceunitid":
						return (_sentries.FieldRight(_tableInfo.PriceUnitId).CanDo(EFieldRight.Read));
					case "name":
						return (_sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read));
					case "rank":
						return (_sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read));
					case "tooltip":
						return (_sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read));
					case "deleted":
						return (_sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read));
					case "registered":
						return (_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read));
					case "registeredassociateid":
						return (_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read));
					case "updated":
						return (_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read));
					case "updatedassociateid":
						return (_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read));
					case "updatedcount":
						return (_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read));
				}
			}

			return false;
		}
		#endregion
		#region Constructors
		/// <summary>
		/// Constructor.
		/// </summary>
		protected internal PriceUnitRow(PriceUnitRowIdxBase idx) : base(idx)
		{
			// Without an index the row takes the shared table info from TablesInfo. With one it
			// uses the index's table info, so the row's fields belong to the same TableInfo the
			// index restricts on.
			if (idx == null)
				_tableInfo = TablesInfo.GetPriceUnitTableInfo();
			else
				_tableInfo = idx.TableInfo;
		}
		#endregion Constructors
		#region Factory methods
		/// <summary>
		/// Create a new PriceUnit row.
		/// </summary>
		public static PriceUnitRow CreateNew()
		{
			// The cast requires whatever the factory returns for this type to be a PriceUnitRow or
			// a subclass.
			return (PriceUnitRow)ClassFactory.Create(typeof(PriceUnitRow));
		}

		/// <summary>
		/// Returns a new PriceUnit row from a reader.
		/// </summary>
		/// <param name="reader">The data reader.</param>
		/// <param name="tableInfo">The table info.</param>
		public static PriceUnitRow GetFromReader(SoDataReader reader, PriceUnitTableInfo tableInfo)
		{
			// only load the row if the primary key can be read.
			PriceUnitRow row = CreateNew();
			// When the key column reads as null the row is returned unloaded. Its persisted key
			// stays 0, so it reports IsNew.
			if (reader[tableInfo.PriceUnitId] != null)
				row.Load(reader, tableInfo);
			return row;
		}
		#region Async methods
		/// <summary>
		/// Try to find a single PriceUnit row, given a custom search.
		/// </summary>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<PriceUnitRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
		{
			// The CreateSyncVersion attribute has the sync-method generator emit a synchronous
			// twin of this method without the Async suffix.
			return await query.ToPriceUnitRowAsync(cancellationToken);
		}
		/// <summary>
		/// Try to find a single PriceUnit row, given a primary key.
		/// </summary>
		public static async Task<PriceUnitRow> GetFromIdxPriceUnitIdAsync(int priceUnitId, CancellationToken cancellationToken = default(CancellationToken))
		{
			// The key index also writes the key into the row through UpdateRow, besides
			// restricting the query.
			var idx = new IdxPriceUnitId(priceUnitId);
			return await idx.ToPriceUnitRowAsync(cancellationToken);
		}
		/// <summary>
		/// Try to find a single PriceUnit row.
		/// </summary>
		public static async Task<PriceUnitRow> GetFromIdxNameAsync(string name, CancellationToken cancellationToken = default(CancellationToken))
		{
			// Looks the row up by the Name column. The index's UpdateRow copies the name into the
			// row's current Name.
			var idx = new IdxName(name);
			return await idx.ToPriceUnitRowAsync(cancellationToken);
		}
		#endregion 
		#endregion Factory methods
		#region Public properties
		/// <summary>
		/// Returns the TableInfo.
		/// </summary>
		public override TableInfo TableInfo
		{
			// Both this and PriceUnitTableInfo return the same object; this one is typed as the
			// base TableInfo.
			get { return _tableInfo; }
		}
		/// <summary>
		/// Returns the table info for the project
		/// </summary>
		public PriceUnitTableInfo PriceUnitTableInfo
		{
			get { return _tableInfo; }
		}

		/// <summary>
		/// Set the properties of the PriceUnitRow that have the 'default' attribute.
		/// </summary>
		/// <param name="strategy">The strategy to employ; see the 'defaultvalue=' variable.</param>
		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken))
		{
			// All default logic lives in RowDefaulter; the row only passes itself and the strategy
			// along.
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}
		#endregion Public properties
		#region Internal properties
		#region IMDOListElement implement
		/// <summary>
		/// Built from current values. For example, a new row given Name "Box" and an empty tooltip
		/// gives "PriceUnit [New] [Dirty] (0) Box, ", with the trailing separator kept.
		/// </summary>
		public override string ToString()
		{
			string sRet = "PriceUnit ";
			if (IsNew) sRet += "[New] ";
			if (IsDirty) sRet += "[Dirty] ";
			sRet += "(" + PriceUnitId.ToString() + ") ";
			if (_currentName != string.Empty)
				sRet += _currentName + ", ";
			if (_currentTooltip != string.Empty)
				sRet += _currentTooltip + ", ";
			return sRet;
		}

		/// <summary>
		/// Starts at the enum's default value; Key accepts only Item, Heading and HeadingLink.
		/// </summary>
		protected MDOListElementType _nodeType;
		public MDOListElementType ElementType
		{
			set
			{
				_nodeType = value;
			}
			get
			{
				return _nodeType;
			}
		}


		/// <summary>
		/// Yields the current key only for the three listed element types. Any other type throws
		/// SoException naming the runtime class.
		/// </summary>
		public int Key
		{
			get
			{
				switch (_nodeType)
				{
					case MDOListElementType.Item:
					case MDOListElementType.Heading:
					case MDOListElementType.HeadingLink:
						return PriceUnitId;
				}
				throw new SoException("The nodetype was of the wrong type! Source: " + GetType().FullName, true);
			}
		}
		/// <summary>
		/// The list element's value is the row itself, not a column.
		/// </summary>
		public Object Value { get { return this; } }
		#endregion
		#region Primary Key
		/// <summary>
		/// Returns the value of the primary key.
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue
		{
			// Built from the current key, so it reflects SetPrimaryKey before a save has moved the
			// value into the persisted key.
			get { return S.Parameter(Convert.ToInt32(_currentPriceUnitId)); }
		}
		/// <summary>
		/// Returns the primary key column info.
		/// </summary>
		protected override FieldInfo InnerPrimaryKey
		{
			get { return _tableInfo.PriceUnitId; }
		}
		#endregion
		/// <summary>
		/// True if the row is a new row that is currently not present in the database.
		/// A new row is created by calling CreateNew() and hasn't been saved yet (i.e. by calling Save).
		/// </summary>
		public override bool IsNew
		{
			get
			{
				// Depends only on the persisted key. OnLoad and a successful save set it from the
				// database or current key, and SetRowAsNew sets it back to 0.
				return _persistedPriceUnitId == 0;
			}
		}
		/// <summary>
		/// Forces the row to be considered as new by setting Is_New to True, and
		/// the Id to -1.
		/// </summary>
		public override void SetRowAsNew()
		{
			// Setting persisted to 0 makes IsNew true. The current key -1 differs from it, so
			// IsDirty is true as well. The other persisted columns are kept, but the next save
			// goes down the new-row path and writes every column.
			_persistedPriceUnitId = 0;
			_currentPriceUnitId = -1;
		}

		/// <summary>
		/// True if any data in the row have been changed and doesn't match the data in the database.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// Compares every column's pair, the key included. A field set back to its
				// persisted value counts as clean again, because no separate dirty flag is kept.
				return (((((((((((_currentPriceUnitId != _persistedPriceUnitId) || (_currentName != _persistedName)) || (_currentRank != _persistedRank)) || (_currentTooltip != _persistedTooltip)) || (_currentDeleted != _persistedDeleted)) || (_currentRegistered != _persistedRegistered)) || (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)) || (_currentUpdated != _persistedUpdated)) || (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)) || (_currentUpdatedCount != _persistedUpdatedCount)) );
			}
		}

		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				// A new row sends every column, the current key included. A loaded row sends only
				// the columns whose pairs differ. For example, changing Rank from 3 to 5 on a
				// loaded row yields a single Rank entry, and an unchanged loaded row yields an
				// empty collection.
				ArgumentParameterCollection fvpc = new ArgumentParameterCollection();
				if (IsNew)
				{
					fvpc[_tableInfo.PriceUnitId] = S.Parameter(_currentPriceUnitId);
					fvpc[_tableInfo.Name] = S.Parameter(_currentName);
					fvpc[_tableInfo.Rank] = S.Parameter(_currentRank, true);
					fvpc[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
					fvpc[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
					fvpc[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					fvpc[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					fvpc[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					fvpc[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					fvpc[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				}
				else // Non-new row, only save dirty (changed) fields.
				{
					// A loaded row whose current key no longer matches its persisted key cannot
					// become an update. Building the pairs throws instead of sending a changed
					// key.
					if (_currentPriceUnitId != _persistedPriceUnitId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. PriceUnit.PriceUnitId) should be the same for an SQL UPDATE command!", true);
					if (_currentName != _persistedName)
						fvpc[_tableInfo.Name] = S.Parameter(_currentName);
					if (_currentRank != _persistedRank)
						fvpc[_tableInfo.Rank] = S.Parameter(_currentRank, true);
					if (_currentTooltip != _persistedTooltip)
						fvpc[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
					if (_currentDeleted != _persistedDeleted)
						fvpc[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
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
		#endregion
		#region Public strong typed property accessors
		/// <summary>
		/// Read the PriceUnitId property.
		/// </summary>
		public virtual int PriceUnitId
		{
			// Read-only here; the key's writers are listed at the indexer's setter.
			get { return _currentPriceUnitId; }
		}

		/// <summary>
		/// Read/write the Name property.
		/// </summary>
		public virtual string Name
		{
			get { return _currentName; }
			// Each setter only assigns the field; dirtiness is worked out later by comparing with
			// the persisted value.
			set { if (_currentName != value) _currentName = value; }
		}

		/// <summary>
		/// Read/write the Rank property.
		/// </summary>
		public virtual short Rank
		{
			get { return _currentRank; }
			set { if (_currentRank != value) _currentRank = value; }
		}

		/// <summary>
		/// Read/write the Tooltip property.
		/// </summary>
		public virtual string Tooltip
		{
			get { return _currentTooltip; }
			set { if (_currentTooltip != value) _currentTooltip = value; }
		}

		/// <summary>
		/// Read/write the Deleted property.
		/// </summary>
		public virtual short Deleted
		{
			get { return _currentDeleted; }
			set { if (_currentDeleted != value) _currentDeleted = value; }
		}

		/// <summary>
		/// Read/write the Registered property.
		/// </summary>
		public virtual DateTime Registered
		{
			get { return _currentRegistered; }
			set { if (_currentRegistered != value) _currentRegistered = value; }
		}

		/// <summary>
		/// Read/write the RegisteredAssociateId property.
		/// </summary>
		public virtual int RegisteredAssociateId
		{
			get { return _currentRegisteredAssociateId; }
			set { if (_currentRegisteredAssociateId != value) _currentRegisteredAssociateId = value; }
		}

		/// <summary>
		/// Read/write the Updated property.
		/// </summary>
		public virtual DateTime Updated
		{
			get { return _currentUpdated; }
			set { if (_currentUpdated != value) _currentUpdated = value; }
		}

		/// <summary>
		/// Read/write the UpdatedAssociateId property.
		/// </summary>
		public virtual int UpdatedAssociateId
		{
			get { return _currentUpdatedAssociateId; }
			set { if (_currentUpdatedAssociateId != value) _currentUpdatedAssociateId = value; }
		}

		/// <summary>
		/// Read/write the UpdatedCount property.
		/// </summary>
		public virtual short UpdatedCount
		{
			get { return _currentUpdatedCount; }
			set { if (_currentUpdatedCount != value) _currentUpdatedCount = value; }
		}
		#endregion Public strong typed property accessors
		#region Internal overrides
		/// <summary>
		/// Discards all edits by copying persisted into current, so IsDirty is false afterwards.
		/// </summary>
		protected override void Reset()
		{
			_currentPriceUnitId = _persistedPriceUnitId;
			_currentName = _persistedName;
			_currentRank = _persistedRank;
			_currentTooltip = _persistedTooltip;
			_currentDeleted = _persistedDeleted;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}

		/// <summary>
		/// The cast requires the supplied table info to be a PriceUnitTableInfo. Each column must
		/// hold a non-null value of exactly the cast type, or the unboxing throws. Reset runs last
		/// so the current values start equal to what was read.
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			_tableInfo = (PriceUnitTableInfo)tableInfo;
			_persistedPriceUnitId = (int)reader[_tableInfo.PriceUnitId];
			_persistedName = (string)reader[_tableInfo.Name];
			_persistedRank = (short)reader[_tableInfo.Rank];
			_persistedTooltip = (string)reader[_tableInfo.Tooltip];
			_persistedDeleted = (short)reader[_tableInfo.Deleted];
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
			Reset();
		}

		/// <summary>
		/// Changes only the current key. The persisted key follows only when OnSavedAsync handles a
		/// successful insert or update.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			_currentPriceUnitId = primaryKey;
		}
		/// <summary>
		/// Adds nothing of its own and defers entirely to the base save.
		/// </summary>
		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}
		/// <summary>
		/// Only a successful insert or update copies current into persisted; a failure or any other
		/// SQL type leaves both copies as they were. The copy runs before the base hook, so IsNew
		/// and IsDirty already reflect the saved state when it runs.
		/// </summary>
		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded)
			{
				if (SqlType == SqlType.IsInsert ||
					SqlType == SqlType.IsUpdate)
				{
					_persistedPriceUnitId = _currentPriceUnitId;
					_persistedName = _currentName;
					_persistedRank = _currentRank;
					_persistedTooltip = _currentTooltip;
					_persistedDeleted = _currentDeleted;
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
		/// Hands each current field to the validator by reference, so the validator can replace a
		/// value in place. Persisted values are never passed.
		/// </summary>
		public override void Validate(RowValidator rowValidator)
		{
			rowValidator.ValidateField(ref _currentPriceUnitId, _tableInfo.PriceUnitId);
			rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
			rowValidator.ValidateField(ref _currentRank, _tableInfo.Rank);
			rowValidator.ValidateField(ref _currentTooltip, _tableInfo.Tooltip);
			rowValidator.ValidateField(ref _currentDeleted, _tableInfo.Deleted);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}

		#endregion Internal overrides
		#region Idx definitions
		/// <summary>
		/// An index supplies the restriction and loads matching rows through the class factory. The
		/// implicit conversions call the synchronous loaders, so assigning an index to a
		/// PriceUnitRow or PriceUnitRows variable runs a query.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class PriceUnitRowIdxBase : IdxBase<PriceUnitTableInfo>
		{
			public static implicit operator PriceUnitRow(PriceUnitRowIdxBase pThis)
			{
			    return pThis.ToPriceUnitRow();
			}

			public static implicit operator PriceUnitRows(PriceUnitRowIdxBase pThis)
			{
			    return pThis.ToPriceUnitRows();
			}

			/// <summary>
			/// Every index works on the shared price unit table info from TablesInfo.
			/// </summary>
			protected PriceUnitRowIdxBase()
				: base(TablesInfo.GetPriceUnitTableInfo())
			{
			}
			/// <summary>
			/// Returns the table info for the project.
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.")]
			public PriceUnitTableInfo PriceUnitTableInfo
			{
				// Returns the same object as the inherited TableInfo property.
				get { return TableInfo; }
			}
			#region Async methods
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<PriceUnitRow> ToPriceUnitRowAsync(CancellationToken cancellationToken = default(CancellationToken))
			{
				// The shorter overloads pass a null handler or handler factory to the fuller ones.
				return await ToPriceUnitRowAsync(null, cancellationToken);
			}
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<PriceUnitRow> ToPriceUnitRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default(CancellationToken))
			{
				// Passes this index to the factory together with the type, then fills the returned
				// row through RowLoadAsync.
				PriceUnitRow row = (PriceUnitRow)ClassFactory.Create(typeof(PriceUnitRow), this);
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<PriceUnitRows> ToPriceUnitRowsAsync(CancellationToken cancellationToken = default(CancellationToken))
			{
				return await ToPriceUnitRowsAsync(null, cancellationToken);
			}
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<PriceUnitRows> ToPriceUnitRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default(CancellationToken))
			{
				// The row collection is built around this index and then loaded with the optional
				// handler factory.
				var rows = new PriceUnitRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}
			
			#endregion Async methods
			#region Sync methods
			/// <summary>
			/// Written-out synchronous counterparts with the same steps as the async overloads
			/// above.
			/// </summary>
			public PriceUnitRow ToPriceUnitRow()
			{
				return ToPriceUnitRow(null);
			}
			public PriceUnitRow ToPriceUnitRow(ITableRowLoadHandler handler)
			{
				PriceUnitRow row = (PriceUnitRow)ClassFactory.Create(typeof(PriceUnitRow), this);
				row.RowLoad(handler);
				return row;
			}
			public PriceUnitRows ToPriceUnitRows()
			{
				return ToPriceUnitRows(null);
			}
			public PriceUnitRows ToPriceUnitRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				var rows = new PriceUnitRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
			#endregion Sync methods
		}
		/// <summary>
		/// Shared base for the concrete lookups below; it adds nothing to PriceUnitRowIdxBase.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class PriceUnitRowIdx : PriceUnitRowIdxBase
		{
			/// <summary>
			/// Default constructor.
			/// </summary>
			protected PriceUnitRowIdx() : base() { }

		}

		#region IdxPriceUnitId
		/// <summary>
		/// Restricts on PriceUnitId equal to the given value, and UpdateRow writes that value into
		/// a row's current key.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxPriceUnitId : PriceUnitRow.PriceUnitRowIdx
		{
			private int _priceUnitId;
			public IdxPriceUnitId(int priceUnitId)
			{
				_priceUnitId = priceUnitId;
			}

			override public void UpdateRow(TableRowBase baseRow)
			{
				PriceUnitRow row = (PriceUnitRow)baseRow;

				// Only the current key changes, so the persisted key, and with it IsNew, is
				// untouched.
				row._currentPriceUnitId = _priceUnitId;
			}

			protected override Restriction InnerRestriction
			{
				get { return TableInfo.PriceUnitId.Equal(S.Parameter(_priceUnitId)) ; }
			}
		}
		#endregion
		#region IdxName
		/// <summary>
		/// Restricts on Name equal to the given string. UpdateRow writes that string into the row's
		/// current Name, which leaves a loaded row dirty if the two differ.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxName : PriceUnitRow.PriceUnitRowIdx
		{
			private string _name;
			public IdxName(string name)
			{
				_name = name;
			}

			override public void UpdateRow(TableRowBase baseRow)
			{
				PriceUnitRow row = (PriceUnitRow)baseRow;

				row._currentName = _name;
			}

			protected override Restriction InnerRestriction
			{
				get { return TableInfo.Name.Equal(S.Parameter(_name)) ; }
			}
		}
		#endregion
		#region CustomSearch
		/// <summary>
		/// CustomSearch definition.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : PriceUnitRowIdx
		{
			/// <summary>
			/// The restriction starts as null until set or combined. The order-by is created once
			/// in the constructor, and callers add to it through the read-only OrderBy property.
			/// </summary>
			private Restriction _restriction = null;
			private OrderBy _orderBy = null;

			public CustomSearch() : base()
			{
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Because this does nothing, rows from a custom search get no values copied in from
			/// the search itself.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
				/* no-op */
			}
			protected override Restriction InnerRestriction { get { return _restriction; } }
			protected override OrderBy InnerOrderBy { get { return _orderBy; } }

			/// <summary>
			/// Get/set the restriction.
			/// </summary>
			public Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}

			/// <summary>
			/// Get the order by.
			/// </summary>
			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// Automatically creates an AND restriction.
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first call just adopts the argument. Later calls wrap the existing
				// restriction, so grouping follows call order: RestrictionAnd(a),
				// RestrictionOr(b), RestrictionAnd(c) gives (a Or b) And c.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Automatically creates an OR restriction.
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				// Same grouping rule as RestrictionAnd, combining with Or instead.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}
		#endregion
		#endregion Idx definitions
	}
	#region Record-like classes

	/// <summary>
	/// A plain holder with one public field per column, using the same empty-string and
	/// DateTime.MinValue defaults as the row's fields.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class PriceUnitRecordData
	{
		public int PriceUnitId;
		public string Name = string.Empty;
		public short Rank;
		public string Tooltip = string.Empty;
		public short Deleted;
		public DateTime Registered = DateTime.MinValue;
		public int RegisteredAssociateId;
		public DateTime Updated = DateTime.MinValue;
		public int UpdatedAssociateId;
		public short UpdatedCount;
	}
	#endregion
}
