/*
 * Suppresses CS1591, the warning for public members without XML documentation. The class keeps one
 * OptStateHeadingLink row as two copies of its eight columns: persisted values, last loaded or
 * saved, and current values, edited in memory. Property setters demand a permission, notify the
 * shared base callback and then the per-field event, and only then store the new current value.
 * IsNew, IsDirty and InnerFieldValuePairs compare the two copies to choose between an insert and
 * an update and to decide which columns to send. OnSaved copies current into persisted once a save
 * succeeds. Nested index classes describe which rows to load, and implicit conversions turn them
 * into a loaded row or row collection.
 */
#pragma warning disable 1591

namespace ZenreTix.CRM.Rows {
	using Permissions = global::ZenreTix.Security.Permissions; // ZenreTix.CRM.Permissions would hide it
	using System;
	using ZenreTix;
	using ZenreTix.Util;
	using ZenreTix.Data;
	using ZenreTix.Data.Schema;
	using ZenreTix.Data.SQL;
	using ZenreTix.Data.SQL.Functions;
	using ZenreTix.CRM.Data;
	using ZenreTix.CRM.Security;
	using ZenreTix.Exceptions;
	using ZenreTix.Factory;
	using ZenreTix.Security;

    /// <summary>
    /// Represents a single row of data in the <see cref="OptStateHeadingLinkTableInfo"/> table.
    /// </summary>
    /// <remarks>
    /// See also <see cref="OptStateHeadingLinkRows"/> and <see cref="OptStateHeadingLinkTableInfo"/> for information on how to update and delete the rows.
    /// </remarks>
    /// <preliminary/>
	[Obsolete("Table OptStateHeadingLink is no longer in use", true)]
	public class OptStateHeadingLinkRow : TableRowBase {
		/// <summary>
		/// Table metadata used for every column lookup. The constructor takes it from the index, or
		/// from TablesInfo when the index is null. OnLoad replaces it with the table info the
		/// reader was built for.
		/// </summary>
		private OptStateHeadingLinkTableInfo _tableInfo;

		
		#region OnChange Events

		/// <summary>
		/// Backing delegate for OptStateId change handlers. The protected event below changes it
		/// under lock(this), and the public OnOptStateIdChange event further down changes the same
		/// field, so handlers added through either one run from the setter.
		/// </summary>
		private OnFieldChange<int> _optStateIdChange;        
        protected event OnFieldChange<int> _onOptStateIdChange {
            add {
                lock(this) {
                    _optStateIdChange += value;
                }
            }
            remove {
                lock(this) {
                    _optStateIdChange -= value;
                }
            }
        }        
        /// <summary>
        /// Backing delegate for HeadingId change handlers, used in the same way as the OptStateId
        /// delegate above.
        /// </summary>
        private OnFieldChange<int> _headingIdChange;        
        protected event OnFieldChange<int> _onHeadingIdChange {
            add {
                lock(this) {
                    _headingIdChange += value;
                }
            }
            remove {
                lock(this) {
                    _headingIdChange -= value;
                }
            }
        }        
        /// <summary>
        /// Backing delegate for Registered change handlers; the handler receives the persisted, old
        /// current and new DateTime values.
        /// </summary>
        private OnFieldChange<System.DateTime> _registeredChange;        
        protected event OnFieldChange<System.DateTime> _onRegisteredChange {
            add {
                lock(this) {
                    _registeredChange += value;
                }
            }
            remove {
                lock(this) {
                    _registeredChange -= value;
                }
            }
        }        
        /// <summary>
        /// Backing delegate for RegisteredAssociateId change handlers.
        /// </summary>
        private OnFieldChange<int> _registeredAssociateIdChange;        
        protected event OnFieldChange<int> _onRegisteredAssociateIdChange {
            add {
                lock(this) {
                    _registeredAssociateIdChange += value;
                }
            }
            remove {
                lock(this) {
                    _registeredAssociateIdChange -= value;
                }
            }
        }        
        /// <summary>
        /// Backing delegate for Updated change handlers.
        /// </summary>
        private OnFieldChange<System.DateTime> _updatedChange;        
        protected event OnFieldChange<System.DateTime> _onUpdatedChange {
            add {
                lock(this) {
                    _updatedChange += value;
                }
            }
            remove {
                lock(this) {
                    _updatedChange -= value;
                }
            }
        }        
        /// <summary>
        /// Backing delegate for UpdatedAssociateId change handlers.
        /// </summary>
        private OnFieldChange<int> _updatedAssociateIdChange;        
        protected event OnFieldChange<int> _onUpdatedAssociateIdChange {
            add {
                lock(this) {
                    _updatedAssociateIdChange += value;
                }
            }
            remove {
                lock(this) {
                    _updatedAssociateIdChange -= value;
                }
            }
        }        
        /// <summary>
        /// Backing delegate for UpdatedCount change handlers; it is typed short to match the
        /// column.
        /// </summary>
        private OnFieldChange<short> _updatedCountChange;        
        protected event OnFieldChange<short> _onUpdatedCountChange {
            add {
                lock(this) {
                    _updatedCountChange += value;
                }
            }
            remove {
                lock(this) {
                    _updatedCountChange -= value;
                }
            }
        }

        #endregion

		/// <summary>
		/// Gives access to a field by name. The name is normalised by removing underscores and
		/// lowercasing it, so "Updated_Count", "UPDATEDCOUNT" and "updatedCount" all reach
		/// UpdatedCount. Any other name throws SoException.
		/// </summary>
		public override object this[string fieldName] {
			get {
				switch (fieldName.Replace("_", "").ToLowerInvariant()) {
					case "optstateheadinglinkid" : return OptstateheadinglinkId;
                                case "optstateid" : return OptStateId;
                                case "headingid" : return HeadingId;
                                case "registered" : return Registered;
                                case "registeredassociateid" : return RegisteredAssociateId;
                                case "updated" : return Updated;
                                case "updatedassociateid" : return UpdatedAssociateId;
                                case "updatedcount" : return UpdatedCount;
					default: throw new SoException("Unknown field: " + fieldName);
				}
			}
			// The setter unboxes the value with an exact cast. For example, a boxed int 5 given
			// for "updatedcount" throws InvalidCastException, because it must be a boxed short.
			// Assignments go through the properties, so the permission demand and the change
			// events apply.
			set {
				switch(fieldName.Replace("_", "").ToLowerInvariant()) {
				case "optstateheadinglinkid" : throw new SoException("It is not possible assign a value to the primary key."); 
                        case "optstateid" : OptStateId = (int)value; break;
                        case "headingid" : HeadingId = (int)value; break;
                        case "registered" : Registered = (System.DateTime)value; break;
                        case "registeredassociateid" : RegisteredAssociateId = (int)value; break;
                        case "updated" : Updated = (System.DateTime)value; break;
                        case "updatedassociateid" : UpdatedAssociateId = (int)value; break;
                        case "updatedcount" : UpdatedCount = (short)value; break;
			                    default: throw new SoException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Returns the value as last loaded or saved, not the edited current value. A loaded row
		/// accepts only the very same TableInfo object, while a new row accepts any field whose
		/// table IsSameTable reports as equal; any other field returns null. Without read
		/// permission on the field, the type default is returned instead: 0, or new DateTime(),
		/// which equals DateTime.MinValue.
		/// </summary>
		public override object GetPersistedFieldValue(FieldInfo field) {
			if (((object)field.Parent == (object)TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew)) {
				switch (field.Name.Replace("_", "").ToLowerInvariant()) {
                        
					case "optstateheadinglinkid": return _sentries.FieldRight(_tableInfo.OptstateheadinglinkId).CanDo(EFieldRight.Read) ? _persistedOptstateheadinglinkId : (int)0;
                        case "optstateid": return _sentries.FieldRight(_tableInfo.OptStateId).CanDo(EFieldRight.Read) ? _persistedOptStateId : (int)0;
                        case "headingid": return _sentries.FieldRight(_tableInfo.HeadingId).CanDo(EFieldRight.Read) ? _persistedHeadingId : (int)0;
                        case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : new DateTime();
                        case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : (int)0;
                        case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : new DateTime();
                        case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : (int)0;
                        case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
					default: throw new SoException("Unknown field: " + field.Name);
				}
			}
			return null;
		}

		/// <summary>
		/// Uses the same table test as GetPersistedFieldValue but only reports the read right. An
		/// unknown field name falls out of the switch and returns false rather than throwing.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field) {
			if (((object)field.Parent == (object)TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew)) {
				switch (field.Name.Replace("_", "").ToLowerInvariant()) {
					case "optstateheadinglinkid" : return _sentries.FieldRight(_tableInfo.OptstateheadinglinkId).CanDo(EFieldRight.Read);
                        case "optstateid" : return _sentries.FieldRight(_tableInfo.OptStateId).CanDo(EFieldRight.Read);
                        case "headingid" : return _sentries.FieldRight(_tableInfo.HeadingId).CanDo(EFieldRight.Read);
                        case "registered" : return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
                        case "registeredassociateid" : return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
                        case "updated" : return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
                        case "updatedassociateid" : return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
                        case "updatedcount" : return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
					}
			}
			return false;
		}

		// Class Member Variables / Properties

		
		protected int _persistedOptstateheadinglinkId = 0;  
        /// <summary>
        /// The persisted fields, including the primary key above, hold the values as last loaded or
        /// saved. A persisted primary key of 0 is what makes IsNew true.
        /// </summary>
        protected int _persistedOptStateId = 0;  
        protected int _persistedHeadingId = 0;  
        protected System.DateTime _persistedRegistered = System.DateTime.MinValue;  
        protected int _persistedRegisteredAssociateId = 0;  
        protected System.DateTime _persistedUpdated = System.DateTime.MinValue;  
        protected int _persistedUpdatedAssociateId = 0;  
        protected short _persistedUpdatedCount = (short)0;
		
		/// <summary>
		/// The current fields hold in-memory edits. They start equal to the persisted defaults, so
		/// a freshly created row is new but not dirty.
		/// </summary>
		protected int _currentOptstateheadinglinkId = 0;  
        protected int _currentOptStateId = 0;  
        protected int _currentHeadingId = 0;  
        protected System.DateTime _currentRegistered = System.DateTime.MinValue;  
        protected int _currentRegisteredAssociateId = 0;  
        protected System.DateTime _currentUpdated = System.DateTime.MinValue;  
        protected int _currentUpdatedAssociateId = 0;  
        protected short _currentUpdatedCount = (short)0;

		// Constructors
        // Should not be called outside SDK: use CreateNew instead.

		protected internal OptStateHeadingLinkRow(OptStateHeadingLinkRowIdxBase idx) : base(idx) {
			// A null index means the row was built by CreateNew through ClassFactory, so the
			// default table info is used.
			_tableInfo = (idx == null) ? TablesInfo.GetOptStateHeadingLinkTableInfo() : idx.TableInfo;
		}

        [Obsolete("Table OptStateHeadingLink is no longer in use", true)]
        public static OptStateHeadingLinkRow CreateNew() {
            // Creates the row through ClassFactory rather than the protected constructor; the
            // result is an empty, new row.
            return (OptStateHeadingLinkRow)ClassFactory.Create(typeof(OptStateHeadingLinkRow));
        }
        [Obsolete("Table OptStateHeadingLink is no longer in use", true)]
        public static OptStateHeadingLinkRow GetFromReader(SoDataReader reader, OptStateHeadingLinkTableInfo tableInfo) {
            // Loads columns only when the reader's primary key value is not null. Otherwise the
            // caller gets an empty new row, with IsNew true, rather than null.
            OptStateHeadingLinkRow row = CreateNew();
            if (reader[tableInfo.OptstateheadinglinkId] != null) row.Load(reader, tableInfo);
            return row;
        }
        [Obsolete("Table OptStateHeadingLink is no longer in use", true)]
        public static OptStateHeadingLinkRow GetFromCustomSearch(OptStateHeadingLinkRow.CustomSearch query) {
            // This assignment uses the implicit conversion from OptStateHeadingLinkRowIdxBase,
            // which creates the row and runs RowLoad with the search's restriction.
            OptStateHeadingLinkRow row = query;
            return row;
        }

        /// <summary>
        /// Get a this class for a specified 'OptstateheadinglinkId' value.
        /// </summary>
        /// <remarks>
        /// When querying existing information from the database, use the <see cref="CustomSearch"/> class instead.
        /// </remarks>
        [Obsolete("Table OptStateHeadingLink is no longer in use", true)]
        public static OptStateHeadingLinkRow GetFromIdxOptstateheadinglinkId(int optstateheadinglinkId) {
            // The implicit conversion creates the row and loads it through the index, whose
            // restriction matches this key value.
            return new IdxOptstateheadinglinkId(optstateheadinglinkId);
        }
        

		/// <summary>
		/// Exposes the same metadata object as OptStateHeadingLinkTableInfo, typed as the base
		/// TableInfo for the framework.
		/// </summary>
		public override TableInfo TableInfo {
			get { return _tableInfo; }
		}

		public OptStateHeadingLinkTableInfo OptStateHeadingLinkTableInfo {
			get { return _tableInfo; }
		}

		/// <summary>
		/// Sets all fields of this instance to their database defined default values
		/// </summary>
		public override void SetDefaults() {
		   // Delegates to RowDefaulter, which receives the whole row.
		   RowDefaulter.SetDefaults(this);
		}

		public override string ToString() {
			// Builds a debug label from the state flags and the current key. For example, a new
			// row after HeadingId is set to 7 gives "OptStateHeadingLink [New] [Dirty] (0) ", with
			// a trailing space.
			string dbgStr = "OptStateHeadingLink ";
			if (IsNew) dbgStr += "[New] ";
			if (IsDirty) dbgStr += "[Dirty] ";
			dbgStr += "(" + _currentOptstateheadinglinkId.ToString() + ") ";
			return dbgStr;
		}

		protected override Parameter InnerPrimaryKeyValue {
			// Wraps the current key, not the persisted one, so a key assigned through
			// SetPrimaryKey is used before it is persisted.
			get { return S.Parameter(Convert.ToInt32(_currentOptstateheadinglinkId)); }
		}

		/// <summary>
		/// Names the key column used by the framework when it builds the row's key restriction.
		/// </summary>
		protected override FieldInfo InnerPrimaryKey {
			get { return _tableInfo.OptstateheadinglinkId; }
		}

		public override bool IsNew {
			// Depends only on the persisted key. A row stays new until a successful save copies a
			// non-zero key into it.
			get { return _persistedOptstateheadinglinkId == 0 ; }
		}

		public override bool IsDirty {
			get {
				// True when any of the eight current values differs from its persisted copy.
				// Setting a field back to its persisted value makes the row clean again.
				return	_currentOptstateheadinglinkId != _persistedOptstateheadinglinkId ||
							_currentOptStateId != _persistedOptStateId ||
							_currentHeadingId != _persistedHeadingId ||
							_currentRegistered != _persistedRegistered ||
							_currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
							_currentUpdated != _persistedUpdated ||
							_currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
							_currentUpdatedCount != _persistedUpdatedCount ;
			}
		}

		protected override ArgumentParameterCollection InnerFieldValuePairs {
			get {
				// For a new row, all eight columns are sent, including the current key. For a
				// loaded row, only changed columns are sent; for example, HeadingId changed from 3
				// to 5 yields a single HeadingId=5 pair, and an unchanged row yields an empty
				// collection.
				ArgumentParameterCollection pairs = new ArgumentParameterCollection();
				if (IsNew) {
					pairs[_tableInfo.OptstateheadinglinkId] = S.Parameter(_currentOptstateheadinglinkId);
                    pairs[_tableInfo.OptStateId] = S.Parameter(_currentOptStateId);
                    pairs[_tableInfo.HeadingId] = S.Parameter(_currentHeadingId);
                    pairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    pairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    pairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    pairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    // UpdatedCount is widened to int before it is wrapped in a parameter.
                    pairs[_tableInfo.UpdatedCount] = S.Parameter((int)_currentUpdatedCount);
				}
				else {
					// An update must target the key the row was loaded with, so a changed current
					// key throws SoIllegalOperationException before any pair is built.
					if (_currentOptstateheadinglinkId != _persistedOptstateheadinglinkId) throw new SoIllegalOperationException("The persisted and current primary key (e.g. OptStateHeadingLink.OptstateheadinglinkId) should be the same for an SQL UPDATE command!");
                    if (_currentOptStateId != _persistedOptStateId) pairs[_tableInfo.OptStateId] = S.Parameter(_currentOptStateId);
                    if (_currentHeadingId != _persistedHeadingId) pairs[_tableInfo.HeadingId] = S.Parameter(_currentHeadingId);
                    if (_currentRegistered != _persistedRegistered) pairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId) pairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    if (_currentUpdated != _persistedUpdated) pairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId) pairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    if (_currentUpdatedCount != _persistedUpdatedCount) pairs[_tableInfo.UpdatedCount] = S.Parameter((int)_currentUpdatedCount);
				}
				return pairs;
			}
		}
 
        /// <summary>
        /// Read-only to callers. The key changes only through SetPrimaryKey, an index's UpdateRow,
        /// OnLoad or Reset.
        /// </summary>
        public virtual int OptstateheadinglinkId { get { return _currentOptstateheadinglinkId; } }
        
        public virtual int OptStateId { 
            get { 
                return _currentOptStateId;
            }
            set {
			    // The demand runs before the comparison, so even an assignment of an unchanged
			    // value requires the permission.
			    Permissions.SoStrongName.Permission.Demand();
                // Equal values raise no events. Both callbacks run before the store, so handlers
                // still read the old value from the property and get the persisted, old and new
                // values as arguments.
                if (_currentOptStateId != value) {
                    if (_onValueChange != null) _onValueChange(this, _tableInfo.OptStateId, _persistedOptStateId, _currentOptStateId, value);                
			        if (_optStateIdChange != null) _optStateIdChange(this, _persistedOptStateId, _currentOptStateId, value);				    
                    _currentOptStateId = value;
                }
            }
        }
        public virtual int HeadingId { 
            get { 
                return _currentHeadingId;
            }
            set {
			    // Same order as OptStateId: demand, compare, shared callback, field event, then
			    // store.
			    Permissions.SoStrongName.Permission.Demand();
                if (_currentHeadingId != value) {
                    if (_onValueChange != null) _onValueChange(this, _tableInfo.HeadingId, _persistedHeadingId, _currentHeadingId, value);                
			        if (_headingIdChange != null) _headingIdChange(this, _persistedHeadingId, _currentHeadingId, value);				    
                    _currentHeadingId = value;
                }
            }
        }
        public virtual System.DateTime Registered { 
            get { 
                return _currentRegistered;
            }
            set {
			    // Compares DateTime values by ticks, so a value that differs only in DateTimeKind
			    // counts as unchanged and raises no events.
			    Permissions.SoStrongName.Permission.Demand();
                if (_currentRegistered != value) {
                    if (_onValueChange != null) _onValueChange(this, _tableInfo.Registered, _persistedRegistered, _currentRegistered, value);                
			        if (_registeredChange != null) _registeredChange(this, _persistedRegistered, _currentRegistered, value);				    
                    _currentRegistered = value;
                }
            }
        }
        public virtual int RegisteredAssociateId { 
            get { 
                return _currentRegisteredAssociateId;
            }
            set {
			    // Same demand, compare, notify and store order as the other setters.
			    Permissions.SoStrongName.Permission.Demand();
                if (_currentRegisteredAssociateId != value) {
                    if (_onValueChange != null) _onValueChange(this, _tableInfo.RegisteredAssociateId, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value);                
			        if (_registeredAssociateIdChange != null) _registeredAssociateIdChange(this, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value);				    
                    _currentRegisteredAssociateId = value;
                }
            }
        }
        public virtual System.DateTime Updated { 
            get { 
                return _currentUpdated;
            }
            set {
			    // Same pattern as Registered: demand, compare, notify and store.
			    Permissions.SoStrongName.Permission.Demand();
                if (_currentUpdated != value) {
                    if (_onValueChange != null) _onValueChange(this, _tableInfo.Updated, _persistedUpdated, _currentUpdated, value);                
			        if (_updatedChange != null) _updatedChange(this, _persistedUpdated, _currentUpdated, value);				    
                    _currentUpdated = value;
                }
            }
        }
        public virtual int UpdatedAssociateId { 
            get { 
                return _currentUpdatedAssociateId;
            }
            set {
			    // Same demand, compare, notify and store order as the other setters.
			    Permissions.SoStrongName.Permission.Demand();
                if (_currentUpdatedAssociateId != value) {
                    if (_onValueChange != null) _onValueChange(this, _tableInfo.UpdatedAssociateId, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value);                
			        if (_updatedAssociateIdChange != null) _updatedAssociateIdChange(this, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value);				    
                    _currentUpdatedAssociateId = value;
                }
            }
        }
        public virtual short UpdatedCount { 
            get { 
                return _currentUpdatedCount;
            }
            set {
			    // The short type limits the stored count to the range -32768 to 32767.
			    Permissions.SoStrongName.Permission.Demand();
                if (_currentUpdatedCount != value) {
                    if (_onValueChange != null) _onValueChange(this, _tableInfo.UpdatedCount, _persistedUpdatedCount, _currentUpdatedCount, value);                
			        if (_updatedCountChange != null) _updatedCountChange(this, _persistedUpdatedCount, _currentUpdatedCount, value);				    
                    _currentUpdatedCount = value;
                }
            }
        }

	    #region OnChange Registrations

		/// <summary>
		/// Public registration for the same delegate fields as the protected events near the top of
		/// the class; unlike those, these accessors take no lock.
		/// </summary>
		public event OnFieldChange<int> OnOptStateIdChange {
			add {
				_optStateIdChange += value;
			}
			remove {
				_optStateIdChange -= value;
			}
		}        
		public event OnFieldChange<int> OnHeadingIdChange {
			add {
				_headingIdChange += value;
			}
			remove {
				_headingIdChange -= value;
			}
		}        
		public event OnFieldChange<System.DateTime> OnRegisteredChange {
			add {
				_registeredChange += value;
			}
			remove {
				_registeredChange -= value;
			}
		}        
		public event OnFieldChange<int> OnRegisteredAssociateIdChange {
			add {
				_registeredAssociateIdChange += value;
			}
			remove {
				_registeredAssociateIdChange -= value;
			}
		}        
		public event OnFieldChange<System.DateTime> OnUpdatedChange {
			add {
				_updatedChange += value;
			}
			remove {
				_updatedChange -= value;
			}
		}        
		public event OnFieldChange<int> OnUpdatedAssociateIdChange {
			add {
				_updatedAssociateIdChange += value;
			}
			remove {
				_updatedAssociateIdChange -= value;
			}
		}        
		public event OnFieldChange<short> OnUpdatedCountChange {
			add {
				_updatedCountChange += value;
			}
			remove {
				_updatedCountChange -= value;
			}
		}   

		#endregion

		/// <summary>
		/// Copies every persisted value back into current, discarding unsaved edits without raising
		/// change events. Afterwards IsDirty is false.
		/// </summary>
		protected override void Reset() {
			_currentOptstateheadinglinkId = _persistedOptstateheadinglinkId;
			_currentOptStateId = _persistedOptStateId;
			_currentHeadingId = _persistedHeadingId;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}

		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo) {
			// Keeps the reader's table info, so the lookups below and later pairs use the same
			// column objects.
			_tableInfo = (OptStateHeadingLinkTableInfo) tableInfo;
			// Each cast unboxes the value the reader returns for that column, so it must be
			// exactly int, DateTime or short.
			_persistedOptstateheadinglinkId = (int)reader[_tableInfo.OptstateheadinglinkId];
			_persistedOptStateId = (int)reader[_tableInfo.OptStateId];
			_persistedHeadingId = (int)reader[_tableInfo.HeadingId];
			_persistedRegistered = (System.DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (System.DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
			// Brings current in line with the loaded values, so a freshly loaded row is neither
			// new (for a non-zero key) nor dirty.
			Reset();
		}

		/// <summary>
		/// Sets only the current key. The persisted key, and so IsNew, stays unchanged until
		/// OnSaved copies it after a successful insert.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey) {
			_currentOptstateheadinglinkId = primaryKey;
		}


		/// <summary>
		/// Create an SQL command based on IsNew (SqlInsert) or IsDirty (SqlUpdate).
		/// </summary>
		/// <remarks>
		/// The commands are tied to this instance by a BatchSave object so that the primary
		/// key can be update in all the commands once it is known. In the current implementation
		/// this should only occur when there is an insert - updates should always know the primary
		/// key in advance.
		/// </remarks>
		/// <param name="batchSave">The BatchSave object used by SoSession to save the changes made</param>
		protected override void OnSave(BatchSave batchSave) {
			// No table-specific save steps; BatchSave handling is left entirely to the base class.
			base.OnSave(batchSave);    //call default function to do standard save
		}

		/// <summary>
		/// Only after success, and only for an insert or update, does persisted take the current
		/// values. The row then reports clean and, for a non-zero key, no longer new. After a
		/// failure, the edits stay pending for a retry.
		/// </summary>
		protected override void OnSaved(bool bSucceeded) {
			if (bSucceeded) {
				// Postconditions
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate) {
					// Sent to Db
					_persistedOptstateheadinglinkId = _currentOptstateheadinglinkId;
					_persistedOptStateId = _currentOptStateId;
					_persistedHeadingId = _currentHeadingId;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
				}
			}
			// The base handler runs in both the success and the failure case, after persisted
			// state has been updated.
			base.OnSaved(bSucceeded);
		}

		public override void Validate(RowValidator rowValidator) {
			// Each current field is passed by ref, so the validator can change values in place.
			// The primary key is validated along with the data columns.
			rowValidator.ValidateField(ref _currentOptstateheadinglinkId, _tableInfo.OptstateheadinglinkId);			
			rowValidator.ValidateField(ref _currentOptStateId, _tableInfo.OptStateId);
			rowValidator.ValidateField(ref _currentHeadingId, _tableInfo.HeadingId);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}

		/// <summary>
		/// This is the base class for all index classes for OptStateHeadingLinkRow. 
		/// You are not allowed inherit this class unless you are writing
		/// a strongly typed static index helper class for OptStateHeadingLinkRow.
		/// </summary>
        public abstract class OptStateHeadingLinkRowIdxBase : IdxBase<OptStateHeadingLinkTableInfo> {
            /// <summary>
            /// Every index binds to the default table info, which the row constructor then adopts.
            /// </summary>
            protected OptStateHeadingLinkRowIdxBase() : base(TablesInfo.GetOptStateHeadingLinkTableInfo()) { }

            [Obsolete("Use the inherited TableInfo property instead.", false)]
			public OptStateHeadingLinkTableInfo OptStateHeadingLinkTableInfo { get { return TableInfo; } }

			/// <summary>
			/// Loads with no load handler; the overload below accepts one.
			/// </summary>
			public OptStateHeadingLinkRow ToOptStateHeadingLinkRow() {
			   return ToOptStateHeadingLinkRow((ITableRowLoadHandler)null);
			}

			public OptStateHeadingLinkRow ToOptStateHeadingLinkRow(ITableRowLoadHandler handler) {
				// Asserts the permission so the factory and load can proceed, then passes this
				// index to the row constructor, where it supplies the table info, before RowLoad
				// applies the index.
				Permissions.SoStrongName.Permission.Assert();
				OptStateHeadingLinkRow res =  (OptStateHeadingLinkRow) ClassFactory.Create(typeof(OptStateHeadingLinkRow), new object[] { this });
				res.RowLoad(handler);
                return res;
			}
            /// <summary>
            /// Lets any index be assigned straight to a row variable; the assignment itself
            /// performs the database load.
            /// </summary>
            public static implicit operator OptStateHeadingLinkRow(OptStateHeadingLinkRowIdxBase pThis) { return pThis.ToOptStateHeadingLinkRow(); }

			public OptStateHeadingLinkRows ToOptStateHeadingLinkRows() {
				return ToOptStateHeadingLinkRows(null);
			}

			/// <summary>
			/// Creates the row collection through ClassFactory with this index and the optional
			/// handler factory. It does not call a load method the way the single-row path does.
			/// </summary>
			public OptStateHeadingLinkRows ToOptStateHeadingLinkRows(ITableRowLoadHandlerFactory tableRowHandlerFactory) {
				Permissions.SoStrongName.Permission.Assert();
				OptStateHeadingLinkRows res =  (OptStateHeadingLinkRows) ClassFactory.Create(typeof(OptStateHeadingLinkRows), new object[] { this, tableRowHandlerFactory });
				return res;
			}
			
			/// <summary>
			/// Lets any index be assigned straight to a row-collection variable.
			/// </summary>
			public static implicit operator OptStateHeadingLinkRows(OptStateHeadingLinkRowIdxBase pThis) { return pThis.ToOptStateHeadingLinkRows(); }

		}

        /// <summary>
		/// This is the base class for the index classes OptStateHeadingLinkRow.IdxXXX. 
		/// </summary>
        public abstract class OptStateHeadingLinkRowIdx : OptStateHeadingLinkRowIdxBase {
            /// <summary>
            /// Adds nothing to the base; it is the common parent of IdxOptstateheadinglinkId and
            /// CustomSearch.
            /// </summary>
            protected OptStateHeadingLinkRowIdx() { }
        }
        

        /// <summary>
        /// Represent an index for the 'OptstateheadinglinkId' field.
        /// </summary>
        [Obsolete("This table is no longer in use!", true)]
        public class IdxOptstateheadinglinkId : OptStateHeadingLinkRowIdx {
            /// <summary>
            /// Key value that this index matches and copies into a row.
            /// </summary>
            int _optstateheadinglinkId;

            [Obsolete("This table is no longer in use!", true)]
            public IdxOptstateheadinglinkId(int optstateheadinglinkId) {
                _optstateheadinglinkId = optstateheadinglinkId;
            }

            /// <summary>
            /// Writes the index key into the row's current key. Because this is a nested class, it
            /// can reach the protected field directly.
            /// </summary>
            public override void UpdateRow(TableRowBase row) {
                OptStateHeadingLinkRow myRow = (OptStateHeadingLinkRow) row;
                myRow._currentOptstateheadinglinkId = _optstateheadinglinkId;
            }

            protected override Restriction InnerRestriction {
                get {
                    // Restricts the query to the single row whose key equals the parameter value.
                    return TableInfo.OptstateheadinglinkId.Equal(S.Parameter(_optstateheadinglinkId));
                }
            }
        }

		/// <summary>
		/// <para>
        /// Use an instance of this class to query for (possible) multiple rows in the OptStateHeadingLink table
		/// matching the specified criteria.
		/// </para>
		/// <preliminary/>
		/// </summary>
		[Obsolete("This table is no longer in use!", true)]
        public sealed class CustomSearch : OptStateHeadingLinkRowIdx {
			/// <summary>
			/// Stays null until Restriction is set or one of the append methods is called.
			/// </summary>
			Restriction _restriction;
			OrderBy _orderBy;
						
			/// <summary>
			/// Create an empty custom search index.
			/// </summary>
			/// <remarks>
			/// Use the property Restriction to specify the search criteria.
			/// </remarks>
			[Obsolete("This table is no longer in use!", true)]
            public CustomSearch() {
				// Starts with an empty OrderBy from PrivateSelect. Callers add sort terms through
				// the read-only OrderBy property, which returns this same object.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

            /// <summary>
            /// Left empty because a search has no single key to copy into a row.
            /// </summary>
            public override void UpdateRow(TableRowBase row) {
            }

			protected override Restriction InnerRestriction {
                get { 
                    return _restriction;
                }
			}

			protected override OrderBy InnerOrderBy {
				get { return _orderBy; }
			}

			/// <summary>
			/// Gets or sets the restriction on the rows that are to be found
			/// when executing a search.
			/// </summary>
			public Restriction Restriction {
				get { return _restriction; }
				// Replaces any criteria built so far by RestrictionAnd or RestrictionOr.
				set { _restriction = value; }
			}

			public OrderBy OrderBy {
				get { return _orderBy; }
			}

			/// <summary>
			/// Appends the criteria given as a <seealso cref="Restriction"/> with an AND and adds it to this custom search criteria.
			/// </summary>
			/// <param name="rightHandSide">The criteria to append to the current criteria</param>
			public void RestrictionAnd(Restriction rightHandSide) {
				// The first call adopts the argument as is. Later calls wrap the restriction built
				// so far, so RestrictionAnd(a), RestrictionAnd(b), RestrictionOr(c) produces
				// a.And(b).Or(c).
				if (_restriction == null) 
					_restriction = rightHandSide;
				else 
					_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Appends the criteria given as a <seealso cref="Restriction"/> with an OR and adds it to this custom search criteria.
			/// </summary>
			/// <param name="rightHandSide">The criteria to append to the current criteria</param>
			public void RestrictionOr(Restriction rightHandSide) {
				// Same as RestrictionAnd but joins with Or, so RestrictionOr(a) then
				// RestrictionAnd(b) produces a.And(b).
				if (_restriction == null) 
					_restriction = rightHandSide;
				else 
					_restriction = _restriction.Or(rightHandSide);
			}

		}
 
	}

}
#pragma warning restore 1591
