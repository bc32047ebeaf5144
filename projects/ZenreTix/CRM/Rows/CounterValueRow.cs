namespace ZenreTix.CRM.Rows {
	using ZenreTix;
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;
	using ZenreTix.Exceptions;
	using ZenreTix.Factory;
	using ZenreTix.Globalization;
	using ZenreTix.CRM.Data;
	using ZenreTix.Restrictions;
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Threading;
	using System.Threading.Tasks;
	using Zomp.SyncMethodGenerator;

	
	/// <summary>
	/// The in-memory representation of a CounterValue table database row.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public partial class CounterValueRow : TableRowBase {
		private CounterValueTableInfo _tableInfo;
		
		
		#region Private fields and Field- and ForeignRow-properties
		

		// Private field for property CounterValueId
		protected int _persistedCounterValueId = 0;
		protected int _currentCounterValueId = 0;
		
		
		// Private field for property ContactId
		protected int _persistedContactId = 0;
		protected int _currentContactId = 0;
		
		
		// Private field for property PersonId
		protected int _persistedPersonId = 0;
		protected int _currentPersonId = 0;
		
		
		// Private field for property ProjectId
		protected int _persistedProjectId = 0;
		protected int _currentProjectId = 0;
		
		
		// Private field for property Extra1Id
		protected int _persistedExtra1Id = 0;
		protected int _currentExtra1Id = 0;
		
		
		// Private field for property Extra2Id
		protected int _persistedExtra2Id = 0;
		protected int _currentExtra2Id = 0;
		
		
		// Private field for property RecordType
		protected short _persistedRecordType = 0;
		protected short _currentRecordType = 0;
		
		
		// Private field for property Direction
		protected short _persistedDirection = 0;
		protected short _currentDirection = 0;
		
		
		// Private field for property IntentId
		protected int _persistedIntentId = 0;
		protected int _currentIntentId = 0;
		
		
		// Private field for property SaleStatus
		protected SaleStatus _persistedSaleStatus = 0;
		protected SaleStatus _currentSaleStatus = 0;
		
		
		// Private field for property AmountClassId
		protected int _persistedAmountClassId = 0;
		protected int _currentAmountClassId = 0;
		
		
		// Private field for property TotalReg
		protected uint _persistedTotalReg = 0;
		protected uint _currentTotalReg = 0;
		
		
		// Private field for property TotalRegInPeriod
		protected uint _persistedTotalRegInPeriod = 0;
		protected uint _currentTotalRegInPeriod = 0;
		
		
		// Private field for property NotCompleted
		protected uint _persistedNotCompleted = 0;
		protected uint _currentNotCompleted = 0;
		
		
		// Private field for property NotCompletedInPeriod
		protected uint _persistedNotCompletedInPeriod = 0;
		protected uint _currentNotCompletedInPeriod = 0;
		
		
		// Private field for property LastRegistered
		protected DateTime _persistedLastRegistered = System.DateTime.MinValue;
		protected DateTime _currentLastRegistered = System.DateTime.MinValue;
		
		
		// Private field for property LastCompleted
		protected DateTime _persistedLastCompleted = System.DateTime.MinValue;
		protected DateTime _currentLastCompleted = System.DateTime.MinValue;
		
		
		// Private field for property LastDoBy
		protected DateTime _persistedLastDoBy = System.DateTime.MinValue;
		protected DateTime _currentLastDoBy = System.DateTime.MinValue;
		
		
		// Private field for property Extra1Count
		protected uint _persistedExtra1Count = 0;
		protected uint _currentExtra1Count = 0;
		
		
		// Private field for property Extra2Count
		protected uint _persistedExtra2Count = 0;
		protected uint _currentExtra2Count = 0;
		
		
		// Private field for property Extra3Count
		protected uint _persistedExtra3Count = 0;
		protected uint _currentExtra3Count = 0;
		
		
		// Private field for property Extra4Count
		protected uint _persistedExtra4Count = 0;
		protected uint _currentExtra4Count = 0;
		
		
		// Private field for property Registered
		protected DateTime _persistedRegistered = System.DateTime.MinValue;
		protected DateTime _currentRegistered = System.DateTime.MinValue;
		
		
		// Private field for property RegisteredAssociateId
		protected int _persistedRegisteredAssociateId = 0;
		protected int _currentRegisteredAssociateId = 0;
		
		
		// Private field for property Updated
		protected DateTime _persistedUpdated = System.DateTime.MinValue;
		protected DateTime _currentUpdated = System.DateTime.MinValue;
		
		
		// Private field for property UpdatedAssociateId
		protected int _persistedUpdatedAssociateId = 0;
		protected int _currentUpdatedAssociateId = 0;
		
		
		// Private field for property UpdatedCount
		protected short _persistedUpdatedCount = 0;
		protected short _currentUpdatedCount = 0;
		#endregion Private fields and Field- and ForeignRow-properties
		
		#region Initialization
		#region Constructor
		/// <summary> Creates a new instance of the CounterValueRow class. </summary>
		internal protected CounterValueRow (CounterValueRowIdxBase idx) : base(idx) {
			
			// Use the table info of the provided idx, or the default CounterValue table info if idx == null.
			if(idx != null) {
				// An index carries its own table info, which may differ from the default, for
				// instance when aliased in a joined query; OnLoad later replaces it with the
				// reader's table info.
				_tableInfo = idx.TableInfo;
			} else {
				_tableInfo = TablesInfo.GetCounterValueTableInfo();
			}
			
		}
		#endregion Constructor
		
		#region CreateNew, *GetFromReader*
		/// <summary> Creates a new instance of the CounterValueRow class.</summary>
		public static CounterValueRow CreateNew() {
			// Created through ClassFactory so that a registered subclass can replace this type;
			// callers get whatever type the factory supplies, cast to CounterValueRow.
			return (CounterValueRow) ClassFactory.Create(typeof(CounterValueRow));
		}
		public static CounterValueRow GetFromReader(SoDataReader reader, CounterValueTableInfo tableInfo) {
			CounterValueRow row = CounterValueRow.CreateNew();
			
			// The row is loaded only when the key column is non-null in the reader, such as when
			// an outer join finds no match; otherwise a fresh new row is returned instead of null.
			if(reader[tableInfo.CounterValueId] != null)
				row.Load(reader, tableInfo);
			
			return row;
		}
		#endregion CreateNew, *GetFromReader*
		
		#region GetFromCustomSearchAsync()
		/// <summary>
		/// Returns instance created from a custom database search.
		/// </summary>
		/// <param name="query">
		/// The custom search object used to search the database.
		/// </param>
		/// <returns>
		/// An initialized instance of CounterValueRow based on a free-form database search, or null if no such record exists.
		/// </returns>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public async static Task<CounterValueRow> GetFromCustomSearchAsync(CounterValueRow.CustomSearch query, System.Threading.CancellationToken cancellationToken = default) {
			// Loads through the query's own restriction and order; with no restriction set, the
			// first row of the unfiltered search is returned.
			return await query.ToCounterValueRowAsync(cancellationToken);
		}
		#endregion GetFromCustomSearchAsync()

		#region GetFromIdxCounterValueIdAsync()
		/// <summary>
		/// Returns instance created from unique primary key, or null if no such record exists.
		/// </summary>
		/// <param name="counterValueId">
		/// The unique primary key of the CounterValue
		/// </param>
		/// <returns>
		/// An initialized instance of CounterValueRow, or null if no such record exists.
		/// </returns>
		public async static Task<CounterValueRow> GetFromIdxCounterValueIdAsync(int counterValueId, System.Threading.CancellationToken cancellationToken = default) {
			CounterValueRow.IdxCounterValueId idx = new CounterValueRow.IdxCounterValueId(counterValueId);
			// A one-shot index carries the key into both the WHERE clause and the loaded row.
			return await idx.ToCounterValueRowAsync(cancellationToken);
		}
		#endregion GetFromIdxCounterValueIdAsync()
		#endregion Initialization
		
        #region TableInfo, TableDefinition, CounterValueTableInfo, TableName
		/// <summary>
		/// Provides static information about the data table corresponding to this instance.
		/// </summary>
		public override TableInfo TableInfo { 
            get { 
				return _tableInfo;
			}
        }

		/// <summary>
		/// Provides typed static information about the data table corresponding to this instance.
		/// </summary>
        public CounterValueTableInfo CounterValueTableInfo { 
            get { 
				return _tableInfo;
			}
        }
		#endregion TableInfo, TableDefinition, CounterValueTableInfo, TableName
		
		#region Defaults
		/// <summary>
		/// Sets the values of the fields with their internal defaults, and the specified column values with "Extend defaults".
		/// </summary> 
		/// <remarks>
		/// Does not overwrite the previously set values of current fields.
		/// </remarks>
		/// <param name="strategy">
		/// Specifies handling of different layers of defaults.
		/// </param>
		public async override Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken)) {
			// Defaulting is delegated to RowDefaulter; per the summary it does not overwrite
			// current values that are already set.
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}
		#endregion Defaults

		#region OverriderEvent handling
		#endregion OverriderEvent handling

		#region GetTextualKey, GetIntKey, ToString, Compare

		#region ToString()
		/// <summary>
		/// Returns a string describing the instance and its state. For debugging purposes only.
		/// </summary>
		public override string ToString() {
			string descr = "CounterValue ";
			if(IsNew)
				descr += "[New] ";
			if(IsDirty)
				descr += "[Dirty] ";
			// Prints the current key, which is -1 after SetRowAsNew and 0 for a never-loaded row.
			descr += "("+CounterValueId+") ";
			return descr;
		}
		#endregion ToString()
		#endregion GetTextualKey, GetIntKey, ToString, Compare

		#region Row lifecycle methods
        #region InnerPrimaryKeyValue
        /// <summary>
        /// The parameter uses the current key, which for an index-built row is the value the index
        /// wrote through UpdateRow.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue => S.Parameter(Convert.ToInt32(_currentCounterValueId));
        #endregion InnerPrimaryKeyValue

        #region InnerPrimaryKey
        protected override FieldInfo InnerPrimaryKey => _tableInfo.CounterValueId;
        #endregion InnerPrimaryKey
		
		#region IsNew
		/// <summary>
		/// Indicates whether this instance is new. A row is new if it has never been saved, or has been deleted.
		/// </summary>
		public override bool IsNew {
			get {
				// A persisted key of 0 means "never loaded or saved"; only OnSavedAsync and OnLoad
				// move a nonzero key into the persisted field, so any key set before a successful
				// save leaves the row new.
				return _persistedCounterValueId == 0;
			}
		}
		#endregion IsNew
		
		#region SetRowAsNew
		public override void SetRowAsNew() {
			_persistedCounterValueId = 0;
			// Setting current to -1 while persisted is 0 makes the row both new and dirty, so the
			// next save takes the insert path with -1 as the key value in the pairs.
			_currentCounterValueId = -1;
		}
		#endregion SetRowAsNew

		#region IsDirty
		/// <summary>
		/// Indicates whether an instance of the CounterValue has been updated and needs saving.
		/// An instance is dirty if it is new, has been deleted, or have any fields which have been changed.
		/// </summary>
		public override bool IsDirty {
			get {
				// Covers every column including the key, so a row from SetRowAsNew, with current
				// key -1 and persisted key 0, counts as dirty even with no other change.
				return
					   _currentCounterValueId != _persistedCounterValueId
					|| _currentContactId != _persistedContactId
					|| _currentPersonId != _persistedPersonId
					|| _currentProjectId != _persistedProjectId
					|| _currentExtra1Id != _persistedExtra1Id
					|| _currentExtra2Id != _persistedExtra2Id
					|| _currentRecordType != _persistedRecordType
					|| _currentDirection != _persistedDirection
					|| _currentIntentId != _persistedIntentId
					|| _currentSaleStatus != _persistedSaleStatus
					|| _currentAmountClassId != _persistedAmountClassId
					|| _currentTotalReg != _persistedTotalReg
					|| _currentTotalRegInPeriod != _persistedTotalRegInPeriod
					|| _currentNotCompleted != _persistedNotCompleted
					|| _currentNotCompletedInPeriod != _persistedNotCompletedInPeriod
					|| _currentLastRegistered != _persistedLastRegistered
					|| _currentLastCompleted != _persistedLastCompleted
					|| _currentLastDoBy != _persistedLastDoBy
					|| _currentExtra1Count != _persistedExtra1Count
					|| _currentExtra2Count != _persistedExtra2Count
					|| _currentExtra3Count != _persistedExtra3Count
					|| _currentExtra4Count != _persistedExtra4Count
					|| _currentRegistered != _persistedRegistered
					|| _currentRegisteredAssociateId != _persistedRegisteredAssociateId
					|| _currentUpdated != _persistedUpdated
					|| _currentUpdatedAssociateId != _persistedUpdatedAssociateId
					|| _currentUpdatedCount != _persistedUpdatedCount
				;
			}
		}
		#endregion IsDirty

		#region InnerFieldValuePairs
		protected override ArgumentParameterCollection InnerFieldValuePairs {
			get {
				var pairs = new ArgumentParameterCollection();
				
				// A new row sends every column, including values still at their defaults, so the
				// INSERT never depends on database defaults for these fields.
				if(IsNew) {
					
					// Always add primary key for new dirty rows, i.e. not deleted (row might well be
					// new as well as dirty - and deleted, and we shouldn't add the primary key in that case).
					
					// Nullable fields are inherited from the database. This may or may not be a constraint for a 
					// particular column/field, and the INSERT query may fail unless all fields have values.
					// If you encounter such problems, please set the NOT NULL constraints in the database. After that,
					// remember to uncheck the "Nullable" attribute in the generator datamodel for your fields.
					// If the field is non-nullable, assigning DBNull.Value is illegal, and throws an exception.
					
					// DatabaseDefault fields (for INSERT statements only):
					// Indicates that the database server should use its internal default (if any) for the field when inserting a new row.
					// If no current field value is assigned, the internal default value of the database server will be used.
					// However, if a current field value is assigned, the specified value overrides the database server
					// internal default value. For example, if CounterValueRow.CounterValueId is assigned a value, it overrides
					// the internal default of the CounterValueId column in the database server. The reason for setting
					// a column to be database default is to let the database table (create scripts in database) determine the value.
					
					pairs[_tableInfo.CounterValueId] = S.Parameter(_currentCounterValueId);
					
					pairs[_tableInfo.ContactId] = S.Parameter(_currentContactId);
					
					pairs[_tableInfo.PersonId] = S.Parameter(_currentPersonId);
					
					pairs[_tableInfo.ProjectId] = S.Parameter(_currentProjectId);
					
					pairs[_tableInfo.Extra1Id] = S.Parameter(_currentExtra1Id);
					
					pairs[_tableInfo.Extra2Id] = S.Parameter(_currentExtra2Id);
					
					// The short-typed columns pass true as a second argument, unlike the int, uint
					// and DateTime columns; keep that flag when adding or changing short columns.
					pairs[_tableInfo.RecordType] = S.Parameter(_currentRecordType, true);
					
					pairs[_tableInfo.Direction] = S.Parameter(_currentDirection, true);
					
					pairs[_tableInfo.IntentId] = S.Parameter(_currentIntentId);
					
					// SaleStatus is written as a short, matching how OnLoad reads it back with
					// (SaleStatus)(short).
					pairs[_tableInfo.SaleStatus] = S.Parameter((short)_currentSaleStatus, true);
					
					pairs[_tableInfo.AmountClassId] = S.Parameter(_currentAmountClassId);
					
					pairs[_tableInfo.TotalReg] = S.Parameter(_currentTotalReg);
					
					pairs[_tableInfo.TotalRegInPeriod] = S.Parameter(_currentTotalRegInPeriod);
					
					pairs[_tableInfo.NotCompleted] = S.Parameter(_currentNotCompleted);
					
					pairs[_tableInfo.NotCompletedInPeriod] = S.Parameter(_currentNotCompletedInPeriod);
					
					pairs[_tableInfo.LastRegistered] = S.Parameter(_currentLastRegistered);
					
					pairs[_tableInfo.LastCompleted] = S.Parameter(_currentLastCompleted);
					
					pairs[_tableInfo.LastDoBy] = S.Parameter(_currentLastDoBy);
					
					pairs[_tableInfo.Extra1Count] = S.Parameter(_currentExtra1Count);
					
					pairs[_tableInfo.Extra2Count] = S.Parameter(_currentExtra2Count);
					
					pairs[_tableInfo.Extra3Count] = S.Parameter(_currentExtra3Count);
					
					pairs[_tableInfo.Extra4Count] = S.Parameter(_currentExtra4Count);
					
					pairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					
					pairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					
					pairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					
					pairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					
					pairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);

				} else {
					
					// Only assign changed values
					
					// CounterValueId is primary key. ASSERTION must hold: _currentCounterValueId == _persistedCounterValueId.
					
					if(_currentCounterValueId != _persistedCounterValueId) {
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. CounterValue.CounterValueId) should be the same for an SQL UPDATE command!", true);
					}
					
					
					
					// Only fields whose current value differs from the persisted one go into the
					// UPDATE; an unchanged row yields an empty collection.
					if(_currentContactId != _persistedContactId) {
						pairs[_tableInfo.ContactId] = S.Parameter(_currentContactId);
					}
					
					
					if(_currentPersonId != _persistedPersonId) {
						pairs[_tableInfo.PersonId] = S.Parameter(_currentPersonId);
					}
					
					
					if(_currentProjectId != _persistedProjectId) {
						pairs[_tableInfo.ProjectId] = S.Parameter(_currentProjectId);
					}
					
					
					if(_currentExtra1Id != _persistedExtra1Id) {
						pairs[_tableInfo.Extra1Id] = S.Parameter(_currentExtra1Id);
					}
					
					
					if(_currentExtra2Id != _persistedExtra2Id) {
						pairs[_tableInfo.Extra2Id] = S.Parameter(_currentExtra2Id);
					}
					
					
					if(_currentRecordType != _persistedRecordType) {
						pairs[_tableInfo.RecordType] = S.Parameter(_currentRecordType, true);
					}
					
					
					if(_currentDirection != _persistedDirection) {
						pairs[_tableInfo.Direction] = S.Parameter(_currentDirection, true);
					}
					
					
					if(_currentIntentId != _persistedIntentId) {
						pairs[_tableInfo.IntentId] = S.Parameter(_currentIntentId);
					}
					
					
					if(_currentSaleStatus != _persistedSaleStatus) {
						pairs[_tableInfo.SaleStatus] = S.Parameter((short)_currentSaleStatus, true);
					}
					
					
					if(_currentAmountClassId != _persistedAmountClassId) {
						pairs[_tableInfo.AmountClassId] = S.Parameter(_currentAmountClassId);
					}
					
					
					if(_currentTotalReg != _persistedTotalReg) {
						pairs[_tableInfo.TotalReg] = S.Parameter(_currentTotalReg);
					}
					
					
					if(_currentTotalRegInPeriod != _persistedTotalRegInPeriod) {
						pairs[_tableInfo.TotalRegInPeriod] = S.Parameter(_currentTotalRegInPeriod);
					}
					
					
					if(_currentNotCompleted != _persistedNotCompleted) {
						pairs[_tableInfo.NotCompleted] = S.Parameter(_currentNotCompleted);
					}
					
					
					if(_currentNotCompletedInPeriod != _persistedNotCompletedInPeriod) {
						pairs[_tableInfo.NotCompletedInPeriod] = S.Parameter(_currentNotCompletedInPeriod);
					}
					
					
					if(_currentLastRegistered != _persistedLastRegistered) {
						pairs[_tableInfo.LastRegistered] = S.Parameter(_currentLastRegistered);
					}
					
					
					if(_currentLastCompleted != _persistedLastCompleted) {
						pairs[_tableInfo.LastCompleted] = S.Parameter(_currentLastCompleted);
					}
					
					
					if(_currentLastDoBy != _persistedLastDoBy) {
						pairs[_tableInfo.LastDoBy] = S.Parameter(_currentLastDoBy);
					}
					
					
					if(_currentExtra1Count != _persistedExtra1Count) {
						pairs[_tableInfo.Extra1Count] = S.Parameter(_currentExtra1Count);
					}
					
					
					if(_currentExtra2Count != _persistedExtra2Count) {
						pairs[_tableInfo.Extra2Count] = S.Parameter(_currentExtra2Count);
					}
					
					
					if(_currentExtra3Count != _persistedExtra3Count) {
						pairs[_tableInfo.Extra3Count] = S.Parameter(_currentExtra3Count);
					}
					
					
					if(_currentExtra4Count != _persistedExtra4Count) {
						pairs[_tableInfo.Extra4Count] = S.Parameter(_currentExtra4Count);
					}
					
					
					if(_currentRegistered != _persistedRegistered) {
						pairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					}
					
					
					if(_currentRegisteredAssociateId != _persistedRegisteredAssociateId) {
						pairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					}
					
					
					if(_currentUpdated != _persistedUpdated) {
						pairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					}
					
					
					if(_currentUpdatedAssociateId != _persistedUpdatedAssociateId) {
						pairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					}
					
					
					if(_currentUpdatedCount != _persistedUpdatedCount) {
						pairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
					}
					
				}
				return pairs;
			}
		}
		#endregion InnerFieldValuePairs
		#endregion Row lifecycle methods
		
		#region Get- and Set-methods
		#region CounterValueId
		/// <summary>
		/// Getter for property CounterValueId.&lt;br&gt;
		/// </summary>
		public virtual int CounterValueId {
			get {
				
				return _currentCounterValueId;
			}
		}
		#endregion CounterValueId
		
		#region ContactId
		/// <summary>
		/// Getter and Setter for property ContactId.&lt;br&gt;
		/// </summary>
		public virtual int ContactId {
			get {
				
				return _currentContactId;
			}
			set {
				// Setters assign only on an actual change; dirtiness is computed by comparing to
				// the persisted value, so setting a field back to its loaded value makes it clean
				// again.
				if(_currentContactId != value) {
					_currentContactId = value;
					
				}
			}
		}
		#endregion ContactId
		
		#region PersonId
		/// <summary>
		/// Getter and Setter for property PersonId.&lt;br&gt;
		/// </summary>
		public virtual int PersonId {
			get {
				
				return _currentPersonId;
			}
			set {
				if(_currentPersonId != value) {
					_currentPersonId = value;
					
				}
			}
		}
		#endregion PersonId
		
		#region ProjectId
		/// <summary>
		/// Getter and Setter for property ProjectId.&lt;br&gt;
		/// </summary>
		public virtual int ProjectId {
			get {
				
				return _currentProjectId;
			}
			set {
				if(_currentProjectId != value) {
					_currentProjectId = value;
					
				}
			}
		}
		#endregion ProjectId
		
		#region Extra1Id
		/// <summary>
		/// Getter and Setter for property Extra1Id.&lt;br&gt;
		/// </summary>
		public virtual int Extra1Id {
			get {
				
				return _currentExtra1Id;
			}
			set {
				if(_currentExtra1Id != value) {
					_currentExtra1Id = value;
					
				}
			}
		}
		#endregion Extra1Id
		
		#region Extra2Id
		/// <summary>
		/// Getter and Setter for property Extra2Id.&lt;br&gt;
		/// </summary>
		public virtual int Extra2Id {
			get {
				
				return _currentExtra2Id;
			}
			set {
				if(_currentExtra2Id != value) {
					_currentExtra2Id = value;
					
				}
			}
		}
		#endregion Extra2Id
		
		#region RecordType
		/// <summary>
		/// Getter and Setter for property RecordType.&lt;br&gt;
		/// </summary>
		public virtual short RecordType {
			get {
				
				return _currentRecordType;
			}
			set {
				if(_currentRecordType != value) {
					_currentRecordType = value;
					
				}
			}
		}
		#endregion RecordType
		
		#region Direction
		/// <summary>
		/// Getter and Setter for property Direction.&lt;br&gt;
		/// </summary>
		public virtual short Direction {
			get {
				
				return _currentDirection;
			}
			set {
				if(_currentDirection != value) {
					_currentDirection = value;
					
				}
			}
		}
		#endregion Direction
		
		#region IntentId
		/// <summary>
		/// Getter and Setter for property IntentId.&lt;br&gt;
		/// </summary>
		public virtual int IntentId {
			get {
				
				return _currentIntentId;
			}
			set {
				if(_currentIntentId != value) {
					_currentIntentId = value;
					
				}
			}
		}
		#endregion IntentId
		
		#region SaleStatus
		/// <summary>
		/// Getter and Setter for property SaleStatus.&lt;br&gt;
		/// </summary>
		public virtual SaleStatus SaleStatus {
			get {
				
				return _currentSaleStatus;
			}
			set {
				if(_currentSaleStatus != value) {
					_currentSaleStatus = value;
					
				}
			}
		}
		#endregion SaleStatus
		
		#region AmountClassId
		/// <summary>
		/// Getter and Setter for property AmountClassId.&lt;br&gt;
		/// </summary>
		public virtual int AmountClassId {
			get {
				
				return _currentAmountClassId;
			}
			set {
				if(_currentAmountClassId != value) {
					_currentAmountClassId = value;
					
				}
			}
		}
		#endregion AmountClassId
		
		#region TotalReg
		/// <summary>
		/// Getter and Setter for property TotalReg.&lt;br&gt;
		/// </summary>
		public virtual uint TotalReg {
			get {
				
				return _currentTotalReg;
			}
			set {
				if(_currentTotalReg != value) {
					_currentTotalReg = value;
					
				}
			}
		}
		#endregion TotalReg
		
		#region TotalRegInPeriod
		/// <summary>
		/// Getter and Setter for property TotalRegInPeriod.&lt;br&gt;
		/// </summary>
		public virtual uint TotalRegInPeriod {
			get {
				
				return _currentTotalRegInPeriod;
			}
			set {
				if(_currentTotalRegInPeriod != value) {
					_currentTotalRegInPeriod = value;
					
				}
			}
		}
		#endregion TotalRegInPeriod
		
		#region NotCompleted
		/// <summary>
		/// Getter and Setter for property NotCompleted.&lt;br&gt;
		/// </summary>
		public virtual uint NotCompleted {
			get {
				
				return _currentNotCompleted;
			}
			set {
				if(_currentNotCompleted != value) {
					_currentNotCompleted = value;
					
				}
			}
		}
		#endregion NotCompleted
		
		#region NotCompletedInPeriod
		/// <summary>
		/// Getter and Setter for property NotCompletedInPeriod.&lt;br&gt;
		/// </summary>
		public virtual uint NotCompletedInPeriod {
			get {
				
				return _currentNotCompletedInPeriod;
			}
			set {
				if(_currentNotCompletedInPeriod != value) {
					_currentNotCompletedInPeriod = value;
					
				}
			}
		}
		#endregion NotCompletedInPeriod
		
		#region LastRegistered
		/// <summary>
		/// Getter and Setter for property LastRegistered.&lt;br&gt;
		/// </summary>
		public virtual DateTime LastRegistered {
			get {
				
				return _currentLastRegistered;
			}
			set {
				if(_currentLastRegistered != value) {
					_currentLastRegistered = value;
					
				}
			}
		}
		#endregion LastRegistered
		
		#region LastCompleted
		/// <summary>
		/// Getter and Setter for property LastCompleted.&lt;br&gt;
		/// </summary>
		public virtual DateTime LastCompleted {
			get {
				
				return _currentLastCompleted;
			}
			set {
				if(_currentLastCompleted != value) {
					_currentLastCompleted = value;
					
				}
			}
		}
		#endregion LastCompleted
		
		#region LastDoBy
		/// <summary>
		/// Getter and Setter for property LastDoBy.&lt;br&gt;
		/// </summary>
		public virtual DateTime LastDoBy {
			get {
				
				return _currentLastDoBy;
			}
			set {
				if(_currentLastDoBy != value) {
					_currentLastDoBy = value;
					
				}
			}
		}
		#endregion LastDoBy
		
		#region Extra1Count
		/// <summary>
		/// Getter and Setter for property Extra1Count.&lt;br&gt;
		/// </summary>
		public virtual uint Extra1Count {
			get {
				
				return _currentExtra1Count;
			}
			set {
				if(_currentExtra1Count != value) {
					_currentExtra1Count = value;
					
				}
			}
		}
		#endregion Extra1Count
		
		#region Extra2Count
		/// <summary>
		/// Getter and Setter for property Extra2Count.&lt;br&gt;
		/// </summary>
		public virtual uint Extra2Count {
			get {
				
				return _currentExtra2Count;
			}
			set {
				if(_currentExtra2Count != value) {
					_currentExtra2Count = value;
					
				}
			}
		}
		#endregion Extra2Count
		
		#region Extra3Count
		/// <summary>
		/// Getter and Setter for property Extra3Count.&lt;br&gt;
		/// </summary>
		public virtual uint Extra3Count {
			get {
				
				return _currentExtra3Count;
			}
			set {
				if(_currentExtra3Count != value) {
					_currentExtra3Count = value;
					
				}
			}
		}
		#endregion Extra3Count
		
		#region Extra4Count
		/// <summary>
		/// Getter and Setter for property Extra4Count.&lt;br&gt;
		/// </summary>
		public virtual uint Extra4Count {
			get {
				
				return _currentExtra4Count;
			}
			set {
				if(_currentExtra4Count != value) {
					_currentExtra4Count = value;
					
				}
			}
		}
		#endregion Extra4Count
		
		#region Registered
		/// <summary>
		/// Getter and Setter for property Registered.&lt;br&gt;
		/// </summary>
		public virtual DateTime Registered {
			get {
				
				return _currentRegistered;
			}
			set {
				if(_currentRegistered != value) {
					_currentRegistered = value;
					
				}
			}
		}
		#endregion Registered
		
		#region RegisteredAssociateId
		/// <summary>
		/// Getter and Setter for property RegisteredAssociateId.&lt;br&gt;
		/// </summary>
		public virtual int RegisteredAssociateId {
			get {
				
				return _currentRegisteredAssociateId;
			}
			set {
				if(_currentRegisteredAssociateId != value) {
					_currentRegisteredAssociateId = value;
					
				}
			}
		}
		#endregion RegisteredAssociateId
		
		#region Updated
		/// <summary>
		/// Getter and Setter for property Updated.&lt;br&gt;
		/// </summary>
		public virtual DateTime Updated {
			get {
				
				return _currentUpdated;
			}
			set {
				if(_currentUpdated != value) {
					_currentUpdated = value;
					
				}
			}
		}
		#endregion Updated
		
		#region UpdatedAssociateId
		/// <summary>
		/// Getter and Setter for property UpdatedAssociateId.&lt;br&gt;
		/// </summary>
		public virtual int UpdatedAssociateId {
			get {
				
				return _currentUpdatedAssociateId;
			}
			set {
				if(_currentUpdatedAssociateId != value) {
					_currentUpdatedAssociateId = value;
					
				}
			}
		}
		#endregion UpdatedAssociateId
		
		#region UpdatedCount
		/// <summary>
		/// Getter and Setter for property UpdatedCount.&lt;br&gt;
		/// </summary>
		public virtual short UpdatedCount {
			get {
				
				return _currentUpdatedCount;
			}
			set {
				if(_currentUpdatedCount != value) {
					_currentUpdatedCount = value;
					
				}
			}
		}
		#endregion UpdatedCount
		
		#region this[string]
		public override object this[string fieldName] {
			get {
				// Field names match case-insensitively with underscores removed, so
				// "Counter_Value_Id", "COUNTERVALUEID" and "countervalueid" all reach the same
				// case.
				switch(fieldName.ToLowerInvariant().Replace("_","")) {
					case "countervalueid": return this.CounterValueId;
					case "contactid": return this.ContactId;
					case "personid": return this.PersonId;
					case "projectid": return this.ProjectId;
					case "extra1id": return this.Extra1Id;
					case "extra2id": return this.Extra2Id;
					case "recordtype": return this.RecordType;
					case "direction": return this.Direction;
					case "intentid": return this.IntentId;
					case "salestatus": return this.SaleStatus;
					case "amountclassid": return this.AmountClassId;
					case "totalreg": return this.TotalReg;
					case "totalreginperiod": return this.TotalRegInPeriod;
					case "notcompleted": return this.NotCompleted;
					case "notcompletedinperiod": return this.NotCompletedInPeriod;
					case "lastregistered": return this.LastRegistered;
					case "lastcompleted": return this.LastCompleted;
					case "lastdoby": return this.LastDoBy;
					case "extra1count": return this.Extra1Count;
					case "extra2count": return this.Extra2Count;
					case "extra3count": return this.Extra3Count;
					case "extra4count": return this.Extra4Count;
					case "registered": return this.Registered;
					case "registeredassociateid": return this.RegisteredAssociateId;
					case "updated": return this.Updated;
					case "updatedassociateid": return this.UpdatedAssociateId;
					case "updatedcount": return this.UpdatedCount;
				} 
				throw new ArgumentException("Unknown field: " + fieldName);
			}
			set {
				switch(fieldName.ToLowerInvariant().Replace("_","")) {
					// The key is assigned only through SetPrimaryKey or an index's UpdateRow,
					// never by name, so it cannot drift from the persisted key used by UPDATE.
					case "countervalueid": throw new SoException("It is not possible assign a value to the primary key.", true);
					// The unboxing casts need the exact boxed type: a boxed long or a string for
					// an int field throws InvalidCastException instead of converting.
					case "contactid": this.ContactId = (int)value; break;
					case "personid": this.PersonId = (int)value; break;
					case "projectid": this.ProjectId = (int)value; break;
					case "extra1id": this.Extra1Id = (int)value; break;
					case "extra2id": this.Extra2Id = (int)value; break;
					case "recordtype": this.RecordType = (short)value; break;
					case "direction": this.Direction = (short)value; break;
					case "intentid": this.IntentId = (int)value; break;
					// SaleStatus accepts a boxed SaleStatus or a boxed short-backed value of its
					// underlying type; any other boxed type fails the cast.
					case "salestatus": this.SaleStatus = (SaleStatus)value; break;
					case "amountclassid": this.AmountClassId = (int)value; break;
					case "totalreg": this.TotalReg = (uint)value; break;
					case "totalreginperiod": this.TotalRegInPeriod = (uint)value; break;
					case "notcompleted": this.NotCompleted = (uint)value; break;
					case "notcompletedinperiod": this.NotCompletedInPeriod = (uint)value; break;
					case "lastregistered": this.LastRegistered = (DateTime)value; break;
					case "lastcompleted": this.LastCompleted = (DateTime)value; break;
					case "lastdoby": this.LastDoBy = (DateTime)value; break;
					case "extra1count": this.Extra1Count = (uint)value; break;
					case "extra2count": this.Extra2Count = (uint)value; break;
					case "extra3count": this.Extra3Count = (uint)value; break;
					case "extra4count": this.Extra4Count = (uint)value; break;
					case "registered": this.Registered = (DateTime)value; break;
					case "registeredassociateid": this.RegisteredAssociateId = (int)value; break;
					case "updated": this.Updated = (DateTime)value; break;
					case "updatedassociateid": this.UpdatedAssociateId = (int)value; break;
					case "updatedcount": this.UpdatedCount = (short)value; break;
					default: throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Mirrors the indexer setter so that writes made through the base class follow the same
		/// name rules and the same refusal of the primary key.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch(fieldName.ToLowerInvariant().Replace("_","")) {
				case "countervalueid": throw new SoException("It is not possible assign a value to the primary key.", true);
				case "contactid": this.ContactId = (int)value; break;
				case "personid": this.PersonId = (int)value; break;
				case "projectid": this.ProjectId = (int)value; break;
				case "extra1id": this.Extra1Id = (int)value; break;
				case "extra2id": this.Extra2Id = (int)value; break;
				case "recordtype": this.RecordType = (short)value; break;
				case "direction": this.Direction = (short)value; break;
				case "intentid": this.IntentId = (int)value; break;
				case "salestatus": this.SaleStatus = (SaleStatus)value; break;
				case "amountclassid": this.AmountClassId = (int)value; break;
				case "totalreg": this.TotalReg = (uint)value; break;
				case "totalreginperiod": this.TotalRegInPeriod = (uint)value; break;
				case "notcompleted": this.NotCompleted = (uint)value; break;
				case "notcompletedinperiod": this.NotCompletedInPeriod = (uint)value; break;
				case "lastregistered": this.LastRegistered = (DateTime)value; break;
				case "lastcompleted": this.LastCompleted = (DateTime)value; break;
				case "lastdoby": this.LastDoBy = (DateTime)value; break;
				case "extra1count": this.Extra1Count = (uint)value; break;
				case "extra2count": this.Extra2Count = (uint)value; break;
				case "extra3count": this.Extra3Count = (uint)value; break;
				case "extra4count": this.Extra4Count = (uint)value; break;
				case "registered": this.Registered = (DateTime)value; break;
				case "registeredassociateid": this.RegisteredAssociateId = (int)value; break;
				case "updated": this.Updated = (DateTime)value; break;
				case "updatedassociateid": this.UpdatedAssociateId = (int)value; break;
				case "updatedcount": this.UpdatedCount = (short)value; break;
				default: throw new ArgumentException("Unknown field: " + fieldName);
			}
		}
		#endregion this[string]
		#endregion Get- and Set-methods
		
		#region Persisted method

		public override object GetPersistedFieldValue(FieldInfo field) {
			// Persisted values are served only when the field belongs to this exact table info
			// object and the row exists, or to the same underlying table while the row is new; any
			// other field gets null rather than an exception.
			if(ReferenceEquals(field.Parent, TableInfo) && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew) {
				switch(field.Name.ToLowerInvariant().Replace("_","")) {
					// Each persisted value is masked by the read right for its field: without read
					// access the caller gets the type's default (0, or DateTime.MinValue for
					// dates), not the stored value.
					case "countervalueid": return _sentries.FieldRight(_tableInfo.CounterValueId).CanDo(EFieldRight.Read) ? _persistedCounterValueId : (int)0;
					case "contactid": return _sentries.FieldRight(_tableInfo.ContactId).CanDo(EFieldRight.Read) ? _persistedContactId : (int)0;
					case "personid": return _sentries.FieldRight(_tableInfo.PersonId).CanDo(EFieldRight.Read) ? _persistedPersonId : (int)0;
					case "projectid": return _sentries.FieldRight(_tableInfo.ProjectId).CanDo(EFieldRight.Read) ? _persistedProjectId : (int)0;
					case "extra1id": return _sentries.FieldRight(_tableInfo.Extra1Id).CanDo(EFieldRight.Read) ? _persistedExtra1Id : (int)0;
					case "extra2id": return _sentries.FieldRight(_tableInfo.Extra2Id).CanDo(EFieldRight.Read) ? _persistedExtra2Id : (int)0;
					case "recordtype": return _sentries.FieldRight(_tableInfo.RecordType).CanDo(EFieldRight.Read) ? _persistedRecordType : (short)0;
					case "direction": return _sentries.FieldRight(_tableInfo.Direction).CanDo(EFieldRight.Read) ? _persistedDirection : (short)0;
					case "intentid": return _sentries.FieldRight(_tableInfo.IntentId).CanDo(EFieldRight.Read) ? _persistedIntentId : (int)0;
					case "salestatus": return _sentries.FieldRight(_tableInfo.SaleStatus).CanDo(EFieldRight.Read) ? _persistedSaleStatus : (SaleStatus)0;
					case "amountclassid": return _sentries.FieldRight(_tableInfo.AmountClassId).CanDo(EFieldRight.Read) ? _persistedAmountClassId : (int)0;
					case "totalreg": return _sentries.FieldRight(_tableInfo.TotalReg).CanDo(EFieldRight.Read) ? _persistedTotalReg : (uint)0;
					case "totalreginperiod": return _sentries.FieldRight(_tableInfo.TotalRegInPeriod).CanDo(EFieldRight.Read) ? _persistedTotalRegInPeriod : (uint)0;
					case "notcompleted": return _sentries.FieldRight(_tableInfo.NotCompleted).CanDo(EFieldRight.Read) ? _persistedNotCompleted : (uint)0;
					case "notcompletedinperiod": return _sentries.FieldRight(_tableInfo.NotCompletedInPeriod).CanDo(EFieldRight.Read) ? _persistedNotCompletedInPeriod : (uint)0;
					case "lastregistered": return _sentries.FieldRight(_tableInfo.LastRegistered).CanDo(EFieldRight.Read) ? _persistedLastRegistered : System.DateTime.MinValue;
					case "lastcompleted": return _sentries.FieldRight(_tableInfo.LastCompleted).CanDo(EFieldRight.Read) ? _persistedLastCompleted : System.DateTime.MinValue;
					case "lastdoby": return _sentries.FieldRight(_tableInfo.LastDoBy).CanDo(EFieldRight.Read) ? _persistedLastDoBy : System.DateTime.MinValue;
					case "extra1count": return _sentries.FieldRight(_tableInfo.Extra1Count).CanDo(EFieldRight.Read) ? _persistedExtra1Count : (uint)0;
					case "extra2count": return _sentries.FieldRight(_tableInfo.Extra2Count).CanDo(EFieldRight.Read) ? _persistedExtra2Count : (uint)0;
					case "extra3count": return _sentries.FieldRight(_tableInfo.Extra3Count).CanDo(EFieldRight.Read) ? _persistedExtra3Count : (uint)0;
					case "extra4count": return _sentries.FieldRight(_tableInfo.Extra4Count).CanDo(EFieldRight.Read) ? _persistedExtra4Count : (uint)0;
					case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : System.DateTime.MinValue;
					case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : (int)0;
					case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : System.DateTime.MinValue;
					case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : (int)0;
					case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
					default: throw new ArgumentException("Unknown field: " + field.Name);
				}
			} else {
				return null;
			}
		}
		
		public override bool IsPersistedFieldValueKnown(FieldInfo field) {

			// Same table test as GetPersistedFieldValue, so a value is "known" exactly when that
			// method would return the real stored value rather than a masked default.
			if(ReferenceEquals(field.Parent, TableInfo) && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew) {
				
				switch(field.Name.ToLowerInvariant().Replace("_","")) {
					case "countervalueid": return _sentries.FieldRight(_tableInfo.CounterValueId).CanDo(EFieldRight.Read);
					case "contactid": return _sentries.FieldRight(_tableInfo.ContactId).CanDo(EFieldRight.Read);
					case "personid": return _sentries.FieldRight(_tableInfo.PersonId).CanDo(EFieldRight.Read);
					case "projectid": return _sentries.FieldRight(_tableInfo.ProjectId).CanDo(EFieldRight.Read);
					case "extra1id": return _sentries.FieldRight(_tableInfo.Extra1Id).CanDo(EFieldRight.Read);
					case "extra2id": return _sentries.FieldRight(_tableInfo.Extra2Id).CanDo(EFieldRight.Read);
					case "recordtype": return _sentries.FieldRight(_tableInfo.RecordType).CanDo(EFieldRight.Read);
					case "direction": return _sentries.FieldRight(_tableInfo.Direction).CanDo(EFieldRight.Read);
					case "intentid": return _sentries.FieldRight(_tableInfo.IntentId).CanDo(EFieldRight.Read);
					case "salestatus": return _sentries.FieldRight(_tableInfo.SaleStatus).CanDo(EFieldRight.Read);
					case "amountclassid": return _sentries.FieldRight(_tableInfo.AmountClassId).CanDo(EFieldRight.Read);
					case "totalreg": return _sentries.FieldRight(_tableInfo.TotalReg).CanDo(EFieldRight.Read);
					case "totalreginperiod": return _sentries.FieldRight(_tableInfo.TotalRegInPeriod).CanDo(EFieldRight.Read);
					case "notcompleted": return _sentries.FieldRight(_tableInfo.NotCompleted).CanDo(EFieldRight.Read);
					case "notcompletedinperiod": return _sentries.FieldRight(_tableInfo.NotCompletedInPeriod).CanDo(EFieldRight.Read);
					case "lastregistered": return _sentries.FieldRight(_tableInfo.LastRegistered).CanDo(EFieldRight.Read);
					case "lastcompleted": return _sentries.FieldRight(_tableInfo.LastCompleted).CanDo(EFieldRight.Read);
					case "lastdoby": return _sentries.FieldRight(_tableInfo.LastDoBy).CanDo(EFieldRight.Read);
					case "extra1count": return _sentries.FieldRight(_tableInfo.Extra1Count).CanDo(EFieldRight.Read);
					case "extra2count": return _sentries.FieldRight(_tableInfo.Extra2Count).CanDo(EFieldRight.Read);
					case "extra3count": return _sentries.FieldRight(_tableInfo.Extra3Count).CanDo(EFieldRight.Read);
					case "extra4count": return _sentries.FieldRight(_tableInfo.Extra4Count).CanDo(EFieldRight.Read);
					case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
					case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
					case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
					case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
					case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
				}
				
			}
			
			// Unknown field names fall through to false here, unlike GetPersistedFieldValue, which
			// throws for them.
			return false;
		}
		#endregion Persisted method
		#region Database load/save methods
		
		#region Reset
		/// <summary>
		/// Discards all unsaved edits, including a key set by SetPrimaryKey or SetRowAsNew, by
		/// copying persisted values back into the current fields.
		/// </summary>
		protected override void Reset() {

			_currentCounterValueId = _persistedCounterValueId;
			_currentContactId = _persistedContactId;
			_currentPersonId = _persistedPersonId;
			_currentProjectId = _persistedProjectId;
			_currentExtra1Id = _persistedExtra1Id;
			_currentExtra2Id = _persistedExtra2Id;
			_currentRecordType = _persistedRecordType;
			_currentDirection = _persistedDirection;
			_currentIntentId = _persistedIntentId;
			_currentSaleStatus = _persistedSaleStatus;
			_currentAmountClassId = _persistedAmountClassId;
			_currentTotalReg = _persistedTotalReg;
			_currentTotalRegInPeriod = _persistedTotalRegInPeriod;
			_currentNotCompleted = _persistedNotCompleted;
			_currentNotCompletedInPeriod = _persistedNotCompletedInPeriod;
			_currentLastRegistered = _persistedLastRegistered;
			_currentLastCompleted = _persistedLastCompleted;
			_currentLastDoBy = _persistedLastDoBy;
			_currentExtra1Count = _persistedExtra1Count;
			_currentExtra2Count = _persistedExtra2Count;
			_currentExtra3Count = _persistedExtra3Count;
			_currentExtra4Count = _persistedExtra4Count;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
			

		}
		#endregion Reset
		
		#region OnLoad
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo) {
			// The table info from the reader replaces the one set in the constructor, so later
			// field lookups use the columns that were actually read.
			_tableInfo = (CounterValueTableInfo) tableInfo;
			
			// Each column is unboxed to its exact field type, so the reader must supply int,
			// short, uint and DateTime values exactly; a DBNull or a wider numeric type throws
			// here.
			_persistedCounterValueId = (int)reader[_tableInfo.CounterValueId];
			_persistedContactId = (int)reader[_tableInfo.ContactId];
			_persistedPersonId = (int)reader[_tableInfo.PersonId];
			_persistedProjectId = (int)reader[_tableInfo.ProjectId];
			_persistedExtra1Id = (int)reader[_tableInfo.Extra1Id];
			_persistedExtra2Id = (int)reader[_tableInfo.Extra2Id];
			_persistedRecordType = (short)reader[_tableInfo.RecordType];
			_persistedDirection = (short)reader[_tableInfo.Direction];
			_persistedIntentId = (int)reader[_tableInfo.IntentId];
			// The stored value is read as a short and then converted to the enum, so the column
			// must come back as a short.
			_persistedSaleStatus = (SaleStatus)(short)reader[_tableInfo.SaleStatus];
			_persistedAmountClassId = (int)reader[_tableInfo.AmountClassId];
			_persistedTotalReg = (uint)reader[_tableInfo.TotalReg];
			_persistedTotalRegInPeriod = (uint)reader[_tableInfo.TotalRegInPeriod];
			_persistedNotCompleted = (uint)reader[_tableInfo.NotCompleted];
			_persistedNotCompletedInPeriod = (uint)reader[_tableInfo.NotCompletedInPeriod];
			_persistedLastRegistered = (DateTime)reader[_tableInfo.LastRegistered];
			_persistedLastCompleted = (DateTime)reader[_tableInfo.LastCompleted];
			_persistedLastDoBy = (DateTime)reader[_tableInfo.LastDoBy];
			_persistedExtra1Count = (uint)reader[_tableInfo.Extra1Count];
			_persistedExtra2Count = (uint)reader[_tableInfo.Extra2Count];
			_persistedExtra3Count = (uint)reader[_tableInfo.Extra3Count];
			_persistedExtra4Count = (uint)reader[_tableInfo.Extra4Count];
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
			
			// After a load the current values equal the persisted ones, making the row clean until
			// a setter changes something.
			Reset();
		}
		#endregion OnLoad
		
		#region SetPrimaryKey
		protected override void SetPrimaryKey(int primaryKey) {
			// Only the current key changes; the persisted key stays as it was until OnSavedAsync
			// copies it over after a successful save.
			_currentCounterValueId = primaryKey;
		}
		#endregion SetPrimaryKey
		
		#region OnSave
		protected async override Task OnSaveAsync(BatchSave batchSave) {
			await base.OnSaveAsync(batchSave);
		}
		#endregion OnSave
		
		#region OnSaved
		protected async override Task OnSavedAsync(bool bSucceeded) {
			
			// Let things happen in optimistic chronological order
			if(bSucceeded) {
				
				// If insert or update:
				if(SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate) {
					
					// All current values are shifted to persisted
					_persistedCounterValueId = _currentCounterValueId;
					_persistedContactId = _currentContactId;
					_persistedPersonId = _currentPersonId;
					_persistedProjectId = _currentProjectId;
					_persistedExtra1Id = _currentExtra1Id;
					_persistedExtra2Id = _currentExtra2Id;
					_persistedRecordType = _currentRecordType;
					_persistedDirection = _currentDirection;
					_persistedIntentId = _currentIntentId;
					_persistedSaleStatus = _currentSaleStatus;
					_persistedAmountClassId = _currentAmountClassId;
					_persistedTotalReg = _currentTotalReg;
					_persistedTotalRegInPeriod = _currentTotalRegInPeriod;
					_persistedNotCompleted = _currentNotCompleted;
					_persistedNotCompletedInPeriod = _currentNotCompletedInPeriod;
					_persistedLastRegistered = _currentLastRegistered;
					_persistedLastCompleted = _currentLastCompleted;
					_persistedLastDoBy = _currentLastDoBy;
					_persistedExtra1Count = _currentExtra1Count;
					_persistedExtra2Count = _currentExtra2Count;
					_persistedExtra3Count = _currentExtra3Count;
					_persistedExtra4Count = _currentExtra4Count;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
					
				} else {
					// Delete - There are no updated values to shift
				}
				
			}

			// The base class runs after the persisted state is updated, so anything it triggers
			// sees the row as saved.
			await base.OnSavedAsync(bSucceeded);

		
		}
		#endregion OnSaved
		#endregion Database load/save methods


		#region Validate
		/// <summary> 
		/// Validates that table row fields conforms to the database schema constraints.
		/// </summary>
		public override void Validate(RowValidator rowValidator) {
			// Fields are passed by ref, so the validator may adjust a current value in place, for
			// instance to bring it within the column's schema limits.
			rowValidator.ValidateField(ref _currentCounterValueId, _tableInfo.CounterValueId);
			rowValidator.ValidateField(ref _currentContactId, _tableInfo.ContactId);
			rowValidator.ValidateField(ref _currentPersonId, _tableInfo.PersonId);
			rowValidator.ValidateField(ref _currentProjectId, _tableInfo.ProjectId);
			rowValidator.ValidateField(ref _currentExtra1Id, _tableInfo.Extra1Id);
			rowValidator.ValidateField(ref _currentExtra2Id, _tableInfo.Extra2Id);
			rowValidator.ValidateField(ref _currentRecordType, _tableInfo.RecordType);
			rowValidator.ValidateField(ref _currentDirection, _tableInfo.Direction);
			rowValidator.ValidateField(ref _currentIntentId, _tableInfo.IntentId);
			rowValidator.ValidateField(ref _currentSaleStatus, _tableInfo.SaleStatus);
			rowValidator.ValidateField(ref _currentAmountClassId, _tableInfo.AmountClassId);
			rowValidator.ValidateField(ref _currentTotalReg, _tableInfo.TotalReg);
			rowValidator.ValidateField(ref _currentTotalRegInPeriod, _tableInfo.TotalRegInPeriod);
			rowValidator.ValidateField(ref _currentNotCompleted, _tableInfo.NotCompleted);
			rowValidator.ValidateField(ref _currentNotCompletedInPeriod, _tableInfo.NotCompletedInPeriod);
			rowValidator.ValidateField(ref _currentLastRegistered, _tableInfo.LastRegistered);
			rowValidator.ValidateField(ref _currentLastCompleted, _tableInfo.LastCompleted);
			rowValidator.ValidateField(ref _currentLastDoBy, _tableInfo.LastDoBy);
			rowValidator.ValidateField(ref _currentExtra1Count, _tableInfo.Extra1Count);
			rowValidator.ValidateField(ref _currentExtra2Count, _tableInfo.Extra2Count);
			rowValidator.ValidateField(ref _currentExtra3Count, _tableInfo.Extra3Count);
			rowValidator.ValidateField(ref _currentExtra4Count, _tableInfo.Extra4Count);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}
		#endregion Validate


		#region Idx-class abstract but non-plugin
		#endregion Idx-class abstract but non-plugin
		
		#region Idx-class abstract
		/// <summary> Index class of CounterValueRow. </summary>
		[ExcludeFromCodeCoverage]
		public abstract class CounterValueRowIdxBase : IdxBase<CounterValueTableInfo> {
			public static implicit operator CounterValueRow(CounterValueRowIdxBase pThis)
			{
			    return pThis.ToCounterValueRow();
			}

			public static implicit operator CounterValueRows(CounterValueRowIdxBase pThis)
			{
			    return pThis.ToCounterValueRows();
			}

			protected CounterValueRowIdxBase() : base(TablesInfo.GetCounterValueTableInfo()) {
				
			}

			/// <summary>
			/// Kept only as an alias that returns the same object as the inherited TableInfo.
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.")]
			public CounterValueTableInfo CounterValueTableInfo {
				get {
					return TableInfo;
				}
			}

			#region ToCounterValueRowAsync()
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<CounterValueRow> ToCounterValueRowAsync(System.Threading.CancellationToken cancellationToken = default) {
				return await ToCounterValueRowAsync(null, cancellationToken);
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<CounterValueRow> ToCounterValueRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default) {
				// The index is passed to the constructor, so the row takes the index's table info
				// and the index can write its key into the row while loading.
				CounterValueRow row = (CounterValueRow) ClassFactory.Create(typeof(CounterValueRow), new object[]{this});
				// The row is returned even when nothing matched, so callers should check IsNew to
				// tell a missing record from a found one.
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}
			#endregion ToCounterValueRowAsync()


			#region ToCounterValueRowsAsync()
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<CounterValueRows> ToCounterValueRowsAsync(System.Threading.CancellationToken cancellationToken = default) {
				return await ToCounterValueRowsAsync(null, cancellationToken);
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<CounterValueRows> ToCounterValueRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default) {
				// The rows collection is bound to this index, so its restriction and order decide
				// which rows are loaded.
				CounterValueRows rows = new CounterValueRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}
			#endregion ToCounterValueRowsAsync()


			#region ToCounterValueRow, ToCounterValueRows, Sync variants
			public CounterValueRow ToCounterValueRow() {
				return ToCounterValueRow(null);
			}
			
			public CounterValueRow ToCounterValueRow(ITableRowLoadHandler handler) {
				CounterValueRow row = (CounterValueRow) ClassFactory.Create(typeof(CounterValueRow), new object[]{this});
				row.RowLoad(handler);
				return row;
			}
			
			public CounterValueRows ToCounterValueRows() {
				return ToCounterValueRows(null);
			}
			
			public CounterValueRows ToCounterValueRows(ITableRowLoadHandlerFactory tableRowHandlerFactory) {
				CounterValueRows rows = new CounterValueRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
			#endregion ToCounterValueRow, ToCounterValueRows, Sync variants
		}
		#endregion Idx-class abstract

		#region Idx-classes concrete
		
		#region CounterValueRowIdx
		/// <summary> Index class of CounterValueRow. </summary>
		[ExcludeFromCodeCoverage]
		public abstract class CounterValueRowIdx : CounterValueRow.CounterValueRowIdxBase {
			protected CounterValueRowIdx() {
				
			}
		}
		#endregion CounterValueRowIdx	
		
		#region IdxCounterValueId
		/// <summary>
		/// One-shot class that searches for a CounterValue record from a unique primary key.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxCounterValueId : CounterValueRow.CounterValueRowIdx {

			private int _counterValueId;
			
			public IdxCounterValueId(int counterValueId) {
				_counterValueId = counterValueId;
			}

			public override void UpdateRow(TableRowBase baseRow) {
				((CounterValueRow)baseRow)._currentCounterValueId = _counterValueId;
			}

			protected override Restriction InnerRestriction {
				get {
					// Restricts on the key column of this index's table info, matching the table
					// info handed to rows built from it.
					return TableInfo.CounterValueId.Equal(S.Parameter(_counterValueId));
				}
			}
		}
		#endregion IdxCounterValueId
		#endregion Idx-classes concrete
		#region CustomSearch-class

		/// <summary>
		/// CustomSearch is used to perform database searches using a custom search query.
		/// You can change search parameters by accessing the Restriction and OrderBy properties,
		/// and modify them by using standard SQLNL Restriction operator syntax.
		/// If no custom restrictions are set, a search should return ALL the available records that
		/// can be returned given the current security permissions.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : CounterValueRow.CounterValueRowIdx {
			private Restriction _restriction;
			private OrderBy _orderBy;

			public CustomSearch() {
				// The order starts empty but is never null, so callers can add sort terms through
				// OrderBy without creating it.
				_orderBy = PrivateSelect.CreateOrderBy();
			}
			
			/// <summary>
			/// A free-form search has no single key to copy into the row, so the row is left
			/// untouched.
			/// </summary>
			public override void UpdateRow(TableRowBase row) {
			}
			
			#region InnerRestriction
			protected override Restriction InnerRestriction {
				get {
					// A null restriction means no filter: the search covers every record the
					// current permissions allow.
					return _restriction;
				}				
			}		
			#endregion InnerRestriction
			
			#region InnerOrderBy
			protected override OrderBy InnerOrderBy {
				get {
					return _orderBy;
				}				
			}		
			#endregion InnerOrderBy
            
            public Restriction Restriction {
                get {
                    return _restriction;
                }
                set {
                    _restriction = value;
                }
            }
            
			public OrderBy OrderBy {
				get {
					return _orderBy;
				}				
			}

			/// <summary>
			/// Combine the current <see cref="CounterValueRow.CustomSearch.Restriction">Restriction</see> with the specified <paramref name="rightHandSide"/>
			/// using an And-conjunction.<br/>
			/// If the current <see cref="CounterValueRow.CustomSearch.Restriction">Restriction</see> does not exist (i.e. it is null), the specified
			/// <paramref name="rightHandSide"/> is used as the current <see cref="CounterValueRow.CustomSearch.Restriction">Restriction</see>.
			/// </summary>
			/// <param name="rightHandSide">
			/// Restriction that will serve as right hand side of conjunction.
			/// </param>
			public void RestrictionAnd(Restriction rightHandSide) {
				// The first restriction added becomes the whole restriction, avoiding a
				// combination with null.
				if(_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Combine the current <see cref="CounterValueRow.CustomSearch.Restriction">Restriction</see> with the specified <paramref name="rightHandSide"/>
			/// using an Or-conjunction.<br/>
			/// If the current <see cref="CounterValueRow.CustomSearch.Restriction">Restriction</see> does not exist (i.e. it is null), the specified
			/// <paramref name="rightHandSide"/> is used as the current <see cref="CounterValueRow.CustomSearch.Restriction">Restriction</see>.
			/// </summary>
			/// <param name="rightHandSide">
			/// Restriction that will serve as right hand side of conjunction.
			/// </param>
			public void RestrictionOr(Restriction rightHandSide) {
				// Or joins the existing restriction as a whole, so "A and B" followed by Or(C)
				// yields "(A and B) or C".
				if(_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}

		}
		#endregion CustomSearch-class
		
	}
}
