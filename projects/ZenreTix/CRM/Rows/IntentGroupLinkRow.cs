/*
 * Represents one row of the intent-to-group link table, keeping every column twice: a persisted
 * copy holding the values last loaded or saved, and a current copy edited through the properties.
 * OnLoad fills the persisted fields from a reader and Reset copies them into the current ones.
 * IsDirty compares the pairs, InnerFieldValuePairs turns them into insert or update parameters,
 * and OnSavedAsync copies current back to persisted after a successful insert or update. The
 * nested index classes each describe a restriction on the table and load one row or a row
 * collection for it. Whether a row is new depends solely on the persisted primary key being zero.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class IntentGroupLinkRow: TableRowBase
	{
		/// <summary>
		/// Set by the constructor, either from the index or from the default table info, and
		/// replaced by OnLoad with the table info the reader was read against.
		/// </summary>
		private IntentGroupLinkTableInfo _tableInfo;
		/// <summary>
		/// Persisted values as last read from or written to the database. A zero primary key here
		/// is what makes IsNew true.
		/// </summary>
		protected int _persistedIntentgrouplinkId;
		protected int _persistedIntentId;
		protected int _persistedGroupId;
		protected int _persistedRegisteredAssociateId;
		protected int _persistedUpdatedAssociateId;
		protected short _persistedUpdatedCount;
		/// <summary>
		/// Current values that callers edit. Any difference from the matching persisted field makes
		/// the row dirty and decides which columns an update sends.
		/// </summary>
		protected int _currentIntentgrouplinkId;
		protected int _currentIntentId;
		protected int _currentGroupId;
		protected int _currentRegisteredAssociateId;
		protected int _currentUpdatedAssociateId;
		protected short _currentUpdatedCount;

		/// <summary>
		/// The name is lower-cased and stripped of underscores before matching, so "Group_Id",
		/// "GROUPID" and "groupId" all resolve to GroupId. An unknown name throws
		/// ArgumentException.
		/// </summary>
		public override object this[string fieldName]  {
			get {
				switch(fieldName.ToLowerInvariant().Replace("_", "")) 
				{
					
					case "intentgrouplinkid":
						return IntentgrouplinkId;
					case "intentid":
						return IntentId;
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
					default: throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			// The casts are unboxing casts, so the value must be boxed as the exact column type.
			// For example, a boxed long for "intentid" throws InvalidCastException. The primary
			// key is refused here; it only changes through SetPrimaryKey, an index's UpdateRow,
			// OnLoad or Reset.
			set {
				switch(fieldName.ToLowerInvariant().Replace("_", "")) 
				{
					case "intentgrouplinkid":
						throw new SoException("It is not possible assign a value to the primary key.", true);
					case "intentid":
						IntentId = (int)value;
						break;
					case "groupid":
						GroupId = (int)value;
						break;
					case "registered":
						Registered = (System.DateTime)value;
						break;
					case "registeredassociateid":
						RegisteredAssociateId = (int)value;
						break;
					case "updated":
						Updated = (System.DateTime)value;
						break;
					case "updatedassociateid":
						UpdatedAssociateId = (int)value;
						break;
					case "updatedcount":
						UpdatedCount = (short)value;
						break;
					default: throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Uses the same name normalisation and cast rules as the indexer setter, so both paths
		/// accept and reject the same inputs.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch(fieldName.ToLowerInvariant().Replace("_", "")) 
			{
				case "intentgrouplinkid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "intentid":
					IntentId = (int)value;
					break;
				case "groupid":
					GroupId = (int)value;
					break;
				case "registered":
					Registered = (System.DateTime)value;
					break;
				case "registeredassociateid":
					RegisteredAssociateId = (int)value;
					break;
				case "updated":
					Updated = (System.DateTime)value;
					break;
				case "updatedassociateid":
					UpdatedAssociateId = (int)value;
					break;
				case "updatedcount":
					UpdatedCount = (short)value;
					break;
				default: throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		/// <summary>
		/// Returns the stored value only when the field belongs to this row's table info and the
		/// row is loaded, or belongs to the same table by IsSameTable and the row is new. Otherwise
		/// it returns null. Without read rights the type's zero stands in for the stored value. For
		/// example, a loaded row whose persisted UpdatedCount is 3 yields (short)0 for a caller
		/// without read rights.
		/// </summary>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			if ((field.Parent == TableInfo && !IsNew)
			|| (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch(field.Name.ToLowerInvariant().Replace("_", "")) 
				{
					case "intentgrouplinkid":
						return (_sentries.FieldRight(_tableInfo.IntentgrouplinkId).CanDo(EFieldRight.Read) ? _persistedIntentgrouplinkId : 0);
					case "intentid":
						return (_sentries.FieldRight(_tableInfo.IntentId).CanDo(EFieldRight.Read) ? _persistedIntentId : 0);
					case "groupid":
						return (_sentries.FieldRight(_tableInfo.GroupId).CanDo(EFieldRight.Read) ? _persistedGroupId : 0);
					case "registered":
						return (_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue);
					case "registeredassociateid":
						return (_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0);
					case "updated":
						return (_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue);
					case "updatedassociateid":
						return (_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0);
					case "updatedcount":
						return (_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0);
					default: throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			
			return null;
		}

		/// <summary>
		/// Uses the same table and new-row test as GetPersistedFieldValue, but an unknown name
		/// falls through to false instead of throwing.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			if ((field.Parent == TableInfo && !IsNew)
			|| (field.Parent.IsSameTable(TableInfo) && IsNew))
				switch(field.Name.ToLowerInvariant().Replace("_", "")) 
				{
					case "intentgrouplinkid":
						return _sentries.FieldRight(_tableInfo.IntentgrouplinkId).CanDo(EFieldRight.Read);
					case "intentid":
						return _sentries.FieldRight(_tableInfo.IntentId).CanDo(EFieldRight.Read);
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
			return false;
		}
		/// <summary>
		/// Starting the date fields at MinValue keeps the persisted and current copies equal on a
		/// fresh row, so these columns alone never make it dirty.
		/// </summary>
		protected DateTime _persistedRegistered = DateTime.MinValue;
		protected DateTime _persistedUpdated = DateTime.MinValue;
		protected DateTime _currentRegistered = DateTime.MinValue;
		protected DateTime _currentUpdated = DateTime.MinValue;
		#region publics

		
		#region Constructors

		/// <summary>
		/// Constructor for internal use only.
		/// </summary>
		protected internal IntentGroupLinkRow(IntentGroupLinkRowIdxBase idx) : base(idx)
		{
			// A null index means the row was not created for a query, so the default table info
			// from TablesInfo is used instead.
			if (idx != null)
				_tableInfo = idx.TableInfo;
			else
				_tableInfo = TablesInfo.GetIntentGroupLinkTableInfo();
		}

		/// <summary>
		/// Constructor making a new instance of this row type.
		/// </summary>
		public static IntentGroupLinkRow CreateNew()
		{
			// The factory result is cast back to this type. The cast throws InvalidCastException
			// if the factory yields an unrelated type.
			return (IntentGroupLinkRow)ClassFactory.Create(typeof(IntentGroupLinkRow));
		}


		/// <summary>
		/// Loads data from the current provided reader position
		/// </summary>
		/// <param name="reader">The reader to read data from.</param>
		/// <param name="tableInfo">The table information.</param>
		public static IntentGroupLinkRow GetFromReader(SoDataReader reader, IntentGroupLinkTableInfo tableInfo)
		{
			// When the reader has null in the primary key column, nothing is loaded and the caller
			// gets a fresh row whose IsNew is true.
			IntentGroupLinkRow row = CreateNew();
			if(reader[tableInfo.IntentgrouplinkId] != null)
			{
				row.Load(reader, tableInfo);	
			}
			return row;
		}

		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<IntentGroupLinkRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToIntentGroupLinkRowAsync(cancellationToken);
		}

		public static IntentGroupLinkRow GetFromCustomSearch(CustomSearch query)
		{
			return query.ToIntentGroupLinkRow();
		}

		/// <summary>
		/// Wraps the key in an IdxIntentgrouplinkId and loads through that index's restriction on
		/// the key column.
		/// </summary>
		public static async Task<IntentGroupLinkRow> GetFromIdxIntentgrouplinkIdAsync(int intentgrouplinkId, CancellationToken cancellationToken = default)
		{
			IdxIntentgrouplinkId intentGroupLinkIdxIntentgLinkId = new IdxIntentgrouplinkId(intentgrouplinkId);
			return await intentGroupLinkIdxIntentgLinkId.ToIntentGroupLinkRowAsync(cancellationToken);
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
		public IntentGroupLinkTableInfo IntentGroupLinkTableInfo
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
		/// For example, a loaded row with key 42 and a changed GroupId prints "IntentGroupLink
		/// [Dirty] (42) ".
		/// </summary>
		public override string ToString()
		{
			string s = "IntentGroupLink ";
			if(IsNew)
				s += "[New] ";
			if(IsDirty)
				s += "[Dirty] ";
			s += "(" + IntentgrouplinkId + ") ";

			return s;
		}
		#endregion

		#region internals
		protected override Parameter InnerPrimaryKeyValue
		{
			// Built from the current key, which for a loaded row equals the persisted key, since
			// InnerFieldValuePairs refuses an update when the two differ.
			get { return S.Parameter(Convert.ToInt32(_currentIntentgrouplinkId)); }
		}

		protected override FieldInfo InnerPrimaryKey
		{
			get { return _tableInfo.IntentgrouplinkId; }
		}

		public override bool IsNew
		{
			// Tied to the persisted key alone, so a row read with a zero key also counts as new.
			get { return _persistedIntentgrouplinkId == 0; }
		}

		/// <summary>
		/// Zeroing the persisted key makes IsNew true. Setting the current key to -1 makes it
		/// differ from 0, so IsDirty also becomes true.
		/// </summary>
		public override void SetRowAsNew()
		{
			_persistedIntentgrouplinkId = 0;
			_currentIntentgrouplinkId = -1;
		}

		public override bool IsDirty
		{
			get
			{
				// Dirtiness comes only from this comparison, since the setters record nothing
				// else. Setting GroupId from 5 to 7 and back to 5 leaves the row clean.
				return (
				(_currentIntentgrouplinkId != _persistedIntentgrouplinkId)||
				 (_currentIntentId != _persistedIntentId)||
				 (_currentGroupId != _persistedGroupId)||
				 (_currentRegistered != _persistedRegistered)||
				 (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)||
				 (_currentUpdated != _persistedUpdated)||
				 (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)||
				 (_currentUpdatedCount != _persistedUpdatedCount));
			}
		}

		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
					// A new row sends all eight columns, including the current key. A loaded row
					// sends only the columns whose current value differs from the persisted one.
					// For example, a loaded row where only GroupId changed yields a single pair.
					ArgumentParameterCollection pairs = new ArgumentParameterCollection();
					if(IsNew)
					{
						pairs[_tableInfo.IntentgrouplinkId] = S.Parameter(_currentIntentgrouplinkId);
						pairs[_tableInfo.IntentId] = S.Parameter(_currentIntentId);
						pairs[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
						pairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
						pairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
						pairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
						pairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
						pairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
					}
					else
					{
						// An update is keyed on the stored key, so a changed current key at this
						// point is treated as an illegal state and throws rather than being sent.
						if(_currentIntentgrouplinkId != _persistedIntentgrouplinkId)
						{
							throw new SoIllegalOperationException("The persisted and current primary key (e.g. IntentGroupLink.IntentgrouplinkId) should be the same for an SQL UPDATE command!", true);
						}
						if(_currentIntentId != _persistedIntentId)
						{
							pairs[_tableInfo.IntentId] = S.Parameter(_currentIntentId);
						}
						if(_currentGroupId != _persistedGroupId)
						{
							pairs[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
						}
						if(_currentRegistered != _persistedRegistered)
						{
							pairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
						}
						if(_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
						{
							pairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
						}
						if(_currentUpdated != _persistedUpdated)
						{
							pairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
						}
						if(_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
						{
							pairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
						}
						if(_currentUpdatedCount != _persistedUpdatedCount)
						{
							pairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
						}
					}

					return pairs;
			}
		}
		#region Fields

		/// <summary>
		/// Has no setter. The key changes only through SetPrimaryKey, an index's UpdateRow, OnLoad
		/// or Reset.
		/// </summary>
		public virtual int IntentgrouplinkId
		{
			get { return _currentIntentgrouplinkId; }
		}

		public virtual int IntentId
		{
			get { return _currentIntentId; }
			set
			{
				// Writes only on change. Nothing else happens on assignment, and IsDirty later
				// finds the difference by comparison.
				if (_currentIntentId != value)
				{
					_currentIntentId = value;
				}
			}
		}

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

		#region Internal methods
		/// <summary>
		/// Discards edits by copying every persisted value into its current field, after which
		/// IsDirty is false.
		/// </summary>
		protected override void Reset()
		{
			 _currentIntentgrouplinkId = _persistedIntentgrouplinkId;
			 _currentIntentId = _persistedIntentId;
			 _currentGroupId = _persistedGroupId;
			 _currentRegistered = _persistedRegistered;
			 _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			 _currentUpdated = _persistedUpdated;
			 _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			 _currentUpdatedCount = _persistedUpdatedCount;
		}

		/// <summary>
		/// Throws InvalidCastException if the table info is of another type. Each unboxing cast
		/// needs the reader to return the exact column type, and a null value throws
		/// NullReferenceException when unboxed. Reset runs last so the loaded row starts clean.
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			_tableInfo = (IntentGroupLinkTableInfo)tableInfo;
			_persistedIntentgrouplinkId = (int)reader[_tableInfo.IntentgrouplinkId];
			_persistedIntentId = (int)reader[_tableInfo.IntentId];
			_persistedGroupId = (int)reader[_tableInfo.GroupId];
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
			Reset();
		}

		/// <summary>
		/// Only the current key is set here. The persisted key follows in OnSavedAsync after a
		/// successful insert, which is when IsNew turns false.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			_currentIntentgrouplinkId = primaryKey;
		}
		#region New saving system

		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}

		protected override async Task OnSavedAsync(Boolean bSucceeded)
		{
			// On failure, or for a save that is neither insert nor update, the persisted values
			// stay as they were. The row then keeps its edits and stays dirty.
			if (bSucceeded)
			{
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
				{

					_persistedIntentgrouplinkId = _currentIntentgrouplinkId;
					_persistedIntentId = _currentIntentId;
					_persistedGroupId = _currentGroupId;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
				}
			}
			
			// The base call comes after the copy, so by then the row already reports itself clean.
			await base.OnSavedAsync(bSucceeded);
		}
		#endregion


		#region Validation
		public override void Validate(RowValidator rowValidator)
		{
			// Every column is passed by ref, so the validator can change the current value in
			// place, and that change then counts towards IsDirty.
			rowValidator.ValidateField(ref _currentIntentgrouplinkId, _tableInfo.IntentgrouplinkId);
			rowValidator.ValidateField(ref _currentIntentId, _tableInfo.IntentId);
			rowValidator.ValidateField(ref _currentGroupId, _tableInfo.GroupId);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}
		#endregion
		#endregion
		
		#endregion
		#region Idx

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
		public abstract class IntentGroupLinkRowIdxBase  : IdxBase<IntentGroupLinkTableInfo>
		{
			/// <summary>
			/// Converting an index to a row or to a row collection runs the synchronous load
			/// immediately, so a plain assignment performs a query.
			/// </summary>
			public static implicit operator IntentGroupLinkRow(IntentGroupLinkRowIdxBase pThis)
			{
			    return pThis.ToIntentGroupLinkRow();
			}

			public static implicit operator IntentGroupLinkRows(IntentGroupLinkRowIdxBase pThis)
			{
			    return pThis.ToIntentGroupLinkRows();
			}

			/// <summary>
			/// Every index on this table starts from the default table info, which is what the
			/// inherited TableInfo property then returns.
			/// </summary>
			protected IntentGroupLinkRowIdxBase() : base(TablesInfo.GetIntentGroupLinkTableInfo())
			{
			}

			[Obsolete("Use the inherited TableInfo property instead.")]
			public IntentGroupLinkTableInfo IntentGroupLinkTableInfo
			{
				get
				{
					return TableInfo;
				}
			}

			/// <summary>
			/// This method returns an IntentGroupLinkRow with the current restriction.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<IntentGroupLinkRow> ToIntentGroupLinkRowAsync(CancellationToken cancellationToken = default)
			{
				return await ToIntentGroupLinkRowAsync(null, cancellationToken);
			}

			/// <summary>
			/// This method returns an IntentGroupLinkRow with the current restriction and possibility to handle the results via an event handler.
			/// </summary>
			/// <param name="handler">The event handler for the rows.</param>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<IntentGroupLinkRow> ToIntentGroupLinkRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
			{
				// The index is passed as the constructor argument, so the row takes its table info
				// from the index before RowLoadAsync runs the index's query.
				var row = (IntentGroupLinkRow)ClassFactory.Create(typeof (IntentGroupLinkRow), new object[]{this});
				await row.RowLoadAsync(handler, cancellationToken);
				
				return row;
			}

			/// <summary>
			/// This method returns a IntentGroupLinkRows with the current restriction.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<IntentGroupLinkRows> ToIntentGroupLinkRowsAsync(CancellationToken cancellationToken = default)
			{
				return await ToIntentGroupLinkRowsAsync(null, cancellationToken);
			}

			/// <summary>
			/// This method returns a IntentGroupLinkRows with the current restriction and possibility to handle the results via an event handler.
			/// </summary>
			/// <param name="tableRowHandlerFactory">The handler factory for the rows.</param>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<IntentGroupLinkRows> ToIntentGroupLinkRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				// The collection keeps this index and loads with its restriction, passing each row
				// through the optional handler factory.
				var rows = new IntentGroupLinkRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}

			public IntentGroupLinkRow ToIntentGroupLinkRow()
			{
				return ToIntentGroupLinkRow(null);
			}
			public IntentGroupLinkRow ToIntentGroupLinkRow(ITableRowLoadHandler handler)
			{
				// Blocking counterpart of ToIntentGroupLinkRowAsync: it builds the row the same
				// way and loads it with RowLoad.
				var row = (IntentGroupLinkRow)ClassFactory.Create(typeof (IntentGroupLinkRow), new object[]{this});
				row.RowLoad(handler);
				return row;
			}
			public IntentGroupLinkRows ToIntentGroupLinkRows()
			{
				return ToIntentGroupLinkRows(null);
			}
			public IntentGroupLinkRows ToIntentGroupLinkRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				var rows = new IntentGroupLinkRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
		public abstract class IntentGroupLinkRowIdx  : IntentGroupLinkRowIdxBase
		{
		}
		#endregion

		#region Some idx classes for this row

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
		public class IdxIntentgrouplinkId : IntentGroupLinkRowIdx
		{
			#region this class member(s)

			/// <summary>
			/// The key value this index restricts on, and the value it writes into a row's current
			/// key in UpdateRow.
			/// </summary>
			private int _intentgrouplinkId;
			#endregion

			#region methods

			public IdxIntentgrouplinkId(int intentgrouplinkId)
			{
				_intentgrouplinkId = intentgrouplinkId;
			}
			/// <summary>
			/// Writes the protected current key directly, bypassing the read-only property. This is
			/// allowed because the class is nested inside the row type.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((IntentGroupLinkRow)baseRow)._currentIntentgrouplinkId = _intentgrouplinkId;
			}
			#endregion

			#region Restriction and orderby properties

			protected override Restriction InnerRestriction
			{
				get
				{
					// Matches exactly the one row whose primary key equals the stored value,
					// passed as a parameter.
					return (TableInfo.IntentgrouplinkId.Equal(S.Parameter(_intentgrouplinkId)));
				}
			}
			#endregion
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
		public sealed class CustomSearch : IntentGroupLinkRowIdx
		{
			#region this class members
			/// <summary>
			/// Starts as null, meaning no restriction, until Restriction is assigned or
			/// RestrictionAnd or RestrictionOr is called.
			/// </summary>
			private Restriction? _restriction;
			private OrderBy _orderBy;
			#endregion

			public CustomSearch()
			{
				// The sort order is created once here and cannot be replaced. Callers change it
				// through the returned OrderBy object itself.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Left empty because a custom search has no single key to copy into the row.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			#region Restriction and orderby properties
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
				get { return _restriction; }
				// Assigning replaces any restriction built so far, and assigning null removes it.
				set { _restriction = value; }
			}

			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// The first call just stores the restriction. Later calls combine it with the existing
			/// one in call order. For example, RestrictionAnd(a), then RestrictionOr(b), then
			/// RestrictionAnd(c) produces a.Or(b).And(c).
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Behaves like RestrictionAnd: it stores the first restriction and combines later ones
			/// with Or.
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
			#endregion
		}
		#endregion
	}
}
