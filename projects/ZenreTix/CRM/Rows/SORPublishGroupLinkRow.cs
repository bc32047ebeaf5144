#pragma warning disable 1591
using System;
using System.IO;
using System.Data.Common;
using ZenreTix;
using ZenreTix.Factory;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.Exceptions;


namespace ZenreTix.CRM.Rows {
    /// <summary>
    /// <para>Represents a row of data in the table <c>SORPublishGroupLink</c>.
    /// This class is designed for use with the <see cref="SORPublishGroupLinkRows"/>
    /// enumerator class.</para>
    /// <para> The class enables data access to a single
    /// row within the table as a record.</para>
    /// <para> The class contains one or more idx nested classes that can
    /// be used to access the row of data.</para>
    /// </summary>
	#pragma warning disable 659
    public class SORPublishGroupLinkRow : TableRowBase {
        private SORPublishGroupLinkTableInfo __tableInfo;
        /// <summary>
        /// Each column is kept twice. The persisted copy holds what was last read or saved, and the
        /// current copy holds pending changes. IsDirty and the update column list come from
        /// comparing the two.
        /// </summary>
        protected int _persistedSORPublishGoupLinkId;
        protected int _persistedSORPublishId;
        protected int _persistedUserGroupId;
        /// <summary>
        /// DateTime.MinValue stands for an unset date, and it is also what a hidden date reads as.
        /// </summary>
        protected DateTime _persistedRegistered = DateTime.MinValue;
        protected int _persistedRegisteredAssociateId;
        protected DateTime _persistedUpdated = DateTime.MinValue;
        protected int _persistedUpdatedAssociateId;
        protected short _persistedUpdatedCount;
        protected int _currentSORPublishGoupLinkId;
        protected int _currentSORPublishId;
        protected int _currentUserGroupId;
        protected int _currentRegisteredAssociateId;
        protected int _currentUpdatedAssociateId;
        protected short _currentUpdatedCount;

        #region Protected Constructors
        /// <summary>
        /// Without an idx, the default table info for the table is used, as for rows built by
        /// CreateNew.
        /// </summary>
        internal protected SORPublishGroupLinkRow(SORPublishGroupLinkRowIdxBase idx) : base(idx) {
            if (idx != null) {
                __tableInfo = idx.TableInfo;
            } else {
                __tableInfo = TablesInfo.GetSORPublishGroupLinkTableInfo();
            }
        }
        #endregion

        #region Factory methods - no database access
        // static factory methods - typed
        /// <summary>
        /// Creates a new instance of SORPublishGroupLinkRow.
        /// </summary>
        public static SORPublishGroupLinkRow CreateNew() {
            // Creation goes through ClassFactory, so the returned instance may be a registered
            // subclass.
            return (SORPublishGroupLinkRow) ClassFactory.Create(typeof(SORPublishGroupLinkRow));
        }

        /// <summary>
        /// Creates a new instance and loads the field values from an initialized <see cref="SoDataReader"/>
        /// </summary>
        /// <returns>Returns null if the primary key field is null</returns>
        public static SORPublishGroupLinkRow GetFromReader(SoDataReader reader, SORPublishGroupLinkTableInfo tableInfo) {
            // we "know" that the primary key is a non-null value
            SORPublishGroupLinkRow row = CreateNew();
            // When the key column is null, the row is returned unloaded rather than null. It stays
            // new, with every field at its default.
            if (reader[tableInfo.SORPublishGoupLinkId] != null) {
                row.Load(reader, tableInfo);
            }
            return row;
        }

        /// <summary>
        /// Gets a new instance of SORPublishGroupLinkRow within a restriction defined by the CustomSearch
        /// </summary>
        /// <param name="query">The restrictions for the search</param>
        /// <returns>If no new row is constructed, it can be null.</returns>
        public static SORPublishGroupLinkRow GetFromCustomSearch(CustomSearch query) {
            // The cast goes through the implicit operator on the idx base, which loads the first
            // matching row from the database.
            return (SORPublishGroupLinkRow) query;
        }

        #region idx methods via primary key
        /// <summary>
        /// Gets a new instance of SORPublishGroupLinkRow using the primary key idx.
        /// </summary>
        public static SORPublishGroupLinkRow GetFromIdxSORPublishGoupLinkId(int sORPublishGoupLinkId) {
            // The cast builds the row through the idx and loads it by primary key.
            return (SORPublishGroupLinkRow) new IdxSORPublishGoupLinkId(sORPublishGoupLinkId);
        }
        #endregion

        #endregion

        #region TableInfo property overrides - eliminates casting when accessing the row.TableInfo property
        /// <summary>
        /// Gets the <see cref="SORPublishGroupLinkTableInfo"/> object that represents the structure of the table.
        /// </summary>
        public override TableInfo TableInfo {
            get { return __tableInfo; }
        }

        /// <summary>
        /// Gets the <see cref="SORPublishGroupLinkTableInfo"/> object that represents the structure of the table.
        /// </summary>
        public SORPublishGroupLinkTableInfo SORPublishGroupLinkTableInfo {
            get { return __tableInfo; }
        }
        #endregion

        #region SetDefaults() method
        /// <summary>
        /// Initialises the default field values of the row.
        /// </summary>
        /// <param name="strategy">The strategy used to provide the default values.</param>
        public override void SetDefaults( DefaulterStrategy strategy ) {
            // Which defaults are set depends on the strategy, and they are set through
            // RowDefaulter.
            RowDefaulter.SetDefaults(this, strategy);
        }
        #endregion

        #region ToString() method
        /// <summary>
        /// Returns the human-readable representation of the row
        /// </summary>
        public override string ToString() {
            string s = "SORPublishGroupLink ";

            if (IsNew)
                s += "[New] ";
            if (IsDirty)
                s += "[Dirty] ";
            // ToString reads the key through its property, which has no rights check, so it works
            // for any user.
            s += "(" + SORPublishGoupLinkId.ToString() + ") ";

            return s;
        }
        #endregion

        #region IsNew / IsDirty
        /// <summary>
        /// Gets the value of the primary key field of the current row.
        /// Should never return a negative value.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue {
            get {
                // This wraps the current key, not the persisted one. After SetRowAsNew it is -1.
                return S.Parameter(Convert.ToInt32(_currentSORPublishGoupLinkId));
            }
        }

        /// <summary>
        /// Gets the primary key field.
        /// </summary>
        protected override FieldInfo InnerPrimaryKey {
            get {
                return __tableInfo.SORPublishGoupLinkId;
            }
        }

        /// <summary>
        /// Indicates if this row is new, and therefore should either create
        /// a new row in the database when saved.
        /// </summary>
        public override bool IsNew {
            get {
                // A row counts as new only while the persisted key is 0. A loaded row whose key
                // column holds 0 would also be treated as new and inserted on save.
                return _persistedSORPublishGoupLinkId == 0;
            }
        }

        /// <summary>
        /// Flags the row as new, discarding the original persistent value of the primary key field.  This will
        /// cause the row to be inserted in the database when it is saved.
        /// </summary>
        public override void SetRowAsNew() {
            // Set Persistet value to 0 and current value to -1 so all fields are saved in base.Save().
            _persistedSORPublishGoupLinkId = 0;
            // The current key is set to -1, not 0, so that it differs from the persisted 0. That
            // keeps IsDirty true, and the insert path then sends every column.
            _currentSORPublishGoupLinkId = -1;
        }

        /// <summary>
        /// Indicates if the contents of the row has been modified since it
        /// was last committed to the database. Should never be called on
        /// rows representing tables without a primary key.
        /// </summary>
        public override bool IsDirty {
            get {
                // This compares the raw fields, not the masked getters, so a change to a field the
                // user cannot view still makes the row dirty.
                return (_currentSORPublishGoupLinkId != _persistedSORPublishGoupLinkId || _currentSORPublishId != _persistedSORPublishId || _currentUserGroupId != _persistedUserGroupId || _currentRegistered != _persistedRegistered || _currentRegisteredAssociateId != _persistedRegisteredAssociateId || _currentUpdated != _persistedUpdated || _currentUpdatedAssociateId != _persistedUpdatedAssociateId || _currentUpdatedCount != _persistedUpdatedCount);
            }
        }
        #endregion

        #region InnerFieldValuePairs
        /// <summary>
        /// The value is computed from the various other fields' values in the class.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs {
            get {
                ArgumentParameterCollection argumentParameterCollection = new ArgumentParameterCollection();
                if (IsNew) {
                    // On insert every column is sent, including the key and fields left at their
                    // defaults. A new row with nothing changed still writes all eight values.
                    argumentParameterCollection[__tableInfo.SORPublishGoupLinkId] = S.Parameter(_currentSORPublishGoupLinkId);
                    argumentParameterCollection[__tableInfo.SORPublishId] = S.Parameter(_currentSORPublishId);
                    argumentParameterCollection[__tableInfo.UserGroupId] = S.Parameter(_currentUserGroupId);
                    argumentParameterCollection[__tableInfo.Registered] = S.Parameter(_currentRegistered);
                    argumentParameterCollection[__tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    argumentParameterCollection[__tableInfo.Updated] = S.Parameter(_currentUpdated);
                    argumentParameterCollection[__tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    // UpdatedCount is widened to int for the parameter. The same cast is used in
                    // the update branch, so both paths give the column the same parameter type.
                    argumentParameterCollection[__tableInfo.UpdatedCount] = S.Parameter((int) _currentUpdatedCount);
                } else {
                    // An UPDATE is keyed on the persisted id, so changing the current key of a
                    // saved row is refused here rather than silently writing to the wrong row.
                    if (_currentSORPublishGoupLinkId != _persistedSORPublishGoupLinkId) {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. SORPublishGroupLink.SORPublishGoupLinkId) should be the same for an SQL UPDATE command!");
                    }
                    // On update only the columns whose current value differs from the persisted
                    // one are sent. If nothing changed, the collection comes back empty and the
                    // key is never included.
                    if (_currentSORPublishId != _persistedSORPublishId) {
                        argumentParameterCollection[__tableInfo.SORPublishId] = S.Parameter(_currentSORPublishId);
                    }
                    if (_currentUserGroupId != _persistedUserGroupId) {
                        argumentParameterCollection[__tableInfo.UserGroupId] = S.Parameter(_currentUserGroupId);
                    }
                    if (_currentRegistered != _persistedRegistered) {
                        argumentParameterCollection[__tableInfo.Registered] = S.Parameter(_currentRegistered);
                    }
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId) {
                        argumentParameterCollection[__tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    }
                    if (_currentUpdated != _persistedUpdated) {
                        argumentParameterCollection[__tableInfo.Updated] = S.Parameter(_currentUpdated);
                    }
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId) {
                        argumentParameterCollection[__tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    }
                    if (_currentUpdatedCount != _persistedUpdatedCount) {
                        argumentParameterCollection[__tableInfo.UpdatedCount] = S.Parameter((int) _currentUpdatedCount);
                    }
                }
                return argumentParameterCollection;
            }
        }
        #endregion

        #region SORPublishGoupLinkId property
        /// <summary>
        /// The id of the row
        /// </summary>
        public virtual int SORPublishGoupLinkId {
            get { return _currentSORPublishGoupLinkId; }
        }
        #endregion

        #region SORPublishId property
        /// <summary>
        /// Was from a id from sordeliveryarchive being similar to archieving sorpublish and all its lasots
        /// </summary>
        public virtual int SORPublishId {
            get { return _currentSORPublishId; }
            set {
                if (_currentSORPublishId != value) {
                    // Handlers run before the field is assigned. They receive the persisted, the
                    // old current and the new value, and the property still returns the old value
                    // during the call. This setter and UserGroupId make no field-right check.
                    if (_onValueChange != null) {
                        _onValueChange(this, __tableInfo.SORPublishId, _persistedSORPublishId, _currentSORPublishId, value);
                    }
                    if (_onSORPublishIdChange != null) {
                        _onSORPublishIdChange(this, _persistedSORPublishId, _currentSORPublishId, value);
                    }
                    _currentSORPublishId = value;
                }
            }
        }
        #endregion

        #region OnSORPublishIdChange event adder/remover
        public event OnFieldChange<int> OnSORPublishIdChange {
            add { _onSORPublishIdChange += value; }
            remove { _onSORPublishIdChange -= value; }
        }
        #endregion

        #region UserGroupId property
        /// <summary>
        /// id linking to the Usergroup it is assigned to, only usergroup created by the import is supported!
        /// </summary>
        public virtual int UserGroupId {
            get { return _currentUserGroupId; }
            set {
                if (_currentUserGroupId != value) {
                    if (_onValueChange != null) {
                        _onValueChange(this, __tableInfo.UserGroupId, _persistedUserGroupId, _currentUserGroupId, value);
                    }
                    if (_onUserGroupIdChange != null) {
                        _onUserGroupIdChange(this, _persistedUserGroupId, _currentUserGroupId, value);
                    }
                    _currentUserGroupId = value;
                }
            }
        }
        #endregion

        #region OnUserGroupIdChange event adder/remover
        public event OnFieldChange<int> OnUserGroupIdChange {
            add { _onUserGroupIdChange += value; }
            remove { _onUserGroupIdChange -= value; }
        }
        #endregion

        #region RegisteredDateTime property
        /// <summary>
        /// Contact created/registered this group
        /// </summary>
        public virtual DateTime Registered {
            get {
                // Without View right the getter hides the value and returns DateTime.MinValue.
                // While saving, the real value is returned so that the masked default is never
                // written back.
                if (!IsSaving && !_sentries.FieldRight(__tableInfo.Registered).CanDo(EFieldRight.Read)) {
                    return DateTime.MinValue;
                }
                return _currentRegistered;
            }
            set {
                if (_currentRegistered != value) {
                    // The Update right is demanded only when the value actually changes, so
                    // assigning the same value needs no right. The demand runs before the events
                    // and the assignment, so a refusal leaves the field unchanged and fires no
                    // events.
                    _sentries.FieldRight(__tableInfo.Registered).DemandRight(EFieldRight.Update);
                    if (_onValueChange != null) {
                        _onValueChange(this, __tableInfo.Registered, _persistedRegistered, _currentRegistered, value);
                    }
                    if (_onRegisteredChange != null) {
                        _onRegisteredChange(this, _persistedRegistered, _currentRegistered, value);
                    }
                    _currentRegistered = value;
                }
            }
        }
        #endregion

        #region OnRegisteredChange event adder/remover
        public event OnFieldChange<DateTime> OnRegisteredChange {
            add { _onRegisteredChange += value; }
            remove { _onRegisteredChange -= value; }
        }
        #endregion

        #region RegisteredAssociateId property
        /// <summary>
        /// Ref to the associate who created the row, creator
        /// </summary>
        public virtual int RegisteredAssociateId {
            get {
                // A hidden value reads as 0, which cannot be told apart from an unset id. While
                // saving, the real value is returned.
                if (!IsSaving && !_sentries.FieldRight(__tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read)) {
                    return 0;
                }
                return _currentRegisteredAssociateId;
            }
            set {
                if (_currentRegisteredAssociateId != value) {
                    _sentries.FieldRight(__tableInfo.RegisteredAssociateId).DemandRight(EFieldRight.Update);
                    if (_onValueChange != null) {
                        _onValueChange(this, __tableInfo.RegisteredAssociateId, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value);
                    }
                    if (_onRegisteredAssociateIdChange != null) {
                        _onRegisteredAssociateIdChange(this, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value);
                    }
                    _currentRegisteredAssociateId = value;
                }
            }
        }
        #endregion

        #region OnRegisteredAssociateIdChange event adder/remover
        public event OnFieldChange<int> OnRegisteredAssociateIdChange {
            add { _onRegisteredAssociateIdChange += value; }
            remove { _onRegisteredAssociateIdChange -= value; }
        }
        #endregion

        #region UpdatedDateTime property
        /// <summary>
        /// Kept incase anyone needs to see a history as to why the group has changed
        /// </summary>
        public virtual DateTime Updated {
            get {
                if (!IsSaving && !_sentries.FieldRight(__tableInfo.Updated).CanDo(EFieldRight.Read)) {
                    return DateTime.MinValue;
                }
                return _currentUpdated;
            }
            set {
                if (_currentUpdated != value) {
                    _sentries.FieldRight(__tableInfo.Updated).DemandRight(EFieldRight.Update);
                    if (_onValueChange != null) {
                        _onValueChange(this, __tableInfo.Updated, _persistedUpdated, _currentUpdated, value);
                    }
                    if (_onUpdatedChange != null) {
                        _onUpdatedChange(this, _persistedUpdated, _currentUpdated, value);
                    }
                    _currentUpdated = value;
                }
            }
        }
        #endregion

        #region OnUpdatedChange event adder/remover
        public event OnFieldChange<DateTime> OnUpdatedChange {
            add { _onUpdatedChange += value; }
            remove { _onUpdatedChange -= value; }
        }
        #endregion

        #region UpdatedAssociateId property
        /// <summary>
        /// Ref to the associate who updated it, i.e. send a mailing that day
        /// </summary>
        public virtual int UpdatedAssociateId {
            get {
                if (!IsSaving && !_sentries.FieldRight(__tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read)) {
                    return 0;
                }
                return _currentUpdatedAssociateId;
            }
            set {
                if (_currentUpdatedAssociateId != value) {
                    _sentries.FieldRight(__tableInfo.UpdatedAssociateId).DemandRight(EFieldRight.Update);
                    if (_onValueChange != null) {
                        _onValueChange(this, __tableInfo.UpdatedAssociateId, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value);
                    }
                    if (_onUpdatedAssociateIdChange != null) {
                        _onUpdatedAssociateIdChange(this, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value);
                    }
                    _currentUpdatedAssociateId = value;
                }
            }
        }
        #endregion

        #region OnUpdatedAssociateIdChange event adder/remover
        public event OnFieldChange<int> OnUpdatedAssociateIdChange {
            add { _onUpdatedAssociateIdChange += value; }
            remove { _onUpdatedAssociateIdChange -= value; }
        }
        #endregion

        #region UpdatedCount property
        /// <summary>
        /// Goes up x+1 on every invocation, is used to provide next numberseriesid
        /// </summary>
        public virtual short UpdatedCount {
            get {
                // A hidden count reads as 0. While saving, the real value is returned so the save
                // writes what is held.
                if (!IsSaving && !_sentries.FieldRight(__tableInfo.UpdatedCount).CanDo(EFieldRight.Read)) {
                    return 0;
                }
                return _currentUpdatedCount;
            }
            set {
                if (_currentUpdatedCount != value) {
                    _sentries.FieldRight(__tableInfo.UpdatedCount).DemandRight(EFieldRight.Update);
                    if (_onValueChange != null) {
                        _onValueChange(this, __tableInfo.UpdatedCount, _persistedUpdatedCount, _currentUpdatedCount, value);
                    }
                    if (_onUpdatedCountChange != null) {
                        _onUpdatedCountChange(this, _persistedUpdatedCount, _currentUpdatedCount, value);
                    }
                    _currentUpdatedCount = value;
                }
            }
        }
        #endregion

        #region OnUpdatedCountChange event adder/remover
        public event OnFieldChange<short> OnUpdatedCountChange {
            add { _onUpdatedCountChange += value; }
            remove { _onUpdatedCountChange -= value; }
        }
        #endregion

        protected event OnFieldChange<int> _onSORPublishIdChange;
        protected event OnFieldChange<int> _onUserGroupIdChange;
        protected event OnFieldChange<DateTime> _onRegisteredChange;
        protected event OnFieldChange<int> _onRegisteredAssociateIdChange;
        protected event OnFieldChange<DateTime> _onUpdatedChange;
        protected event OnFieldChange<int> _onUpdatedAssociateIdChange;
        protected event OnFieldChange<short> _onUpdatedCountChange;

        /// <summary>
        /// The current dates start at DateTime.MinValue, the same as their persisted partners, so a
        /// fresh row is not dirty.
        /// </summary>
        protected DateTime _currentRegistered = DateTime.MinValue;
        protected DateTime _currentUpdated = DateTime.MinValue;

        /// <summary>
        /// Gets or sets the value of a field in the class. The field is identified through the FieldInfo object. Not type safe.
        /// The property can be found in the nested FieldValueCollection class through the Item property
        /// <example>
        /// The following table shows how to access the FieldInfo object: <br/>
        /// [In this case a record of class SORPublishGroupLinkRow has been created, with the name 'myClass'] <br/>
        /// <code>
        /// FieldInfo fiSORPublishGoupLinkId = myClass.SORPublishGroupLinkTableInfo.SORPublishGoupLinkId;
        /// </code>
        /// Where SORPublishGoupLinkId is the variable name for the field passed in as a string into FieldInfo class.
        /// </example>
        /// <param name="fieldName">The name of the field as register in tableinfo.</param>
        /// <returns>The value as a boxed object, if any.</returns>
        public override object this[string fieldName] {
            get {
                // Field names are matched after lower-casing and removing underscores. For example
                // "SOR_Publish_Id" and "sorpublishid" both hit the same case.
                switch (fieldName.ToLowerInvariant().Replace("_", "")) {
                    // Both spellings of the key name are accepted, so callers using either one
                    // reach the same property.
                    case "sorpublishgrouplinkid":
                    case "sorpublishgouplinkid":
                        return this.SORPublishGoupLinkId;
                    case "sorpublishid":
                        return this.SORPublishId;
                    case "usergroupid":
                        return this.UserGroupId;
                    case "registered":
                        // Reads go through the public properties, so the same View masking applies
                        // to this indexer.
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
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            set {
                switch (fieldName.ToLowerInvariant().Replace("_", "")) {
                    case "sorpublishgrouplinkid":
                    case "sorpublishgouplinkid":
                        // The key can only be set through the idx records or after an insert,
                        // never by name.
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "sorpublishid":
                        // Unboxing needs the exact boxed type. A boxed long or short here throws
                        // InvalidCastException, and a null throws NullReferenceException.
                        this.SORPublishId = (int) value;
                        break;
                    case "usergroupid":
                        this.UserGroupId = (int) value;
                        break;
                    case "registered":
                        this.Registered = (DateTime) value;
                        break;
                    case "registeredassociateid":
                        this.RegisteredAssociateId = (int) value;
                        break;
                    case "updated":
                        this.Updated = (DateTime) value;
                        break;
                    case "updatedassociateid":
                        this.UpdatedAssociateId = (int) value;
                        break;
                    case "updatedcount":
                        // A boxed int is not accepted for this short field. Callers must box a
                        // short.
                        this.UpdatedCount = (short) value;
                        break;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// This mirrors the indexer setter, so the same name rules, casts and right demands apply.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "sorpublishgrouplinkid":
                case "sorpublishgouplinkid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "sorpublishid":
                    this.SORPublishId = (int)value;
                    break;
                case "usergroupid":
                    this.UserGroupId = (int)value;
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
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        public override object GetPersistedFieldValue(FieldInfo field) {
            // A persisted value is given only for the very same TableInfo instance when the row is
            // loaded. For a new row, any TableInfo of the same table is accepted. Otherwise the
            // result is null.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew)) {
			    switch (field.Name.ToLowerInvariant().Replace("_", "")) {
                case "sorpublishgrouplinkid":
                    // Unlike the property getters, this has no exemption while saving. Without
                    // View right, the default 0 is returned even during a save.
                    return _sentries.FieldRight(__tableInfo.SORPublishGoupLinkId).CanDo(EFieldRight.Read) ? _persistedSORPublishGoupLinkId : 0;
                case "sorpublishid":
                    return _sentries.FieldRight(__tableInfo.SORPublishId).CanDo(EFieldRight.Read) ? _persistedSORPublishId : 0;
                case "usergroupid":
                    return _sentries.FieldRight(__tableInfo.UserGroupId).CanDo(EFieldRight.Read) ? _persistedUserGroupId : 0;
                case "registered":
                    return _sentries.FieldRight(__tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
                case "registeredassociateid":
                    return _sentries.FieldRight(__tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
                case "updated":
                    return _sentries.FieldRight(__tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
                case "updatedassociateid":
                    return _sentries.FieldRight(__tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
                case "updatedcount":
                    // The zero is cast to short so that the boxed type matches the one returned
                    // when the right is held.
                    return _sentries.FieldRight(__tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short) 0;
                default:
                    throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            return null;
        }

        /// <summary>
        /// This follows the same table test as GetPersistedFieldValue. A field counts as known only
        /// when View right is held.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field) {
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew)) {
			    switch (field.Name.ToLowerInvariant().Replace("_", "")) {
                    case "sorpublishgrouplinkid":
                        return _sentries.FieldRight(__tableInfo.SORPublishGoupLinkId).CanDo(EFieldRight.Read);
                    case "sorpublishid":
                        return _sentries.FieldRight(__tableInfo.SORPublishId).CanDo(EFieldRight.Read);
                    case "usergroupid":
                        return _sentries.FieldRight(__tableInfo.UserGroupId).CanDo(EFieldRight.Read);
                    case "registered":
                        return _sentries.FieldRight(__tableInfo.Registered).CanDo(EFieldRight.Read);
                    case "registeredassociateid":
                        return _sentries.FieldRight(__tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
                    case "updated":
                        return _sentries.FieldRight(__tableInfo.Updated).CanDo(EFieldRight.Read);
                    case "updatedassociateid":
                        return _sentries.FieldRight(__tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
                    case "updatedcount":
                        // There is no default case, so an unknown field name gives false here
                        // where GetPersistedFieldValue would throw.
                        return _sentries.FieldRight(__tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
                }
            }
            // This is reached for fields of other tables, for unmatched names, and for a loaded
            // row asked about a different TableInfo instance of the same table.
            return false;
        }

        /// <summary>
        /// Resets the current field values with the values placed in the database at last retrieval.
        /// </summary>
        protected override void Reset() {
            // This restores every current value, including the key, so after SetRowAsNew a reset
            // returns the key to 0.
            _currentSORPublishGoupLinkId = _persistedSORPublishGoupLinkId;
            _currentSORPublishId = _persistedSORPublishId;
            _currentUserGroupId = _persistedUserGroupId;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }

        /// <summary>
        /// This method provides an entry point for subclasses that want to directly accomplish some tasks after a row has been loaded.
        /// </summary>
        /// <param name="reader">The data reader to retrieve data from.</param>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo) {
            // The table info is replaced by the one the reader was built with, so that later field
            // lookups use the same aliases. Passing a TableInfo of another type throws
            // InvalidCastException.
            __tableInfo = (SORPublishGroupLinkTableInfo) tableInfo;
            // These direct casts assume non-null columns of the exact types. A DBNull or a
            // differently typed column throws.
            _persistedSORPublishGoupLinkId = (int) reader[__tableInfo.SORPublishGoupLinkId];
            _persistedSORPublishId = (int) reader[__tableInfo.SORPublishId];
            _persistedUserGroupId = (int) reader[__tableInfo.UserGroupId];
            _persistedRegistered = (DateTime) reader[__tableInfo.Registered];
            _persistedRegisteredAssociateId = (int) reader[__tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime) reader[__tableInfo.Updated];
            _persistedUpdatedAssociateId = (int) reader[__tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short) reader[__tableInfo.UpdatedCount];

            // Copying the persisted values into the current ones makes a freshly loaded row clean,
            // with IsDirty false.
            Reset();
        }

        /// <summary>
        /// Sets the primary key after a new row has been saved into the database.
        /// </summary>
        /// <param name="primaryKey">The primary key loaded by the returned after insert.</param>
        protected override void SetPrimaryKey(int primaryKey) {
            // Only the current key is set here. The persisted key follows in OnSaved, so IsNew
            // stays true until the save is reported as successful.
            _currentSORPublishGoupLinkId = primaryKey;
        }

        /// <summary>
        /// Prepares a batch save with the current row.
        /// </summary>
        protected override void OnSave(BatchSave batchSave) {
            base.OnSave(batchSave);
        }

        /// <summary>
        /// Resets the current field values as the new persistent values if the save was completed successfully.
        /// </summary>
        /// <param name="bSucceeded">If the save operation completed without any errors, provides true.</param>
        protected override void OnSaved(bool bSucceeded) {
            if (bSucceeded) {
                // Persisted values are refreshed only after a successful insert or update. After a
                // failure they stay as they were, so the row remains dirty and can be saved again.
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate) {
                    _persistedSORPublishGoupLinkId = _currentSORPublishGoupLinkId;
                    _persistedSORPublishId = _currentSORPublishId;
                    _persistedUserGroupId = _currentUserGroupId;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                }
            }
            // The base call comes after the copy, so anything it triggers already sees the row as
            // clean.
            base.OnSaved(bSucceeded);
        }

        /// <summary>
        /// Validates the current values in the row.
        /// </summary>
        /// <param name="rowValidator">Defines the validator to use and which fields to validate.</param>
        public override void Validate(RowValidator rowValidator) {
            // Fields are passed by ref so the validator can replace the stored value directly,
            // bypassing setters, rights and change events.
            rowValidator.ValidateField(ref _currentSORPublishGoupLinkId, __tableInfo.SORPublishGoupLinkId);
            rowValidator.ValidateField(ref _currentSORPublishId, __tableInfo.SORPublishId);
            rowValidator.ValidateField(ref _currentUserGroupId, __tableInfo.UserGroupId);
            rowValidator.ValidateField(ref _currentRegistered, __tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, __tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, __tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, __tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, __tableInfo.UpdatedCount);
        }

        #region Idx classes

        #region Nested SORPublishGroupLinkRowIdxBase class
        /// <summary>
        /// The base class for records used to access data rows contained in tables of the SORPublishGroupLinkTableInfo type.
        /// </summary>
        public abstract class SORPublishGroupLinkRowIdxBase : IdxBase<SORPublishGroupLinkTableInfo>
        {
            /// <summary>
            /// Constructor.
            /// </summary>
            protected SORPublishGroupLinkRowIdxBase() : base(TablesInfo.GetSORPublishGroupLinkTableInfo()) {
            }

            /// <summary>
            /// This is kept for older callers and returns the same object as TableInfo.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.", false)]
            public SORPublishGroupLinkTableInfo SORPublishGroupLinkTableInfo {
                get { return TableInfo; }
            }

            /// <summary>
            /// Lazy-loads the row from the database if it has not already been loaded.
            /// </summary>
            public SORPublishGroupLinkRow ToSORPublishGroupLinkRow() {
                return ToSORPublishGroupLinkRow(null);
            }

            /// <summary>
            /// Lazy-loads the row from the database if it has not already been
            /// loaded.
            /// </summary>
            /// <param name="handler">The handler may be null</param>
            /// <returns>Returns a class cast to SORPublishGroupLinkRow</returns>
            public SORPublishGroupLinkRow ToSORPublishGroupLinkRow(ITableRowLoadHandler handler) {
                // The row is created with this idx attached and then loaded. The idx restriction
                // decides which row is read, and UpdateRow can set its key.
                SORPublishGroupLinkRow row = (SORPublishGroupLinkRow) ClassFactory.Create(typeof(SORPublishGroupLinkRow), this);
                row.RowLoad(handler);
                return row;
            }

            /// <summary>
            /// Implicitly returns the row by calling ToSORPublishGroupLinkRow().
            /// </summary>
            public static implicit operator SORPublishGroupLinkRow(SORPublishGroupLinkRowIdxBase pThis) {
                // Each implicit conversion reaches the database again. Converting the same idx
                // twice gives two separate row instances.
                return pThis.ToSORPublishGroupLinkRow();
            }
            
            /// <summary>
            /// Converts the restriction to a corresponding SORPublishGroupLinkRows
            /// instance, allowing the restriction to be enumerated as a
            /// collection of rows.
            /// </summary>
            public SORPublishGroupLinkRows ToSORPublishGroupLinkRows() {
                return ToSORPublishGroupLinkRows(null);
            }

            /// <summary>
            /// Converts the restriction to a corresponding SORPublishGroupLinkRows
            /// instance, allowing the restriction to be enumerated as a
            /// collection of rows.
            /// <param name="tableRowHandlerFactory">The factory may be null</param>
            /// </summary>
            public SORPublishGroupLinkRows ToSORPublishGroupLinkRows(ITableRowLoadHandlerFactory tableRowHandlerFactory) {
                // The rows collection receives this idx as its restriction. The factory may be
                // null.
                return (SORPublishGroupLinkRows) ClassFactory.Create(typeof(SORPublishGroupLinkRows), this, tableRowHandlerFactory);
            }

            /// <summary>
            /// Implicitly returns the enumerator by calling ToSORPublishGroupLinkRows().
            /// </summary>
            public static implicit operator SORPublishGroupLinkRows(SORPublishGroupLinkRowIdxBase pThis) {
                return pThis.ToSORPublishGroupLinkRows();
            }
        }
        #endregion // Nested SORPublishGroupLinkRowIdxBase class

        #region Nested SORPublishGroupLinkRowIdx class
        /// <summary>
        /// The base class for custom restriction records used to access data rows contained in tables of the SORPublishGroupLinkRow type.
        /// To complete the record, override the InnerRestriction property.
        /// </summary>
        public abstract class SORPublishGroupLinkRowIdx : SORPublishGroupLinkRowIdxBase
        {
            /// <summary>
            /// Constructor.
            /// </summary>
            protected SORPublishGroupLinkRowIdx() {
            }
        }
        #endregion // Nested SORPublishGroupLinkRowIdx class

        #region Nested IdxSORPublishGoupLinkId class
        /// <summary>
        /// Gives access to a row using the primary key.
        /// </summary>
        public class IdxSORPublishGoupLinkId : SORPublishGroupLinkRowIdx {
            int _sORPublishGoupLinkId;

            /// <summary>
            /// Constructor.
            /// </summary>
            public IdxSORPublishGoupLinkId(int sORPublishGoupLinkId) {
                _sORPublishGoupLinkId = sORPublishGoupLinkId;
            }

            /// <summary>
            /// Updates the primary key of the specified row with the value specified when constructing the index record instance.
            /// </summary>
            /// <param name="baseRow">The row to operate on; must be castable to SORPublishGroupLinkRow. Cannot be null.</param>
            public override void UpdateRow(TableRowBase baseRow) {
                ((SORPublishGroupLinkRow)baseRow)._currentSORPublishGoupLinkId = _sORPublishGoupLinkId;
            }
            
            /// <summary>
            /// Sets the restriction of the index; matches only rows with a primary key to the SORPublishGoupLinkId value provided when constructing the index instance.
            /// </summary>
            protected override Restriction InnerRestriction {
                // This matches exactly one key value. A key of 0 or -1 matches rows only if such
                // keys exist.
                get { return TableInfo.SORPublishGoupLinkId.Equal(S.Parameter(_sORPublishGoupLinkId)); }
            }
        }
        #endregion // Nested IdxSORPublishGoupLinkId

        #region Custom search methods
        #region Nested CustomSearch class
        /// <summary>
        /// Defines a record used to access data rows contained in tables of the SORPublishGroupLinkRow type that use a custom restriction dynamically defined by you.
        /// </summary>
        public sealed class CustomSearch : SORPublishGroupLinkRowIdx {
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch() {
                // The order-by starts empty, so results come back unordered until terms are added
                // through OrderBy.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Does nothing.
            /// </summary>
            public override void UpdateRow(TableRowBase row) {
            }

            /// <summary>
            /// Sets the restriction of the index; the restriction provides all records that match it.
            /// </summary>
            protected override Restriction InnerRestriction {
                // A search with no restriction set returns null here, which leaves the query
                // without a WHERE clause.
                get { return _restriction; }
            }

            /// <summary>
            /// This returns the live order-by object, so terms added through OrderBy take effect in
            /// the query.
            /// </summary>
            protected override OrderBy InnerOrderBy {
                get { return _orderBy; }
            }

            /// <summary>
            /// Gets or sets the restriction (WHERE clause) of the SQL search query.
            /// </summary>
            public Restriction Restriction {
                get { return _restriction; }
                set { _restriction = value; }
            }

            /// <summary>
            /// Gets the OrderBy (ORDER BY clause) of the SQL search query.
            /// </summary>
            public OrderBy OrderBy {
                get { return _orderBy; }
            }

            /// <summary>
            /// Does a provided 'AND' restriction to any existing restriction.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide) {
                // The first call to either RestrictionAnd or RestrictionOr just stores its
                // argument, so the first And or Or has no left-hand side to combine with.
                if (_restriction == null) {
                    _restriction = rightHandSide;
                } else {
                    // Each call wraps the whole previous restriction. For example, A then Or B
                    // then And C gives (A or B) and C.
                    _restriction = _restriction.And(rightHandSide);
                }
            }

            /// <summary>
            /// Does a provided 'OR' restriction to any existing restriction.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide) {
                if (_restriction == null) {
                    _restriction = rightHandSide;
                } else {
                    _restriction = _restriction.Or(rightHandSide);
                }
            }
        }
        #endregion // Nested CustomSearch class
        #endregion // Custom search methods


        #endregion // Idx classes
    }
    #pragma warning restore 659
}
