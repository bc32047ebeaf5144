/*
 * Maps one ProjStatusGroupLink table row onto paired current and persisted fields, one pair for
 * each of eight columns. Loading copies reader values into the persisted fields and then into the
 * current ones. Setters change only current values, IsDirty compares the pairs, and
 * InnerFieldValuePairs turns them into an insert list (all columns) or an update list (changed
 * columns only). After a successful insert or update, OnSavedAsync copies current into persisted,
 * which closes the cycle. Nested index classes describe which rows to fetch:
 * IdxProjstatusgrouplinkId restricts on the key and CustomSearch on a caller-built restriction and
 * order, and both create rows through ClassFactory with themselves as the index.
 */
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	///	Represents a single row from the DBTABLE ProjStatusGroupLink.
	///	<remarks>
	///     You MUST use the Rows factory in order to instantiate this class.
	///		At least ProjStatusGroupLinkRow.IdxBase is left open for derivation, this is ment to allow making static rows,
	///		using specialized indexing stategies.
	///	</remarks>
	///	</summary>
	[ExcludeFromCodeCoverage]
	public class ProjStatusGroupLinkRow : TableRowBase
	{
		
		/// <summary>
		/// Table metadata used for every column lookup and parameter; chosen in the constructor and
		/// replaced by whatever table info OnLoad receives.
		/// </summary>
		private ProjStatusGroupLinkTableInfo _tableInfo;
		
		#region Current and persisted data
		
		/* Current and Persisted values for this Projstatusgrouplink row */
		
		protected Int32	_currentProjstatusgrouplinkId;	// Current value
		/// <summary>
		/// Zero is what IsNew tests, so a row stays new until a load or a successful save gives it
		/// a nonzero persisted key.
		/// </summary>
		protected Int32	_persistedProjstatusgrouplinkId = 0;	// Value if persisted
		
		protected Int32	_currentProjStatusId;	// Current value
		protected Int32	_persistedProjStatusId;	// Value if persisted
		
		protected Int32	_currentGroupId;	// Current value
		protected Int32	_persistedGroupId;	// Value if persisted
		
		/// <summary>
		/// Both DateTime pairs start at MinValue and the integer pairs at zero, so a freshly
		/// created row has matching pairs and is not dirty.
		/// </summary>
		protected DateTime	_currentRegistered = DateTime.MinValue;	// Current value
		protected DateTime	_persistedRegistered = DateTime.MinValue;	// Value if persisted
		
		protected Int32	_currentRegisteredAssociateId;	// Current value
		protected Int32	_persistedRegisteredAssociateId;	// Value if persisted
		
		protected DateTime	_currentUpdated = DateTime.MinValue;	// Current value
		protected DateTime	_persistedUpdated = DateTime.MinValue;	// Value if persisted
		
		protected Int32	_currentUpdatedAssociateId;	// Current value
		protected Int32	_persistedUpdatedAssociateId;	// Value if persisted
		
		protected Int16	_currentUpdatedCount;	// Current value
		protected Int16	_persistedUpdatedCount;	// Value if persisted
		#endregion
		
		
		/// <summary>
		///		Columns getter/setter based on database FieldName, case and underscore bits are ignored, so you can use oldstyle as well
		///		as friendly ZenreTix Programming Standard names.
		///  </summary>
		public override object this[string fieldName]
		{
			get
			{
				// The name is lowercased and stripped of underscores, so "Group_Id", "GROUPID" and
				// "groupId" all reach case "groupid"; unknown names throw ArgumentException here
				// and in the setter.
				switch(fieldName.ToLowerInvariant().Replace("_", "")) {
					case "projstatusgrouplinkid":
						return ProjstatusgrouplinkId;
					case "projstatusid":
						return ProjStatusId;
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
				// Each cast unboxes, so value must be a boxed value of the exact column type: a
				// boxed long for GroupId throws InvalidCastException, and null throws
				// NullReferenceException.
				switch(fieldName.ToLowerInvariant().Replace("_", "")) {
					case "projstatusgrouplinkid":
						// The key cannot be set by name; it changes only through SetPrimaryKey,
						// SetRowAsNew, OnLoad or an index's UpdateRow.
						throw new SoException("It is not possible assign a value to the primary key.", true);
					case "projstatusid":
						ProjStatusId = (int) value;
						break;
					case "groupid":
						GroupId = (int) value;
						break;
					case "registered":
						Registered = (DateTime) value;
						break;
					case "registeredassociateid":
						RegisteredAssociateId = (int) value;
						break;
					case "updated":
						Updated = (DateTime) value;
						break;
					case "updatedassociateid":
						UpdatedAssociateId = (int) value;
						break;
					case "updatedcount":
						UpdatedCount = (short) value;
						break;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}
		
		/// <summary>
		/// Same name mapping and unboxing rules as the indexer setter, exposed as the protected
		/// override instead of the public indexer.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch(fieldName.ToLowerInvariant().Replace("_", "")) {
				case "projstatusgrouplinkid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "projstatusid":
					ProjStatusId = (int) value;
					break;
				case "groupid":
					GroupId = (int) value;
					break;
				case "registered":
					Registered = (DateTime) value;
					break;
				case "registeredassociateid":
					RegisteredAssociateId = (int) value;
					break;
				case "updated":
					Updated = (DateTime) value;
					break;
				case "updatedassociateid":
					UpdatedAssociateId = (int) value;
					break;
				case "updatedcount":
					UpdatedCount = (short) value;
					break;
				default:
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}
		
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// For a saved row the field must belong to this table info (compared with ==); for a
			// new row any table info that IsSameTable accepts will do. Fields of any other table
			// fall through to null.
			if (((field.Parent == TableInfo) && (IsNew == false)) || (field.Parent.IsSameTable(TableInfo) && IsNew)) {
				switch(field.Name.ToLowerInvariant().Replace("_", "")) {
					case "projstatusgrouplinkid":
						// Without read right the caller gets the type's empty value (0, (short)0
						// or DateTime.MinValue) instead of the stored one, so a denied read looks
						// like an unset column.
						return _sentries.FieldRight(_tableInfo.ProjstatusgrouplinkId).CanDo(EFieldRight.Read) ? _persistedProjstatusgrouplinkId : 0;
					case "projstatusid":
						return _sentries.FieldRight(_tableInfo.ProjStatusId).CanDo(EFieldRight.Read) ? _persistedProjStatusId : 0;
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
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short) 0;
				// An unrecognized column name throws here, while IsPersistedFieldValueKnown
				// answers false for the same input.
				default:
						throw new ArgumentException("Unknown field: " + field.Name);
				}

			}

			return null;
		}

		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// Uses the same table check as GetPersistedFieldValue; a value counts as known only
			// when the field matches and the read right is granted.
			if (((field.Parent == TableInfo) && (IsNew == false)) || (field.Parent.IsSameTable(TableInfo) && IsNew)) {
				switch(field.Name.ToLowerInvariant().Replace("_", "")) {
					case "projstatusgrouplinkid":
						return _sentries.FieldRight(_tableInfo.ProjstatusgrouplinkId).CanDo(EFieldRight.Read) ? true : false;
					case "projstatusid":
						return _sentries.FieldRight(_tableInfo.ProjStatusId).CanDo(EFieldRight.Read) ? true : false;
					case "groupid":
						return _sentries.FieldRight(_tableInfo.GroupId).CanDo(EFieldRight.Read) ? true : false;
					case "registered":
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? true : false;
					case "registeredassociateid":
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? true : false;
					case "updated":
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? true : false;
					case "updatedassociateid":
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? true : false;
					case "updatedcount":
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? true : false;
				}

			}

			// Reached for another table's field, for a column name not in the switch, or when read
			// right is missing.
			return false;
		}
		
		
		
		

		protected internal ProjStatusGroupLinkRow(ProjStatusGroupLinkRowIdxBase idx) : base(idx)
		{
			// A null index, as CreateNew passes, falls back to the shared table info from
			// TablesInfo; otherwise the index's table info is used, so the row and its query share
			// metadata.
			_tableInfo = idx == null ? TablesInfo.GetProjStatusGroupLinkTableInfo() : idx.TableInfo;
		}

		/// <summary>
		/// Creates a new ProjStatusGroupLinkRow with defaults.
		/// </summary>
		public static ProjStatusGroupLinkRow CreateNew()
		{
			// No index is passed, so the constructor takes its null branch.
			return (ProjStatusGroupLinkRow)ClassFactory.Create(typeof(ProjStatusGroupLinkRow));
		}

		/// <summary>
		/// Creates a new ProjStatusGroupLinkRow and initializes it with data from a SoDataReader.
		/// </summary>
		public static ProjStatusGroupLinkRow GetFromReader(SoDataReader reader, ProjStatusGroupLinkTableInfo tableInfo)
		{
			ProjStatusGroupLinkRow row = CreateNew();
			// A null key in the reader skips Load, so the caller receives an unloaded row with
			// IsNew true rather than an exception.
			if (reader[tableInfo.ProjstatusgrouplinkId] != null) {
				row.Load(reader, tableInfo);
			}
			return row;
		}

		public static async System.Threading.Tasks.Task<ProjStatusGroupLinkRow> GetFromCustomSearchAsync(ProjStatusGroupLinkRow.CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await query.ToProjStatusGroupLinkRowAsync(cancellationToken);
		}


		public static async System.Threading.Tasks.Task<ProjStatusGroupLinkRow> GetFromIdxProjstatusgrouplinkIdAsync(int projstatusgrouplinkId, CancellationToken cancellationToken = default(CancellationToken))
		{
			// Builds a key-equality index and loads a single row through it.
			IdxProjstatusgrouplinkId query = new IdxProjstatusgrouplinkId(projstatusgrouplinkId);
			return await query.ToProjStatusGroupLinkRowAsync(cancellationToken);
		}


		public override ZenreTix.Data.SQL.TableInfo TableInfo
		{
			get { return _tableInfo; }
		}
	
	/// <summary>
	/// Returns the same object as TableInfo, typed as the concrete table info.
	/// </summary>
	public ZenreTix.CRM.Data.ProjStatusGroupLinkTableInfo ProjStatusGroupLinkTableInfo
			{
				get { return _tableInfo; }
			}
	
		/// <summary>
		/// Defaulting is delegated entirely to RowDefaulter with the given strategy.
		/// </summary>
		public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		public override string ToString()
		{
			// Example: a never-saved row after SetRowAsNew gives "ProjStatusGroupLink [New]
			// [Dirty] (-1) ", including the trailing space.
			string ret = "ProjStatusGroupLink ";
			if (IsNew)
				ret += "[New] ";
			if (IsDirty)
				ret += "[Dirty] ";
			ret += "(" + this.ProjstatusgrouplinkId.ToString() + ") ";
			return ret;
		}

		protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue
		{
			// Built from the current key, so after SetRowAsNew this is -1 until SetPrimaryKey
			// replaces it.
			get { return S.Parameter(Convert.ToInt32(_currentProjstatusgrouplinkId)); }
		}

		protected override FieldInfo InnerPrimaryKey
		{
			get { return _tableInfo.ProjstatusgrouplinkId; }
		}

		/// <summary>
		///	True if the row has not been persisted in the database before.
		/// </summary> 
		public override bool IsNew { get { return _persistedProjstatusgrouplinkId == 0; } }

		/// <summary>
		/// Sets the current state of the row to new. 
		/// The next save will do an INSERT. 
		/// The Projstatusgrouplink id can then not longer be used to identify the row, use the noid key.
		/// </summary>
		public override void SetRowAsNew()
		{
			// Clearing the persisted key makes IsNew true; the current value -1 then differs from
			// 0, so IsDirty also turns true and the next save builds the full insert list.
			_persistedProjstatusgrouplinkId = 0;
			_currentProjstatusgrouplinkId = -1;
		}


		/// <summary>
		/// True if any of the eight current values differs from its persisted one; comparison is by
		/// value, so setting a column back to its loaded value makes it clean again.
		/// </summary>
		public override bool IsDirty {
			get {
				return
					_currentProjstatusgrouplinkId != _persistedProjstatusgrouplinkId ||  
					_currentProjStatusId != _persistedProjStatusId ||  
					_currentGroupId != _persistedGroupId ||  
					_currentRegistered != _persistedRegistered ||  
					_currentRegisteredAssociateId != _persistedRegisteredAssociateId ||  
					_currentUpdated != _persistedUpdated ||  
					_currentUpdatedAssociateId != _persistedUpdatedAssociateId ||  
					_currentUpdatedCount != _persistedUpdatedCount;
			}
		}

		
		protected override ZenreTix.Data.SQL.ArgumentParameterCollection InnerFieldValuePairs {
			get {
				ArgumentParameterCollection collection = new ArgumentParameterCollection();

				// A new row sends every column, including the current key, which is -1 after
				// SetRowAsNew and 0 on a fresh row.
				if(IsNew) {
					collection[this._tableInfo.ProjstatusgrouplinkId] = ZenreTix.Data.S.Parameter(this._currentProjstatusgrouplinkId);
					collection[this._tableInfo.ProjStatusId] = ZenreTix.Data.S.Parameter(this._currentProjStatusId);
					collection[this._tableInfo.GroupId] = ZenreTix.Data.S.Parameter(this._currentGroupId);
					collection[this._tableInfo.Registered] = ZenreTix.Data.S.Parameter(this._currentRegistered);
					collection[this._tableInfo.RegisteredAssociateId] = ZenreTix.Data.S.Parameter(this._currentRegisteredAssociateId);
					collection[this._tableInfo.Updated] = ZenreTix.Data.S.Parameter(this._currentUpdated);
					collection[this._tableInfo.UpdatedAssociateId] = ZenreTix.Data.S.Parameter(this._currentUpdatedAssociateId);
					// Only UpdatedCount is built with the extra true argument, and it is built
					// that way in both branches.
					collection[this._tableInfo.UpdatedCount] = ZenreTix.Data.S.Parameter(this._currentUpdatedCount, true);
				}
				else {
					// An update requires the current key to equal the persisted one; a mismatch
					// throws SoIllegalOperationException instead of producing a column list.
					if (_currentProjstatusgrouplinkId != _persistedProjstatusgrouplinkId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. ProjStatusGroupLink.ProjstatusgrouplinkId) should be the same for an SQL UPDATE command!", true);
					// Only changed columns are added: a loaded row whose GroupId went from 5 to 7
					// yields a single GroupId=7 pair, and an unchanged row yields an empty
					// collection.
					if (_currentProjStatusId != _persistedProjStatusId)
						collection[this._tableInfo.ProjStatusId] = ZenreTix.Data.S.Parameter(this._currentProjStatusId);
					if (_currentGroupId != _persistedGroupId)
						collection[this._tableInfo.GroupId] = ZenreTix.Data.S.Parameter(this._currentGroupId);
					if (_currentRegistered != _persistedRegistered)
						collection[this._tableInfo.Registered] = ZenreTix.Data.S.Parameter(this._currentRegistered);
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
						collection[this._tableInfo.RegisteredAssociateId] = ZenreTix.Data.S.Parameter(this._currentRegisteredAssociateId);
					if (_currentUpdated != _persistedUpdated)
						collection[this._tableInfo.Updated] = ZenreTix.Data.S.Parameter(this._currentUpdated);
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
						collection[this._tableInfo.UpdatedAssociateId] = ZenreTix.Data.S.Parameter(this._currentUpdatedAssociateId);
					if (_currentUpdatedCount != _persistedUpdatedCount)
						collection[this._tableInfo.UpdatedCount] = ZenreTix.Data.S.Parameter(this._currentUpdatedCount, true);
				}

				return collection;
			}
		}	

		
		#region Current value properties

		/// <summary>
		/// No setter: the key changes only inside this class and its nested index types.
		/// </summary>
		public virtual int ProjstatusgrouplinkId {
			get { return _currentProjstatusgrouplinkId; }
		}
		
		/// <summary>
		/// The guard skips equal assignments; there are no other side effects, because dirtiness is
		/// derived later by IsDirty.
		/// </summary>
		public virtual int ProjStatusId {
			get { return _currentProjStatusId; }
			set {
				if( _currentProjStatusId != value ) {
					_currentProjStatusId = value; 
				}
			}
		}
		
		public virtual int GroupId {
			get { return _currentGroupId; }
			set {
				if( _currentGroupId != value ) {
					_currentGroupId = value; 
				}
			}
		}
		
		public virtual DateTime Registered {
			get { return _currentRegistered; }
			set {
				if( _currentRegistered != value ) {
					_currentRegistered = value; 
				}
			}
		}
		
		public virtual int RegisteredAssociateId {
			get { return _currentRegisteredAssociateId; }
			set {
				if( _currentRegisteredAssociateId != value ) {
					_currentRegisteredAssociateId = value; 
				}
			}
		}
		
		public virtual DateTime Updated {
			get { return _currentUpdated; }
			set {
				if( _currentUpdated != value ) {
					_currentUpdated = value; 
				}
			}
		}
		
		public virtual int UpdatedAssociateId {
			get { return _currentUpdatedAssociateId; }
			set {
				if( _currentUpdatedAssociateId != value ) {
					_currentUpdatedAssociateId = value; 
				}
			}
		}
		
		public virtual short UpdatedCount {
			get { return _currentUpdatedCount; }
			set {
				if( _currentUpdatedCount != value ) {
					_currentUpdatedCount = value; 
				}
			}
		}
		
		#endregion
		
		
		
		/// <summary>
		///	Resets the Current values to the Persisted (dbase) values.
		/// </summary>
		protected override void Reset()
		{
			// Afterwards every pair matches, so IsDirty is false; on a never-loaded row this
			// restores the zero and MinValue defaults.
			this._currentProjstatusgrouplinkId = _persistedProjstatusgrouplinkId;
			this._currentProjStatusId = _persistedProjStatusId;
			this._currentGroupId = _persistedGroupId;
			this._currentRegistered = _persistedRegistered;
			this._currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			this._currentUpdated = _persistedUpdated;
			this._currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			this._currentUpdatedCount = _persistedUpdatedCount;
		}
		
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The cast throws InvalidCastException if table info of another type is passed.
			this._tableInfo = (ProjStatusGroupLinkTableInfo) tableInfo;
		
			// Values go into the persisted set first, and Reset below then copies them into the
			// current set, so a just-loaded row with a nonzero key is neither new nor dirty.
			this._persistedProjstatusgrouplinkId = (Int32) (reader[_tableInfo.ProjstatusgrouplinkId]);
			this._persistedProjStatusId = (Int32) (reader[_tableInfo.ProjStatusId]);
			this._persistedGroupId = (Int32) (reader[_tableInfo.GroupId]);
			this._persistedRegistered = (DateTime) (reader[_tableInfo.Registered]);
			this._persistedRegisteredAssociateId = (Int32) (reader[_tableInfo.RegisteredAssociateId]);
			this._persistedUpdated = (DateTime) (reader[_tableInfo.Updated]);
			this._persistedUpdatedAssociateId = (Int32) (reader[_tableInfo.UpdatedAssociateId]);
			this._persistedUpdatedCount = (Int16) (reader[_tableInfo.UpdatedCount]);
			
            Reset();
        }

		
		protected override void SetPrimaryKey(int primaryKey)
		{
			// Sets only the current key; the persisted key follows after a successful save in
			// OnSavedAsync, which is what makes IsNew false.
			_currentProjstatusgrouplinkId = primaryKey;
		}



		protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
		{
			// Adds nothing to the base save.
			await base.OnSaveAsync(batchSave);
		}

		protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded) {
				// Failed saves and other statement kinds leave the persisted values untouched, so
				// the row stays dirty and IsNew is unchanged.
				if (SqlType.Equals(SqlType.IsInsert) || SqlType.Equals(SqlType.IsUpdate)) {
					_persistedProjstatusgrouplinkId = _currentProjstatusgrouplinkId;
					_persistedProjStatusId = _currentProjStatusId;
					_persistedGroupId = _currentGroupId;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
				}
			}

			// The base hook runs whether or not the save succeeded, after the persisted values
			// have been updated.
			await base.OnSavedAsync(bSucceeded);
		}

		public override void Validate(RowValidator rowValidator)
		{
			// Fields are passed by ref, so the validator can replace current values; any replaced
			// value then counts as dirty against its persisted one.
			rowValidator.ValidateField(ref _currentProjstatusgrouplinkId, _tableInfo.ProjstatusgrouplinkId);
			rowValidator.ValidateField(ref _currentProjStatusId, _tableInfo.ProjStatusId);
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
		public static ProjStatusGroupLinkRow GetFromCustomSearch(ProjStatusGroupLinkRow.CustomSearch query)
		{
			return query.ToProjStatusGroupLinkRow();
		}



		/// <summary>
		/// Base for every query description of this table; each conversion method asks ClassFactory
		/// for a new row, or builds a new rows collection, and calls its load method.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class ProjStatusGroupLinkRowIdxBase : IdxBase<ProjStatusGroupLinkTableInfo>
		{
			/// <summary>
			/// The implicit conversion calls the synchronous ToProjStatusGroupLinkRow, so assigning
			/// an index to a row variable loads at that point.
			/// </summary>
			public static implicit operator ProjStatusGroupLinkRow(ProjStatusGroupLinkRowIdxBase pThis)
			{
			    return pThis.ToProjStatusGroupLinkRow();
			}

			public static implicit operator ProjStatusGroupLinkRows(ProjStatusGroupLinkRowIdxBase pThis)
			{
			    return pThis.ToProjStatusGroupLinkRows();
			}

			/// <summary>
			/// Every index is bound to the shared table info, which the row constructor then
			/// adopts.
			/// </summary>
			protected ProjStatusGroupLinkRowIdxBase() : base(TablesInfo.GetProjStatusGroupLinkTableInfo())
			{
			}

			[Obsolete("Use the inherited TableInfo property instead.")]
			public ProjStatusGroupLinkTableInfo ProjStatusGroupLinkTableInfo
			{
				get { return TableInfo; }
			}

			public async System.Threading.Tasks.Task<ProjStatusGroupLinkRow> ToProjStatusGroupLinkRowAsync(CancellationToken cancellationToken = default(CancellationToken))
			{
				return await this.ToProjStatusGroupLinkRowAsync(null, cancellationToken);
			}

			public async System.Threading.Tasks.Task<ProjStatusGroupLinkRow> ToProjStatusGroupLinkRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default(CancellationToken))
			{
				// Passing this index to the factory lets the row constructor take its table info
				// from it.
				ProjStatusGroupLinkRow row = (ProjStatusGroupLinkRow)ClassFactory.Create(typeof(ProjStatusGroupLinkRow), this);
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}



			public async System.Threading.Tasks.Task<ProjStatusGroupLinkRows> ToProjStatusGroupLinkRowsAsync(CancellationToken cancellationToken = default(CancellationToken))
			{
				return await this.ToProjStatusGroupLinkRowsAsync(null, cancellationToken);
			}

			public async System.Threading.Tasks.Task<ProjStatusGroupLinkRows> ToProjStatusGroupLinkRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default(CancellationToken))
			{
				// The collection receives this index and loads with the optional handler factory,
				// which may be null.
				ProjStatusGroupLinkRows rows = new ProjStatusGroupLinkRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}
		
		    public ProjStatusGroupLinkRow ToProjStatusGroupLinkRow()
		    {
		        return this.ToProjStatusGroupLinkRow(null);
		    }
		
			public ProjStatusGroupLinkRow ToProjStatusGroupLinkRow(ITableRowLoadHandler handler)
			{
				ProjStatusGroupLinkRow row = (ProjStatusGroupLinkRow)ClassFactory.Create(typeof(ProjStatusGroupLinkRow), this);
				row.RowLoad(handler);
				return row;
			}

			public ProjStatusGroupLinkRows ToProjStatusGroupLinkRows()
		    {
		        return this.ToProjStatusGroupLinkRows(null);
		    }
		
			public ProjStatusGroupLinkRows ToProjStatusGroupLinkRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				ProjStatusGroupLinkRows rows = new ProjStatusGroupLinkRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}

		}



		

		[ExcludeFromCodeCoverage]
		public abstract class ProjStatusGroupLinkRowIdx : ProjStatusGroupLinkRowIdxBase
		{
			protected ProjStatusGroupLinkRowIdx() : base()
			{
			}
		}
	
	

		[ExcludeFromCodeCoverage]
		public class IdxProjstatusgrouplinkId : ProjStatusGroupLinkRowIdx
		{
			/// <summary>
			/// The key value this index looks up.
			/// </summary>
			private int _projstatusgrouplinkId;

			public IdxProjstatusgrouplinkId(int projstatusgrouplinkId) 
			{
				_projstatusgrouplinkId = projstatusgrouplinkId;
			}
	
			public override void UpdateRow(TableRowBase baseRow)
			{
				ProjStatusGroupLinkRow row = (ProjStatusGroupLinkRow)baseRow;
				// Writes the searched key into the row's current value only; the persisted values
				// are untouched here.
				row._currentProjstatusgrouplinkId = _projstatusgrouplinkId;
			}

			protected override Restriction InnerRestriction
			{
				get
				{					
					// Restricts the query to rows whose key equals the stored value.
					return TableInfo.ProjstatusgrouplinkId.Equal(S.Parameter(_projstatusgrouplinkId));
				}
			}
		}
		

		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : ProjStatusGroupLinkRowIdx
		{
			/// <summary>
			/// Null until it is set or combined; InnerRestriction then returns null.
			/// </summary>
			private Restriction _restriction;
			private OrderBy _orderBy;

			public CustomSearch()
			{
				// Created once here; OrderBy has no setter, so callers extend this instance.
				_orderBy = PrivateSelect.CreateOrderBy();
			}
		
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
			/// The first call just stores its argument and later calls wrap the existing tree:
			/// RestrictionAnd(a), RestrictionOr(b), RestrictionAnd(c) yields (a Or b) And c,
			/// grouped left to right.
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				if (_restriction == null) {
					_restriction = rightHandSide;
				}
				else { 
					_restriction = _restriction.And(rightHandSide);
				}
			}

			/// <summary>
			/// Handles null the same way as RestrictionAnd, but combines with Or.
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null) {
					_restriction = rightHandSide;
				}
				else { 
					_restriction = _restriction.Or(rightHandSide);
				}
			}
		
		}
		
	}
	
	
	[ExcludeFromCodeCoverage]
	public class ProjStatusGroupLinkRecordData
	{		
		/// <summary>
		/// Plain column holder with the same names, types and defaults as the row's current fields,
		/// but with no persisted copies or dirty tracking.
		/// </summary>
		public int ProjstatusgrouplinkId;
		public int ProjStatusId;
		public int GroupId;
		public DateTime Registered = DateTime.MinValue;
		public int RegisteredAssociateId;
		public DateTime Updated = DateTime.MinValue;
		public int UpdatedAssociateId;
		public short UpdatedCount;
	}
}
