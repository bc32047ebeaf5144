/*
 * Keeps one row of the OptStateGroupLink table in memory as two parallel sets of fields: the
 * persisted values last read from or saved to the database, and the current values that callers
 * edit. OnLoad fills the persisted set from a data reader and then copies it into the current set.
 * Setters change only current values, and IsDirty and InnerFieldValuePairs compare the two sets to
 * decide whether to write and which columns to write. After a successful insert or update, OnSaved
 * copies current into persisted, so the row is clean again. Nested index classes describe how to
 * find rows, either by primary key or by a caller-built restriction, and convert implicitly into a
 * loaded row or a rows collection.
 */
using System;
using ZenreTix;
using ZenreTix.Util;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Security;
using ZenreTix.Security.Permissions;
using ZenreTix.CRM.Security;
using ZenreTix.Columns.Attributes;
using ZenreTix.Columns.Template;
namespace ZenreTix.CRM.Rows {
    ///<remarks><para>This table is no longer in use!</para></remarks>
    [System.Obsolete("Table OptStateGroupLink is no longer in use", true)]
    public class OptStateGroupLinkRow : TableRowBase {
        
        /// <summary>
        /// Table metadata whose field descriptors are the keys for reader lookups, SQL parameters,
        /// field-right checks and change events. OnLoad replaces it with the table info it is
        /// given, so a loaded row is bound to that instance rather than the one chosen in the
        /// constructor.
        /// </summary>
        private ZenreTix.CRM.Data.OptStateGroupLinkTableInfo _tableInfo;
        
        ///<summary>
        ///Primary key: This field is non-nullable.
        ///</summary>
        protected int _persistedOptstategrouplinkId = 0;
        
        ///<summary>
        ///Non-nullable
        ///</summary>
        protected int _persistedOptStateId = 0;
        
        ///<summary>
        ///Non-nullable
        ///</summary>
        protected int _persistedGroupId = 0;
        
        ///<summary>
        ///Non-nullable
        ///</summary>
        protected System.DateTime _persistedRegistered = DateTime.MinValue;
        
        ///<summary>
        ///Non-nullable
        ///</summary>
        protected int _persistedRegisteredAssociateId = 0;
        
        ///<summary>
        ///Non-nullable
        ///</summary>
        protected System.DateTime _persistedUpdated = DateTime.MinValue;
        
        ///<summary>
        ///Non-nullable
        ///</summary>
        protected int _persistedUpdatedAssociateId = 0;
        
        ///<summary>
        ///Non-nullable
        ///</summary>
        protected short _persistedUpdatedCount = ((short)(0));
        
        ///<summary>
        ///Primary key: This field is non-nullable.
        ///</summary>
        protected int _currentOptstategrouplinkId = 0;
        
        ///<summary>
        ///Non-nullable
        ///</summary>
        protected int _currentOptStateId = 0;
        
        ///<summary>
        ///Non-nullable
        ///</summary>
        protected int _currentGroupId = 0;
        
        ///<summary>
        ///Non-nullable
        ///</summary>
        protected System.DateTime _currentRegistered = DateTime.MinValue;
        
        ///<summary>
        ///Non-nullable
        ///</summary>
        protected int _currentRegisteredAssociateId = 0;
        
        ///<summary>
        ///Non-nullable
        ///</summary>
        protected System.DateTime _currentUpdated = DateTime.MinValue;
        
        ///<summary>
        ///Non-nullable
        ///</summary>
        protected int _currentUpdatedAssociateId = 0;
        
        ///<summary>
        ///Non-nullable
        ///</summary>
        protected short _currentUpdatedCount = ((short)(0));
        
        /// <summary>
        /// Takes the table info from the index when one is given, otherwise from the shared
        /// TablesInfo lookup. Either way _tableInfo is set before any other member reads it. Within
        /// this file, rows are built through ClassFactory rather than by calling this constructor
        /// directly.
        /// </summary>
        protected internal OptStateGroupLinkRow(OptStateGroupLinkRow.OptStateGroupLinkRowIdxBase idx) : 
                base(idx) {
            if ((idx != null)) {
                _tableInfo = ((ZenreTix.CRM.Data.OptStateGroupLinkTableInfo)(idx.TableInfo));
            }
            else {
                _tableInfo = ((ZenreTix.CRM.Data.OptStateGroupLinkTableInfo)(TablesInfo.GetOptStateGroupLinkTableInfo()));
            }
        }
        
        ///<summary>
        ///Initializes a new created object
        ///</summary>
        [System.Obsolete("Table OptStateGroupLink is no longer in use", true)]
        public static OptStateGroupLinkRow CreateNew() {
            // The cast assumes ClassFactory returns this type or a subclass of it; any other
            // object makes the cast throw InvalidCastException.
            return ((OptStateGroupLinkRow)(ClassFactory.Create(typeof(OptStateGroupLinkRow))));
        }
        
        ///<summary>
        ///Instantiates from a data reader.
        ///
        ///<param name="reader">uses current row in reader, reader.Read() must be called be user.</param>
        ///<param name="tableInfo">points to table info for static subclasses.</param>
        ///</summary>
        [System.Obsolete("Table OptStateGroupLink is no longer in use", true)]
        public static OptStateGroupLinkRow GetFromReader(SoDataReader reader, OptStateGroupLinkTableInfo tableInfo) {
            // The caller must already have advanced the reader, because only the current reader
            // row is read here.
            OptStateGroupLinkRow retVal = CreateNew();
            // Loads only when the reader's primary key column is not null. Otherwise the returned
            // row keeps its field-initializer defaults, with key 0, so it reports IsNew instead of
            // throwing.
            if ((reader[tableInfo.OptstategrouplinkId] != null)) retVal.Load(reader, tableInfo);
            return retVal;
        }
        
        [System.Obsolete("Table OptStateGroupLink is no longer in use", true)]
        public static OptStateGroupLinkRow GetFromCustomSearch(OptStateGroupLinkRow.CustomSearch query) {
            // The return relies on the implicit conversion declared on
            // OptStateGroupLinkRowIdxBase. That conversion creates a row bound to this search and
            // calls RowLoad on it before returning.
            return query;
        }
        
        [System.Obsolete("Table OptStateGroupLink is no longer in use", true)]
        public static OptStateGroupLinkRow GetFromIdxOptstategrouplinkId(int optstategrouplinkId) {
            // Builds a key index and converts it through the same implicit operator. The row is
            // therefore created with that index and loaded by RowLoad, and UpdateRow on the index
            // can copy the key into it.
            return new OptStateGroupLinkRow.IdxOptstategrouplinkId(optstategrouplinkId);
        }
        
        /// <summary>
        /// Returns the same object as OptStateGroupLinkTableInfo, typed as the base TableInfo for
        /// code that works on any row.
        /// </summary>
        public override TableInfo TableInfo {
            get {
                return _tableInfo;
            }
        }
        
        public OptStateGroupLinkTableInfo OptStateGroupLinkTableInfo {
            get {
                return _tableInfo;
            }
        }
        
        /// <summary>
        /// All defaulting is handed to RowDefaulter; this class sets no defaults beyond its field
        /// initializers.
        /// </summary>
        public override void SetDefaults() {
            RowDefaulter.SetDefaults(this);
        }
        
        public override string ToString() {
            string retVal = "OptStateGroupLink ";
            if (IsNew) retVal += "[New] ";
            if (IsDirty) retVal += "[Dirty] ";
            // Example: a fresh row from CreateNew has persisted and current key 0 and no edits, so
            // the result is "OptStateGroupLink [New] (0) ". A loaded row with key 42 whose GroupId
            // was changed gives "OptStateGroupLink [Dirty] (42) ".
            retVal = (retVal + ("(" + (_currentOptstategrouplinkId + ") ")));
            return retVal;
        }
        
        ///<summary>
        ///Get the current primary key value.
        ///</summary>
        protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue {
            get {
                // Uses the current key, not the persisted one, and Convert.ToInt32 on an int
                // returns it unchanged. For updates the two keys must match, which
                // InnerFieldValuePairs enforces.
                ZenreTix.Data.SQL.Parameter retVal = @S.Parameter(Convert.ToInt32(@_currentOptstategrouplinkId));
                return retVal;
            }
        }

        /// <summary>
        /// Names the key column that pairs with the value from InnerPrimaryKeyValue.
        /// </summary>
        protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey {
            get {
                return _tableInfo.OptstategrouplinkId;
            }
        }

        /// <summary>
        /// A row counts as new exactly when its persisted key is 0. Example: CreateNew gives 0, so
        /// the row is new. OnLoad reading 42 makes it not new. After a successful insert, OnSaved
        /// copies the current key into persisted, so the row stops being new only if the current
        /// key is non-zero by then.
        /// </summary>
        public override bool IsNew {
            get {
                return ((@_persistedOptstategrouplinkId == 0));
            }
        }
        
        /// <summary>
        /// The row is dirty when any of the eight current fields differs from its persisted twin,
        /// the key included. Example: changing GroupId from 5 to 7 gives true, and setting it back
        /// to 5 gives false again, because only values are compared, not the history of edits.
        /// Right after Reset or a successful save every pair matches.
        /// </summary>
        public override bool IsDirty {
            get {
                return ((((((((!(@_currentOptstategrouplinkId == @_persistedOptstategrouplinkId)) 
                            || (!(@_currentOptStateId == @_persistedOptStateId))) 
                            || (!(@_currentGroupId == @_persistedGroupId))) 
                            || (!(((DateTime)(@_currentRegistered)) == ((DateTime)(@_persistedRegistered))))) 
                            || (!(@_currentRegisteredAssociateId == @_persistedRegisteredAssociateId))) 
                            || (!(((DateTime)(@_currentUpdated)) == ((DateTime)(@_persistedUpdated))))) 
                            || (!(@_currentUpdatedAssociateId == @_persistedUpdatedAssociateId))) 
                            || (!(@_currentUpdatedCount == @_persistedUpdatedCount)));
            }
        }
        
        protected override ZenreTix.Data.SQL.ArgumentParameterCollection InnerFieldValuePairs {
            get {
                ZenreTix.Data.SQL.ArgumentParameterCollection retVal = new ZenreTix.Data.SQL.ArgumentParameterCollection();
                // For a new row every column, the key included, is sent with its current value.
                // Unchanged defaults such as 0 or DateTime.MinValue are sent too.
                if (IsNew) {
                    retVal[_tableInfo.OptstategrouplinkId] = @S.Parameter(@_currentOptstategrouplinkId);
                    retVal[_tableInfo.OptStateId] = @S.Parameter(@_currentOptStateId);
                    retVal[_tableInfo.GroupId] = @S.Parameter(@_currentGroupId);
                    retVal[_tableInfo.Registered] = @S.Parameter(@_currentRegistered);
                    retVal[_tableInfo.RegisteredAssociateId] = @S.Parameter(@_currentRegisteredAssociateId);
                    retVal[_tableInfo.Updated] = @S.Parameter(@_currentUpdated);
                    retVal[_tableInfo.UpdatedAssociateId] = @S.Parameter(@_currentUpdatedAssociateId);
                    // UpdatedCount is widened to int before it becomes a parameter, even though
                    // the property and the reader cast keep it as short.
                    retVal[_tableInfo.UpdatedCount] = @S.Parameter(((int)(@_currentUpdatedCount)));
                }
                else {
                    // For an existing row, a key that differs from the persisted one is refused.
                    // InnerPrimaryKeyValue reads the current key, so a changed key would name a
                    // different record than the one that was loaded.
                    if ((!(@_currentOptstategrouplinkId == @_persistedOptstategrouplinkId))) throw new ZenreTix.Exceptions.SoIllegalOperationException("The persisted and current primary key (e.g. OptStateGroupLink.OptstategrouplinkId) should be the same for an SQL UPDATE command!");
                    // After the key check, only columns whose current value differs from the
                    // persisted value are added. Example: if only GroupId went from 5 to 7, the
                    // collection holds the single pair GroupId=7.
                    if ((!(@_currentOptStateId == @_persistedOptStateId))) retVal[_tableInfo.OptStateId] = @S.Parameter(@_currentOptStateId);
                    if ((!(@_currentGroupId == @_persistedGroupId))) retVal[_tableInfo.GroupId] = @S.Parameter(@_currentGroupId);
                    if ((!(((DateTime)(@_currentRegistered)) == ((DateTime)(@_persistedRegistered))))) retVal[_tableInfo.Registered] = @S.Parameter(@_currentRegistered);
                    if ((!(@_currentRegisteredAssociateId == @_persistedRegisteredAssociateId))) retVal[_tableInfo.RegisteredAssociateId] = @S.Parameter(@_currentRegisteredAssociateId);
                    if ((!(((DateTime)(@_currentUpdated)) == ((DateTime)(@_persistedUpdated))))) retVal[_tableInfo.Updated] = @S.Parameter(@_currentUpdated);
                    if ((!(@_currentUpdatedAssociateId == @_persistedUpdatedAssociateId))) retVal[_tableInfo.UpdatedAssociateId] = @S.Parameter(@_currentUpdatedAssociateId);
                    if ((!(@_currentUpdatedCount == @_persistedUpdatedCount))) retVal[_tableInfo.UpdatedCount] = @S.Parameter(((int)(@_currentUpdatedCount)));
                }
                // An existing row with no changes yields an empty collection.
                return retVal;
            }
        }
        
        ///<summary>
        ///The primary key database type is 'Integer'. 
        ///            </summary>
        public virtual int OptstategrouplinkId {
            // There is no setter. Within this file the current key changes only through
            // SetPrimaryKey, through UpdateRow of IdxOptstategrouplinkId, or through Reset, which
            // OnLoad calls.
            get {
                return _currentOptstategrouplinkId;
            }
        }
        
        public virtual int OptStateId {
            get {
                return _currentOptStateId;
            }
            set {
                // The permission is demanded before the comparison, so a caller without it fails
                // even when assigning the value the field already holds.
                SoStrongName.Permission.Demand();
                // Assigning an equal value does nothing: no event is raised and the field is
                // untouched.
                if ((_currentOptStateId != value)) {
                    // The general change event fires first, then the field's own event. Both
                    // receive the persisted value, the old current value and the new value. The
                    // assignment comes last, so handlers still read the old value through the
                    // getter, and a handler that throws leaves the field unchanged.
                    if ((_onValueChange != null)) _onValueChange(this, _tableInfo.OptStateId, _persistedOptStateId, _currentOptStateId, value);
                    if ((_onOptStateIdChange != null)) _onOptStateIdChange(this, _persistedOptStateId, _currentOptStateId, value);
                    _currentOptStateId = value;
                }
            }
        }
        
        public virtual int GroupId {
            get {
                return _currentGroupId;
            }
            set {
                SoStrongName.Permission.Demand();
                // Same demand, compare, notify and assign order as OptStateId.
                if ((_currentGroupId != value)) {
                    if ((_onValueChange != null)) _onValueChange(this, _tableInfo.GroupId, _persistedGroupId, _currentGroupId, value);
                    if ((_onGroupIdChange != null)) _onGroupIdChange(this, _persistedGroupId, _currentGroupId, value);
                    _currentGroupId = value;
                }
            }
        }
        
        public virtual DateTime Registered {
            get {
                return _currentRegistered;
            }
            set {
                SoStrongName.Permission.Demand();
                // DateTime inequality compares ticks only. A value that differs from the stored
                // one only in its Kind counts as equal, so it is neither stored nor announced.
                if ((_currentRegistered != value)) {
                    if ((_onValueChange != null)) _onValueChange(this, _tableInfo.Registered, _persistedRegistered, _currentRegistered, value);
                    if ((_onRegisteredChange != null)) _onRegisteredChange(this, _persistedRegistered, _currentRegistered, value);
                    _currentRegistered = value;
                }
            }
        }
        
        public virtual int RegisteredAssociateId {
            get {
                return _currentRegisteredAssociateId;
            }
            set {
                SoStrongName.Permission.Demand();
                // Same pattern as the other setters; a differing associate id raises both events
                // before it is stored.
                if ((_currentRegisteredAssociateId != value)) {
                    if ((_onValueChange != null)) _onValueChange(this, _tableInfo.RegisteredAssociateId, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value);
                    if ((_onRegisteredAssociateIdChange != null)) _onRegisteredAssociateIdChange(this, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value);
                    _currentRegisteredAssociateId = value;
                }
            }
        }
        
        public virtual DateTime Updated {
            get {
                return _currentUpdated;
            }
            set {
                SoStrongName.Permission.Demand();
                // As with Registered, the comparison ignores DateTime Kind.
                if ((_currentUpdated != value)) {
                    if ((_onValueChange != null)) _onValueChange(this, _tableInfo.Updated, _persistedUpdated, _currentUpdated, value);
                    if ((_onUpdatedChange != null)) _onUpdatedChange(this, _persistedUpdated, _currentUpdated, value);
                    _currentUpdated = value;
                }
            }
        }
        
        public virtual int UpdatedAssociateId {
            get {
                return _currentUpdatedAssociateId;
            }
            set {
                SoStrongName.Permission.Demand();
                // Same demand, compare, notify and assign order as the other setters.
                if ((_currentUpdatedAssociateId != value)) {
                    if ((_onValueChange != null)) _onValueChange(this, _tableInfo.UpdatedAssociateId, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value);
                    if ((_onUpdatedAssociateIdChange != null)) _onUpdatedAssociateIdChange(this, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value);
                    _currentUpdatedAssociateId = value;
                }
            }
        }
        
        public virtual short UpdatedCount {
            get {
                return _currentUpdatedCount;
            }
            set {
                SoStrongName.Permission.Demand();
                // Handlers of the field's own event receive short values, while the general event
                // receives this table's field descriptor along with the values.
                if ((_currentUpdatedCount != value)) {
                    if ((_onValueChange != null)) _onValueChange(this, _tableInfo.UpdatedCount, _persistedUpdatedCount, _currentUpdatedCount, value);
                    if ((_onUpdatedCountChange != null)) _onUpdatedCountChange(this, _persistedUpdatedCount, _currentUpdatedCount, value);
                    _currentUpdatedCount = value;
                }
            }
        }
        
        public override object this[string fieldName] {
            get {
                // Underscores are removed and the name is lower-cased before matching. For
                // example, "Registered_Associate_Id" and "REGISTEREDASSOCIATEID" both reach the
                // same case. A null name makes the Replace call throw NullReferenceException.
                switch (fieldName.Replace("_", "").ToLowerInvariant()) {
                    case "optstategrouplinkid":
                        return OptstategrouplinkId;
                    case "optstateid":
                        return OptStateId;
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
                        // Any name that matches no column, after normalising, is rejected with
                        // SoException.
                        throw new ZenreTix.Exceptions.SoException(("Unknown field: " + fieldName));
                }
            }
            set {
                // The setter normalises names the same way as the getter, then assigns through the
                // properties, so the permission demand and the change events still apply.
                switch (fieldName.Replace("_", "").ToLowerInvariant()) {
                    case "optstategrouplinkid":
                        // The key cannot be assigned by name either, mirroring the read-only
                        // OptstategrouplinkId property.
                        throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.");
                    case "optstateid":
                        // The cast unboxes, so the value must be a boxed int. A boxed long or
                        // short throws InvalidCastException, and null throws
                        // NullReferenceException.
                        OptStateId = ((int)(value));
                        return;
                    case "groupid":
                        GroupId = ((int)(value));
                        return;
                    case "registered":
                        Registered = ((DateTime)(value));
                        return;
                    case "registeredassociateid":
                        RegisteredAssociateId = ((int)(value));
                        return;
                    case "updated":
                        Updated = ((DateTime)(value));
                        return;
                    case "updatedassociateid":
                        UpdatedAssociateId = ((int)(value));
                        return;
                    case "updatedcount":
                        // This needs a boxed short; a boxed int such as 5 throws
                        // InvalidCastException here.
                        UpdatedCount = ((short)(value));
                        return;
                    default:
                        throw new ZenreTix.Exceptions.SoException(("Unknown field: " + fieldName));
                }
            }
        }
        
        public override object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field) {
            // Answers only for fields of this row's table. For a loaded row, the field's parent
            // must compare equal with == to this row's TableInfo. For a new row, IsSameTable is
            // enough.
            if ((((field.Parent == TableInfo) 
                        && (@IsNew == false)) 
                        || ((field.Parent.IsSameTable(TableInfo) == true) 
                        && (@IsNew == true)))) {
                // The field name is normalised the same way as in the indexer.
                switch (field.Name.Replace("_", "").ToLowerInvariant()) {
                    case "optstategrouplinkid":
                        // Without read right the type's default is returned (0, DateTime.MinValue
                        // or short 0). That looks the same as a real zero, so callers use
                        // IsPersistedFieldValueKnown to tell the two apart.
                        if ((!(@_sentries.FieldRight(_tableInfo.OptstategrouplinkId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)))) return 0;
                        return @_persistedOptstategrouplinkId;
                    case "optstateid":
                        if ((!(@_sentries.FieldRight(_tableInfo.OptStateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)))) return 0;
                        return @_persistedOptStateId;
                    case "groupid":
                        if ((!(@_sentries.FieldRight(_tableInfo.GroupId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)))) return 0;
                        return @_persistedGroupId;
                    case "registered":
                        if ((!(@_sentries.FieldRight(_tableInfo.Registered).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)))) return DateTime.MinValue;
                        return @_persistedRegistered;
                    case "registeredassociateid":
                        if ((!(@_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)))) return 0;
                        return @_persistedRegisteredAssociateId;
                    case "updated":
                        if ((!(@_sentries.FieldRight(_tableInfo.Updated).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)))) return DateTime.MinValue;
                        return @_persistedUpdated;
                    case "updatedassociateid":
                        if ((!(@_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)))) return 0;
                        return @_persistedUpdatedAssociateId;
                    case "updatedcount":
                        // The zero is cast to short, so the boxed type matches the real value's
                        // type.
                        if ((!(@_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)))) return ((short)(0));
                        return @_persistedUpdatedCount;
                    default:
                        // A field of this table whose name matches no case is reported with
                        // SoException.
                        throw new ZenreTix.Exceptions.SoException(("Unknown field: " + field.Name));
                }
            }
            // Fields that fail the table check give null instead of an exception.
            return null;
        }
        
        public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field) {
            // Uses the same table test as GetPersistedFieldValue, so the two methods agree on
            // which fields they cover.
            if ((((field.Parent == TableInfo) 
                        && (@IsNew == false)) 
                        || ((field.Parent.IsSameTable(TableInfo) == true) 
                        && (@IsNew == true)))) {
                // Answers with the field's read right. Unlike GetPersistedFieldValue, an unknown
                // name falls through to false instead of throwing.
                switch (field.Name.Replace("_", "").ToLowerInvariant()) {
                    case "optstategrouplinkid":
                        return @_sentries.FieldRight(_tableInfo.OptstategrouplinkId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "optstateid":
                        return @_sentries.FieldRight(_tableInfo.OptStateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "groupid":
                        return @_sentries.FieldRight(_tableInfo.GroupId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "registered":
                        return @_sentries.FieldRight(_tableInfo.Registered).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "registeredassociateid":
                        return @_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "updated":
                        return @_sentries.FieldRight(_tableInfo.Updated).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "updatedassociateid":
                        return @_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "updatedcount":
                        return @_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                }
            }
            return false;
        }
        
        /// <summary>
        /// Discards every edit, the key included. Afterwards IsDirty is false.
        /// </summary>
        protected override void Reset() {
            _currentOptstategrouplinkId = _persistedOptstategrouplinkId;
            _currentOptStateId = _persistedOptStateId;
            _currentGroupId = _persistedGroupId;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }
        
        protected override void OnLoad(ZenreTix.Data.SoDataReader reader, ZenreTix.Data.SQL.TableInfo tableInfo) {
            // Rebinds the row to the table info it is given, and the reader lookups below use that
            // instance.
            _tableInfo = ((ZenreTix.CRM.Data.OptStateGroupLinkTableInfo)(tableInfo));
            // Each cast must match what the reader returns for that column exactly: int, DateTime
            // or short. A column that comes back as another type makes the cast throw.
            _persistedOptstategrouplinkId = ((int)(reader[_tableInfo.OptstategrouplinkId]));
            _persistedOptStateId = ((int)(reader[_tableInfo.OptStateId]));
            _persistedGroupId = ((int)(reader[_tableInfo.GroupId]));
            _persistedRegistered = ((DateTime)(reader[_tableInfo.Registered]));
            _persistedRegisteredAssociateId = ((int)(reader[_tableInfo.RegisteredAssociateId]));
            _persistedUpdated = ((DateTime)(reader[_tableInfo.Updated]));
            _persistedUpdatedAssociateId = ((int)(reader[_tableInfo.UpdatedAssociateId]));
            _persistedUpdatedCount = ((short)(reader[_tableInfo.UpdatedCount]));
            // Copying persisted into current leaves the freshly loaded row clean, and not new
            // unless its key is 0.
            Reset();
        }
        
        protected override void SetPrimaryKey(int primaryKey) {
            // Sets only the current key. The persisted key follows in OnSaved after a successful
            // save, and that is what makes IsNew false.
            _currentOptstategrouplinkId = primaryKey;
        }
        
        protected override void OnSave(ZenreTix.Data.SQL.BatchSave batchSave) {
            // Adds nothing to the base save.
            base.OnSave(batchSave);
        }
        
        protected override void OnSaved(bool bSucceeded) {
            // Copies current into persisted only when an insert or update succeeded. After a
            // delete, or after any failure, persisted stays as it was, so a failed insert leaves
            // the row new and still dirty.
            if ((bSucceeded && ((SqlType == SqlType.IsInsert) || ((int)(SqlType) == (int)(SqlType.IsUpdate))))) {
                _persistedOptstategrouplinkId = _currentOptstategrouplinkId;
                _persistedOptStateId = _currentOptStateId;
                _persistedGroupId = _currentGroupId;
                _persistedRegistered = _currentRegistered;
                _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                _persistedUpdated = _currentUpdated;
                _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                _persistedUpdatedCount = _currentUpdatedCount;
            }
            // The base is called after the copy, so whatever it does sees the row already clean.
            base.OnSaved(bSucceeded);
        }
        
        ///<summary>
        ///OnFieldChange event handler type for OptStateGroupLinkRow events.
        ///</summary>
        protected event OnFieldChange<int> _onOptStateIdChange;
        
        ///<summary>
        ///OnFieldChange event handler type for OptStateGroupLinkRow events.
        ///</summary>
        protected event OnFieldChange<int> _onGroupIdChange;
        
        ///<summary>
        ///OnFieldChange event handler type for OptStateGroupLinkRow events.
        ///</summary>
        protected event OnFieldChange<System.DateTime> _onRegisteredChange;
        
        ///<summary>
        ///OnFieldChange event handler type for OptStateGroupLinkRow events.
        ///</summary>
        protected event OnFieldChange<int> _onRegisteredAssociateIdChange;
        
        ///<summary>
        ///OnFieldChange event handler type for OptStateGroupLinkRow events.
        ///</summary>
        protected event OnFieldChange<System.DateTime> _onUpdatedChange;
        
        ///<summary>
        ///OnFieldChange event handler type for OptStateGroupLinkRow events.
        ///</summary>
        protected event OnFieldChange<int> _onUpdatedAssociateIdChange;
        
        ///<summary>
        ///OnFieldChange event handler type for OptStateGroupLinkRow events.
        ///</summary>
        protected event OnFieldChange<short> _onUpdatedCountChange;
        
        /// <summary>
        /// Public add and remove accessors for the protected field event, which the OptStateId
        /// setter raises. The other public events below follow the same pattern for their fields.
        /// </summary>
        public event OnFieldChange<int> OnOptStateIdChange {
            add {
                _onOptStateIdChange+=value;
            }
            remove {
                _onOptStateIdChange-=value;
            }
        }

        public event OnFieldChange<int> OnGroupIdChange {
            add {
                _onGroupIdChange+=value;
            }
            remove {
                _onGroupIdChange-=value;
            }
        }

        public event OnFieldChange<System.DateTime> OnRegisteredChange {
            add {
                _onRegisteredChange+=value;
            }
            remove {
                _onRegisteredChange-=value;
            }
        }

        public event OnFieldChange<int> OnRegisteredAssociateIdChange {
            add {
                _onRegisteredAssociateIdChange+=value;
            }
            remove {
                _onRegisteredAssociateIdChange-=value;
            }
        }

        public event OnFieldChange<System.DateTime> OnUpdatedChange {
            add {
                _onUpdatedChange+=value;
            }
            remove {
                _onUpdatedChange-=value;
            }
        }

        public event OnFieldChange<int> OnUpdatedAssociateIdChange {
            add {
                _onUpdatedAssociateIdChange+=value;
            }
            remove {
                _onUpdatedAssociateIdChange-=value;
            }
        }

        public event OnFieldChange<short> OnUpdatedCountChange {
            add {
                _onUpdatedCountChange+=value;
            }
            remove {
                _onUpdatedCountChange-=value;
            }
        }

        public override void Validate(RowValidator rowValidator) {
            // Each current field is passed by ref, so the validator may replace its value in
            // place. That bypasses the setters, the permission demand and the change events.
            // Persisted values are untouched, so any replaced value still shows up in IsDirty.
            rowValidator.ValidateField(ref _currentOptstategrouplinkId, _tableInfo.OptstategrouplinkId);
            rowValidator.ValidateField(ref _currentOptStateId, _tableInfo.OptStateId);
            rowValidator.ValidateField(ref _currentGroupId, _tableInfo.GroupId);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }
        
        ///<summary>
        ///Class for holding various static index info.
        ///</summary>
        public abstract class OptStateGroupLinkRowIdxBase : IdxBase<ZenreTix.CRM.Data.OptStateGroupLinkTableInfo> {
            
            /// <summary>
            /// The table info comes from TablesInfo. The row constructor copies it from the index,
            /// so rows made from an index use this same object.
            /// </summary>
            protected OptStateGroupLinkRowIdxBase() : 
                    base(TablesInfo.GetOptStateGroupLinkTableInfo()) {
            }
            
            [System.Obsolete("Use the inherited TableInfo property instead.", false)]
            public OptStateGroupLinkTableInfo OptStateGroupLinkTableInfo {
                get {
                    return TableInfo;
                }
            }
            
            ///<summary>
            ///Changes this index instance to a row instance.
            ///</summary>
            public OptStateGroupLinkRow ToOptStateGroupLinkRow() {
                // Passes a null handler, so no central load handler is used.
                return ToOptStateGroupLinkRow(null);
            }
            
            ///<summary>
            ///Changes this index instance to a row instance.
            ///
            ///<param name="handler">Centralized handling of SoException's that is typically thrown when loading or saving row values.</param>
            ///</summary>
            public OptStateGroupLinkRow ToOptStateGroupLinkRow(ITableRowLoadHandler handler) {
                // Asserts the same SoStrongName permission that the row's setters demand, before
                // creating and loading the row.
                SoStrongName.Permission.Assert();
                // The index itself is the constructor argument, so the new row takes its table
                // info from this index.
                OptStateGroupLinkRow retVal = ((OptStateGroupLinkRow)(ClassFactory.Create(typeof(OptStateGroupLinkRow), new object[] {
                                this}
                            )));
                // Loads right away. The handler given, possibly null, is handed to RowLoad.
                retVal.RowLoad(handler);
                return retVal;
            }
            
            ///<summary>
            ///Implicit conversion of index to row instance.
            ///</summary>
            public static implicit operator OptStateGroupLinkRow(OptStateGroupLinkRow.OptStateGroupLinkRowIdxBase pThis) {
                // Because this conversion is implicit, assigning an index to a row variable
                // creates and loads a row at that point.
                return pThis.ToOptStateGroupLinkRow();
            }
            
            ///<summary>
            ///Changes this index instance to a rows instance.
            ///</summary>
            public OptStateGroupLinkRows ToOptStateGroupLinkRows() {
                // Passes a null handler factory.
                return ToOptStateGroupLinkRows(null);
            }
            
            ///<summary>
            ///Changes this index instance to a rows instance.
            ///
            ///<param name="tableRowHandlerFactory">Centralized handling of SoException's that is typically thrown when loading or saving row values.</param>
            ///</summary>
            public OptStateGroupLinkRows ToOptStateGroupLinkRows(ITableRowLoadHandlerFactory tableRowHandlerFactory) {
                SoStrongName.Permission.Assert();
                // Unlike the single-row path, nothing here calls a load method; the collection is
                // only constructed from the index and the factory.
                OptStateGroupLinkRows retVal = ((OptStateGroupLinkRows)(ClassFactory.Create(typeof(OptStateGroupLinkRows), new object[] {
                                this, tableRowHandlerFactory}
                            )));
                return retVal;
            }
            
            ///<summary>
            ///Implicit conversion of index to rows instance.
            ///</summary>
            public static implicit operator OptStateGroupLinkRows(OptStateGroupLinkRow.OptStateGroupLinkRowIdxBase pThis) {
                return pThis.ToOptStateGroupLinkRows();
            }
        }
        
        ///<summary>
        ///A defined index for OptStateGroupLink.
        ///</summary>
        public abstract class OptStateGroupLinkRowIdx : OptStateGroupLinkRowIdxBase {
            
            protected OptStateGroupLinkRowIdx() {
            }
        }
        
        ///<summary>
        ///Defines an index for OptStateGroupLink.
        ///</summary>
        [System.Obsolete("This table is no longer in use!", true)]
        public class IdxOptstategrouplinkId : OptStateGroupLinkRowIdx {
            
            ///<summary>
            ///Primary key.
            ///</summary>
            private int _optstategrouplinkId;
            
            ///<summary>
            ///Primary key.
            ///
            ///<param name="optstategrouplinkId">Primary key field OptstategrouplinkId.</param>
            ///</summary>
            [System.Obsolete("This table is no longer in use!", true)]
            public IdxOptstategrouplinkId(int optstategrouplinkId) {
                // Only stores the key. No lookup happens until the index is converted into a row
                // or rows.
                this._optstategrouplinkId = optstategrouplinkId;
            }
            
            public override void UpdateRow(ZenreTix.CRM.Rows.TableRowBase row) {
                ZenreTix.CRM.Rows.OptStateGroupLinkRow rowI = ((ZenreTix.CRM.Rows.OptStateGroupLinkRow)(row));
                // Writes the key straight into the row's current field, bypassing the read-only
                // property and the change events. A row of any other type makes the cast throw
                // InvalidCastException.
                rowI._currentOptstategrouplinkId = _optstategrouplinkId;
            }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction {
                get {
                    // Restricts to rows whose key equals the stored value; for example, key 42
                    // gives OptstategrouplinkId = 42 as a parameter.
                    return TableInfo.OptstategrouplinkId.Equal(@ZenreTix.Data.S.Parameter(this._optstategrouplinkId));
                }
            }
        }
        
        ///<summary>
        ///CustomSearch is abstract index class that can be created by the user.
        ///</summary>
        [System.Obsolete("This table is no longer in use!", true)]
        public sealed class CustomSearch : OptStateGroupLinkRowIdx {
            
            /// <summary>
            /// Stays null until the caller sets Restriction or calls RestrictionAnd or
            /// RestrictionOr, and InnerRestriction returns it as it is.
            /// </summary>
            private ZenreTix.Data.SQL.Restriction _restriction;
            
            private ZenreTix.Data.SQL.OrderBy _orderBy;
            
            [System.Obsolete("This table is no longer in use!", true)]
            public CustomSearch() {
                // The order is created empty here, so OrderBy is never null. Callers add to it
                // through the getter, since there is no setter.
                _orderBy = PrivateSelect.CreateOrderBy();
            }
            
            /// <summary>
            /// A custom search carries no key values, so there is nothing to copy into the row.
            /// </summary>
            public override void UpdateRow(ZenreTix.CRM.Rows.TableRowBase row) {
            }
            
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction {
                get {
                    return _restriction;
                }
            }
            
            protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy {
                get {
                    return _orderBy;
                }
            }
            
            public ZenreTix.Data.SQL.Restriction Restriction {
                get {
                    return _restriction;
                }
                set {
                    _restriction = value;
                }
            }
            
            public ZenreTix.Data.SQL.OrderBy OrderBy {
                get {
                    return _orderBy;
                }
            }
            
            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide) {
                // The first call just adopts the given restriction; later calls combine with it.
                // Example: RestrictionAnd(a) then RestrictionOr(b) yields a.Or(b).
                if ((_restriction == null)) _restriction = rightHandSide;
                else _restriction = _restriction.And(rightHandSide);
            }
            
            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide) {
                // The first call with no restriction set adopts the right-hand side unchanged.
                // Later calls wrap the existing restriction, so calls combine in the order they
                // are made.
                if ((_restriction == null)) _restriction = rightHandSide;
                else _restriction = _restriction.Or(rightHandSide);
            }
        }
    }
}
