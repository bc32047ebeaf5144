namespace ZenreTix.CRM.Rows {
	using System;
	using ZenreTix.Data;
	using ZenreTix.Data.Schema;
	using ZenreTix.Security;
	using ZenreTix.CRM.Security;
	using ZenreTix.Data.SQL;
	using ZenreTix.CRM.Data;
	using ZenreTix.Exceptions;
	using ZenreTix.Factory;
	using ZenreTix.Security.Permissions;

	/// <summary>
	/// Represents a row in the TrGDbAssocLink table.
	/// </summary>
	public class TrGDbAssocLinkRow : TableRowBase {
		
		/// <summary>
		/// This field is replaced in OnLoad with the table info actually used for reading, so it is
		/// not fixed for the row's lifetime.
		/// </summary>
		private TrGDbAssocLinkTableInfo _tableInfo;
		
		// The persisted value variables.
		protected int _persistedTrgdbAssocLinkId = 0;
		/// <summary>
		/// Persisted fields start at 0 or MinValue. A persisted key of 0 is what marks the row as
		/// new.
		/// </summary>
		protected int _persistedTrgdbId = 0;
		protected int _persistedAssocId = 0;
		protected DateTime _persistedStartTime = DateTime.MinValue;
		protected DateTime _persistedExpectedEnd = DateTime.MinValue;
		protected short _persistedOperType = 0;
		protected DateTime _persistedRegistered = DateTime.MinValue;
		protected int _persistedRegisteredAssociateId = 0;
		protected DateTime _persistedUpdated = DateTime.MinValue;
		protected int _persistedUpdatedAssociateId = 0;
		protected short _persistedUpdatedCount = 0;
		
		// The current value variables.
		protected int _currentTrgdbAssocLinkId = 0;
		/// <summary>
		/// Current fields hold pending edits. They are compared with the persisted fields to decide
		/// IsDirty and which columns an UPDATE sends.
		/// </summary>
		protected int _currentTrgdbId = 0;
		protected int _currentAssocId = 0;
		protected DateTime _currentStartTime = DateTime.MinValue;
		protected DateTime _currentExpectedEnd = DateTime.MinValue;
		protected short _currentOperType = 0;
		protected DateTime _currentRegistered = DateTime.MinValue;
		protected int _currentRegisteredAssociateId = 0;
		protected DateTime _currentUpdated = DateTime.MinValue;
		protected int _currentUpdatedAssociateId = 0;
		protected short _currentUpdatedCount = 0;
		
		protected internal TrGDbAssocLinkRow(TrGDbAssocLinkRowIdxBase idx) : base(idx) {
			if(idx != null) {
				// Takes the table info from the index when one is given. OnLoad may later replace
				// it with a child table info.
				this._tableInfo = idx.TableInfo;
			}
			else {
				// We need to have a TableInfo anyway.
				this._tableInfo = TablesInfo.GetTrGDbAssocLinkTableInfo();
			}
		}
		
		public static TrGDbAssocLinkRow CreateNew() {
			TrGDbAssocLinkRow tableRow = (TrGDbAssocLinkRow)ClassFactory.Create(typeof(TrGDbAssocLinkRow));
			return tableRow;
		}
		
		public static TrGDbAssocLinkRow GetFromReader(SoDataReader reader, TrGDbAssocLinkTableInfo tableInfo) {
			TrGDbAssocLinkRow tableRow = CreateNew();
			// When the key column reads as null, the new row is returned unloaded and still
			// reports IsNew.
			if(reader[tableInfo.TrgdbAssocLinkId] != null) tableRow.Load(reader, tableInfo);
			return tableRow;
		}
		
		public static TrGDbAssocLinkRow GetFromCustomSearch(CustomSearch query) {
			// This cast goes through the implicit operator on the index base, so it runs the
			// search and loads the row at this point.
			TrGDbAssocLinkRow tableRow = (TrGDbAssocLinkRow)query;
			return tableRow;
		}
		
		public static TrGDbAssocLinkRow GetFromIdxTrgdbAssocLinkId(int trgdbAssocLinkId) {
			// The implicit conversion to a row performs the load immediately, not lazily.
			return new IdxTrgdbAssocLinkId(trgdbAssocLinkId);
		}
		
		/// <summary>
		/// Table containing meta information about the columns in the table, as well as
		/// methods snd constants used during reading/writing to the data source.
		/// </summary>
		public override TableInfo TableInfo {
			get {
				return this._tableInfo;
			}
		}

		/// <summary>
		/// The table information class. One place to get details about columns indexes in queries.
		/// </summary>
		public TrGDbAssocLinkTableInfo TrGDbAssocLinkTableInfo {
			get {
				return this._tableInfo;
			}
		}
		
		/// <summary>
		/// Will load all columns with default values from the server side tables.
		/// </summary>
		public override void SetDefaults() {
			RowDefaulter.SetDefaults(this);
		}

		public override string ToString() {
			string returnValue = "TrGDbAssocLink ";
			if(this.IsNew) returnValue = (returnValue + "[New] ");
			if(this.IsDirty) returnValue = (returnValue + "[Dirty] ");
			// Example: an unsaved row with key 0 gives "TrGDbAssocLink [New] (0) ", including the
			// trailing space.
			returnValue = (returnValue + ("(" + (this._currentTrgdbAssocLinkId.ToString() + ") ")));
			return returnValue;
		}
		
		protected override Parameter InnerPrimaryKeyValue {
			get {
				return S.Parameter(Convert.ToInt32(this._currentTrgdbAssocLinkId));
			}
		}
		
		protected override FieldInfo InnerPrimaryKey {
			get {
				return _tableInfo.TrgdbAssocLinkId;
			}
		}
		
		public override bool IsNew {
			get {
				// A row counts as new only while the persisted key is 0. The persisted key becomes
				// non-zero through OnLoad or after a successful save, so a loaded row whose key is
				// 0 would still be treated as new.
				return (this._persistedTrgdbAssocLinkId == 0);
			}
		}
		
		// Compare all fields in this type.
		public override bool IsDirty {
			get {
				// Every column is compared, including the key and the audit columns, so changing
				// any one of them marks the row dirty.
				return !((((((((((((_currentTrgdbAssocLinkId == _persistedTrgdbAssocLinkId) && (_currentTrgdbId == _persistedTrgdbId)) && (_currentAssocId == _persistedAssocId)) 
								&& (_currentStartTime == _persistedStartTime)) && (_currentExpectedEnd == _persistedExpectedEnd)) && (_currentOperType == _persistedOperType)) 
							&& (_currentRegistered == _persistedRegistered)) && (_currentRegisteredAssociateId == _persistedRegisteredAssociateId)) && (_currentUpdated == _persistedUpdated)) 
						&& (_currentUpdatedAssociateId == _persistedUpdatedAssociateId)) && (_currentUpdatedCount == _persistedUpdatedCount)));
			}
		}
				
		/// <summary>
		/// Same as FieldValuePairs, but with the enclosing paranthesis '(' and ')' removed.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs {
			get {
				// This get property will retrieve all the fieldvaluepairs again. DO NOT CHANGE or risk performance penalty!
				ArgumentParameterCollection col = new ArgumentParameterCollection();
				if(this.IsNew) {
					// An insert sends every column, including the primary key as it currently
					// stands, which is 0 unless something has set it.
					col[_tableInfo.TrgdbAssocLinkId] = S.Parameter(this._currentTrgdbAssocLinkId);
					col[_tableInfo.TrgdbId] = S.Parameter(this._currentTrgdbId);
					col[_tableInfo.AssocId] = S.Parameter(this._currentAssocId);
					col[_tableInfo.StartTime] = S.Parameter(this._currentStartTime);
					col[_tableInfo.ExpectedEnd] = S.Parameter(this._currentExpectedEnd);
					col[_tableInfo.OperType] = S.Parameter(this._currentOperType);
					col[_tableInfo.Registered] = S.Parameter(this._currentRegistered);
					col[_tableInfo.RegisteredAssociateId] = S.Parameter(this._currentRegisteredAssociateId);
					col[_tableInfo.Updated] = S.Parameter(this._currentUpdated);
					col[_tableInfo.UpdatedAssociateId] = S.Parameter(this._currentUpdatedAssociateId);
					col[_tableInfo.UpdatedCount] = S.Parameter(this._currentUpdatedCount);
				}
				else {
					// An UPDATE is keyed on the persisted primary key, so the current key must not
					// have drifted from it. Outside an insert, SetPrimaryKey and
					// IdxTrgdbAssocLinkId.UpdateRow are the only places that write the current
					// key.
					if(this._currentTrgdbAssocLinkId != this._persistedTrgdbAssocLinkId) 
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. TrGDbAssocLink.TrgdbAssocLinkId) should be the " +
								"same for an SQL UPDATE command!");

					// An update sends only the columns whose current value differs from the
					// persisted one. If nothing changed, the returned collection is empty.
					if(this._currentTrgdbId != this._persistedTrgdbId) col[_tableInfo.TrgdbId] = S.Parameter(this._currentTrgdbId);
					if(this._currentAssocId != this._persistedAssocId) col[_tableInfo.AssocId] = S.Parameter(this._currentAssocId);
					if(this._currentStartTime != this._persistedStartTime) col[_tableInfo.StartTime] = S.Parameter(this._currentStartTime);
					if(this._currentExpectedEnd != this._persistedExpectedEnd) col[_tableInfo.ExpectedEnd] = S.Parameter(this._currentExpectedEnd);
					if(this._currentOperType != this._persistedOperType) col[_tableInfo.OperType] = S.Parameter(this._currentOperType);
					if(this._currentRegistered != this._persistedRegistered) col[_tableInfo.Registered] = S.Parameter(this._currentRegistered);
					if(this._currentRegisteredAssociateId != this._persistedRegisteredAssociateId) col[_tableInfo.RegisteredAssociateId] = S.Parameter(this._currentRegisteredAssociateId);
					if(this._currentUpdated != this._persistedUpdated) col[_tableInfo.Updated] = S.Parameter(this._currentUpdated);
					if(this._currentUpdatedAssociateId != this._persistedUpdatedAssociateId) col[_tableInfo.UpdatedAssociateId] = S.Parameter(this._currentUpdatedAssociateId);
					if(this._currentUpdatedCount != this._persistedUpdatedCount) col[_tableInfo.UpdatedCount] = S.Parameter(this._currentUpdatedCount);
				}

				return col;
			}
		}
		
		#region Column Properties
		
		/// <summary>
		/// Provides read-only access to the current TrgdbAssocLinkId column.
		/// </summary>
		public virtual int TrgdbAssocLinkId {
			get {
				return this._currentTrgdbAssocLinkId;
			}
		}
		
		/// <summary>
		/// Provides read and write access to the current TrgdbId column.
		/// </summary>
		public virtual int TrgdbId {
			get {
				return this._currentTrgdbId;
			} 
			set {
				// The strong-name demand runs on every assignment, including the indexer setter
				// and assignments of an unchanged value. Callers without the permission fail here
				// before any event fires.
				SoStrongName.Permission.Demand();
				// Assigning an equal value raises no events and leaves the field untouched,
				// although the permission demand above has already run.
				if((this._currentTrgdbId != value)) {
					
					// Both events fire before the new value is stored. Handlers reading the
					// property therefore still see the old value, and they receive the persisted,
					// old and new values as arguments.
					if(this._onValueChange != null) this._onValueChange(this, _tableInfo.TrgdbId, this._persistedTrgdbId, this._currentTrgdbId, value);
					
					if(this._onTrgdbIdChange != null) this._onTrgdbIdChange(this, _persistedTrgdbId, _currentTrgdbId, value);
					
					this._currentTrgdbId = value;
				}
			} 
		}
		
		/// <summary>
		/// Provides read and write access to the current AssocId column.
		/// </summary>
		public virtual int AssocId {
			get {
				return this._currentAssocId;
			} 
			set {
				SoStrongName.Permission.Demand();
				if((this._currentAssocId != value)) {
					
					if(this._onValueChange != null) this._onValueChange(this, _tableInfo.AssocId, this._persistedAssocId, this._currentAssocId, value);
					
					if(this._onAssocIdChange != null) this._onAssocIdChange(this, _persistedAssocId, _currentAssocId, value);
					
					this._currentAssocId = value;
				}
			} 
		}
		
		/// <summary>
		/// Provides read and write access to the current StartTime column.
		/// </summary>
		public virtual DateTime StartTime {
			get {
				return this._currentStartTime;
			} 
			set {
				SoStrongName.Permission.Demand();
				if((this._currentStartTime != value)) {
					
					if(this._onValueChange != null) this._onValueChange(this, _tableInfo.StartTime, this._persistedStartTime, this._currentStartTime, value);
					
					if(this._onStartTimeChange != null) this._onStartTimeChange(this, _persistedStartTime, _currentStartTime, value);
					
					this._currentStartTime = value;
				}
			} 
		}
		
		/// <summary>
		/// Provides read and write access to the current ExpectedEnd column.
		/// </summary>
		public virtual DateTime ExpectedEnd {
			get {
				return this._currentExpectedEnd;
			} 
			set {
				SoStrongName.Permission.Demand();
				if((this._currentExpectedEnd != value)) {
					
					if(this._onValueChange != null) this._onValueChange(this, _tableInfo.ExpectedEnd, this._persistedExpectedEnd, this._currentExpectedEnd, value);
					
					if(this._onExpectedEndChange != null) this._onExpectedEndChange(this, _persistedExpectedEnd, _currentExpectedEnd, value);
					
					this._currentExpectedEnd = value;
				}
			} 
		}
		
		/// <summary>
		/// Provides read and write access to the current OperType column.
		/// </summary>
		public virtual short OperType {
			get {
				return this._currentOperType;
			} 
			set {
				SoStrongName.Permission.Demand();
				if((this._currentOperType != value)) {
					
					if(this._onValueChange != null) this._onValueChange(this, _tableInfo.OperType, this._persistedOperType, this._currentOperType, value);
					
					if(this._onOperTypeChange != null) this._onOperTypeChange(this, _persistedOperType, _currentOperType, value);
					
					this._currentOperType = value;
				}
			} 
		}
		
		/// <summary>
		/// Provides read and write access to the current Registered column.
		/// </summary>
		public virtual DateTime Registered {
			get {
				return this._currentRegistered;
			} 
			set {
				SoStrongName.Permission.Demand();
				if((this._currentRegistered != value)) {
					
					if(this._onValueChange != null) this._onValueChange(this, _tableInfo.Registered, this._persistedRegistered, this._currentRegistered, value);
					
					if(this._onRegisteredChange != null) this._onRegisteredChange(this, _persistedRegistered, _currentRegistered, value);
					
					this._currentRegistered = value;
				}
			} 
		}
		
		/// <summary>
		/// Provides read and write access to the current RegisteredAssociateId column.
		/// </summary>
		public virtual int RegisteredAssociateId {
			get {
				return this._currentRegisteredAssociateId;
			} 
			set {
				SoStrongName.Permission.Demand();
				if((this._currentRegisteredAssociateId != value)) {
					
					if(this._onValueChange != null) this._onValueChange(this, _tableInfo.RegisteredAssociateId, this._persistedRegisteredAssociateId, this._currentRegisteredAssociateId, value);
					
					if(this._onRegisteredAssociateIdChange != null) this._onRegisteredAssociateIdChange(this, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value);
					
					this._currentRegisteredAssociateId = value;
				}
			} 
		}
		
		/// <summary>
		/// Provides read and write access to the current Updated column.
		/// </summary>
		public virtual DateTime Updated {
			get {
				return this._currentUpdated;
			} 
			set {
				SoStrongName.Permission.Demand();
				if((this._currentUpdated != value)) {
					
					if(this._onValueChange != null) this._onValueChange(this, _tableInfo.Updated, this._persistedUpdated, this._currentUpdated, value);
					
					if(this._onUpdatedChange != null) this._onUpdatedChange(this, _persistedUpdated, _currentUpdated, value);
					
					this._currentUpdated = value;
				}
			} 
		}
		
		/// <summary>
		/// Provides read and write access to the current UpdatedAssociateId column.
		/// </summary>
		public virtual int UpdatedAssociateId {
			get {
				return this._currentUpdatedAssociateId;
			} 
			set {
				SoStrongName.Permission.Demand();
				if((this._currentUpdatedAssociateId != value)) {
					
					if(this._onValueChange != null) this._onValueChange(this, _tableInfo.UpdatedAssociateId, this._persistedUpdatedAssociateId, this._currentUpdatedAssociateId, value);
					
					if(this._onUpdatedAssociateIdChange != null) this._onUpdatedAssociateIdChange(this, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value);
					
					this._currentUpdatedAssociateId = value;
				}
			} 
		}
		
		/// <summary>
		/// Provides read and write access to the current UpdatedCount column.
		/// </summary>
		public virtual short UpdatedCount {
			get {
				return this._currentUpdatedCount;
			} 
			set {
				SoStrongName.Permission.Demand();
				if((this._currentUpdatedCount != value)) {
					
					if(this._onValueChange != null) this._onValueChange(this, _tableInfo.UpdatedCount, this._persistedUpdatedCount, this._currentUpdatedCount, value);
					
					if(this._onUpdatedCountChange != null) this._onUpdatedCountChange(this, _persistedUpdatedCount, _currentUpdatedCount, value);
					
					this._currentUpdatedCount = value;
				}
			} 
		}
		
		#endregion
		
		#region Column Change Events
		
		protected event OnFieldChange<int> _onTrgdbIdChange;
		
		/// <summary>
		/// Event handler for when the TrgdbId column changes.
		/// </summary>
		public event OnFieldChange<int> OnTrgdbIdChange {
			add {
				this._onTrgdbIdChange += value;
			}
			remove {
				this._onTrgdbIdChange -= value;
			}
		}
		
		protected event OnFieldChange<int> _onAssocIdChange;
		
		/// <summary>
		/// Event handler for when the AssocId column changes.
		/// </summary>
		public event OnFieldChange<int> OnAssocIdChange {
			add {
				this._onAssocIdChange += value;
			}
			remove {
				this._onAssocIdChange -= value;
			}
		}
		
		protected event OnFieldChange<DateTime> _onStartTimeChange;
		
		/// <summary>
		/// Event handler for when the StartTime column changes.
		/// </summary>
		public event OnFieldChange<DateTime> OnStartTimeChange {
			add {
				this._onStartTimeChange += value;
			}
			remove {
				this._onStartTimeChange -= value;
			}
		}
		
		protected event OnFieldChange<DateTime> _onExpectedEndChange;
		
		/// <summary>
		/// Event handler for when the ExpectedEnd column changes.
		/// </summary>
		public event OnFieldChange<DateTime> OnExpectedEndChange {
			add {
				this._onExpectedEndChange += value;
			}
			remove {
				this._onExpectedEndChange -= value;
			}
		}
		
		protected event OnFieldChange<short> _onOperTypeChange;
		
		/// <summary>
		/// Event handler for when the OperType column changes.
		/// </summary>
		public event OnFieldChange<short> OnOperTypeChange {
			add {
				this._onOperTypeChange += value;
			}
			remove {
				this._onOperTypeChange -= value;
			}
		}
		
		protected event OnFieldChange<DateTime> _onRegisteredChange;
		
		/// <summary>
		/// Event handler for when the Registered column changes.
		/// </summary>
		public event OnFieldChange<DateTime> OnRegisteredChange {
			add {
				this._onRegisteredChange += value;
			}
			remove {
				this._onRegisteredChange -= value;
			}
		}
		
		protected event OnFieldChange<int> _onRegisteredAssociateIdChange;
		
		/// <summary>
		/// Event handler for when the RegisteredAssociateId column changes.
		/// </summary>
		public event OnFieldChange<int> OnRegisteredAssociateIdChange {
			add {
				this._onRegisteredAssociateIdChange += value;
			}
			remove {
				this._onRegisteredAssociateIdChange -= value;
			}
		}
		
		protected event OnFieldChange<DateTime> _onUpdatedChange;
		
		/// <summary>
		/// Event handler for when the Updated column changes.
		/// </summary>
		public event OnFieldChange<DateTime> OnUpdatedChange {
			add {
				this._onUpdatedChange += value;
			}
			remove {
				this._onUpdatedChange -= value;
			}
		}
		
		protected event OnFieldChange<int> _onUpdatedAssociateIdChange;
		
		/// <summary>
		/// Event handler for when the UpdatedAssociateId column changes.
		/// </summary>
		public event OnFieldChange<int> OnUpdatedAssociateIdChange {
			add {
				this._onUpdatedAssociateIdChange += value;
			}
			remove {
				this._onUpdatedAssociateIdChange -= value;
			}
		}
		
		protected event OnFieldChange<short> _onUpdatedCountChange;
		
		/// <summary>
		/// Event handler for when the UpdatedCount column changes.
		/// </summary>
		public event OnFieldChange<short> OnUpdatedCountChange {
			add {
				this._onUpdatedCountChange += value;
			}
			remove {
				this._onUpdatedCountChange -= value;
			}
		}
		
		#endregion
		
		#region Row Access
		
		/// <summary>
		/// To set and get custom column data.
		/// </summary>
		/// <param name="fieldName">Name of the column.</param>
		/// <returns>The value of the field or null.</returns>
		/// <exception cref="SoException">If the column name is not found, an SoException will be triggered.</exception>
		public override object this[string fieldName] {
			get {
				// Names are matched with underscores removed and case ignored, so "Start_Time" and
				// "STARTTIME" both resolve to StartTime. A null name throws before the switch is
				// reached.
				switch(fieldName.Replace("_", "").ToLowerInvariant()) {
					case "trgdbassoclinkid":
						return this.TrgdbAssocLinkId;
					case "trgdbid":
						return this.TrgdbId;
					case "associd":
						return this.AssocId;
					case "starttime":
						return this.StartTime;
					case "expectedend":
						return this.ExpectedEnd;
					case "opertype":
						return this.OperType;
					case "registered":
						return this.Registered;
					case "registeredassociateid":
						return this.RegisteredAssociateId;
					case "updated":
						return this.Updated;
					case "updatedassociateid":
						return this.UpdatedAssociateId;
					case "updatedcount":
						return this.UpdatedCount;
					default:
						throw new SoException("Unknown field: " + fieldName);
				}
			}
			set {
				switch(fieldName.Replace("_", "").ToLowerInvariant()) {
					case "trgdbassoclinkid":
						// The key can only change through SetPrimaryKey or an index UpdateRow,
						// never through the indexer.
						throw new SoException("It is not possible assign a value to the primary key.");
					case "trgdbid":
						// The casts unbox, so the boxed value must be exactly the column's type. A
						// boxed long or a null throws instead of being converted.
						this.TrgdbId = (int)value;
						break;
					case "associd":
						this.AssocId = (int)value;
						break;
					case "starttime":
						this.StartTime = (DateTime)value;
						break;
					case "expectedend":
						this.ExpectedEnd = (DateTime)value;
						break;
					case "opertype":
						this.OperType = (short)value;
						break;
					case "registered":
						this.Registered = (DateTime)value;
						break;
					case "registeredassociateid":
						this.RegisteredAssociateId = (int)value;
						break;
					case "updated":
						this.Updated = (DateTime)value;
						break;
					case "updatedassociateid":
						this.UpdatedAssociateId = (int)value;
						break;
					case "updatedcount":
						this.UpdatedCount = (short)value;
						break;
					default:
						throw new SoException("Unknown field: " + fieldName);
				}
			}
		}
		
		#endregion
		
		/// <summary>
		/// Will return the persisted value of the specified column either
		/// directly from the local cache or load it from the data source.
		/// </summary>
		/// <param name="field">The column.</param>
		/// <returns>The persisted object value.</returns>
		public override object GetPersistedFieldValue(FieldInfo field) {
			// A loaded row only answers for columns whose Parent is this exact TableInfo instance,
			// checked by reference. A new row accepts any column of the same table. All other
			// columns get null, not an exception.
			if(((object)field.Parent == (object)this.TableInfo && !this.IsNew) || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew)) {
				switch(field.Name.Replace("_", "").ToLowerInvariant()) {
					case "trgdbassoclinkid":
						// Without the read right, the type default (0 or DateTime.MinValue) is
						// returned, and this looks the same as a stored zero. Use
						// IsPersistedFieldValueKnown to tell the two apart.
						return (_sentries.FieldRight(_tableInfo.TrgdbAssocLinkId).CanDo(EFieldRight.Read)) ? this._persistedTrgdbAssocLinkId : default(int);
					case "trgdbid":
						return (_sentries.FieldRight(_tableInfo.TrgdbId).CanDo(EFieldRight.Read)) ? this._persistedTrgdbId : default(int);
					case "associd":
						return (_sentries.FieldRight(_tableInfo.AssocId).CanDo(EFieldRight.Read)) ? this._persistedAssocId : default(int);
					case "starttime":
						return (_sentries.FieldRight(_tableInfo.StartTime).CanDo(EFieldRight.Read)) ? this._persistedStartTime : default(DateTime);
					case "expectedend":
						return (_sentries.FieldRight(_tableInfo.ExpectedEnd).CanDo(EFieldRight.Read)) ? this._persistedExpectedEnd : default(DateTime);
					case "opertype":
						return (_sentries.FieldRight(_tableInfo.OperType).CanDo(EFieldRight.Read)) ? this._persistedOperType : default(short);
					case "registered":
						return (_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read)) ? this._persistedRegistered : default(DateTime);
					case "registeredassociateid":
						return (_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read)) ? this._persistedRegisteredAssociateId : default(int);
					case "updated":
						return (_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read)) ? this._persistedUpdated : default(DateTime);
					case "updatedassociateid":
						return (_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read)) ? this._persistedUpdatedAssociateId : default(int);
					case "updatedcount":
						return (_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read)) ? this._persistedUpdatedCount : default(short);
					default:
						throw new SoException("Unknown field: "+field.Name);
				}
			}
			return null;
		}
		
		/// <summary>
		/// To ask if the specified column's retrieved value is allowed to read.
		/// </summary>
		/// <param name="field">The column (inside this instances table) to read.</param>
		/// <returns>True if the value is known, false if not.</returns>
		public override bool IsPersistedFieldValueKnown(FieldInfo field) {
			// Uses the same table and new-row test as GetPersistedFieldValue, so the two methods
			// agree on which columns they answer for.
			if(((object)field.Parent == (object)this.TableInfo && !this.IsNew) || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew)) {
				switch(field.Name.Replace("_", "").ToLowerInvariant()) {
					case "trgdbassoclinkid":
						return (_sentries.FieldRight(_tableInfo.TrgdbAssocLinkId).CanDo(EFieldRight.Read));
					case "trgdbid":
						return (_sentries.FieldRight(_tableInfo.TrgdbId).CanDo(EFieldRight.Read));
					case "associd":
						return (_sentries.FieldRight(_tableInfo.AssocId).CanDo(EFieldRight.Read));
					case "starttime":
						return (_sentries.FieldRight(_tableInfo.StartTime).CanDo(EFieldRight.Read));
					case "expectedend":
						return (_sentries.FieldRight(_tableInfo.ExpectedEnd).CanDo(EFieldRight.Read));
					case "opertype":
						return (_sentries.FieldRight(_tableInfo.OperType).CanDo(EFieldRight.Read));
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
			// An unknown column name returns false here, while GetPersistedFieldValue throws an
			// SoException for the same input.
			return false;
		}
		
		protected override void Reset() {
			// Reset discards pending edits by copying each persisted value back. It raises no
			// change events.
			this._currentTrgdbAssocLinkId = this._persistedTrgdbAssocLinkId;
			this._currentTrgdbId = this._persistedTrgdbId;
			this._currentAssocId = this._persistedAssocId;
			this._currentStartTime = this._persistedStartTime;
			this._currentExpectedEnd = this._persistedExpectedEnd;
			this._currentOperType = this._persistedOperType;
			this._currentRegistered = this._persistedRegistered;
			this._currentRegisteredAssociateId = this._persistedRegisteredAssociateId;
			this._currentUpdated = this._persistedUpdated;
			this._currentUpdatedAssociateId = this._persistedUpdatedAssociateId;
			this._currentUpdatedCount = this._persistedUpdatedCount;
		}
		
		// Will be called when the row is loaded.
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo) {
			
			// We switch the current table info to the one actually used... it could be a child.
			this._tableInfo = (TrGDbAssocLinkTableInfo)tableInfo;
			
			// The direct unboxing casts need each column to come back with exactly the matching
			// CLR type (int, DateTime or short). A wider integer type or a DBNull would throw
			// InvalidCastException. The _tableInfo switch above must happen first, so these column
			// lookups use the table info the reader was actually built from.
			this._persistedTrgdbAssocLinkId = (int)reader[_tableInfo.TrgdbAssocLinkId];
			this._persistedTrgdbId = (int)reader[_tableInfo.TrgdbId];
			this._persistedAssocId = (int)reader[_tableInfo.AssocId];
			this._persistedStartTime = (DateTime)reader[_tableInfo.StartTime];
			this._persistedExpectedEnd = (DateTime)reader[_tableInfo.ExpectedEnd];
			this._persistedOperType = (short)reader[_tableInfo.OperType];
			this._persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			this._persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			this._persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			this._persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			this._persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
			
			// Copies the persisted values into the current ones. Without this step every freshly
			// loaded row would report IsDirty, because the current fields would still hold their
			// zero or MinValue defaults.
			this.Reset(); // Or else Dirty will be set.
		}
		
		// Will be called when the row is saved, and we need to set the new PK value.
		protected override void SetPrimaryKey(int primaryKey) {
			// Only the current key is set here. The persisted key picks it up in OnSaved once the
			// save succeeds, and IsNew stays true until then.
			this._currentTrgdbAssocLinkId = primaryKey;
		}
		
		// Will be called when about to save, but save row is not queued in BatchSave yet.
		protected override void OnSave(BatchSave batchSave) {
			// No extra work is done before queuing the save. The base class handles it.
			base.OnSave(batchSave);
		}
		
		// Will be called after saving the row and the result is known.
		protected override void OnSaved(bool bSucceeded) {
			// Persisted values are refreshed only after a successful insert or update. A failed
			// save leaves the row dirty, so it can be retried.
			if(bSucceeded && (this.SqlType == SqlType.IsInsert || this.SqlType == SqlType.IsUpdate)) {
				// We copy the current values into the persisted variables, as we
				// have a successful save. The current and persisted values are
				// now equal, so Dirty returns false now.
				this._persistedTrgdbAssocLinkId = this._currentTrgdbAssocLinkId;
				this._persistedTrgdbId = this._currentTrgdbId;
				this._persistedAssocId = this._currentAssocId;
				this._persistedStartTime = this._currentStartTime;
				this._persistedExpectedEnd = this._currentExpectedEnd;
				this._persistedOperType = this._currentOperType;
				this._persistedRegistered = this._currentRegistered;
				this._persistedRegisteredAssociateId = this._currentRegisteredAssociateId;
				this._persistedUpdated = this._currentUpdated;
				this._persistedUpdatedAssociateId = this._currentUpdatedAssociateId;
				this._persistedUpdatedCount = this._currentUpdatedCount;
			}
			base.OnSaved(bSucceeded);
		}
		
		/// <summary>
		/// Validate will ultimately coerce the current value to
		/// fit the specific datatype and size, then it will validate any
		/// value in synch with the meta data layer domains, and validate
		/// value ranges (if specified and known at compile time).
		/// </summary>
		/// <param name="rowValidator">Collection of validation errors found.</param>
		public override void Validate(RowValidator rowValidator) {
			// The fields are passed by ref so the validator can coerce them in place. This
			// bypasses the property setters, so no change events fire and no permission is
			// demanded for the coerced values.
			rowValidator.ValidateField(ref _currentTrgdbAssocLinkId, _tableInfo.TrgdbAssocLinkId);
			rowValidator.ValidateField(ref _currentTrgdbId, _tableInfo.TrgdbId);
			rowValidator.ValidateField(ref _currentAssocId, _tableInfo.AssocId);
			rowValidator.ValidateField(ref _currentStartTime, _tableInfo.StartTime);
			rowValidator.ValidateField(ref _currentExpectedEnd, _tableInfo.ExpectedEnd);
			rowValidator.ValidateField(ref _currentOperType, _tableInfo.OperType);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}
		
		/// <summary>
		/// The base class for all rows that are found by an index.
		/// </summary>
		public abstract class TrGDbAssocLinkRowIdxBase : IdxBase<TrGDbAssocLinkTableInfo> {
			/// <summary>
			/// Every index starts from the shared default table info for this table.
			/// </summary>
			protected TrGDbAssocLinkRowIdxBase() : base(TablesInfo.GetTrGDbAssocLinkTableInfo()) {
			}
			
			/// <summary>
			/// The table information class. One place to get details about columns indexes in queries.
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.")]
			public TrGDbAssocLinkTableInfo TrGDbAssocLinkTableInfo {
				get { return this.TableInfo; }
			}
			
			public TrGDbAssocLinkRow ToTrGDbAssocLinkRow() {
				return ToTrGDbAssocLinkRow((ITableRowLoadHandler)null);
			}
			
			public TrGDbAssocLinkRow ToTrGDbAssocLinkRow(ITableRowLoadHandler handler) {
				// The permission is asserted so that creating and loading the row does not require
				// the caller to hold it.
				SoStrongName.Permission.Assert();
				TrGDbAssocLinkRow tableRow = (TrGDbAssocLinkRow)ClassFactory.Create(typeof(TrGDbAssocLinkRow), new object[] { this });
				tableRow.RowLoad(handler);
				return tableRow;
			}

			/// <summary>
			/// The conversion hides a data-source read behind what looks like an assignment, and it
			/// throws on a null index.
			/// </summary>
			public static implicit operator TrGDbAssocLinkRow(TrGDbAssocLinkRowIdxBase pThis) {
				return pThis.ToTrGDbAssocLinkRow();
			}

			public TrGDbAssocLinkRows ToTrGDbAssocLinkRows() {
				return ToTrGDbAssocLinkRows((ITableRowLoadHandlerFactory)null);
			}
			
			public TrGDbAssocLinkRows ToTrGDbAssocLinkRows(ITableRowLoadHandlerFactory tableRowHandlerFactory) {
				SoStrongName.Permission.Assert();
				TrGDbAssocLinkRows tableRows = (TrGDbAssocLinkRows)ClassFactory.Create(typeof(TrGDbAssocLinkRows), new object[] { this, tableRowHandlerFactory });
				return tableRows;
			}

			/// <summary>
			/// As with the single-row conversion, this creates the collection through the class
			/// factory.
			/// </summary>
			public static implicit operator TrGDbAssocLinkRows(TrGDbAssocLinkRowIdxBase pThis) {
				return pThis.ToTrGDbAssocLinkRows();
			}
		}
		
		/// <summary>
		/// The intermediate base class for all indexes.
		/// </summary>
		public abstract class TrGDbAssocLinkRowIdx : TrGDbAssocLinkRowIdxBase {
			protected TrGDbAssocLinkRowIdx() {
			}
		}		
	
		/// <summary>
		/// A class for searching the current row on the primary key TrgdbAssocLinkId.
		/// </summary>
		public class IdxTrgdbAssocLinkId : TrGDbAssocLinkRowIdx {
			private int _trgdbAssocLinkId;
			
			public IdxTrgdbAssocLinkId(int trgdbAssocLinkId) {
				this._trgdbAssocLinkId = trgdbAssocLinkId;
			}

			public override void UpdateRow(TableRowBase row) {
				TrGDbAssocLinkRow tableRow = (TrGDbAssocLinkRow)row;
				// Writes the searched key into the row's current key only, leaving the persisted
				// key unchanged.
				tableRow._currentTrgdbAssocLinkId = this._trgdbAssocLinkId;
			}

			protected override Restriction InnerRestriction {
				get {
					// The key is sent as a parameter, not inlined into the SQL.
					return TableInfo.TrgdbAssocLinkId.Equal(S.Parameter(this._trgdbAssocLinkId));
				}
			}
		}
		
		/// <summary>
		/// A class for creating and executing custom searches.
		/// </summary>
		public sealed class CustomSearch : TrGDbAssocLinkRowIdx {
			private Restriction _restriction;
			private OrderBy _orderBy;
			
			public CustomSearch() {
				// The order-by is always created here, so OrderBy is never null. Restriction stays
				// null until it is set or combined.
				this._orderBy = PrivateSelect.CreateOrderBy();
			}
			
			/// <summary>
			/// A custom search has no single key, so the row keeps whatever values it has.
			/// </summary>
			public override void UpdateRow(TableRowBase row) {
				// Do nothing.
			}
			
			protected override Restriction InnerRestriction {
				get {
					return this._restriction;
				}
			}
		
			protected override OrderBy InnerOrderBy {
				get {
					return this._orderBy;
				}
			}

			public Restriction Restriction {
				get {
					return this._restriction;
				}
				set {
					this._restriction = value;
				}
			}
			
			public OrderBy OrderBy {
				get {
					return this._orderBy;
				}
			}
			
			public void RestrictionAnd(Restriction rightHandSide) {
				// The first call takes the restriction as it is. Later calls combine it with And,
				// so the resulting clauses nest left to right.
				if(this._restriction == null)
					this._restriction = rightHandSide;
				else
					this._restriction = this._restriction.And(rightHandSide);
			}
			
			public void RestrictionOr(Restriction rightHandSide) {
				// The first call takes the restriction as it is. Later calls combine it with Or,
				// giving the same left-to-right nesting as RestrictionAnd.
				if(this._restriction == null)
					this._restriction = rightHandSide;
				else
					this._restriction = this._restriction.Or(rightHandSide);
			}
		}
	}
}
