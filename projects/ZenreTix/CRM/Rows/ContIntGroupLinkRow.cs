/*
 * Wraps one ContIntGroupLink database row, keeping a persisted and a current copy of each column
 * so the row can tell whether it is new, whether it has changed and which columns an UPDATE must
 * send. Loading from a reader fills the persisted copies and then Reset copies them into the
 * current ones; setters change only the current copies; a successful insert or update copies
 * current back into persisted. The nested index classes supply a restriction, create the row
 * through the class factory with themselves as constructor argument, and then load one row or a
 * collection. CustomSearch lets callers build that restriction with AND or OR and add an order by.
 */
using ZenreTix.CRM.Data;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.CRM.Logic.Validation;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Security;
using ZenreTix.Globalization;
using ZenreTix.Util;
namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Row type for the link table; the typed properties, the string indexer and InternalSetValue
	/// all act on the current copies only.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ContIntGroupLinkRow : TableRowBase
	{
		/// <summary>
		/// Set by the constructor from the index or from TablesInfo, and replaced in OnLoad by the
		/// table info the reader was read with; every field lookup and parameter key in this class
		/// goes through it.
		/// </summary>
		private ZenreTix.CRM.Data.ContIntGroupLinkTableInfo _tableInfo;
		
		/// <summary>
		/// Persisted values are the ones last read from or written to the database; a persisted
		/// primary key of zero is what makes IsNew true.
		/// </summary>
		protected int _persistedContintgrouplinkId;
		protected int _persistedContIntId;
		protected int _persistedGroupId;
		
		
		protected int _persistedRegisteredAssociateId;
		protected int _persistedUpdatedAssociateId;
		
		
		protected short _persistedUpdatedCount;
		
		/// <summary>
		/// Current values are what callers see and change; comparing them with the persisted set
		/// gives IsDirty and the column list for an UPDATE.
		/// </summary>
		protected int _currentContintgrouplinkId;
		protected int _currentContIntId;
		protected int _currentGroupId;
		
		
		protected int _currentRegisteredAssociateId;
		protected int _currentUpdatedAssociateId;
		
		
		protected short _currentUpdatedCount;
		
		/// <summary>
		/// Field names are matched case-insensitively with underscores removed, so "Group_Id",
		/// "GROUPID" and "groupId" all reach GroupId; an unknown name throws ArgumentException.
		/// </summary>
		public override object this[string fieldName]
		{
			get
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
				case "contintgrouplinkid": return ContintgrouplinkId;
				case "contintid": return ContIntId;
				case "groupid": return GroupId;
				
				case "registered": return Registered;
				case "registeredassociateid": return RegisteredAssociateId;
				
				
				case "updated": return Updated;
				case "updatedassociateid": return UpdatedAssociateId;
				
				
				case "updatedcount": return UpdatedCount;
				
				default: throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			// Values are unboxed with a direct cast, so the boxed type must match exactly:
			// UpdatedCount needs a boxed Int16 and a boxed int throws InvalidCastException. The
			// primary key cannot be set here at all.
			set
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
				case "contintgrouplinkid": throw new SoException("It is not possible assign a value to the primary key.", true);
				case "contintid": ContIntId = (System.Int32)value; break;
				case "groupid": GroupId = (System.Int32)value; break;
				
				case "registered": Registered = (System.DateTime)value; break;
				case "registeredassociateid": RegisteredAssociateId = (System.Int32)value; break;
				
				
				case "updated": Updated = (System.DateTime)value; break;
				case "updatedassociateid": UpdatedAssociateId = (System.Int32)value; break;
				
				
				case "updatedcount": UpdatedCount = (System.Int16)value; break;
				
				default: throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}
		
		/// <summary>
		/// Same mapping as the indexer setter; the primary key is rejected here too, so it changes
		/// only through SetPrimaryKey, SetRowAsNew, an index's UpdateRow or a load.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
			case "contintgrouplinkid": throw new SoException("It is not possible assign a value to the primary key.", true);
			case "contintid": ContIntId = (System.Int32)value; break;
			case "groupid": GroupId = (System.Int32)value; break;
			
			case "registered": Registered = (System.DateTime)value; break;
			case "registeredassociateid": RegisteredAssociateId = (System.Int32)value; break;
			
			
			case "updated": Updated = (System.DateTime)value; break;
			case "updatedassociateid": UpdatedAssociateId = (System.Int32)value; break;
			
			
			case "updatedcount": UpdatedCount = (System.Int16)value; break;
			
			default: throw new ArgumentException("Unknown field: " + fieldName);
			}
		}
		
		/// <summary>
		/// Returns the last loaded or saved value of a field, but only when the field belongs to
		/// this row's table: for a stored row the field's parent must be this very table info
		/// object, while for a new row any table info for the same table is accepted. A field from
		/// another table gives null. If field rights deny Read, the column's empty value is
		/// returned instead: zero, (short)0 or DateTime.MinValue.
		/// </summary>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			if (( field.Parent == this.TableInfo && !IsNew) ||
				( field.Parent.IsSameTable(TableInfo) && IsNew ) )
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
				// For example, with no Read right on GroupId the caller gets 0 even when the
				// persisted value is 42.
				case "contintgrouplinkid": return (_sentries.FieldRight(_tableInfo.ContintgrouplinkId).CanDo(EFieldRight.Read)?_persistedContintgrouplinkId:0);
				case "contintid": return (_sentries.FieldRight(_tableInfo.ContIntId).CanDo(EFieldRight.Read)?_persistedContIntId:0);
				case "groupid": return (_sentries.FieldRight(_tableInfo.GroupId).CanDo(EFieldRight.Read)?_persistedGroupId:0);
				
				case "registered": return (_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read)?_persistedRegistered:DateTime.MinValue);
				case "registeredassociateid": return (_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read)?_persistedRegisteredAssociateId:0);
				
				
				case "updated": return (_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read)?_persistedUpdated:DateTime.MinValue);
				case "updatedassociateid": return (_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read)?_persistedUpdatedAssociateId:0);
				
				
				// The (short)0 fallback keeps the boxed result an Int16, the same type returned
				// when Read is allowed.
				case "updatedcount": return (_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read)?_persistedUpdatedCount:(short)0);
				
				default: throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			else
			{
				return null;
			}
		}
		/// <summary>
		/// Applies the same table check and the same Read rights as GetPersistedFieldValue, so it
		/// tells whether that method would return the real value rather than a masked empty one;
		/// unknown names give false here instead of an exception.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			if (( field.Parent == this.TableInfo && !IsNew) ||
				( field.Parent.IsSameTable(TableInfo) && IsNew ) )
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
				case "contintgrouplinkid": return (_sentries.FieldRight(_tableInfo.ContintgrouplinkId).CanDo(EFieldRight.Read));
				case "contintid": return (_sentries.FieldRight(_tableInfo.ContIntId).CanDo(EFieldRight.Read));
				case "groupid": return (_sentries.FieldRight(_tableInfo.GroupId).CanDo(EFieldRight.Read));
				
				case "registered": return (_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read));
				case "registeredassociateid": return (_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read));
				
				
				case "updated": return (_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read));
				case "updatedassociateid": return (_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read));
				
				
				case "updatedcount": return (_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read));
				
				default: return false;
				}
			}
			else
			{
				return false;
			}
		}
		
		/// <summary>
		/// The timestamp pairs start at DateTime.MinValue, the same value GetPersistedFieldValue
		/// returns when Read is denied.
		/// </summary>
		protected System.DateTime _persistedRegistered = DateTime.MinValue;
		protected System.DateTime _persistedUpdated = DateTime.MinValue;
		protected System.DateTime _currentRegistered = DateTime.MinValue;
		protected System.DateTime _currentUpdated = DateTime.MinValue;
		
		/// <summary>
		/// The index that creates the row supplies its table info and is handed on to the base
		/// class; without an index the default table info from TablesInfo is used.
		/// </summary>
		protected internal ContIntGroupLinkRow(ContIntGroupLinkRowIdxBase idx) : base(idx)
		{
			if (idx != null)
			{
				_tableInfo = idx.TableInfo;
			}
			else
			{
				_tableInfo = TablesInfo.GetContIntGroupLinkTableInfo();
			}
		}
		
		/// <summary>
		/// Creates an empty row through the class factory; all values are zero or
		/// DateTime.MinValue, so it stays new until loaded or saved.
		/// </summary>
		public static ContIntGroupLinkRow CreateNew()
		{
			return (ContIntGroupLinkRow)ZenreTix.Factory.ClassFactory.Create(typeof(ContIntGroupLinkRow));
		}
		
		/// <summary>
		/// Builds a row from the reader's current record; if the primary key column reads as null
		/// the row is returned empty and new instead of being loaded.
		/// </summary>
		public static ContIntGroupLinkRow GetFromReader(SoDataReader reader, ZenreTix.CRM.Data.ContIntGroupLinkTableInfo tableInfo)
		{
			ContIntGroupLinkRow row = CreateNew();
			if (reader[tableInfo.ContintgrouplinkId] != null)
			{
				row.Load(reader, tableInfo);
			}
			return row;
		}
		
		/// <summary>
		/// Runs the custom search and returns the single row it produces.
		/// </summary>
		public static async Task<ContIntGroupLinkRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToContIntGroupLinkRowAsync(cancellationToken);
		}
		
		/// <summary>
		/// Builds a primary key index and lets it create and load the row.
		/// </summary>
		public static async Task<ContIntGroupLinkRow> GetFromIdxContintgrouplinkIdAsync(System.Int32 contintgrouplinkId, CancellationToken cancellationToken = default)
		{
			var idx = new IdxContintgrouplinkId(contintgrouplinkId);
			return await idx.ToContIntGroupLinkRowAsync(cancellationToken);
		}
		
		public override TableInfo TableInfo
		{
			get { return this._tableInfo; }
		}
		
		/// <summary>
		/// Same object as TableInfo, typed as the link table info so callers reach its column
		/// fields without a cast.
		/// </summary>
		public ZenreTix.CRM.Data.ContIntGroupLinkTableInfo ContIntGroupLinkTableInfo
		{
			get { return this._tableInfo; }
		}
		
		/// <summary>
		/// Delegates defaulting to RowDefaulter with the given strategy; nothing here is specific
		/// to this table.
		/// </summary>
		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
			return;
		}
		
		/// <summary>
		/// Short debug text; a row from CreateNew whose ContIntId was then set to 5 gives
		/// "ContIntGroupLink [New] [Dirty] (0) ", and after SetRowAsNew the key part reads "(-1) ".
		/// </summary>
		public override string ToString()
		{
			string result = "ContIntGroupLink ";
			if (IsNew)
				result += "[New] ";
			if (IsDirty)
				result += "[Dirty] ";
			result += "(" + ContintgrouplinkId.ToString() + ") ";
			return result;
		}
		/// <summary>
		/// The key parameter comes from the current id, so it follows SetPrimaryKey and index
		/// UpdateRow changes rather than the persisted id.
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
				return S.Parameter(Convert.ToInt32(_currentContintgrouplinkId));
			}
		}
		
		protected override FieldInfo InnerPrimaryKey
		{
			get
			{
				return _tableInfo.ContintgrouplinkId;
			}
		}
		
		/// <summary>
		/// A row counts as new while the persisted key is zero; OnLoad and a successful insert set
		/// it, SetRowAsNew clears it.
		/// </summary>
		public override bool IsNew
		{ 
			get
			{ 
				return _persistedContintgrouplinkId == 0;
			} 
		}
		
		/// <summary>
		/// Persisted key 0 makes IsNew true, and current key -1 differs from it, so IsDirty turns
		/// true too. The other columns keep both copies, and InnerFieldValuePairs still sends all
		/// of them because the row is new.
		/// </summary>
		public override void SetRowAsNew()
		{			
			_persistedContintgrouplinkId = 0;			
			_currentContintgrouplinkId = -1;
		}
		
		/// <summary>
		/// True when any of the eight columns differs between the current and persisted copies; the
		/// primary key is part of the comparison.
		/// </summary>
		public override bool IsDirty
		{ 
			get
			{ 
				return _currentContintgrouplinkId != _persistedContintgrouplinkId ||  _currentContIntId != _persistedContIntId ||  _currentGroupId != _persistedGroupId ||  _currentRegistered != _persistedRegistered ||  _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||  _currentUpdated != _persistedUpdated ||  _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||  _currentUpdatedCount != _persistedUpdatedCount;
			} 
		}
		
		/// <summary>
		/// For a new row every column is sent, including the current primary key. For a stored row
		/// only changed columns are sent, and the key must be unchanged. Example: a loaded row
		/// whose GroupId goes from 7 to 9 yields one pair, GroupId = 9; an unchanged loaded row
		/// yields an empty collection.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection parameters = new ArgumentParameterCollection();
				
				if (IsNew)
				{
					// The current key is sent on insert as well: 0 for a row from CreateNew, -1
					// after SetRowAsNew, or whatever SetPrimaryKey stored.
					parameters[_tableInfo.ContintgrouplinkId] = S.Parameter(_currentContintgrouplinkId);
					parameters[_tableInfo.ContIntId] = S.Parameter(_currentContIntId);
					parameters[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
					parameters[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					parameters[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					parameters[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					parameters[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					parameters[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				}
				else
				{
					// A stored row whose current key no longer matches its persisted key cannot be
					// written as an UPDATE; the exception stops the save rather than sending a key
					// change.
					if (_currentContintgrouplinkId != _persistedContintgrouplinkId)
					{
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. ContIntGroupLink.ContintgrouplinkId) should be the same for an SQL UPDATE command!", true);
					}
					if (_currentContIntId != _persistedContIntId)
					{
						parameters[_tableInfo.ContIntId] = S.Parameter(_currentContIntId);
					}
					if (_currentGroupId != _persistedGroupId)
					{
						parameters[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
					}
					if (_currentRegistered != _persistedRegistered)
					{
						parameters[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					}
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
					{
						parameters[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					}
					if (_currentUpdated != _persistedUpdated)
					{
						parameters[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					}
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
					{
						parameters[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					}
					if (_currentUpdatedCount != _persistedUpdatedCount)
					{
						parameters[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
					}
				}
				return parameters;
			}
		}
		
		/// <summary>
		/// Read-only: the key changes only through a load, SetPrimaryKey, SetRowAsNew or an index's
		/// UpdateRow.
		/// </summary>
		public virtual int ContintgrouplinkId
		{
			get
			{
				return _currentContintgrouplinkId;
			}
		}
		
		/// <summary>
		/// Setters change only the current copy; the persisted copy stays until a save succeeds,
		/// which is what IsDirty and the UPDATE column list depend on.
		/// </summary>
		public virtual int ContIntId
		{
			get
			{
				return _currentContIntId;
			}
			set
			{
				if (_currentContIntId != value)
				{
					_currentContIntId = value;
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
		/// <summary>
		/// Drops unsaved changes by copying every persisted value into the current one, after which
		/// IsDirty is false.
		/// </summary>
		protected override void Reset()
		{   
			_currentContintgrouplinkId = _persistedContintgrouplinkId;
			_currentContIntId = _persistedContIntId;
			_currentGroupId = _persistedGroupId;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}
		
		/// <summary>
		/// Reads all eight columns into the persisted copies with direct casts, so a value of
		/// another type throws InvalidCastException. Reset then makes the current copies match,
		/// leaving the row clean. The table info passed in replaces the one chosen by the
		/// constructor.
		/// </summary>
		protected override void OnLoad(SoDataReader reader, ZenreTix.Data.SQL.TableInfo tableInfo)
		{
			_tableInfo = (ZenreTix.CRM.Data.ContIntGroupLinkTableInfo)tableInfo;
			
			_persistedContintgrouplinkId = (System.Int32)reader[_tableInfo.ContintgrouplinkId];
			_persistedContIntId = (System.Int32)reader[_tableInfo.ContIntId];
			_persistedGroupId = (System.Int32)reader[_tableInfo.GroupId];
			_persistedRegistered = (System.DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (System.Int32)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (System.DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (System.Int32)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (System.Int16)reader[_tableInfo.UpdatedCount];
			
			Reset();
		}
		
		/// <summary>
		/// Sets only the current key; OnSavedAsync copies it to the persisted key once the save
		/// succeeds, which is when IsNew ends.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			_currentContintgrouplinkId = primaryKey;
		}
		/// <summary>
		/// Adds nothing to the base save.
		/// </summary>
		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}
		
		/// <summary>
		/// After a successful insert or update the current values become the persisted ones, so
		/// IsNew and IsDirty both turn false. On failure, or for any other SQL type, both copies
		/// are kept, so the row stays dirty and can be saved again. The base handler runs after the
		/// copy.
		/// </summary>
		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded)
			{
				if ( (SqlType == SqlType.IsInsert) || (SqlType == SqlType.IsUpdate) )
				{   
					_persistedContintgrouplinkId = _currentContintgrouplinkId;
					_persistedContIntId = _currentContIntId;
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
		/// Each column's current value is passed by reference together with its field info, so the
		/// validator can check it and is able to change it in place; the primary key is included.
		/// </summary>
		public override void Validate(RowValidator rowValidator)
		{
			rowValidator.ValidateField(ref _currentContintgrouplinkId, _tableInfo.ContintgrouplinkId);
			rowValidator.ValidateField(ref _currentContIntId, _tableInfo.ContIntId);
			rowValidator.ValidateField(ref _currentGroupId, _tableInfo.GroupId);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}
		
		/// <summary>
		/// Synchronous counterpart of GetFromCustomSearchAsync.
		/// </summary>
		public static ContIntGroupLinkRow GetFromCustomSearch(CustomSearch query)
		{
			return query.ToContIntGroupLinkRow();
		}
		
		#region Idx Classes
		
		/// <summary>
		/// Represents the index base of the ContIntGroupLinkTableRow class.
		/// This is an abstract class that has to be single or multi keyed by other indexes.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class ContIntGroupLinkRowIdxBase : IdxBase<ZenreTix.CRM.Data.ContIntGroupLinkTableInfo>
		{
			/// <summary>
			/// The implicit conversions run a synchronous database load, so assigning an index to a
			/// row or rows variable queries the database.
			/// </summary>
			public static implicit operator ContIntGroupLinkRow(ContIntGroupLinkRowIdxBase pThis)
			{
			    return pThis.ToContIntGroupLinkRow();
			}

			public static implicit operator ContIntGroupLinkRows(ContIntGroupLinkRowIdxBase pThis)
			{
			    return pThis.ToContIntGroupLinkRows();
			}

			/// <summary>
			/// Default protected constructor.
			/// </summary>
			protected ContIntGroupLinkRowIdxBase() : base(TablesInfo.GetContIntGroupLinkTableInfo())
			{
			}
			
			[System.Obsolete("Use the inherited TableInfo property instead.")]
			public ZenreTix.CRM.Data.ContIntGroupLinkTableInfo ContIntGroupLinkTableInfo
			{
				get { return this.TableInfo; }
			}
			
			/// <summary>
			/// Returns the ContIntGroupLinkTableRow object specified by this instance.
			/// </summary>
			/// <returns>A ContIntGroupLinkTableRow instance is returned.</returns>
			public async Task<ContIntGroupLinkRow> ToContIntGroupLinkRowAsync(CancellationToken cancellationToken = default)
			{
				return await ToContIntGroupLinkRowAsync((ITableRowLoadHandler)null, cancellationToken);
			}
			
			/// <summary>
			/// Returns the ContIntGroupLinkTableRow object specified by this instance.
			/// </summary>
			/// <param name="handler">An instance of the ITableRowLoadHandler interface that will
			/// be used to before and after the ContIntGroupLinkTableRow instance is loaded from the database.</param>
			/// <returns>A ContIntGroupLinkTableRow instance is returned.</returns>
			public async Task<ContIntGroupLinkRow> ToContIntGroupLinkRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
			{
				// The row is created with this index as its constructor argument, so it takes this
				// index's table info; RowLoadAsync then loads it, and a null handler is passed on
				// as given.
				ContIntGroupLinkRow row =  (ContIntGroupLinkRow)ZenreTix.Factory.ClassFactory.Create(typeof(ContIntGroupLinkRow), new object[] {this});
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}
			
			/// <summary>
			/// Returns the ContIntGroupLinkTableRows Instance specified by this instance.
			/// </summary>
			/// <returns>A ContIntGroupLinkTableRows Instance is returned.</returns>
			public async Task<ContIntGroupLinkRows> ToContIntGroupLinkRowsAsync(CancellationToken cancellationToken = default)
			{
				return await ToContIntGroupLinkRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
			}
			
			/// <summary>
			/// Returns the ContIntGroupLinkTableRows Instance specified by this instance.
			/// </summary>
			/// <param name="tableRowHandlerFactory">An instance of TableRowHandlerFactory to construct handlers for TableRow loading.</param>
			/// <returns>A ContIntGroupLinkTableRows Instance is returned.</returns>
			public async Task<ContIntGroupLinkRows> ToContIntGroupLinkRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				// The collection is given this index and then loaded; the parameterless overload
				// passes a null factory.
				ContIntGroupLinkRows rows = new ContIntGroupLinkRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}
			
			/// <summary>
			/// Returns the ContIntGroupLinkTableRow object specified by this instance.
			/// </summary>
			/// <returns>A ContIntGroupLinkTableRow instance is returned.</returns>
			public ContIntGroupLinkRow ToContIntGroupLinkRow()
			{
				return ToContIntGroupLinkRow(null);
			}
			
			/// <summary>
			/// Returns the ContIntGroupLinkTableRow object specified by this instance.
			/// </summary>
			/// <param name="handler">An instance of the ITableRowLoadHandler interface that will
			/// be used to before and after the ContIntGroupLinkTableRow instance is loaded from the database.</param>
			/// <returns>A ContIntGroupLinkTableRow instance is returned.</returns>
			public ContIntGroupLinkRow ToContIntGroupLinkRow(ITableRowLoadHandler handler)
			{
				// Same steps as the async overload, with a blocking RowLoad.
				ContIntGroupLinkRow row =  (ContIntGroupLinkRow)ZenreTix.Factory.ClassFactory.Create(typeof(ContIntGroupLinkRow), new object[] {this});
				row.RowLoad(handler);
				return row;
			}
			
			/// <summary>
			/// Returns the ContIntGroupLinkTableRows Instance specified by this instance.
			/// </summary>
			/// <returns>A ContIntGroupLinkTableRows Instance is returned.</returns>
			public ContIntGroupLinkRows ToContIntGroupLinkRows()
			{
				return ToContIntGroupLinkRows(null);
			}
			
			/// <summary>
			/// Returns the ContIntGroupLinkTableRows Instance specified by this instance.
			/// </summary>
			/// <param name="tableRowHandlerFactory">An instance of TableRowHandlerFactory to construct handlers for TableRow loading.</param>
			/// <returns>A ContIntGroupLinkTableRows Instance is returned.</returns>
			public ContIntGroupLinkRows ToContIntGroupLinkRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				ContIntGroupLinkRows rows = new ContIntGroupLinkRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
			
		}
		
		/// <summary>
		/// A proxy class will all indexes that the TableRow has.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class ContIntGroupLinkRowIdx : ContIntGroupLinkRow.ContIntGroupLinkRowIdxBase
		{
			protected ContIntGroupLinkRowIdx()
			{
			}
		}
		/// <summary>
		/// Supplies a means to load and save instances of the ContIntGroupLinkTableRow class
		/// via the primary key index which consists of the ContintgrouplinkId column.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxContintgrouplinkId : ContIntGroupLinkRow.ContIntGroupLinkRowIdx
		{
			/// <summary>
			/// The key value this index selects by; it becomes the equality restriction, and
			/// UpdateRow writes it into a row's current key.
			/// </summary>
			private int _contintgrouplinkId;
			
			public IdxContintgrouplinkId(int contintgrouplinkId)
			{
				 _contintgrouplinkId =  contintgrouplinkId;
			}
			
			#region IDX Methods
			
			/// <summary>
			/// Updates the instance fileds of an existing ContIntGroupLinkTableRow instance, so that the values match those represented by this instance.
			/// </summary>
			/// <param name="baseRow">A reference to the ContIntGroupLinkTableRow instance to be updated.</param>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((ContIntGroupLinkRow)baseRow)._currentContintgrouplinkId = _contintgrouplinkId;
			}
			#endregion
			
			/// <summary>
			/// An equality on the primary key column, so new IdxContintgrouplinkId(12) gives
			/// ContintgrouplinkId = 12 as the restriction.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get
				{
					return TableInfo.ContintgrouplinkId.Equal(S.Parameter(_contintgrouplinkId));
				}
			}
		}
		#endregion Idx Classes
		#region Custom Saerch Class
		/// <summary>
		/// Expresses a custom search against the ContIntGroupLinkTableRow table.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : ContIntGroupLinkRowIdx
		{
			/// <summary>
			/// Null until Restriction is set or RestrictionAnd or RestrictionOr is called;
			/// InnerRestriction returns it as is.
			/// </summary>
			private Restriction _restriction;
			private OrderBy _orderBy;
			
			/// <summary>
			/// Default Contructor
			/// </summary>
			public CustomSearch()
			{
				// The order by is created once here and exposed read-only, so callers add sort
				// columns to this object instead of replacing it.
				_orderBy = PrivateSelect.CreateOrderBy();
			}
			
			/// <summary>
			/// A custom search has no key of its own, so it copies nothing into a row.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}
			
			protected override Restriction InnerRestriction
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
			
			/// <summary>
			/// Gets/sets the restriction that will be used in the search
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
			/// Gets the OrderBy object for this CustomSearch instance.
			/// </summary>
			public OrderBy OrderBy
			{
				get
				{
					return _orderBy;
				}
			}
			
			/// <summary>
			/// Takes the additional Restriction and joins it using the AND operation with existing restriction
			/// on the CustomSearch instance. If the CustomSearch instance has no existing Restriction, the
			/// additional Restriction becomes the only Restriction.
			/// </summary>
			/// <param name="rightHandSide">The resctriction to apply to the CustomSearch.</param>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first call only stores the right side, so a chain on an empty search needs
				// no seed restriction; RestrictionAnd(a) then RestrictionAnd(b) gives a.And(b).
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
			/// Takes the additional Restriction and joins it using the OR operation with existing restriction
			/// on the CustomSearch instance. If the CustomSearch instance has no existing Restriction, the
			/// additional Restriction becomes the only Restriction.
			/// </summary>
			/// <param name="rightHandSide"></param>
			public void RestrictionOr(Restriction rightHandSide)
			{
				// Calls combine left to right in call order: RestrictionAnd(a), RestrictionOr(b),
				// RestrictionAnd(c) gives (a.Or(b)).And(c).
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
		#endregion Custom Search Class
	}
}
