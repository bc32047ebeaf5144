/*
 * Holds one row of a link table between project types and groups as two parallel field sets:
 * persisted values (as last loaded or saved) and current values (as edited). Loading fills the
 * persisted set and Reset copies it into the current set, setters change only the current set, and
 * IsDirty compares the two. InnerFieldValuePairs turns the current set into parameters for an
 * insert (every field) or an update (changed fields only), and OnSavedAsync copies current into
 * persisted after a successful insert or update. Nested index classes describe how to find rows:
 * by primary key, or by a caller-built restriction and ordering. Each index can load one row or a
 * row collection, synchronously or asynchronously.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.CRM.Data;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public partial class ProjTypeGroupLinkRow : TableRowBase
    {
		/// <summary>
		/// Column descriptors used for every field lookup. The constructor takes them from the
		/// index, or from TablesInfo when there is none, and OnLoad replaces them with the table
		/// info the reader was read with.
		/// </summary>
		private ZenreTix.CRM.Data.ProjTypeGroupLinkTableInfo _tableInfo;

		/// <summary>
		/// A persisted key of zero is what makes IsNew true, so this field alone decides between
		/// insert and update.
		/// </summary>
		protected int _persistedProjtypegrouplinkId;

		protected int _persistedProjTypeId;

		protected int _persistedGroupId;

		protected int _persistedRegisteredAssociateId;

		protected int _persistedUpdatedAssociateId;

		protected short _persistedUpdatedCount;

		protected System.DateTime _persistedRegistered = System.DateTime.MinValue;

		protected System.DateTime _persistedUpdated = System.DateTime.MinValue;

		/// <summary>
		/// Has no public setter. It changes only through SetPrimaryKey, SetRowAsNew (which sets
		/// -1), Reset, OnLoad, or the primary-key index's UpdateRow.
		/// </summary>
		protected int _currentProjtypegrouplinkId;

		protected int _currentProjTypeId;

		protected int _currentGroupId;

		protected int _currentRegisteredAssociateId;

		protected int _currentUpdatedAssociateId;

		protected short _currentUpdatedCount;

		protected System.DateTime _currentRegistered = System.DateTime.MinValue;

		protected System.DateTime _currentUpdated = System.DateTime.MinValue;

		/// <summary>
		/// Names are lower-cased and stripped of underscores before matching, so "Group_Id",
		/// "GROUPID" and "groupId" all reach the same case; any other name throws
		/// ArgumentException.
		/// </summary>
		public override object this[string fieldName]
		{
			get
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "projtypegrouplinkid":
						return ProjtypegrouplinkId;
					case "projtypeid":
						return ProjTypeId;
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
				// Values are unboxed with direct casts, so a boxed value of another numeric type,
				// such as a long for an int column, throws InvalidCastException. The primary key
				// is always refused.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "projtypegrouplinkid":
						throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
					case "projtypeid":
						ProjTypeId = (int)value;
						return;
					case "groupid":
						GroupId = (int)value;
						return;
					case "registered":
						Registered = (System.DateTime)value;
						return;
					case "registeredassociateid":
						RegisteredAssociateId = (int)value;
						return;
					case "updated":
						Updated = (System.DateTime)value;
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
		}

		/// <summary>
		/// Uses the same name normalisation and casts as the indexer setter, including refusing the
		/// primary key.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "projtypegrouplinkid":
					throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
				case "projtypeid":
					ProjTypeId = (int)value;
					return;
				case "groupid":
					GroupId = (int)value;
					return;
				case "registered":
					Registered = (System.DateTime)value;
					return;
				case "registeredassociateid":
					RegisteredAssociateId = (int)value;
					return;
				case "updated":
					Updated = (System.DateTime)value;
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

		public override object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field)
		{
			// && binds tighter than ||. A stored row needs the field to belong to this very
			// TableInfo instance, while a new row only needs IsSameTable; any other field yields
			// null.
			if (object.ReferenceEquals(field.Parent, TableInfo) && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "projtypegrouplinkid":
						// When the field's read right is denied, the type's default (0 or
						// DateTime.MinValue) is returned instead of the value. A caller cannot
						// tell that apart from a real zero without IsPersistedFieldValueKnown.
						return _sentries.FieldRight(_tableInfo.ProjtypegrouplinkId).CanDo(EFieldRight.Read) ? _persistedProjtypegrouplinkId : 0;
					case "projtypeid":
						return _sentries.FieldRight(_tableInfo.ProjTypeId).CanDo(EFieldRight.Read) ? _persistedProjTypeId : 0;
					case "groupid":
						return _sentries.FieldRight(_tableInfo.GroupId).CanDo(EFieldRight.Read) ? _persistedGroupId : 0;
					case "registered":
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : System.DateTime.MinValue;
					case "registeredassociateid":
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
					case "updated":
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : System.DateTime.MinValue;
					case "updatedassociateid":
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
					case "updatedcount":
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
					default:
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			return null;
		}

		public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field)
		{
			// Applies the same table test and name matching as GetPersistedFieldValue but reports
			// only the read right. An unknown field name falls out of the switch and returns false
			// instead of throwing.
			if (object.ReferenceEquals(field.Parent, TableInfo) && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "projtypegrouplinkid":
						return _sentries.FieldRight(_tableInfo.ProjtypegrouplinkId).CanDo(EFieldRight.Read);
					case "projtypeid":
						return _sentries.FieldRight(_tableInfo.ProjTypeId).CanDo(EFieldRight.Read);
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

		protected internal ProjTypeGroupLinkRow(ProjTypeGroupLinkRowIdxBase idx) : base(idx)
		{
			// An index passed in supplies the table info so the row shares it; without one the
			// shared default from TablesInfo is used.
			if(idx != null) 
			{			
				_tableInfo = idx.TableInfo;			
				return;
			}
			
			_tableInfo = TablesInfo.GetProjTypeGroupLinkTableInfo();
		}


		///<summary>
		///CreateNew
		///</summary>
		public static ProjTypeGroupLinkRow CreateNew()
		{
			// Instances come from ClassFactory rather than from the protected internal
			// constructor.
			return ((ProjTypeGroupLinkRow)(ClassFactory.Create(typeof(ProjTypeGroupLinkRow))));
		}

		///<summary>
		///GetFromReader
		///</summary>
		public static ProjTypeGroupLinkRow GetFromReader(SoDataReader reader, ProjTypeGroupLinkTableInfo tableInfo)
		{         
			ProjTypeGroupLinkRow row = CreateNew();
			// A null primary-key column leaves the row unloaded, so the caller receives a row that
			// is still new with all default values.
			if (reader[tableInfo.ProjtypegrouplinkId] != null)
				row.Load(reader, tableInfo);
			return row;
		}

		///<summary>
		///GetFromCustomSearchAsync
		///</summary>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<ProjTypeGroupLinkRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToProjTypeGroupLinkRowAsync(cancellationToken);
		}
		///<summary>
		///GetFromIdxProjtypegrouplinkIdAsync
		///</summary>
		public static async Task<ProjTypeGroupLinkRow> GetFromIdxProjtypegrouplinkIdAsync(int projtypegrouplinkId, CancellationToken cancellationToken = default)
		{
			// Builds a primary-key index for the given id and lets it load the row.
			IdxProjtypegrouplinkId query = new IdxProjtypegrouplinkId(projtypegrouplinkId);

			return await query.ToProjTypeGroupLinkRowAsync(cancellationToken);
		}		

		public override ZenreTix.Data.SQL.TableInfo TableInfo
		{
			get { return _tableInfo; }
		}

        public ZenreTix.CRM.Data.ProjTypeGroupLinkTableInfo ProjTypeGroupLinkTableInfo
        {
            get { return _tableInfo; }
        }

		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
		   	// Defaulting is delegated entirely to RowDefaulter with this row and the chosen
		   	// strategy.
		   	await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		public override string ToString()
		{
			// Example: a freshly created row whose ProjTypeId was set to 5 has persisted and
			// current key 0 but differs in ProjTypeId, giving "ProjTypeGroupLink [New] [Dirty] (0)
			// ".
			string tostring = "ProjTypeGroupLink ";
 
			if (IsNew)
				tostring += "[New] ";

			if (IsDirty)
				tostring += "[Dirty] ";

			tostring += "(" + ProjtypegrouplinkId.ToString() + ") ";

			return tostring;
		}

		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
				// Uses the current key, not the persisted one, so a key set by SetPrimaryKey
				// before saving is what gets written.
				return S.Parameter(Convert.ToInt32(_currentProjtypegrouplinkId));
			}
		}

		protected override FieldInfo InnerPrimaryKey
		{
			get
			{
				return _tableInfo.ProjtypegrouplinkId;
			}
		}

		public override bool IsNew
		{
			// A row stays new until OnSavedAsync copies a nonzero current key into the persisted
			// key.
			get { return _persistedProjtypegrouplinkId == 0; }
		}

		public override void SetRowAsNew()
		{
			// Zero makes IsNew true. Setting the current key to -1 makes it differ from the
			// persisted 0, so IsDirty is true even when nothing else changed, and the next save
			// builds a full insert from the current values.
			_persistedProjtypegrouplinkId = 0;
			_currentProjtypegrouplinkId = -1;
		}

		public override bool IsDirty
		{
			get
			{
				// True when any of the eight current/persisted pairs differ. Because setters touch
				// only the current side, changing a field back to its loaded value clears its
				// contribution.
				return  _currentProjtypegrouplinkId != _persistedProjtypegrouplinkId
					||  _currentProjTypeId != _persistedProjTypeId
					||  _currentGroupId != _persistedGroupId
					||  _currentRegistered != _persistedRegistered
					||  _currentRegisteredAssociateId != _persistedRegisteredAssociateId
					||  _currentUpdated != _persistedUpdated
					||  _currentUpdatedAssociateId != _persistedUpdatedAssociateId
					||  _currentUpdatedCount != _persistedUpdatedCount;
			}
		}

		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection col = new ArgumentParameterCollection();

				// A new row sends every current value, including the key. The extra true argument
				// is passed only for UpdatedCount.
				if (this.IsNew)
				{
					//Complete list of persisted fields and values
					col[_tableInfo.ProjtypegrouplinkId] = S.Parameter(_currentProjtypegrouplinkId);
					col[_tableInfo.ProjTypeId] = S.Parameter(_currentProjTypeId);
					col[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
					col[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					col[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					col[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					col[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					col[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);				
				}
				else
				{
					//Only changed fields and values
					if (_currentProjtypegrouplinkId != _persistedProjtypegrouplinkId)									
						throw new ZenreTix.Exceptions.SoIllegalOperationException("The persisted and current primary key (e.g. ProjTypeGroupLink.ProjtypegrouplinkId) should be the same for an SQL UPDATE command!", true);							

					if (_currentProjTypeId != _persistedProjTypeId)					
						col[_tableInfo.ProjTypeId] = S.Parameter(_currentProjTypeId);
					if (_currentGroupId != _persistedGroupId)					
						col[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
					if (_currentRegistered != _persistedRegistered)					
						col[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)					
						col[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					if (_currentUpdated != _persistedUpdated)					
						col[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)					
						col[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					if (_currentUpdatedCount != _persistedUpdatedCount)					
						col[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);				
				}
							
				return col;
			}
		}

		/// <summary>
		/// Read-only; see the current key field for how it changes.
		/// </summary>
		public virtual int ProjtypegrouplinkId
		{
			get { return _currentProjtypegrouplinkId; }
		}

		public virtual int ProjTypeId
		{
			get { return _currentProjTypeId; }
			set
			{				
				// The comparison before assignment means setting the same value is a no-op. Like
				// the other setters, it never touches the persisted value.
				if (_currentProjTypeId != value) 
				{															
					_currentProjTypeId = value;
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

		public virtual System.DateTime Registered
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

		public virtual System.DateTime Updated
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

		protected override void Reset()
		{
			// Discards edits by copying every persisted value into its current counterpart, so
			// IsDirty is false afterwards.
			_currentProjtypegrouplinkId = _persistedProjtypegrouplinkId; 
			_currentProjTypeId = _persistedProjTypeId; 
			_currentGroupId = _persistedGroupId; 
			_currentRegistered = _persistedRegistered; 
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId; 
			_currentUpdated = _persistedUpdated; 
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId; 
			_currentUpdatedCount = _persistedUpdatedCount; 
		}

		protected override void OnLoad(ZenreTix.Data.SoDataReader reader, ZenreTix.Data.SQL.TableInfo tableInfo)
		{
			// The cast throws InvalidCastException if table info for another table is passed. The
			// column reads below are unboxing casts, so each column must come back as exactly int,
			// DateTime or short.
			_tableInfo = (ProjTypeGroupLinkTableInfo)tableInfo;
			_persistedProjtypegrouplinkId = (int)reader[_tableInfo.ProjtypegrouplinkId];
			_persistedProjTypeId = (int)reader[_tableInfo.ProjTypeId];
			_persistedGroupId = (int)reader[_tableInfo.GroupId];
			_persistedRegistered = (System.DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (System.DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];

			// Copies the freshly read values into the current set so a loaded row starts clean.
			Reset();
		}

		protected override void SetPrimaryKey(int primaryKey)
		{
			// Only the current key is set here; the persisted key follows after a successful save
			// in OnSavedAsync.
			_currentProjtypegrouplinkId = primaryKey;
		}

		#region Sync
		protected override async Task OnSaveAsync(BatchSave batchSave)
		{		
			// Adds nothing to the base save behaviour.
			await base.OnSaveAsync(batchSave);
		}
		#endregion


		#region Sync
		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded)
			{
				// Only successful inserts and updates sync the persisted set. A failed save leaves
				// the edits in place and the row dirty, and other SQL types leave the persisted
				// values untouched.
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
				{
					_persistedProjtypegrouplinkId = _currentProjtypegrouplinkId; 
					_persistedProjTypeId = _currentProjTypeId; 
					_persistedGroupId = _currentGroupId; 
					_persistedRegistered = _currentRegistered; 
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId; 
					_persistedUpdated = _currentUpdated; 
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId; 
					_persistedUpdatedCount = _currentUpdatedCount; 
				}
			}

			// The base handler runs after the sync, so it sees a row that is no longer dirty or
			// new, provided the key is nonzero.
			await base.OnSavedAsync(bSucceeded);
		}
		#endregion

 
		public override void Validate(RowValidator rowValidator)
		{
			// Each current field is passed by reference together with its column descriptor, so
			// the validator can check it and replace it in place.
			rowValidator.ValidateField(ref _currentProjtypegrouplinkId, _tableInfo.ProjtypegrouplinkId); 
			rowValidator.ValidateField(ref _currentProjTypeId, _tableInfo.ProjTypeId); 
			rowValidator.ValidateField(ref _currentGroupId, _tableInfo.GroupId); 
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered); 
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId); 
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated); 
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId); 
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount); 
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class ProjTypeGroupLinkRowIdxBase : IdxBase<ZenreTix.CRM.Data.ProjTypeGroupLinkTableInfo>
		{
			/// <summary>
			/// Both implicit conversions run a synchronous database load, so assigning an index to
			/// a row or rows variable executes a query.
			/// </summary>
			public static implicit operator ProjTypeGroupLinkRow(ProjTypeGroupLinkRowIdxBase pThis)
			{
			    return pThis.ToProjTypeGroupLinkRow();
			}

			public static implicit operator ProjTypeGroupLinkRows(ProjTypeGroupLinkRowIdxBase pThis)
			{
			    return pThis.ToProjTypeGroupLinkRows();
			}

			/// <summary>
			/// Every index for this row type starts from the shared table info from TablesInfo.
			/// </summary>
			protected ProjTypeGroupLinkRowIdxBase() : base(TablesInfo.GetProjTypeGroupLinkTableInfo()) { }

			[Obsolete("Use the inherited TableInfo property instead.")]
			public ZenreTix.CRM.Data.ProjTypeGroupLinkTableInfo ProjTypeGroupLinkTableInfo
			{
				get { return TableInfo; }
			}

			///<summary>
			///ToProjTypeGroupLinkRowAsync
			///</summary>
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<ProjTypeGroupLinkRow> ToProjTypeGroupLinkRowAsync(CancellationToken cancellationToken = default)
			{
				// Loads with no load handler.
				return await ToProjTypeGroupLinkRowAsync(null, cancellationToken);
			}

			///<summary>
			///ToProjTypeGroupLinkRowAsync
			///</summary>
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<ProjTypeGroupLinkRow> ToProjTypeGroupLinkRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
			{
				// The index itself is the constructor argument, so the row takes its table info
				// from this index before loading.
				var row = (ProjTypeGroupLinkRow)ClassFactory.Create(typeof(ProjTypeGroupLinkRow), new object[] { this });
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}
		

			///<summary>
			///ToProjTypeGroupLinkRowsAsync
			///</summary>
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<ProjTypeGroupLinkRows> ToProjTypeGroupLinkRowsAsync(CancellationToken cancellationToken = default)
			{
				// Loads the collection with no handler factory.
				return await ToProjTypeGroupLinkRowsAsync(null, cancellationToken);
			}

			///<summary>
			///ToProjTypeGroupLinkRowsAsync
			///</summary>
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<ProjTypeGroupLinkRows> ToProjTypeGroupLinkRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				// The collection is built over this index and then loads its rows.
				var rows = new ProjTypeGroupLinkRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}

			public ProjTypeGroupLinkRow ToProjTypeGroupLinkRow()
			{
				// Synchronous counterpart of the asynchronous single-row load, with no handler.
				return ToProjTypeGroupLinkRow(null);
			}

			public ProjTypeGroupLinkRow ToProjTypeGroupLinkRow(ITableRowLoadHandler handler)
			{
				// Same creation as the asynchronous version, followed by a blocking RowLoad.
				var row = (ProjTypeGroupLinkRow)ClassFactory.Create(typeof(ProjTypeGroupLinkRow), new object[] { this });
				row.RowLoad(handler);
				return row;
			}

			public ProjTypeGroupLinkRows ToProjTypeGroupLinkRows()
			{
				// Synchronous counterpart of the asynchronous collection load, with no handler
				// factory.
				return ToProjTypeGroupLinkRows(null);
			}
	        
			public ProjTypeGroupLinkRows ToProjTypeGroupLinkRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				// Same as the asynchronous version, but with a blocking RowsLoad.
				var rows = new ProjTypeGroupLinkRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}

		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class ProjTypeGroupLinkRowIdx : ProjTypeGroupLinkRowIdxBase
		{
			/// <summary>
			/// Adds nothing to ProjTypeGroupLinkRowIdxBase; concrete indexes below derive from it.
			/// </summary>
			protected ProjTypeGroupLinkRowIdx() {}
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		 public class IdxProjtypegrouplinkId : ProjTypeGroupLinkRowIdx 
		 {
			/// <summary>
			/// The key value this index searches for and writes into rows.
			/// </summary>
			private int _projtypegrouplinkId;
			public IdxProjtypegrouplinkId(int projtypegrouplinkId)
			{                
				_projtypegrouplinkId = projtypegrouplinkId;
			} 

			/// <summary>
			/// Writes the searched key into the row's current key. It reaches the protected field
			/// because this class is nested inside the row.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{     
				 ((ProjTypeGroupLinkRow)baseRow)._currentProjtypegrouplinkId = _projtypegrouplinkId;			
			}

			protected override Restriction InnerRestriction 
			{
				get 
				{								
					// Restricts the query to rows whose primary key equals the stored value, sent
					// as a parameter.
					return TableInfo.ProjtypegrouplinkId.Equal(S.Parameter(_projtypegrouplinkId));
				}
			}
		 }

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class CustomSearch : ProjTypeGroupLinkRowIdx
		{
			/// <summary>
			/// Null until set or combined; InnerRestriction returns it unchanged, null included.
			/// </summary>
			private Restriction _restriction;
			private OrderBy _orderBy;

			public CustomSearch()
			{
				// Starts with an empty ordering from PrivateSelect, and the OrderBy getter below
				// exposes it for callers to add to.
				_orderBy = PrivateSelect.CreateOrderBy();
			}
			
			/// <summary>
			/// Does nothing, because a custom search has no single key to write into the row.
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
				get { return _orderBy; }
			}

			/// <summary>
			/// The setter replaces the whole restriction, discarding anything built with
			/// RestrictionAnd or RestrictionOr.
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
			/// Has no setter; callers extend the ordering created in the constructor.
			/// </summary>
			public OrderBy OrderBy 
			{
				get 
				{
					return _orderBy;
				}
			}

			/// <summary>
			/// The first call on an empty search just stores the restriction, and later calls
			/// combine with what is there. Example: RestrictionAnd(a) gives a; RestrictionOr(b)
			/// gives a.Or(b); RestrictionAnd(c) gives (a.Or(b)).And(c), combined left to right.
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			public void RestrictionOr(Restriction rightHandSide)
			{
				// Same accumulation as RestrictionAnd, but combined with Or.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}

		}


	}

	/// <summary>
	/// A plain public-field record with the same eight columns as the row. Its DateTime fields
	/// default to DateTime.MinValue, as the row's fields do.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ProjTypeGroupLinkRecordData
	{
		public int ProjtypegrouplinkId;

		public int ProjTypeId;

		public int GroupId;

		public System.DateTime Registered = System.DateTime.MinValue;

		public int RegisteredAssociateId;

		public System.DateTime Updated = System.DateTime.MinValue;

		public int UpdatedAssociateId;

		public short UpdatedCount;

	}
}
