namespace ZenreTix.CRM.Rows
{
	using System;
	using ZenreTix.CRM.Data;
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;
	using ZenreTix.Exceptions;
	using ZenreTix.Factory;
    using System.Diagnostics.CodeAnalysis;
	using System.Threading.Tasks;
	using Zomp.SyncMethodGenerator;
	using System.Threading;


	/********************************************************************
	* Class:	EntityCountsRow
	* 
	* Each instance represents a row in the database. 
	* The instance can only write to the database once (when saving it)
	* so when a SaveChanges() is done the instance becomes invalid.
	********************************************************************/
	[ExcludeFromCodeCoverage]
	public class EntityCountsRow : TableRowBase
	{
		//---------------------------------------------------------------------
		#region Member variables

		EntityCountsTableInfo _tableInfo;

		/// <summary>
		/// Persisted fields hold the values last read from or saved to the database, and current
		/// fields hold edits. IsDirty and the update column list come from comparing the two.
		/// </summary>
		protected int		_persistedEntityCountsId;
		protected int		_persistedAssociateId;
		protected string	_persistedEntityName = String.Empty; 
		protected int		_persistedRecords;
		protected DateTime	_persistedRegistered = DateTime.MinValue; 

		protected int		_currentEntityCountsId;
		protected int		_currentAssociateId;
		protected string	_currentEntityName = String.Empty; 
		protected int		_currentRecords;
		protected DateTime	_currentRegistered = DateTime.MinValue; 


		/// <summary>
		/// Array index-operator to get data using names rather than field infos.
		/// </summary>
		public override object this[string fieldName]
		{
			get
			{
                // Names match without regard to case or underscores, so "Entity_Name" and
                // "entityname" name the same field.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
        			// EntityCounts.EntityCountsId
                    case "entitycountsid":		return EntityCountsId;
			
        			// EntityCounts.AssociateId
                    case "associateid":		return AssociateId;
			
        			// EntityCounts.EntityName
                    case "entityname":		return EntityName;
			
        			// EntityCounts.Records
                    case "records":		return Records;
			
        			// EntityCounts.Registered
                    case "registered":		return Registered;
			
                    default:	throw new System.ArgumentException("Unknown field: " + fieldName);
                }
			}
			set
			{
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
        			// EntityCounts.EntityCountsId
                    case "entitycountsid":
			            // The key is an identity column, so a value set here would never reach the
			            // database.
			            throw new SoException("It is not possible assign a value to the primary key.", true);
			
        			// EntityCounts.AssociateId
                    case "associateid":		AssociateId = (int) value; break;
			
        			// EntityCounts.EntityName
                    case "entityname":		EntityName = (string) value; break;
			
        			// EntityCounts.Records
                    case "records":		Records = (int) value; break;
			
        			// EntityCounts.Registered
                    case "registered":		Registered = (DateTime) value; break;
			
                    default:	throw new System.ArgumentException("Unknown field: " + fieldName);
                }
			}
		}
		
		/// <summary>
		/// Set values in new-mode, where the row is trying to set values that are previously unknown.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
            // This follows the same name rules and checks as the indexer setter, so a field set
            // here and one set through the indexer act alike.
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
    			// EntityCounts.EntityCountsId
                case "entitycountsid":
			        throw new SoException("It is not possible assign a value to the primary key.", true);
			
    			// EntityCounts.AssociateId
                case "associateid":		AssociateId = (int) value; break;
			
    			// EntityCounts.EntityName
                case "entityname":		EntityName = (string) value; break;
			
    			// EntityCounts.Records
                case "records":		Records = (int) value; break;
			
    			// EntityCounts.Registered
                case "registered":		Registered = (DateTime) value; break;
			
                default:	throw new System.ArgumentException("Unknown field: " + fieldName);
			}
		}
		
		/// <summary>
		/// Get the persisted value from a field and return it. Only persisted values can be returned
		/// other values will raise an assert.
		/// </summary>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// The field must belong to this table instance, or, for a new row, to any instance of
			// the same table; otherwise null is returned.
			if ((field.Parent == TableInfo && !(IsNew)) ||
				(field.Parent.IsSameTable(TableInfo) && IsNew))
			{
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
        			// EntityCounts.EntityCountsId
                    case "entitycountsid":		return (!(_sentries.FieldRight(_tableInfo.EntityCountsId).CanDo(EFieldRight.Read))) ? (int) 0 : _persistedEntityCountsId;

        			// EntityCounts.AssociateId
                    case "associateid":		return (!(_sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read))) ? (int) 0 : _persistedAssociateId;

        			// EntityCounts.EntityName
                    case "entityname":		return (!(_sentries.FieldRight(_tableInfo.EntityName).CanDo(EFieldRight.Read))) ? string.Empty : _persistedEntityName;

        			// EntityCounts.Records
                    case "records":		return (!(_sentries.FieldRight(_tableInfo.Records).CanDo(EFieldRight.Read))) ? (int) 0 : _persistedRecords;

        			// EntityCounts.Registered
                    case "registered":		return (!(_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read))) ? DateTime.MinValue : _persistedRegistered;

                    default:	throw new System.ArgumentException("Unknown field: " + field.Name);
                }
			}
			return null;
		}

		/// <summary>
		/// Is the data persisted or has it never been set in this row instance.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			if ((field.Parent == TableInfo && !(IsNew)) ||
				(field.Parent.IsSameTable(TableInfo) && IsNew))
			{
                // Unknown field names fall through to false here instead of throwing as they do
                // elsewhere.
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
        			// EntityCounts.EntityCountsId
                    case "entitycountsid":		return _sentries.FieldRight(_tableInfo.EntityCountsId).CanDo(EFieldRight.Read);

        			// EntityCounts.AssociateId
                    case "associateid":		return _sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read);

        			// EntityCounts.EntityName
                    case "entityname":		return _sentries.FieldRight(_tableInfo.EntityName).CanDo(EFieldRight.Read);

        			// EntityCounts.Records
                    case "records":		return _sentries.FieldRight(_tableInfo.Records).CanDo(EFieldRight.Read);

        			// EntityCounts.Registered
                    case "registered":		return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
                }
			}
			return false;
		}
		#endregion

		//---------------------------------------------------------------------
		#region Constructors and factories

        // Creates a new row object and loads in the given row
		protected internal EntityCountsRow(EntityCountsRowIdxBase idx) : base(idx)
		{
            // A row built without an index still gets the table info, so the field lookups below
            // always have one.
            if (idx != null)
                _tableInfo = idx.TableInfo;
            else
                _tableInfo = TablesInfo.GetEntityCountsTableInfo();
		}


		/// <summary>
		/// Create a new row that is not yet persisted to the database.
		/// </summary>
		public static EntityCountsRow CreateNew()
		{
            // Every row is created through the factory, so a registered subclass takes its place
            // everywhere.
            return (EntityCountsRow)ClassFactory.Create(typeof(EntityCountsRow));
		}

		/// <summary>
		/// Create a filled instance from a PersistentStorage Reader. The builder receives raw data,
		/// so the semantics conforms to the semantics of the reader.
		/// </summary>
		public static EntityCountsRow GetFromReader(SoDataReader reader, EntityCountsTableInfo tableInfo)
		{
			EntityCountsRow row = CreateNew();

			// if the reader is empty, return a new row
			if (reader[tableInfo.EntityCountsId] != null)
				row.Load(reader, tableInfo);

			return row;
		}

		#region Convenience factory methods

		/// <summary>
		/// Create a new EntityCountsRow instance from a custom search.
		/// The custom search class is EntityCountsRow.CustomSearch.
		/// </summary>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<EntityCountsRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			// Only one row is returned; when the search matches several, which one comes back
			// depends on the load code in the base class.
			return await query.ToEntityCountsRowAsync(cancellationToken);
		}


		//-----------------------------------------------------------------
		/// <summary>
		/// Create a new instance row from EntityCountsId.
		/// </summary>
		public static async Task<EntityCountsRow> GetFromIdxEntityCountsIdAsync(Int32 entityCountsId, CancellationToken cancellationToken = default)
		{
			IdxEntityCountsId idx = new IdxEntityCountsId(entityCountsId);
			return await idx.ToEntityCountsRowAsync(cancellationToken);
		}


		//-----------------------------------------------------------------
		/// <summary>
		/// Create a new instance row from AssociateId, EntityName.
		/// </summary>
		public static async Task<EntityCountsRow> GetFromIdxAssociateIdEntityNameAsync(Int32 associateId, String entityName, CancellationToken cancellationToken = default)
		{
			// The pair of AssociateId and EntityName is treated as a unique lookup for a single
			// row.
			IdxAssociateIdEntityName idx = new IdxAssociateIdEntityName(associateId, entityName);
			return await idx.ToEntityCountsRowAsync(cancellationToken);
		}

		#endregion

		#endregion

		#region Public table info

		//-------------------------------------------------------------
		/// <summary>
		/// Contains instance information about the table in the database that
		/// this row instance manages.
		/// </summary>
		public override TableInfo TableInfo
		{
			get { return _tableInfo; }
		}

		/// <summary>
		/// Similar to TableInfo. However the method above is marked "new" in hierachy
		/// classes, so it is here to provide compile-type help.
		/// </summary>
		public EntityCountsTableInfo EntityCountsTableInfo
		{
			get { return _tableInfo; }
		}
		#region Default handling
		/// <summary>
		/// Populates the row with appropriate defaults.
		/// </summary>
		/// <param name="strategy">The DefaulterStrategy to use in order to populate the defaults correctly</param>
		/// <param name="cancellationToken">Used to cancel the operation prematurely</param>
		public async override Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}
		#endregion
		#endregion

		#region General methods

		//---------------------------------------------------------------------
		/// <summary>
		/// Return a string that represents the row.
		/// </summary>
		public override string ToString()
		{
			string s = "EntityCounts ";

			if (IsNew)
				s += "[New] ";
			if (IsDirty)
				s += "[Dirty] ";
			
			// The current id is printed, so a new row shows 0, or -1 after SetRowAsNew.
			s += "(" + EntityCountsId.ToString() + ") ";
				
			// The entity name is printed only when it is not empty, and the trailing comma is left
			// as it is.
			if (_currentEntityName != String.Empty)
				s+= _currentEntityName + ", ";
				
			return s;
		}
				
		#region Primary key access

		/// <summary>
		/// The primary key value in this instance.
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue
		{
			// The current value is sent, so an update matches the row whose id was loaded or set
			// by the index.
			get { return S.Parameter(Convert.ToInt32(_currentEntityCountsId)); }
		}

		/// <summary>
		/// The primary key info for the table to which this instance belongs.
		/// </summary>
		protected override FieldInfo InnerPrimaryKey
		{
			get { return _tableInfo.EntityCountsId; }
		}

		#endregion

		#region New management

		//-------------------------------------------------------------
		/// <summary>
		/// Returns true if the instance has not been persisted to the database, either through
		/// an insert or if it's created from a reader.
		/// </summary> 
		public override bool IsNew
		{
			// Zero is never used as a stored key, so a persisted id of 0 always means the row has
			// not been inserted.
			get { return _persistedEntityCountsId == 0;}
		}

		/// <summary>
		/// Sets the row to act as a new row, clearing the persisted primary key value so
		/// that the row is again IsNew. Handle with care.
		/// </summary>
		public override void SetRowAsNew()
		{
			// After this the row counts as both new and dirty, because -1 differs from 0, so the
			// next save inserts a new row.
			_persistedEntityCountsId = 0;
			// The insert sends -1 as the key value, and IsDirty stays true until the save
			// completes.
			_currentEntityCountsId = -1;
		}

		#endregion

		#region Dirty management

		//---------------------------------------------------------------------
		/// <summary>
		/// Returns true if any of the fields in this instance has changed since the
		/// instance was created and populated with data (ie. persisted != current).
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// Strings are compared by value, so setting an equal string again does not mark
				// the row dirty.
				return 
					(_currentEntityCountsId != _persistedEntityCountsId) ||
					(_currentAssociateId != _persistedAssociateId) ||
					(_currentEntityName != _persistedEntityName) ||
					(_currentRecords != _persistedRecords) ||
					(_currentRegistered != _persistedRegistered);
			}
		}

		//---------------------------------------------------------------------
		/// <summary>
		/// Returns a collection with fields mapped to values that has changed
		/// since this instance was populated. If it's an insert
		/// all values will be returned. Fields mapped to parameters.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection pairs = new ArgumentParameterCollection();
			
				if (IsNew)
				{
					// An insert sends every column, including the key placeholder, even when the
					// values are defaults.
					pairs[_tableInfo.EntityCountsId] = S.Parameter(_currentEntityCountsId);
					pairs[_tableInfo.AssociateId] = S.Parameter(_currentAssociateId);
					pairs[_tableInfo.EntityName] = S.Parameter(_currentEntityName);
					pairs[_tableInfo.Records] = S.Parameter(_currentRecords);
					pairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
				}
				else
				{
					// An update identifies the row by its key, so a current key that has changed
					// would write to a different row.
					if (_currentEntityCountsId != _persistedEntityCountsId) throw new SoIllegalOperationException("The persisted and current primary key (e.g. EntityCounts.EntityCountsId) should be the same for an SQL UPDATE command!", true);
					// Only changed columns are sent, so an update with nothing changed gives an
					// empty collection.
					if (_currentAssociateId != _persistedAssociateId) pairs[_tableInfo.AssociateId] = S.Parameter(_currentAssociateId); 
					if (_currentEntityName != _persistedEntityName) pairs[_tableInfo.EntityName] = S.Parameter(_currentEntityName); 
					if (_currentRecords != _persistedRecords) pairs[_tableInfo.Records] = S.Parameter(_currentRecords); 
					if (_currentRegistered != _persistedRegistered) pairs[_tableInfo.Registered] = S.Parameter(_currentRegistered); 
				}
				return pairs;
			}
		}
		#endregion

		#region Normal column properties

		#region EntityCountsId

        //--------------------------------------------------------------------
        /// <summary>
        /// Access to the persisted and current EntityCountsId. 
        /// The primary key in table EntityCounts. Get only: Identity column.
        /// </summary>
        public virtual Int32 EntityCountsId
		{
			get
			{
                // return the current
                return _currentEntityCountsId;
			}
		}

		#endregion

		#region AssociateId

        //--------------------------------------------------------------------
        /// <summary>
        /// Access to the persisted and current AssociateId. 
        /// Get and Set. 
        /// </summary>
        public virtual Int32 AssociateId
		{
			get
			{
                // return the current
                return _currentAssociateId;
			}
			set
			{
				// Because the set is guarded, assigning the value already held has no effect on
				// the row state.
				if (_currentAssociateId != value)
				{
					_currentAssociateId = value;
				}
			}
		}

		#endregion

		#region EntityName

        //--------------------------------------------------------------------
        /// <summary>
        /// Access to the persisted and current EntityName. 
        /// Get and Set. 
        /// </summary>
        public virtual String EntityName
		{
			get
			{
                // return the current
                return _currentEntityName;
			}
			set
			{
				if (_currentEntityName != value)
				{
					// A null is stored as it is, and it then counts as different from the empty
					// string that the row starts with.
					_currentEntityName = value;
				}
			}
		}

		#endregion

		#region Records

        //--------------------------------------------------------------------
        /// <summary>
        /// Access to the persisted and current Records. 
        /// Get and Set. 
        /// </summary>
        public virtual Int32 Records
		{
			get
			{
                // return the current
                return _currentRecords;
			}
			set
			{
				if (_currentRecords != value)
				{
					_currentRecords = value;
				}
			}
		}

		#endregion

		#region Registered

        //--------------------------------------------------------------------
        /// <summary>
        /// Access to the persisted and current Registered. 
        /// Get and Set. 
        /// </summary>
        public virtual DateTime Registered
		{
			get
			{
                // return the current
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

		#endregion

		#endregion

		#endregion

		#region Inner class implementations

		//---------------------------------------------------------------------
		/// <summary>
		/// Resets the values of the fields in this instance to the persisted values.
		/// </summary>
		protected override void Reset()
		{
			// Edits are thrown away and the current values go back to the persisted ones,
			// including the key.
			_currentEntityCountsId = _persistedEntityCountsId;
			_currentAssociateId = _persistedAssociateId;
			_currentEntityName = _persistedEntityName;
			_currentRecords = _persistedRecords;
			_currentRegistered = _persistedRegistered;
		}

		/// <summary>
		/// Populates this instance with values from the database reader. Applicable after a lookup of data.
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			_tableInfo = (EntityCountsTableInfo) tableInfo;
			// A DBNull in any of these columns makes the cast throw, so the columns are expected
			// never to be null.
			_persistedEntityCountsId = (int) reader[_tableInfo.EntityCountsId];
			_persistedAssociateId = (int) reader[_tableInfo.AssociateId];
            _persistedEntityName = (string)reader[_tableInfo.EntityName];
			_persistedRecords = (int) reader[_tableInfo.Records];
			_persistedRegistered = (DateTime) reader[_tableInfo.Registered];
			// Reset runs last so that the current values match the values just loaded and the row
			// starts out clean.
			Reset();
		}

		/// <summary>
		/// Set the primary key value in this instance.
		/// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
			// Only the current key is set here. The persisted key is updated in OnSavedAsync after
			// a successful save, and IsNew keeps returning true until then.
			_currentEntityCountsId = primaryKey;
        }

		/// <summary>
		/// OnSave is called just before the row is persisted into DB. In this method it
		/// is possible to change value or by other means influence the execution
		/// of the save. Comments for parameter batchSave (below). Currently the BatchSave
		/// class is almost soley used for MetaDataInfo rows.
		/// </summary>
		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}

		/// <summary>
		/// OnSaved is called after the row is persisted to the database. Either
		/// as an update or as an insert, it doesn't matter. The bSucceeded parameter
		/// tells if the save succeeded or not. This copies the Current* values into the
		/// Persisted* values so that IsDirty returns false.
		/// </summary>
		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded)
			{
				// Only inserts and updates copy the current values; any other kind of save leaves
				// the persisted values as they were.
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
				{
					// Copying the key here makes IsNew false once an insert succeeds.
					_persistedEntityCountsId = _currentEntityCountsId;
					_persistedAssociateId = _currentAssociateId;
					_persistedEntityName = _currentEntityName;
					_persistedRecords = _currentRecords;
					_persistedRegistered = _currentRegistered;
				}
			}
			// The base method runs after the values are copied, so anything it does sees the row
			// as clean.
			await base.OnSavedAsync(bSucceeded);
		}

        /// <summary>
        /// You can write custom validation code here.  The validation code is called on the client as well as on the server
        /// </summary>
        /// <param name="rowValidator">Container for row validation methods.</param>
        /// <remarks>
        /// 
        ///<para>
        ///For strings you can use one of the following ways to add resource: 
        ///</para>
        /// <example>
        ///<code>
        ///Strings:
        ///==============
        ///
        ///1:
        ///rowValidator.AddValidationMessage(StringResourceIds.AID_);
        ///
        ///2:
        ///rowValidator.AddValidationMessage(StringResourceIds.AID_,
        ///			myParam1, myParam2);
        ///
        ///3:
        ///rowValidator.AddValidationMessage(
        ///		StringResourceSystem.GetString("Error message to show the user in language neutral foramt {0} {1}", 
        ///		myParam1, myParam2));
        ///
        ///4: (not recommended)
        ///rowValidator.AddValidationMessage(
        ///		StringResourceSystem.GetString("GROUP", "LDESC", myParameter1,
        ///		myParameter3));
        /// </code>
        /// </example>
        /// </remarks>
		public override void Validate(RowValidator rowValidator)
		{
			// Each current value is passed by reference, so the validator can change it before it
			// is saved.
			rowValidator.ValidateField(ref _currentEntityCountsId, _tableInfo.EntityCountsId);
			rowValidator.ValidateField(ref _currentAssociateId, _tableInfo.AssociateId);
			rowValidator.ValidateField(ref _currentEntityName, _tableInfo.EntityName);
			rowValidator.ValidateField(ref _currentRecords, _tableInfo.Records);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
		}

		//---------------------------------------------------------------------
		/// <summary>
		/// Create a new EntityCounts row instance from a custom search.
		/// The search class is CustomSearch and its properties can be used
		/// to adjust the search.
		/// </summary>
		public static EntityCountsRow GetFromCustomSearch(CustomSearch query)
		{
			return query.ToEntityCountsRow();
		}

		#endregion

		#region Index classes

                /// <summary>
		/// The base index class for EntityCounts rows
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class EntityCountsRowIdxBase : IdxBase<EntityCountsTableInfo>
		{
			public static implicit operator EntityCountsRow(EntityCountsRowIdxBase pThis)
			{
			    return pThis.ToEntityCountsRow();
			}

			public static implicit operator EntityCountsRows(EntityCountsRowIdxBase pThis)
			{
			    return pThis.ToEntityCountsRows();
			}

			/// <summary>
			/// Every index uses the shared EntityCounts table info unless a caller changes it.
			/// </summary>
			protected EntityCountsRowIdxBase() : base(TablesInfo.GetEntityCountsTableInfo())
			{
			}

            /// <summary>
            /// Gets EntityCountsTableInfo.  This is provided for convenience when using 
            /// intellisense in code editors.
            /// To get TableInfo use the inherited TableInfo proprety
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public EntityCountsTableInfo EntityCountsTableInfo
            {
				get { return TableInfo; }
			}

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<EntityCountsRow> ToEntityCountsRowAsync(CancellationToken cancellationToken = default)
			{
				return await ToEntityCountsRowAsync(null, cancellationToken);
			}

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<EntityCountsRow> ToEntityCountsRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
			{
				// The index is passed to the row constructor, which is how the row gets the
				// index's table info.
				EntityCountsRow row = (EntityCountsRow)ClassFactory.Create(typeof(EntityCountsRow), new object[] { this });
                // When nothing matches, the row stays new with default values instead of being
                // null.
                await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

            [CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<EntityCountsRows> ToEntityCountsRowsAsync(CancellationToken cancellationToken = default)
			{
				return await ToEntityCountsRowsAsync(null, cancellationToken);
			}

            [CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<EntityCountsRows> ToEntityCountsRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				// Created directly, not through the factory, because the constructor needs this
				// index.
				EntityCountsRows rows = new EntityCountsRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}

			public EntityCountsRow ToEntityCountsRow()
			{
				return ToEntityCountsRow(null);
			}

            public EntityCountsRow ToEntityCountsRow(ITableRowLoadHandler handler)
			{
				EntityCountsRow row = (EntityCountsRow)ClassFactory.Create(typeof(EntityCountsRow), new object[] { this });
				row.RowLoad(handler);
				return row;
			}

			public EntityCountsRows ToEntityCountsRows()
			{
				return ToEntityCountsRows(null);
			}

			public EntityCountsRows ToEntityCountsRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				EntityCountsRows rows = new EntityCountsRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
		}

		/// <summary>
		/// Base class for all Idx classes for this row
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class EntityCountsRowIdx : EntityCountsRowIdxBase
		{
			protected EntityCountsRowIdx()
			{
			}
		}

		/// <summary>
		/// An index on EntityCountsId 
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxEntityCountsId : EntityCountsRowIdx 
		{
			Int32 _entityCountsId;

			public IdxEntityCountsId(Int32 entityCountsId)
			{
				_entityCountsId = entityCountsId;
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
			    EntityCountsRow row = (EntityCountsRow) baseRow;
			    // The key is written into the current field only; the persisted key stays at 0
			    // until a load.
			    row._currentEntityCountsId = _entityCountsId;
			}

			protected override Restriction InnerRestriction
			{
				get { return TableInfo.EntityCountsId.Equal(S.Parameter(_entityCountsId)); }
			}
		}  

		/// <summary>
		/// An index on AssociateId, EntityName 
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxAssociateIdEntityName : EntityCountsRowIdx 
		{
			Int32 _associateId;
			/// <summary>
			/// The constructor sets this, so it is null if a null name is passed in.
			/// </summary>
			String _entityName = string.Empty;

			public IdxAssociateIdEntityName(Int32 associateId, String entityName)
			{
				_associateId = associateId;
				_entityName = entityName;
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
			    EntityCountsRow row = (EntityCountsRow) baseRow;
			    // These are written to the fields directly, so the property setters are bypassed.
			    row._currentAssociateId = _associateId;
			    row._currentEntityName = _entityName;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					// Both conditions must hold, so a null name matches only if the database layer
					// treats Equal on null that way.
					return TableInfo.AssociateId.Equal(S.Parameter(_associateId))
						.And(TableInfo.EntityName.Equal(S.Parameter(_entityName)));
				}
			}
		}  

		#endregion

		#region Custom search

		/// <summary>
		/// EntityCountsRow custom search. Example of use:
		/// <example>
		///  // Create a new custom search object
		///  CustomSearch query = new CustomSearch();
		/// 
		///  // Make the restriction in a natural way
		///  query.RestrictionAnd(Columns.FirstName.Equal(S.Parameter(firstName)));
		///  query.RestrictionAnd(...);
		/// </example>
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : EntityCountsRowIdx
		{
			Restriction _restriction;
			OrderBy _orderBy;

			/// <summary>
			/// An order-by always exists; by default no sort order is given, so when several rows
			/// match, which one loads is not defined.
			/// </summary>
			public CustomSearch() 
			{
				// create new order by instance
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Never used in CustomSearch
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}
			
			/// <summary>
			/// Return the internal custom search restriction
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get { return _restriction; }
			}

			/// <summary>
			/// Return the internal custom search order by
			/// </summary>
			protected override OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// In CustomSearch the restriction property can be changed. If the
			/// restriction isn't set then nothing is restricted.
			/// </summary>
			public Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}

			public OrderBy OrderBy
			{
				get { return _orderBy;  }
			}

			/// <summary>
			/// Append another restriction to the current, seen from the restriction of
			/// this instance. Meaning _restriction = _restriction AND rightHandSide
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				if(_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					_restriction = _restriction.And(rightHandSide);	
				}
			}
			
			/// <summary>
			/// Append another restriction to the current, seen from the restiction of
			/// this instance. Meaning _restriction = _restriction OR restriction
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if(_restriction == null)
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
