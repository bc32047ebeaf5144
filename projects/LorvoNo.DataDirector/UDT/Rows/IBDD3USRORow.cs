using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Schema;
using ZenreTix.Exceptions;
using ZenreTix;
using ZenreTix.Util;
using LorvoNo.DataDirector.UDT.Data;


namespace LorvoNo.DataDirector.UDT.Rows {
    /// <summary>
    /// A generated DbBase class which wraps the IBDD3USRO database table.
    /// It is assumed that if this table had no primary key, that you
    /// intended that all columns be CandidateKeys.
    ///
    /// Table IBDD3USRO does not have comments.
    /// </summary>
    public class IBDD3USRORow : TableRowBase {
        /// <summary>
        /// The (singleton) TableInfo for table "IBDD3USRO" which contains the database table metadata.
        /// It describes the table, its columns (aka fields).
        /// </summary>
        private IBDD3USROTableInfo _tableInfo;
        
        /// <summary>
        /// The database (persisted) field value
        /// </summary>
        protected int _persistedIBDD3USROId;
        
        /// <summary>
        /// The database (persisted) field value
        /// </summary>
        protected int _persistedIbdd3userId;
        
        /// <summary>
        /// The database (persisted) field value
        /// </summary>
        protected int _persistedIbdd3roleId;
        
        /// <summary>
        /// The database (persisted) field value
        /// </summary>
        protected int _persistedStatus;
        
        /// <summary>
        /// The database (persisted) field value
        /// </summary>
        protected int _persistedReserved1;
        
        /// <summary>
        /// The database (persisted) field value
        /// </summary>
        protected short _persistedRank;
        
        /// <summary>
        /// The database (persisted) field value
        /// </summary>
        protected int _persistedRegisteredAssociateId;
        
        /// <summary>
        /// The database (persisted) field value
        /// </summary>
        protected int _persistedUpdatedAssociateId;
        
        /// <summary>
        /// The current value
        /// </summary>
        protected int _currentIBDD3USROId;
        
        /// <summary>
        /// The current value
        /// </summary>
        protected int _currentIbdd3userId;
        
        /// <summary>
        /// The current value
        /// </summary>
        protected int _currentIbdd3roleId;
        
        /// <summary>
        /// The current value
        /// </summary>
        protected int _currentStatus;
        
        /// <summary>
        /// The current value
        /// </summary>
        protected int _currentReserved1;
        
        /// <summary>
        /// The current value
        /// </summary>
        protected short _currentRank;
        
        /// <summary>
        /// The current value
        /// </summary>
        protected int _currentRegisteredAssociateId;
        
        /// <summary>
        /// The current value
        /// </summary>
        protected int _currentUpdatedAssociateId;
        
        private OnFieldChange<int> _ibdd3userIdChanged;
        
        private OnFieldChange<int> _ibdd3roleIdChanged;
        
        private OnFieldChange<string> _nameChanged;
        
        private OnFieldChange<int> _statusChanged;
        
        private OnFieldChange<int> _reserved1Changed;
        
        private OnFieldChange<string> _reserved2Changed;
        
        private OnFieldChange<short> _rankChanged;
        
        private OnFieldChange<System.DateTime> _registeredChanged;
        
        private OnFieldChange<int> _registeredAssociateIdChanged;
        
        private OnFieldChange<System.DateTime> _updatedChanged;
        
        private OnFieldChange<int> _updatedAssociateIdChanged;
        
        private OnFieldChange<string> _descriptionChanged;
        
        /// <summary>
        /// Fired when a field with the specified field info changes. The action taken depends on the return value of the event handler
        /// methods - which should be one of the enum values of the type RowValueChangeResult. 
        /// </summary>
        protected event OnFieldChange<int> _onIbdd3userIdChange {
            // This is a lock-free add. It reads the delegate, builds the combined delegate, and
            // publishes it only if the field still holds what was read. Otherwise it retries with
            // the fresh value, so concurrent subscribers are not lost.
            add {
                OnFieldChange<int> handler;
                OnFieldChange<int> curHandler = _ibdd3userIdChanged;
                do  {
                    handler = curHandler;
                    OnFieldChange<int> newHandler = ((OnFieldChange<int>) (Delegate.Combine(handler, value)));
                    // CompareExchange returns the value it found. If that is not the value read at
                    // the start of this pass, another thread changed the field in between, and the
                    // loop repeats.
                    curHandler = System.Threading.Interlocked.CompareExchange(ref _ibdd3userIdChanged, newHandler, handler);
                }
                while ((curHandler != handler));
            }
            // This is the lock-free remove. Delegate.Remove returns null once the last handler is
            // gone, which is why the setters check for null before invoking.
            remove {
                OnFieldChange<int> handler;
                OnFieldChange<int> curHandler = _ibdd3userIdChanged;
                do  {
                    handler = curHandler;
                    OnFieldChange<int> newHandler = ((OnFieldChange<int>) (Delegate.Remove(handler, value)));
                    curHandler = System.Threading.Interlocked.CompareExchange(ref _ibdd3userIdChanged, newHandler, handler);
                }
                while ((curHandler != handler));
            }
        }
        
        /// <summary>
        /// Fired when a field with the specified field info changes. The action taken depends on the return value of the event handler
        /// methods - which should be one of the enum values of the type RowValueChangeResult. 
        /// </summary>
        protected event OnFieldChange<int> _onIbdd3roleIdChange {
            add {
                OnFieldChange<int> handler;
                OnFieldChange<int> curHandler = _ibdd3roleIdChanged;
                do  {
                    handler = curHandler;
                    OnFieldChange<int> newHandler = ((OnFieldChange<int>) (Delegate.Combine(handler, value)));
                    curHandler = System.Threading.Interlocked.CompareExchange(ref _ibdd3roleIdChanged, newHandler, handler);
                }
                while ((curHandler != handler));
            }
            remove {
                OnFieldChange<int> handler;
                OnFieldChange<int> curHandler = _ibdd3roleIdChanged;
                do  {
                    handler = curHandler;
                    OnFieldChange<int> newHandler = ((OnFieldChange<int>) (Delegate.Remove(handler, value)));
                    curHandler = System.Threading.Interlocked.CompareExchange(ref _ibdd3roleIdChanged, newHandler, handler);
                }
                while ((curHandler != handler));
            }
        }
        
        /// <summary>
        /// Fired when a field with the specified field info changes. The action taken depends on the return value of the event handler
        /// methods - which should be one of the enum values of the type RowValueChangeResult. 
        /// </summary>
        protected event OnFieldChange<string> _onNameChange {
            add {
                OnFieldChange<string> handler;
                OnFieldChange<string> curHandler = _nameChanged;
                do  {
                    handler = curHandler;
                    OnFieldChange<string> newHandler = ((OnFieldChange<string>) (Delegate.Combine(handler, value)));
                    curHandler = System.Threading.Interlocked.CompareExchange(ref _nameChanged, newHandler, handler);
                }
                while ((curHandler != handler));
            }
            remove {
                OnFieldChange<string> handler;
                OnFieldChange<string> curHandler = _nameChanged;
                do  {
                    handler = curHandler;
                    OnFieldChange<string> newHandler = ((OnFieldChange<string>) (Delegate.Remove(handler, value)));
                    curHandler = System.Threading.Interlocked.CompareExchange(ref _nameChanged, newHandler, handler);
                }
                while ((curHandler != handler));
            }
        }
        
        /// <summary>
        /// Fired when a field with the specified field info changes. The action taken depends on the return value of the event handler
        /// methods - which should be one of the enum values of the type RowValueChangeResult. 
        /// </summary>
        protected event OnFieldChange<int> _onStatusChange {
            add {
                OnFieldChange<int> handler;
                OnFieldChange<int> curHandler = _statusChanged;
                do  {
                    handler = curHandler;
                    OnFieldChange<int> newHandler = ((OnFieldChange<int>) (Delegate.Combine(handler, value)));
                    curHandler = System.Threading.Interlocked.CompareExchange(ref _statusChanged, newHandler, handler);
                }
                while ((curHandler != handler));
            }
            remove {
                OnFieldChange<int> handler;
                OnFieldChange<int> curHandler = _statusChanged;
                do  {
                    handler = curHandler;
                    OnFieldChange<int> newHandler = ((OnFieldChange<int>) (Delegate.Remove(handler, value)));
                    curHandler = System.Threading.Interlocked.CompareExchange(ref _statusChanged, newHandler, handler);
                }
                while ((curHandler != handler));
            }
        }
        
        /// <summary>
        /// Fired when a field with the specified field info changes. The action taken depends on the return value of the event handler
        /// methods - which should be one of the enum values of the type RowValueChangeResult. 
        /// </summary>
        protected event OnFieldChange<int> _onReserved1Change {
            add {
                OnFieldChange<int> handler;
                OnFieldChange<int> curHandler = _reserved1Changed;
                do  {
                    handler = curHandler;
                    OnFieldChange<int> newHandler = ((OnFieldChange<int>) (Delegate.Combine(handler, value)));
                    curHandler = System.Threading.Interlocked.CompareExchange(ref _reserved1Changed, newHandler, handler);
                }
                while ((curHandler != handler));
            }
            remove {
                OnFieldChange<int> handler;
                OnFieldChange<int> curHandler = _reserved1Changed;
                do  {
                    handler = curHandler;
                    OnFieldChange<int> newHandler = ((OnFieldChange<int>) (Delegate.Remove(handler, value)));
                    curHandler = System.Threading.Interlocked.CompareExchange(ref _reserved1Changed, newHandler, handler);
                }
                while ((curHandler != handler));
            }
        }
        
        /// <summary>
        /// Fired when a field with the specified field info changes. The action taken depends on the return value of the event handler
        /// methods - which should be one of the enum values of the type RowValueChangeResult. 
        /// </summary>
        protected event OnFieldChange<string> _onReserved2Change {
            add {
                OnFieldChange<string> handler;
                OnFieldChange<string> curHandler = _reserved2Changed;
                do  {
                    handler = curHandler;
                    OnFieldChange<string> newHandler = ((OnFieldChange<string>) (Delegate.Combine(handler, value)));
                    curHandler = System.Threading.Interlocked.CompareExchange(ref _reserved2Changed, newHandler, handler);
                }
                while ((curHandler != handler));
            }
            remove {
                OnFieldChange<string> handler;
                OnFieldChange<string> curHandler = _reserved2Changed;
                do  {
                    handler = curHandler;
                    OnFieldChange<string> newHandler = ((OnFieldChange<string>) (Delegate.Remove(handler, value)));
                    curHandler = System.Threading.Interlocked.CompareExchange(ref _reserved2Changed, newHandler, handler);
                }
                while ((curHandler != handler));
            }
        }
        
        /// <summary>
        /// Fired when a field with the specified field info changes. The action taken depends on the return value of the event handler
        /// methods - which should be one of the enum values of the type RowValueChangeResult. 
        /// </summary>
        protected event OnFieldChange<short> _onRankChange {
            add {
                OnFieldChange<short> handler;
                OnFieldChange<short> curHandler = _rankChanged;
                do  {
                    handler = curHandler;
                    OnFieldChange<short> newHandler = ((OnFieldChange<short>) (Delegate.Combine(handler, value)));
                    curHandler = System.Threading.Interlocked.CompareExchange(ref _rankChanged, newHandler, handler);
                }
                while ((curHandler != handler));
            }
            remove {
                OnFieldChange<short> handler;
                OnFieldChange<short> curHandler = _rankChanged;
                do  {
                    handler = curHandler;
                    OnFieldChange<short> newHandler = ((OnFieldChange<short>) (Delegate.Remove(handler, value)));
                    curHandler = System.Threading.Interlocked.CompareExchange(ref _rankChanged, newHandler, handler);
                }
                while ((curHandler != handler));
            }
        }
        
        /// <summary>
        /// Fired when a field with the specified field info changes. The action taken depends on the return value of the event handler
        /// methods - which should be one of the enum values of the type RowValueChangeResult. 
        /// </summary>
        protected event OnFieldChange<System.DateTime> _onRegisteredChange {
            add {
                OnFieldChange<System.DateTime> handler;
                OnFieldChange<System.DateTime> curHandler = _registeredChanged;
                do  {
                    handler = curHandler;
                    OnFieldChange<System.DateTime> newHandler = ((OnFieldChange<System.DateTime>) (Delegate.Combine(handler, value)));
                    curHandler = System.Threading.Interlocked.CompareExchange(ref _registeredChanged, newHandler, handler);
                }
                while ((curHandler != handler));
            }
            remove {
                OnFieldChange<System.DateTime> handler;
                OnFieldChange<System.DateTime> curHandler = _registeredChanged;
                do  {
                    handler = curHandler;
                    OnFieldChange<System.DateTime> newHandler = ((OnFieldChange<System.DateTime>) (Delegate.Remove(handler, value)));
                    curHandler = System.Threading.Interlocked.CompareExchange(ref _registeredChanged, newHandler, handler);
                }
                while ((curHandler != handler));
            }
        }
        
        /// <summary>
        /// Fired when a field with the specified field info changes. The action taken depends on the return value of the event handler
        /// methods - which should be one of the enum values of the type RowValueChangeResult. 
        /// </summary>
        protected event OnFieldChange<int> _onRegisteredAssociateIdChange {
            add {
                OnFieldChange<int> handler;
                OnFieldChange<int> curHandler = _registeredAssociateIdChanged;
                do  {
                    handler = curHandler;
                    OnFieldChange<int> newHandler = ((OnFieldChange<int>) (Delegate.Combine(handler, value)));
                    curHandler = System.Threading.Interlocked.CompareExchange(ref _registeredAssociateIdChanged, newHandler, handler);
                }
                while ((curHandler != handler));
            }
            remove {
                OnFieldChange<int> handler;
                OnFieldChange<int> curHandler = _registeredAssociateIdChanged;
                do  {
                    handler = curHandler;
                    OnFieldChange<int> newHandler = ((OnFieldChange<int>) (Delegate.Remove(handler, value)));
                    curHandler = System.Threading.Interlocked.CompareExchange(ref _registeredAssociateIdChanged, newHandler, handler);
                }
                while ((curHandler != handler));
            }
        }
        
        /// <summary>
        /// Fired when a field with the specified field info changes. The action taken depends on the return value of the event handler
        /// methods - which should be one of the enum values of the type RowValueChangeResult. 
        /// </summary>
        protected event OnFieldChange<System.DateTime> _onUpdatedChange {
            add {
                OnFieldChange<System.DateTime> handler;
                OnFieldChange<System.DateTime> curHandler = _updatedChanged;
                do  {
                    handler = curHandler;
                    OnFieldChange<System.DateTime> newHandler = ((OnFieldChange<System.DateTime>) (Delegate.Combine(handler, value)));
                    curHandler = System.Threading.Interlocked.CompareExchange(ref _updatedChanged, newHandler, handler);
                }
                while ((curHandler != handler));
            }
            remove {
                OnFieldChange<System.DateTime> handler;
                OnFieldChange<System.DateTime> curHandler = _updatedChanged;
                do  {
                    handler = curHandler;
                    OnFieldChange<System.DateTime> newHandler = ((OnFieldChange<System.DateTime>) (Delegate.Remove(handler, value)));
                    curHandler = System.Threading.Interlocked.CompareExchange(ref _updatedChanged, newHandler, handler);
                }
                while ((curHandler != handler));
            }
        }
        
        /// <summary>
        /// Fired when a field with the specified field info changes. The action taken depends on the return value of the event handler
        /// methods - which should be one of the enum values of the type RowValueChangeResult. 
        /// </summary>
        protected event OnFieldChange<int> _onUpdatedAssociateIdChange {
            add {
                OnFieldChange<int> handler;
                OnFieldChange<int> curHandler = _updatedAssociateIdChanged;
                do  {
                    handler = curHandler;
                    OnFieldChange<int> newHandler = ((OnFieldChange<int>) (Delegate.Combine(handler, value)));
                    curHandler = System.Threading.Interlocked.CompareExchange(ref _updatedAssociateIdChanged, newHandler, handler);
                }
                while ((curHandler != handler));
            }
            remove {
                OnFieldChange<int> handler;
                OnFieldChange<int> curHandler = _updatedAssociateIdChanged;
                do  {
                    handler = curHandler;
                    OnFieldChange<int> newHandler = ((OnFieldChange<int>) (Delegate.Remove(handler, value)));
                    curHandler = System.Threading.Interlocked.CompareExchange(ref _updatedAssociateIdChanged, newHandler, handler);
                }
                while ((curHandler != handler));
            }
        }
        
        /// <summary>
        /// Fired when a field with the specified field info changes. The action taken depends on the return value of the event handler
        /// methods - which should be one of the enum values of the type RowValueChangeResult. 
        /// </summary>
        protected event OnFieldChange<string> _onDescriptionChange {
            add {
                OnFieldChange<string> handler;
                OnFieldChange<string> curHandler = _descriptionChanged;
                do  {
                    handler = curHandler;
                    OnFieldChange<string> newHandler = ((OnFieldChange<string>) (Delegate.Combine(handler, value)));
                    curHandler = System.Threading.Interlocked.CompareExchange(ref _descriptionChanged, newHandler, handler);
                }
                while ((curHandler != handler));
            }
            remove {
                OnFieldChange<string> handler;
                OnFieldChange<string> curHandler = _descriptionChanged;
                do  {
                    handler = curHandler;
                    OnFieldChange<string> newHandler = ((OnFieldChange<string>) (Delegate.Remove(handler, value)));
                    curHandler = System.Threading.Interlocked.CompareExchange(ref _descriptionChanged, newHandler, handler);
                }
                while ((curHandler != handler));
            }
        }
        
        /// <summary>
        ///  Gets and sets a value by a fieldname where Reserved_2 is treated as Reserved2.
        /// </summary>
        public override object this[string fieldName] {
            get {
                // Names are matched after removing every underscore and lower-casing with the
                // invariant culture. For example, "Reserved_2" and "RESERVED2" both become
                // "reserved2", and "IBDD3USRO_Id" becomes "ibdd3usroid". A null name throws before
                // the switch is reached.
                switch (fieldName.Replace("_", "").ToLowerInvariant()) {
                    case "ibdd3usroid": {
                        return IBDD3USROId;
                    }
                    case "ibdd3userid": {
                        return Ibdd3userId;
                    }
                    case "ibdd3roleid": {
                        return Ibdd3roleId;
                    }
                    case "name": {
                        return Name;
                    }
                    case "status": {
                        return Status;
                    }
                    case "reserved1": {
                        return Reserved1;
                    }
                    case "reserved2": {
                        return Reserved2;
                    }
                    case "rank": {
                        return Rank;
                    }
                    case "registered": {
                        return Registered;
                    }
                    case "registeredassociateid": {
                        return RegisteredAssociateId;
                    }
                    case "updated": {
                        return Updated;
                    }
                    case "updatedassociateid": {
                        return UpdatedAssociateId;
                    }
                    case "description": {
                        return Description;
                    }
                    default: {
                        throw new SoException((("Unknown field: " + fieldName)));
                    }
                }
            }
            // Values go through the typed property setters, so change events fire and unchanged
            // values are ignored. The cast is a direct unbox, so the boxed type must match
            // exactly. For example, a boxed int for "rank" fails because Rank expects a short.
            set {
                switch (fieldName.Replace("_", "").ToLowerInvariant()) {
                    case "ibdd3usroid": {
                        // The key can only be set through SetPrimaryKey or an index's UpdateRow.
                        // Name-based assignment always throws for it.
                        throw new SoException("It is not possible assign a value to the primary key.");
                    }
                    case "ibdd3userid": {
                        Ibdd3userId = ((int) (value));
                        return;
                    }
                    case "ibdd3roleid": {
                        Ibdd3roleId = ((int) (value));
                        return;
                    }
                    case "name": {
                        Name = ((string) (value));
                        return;
                    }
                    case "status": {
                        Status = ((int) (value));
                        return;
                    }
                    case "reserved1": {
                        Reserved1 = ((int) (value));
                        return;
                    }
                    case "reserved2": {
                        Reserved2 = ((string) (value));
                        return;
                    }
                    case "rank": {
                        Rank = ((short) (value));
                        return;
                    }
                    case "registered": {
                        Registered = ((System.DateTime) (value));
                        return;
                    }
                    case "registeredassociateid": {
                        RegisteredAssociateId = ((int) (value));
                        return;
                    }
                    case "updated": {
                        Updated = ((System.DateTime) (value));
                        return;
                    }
                    case "updatedassociateid": {
                        UpdatedAssociateId = ((int) (value));
                        return;
                    }
                    case "description": {
                        Description = ((string) (value));
                        return;
                    }
                    default: {
                        throw new SoException((("Unknown field: " + fieldName)));
                    }
                }
            }
        }
        
        /// <summary>
        ///  Sets a value by a fieldName, no encoding of values are done. For internal usage only.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value) {
            // Despite the summary, this goes through the same property setters as the indexer, so
            // change events still fire here.
            switch (fieldName.Replace("_", "").ToLowerInvariant()) {
                case "ibdd3usroid": {
                    throw new SoException("It is not possible assign a value to the primary key.");
                }
                case "ibdd3userid": {
                    Ibdd3userId = ((int) (value));
                    return;
                }
                case "ibdd3roleid": {
                    Ibdd3roleId = ((int) (value));
                    return;
                }
                case "name": {
                    Name = ((string) (value));
                    return;
                }
                case "status": {
                    Status = ((int) (value));
                    return;
                }
                case "reserved1": {
                    Reserved1 = ((int) (value));
                    return;
                }
                case "reserved2": {
                    Reserved2 = ((string) (value));
                    return;
                }
                case "rank": {
                    Rank = ((short) (value));
                    return;
                }
                case "registered": {
                    Registered = ((System.DateTime) (value));
                    return;
                }
                case "registeredassociateid": {
                    RegisteredAssociateId = ((int) (value));
                    return;
                }
                case "updated": {
                    Updated = ((System.DateTime) (value));
                    return;
                }
                case "updatedassociateid": {
                    UpdatedAssociateId = ((int) (value));
                    return;
                }
                case "description": {
                    Description = ((string) (value));
                    return;
                }
                default: {
                    throw new SoException((("Unknown field: " + fieldName)));
                }
            }
        }
        
        // Inherited from TableRowBase.
        public override object GetPersistedFieldValue(FieldInfo field) {
            // Two cases pass this check. An existing row only answers for the exact TableInfo
            // instance it was loaded with, compared by reference. A new row answers for any
            // TableInfo describing the same table, such as another alias. Any other field returns
            // null.
            if (((field.Parent == TableInfo) 
                        && IsNew == false) 
                        || (field.Parent.IsSameTable(TableInfo) && IsNew == true)) {
                switch (field.Name.Replace("_", "").ToLowerInvariant()) {
                    case "ibdd3usroid": {
                        // Without read right on the field, the type default is returned instead of
                        // the stored value: 0, an empty string, or DateTime.MinValue.
                        return (_sentries.FieldRight(_tableInfo.IBDD3USROId).CanDo(EFieldRight.Read) ? _persistedIBDD3USROId : default (int));
                    }
                    case "ibdd3userid": {
                        return (_sentries.FieldRight(_tableInfo.Ibdd3userId).CanDo(EFieldRight.Read) ? _persistedIbdd3userId : default (int));
                    }
                    case "ibdd3roleid": {
                        return (_sentries.FieldRight(_tableInfo.Ibdd3roleId).CanDo(EFieldRight.Read) ? _persistedIbdd3roleId : default (int));
                    }
                    case "name": {
                        return (_sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? _persistedName : string.Empty);
                    }
                    case "status": {
                        return (_sentries.FieldRight(_tableInfo.Status).CanDo(EFieldRight.Read) ? _persistedStatus : default (int));
                    }
                    case "reserved1": {
                        return (_sentries.FieldRight(_tableInfo.Reserved1).CanDo(EFieldRight.Read) ? _persistedReserved1 : default (int));
                    }
                    case "reserved2": {
                        return (_sentries.FieldRight(_tableInfo.Reserved2).CanDo(EFieldRight.Read) ? _persistedReserved2 : string.Empty);
                    }
                    case "rank": {
                        // When read is allowed, the stored short is boxed. When read is denied,
                        // the fallback is default(int), so the boxed type differs between the two
                        // branches.
                        return (_sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read) ? _persistedRank : default (int));
                    }
                    case "registered": {
                        return (_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : System.DateTime.MinValue);
                    }
                    case "registeredassociateid": {
                        return (_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : default (int));
                    }
                    case "updated": {
                        return (_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : System.DateTime.MinValue);
                    }
                    case "updatedassociateid": {
                        return (_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : default (int));
                    }
                    case "description": {
                        return (_sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read) ? _persistedDescription : string.Empty);
                    }
                    // A field name that matches none of the columns throws, whereas
                    // IsPersistedFieldValueKnown answers false for the same input.
                    default: {
                        throw new SoException((("Unknown field: " + field.Name)));
                    }
                }
            }
            return null;
        }
        
        // Inherited from TableRowBase.
        public override bool IsPersistedFieldValueKnown(FieldInfo field) {
            // This uses the same table test as GetPersistedFieldValue. The answer is true only
            // when the caller has read right on the field, and false for unknown names or other
            // tables.
            if (((field.Parent == TableInfo) 
                        && IsNew == false) 
                        || (field.Parent.IsSameTable(TableInfo) && IsNew == true)) {
                switch (field.Name.Replace("_", "").ToLowerInvariant()) {
                    case "ibdd3usroid": {
                        return _sentries.FieldRight(_tableInfo.IBDD3USROId).CanDo(EFieldRight.Read);
                    }
                    case "ibdd3userid": {
                        return _sentries.FieldRight(_tableInfo.Ibdd3userId).CanDo(EFieldRight.Read);
                    }
                    case "ibdd3roleid": {
                        return _sentries.FieldRight(_tableInfo.Ibdd3roleId).CanDo(EFieldRight.Read);
                    }
                    case "name": {
                        return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
                    }
                    case "status": {
                        return _sentries.FieldRight(_tableInfo.Status).CanDo(EFieldRight.Read);
                    }
                    case "reserved1": {
                        return _sentries.FieldRight(_tableInfo.Reserved1).CanDo(EFieldRight.Read);
                    }
                    case "reserved2": {
                        return _sentries.FieldRight(_tableInfo.Reserved2).CanDo(EFieldRight.Read);
                    }
                    case "rank": {
                        return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read);
                    }
                    case "registered": {
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
                    }
                    case "registeredassociateid": {
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
                    }
                    case "updated": {
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
                    }
                    case "updatedassociateid": {
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
                    }
                    case "description": {
                        return _sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read);
                    }
                }
            }
            return false;
        }
        
        /// <summary>
        /// The database (persisted) field value
        /// </summary>
        protected string _persistedName = "";
        
        /// <summary>
        /// The database (persisted) field value
        /// </summary>
        protected string _persistedReserved2 = "";
        
        /// <summary>
        /// The database (persisted) field value
        /// </summary>
        protected System.DateTime _persistedRegistered = System.DateTime.MinValue;
        
        /// <summary>
        /// The database (persisted) field value
        /// </summary>
        protected System.DateTime _persistedUpdated = System.DateTime.MinValue;
        
        /// <summary>
        /// The database (persisted) field value
        /// </summary>
        protected string _persistedDescription = "";
        
        /// <summary>
        /// The current value
        /// </summary>
        protected string _currentName = "";
        
        /// <summary>
        /// The current value
        /// </summary>
        protected string _currentReserved2 = "";
        
        /// <summary>
        /// The current value
        /// </summary>
        protected System.DateTime _currentRegistered = System.DateTime.MinValue;
        
        /// <summary>
        /// The current value
        /// </summary>
        protected System.DateTime _currentUpdated = System.DateTime.MinValue;
        
        /// <summary>
        /// The current value
        /// </summary>
        protected string _currentDescription = "";
        
        /// <summary>
        /// Internal constructor
        /// </summary>
        protected internal IBDD3USRORow(IBDD3USRORowIdxBase idx) : 
                base(idx)
        {
            // Rows created through an index take that index's table info. Rows created without one
            // fall back to the shared table info for IBDD3USRO.
            if ((idx != null)) {
                _tableInfo = idx.TableInfo;
            }
            else {
                _tableInfo = CustomTablesInfo.GetIBDD3USROTableInfo();
            }
        }
        
        /// <summary>
        /// Creates a new row.
        /// </summary>
        public static IBDD3USRORow CreateNew() {
            // Creation goes through the class factory rather than the constructor, so a registered
            // replacement type can be returned instead.
            IBDD3USRORow row = ((IBDD3USRORow)(ZenreTix.Factory.ClassFactory.Create(typeof(IBDD3USRORow))));
            return row;
        }
        
        /// <summary>
        /// Gets an instance of the IBDD3USRO row. This should only be used with a SQL query
        /// expecting the database table structure of exactly table IBDD3USRO.
        /// </summary>
        public static IBDD3USRORow GetFromReader(SoDataReader reader, IBDD3USROTableInfo tableInfo) {
            // If the reader holds null for the key column, the row is returned blank and new
            // instead of loaded. This covers outer joins that found no IBDD3USRO row.
            IBDD3USRORow row = CreateNew();
            if ((reader[tableInfo.IBDD3USROId] != null)) {
                row.Load(reader, tableInfo);
            }
            return row;
        }
        
        /// <summary>
        /// Execute a custom search with the declared search parameters, and returns at the IBDD3USRO Information Object for the found IBDD3USRO row.
        /// </summary>
        public static IBDD3USRORow GetFromCustomSearch(CustomSearch query) {
            // The implicit conversion below runs the search and loads the first matching row. If
            // nothing matches, the result is whatever RowLoad leaves behind.
            IBDD3USRORow.IBDD3USRORowIdxBase queryAs = query;
            IBDD3USRORow returnValue = ((IBDD3USRORow)(queryAs));
            return returnValue;
        }
        
        /// <summary>
        /// Gets an instance of the IBDD3USRO row. This method executes a SQL query where it looks up
        /// the row with the supplied primary key
        /// </summary>
        public static IBDD3USRORow GetFromIdxIBDD3USROId(int IBDD3USROId) {
            // The index is converted implicitly, which executes the lookup query at this point.
            return (new IdxIBDD3USROId(IBDD3USROId));
        }
        
        /// <summary>
        ///  Returns the same as the IBDD3USROTableInfo property, but it overrides the
        ///  the abstract method in the base class.
        /// </summary>
        public override TableInfo TableInfo {
            get {
                return _tableInfo;
            }
        }
        
        /// <summary>
        /// Gets the static (singleton) table info for the table IBDD3USRO. This table info object 
        /// contains the database table metadata (name of columns, data types, DA field wrappers - FieldInfo, Search and OrderBy enums, ...). 
        /// </summary>
        /// <remarks>The TableInfo remarks in the code behind file contains more information about the columns in the table IBDD3USRO</remarks>
        public IBDD3USROTableInfo IBDD3USROTableInfo {
            get {
                return _tableInfo;
            }
        }
        
        /// <summary>
        /// Inherited from DbRow
        /// </summary>
        public override void SetDefaults(DefaulterStrategy strategy) {
            RowDefaulter.SetDefaults(this, strategy);
        }
        
        /// <summary>
        /// Inherited from DbRow
        /// </summary>
        public override string ToString() {
            
            // Example output: a new untouched row prints "IBDD3USRO [New] (0) ". A loaded row 5
            // with Name "Admin" and a changed Status prints "IBDD3USRO [Dirty] (5) Admin, ".
            string txt = "IBDD3USRO ";
            if (IsNew) {
                txt = (txt + "[New] ");
            }
            if (IsDirty != false) {
                txt = (txt + "[Dirty] ");
            }
            txt = (txt + ("(" + (IBDD3USROId.ToString() + ") ")));
            // Empty strings are left out, and each non-empty text column is followed by ", ".
            if ((_currentName != "")) {
                txt = (txt + (_currentName + ", "));
            }
            if ((_currentReserved2 != "")) {
                txt = (txt + (_currentReserved2 + ", "));
            }
            if ((_currentDescription != "")) {
                txt = (txt + (_currentDescription + ", "));
            }
            return txt;
        }
        
        /// <summary>
        /// Inherited from DbRow
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue {
            get {
                // The key parameter is taken from the current value, which on an existing row must
                // equal the persisted key (see InnerFieldValuePairs).
                return S.Parameter(System.Convert.ToInt32(_currentIBDD3USROId));
            }
        }
        
        /// <summary>
        /// Inherited from DbRow
        /// </summary>
        protected override FieldInfo InnerPrimaryKey {
            get {
                return _tableInfo.IBDD3USROId;
            }
        }
        
        /// <summary>
        /// Inherited from DbRow
        /// </summary>
        public override bool IsNew {
            get {
                // A row counts as new exactly when its persisted key is 0. This means a key of 0
                // can never identify a stored row. Setting only the current key through
                // SetPrimaryKey or UpdateRow does not make the row existing.
                return (_persistedIBDD3USROId == 0);
            }
        }
        
        /// <summary>
        /// Does the row have any unsaved changes.
        /// </summary>
        public override bool IsDirty {
            get {
                // The row is dirty when any current value differs from its persisted value,
                // including the key. A new row with all defaults untouched is therefore not dirty.
                return ((((((((((((((_currentIBDD3USROId != _persistedIBDD3USROId) 
                                || (_currentIbdd3userId != _persistedIbdd3userId)) 
                                || (_currentIbdd3roleId != _persistedIbdd3roleId)) 
                                || (_currentName != _persistedName)) 
                                || (_currentStatus != _persistedStatus)) 
                                || (_currentReserved1 != _persistedReserved1)) 
                                || (_currentReserved2 != _persistedReserved2)) 
                                || (_currentRank != _persistedRank)) 
                                || (_currentRegistered != _persistedRegistered)) 
                                || (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)) 
                                || (_currentUpdated != _persistedUpdated)) 
                                || (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)) 
                                || (_currentDescription != _persistedDescription)));
            }
        }
        
        /// <summary>
        /// Builds the column/value pairs for the save command. A new row sends every column. An
        /// existing row sends only the columns whose current value differs from the persisted one,
        /// so an unchanged row yields an empty collection.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs {
            get {
                ArgumentParameterCollection pairs = new ArgumentParameterCollection();
                // An insert writes the current key as well, including 0 if no key has been
                // assigned yet.
                if (this.IsNew == true) {
                    pairs[_tableInfo.IBDD3USROId] = S.Parameter(_currentIBDD3USROId);
                    pairs[_tableInfo.Ibdd3userId] = S.Parameter(_currentIbdd3userId);
                    pairs[_tableInfo.Ibdd3roleId] = S.Parameter(_currentIbdd3roleId);
                    pairs[_tableInfo.Name] = S.Parameter(_currentName);
                    pairs[_tableInfo.Status] = S.Parameter(_currentStatus);
                    pairs[_tableInfo.Reserved1] = S.Parameter(_currentReserved1);
                    pairs[_tableInfo.Reserved2] = S.Parameter(_currentReserved2);
                    // Rank is held as a short but is widened to int for the parameter. For
                    // example, a Rank of 3 is sent as the int 3.
                    pairs[_tableInfo.Rank] = S.Parameter(((int)(_currentRank)));
                    pairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    pairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    pairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    pairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    pairs[_tableInfo.Description] = S.Parameter(_currentDescription);
                }
                else {
                    // An UPDATE is keyed on the persisted id, so a changed current key would
                    // target the wrong row. This combination is rejected with an exception.
                    if ((_currentIBDD3USROId != _persistedIBDD3USROId)) {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. IBDD3USRO.IBDD3USROId) should be the same for an SQL UPDATE command!");
                    }
                    if ((_currentIbdd3userId != _persistedIbdd3userId)) {
                        pairs[_tableInfo.Ibdd3userId] = S.Parameter(_currentIbdd3userId);
                    }
                    if ((_currentIbdd3roleId != _persistedIbdd3roleId)) {
                        pairs[_tableInfo.Ibdd3roleId] = S.Parameter(_currentIbdd3roleId);
                    }
                    if ((_currentName != _persistedName)) {
                        pairs[_tableInfo.Name] = S.Parameter(_currentName);
                    }
                    if ((_currentStatus != _persistedStatus)) {
                        pairs[_tableInfo.Status] = S.Parameter(_currentStatus);
                    }
                    if ((_currentReserved1 != _persistedReserved1)) {
                        pairs[_tableInfo.Reserved1] = S.Parameter(_currentReserved1);
                    }
                    if ((_currentReserved2 != _persistedReserved2)) {
                        pairs[_tableInfo.Reserved2] = S.Parameter(_currentReserved2);
                    }
                    if ((_currentRank != _persistedRank)) {
                        // Rank is widened to int here, the same way as on insert.
                        pairs[_tableInfo.Rank] = S.Parameter(((int)(_currentRank)));
                    }
                    if ((_currentRegistered != _persistedRegistered)) {
                        pairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    }
                    if ((_currentRegisteredAssociateId != _persistedRegisteredAssociateId)) {
                        pairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    }
                    if ((_currentUpdated != _persistedUpdated)) {
                        pairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    }
                    if ((_currentUpdatedAssociateId != _persistedUpdatedAssociateId)) {
                        pairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    }
                    if ((_currentDescription != _persistedDescription)) {
                        pairs[_tableInfo.Description] = S.Parameter(_currentDescription);
                    }
                }
                return pairs;
            }
        }
        
        public virtual int IBDD3USROId {
            get {
                return this._currentIBDD3USROId;
            }
        }
        
        public virtual int Ibdd3userId {
            get {
                return this._currentIbdd3userId;
            }
            set {
                // Assigning the value that is already current does nothing: no event fires and the
                // row's dirty state does not change.
                if ((this._currentIbdd3userId != value)) {
                    // The general change callback runs before the field-specific event, and both
                    // run before the assignment. Handlers therefore see the old current value in
                    // the field and receive the persisted, old and new values as arguments.
                    if ((this._onValueChange != null)) {
                        this._onValueChange(this, _tableInfo.Ibdd3userId, _persistedIbdd3userId, _currentIbdd3userId, value);
                    }
                    if ((this._ibdd3userIdChanged != null)) {
                        this._ibdd3userIdChanged(this, _persistedIbdd3userId, _currentIbdd3userId, value);
                    }
                    // If a handler throws, this assignment is never reached and the field keeps
                    // its old value.
                    this._currentIbdd3userId = value;
                }
            }
        }
        
        public virtual int Ibdd3roleId {
            get {
                return this._currentIbdd3roleId;
            }
            set {
                if ((this._currentIbdd3roleId != value)) {
                    if ((this._onValueChange != null)) {
                        this._onValueChange(this, _tableInfo.Ibdd3roleId, _persistedIbdd3roleId, _currentIbdd3roleId, value);
                    }
                    if ((this._ibdd3roleIdChanged != null)) {
                        this._ibdd3roleIdChanged(this, _persistedIbdd3roleId, _currentIbdd3roleId, value);
                    }
                    this._currentIbdd3roleId = value;
                }
            }
        }
        
        public virtual string Name {
            get {
                return this._currentName;
            }
            set {
                // Strings are compared by value with ordinal equality, so a change in case alone
                // counts as a change.
                if ((this._currentName != value)) {
                    if ((this._onValueChange != null)) {
                        this._onValueChange(this, _tableInfo.Name, _persistedName, _currentName, value);
                    }
                    if ((this._nameChanged != null)) {
                        this._nameChanged(this, _persistedName, _currentName, value);
                    }
                    this._currentName = value;
                }
            }
        }
        
        public virtual int Status {
            get {
                return this._currentStatus;
            }
            set {
                if ((this._currentStatus != value)) {
                    if ((this._onValueChange != null)) {
                        this._onValueChange(this, _tableInfo.Status, _persistedStatus, _currentStatus, value);
                    }
                    if ((this._statusChanged != null)) {
                        this._statusChanged(this, _persistedStatus, _currentStatus, value);
                    }
                    this._currentStatus = value;
                }
            }
        }
        
        public virtual int Reserved1 {
            get {
                return this._currentReserved1;
            }
            set {
                if ((this._currentReserved1 != value)) {
                    if ((this._onValueChange != null)) {
                        this._onValueChange(this, _tableInfo.Reserved1, _persistedReserved1, _currentReserved1, value);
                    }
                    if ((this._reserved1Changed != null)) {
                        this._reserved1Changed(this, _persistedReserved1, _currentReserved1, value);
                    }
                    this._currentReserved1 = value;
                }
            }
        }
        
        public virtual string Reserved2 {
            get {
                return this._currentReserved2;
            }
            set {
                if ((this._currentReserved2 != value)) {
                    if ((this._onValueChange != null)) {
                        this._onValueChange(this, _tableInfo.Reserved2, _persistedReserved2, _currentReserved2, value);
                    }
                    if ((this._reserved2Changed != null)) {
                        this._reserved2Changed(this, _persistedReserved2, _currentReserved2, value);
                    }
                    this._currentReserved2 = value;
                }
            }
        }
        
        public virtual short Rank {
            get {
                return this._currentRank;
            }
            set {
                if ((this._currentRank != value)) {
                    if ((this._onValueChange != null)) {
                        this._onValueChange(this, _tableInfo.Rank, _persistedRank, _currentRank, value);
                    }
                    if ((this._rankChanged != null)) {
                        this._rankChanged(this, _persistedRank, _currentRank, value);
                    }
                    this._currentRank = value;
                }
            }
        }
        
        public virtual System.DateTime Registered {
            get {
                return this._currentRegistered;
            }
            set {
                // DateTime equality compares ticks only. Two values with the same ticks but a
                // different Kind count as equal, so no event fires.
                if ((this._currentRegistered != value)) {
                    if ((this._onValueChange != null)) {
                        this._onValueChange(this, _tableInfo.Registered, _persistedRegistered, _currentRegistered, value);
                    }
                    if ((this._registeredChanged != null)) {
                        this._registeredChanged(this, _persistedRegistered, _currentRegistered, value);
                    }
                    this._currentRegistered = value;
                }
            }
        }
        
        public virtual int RegisteredAssociateId {
            get {
                return this._currentRegisteredAssociateId;
            }
            set {
                if ((this._currentRegisteredAssociateId != value)) {
                    if ((this._onValueChange != null)) {
                        this._onValueChange(this, _tableInfo.RegisteredAssociateId, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value);
                    }
                    if ((this._registeredAssociateIdChanged != null)) {
                        this._registeredAssociateIdChanged(this, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value);
                    }
                    this._currentRegisteredAssociateId = value;
                }
            }
        }
        
        public virtual System.DateTime Updated {
            get {
                return this._currentUpdated;
            }
            set {
                if ((this._currentUpdated != value)) {
                    if ((this._onValueChange != null)) {
                        this._onValueChange(this, _tableInfo.Updated, _persistedUpdated, _currentUpdated, value);
                    }
                    if ((this._updatedChanged != null)) {
                        this._updatedChanged(this, _persistedUpdated, _currentUpdated, value);
                    }
                    this._currentUpdated = value;
                }
            }
        }
        
        public virtual int UpdatedAssociateId {
            get {
                return this._currentUpdatedAssociateId;
            }
            set {
                if ((this._currentUpdatedAssociateId != value)) {
                    if ((this._onValueChange != null)) {
                        this._onValueChange(this, _tableInfo.UpdatedAssociateId, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value);
                    }
                    if ((this._updatedAssociateIdChanged != null)) {
                        this._updatedAssociateIdChanged(this, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value);
                    }
                    this._currentUpdatedAssociateId = value;
                }
            }
        }
        
        public virtual string Description {
            get {
                return this._currentDescription;
            }
            set {
                if ((this._currentDescription != value)) {
                    if ((this._onValueChange != null)) {
                        this._onValueChange(this, _tableInfo.Description, _persistedDescription, _currentDescription, value);
                    }
                    if ((this._descriptionChanged != null)) {
                        this._descriptionChanged(this, _persistedDescription, _currentDescription, value);
                    }
                    this._currentDescription = value;
                }
            }
        }
        
        /// <summary>
        /// Fired when a field with the specified field info changes. The action taken depends on the return value of the event handler
        /// methods - which should be one of the enum values of the type RowValueChangeResult. 
        /// </summary>
        public event OnFieldChange<int> OnIbdd3userIdChange {
            // The public events forward to the protected lock-free accessors, so subscribing
            // through either ends up in the same delegate field.
            add {
                this._onIbdd3userIdChange += value;
            }
            remove {
                this._onIbdd3userIdChange -= value;
            }
        }
        
        /// <summary>
        /// Fired when a field with the specified field info changes. The action taken depends on the return value of the event handler
        /// methods - which should be one of the enum values of the type RowValueChangeResult. 
        /// </summary>
        public event OnFieldChange<int> OnIbdd3roleIdChange {
            add {
                this._onIbdd3roleIdChange += value;
            }
            remove {
                this._onIbdd3roleIdChange -= value;
            }
        }
        
        /// <summary>
        /// Fired when a field with the specified field info changes. The action taken depends on the return value of the event handler
        /// methods - which should be one of the enum values of the type RowValueChangeResult. 
        /// </summary>
        public event OnFieldChange<string> OnNameChange {
            add {
                this._onNameChange += value;
            }
            remove {
                this._onNameChange -= value;
            }
        }
        
        /// <summary>
        /// Fired when a field with the specified field info changes. The action taken depends on the return value of the event handler
        /// methods - which should be one of the enum values of the type RowValueChangeResult. 
        /// </summary>
        public event OnFieldChange<int> OnStatusChange {
            add {
                this._onStatusChange += value;
            }
            remove {
                this._onStatusChange -= value;
            }
        }
        
        /// <summary>
        /// Fired when a field with the specified field info changes. The action taken depends on the return value of the event handler
        /// methods - which should be one of the enum values of the type RowValueChangeResult. 
        /// </summary>
        public event OnFieldChange<int> OnReserved1Change {
            add {
                this._onReserved1Change += value;
            }
            remove {
                this._onReserved1Change -= value;
            }
        }
        
        /// <summary>
        /// Fired when a field with the specified field info changes. The action taken depends on the return value of the event handler
        /// methods - which should be one of the enum values of the type RowValueChangeResult. 
        /// </summary>
        public event OnFieldChange<string> OnReserved2Change {
            add {
                this._onReserved2Change += value;
            }
            remove {
                this._onReserved2Change -= value;
            }
        }
        
        /// <summary>
        /// Fired when a field with the specified field info changes. The action taken depends on the return value of the event handler
        /// methods - which should be one of the enum values of the type RowValueChangeResult. 
        /// </summary>
        public event OnFieldChange<short> OnRankChange {
            add {
                this._onRankChange += value;
            }
            remove {
                this._onRankChange -= value;
            }
        }
        
        /// <summary>
        /// Fired when a field with the specified field info changes. The action taken depends on the return value of the event handler
        /// methods - which should be one of the enum values of the type RowValueChangeResult. 
        /// </summary>
        public event OnFieldChange<System.DateTime> OnRegisteredChange {
            add {
                this._onRegisteredChange += value;
            }
            remove {
                this._onRegisteredChange -= value;
            }
        }
        
        /// <summary>
        /// Fired when a field with the specified field info changes. The action taken depends on the return value of the event handler
        /// methods - which should be one of the enum values of the type RowValueChangeResult. 
        /// </summary>
        public event OnFieldChange<int> OnRegisteredAssociateIdChange {
            add {
                this._onRegisteredAssociateIdChange += value;
            }
            remove {
                this._onRegisteredAssociateIdChange -= value;
            }
        }
        
        /// <summary>
        /// Fired when a field with the specified field info changes. The action taken depends on the return value of the event handler
        /// methods - which should be one of the enum values of the type RowValueChangeResult. 
        /// </summary>
        public event OnFieldChange<System.DateTime> OnUpdatedChange {
            add {
                this._onUpdatedChange += value;
            }
            remove {
                this._onUpdatedChange -= value;
            }
        }
        
        /// <summary>
        /// Fired when a field with the specified field info changes. The action taken depends on the return value of the event handler
        /// methods - which should be one of the enum values of the type RowValueChangeResult. 
        /// </summary>
        public event OnFieldChange<int> OnUpdatedAssociateIdChange {
            add {
                this._onUpdatedAssociateIdChange += value;
            }
            remove {
                this._onUpdatedAssociateIdChange -= value;
            }
        }
        
        /// <summary>
        /// Fired when a field with the specified field info changes. The action taken depends on the return value of the event handler
        /// methods - which should be one of the enum values of the type RowValueChangeResult. 
        /// </summary>
        public event OnFieldChange<string> OnDescriptionChange {
            add {
                this._onDescriptionChange += value;
            }
            remove {
                this._onDescriptionChange -= value;
            }
        }
        
        /// <summary>
        /// Inherited from DbRow
        /// </summary>
        protected override void Reset() {
            // This discards all edits by copying the persisted values back without raising any
            // change events. Afterwards IsDirty is false.
            this._currentIBDD3USROId = this._persistedIBDD3USROId;
            this._currentIbdd3userId = this._persistedIbdd3userId;
            this._currentIbdd3roleId = this._persistedIbdd3roleId;
            this._currentName = this._persistedName;
            this._currentStatus = this._persistedStatus;
            this._currentReserved1 = this._persistedReserved1;
            this._currentReserved2 = this._persistedReserved2;
            this._currentRank = this._persistedRank;
            this._currentRegistered = this._persistedRegistered;
            this._currentRegisteredAssociateId = this._persistedRegisteredAssociateId;
            this._currentUpdated = this._persistedUpdated;
            this._currentUpdatedAssociateId = this._persistedUpdatedAssociateId;
            this._currentDescription = this._persistedDescription;
        }
        
        /// <summary>
        /// Inherited from DbRow
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo) {
            // The table info passed in replaces the current one, so later field lookups and the
            // reference check in GetPersistedFieldValue use the loaded alias.
            _tableInfo = ((IBDD3USROTableInfo)(tableInfo));
            // Each column is cast directly, so the reader must supply values of exactly these CLR
            // types: int, string, short and DateTime.
            _persistedIBDD3USROId = ((int)(reader[_tableInfo.IBDD3USROId]));
            _persistedIbdd3userId = ((int)(reader[_tableInfo.Ibdd3userId]));
            _persistedIbdd3roleId = ((int)(reader[_tableInfo.Ibdd3roleId]));
            _persistedName = ((string)(reader[_tableInfo.Name]));
            _persistedStatus = ((int)(reader[_tableInfo.Status]));
            _persistedReserved1 = ((int)(reader[_tableInfo.Reserved1]));
            _persistedReserved2 = ((string)(reader[_tableInfo.Reserved2]));
            _persistedRank = ((short)(reader[_tableInfo.Rank]));
            _persistedRegistered = ((System.DateTime)(reader[_tableInfo.Registered]));
            _persistedRegisteredAssociateId = ((int)(reader[_tableInfo.RegisteredAssociateId]));
            _persistedUpdated = ((System.DateTime)(reader[_tableInfo.Updated]));
            _persistedUpdatedAssociateId = ((int)(reader[_tableInfo.UpdatedAssociateId]));
            _persistedDescription = ((string)(reader[_tableInfo.Description]));
            // Reset must run after all persisted fields are filled. That makes the current values
            // equal the loaded ones, so a freshly loaded row is not dirty.
            Reset();
        }
        
        /// <summary>
        ///  Inherited from DbRow - Helper method used by El Generico to set the primary key.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey) {
            // Only the current key is set. The persisted key stays 0 until a successful insert
            // copies it in OnSaved.
            _currentIBDD3USROId = primaryKey;
        }
        
        /// <summary>
        /// Inherited from DbRow
        /// </summary>
        protected override void OnSave(BatchSave batchSave) {
            base.OnSave(batchSave);
        }
        
        /// <summary>
        /// Inherited from DbRow - Never use directly, internal use only.
        /// </summary>
        protected override void OnSaved(bool bSucceeded) {
            // Only a successful INSERT (single or batched) copies the current values into the
            // persisted fields. For any other command type, or on failure, this method leaves the
            // persisted values unchanged before handing over to the base class.
            if (bSucceeded == true) {
                if (((SqlCommand)this).SqlType == SqlType.Insert 
                            || ((SqlCommand)this).SqlType == SqlType.Inserts) {
                    // The primary key is copied first among the fields. After this assignment,
                    // IsNew turns false because _persistedIBDD3USROId is no longer 0 (assuming the
                    // assigned key is non-zero).
                    _persistedIBDD3USROId = _currentIBDD3USROId;
                    _persistedIbdd3userId = _currentIbdd3userId;
                    _persistedIbdd3roleId = _currentIbdd3roleId;
                    _persistedName = _currentName;
                    _persistedStatus = _currentStatus;
                    _persistedReserved1 = _currentReserved1;
                    _persistedReserved2 = _currentReserved2;
                    _persistedRank = _currentRank;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedDescription = _currentDescription;
                }
            }
            // The base class is called after the persisted values are refreshed, so anything it
            // runs already sees the saved state.
            base.OnSaved(bSucceeded);
        }
        
        /// <summary>
        ///  Validate runs checks on the data and throws a SoRowDataException if one fails.
        /// </summary>
        public override void Validate(RowValidator rowValidator) {
            // Fields are passed by ref, so the validator may replace a current value, for example
            // when trimming it to the column's rules. Such a replacement bypasses the setters and
            // raises no change event.
            rowValidator.ValidateField<int>(ref _currentIBDD3USROId, _tableInfo.IBDD3USROId);
            rowValidator.ValidateField<int>(ref _currentIbdd3userId, _tableInfo.Ibdd3userId);
            rowValidator.ValidateField<int>(ref _currentIbdd3roleId, _tableInfo.Ibdd3roleId);
            rowValidator.ValidateField<string>(ref _currentName, _tableInfo.Name);
            rowValidator.ValidateField<int>(ref _currentStatus, _tableInfo.Status);
            rowValidator.ValidateField<int>(ref _currentReserved1, _tableInfo.Reserved1);
            rowValidator.ValidateField<string>(ref _currentReserved2, _tableInfo.Reserved2);
            rowValidator.ValidateField<short>(ref _currentRank, _tableInfo.Rank);
            rowValidator.ValidateField<System.DateTime>(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField<int>(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField<System.DateTime>(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField<int>(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField<string>(ref _currentDescription, _tableInfo.Description);
        }
        
        /// <summary>
        /// An index (look up) class for IBDD3USRO.
        /// </summary>
        /// <exclude/>
        public abstract class IBDD3USRORowIdxBase : IdxBase<IBDD3USROTableInfo> {
            
            /// <summary>
            /// Inherited from IdxBase
            /// </summary>
            protected IBDD3USRORowIdxBase() : 
                    base(CustomTablesInfo.GetIBDD3USROTableInfo())
            {
            }
            
            /// <summary>
            /// Inherited from IdxBase
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public IBDD3USROTableInfo IBDD3USROTableInfo {
                get {
                    // This returns the same object as the inherited TableInfo property.
                    return base.TableInfo;
                }
            }
            
            /// <summary>
            ///  Inherited from IdxBase
            /// </summary>
            public IBDD3USRORow ToIBDD3USRORow() {
                return ToIBDD3USRORow(null);
            }
            
            /// <summary>
            ///  Inherited from IdxBase
            /// </summary>
            public IBDD3USRORow ToIBDD3USRORow(ITableRowLoadHandler handler) {
                // The index itself is passed to the constructor, so the row adopts the index's
                // table info before loading.
                IBDD3USRORow row = ((IBDD3USRORow)(ZenreTix.Factory.ClassFactory.Create(typeof(IBDD3USRORow), new object[] {
                                this})));
                // The handler may be null, which is the case when called from the parameterless
                // overload.
                row.RowLoad(handler);
                return row;
            }
            
            /// <summary>
            /// Implicit conversion from a IBDD3USRO.IBDD3USRORowIdxBase object to a IBDD3USRORow object.
            /// </summary>
            public static implicit operator IBDD3USRORow(IBDD3USRORowIdxBase pThis) {
                // This conversion executes the lookup. Converting a null index throws.
                return pThis.ToIBDD3USRORow();
            }
            
            /// <summary>
            ///  Inherited from IdxBase
            /// </summary>
            public IBDD3USRORows ToIBDD3USRORows() {
                return ToIBDD3USRORows(null);
            }
            
            /// <summary>
            ///  Inherited from IdxBase
            /// </summary>
            public IBDD3USRORows ToIBDD3USRORows(ITableRowLoadHandlerFactory tableRowHandlerFactory) {
                // Only the collection object is created here. The index and the optional handler
                // factory are handed to it.
                IBDD3USRORows rows = ((IBDD3USRORows)(ZenreTix.Factory.ClassFactory.Create(typeof(IBDD3USRORows), new object[] {
                                this, tableRowHandlerFactory})));
                return rows;
            }
            
            /// <summary>
            /// Implicit conversion from a IBDD3USRO.IBDD3USRORowIdxBase object to a IBDD3USRORows object.
            /// </summary>
            public static implicit operator IBDD3USRORows(IBDD3USRORowIdxBase pThis) {
                // This conversion only builds the collection. Converting a null index throws.
                return pThis.ToIBDD3USRORows();
            }
        }
        
        /// <summary>
        /// An index (look up) class for IBDD3USRO.
        /// </summary>
        /// <exclude/>
        public abstract class IBDD3USRORowIdx : IBDD3USRORowIdxBase {
            
            /// <summary>
            ///  Inherited from IdxBase
            /// </summary>
            protected IBDD3USRORowIdx() {
            }
        }
        
        /// <summary>
        /// An index (look up) class for IBDD3USRO.
        /// </summary>
        /// <exclude/>
        public class IdxIBDD3USROId : IBDD3USRORowIdx {
            
            /// <summary>
            ///  The persisted primary key value
            /// </summary>
            private int _IBDD3USRO_id;
            
            /// <summary>
            ///  Initialize the IDX (look up) class for the row in IBDD3USRO with
            ///  the primary key.
            /// </summary>
            /// <remarks>
            ///  Creates an IBDD3USROId index (look up) class. Primary key values are never localized.
            /// </remarks>
            /// <param name="IBDD3USROId">The unique id of the IBDD3USRO to load.</param>
            public IdxIBDD3USROId(int IBDD3USROId) {
                _IBDD3USRO_id = IBDD3USROId;
            }
            
            // Inhert from IdxBase
            public override void UpdateRow(TableRowBase baseRow) {
                // The key is placed into the current value only. The persisted key stays 0 until
                // the loaded values replace it.
                IBDD3USRORow row = ((IBDD3USRORow)(baseRow));
                row._currentIBDD3USROId = _IBDD3USRO_id;
            }
            
            /// <summary>
            ///  Inherited from IdxBase
            /// </summary>
            protected override Restriction InnerRestriction {
                get {
                    // Selects the single row whose key equals the id given to the constructor.
                    return (TableInfo.IBDD3USROId.Equal(S.Parameter(_IBDD3USRO_id)));
                }
            }
        }
        
        /// <summary>
        /// An index (look up) class that allow SQL search of IBDD3USRO.
        /// </summary>
        /// <exclude/>
        public sealed class CustomSearch : IBDD3USRORowIdx {
            
            /// <summary>
            ///  An SQL restriction
            /// </summary>
            private Restriction _restriction;
            
            /// <summary>
            ///  The order by (retrieved in initalizer)
            /// </summary>
            private OrderBy _orderBy;
            
            /// <summary>
            ///  Initialize the IDX (look up) class for the row in IBDD3USRO with
            ///  the primary key.
            /// </summary>
            public CustomSearch() {
                // The order by is created empty at construction and cannot be replaced. Callers
                // add sort columns to the object returned by OrderBy.
                _orderBy = PrivateSelect.CreateOrderBy();
            }
            
            // Inherited from IdxBase
            public override void UpdateRow(TableRowBase row) {
            }
            
            protected override Restriction InnerRestriction {
                get {
                    // This stays null until a restriction is set or added.
                    return (_restriction);
                }
            }
            
            protected override OrderBy InnerOrderBy {
                get {
                    return _orderBy;
                }
            }
            
            /// <summary>
            ///  A wrapper for a data layer Restriction. An SQL restriction specify which IBDD3USRO row to retrieve.
            /// </summary>
            public new Restriction Restriction {
                get {
                    return _restriction;
                }
                set {
                    _restriction = value;
                }
            }
            
            /// <summary>
            ///  A wrapper for a data layer OrderBy. The SQL OrderBy for IBDD3USRO rows.
            /// </summary>
            public new OrderBy OrderBy {
                get {
                    return _orderBy;
                }
            }
            
            /// <summary>
            /// Adds a Restriction (SQL "where" clause) using the AND operator.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide) {
                // The first call adopts the given restriction as it is, so there is no empty left
                // operand to combine with.
                if ((_restriction == null)) {
                    _restriction = rightHandSide;
                }
                else {
                    // The existing restriction is combined with the new one. For example, A
                    // followed by RestrictionAnd(B) gives A AND B. A later RestrictionOr(C) then
                    // gives (A AND B) OR C, with the earlier terms kept together.
                    _restriction = _restriction.And(rightHandSide);
                }
            }
            
            /// <summary>
            /// Adds a Restriction (SQL "where" clause) using the OR operator.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide) {
                if ((_restriction == null)) {
                    _restriction = rightHandSide;
                }
                else {
                    // As with And, the earlier terms stay grouped on the left side of the OR.
                    _restriction = _restriction.Or(rightHandSide);
                }
            }
        }
    }
}
