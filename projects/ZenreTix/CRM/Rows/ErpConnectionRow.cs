/*
 * Maps one row of the ErpConnection table onto an object that keeps two copies of every column:
 * the values last read from or written to the database, and the values the caller is editing.
 * Loading fills the persisted copies and then copies them over the current ones. Edits touch only
 * the current copies, and dirtiness is a field-by-field comparison of the two. A successful insert
 * or update copies current back to persisted, and saving asks the row for the columns and values
 * to write. Nested index classes describe how to find rows (by primary key, by ConnectionId, or by
 * a caller-built restriction and sort order) and turn that search into a loaded row or row
 * collection.
 */
namespace ZenreTix.CRM.Rows {
    using ZenreTix.Data;
    using Data;
    using System;
    using ZenreTix;
    using System.Threading.Tasks;
    using ZenreTix.CRM.Data;
    using Factory;
    using ZenreTix.Data.SQL;
    using ZenreTix.Exceptions;
    using System.Diagnostics.CodeAnalysis;
    using System.Threading;
    using Zomp.SyncMethodGenerator;

    [ExcludeFromCodeCoverage]
    public partial class ErpConnectionRow : TableRowBase {

        #region Fast Attributes
        /// <summary>
        /// Table description used to look up every column of this row. It comes from the index that
        /// created the row, or from TablesInfo when there is no index, and OnLoad replaces it with
        /// the table info passed in.
        /// </summary>
        private ErpConnectionTableInfo _tableInfo;

        /// <summary>
        /// The _persisted fields hold the column values as last loaded or saved. A zero persisted
        /// key is what makes IsNew true, so a row that has never been loaded or successfully saved
        /// counts as new.
        /// </summary>
        protected int _persistedErpConnectionId;


        protected int _persistedErpConnectorId;

        /// <summary>
        /// String columns start as empty strings rather than null, so a fresh row compares clean in
        /// IsDirty and prints nothing for them in ToString.
        /// </summary>
        protected string _persistedDisplayName = string.Empty;

        protected string _persistedDisplayDescription = string.Empty;

        /// <summary>
        /// Active, AllAccess and Deleted are short columns, so the name-based setters accept only a
        /// boxed short for them.
        /// </summary>
        protected short _persistedActive;

        protected string _persistedConnectionId = string.Empty;

        protected string _persistedMostRecentTimestamp = string.Empty;

        protected short _persistedAllAccess;

        protected short _persistedDeleted;

        /// <summary>
        /// Date columns start at DateTime.MinValue on both copies. GetPersistedFieldValue also
        /// reports this value when the field cannot be read.
        /// </summary>
        protected DateTime _persistedRegistered = System.DateTime.MinValue;

        protected int _persistedRegisteredAssociateId;

        protected DateTime _persistedUpdated = System.DateTime.MinValue;

        protected int _persistedUpdatedAssociateId;

        /// <summary>
        /// UpdatedCount is a short, so its largest value is 32767.
        /// </summary>
        protected short _persistedUpdatedCount;


        /// <summary>
        /// The _current fields hold the values being edited, and every property reads and writes
        /// these. The primary key copy has no public setter. In this class it is assigned only by
        /// SetRowAsNew (which sets -1), Reset, SetPrimaryKey, Validate and
        /// IdxErpConnectionId.UpdateRow.
        /// </summary>
        protected int _currentErpConnectionId;


        protected int _currentErpConnectorId;

        protected string _currentDisplayName = string.Empty;

        protected string _currentDisplayDescription = string.Empty;

        protected short _currentActive;

        protected string _currentConnectionId = string.Empty;

        protected string _currentMostRecentTimestamp = string.Empty;

        protected short _currentAllAccess;

        protected short _currentDeleted;

        protected DateTime _currentRegistered = System.DateTime.MinValue;

        protected int _currentRegisteredAssociateId;

        protected DateTime _currentUpdated = System.DateTime.MinValue;

        protected int _currentUpdatedAssociateId;

        protected short _currentUpdatedCount;
        #endregion
        #region Object Properties
        /// <summary>
        /// Name-based access to the current values. The name is lower-cased and stripped of
        /// underscores before matching, so "ErpConnectionId", "erp_connection_id" and
        /// "ERPCONNECTIONID" all select the same column. Reads return the property value boxed as
        /// an object.
        /// </summary>
        public override object this[string fieldName] {
            get {
                switch (fieldName.ToLowerInvariant().Replace("_", "")) {
                    case "erpconnectionid":
                        return ErpConnectionId;
                    case "erpconnectorid":
                        return ErpConnectorId;
                    case "displayname":
                        return DisplayName;
                    case "displaydescription":
                        return DisplayDescription;
                    case "active":
                        return Active;
                    case "connectionid":
                        return ConnectionId;
                    case "mostrecenttimestamp":
                        return MostRecentTimestamp;
                    case "allaccess":
                        return AllAccess;
                    case "deleted":
                        return Deleted;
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
                        // Any name outside the fourteen known columns is rejected with
                        // ArgumentException rather than ignored.
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            // Writes go through the properties. The casts are unboxing conversions, so the boxed
            // value must be exactly the column's type. An int passed for a short column such as
            // Active throws, as does a null for an int, short or DateTime column. A null for a
            // string column is stored as null.
            set {
                switch (fieldName.ToLowerInvariant().Replace("_", "")) {
                    case "erpconnectionid":
                        // The primary key cannot be written by name; it changes only through
                        // SetPrimaryKey, SetRowAsNew or an index.
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "erpconnectorid":
                        ErpConnectorId = (int)value;
                        break;
                    case "displayname":
                        DisplayName = (string)value;
                        break;
                    case "displaydescription":
                        DisplayDescription = (string)value;
                        break;
                    case "active":
                        Active = (short)value;
                        break;
                    case "connectionid":
                        ConnectionId = (string)value;
                        break;
                    case "mostrecenttimestamp":
                        MostRecentTimestamp = (string)value;
                        break;
                    case "allaccess":
                        AllAccess = (short)value;
                        break;
                    case "deleted":
                        Deleted = (short)value;
                        break;
                    case "registered":
                        Registered = (System.DateTime)value;
                        break;
                    case "registeredassociateid":
                        RegisteredAssociateId = (int)value;
                        break;
                    case "updated":
                        Updated = (System.DateTime)value;
                        break;
                    case "updatedassociateid":
                        UpdatedAssociateId = (int)value;
                        break;
                    case "updatedcount":
                        UpdatedCount = (short)value;
                        break;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }
        /// <summary>
        /// Applies the same name normalisation, casts and primary-key refusal as the indexer
        /// setter. The two switches list the same columns, so adding a column means updating both.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value) {
            switch (fieldName.ToLowerInvariant().Replace("_", "")) {
                case "erpconnectionid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "erpconnectorid":
                    ErpConnectorId = (int)value;
                    break;
                case "displayname":
                    DisplayName = (string)value;
                    break;
                case "displaydescription":
                    DisplayDescription = (string)value;
                    break;
                case "active":
                    Active = (short)value;
                    break;
                case "connectionid":
                    ConnectionId = (string)value;
                    break;
                case "mostrecenttimestamp":
                    MostRecentTimestamp = (string)value;
                    break;
                case "allaccess":
                    AllAccess = (short)value;
                    break;
                case "deleted":
                    Deleted = (short)value;
                    break;
                case "registered":
                    Registered = (System.DateTime)value;
                    break;
                case "registeredassociateid":
                    RegisteredAssociateId = (int)value;
                    break;
                case "updated":
                    Updated = (System.DateTime)value;
                    break;
                case "updatedassociateid":
                    UpdatedAssociateId = (int)value;
                    break;
                case "updatedcount":
                    UpdatedCount = (short)value;
                    break;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }
        /// <summary>
        /// Returns the last loaded or saved value of a column as an object. It returns null when
        /// the field does not belong to this row's table in the way the row's state requires.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field) {
            // && binds tighter than ||. A loaded row accepts only a field whose Parent is this
            // exact TableInfo instance. A new row accepts any field whose parent IsSameTable
            // reports as the same table. Any other field falls through to return null.
            if (field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew) {
                switch (field.Name.ToLowerInvariant().Replace("_", "")) {
                    case "erpconnectionid":
                        // Each column is guarded by the read right from _sentries. Without that
                        // right, the method returns the column type's default (0, an empty string
                        // or DateTime.MinValue) instead of the stored value. A hidden value
                        // therefore looks like a real default here, and IsPersistedFieldValueKnown
                        // tells the two apart.
                        return _sentries.FieldRight(_tableInfo.ErpConnectionId).CanDo(EFieldRight.Read) ? _persistedErpConnectionId : (int) 0;


                    case "erpconnectorid":
                        return _sentries.FieldRight(_tableInfo.ErpConnectorId).CanDo(EFieldRight.Read) ? _persistedErpConnectorId : (int) 0;

                    case "displayname":
                        return _sentries.FieldRight(_tableInfo.DisplayName).CanDo(EFieldRight.Read) ? _persistedDisplayName : string.Empty;

                    case "displaydescription":
                        return _sentries.FieldRight(_tableInfo.DisplayDescription).CanDo(EFieldRight.Read) ? _persistedDisplayDescription : string.Empty;

                    case "active":
                        return _sentries.FieldRight(_tableInfo.Active).CanDo(EFieldRight.Read) ? _persistedActive : (short) 0;

                    case "connectionid":
                        return _sentries.FieldRight(_tableInfo.ConnectionId).CanDo(EFieldRight.Read) ? _persistedConnectionId : string.Empty;

                    case "mostrecenttimestamp":
                        return _sentries.FieldRight(_tableInfo.MostRecentTimestamp).CanDo(EFieldRight.Read) ? _persistedMostRecentTimestamp : string.Empty;

                    case "allaccess":
                        return _sentries.FieldRight(_tableInfo.AllAccess).CanDo(EFieldRight.Read) ? _persistedAllAccess : (short) 0;

                    case "deleted":
                        return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read) ? _persistedDeleted : (short) 0;

                    case "registered":
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : System.DateTime.MinValue;

                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : (int) 0;

                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : System.DateTime.MinValue;

                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : (int) 0;

                    case "updatedcount":
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short) 0;

                    default:
                        throw new System.ArgumentException("Unknown field: " + field.Name);
                }
            }
            // Reached only when the table test fails; known and unknown names both give null here.
            return null;
        }
        /// <summary>
        /// Tells whether GetPersistedFieldValue would return the real stored value. It is true only
        /// when the field passes the same table test and _sentries grants the read right for that
        /// column.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field) {
            if (field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew) {
                switch (field.Name.ToLowerInvariant().Replace("_", "")) {
                    case "erpconnectionid":
                        return _sentries.FieldRight(_tableInfo.ErpConnectionId).CanDo(EFieldRight.Read);
                    case "erpconnectorid":
                        return _sentries.FieldRight(_tableInfo.ErpConnectorId).CanDo(EFieldRight.Read);
                    case "displayname":
                        return _sentries.FieldRight(_tableInfo.DisplayName).CanDo(EFieldRight.Read);
                    case "displaydescription":
                        return _sentries.FieldRight(_tableInfo.DisplayDescription).CanDo(EFieldRight.Read);
                    case "active":
                        return _sentries.FieldRight(_tableInfo.Active).CanDo(EFieldRight.Read);
                    case "connectionid":
                        return _sentries.FieldRight(_tableInfo.ConnectionId).CanDo(EFieldRight.Read);
                    case "mostrecenttimestamp":
                        return _sentries.FieldRight(_tableInfo.MostRecentTimestamp).CanDo(EFieldRight.Read);
                    case "allaccess":
                        return _sentries.FieldRight(_tableInfo.AllAccess).CanDo(EFieldRight.Read);
                    case "deleted":
                        return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read);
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
            // Unlike GetPersistedFieldValue, an unknown column name on a matching table falls out
            // of the switch and returns false instead of throwing.
            return false;
        }
        #endregion



        #region Constructor

        /// <summary>
        /// <strong>Do not call new to get a new ErpConnectionRow!</strong><br/>
        /// Use the factory's static method CreateNew instead.<br/>
        /// New rows <em>must</em> be created through the factory's CreateNew method in order to work correctly.
        /// </summary>
        protected internal ErpConnectionRow(ErpConnectionRowIdxBase idx)
            : base(idx) {
            // A row built from an index takes that index's table info, so the row and its load use
            // the same column objects. This matters because GetPersistedFieldValue compares a
            // loaded row's TableInfo by reference.
            if (idx != null) {
                _tableInfo = idx.TableInfo;
            }
            else {
                _tableInfo = TablesInfo.GetErpConnectionTableInfo();
            }
        }
        #endregion

        #region Static Methods
        /// <summary>
        /// Get a new in memory ErpConnectionRow.<br/>
        /// The new row won't be saved unless it's saved explicitly through the BeginEdit/EndEdit mechanism or the Save method.
        /// </summary>
        public static ErpConnectionRow CreateNew() {
            // The row comes from ClassFactory rather than from the constructor, and the result is
            // cast back to ErpConnectionRow; that cast throws if the factory returns another type.
            return (ErpConnectionRow)ClassFactory.Create(typeof(ErpConnectionRow));
        }

        /// <summary>
        /// Get a new in memory ErpConnection from a SoDataReader.
        /// </summary>
        public static ErpConnectionRow GetFromReader(SoDataReader reader, ErpConnectionTableInfo tableInfo) {
            // The row is created first so that a row comes back even when nothing is loaded.
            ErpConnectionRow row = CreateNew();
            // Loading happens only when the reader holds a non-null primary key value. For a null
            // key the caller gets a new, unloaded row (IsNew true, all defaults) rather than an
            // exception.
            if (reader[tableInfo.ErpConnectionId] != null) {

                row.Load(reader, tableInfo);
            }
            return row;
        }

        /// <inheritdoc cref="GetFromCustomSearchAsync(CustomSearch, CancellationToken)"/>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<ErpConnectionRow> GetFromCustomSearchAsync(ErpConnectionRow.CustomSearch query, CancellationToken cancellationToken = default) {

            // Delegates entirely to the search object. The CreateSyncVersion attribute from
            // Zomp.SyncMethodGenerator marks the method for a synchronous counterpart.
            return await query.ToErpConnectionRowAsync(cancellationToken);
        }

        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<ErpConnectionRow> GetFromIdxErpConnectionIdAsync(int erpConnectionId, CancellationToken cancellationToken = default) {
            // Wraps the key in a primary-key index and loads through it. The index also becomes
            // the row's constructor argument, so the row takes its table info from the index.
            IdxErpConnectionId idx = new IdxErpConnectionId(erpConnectionId);
            return await idx.ToErpConnectionRowAsync(cancellationToken);
        }

        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<ErpConnectionRow> GetFromIdxConnectionIdAsync(string connectionId, CancellationToken cancellationToken = default) {
            // Follows the same path as the primary-key lookup, but restricts on the ConnectionId
            // column instead.
            IdxConnectionId idx = new IdxConnectionId(connectionId);
            return await idx.ToErpConnectionRowAsync(cancellationToken);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Return the TableInfo describing the columns of the underlying db table.
        /// </summary>
        public override TableInfo TableInfo {
            // Returns the same object as ErpConnectionTableInfo, typed as the base TableInfo.
            get {
                return _tableInfo;
            }
        }

        /// <summary>
        /// Return the ErpConnectionTableInfo describing the columns of the underlying ErpConnection db table.
        /// </summary>
        public ErpConnectionTableInfo ErpConnectionTableInfo {
            get {
                return _tableInfo;
            }
        }
        #endregion



        #region DefaultFields

        /// <summary>
        /// Sets the default field values on this row.
        /// </summary>
		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default) {

            // All defaulting is delegated to RowDefaulter, using the caller's strategy.
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        #endregion

        #region Main Interface methods

        /// <summary>
        /// Return a string representation of this row.
        /// </summary>
		public override string ToString() {
            // The text is built from the current field values, so unsaved edits show. Example: a
            // new row whose DisplayName was set to "Main" gives "ErpConnection [New] [Dirty] (0)
            // Main, ". It is dirty because the current name differs from the empty persisted one,
            // and each included text is followed by ", ", including the last.
            string rowString = "ErpConnection ";
            if (IsNew) {
                rowString += "[New] ";
            }
            if (IsDirty) {
                rowString += "[Dirty] ";
            }
            // The key is always printed: 0 for a fresh row and -1 after SetRowAsNew.
            rowString += "(" + ErpConnectionId + ") ";
            // Empty text columns are skipped. A column set to null is not equal to string.Empty,
            // so it adds just ", ", because concatenating null adds nothing.
            if (_currentDisplayName != string.Empty) {
                rowString += _currentDisplayName + ", ";
            }
            if (_currentDisplayDescription != string.Empty) {
                rowString += _currentDisplayDescription + ", ";
            }
            if (_currentConnectionId != string.Empty) {
                rowString += _currentConnectionId + ", ";
            }
            if (_currentMostRecentTimestamp != string.Empty) {
                rowString += _currentMostRecentTimestamp + ", ";
            }
            return rowString;
        }
        #endregion

        #region InnerPrimaryKey

        /// <summary>
        /// Supplies the current, not the persisted, primary key through S.Parameter.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue {
            get {
                return S.Parameter((int)System.Convert.ToInt32(_currentErpConnectionId));
            }
        }
        /// <summary>
        /// Names ErpConnectionId as the primary key column for the inherited row logic.
        /// </summary>
        protected override FieldInfo InnerPrimaryKey {
            get {
                return _tableInfo.ErpConnectionId;
            }
        }
        /// <summary>
        /// Return true if the row is an in memory row.<br/>
        /// New rows can only be created through the factory's CreateNew method.
        /// </summary>
        public override bool IsNew {
            get {
                // A row is new exactly when no primary key has been persisted. Example: CreateNew
                // leaves the key at 0, so IsNew is true. After OnLoad reads id 17, or after a
                // successful insert copies a key set by SetPrimaryKey, IsNew becomes false.
                return _persistedErpConnectionId == 0;
            }
        }

        /// <summary>
        /// Set the row as 'New', and set its Ids to have illegal values. 
        /// This will make it possible to save a loaded row as a new Db row.
        /// </summary>
        public override void SetRowAsNew() {
            // Zeroing the persisted key makes IsNew true, while the other persisted values keep
            // what was loaded.
            _persistedErpConnectionId = 0;
            // A current key of -1 differs from the persisted 0, so IsDirty becomes true.
            // InnerFieldValuePairs then takes the new-row branch and lists every column.
            _currentErpConnectionId = -1;
        }
        #endregion

        #region Dirty Checking
        /// <summary>
        /// Returns whether any properties has been modified since the row was loaded or last saved.
        /// </summary>
        public override bool IsDirty {
            get {
                // Compares each current value with its persisted copy, and strings compare by
                // value. Setting a property back to its persisted value makes the row clean again,
                // since there is no separate change flag.
                return _currentErpConnectionId != _persistedErpConnectionId ||
                    _currentErpConnectorId != _persistedErpConnectorId ||
                    _currentDisplayName != _persistedDisplayName ||
                    _currentDisplayDescription != _persistedDisplayDescription ||
                    _currentActive != _persistedActive ||
                    _currentConnectionId != _persistedConnectionId ||
                    _currentMostRecentTimestamp != _persistedMostRecentTimestamp ||
                    _currentAllAccess != _persistedAllAccess ||
                    _currentDeleted != _persistedDeleted ||
                    _currentRegistered != _persistedRegistered ||
                    _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
                    _currentUpdated != _persistedUpdated ||
                    _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
                    _currentUpdatedCount != _persistedUpdatedCount;
            }
        }
        #endregion



        #region Field Values
        /// <summary>
        /// Builds the column-to-value list for writing the row. A new row supplies all fourteen
        /// columns, including the current primary key. A loaded row supplies only columns whose
        /// current value differs from the persisted one.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs {
            get {
                ArgumentParameterCollection fieldList = new ArgumentParameterCollection();

                if (IsNew) {
                    // The key is listed even for a new row, carrying whatever is in the current
                    // copy: 0 on a fresh row, -1 after SetRowAsNew, or a value from SetPrimaryKey.
                    fieldList[_tableInfo.ErpConnectionId] = S.Parameter(_currentErpConnectionId);

                    fieldList[_tableInfo.ErpConnectorId] = S.Parameter(_currentErpConnectorId);

                    fieldList[_tableInfo.DisplayName] = S.Parameter(_currentDisplayName);

                    fieldList[_tableInfo.DisplayDescription] = S.Parameter(_currentDisplayDescription);

                    fieldList[_tableInfo.Active] = S.Parameter(_currentActive, true);

                    fieldList[_tableInfo.ConnectionId] = S.Parameter(_currentConnectionId);

                    fieldList[_tableInfo.MostRecentTimestamp] = S.Parameter(_currentMostRecentTimestamp);

                    fieldList[_tableInfo.AllAccess] = S.Parameter(_currentAllAccess, true);

                    fieldList[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);

                    fieldList[_tableInfo.Registered] = S.Parameter(_currentRegistered);

                    fieldList[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);

                    fieldList[_tableInfo.Updated] = S.Parameter(_currentUpdated);

                    fieldList[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);

                    fieldList[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);

                }
                else {
                    // Primary key should not have been changed
                    if (_currentErpConnectionId != _persistedErpConnectionId) {
                        // The update branch refuses a changed primary key and throws instead of
                        // listing it. SetRowAsNew is the way to write a loaded row as a new one.
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. ErpConnection.ErpConnectionId) should be the same for an SQL UPDATE command!", true);
                    }


                    // Example: a loaded row where only DisplayName and Active were edited yields
                    // two entries. An unedited loaded row yields an empty list.
                    if (_currentErpConnectorId != _persistedErpConnectorId) {
                        fieldList[_tableInfo.ErpConnectorId] = S.Parameter(_currentErpConnectorId);
                    }

                    if (_currentDisplayName != _persistedDisplayName) {
                        fieldList[_tableInfo.DisplayName] = S.Parameter(_currentDisplayName);
                    }

                    if (_currentDisplayDescription != _persistedDisplayDescription) {
                        fieldList[_tableInfo.DisplayDescription] = S.Parameter(_currentDisplayDescription);
                    }

                    if (_currentActive != _persistedActive) {
                        fieldList[_tableInfo.Active] = S.Parameter(_currentActive, true);
                    }

                    if (_currentConnectionId != _persistedConnectionId) {
                        fieldList[_tableInfo.ConnectionId] = S.Parameter(_currentConnectionId);
                    }

                    if (_currentMostRecentTimestamp != _persistedMostRecentTimestamp) {
                        fieldList[_tableInfo.MostRecentTimestamp] = S.Parameter(_currentMostRecentTimestamp);
                    }

                    if (_currentAllAccess != _persistedAllAccess) {
                        fieldList[_tableInfo.AllAccess] = S.Parameter(_currentAllAccess, true);
                    }

                    if (_currentDeleted != _persistedDeleted) {
                        fieldList[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
                    }

                    if (_currentRegistered != _persistedRegistered) {
                        fieldList[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    }

                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId) {
                        fieldList[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    }

                    if (_currentUpdated != _persistedUpdated) {
                        fieldList[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    }

                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId) {
                        fieldList[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    }

                    if (_currentUpdatedCount != _persistedUpdatedCount) {
                        fieldList[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    }

                }
                // The same list serves both cases; its contents depend only on IsNew and the field
                // comparisons above.
                return fieldList;
            }
        }
        #endregion

        #region FieldProperties

        /// <summary>
        /// Read-only here. The key changes only through the paths listed on the current-field
        /// declarations.
        /// </summary>
        public virtual int ErpConnectionId {
            get {
                return _currentErpConnectionId;
            }
        }

        /// <summary>
        /// Setters only store the new value; no validation, length check or change notice happens
        /// here. Whether the row is dirty is worked out later by IsDirty.
        /// </summary>
        public virtual int ErpConnectorId {
            get {
                return _currentErpConnectorId;
            }
            set {
                if (_currentErpConnectorId != value) {

                    _currentErpConnectorId = value;
                }
            }
        }

        public virtual string DisplayName {
            get {
                return _currentDisplayName;
            }

            set {
                // A null is accepted and stored as is, which makes the row dirty against an empty
                // persisted name.
                if (_currentDisplayName != value) {
                    /// This is a data type with variable length.
                    _currentDisplayName = value;
                }
            }
        }

        public virtual string DisplayDescription {
            get {
                return _currentDisplayDescription;
            }

            set {
                if (_currentDisplayDescription != value) {
                    /// This is a data type with variable length.
                    _currentDisplayDescription = value;
                }
            }
        }

        public virtual short Active {
            get {
                return _currentActive;
            }
            set {
                if (_currentActive != value) {
                    _currentActive = value;
                }
            }
        }

        public virtual string ConnectionId {
            get {
                return _currentConnectionId;
            }

            set {
                if (_currentConnectionId != value) {
                    /// This is a data type with variable length.
                    _currentConnectionId = value;
                }
            }
        }

        public virtual string MostRecentTimestamp {
            get {
                return _currentMostRecentTimestamp;
            }

            set {
                if (_currentMostRecentTimestamp != value) {
                    /// This is a data type with variable length.
                    _currentMostRecentTimestamp = value;
                }
            }
        }

        public virtual short AllAccess {
            get {
                return _currentAllAccess;
            }
            set {
                if (_currentAllAccess != value) {
                    _currentAllAccess = value;
                }
            }
        }

        public virtual short Deleted {
            get {
                return _currentDeleted;
            }
            set {
                if (_currentDeleted != value) {
                    _currentDeleted = value;
                }
            }
        }

        public virtual DateTime Registered {
            get {
                return _currentRegistered;
            }
            set {
                if (_currentRegistered != value) {
                    _currentRegistered = value;
                }
            }
        }

        public virtual int RegisteredAssociateId {
            get {
                return _currentRegisteredAssociateId;
            }

            set {
                if (_currentRegisteredAssociateId != value) {

                    _currentRegisteredAssociateId = value;
                }
            }
        }

        public virtual DateTime Updated {
            get {
                return _currentUpdated;
            }
            set {
                if (_currentUpdated != value) {
                    _currentUpdated = value;
                }
            }
        }

        public virtual int UpdatedAssociateId {
            get {
                return _currentUpdatedAssociateId;
            }

            set {
                if (_currentUpdatedAssociateId != value) {

                    _currentUpdatedAssociateId = value;
                }
            }
        }

        public virtual short UpdatedCount {
            get {
                return _currentUpdatedCount;
            }
            set {
                if (_currentUpdatedCount != value) {
                    _currentUpdatedCount = value;
                }
            }
        }
        #endregion

        #region Reset
        /// <summary>
        /// Re-read the current fields from the persisted fields.
        /// </summary>
        protected override void Reset() {

            // Discards edits by copying every persisted value, key included, over its current
            // copy, so IsDirty is false afterwards. OnLoad calls this last to line the copies up
            // after reading.
            _currentErpConnectionId = _persistedErpConnectionId;

            _currentErpConnectorId = _persistedErpConnectorId;

            _currentDisplayName = _persistedDisplayName;

            _currentDisplayDescription = _persistedDisplayDescription;

            _currentActive = _persistedActive;

            _currentConnectionId = _persistedConnectionId;

            _currentMostRecentTimestamp = _persistedMostRecentTimestamp;

            _currentAllAccess = _persistedAllAccess;

            _currentDeleted = _persistedDeleted;

            _currentRegistered = _persistedRegistered;

            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;

            _currentUpdated = _persistedUpdated;

            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;

            _currentUpdatedCount = _persistedUpdatedCount;
        }
        #endregion

        #region LoadImplementation
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo) {
            // The table info passed in replaces the row's own. The cast throws
            // InvalidCastException if it is not an ErpConnectionTableInfo.
            _tableInfo = (ErpConnectionTableInfo)tableInfo;

            // Each column is cast straight from the reader. A null for an int, short or DateTime
            // column would make its cast throw, and a null string column would be stored as null.
            _persistedErpConnectionId = (int)reader[_tableInfo.ErpConnectionId];

            _persistedErpConnectorId = (int)reader[_tableInfo.ErpConnectorId];

            _persistedDisplayName = (string)reader[_tableInfo.DisplayName];

            _persistedDisplayDescription = (string)reader[_tableInfo.DisplayDescription];

            _persistedActive = (short)reader[_tableInfo.Active];

            _persistedConnectionId = (string)reader[_tableInfo.ConnectionId];

            _persistedMostRecentTimestamp = (string)reader[_tableInfo.MostRecentTimestamp];

            _persistedAllAccess = (short)reader[_tableInfo.AllAccess];

            _persistedDeleted = (short)reader[_tableInfo.Deleted];

            _persistedRegistered = (System.DateTime)reader[_tableInfo.Registered];

            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];

            _persistedUpdated = (System.DateTime)reader[_tableInfo.Updated];

            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];

            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];

            // Without this step the current copies would still hold defaults and the loaded row
            // would report itself dirty.
            Reset();
        }
        #endregion

        #region SetPrimaryKey
        /// <summary>
        /// Sets only the current key. The persisted key, and with it IsNew, changes when
        /// OnSavedAsync copies current to persisted after a successful insert or update.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey) {
            _currentErpConnectionId = primaryKey;
        }
        #endregion

        #region Saving
        /// <inheritdoc/>
		protected override async Task OnSaveAsync(BatchSave batchSave) {
            // Adds nothing to the inherited save step.
            await base.OnSaveAsync(batchSave);
        }
        #endregion

        #region SavedImplementation
        /// <inheritdoc/>
        protected override async Task OnSavedAsync(bool bSucceeded) {

            // Persisted copies are refreshed only when the save succeeded and was an insert or
            // update. After a failure, or for any other SQL type, the row keeps its previous
            // persisted values, so IsDirty and IsNew stay as they were.
            if (bSucceeded) {
                // Example: after a successful insert with the current key set to 42, the persisted
                // key becomes 42, IsNew turns false and IsDirty false.
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate) {
                    _persistedErpConnectionId = (int)_currentErpConnectionId;

                    _persistedErpConnectorId = (int)_currentErpConnectorId;

                    _persistedDisplayName = _currentDisplayName;

                    _persistedDisplayDescription = _currentDisplayDescription;

                    _persistedActive = (short)_currentActive;

                    _persistedConnectionId = _currentConnectionId;

                    _persistedMostRecentTimestamp = _currentMostRecentTimestamp;

                    _persistedAllAccess = (short)_currentAllAccess;

                    _persistedDeleted = (short)_currentDeleted;

                    _persistedRegistered = _currentRegistered;

                    _persistedRegisteredAssociateId = (int)_currentRegisteredAssociateId;

                    _persistedUpdated = _currentUpdated;

                    _persistedUpdatedAssociateId = (int)_currentUpdatedAssociateId;

                    _persistedUpdatedCount = (short)_currentUpdatedCount;

                }
            }
            // The inherited handler runs in every case, after the copies are updated, so after a
            // successful insert or update it already sees the row as clean.
            await base.OnSavedAsync(bSucceeded);
        }
        #endregion

        #region Validate
        /// <summary>
        /// Validate this row. Ensure that all data columns have valid values.
        /// Before validation, each DataFieldValidator object will be asked
        /// to provide a valid value for the field.
        /// </summary>
        /// <param name="rowValidator">A row validator object to use.</param>
        public override void Validate(RowValidator rowValidator) {
            // Each current value is passed by reference so the validator can replace it in place.
            // Persisted copies are not touched, so a replaced value makes the row dirty. The
            // primary key is passed too, so validation can change it.
            rowValidator.ValidateField(ref _currentErpConnectionId, _tableInfo.ErpConnectionId);

            rowValidator.ValidateField(ref _currentErpConnectorId, _tableInfo.ErpConnectorId);

            rowValidator.ValidateField(ref _currentDisplayName, _tableInfo.DisplayName);

            rowValidator.ValidateField(ref _currentDisplayDescription, _tableInfo.DisplayDescription);

            rowValidator.ValidateField(ref _currentActive, _tableInfo.Active);

            rowValidator.ValidateField(ref _currentConnectionId, _tableInfo.ConnectionId);

            rowValidator.ValidateField(ref _currentMostRecentTimestamp, _tableInfo.MostRecentTimestamp);

            rowValidator.ValidateField(ref _currentAllAccess, _tableInfo.AllAccess);

            rowValidator.ValidateField(ref _currentDeleted, _tableInfo.Deleted);

            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);

            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);

            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);

            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);

            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);

        }
        #endregion



        #region GetFromCustomSearch
        /// <summary>
        /// Synchronous form of GetFromCustomSearchAsync, loading through the search object's
        /// ToErpConnectionRow.
        /// </summary>
        public static ErpConnectionRow GetFromCustomSearch(ErpConnectionRow.CustomSearch query) {
            return query.ToErpConnectionRow();
        }
        #endregion


        #region Abstract Idx classes
        [ExcludeFromCodeCoverage]
        public abstract partial class ErpConnectionRowIdxBase : IdxBase<ErpConnectionTableInfo> {
            /// <summary>
            /// Lets an index stand in for a row. The conversion runs a synchronous RowLoad, so
            /// "ErpConnectionRow row = new IdxErpConnectionId(5);" performs a load.
            /// </summary>
            public static implicit operator ErpConnectionRow(ErpConnectionRowIdxBase pThis)
            {
                return pThis.ToErpConnectionRow();
            }

            /// <summary>
            /// Likewise, this conversion loads the row collection for the index synchronously.
            /// </summary>
            public static implicit operator ErpConnectionRows(ErpConnectionRowIdxBase pThis)
            {
                return pThis.ToErpConnectionRows();
            }


            /// <summary>
            /// Every index binds to TablesInfo.GetErpConnectionTableInfo(), and rows made from the
            /// index take this table info in their constructor.
            /// </summary>
            protected ErpConnectionRowIdxBase() : base(TablesInfo.GetErpConnectionTableInfo()) {
            }

            [Obsolete("Use the inherited TableInfo property instead.")]
            public ErpConnectionTableInfo ErpConnectionTableInfo {
                get { return TableInfo; }
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ErpConnectionRow> ToErpConnectionRowAsync(CancellationToken cancellationToken = default) {
                // Passes a null handler on to the handler overload.
                return await ToErpConnectionRowAsync(null, cancellationToken);
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ErpConnectionRow> ToErpConnectionRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default) {
                // The index itself is the constructor argument, which ties the row's table info to
                // this index before RowLoadAsync runs with the given handler.
                ErpConnectionRow row = (ErpConnectionRow)ClassFactory.Create(typeof(ErpConnectionRow), new object[] { this });
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ErpConnectionRows> ToErpConnectionRowsAsync(CancellationToken cancellationToken = default) {
                // Passes a null handler factory on to the factory overload.
                return await ToErpConnectionRowsAsync(null, cancellationToken);
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ErpConnectionRows> ToErpConnectionRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default) {
                // The collection is built around this index and then loads its rows, with the
                // handler factory passed through as given, null included.
                ErpConnectionRows rows = new ErpConnectionRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            /// <summary>
            /// Synchronous form with a null handler; the implicit conversion to ErpConnectionRow
            /// uses it.
            /// </summary>
            public ErpConnectionRow ToErpConnectionRow() {
                return ToErpConnectionRow(null);
            }

            public ErpConnectionRow ToErpConnectionRow(ITableRowLoadHandler handler) {
                // Builds the row the same way as the async overload, but loads with RowLoad
                // instead of RowLoadAsync.
                ErpConnectionRow row = (ErpConnectionRow)ClassFactory.Create(typeof(ErpConnectionRow), new object[] { this });
                row.RowLoad(handler);
                return row;
            }

            /// <summary>
            /// Synchronous collection form with a null handler factory; the implicit conversion to
            /// ErpConnectionRows uses it.
            /// </summary>
            public ErpConnectionRows ToErpConnectionRows() {
                return ToErpConnectionRows(null);
            }

            public ErpConnectionRows ToErpConnectionRows(ITableRowLoadHandlerFactory tableRowHandlerFactory) {
                // Built the same way as the async collection form, then loaded with RowsLoad.
                ErpConnectionRows rows = new ErpConnectionRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }

        }
        /// <summary>
        /// Common base for the concrete lookups below; it adds nothing to ErpConnectionRowIdxBase.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class ErpConnectionRowIdx : ErpConnectionRowIdxBase {

            protected ErpConnectionRowIdx() : base() {
            }
        }
        #endregion

        #region Idx classes
        [ExcludeFromCodeCoverage]
        public class IdxErpConnectionId : ErpConnectionRowIdx {
            /// <summary>
            /// The key searched for, and also the value written into rows by UpdateRow.
            /// </summary>
            private int _erpConnectionId;

            /// <summary>
            /// No check is made on the key, so 0 or a negative value is searched for as given.
            /// </summary>
            public IdxErpConnectionId(int erpConnectionId) {
                _erpConnectionId = erpConnectionId;
            }

            public override void UpdateRow(TableRowBase baseRow) {
                ErpConnectionRow row = (ErpConnectionRow)baseRow;

                // Writes the searched key into the current copy only. A row whose persisted key is
                // still 0 then reports IsNew and, for a nonzero key, IsDirty.
                row._currentErpConnectionId = _erpConnectionId;
            }

            /// <summary>
            /// Restricts the select to rows whose ErpConnectionId equals the stored key.
            /// </summary>
            protected override Restriction InnerRestriction {
                get {
                    return TableInfo.ErpConnectionId.Equal(S.Parameter(_erpConnectionId));
                }
            }
        }

        [ExcludeFromCodeCoverage]
        public class IdxConnectionId : ErpConnectionRowIdx {

            /// <summary>
            /// The ConnectionId value searched for; a null is stored and passed on as is.
            /// </summary>
            private string _connectionId;

            public IdxConnectionId(string connectionId) {
                _connectionId = connectionId;
            }

            public override void UpdateRow(TableRowBase baseRow) {
                ErpConnectionRow row = (ErpConnectionRow)baseRow;

                // As with the key index, only the current copy changes, so the value counts as an
                // edit unless it matches the persisted ConnectionId.
                row._currentConnectionId = _connectionId;
            }

            protected override Restriction InnerRestriction {
                get {
                    // Compares ConnectionId for equality with the stored value.
                    return TableInfo.ConnectionId.Equal(S.Parameter(_connectionId));
                }
            }
        }

        #endregion

        #region CustomSearch
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ErpConnectionRowIdx {
            /// <summary>
            /// Null means no restriction has been added yet; RestrictionAnd and RestrictionOr treat
            /// null as empty.
            /// </summary>
            private Restriction _restriction = null;
            private OrderBy _orderBy = null;

            public CustomSearch() {
                // The sort order exists from construction, built by PrivateSelect.CreateOrderBy,
                // and has no setter. Callers add to the object returned by OrderBy.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A caller-built search has no single value to copy into a row, so rows keep only what
            /// they load.
            /// </summary>
            public override void UpdateRow(TableRowBase row) {
                // Nothing to update
            }

            /// <summary>
            /// Returns null until a restriction is set or added.
            /// </summary>
            protected override Restriction InnerRestriction {
                get {
                    return _restriction;
                }
            }

            /// <summary>
            /// Hands the order built in the constructor to the inherited index logic.
            /// </summary>
            protected override OrderBy InnerOrderBy {
                get {
                    return _orderBy;
                }
            }

            /// <summary>
            /// Assigning replaces the whole accumulated restriction, including anything added
            /// through RestrictionAnd or RestrictionOr.
            /// </summary>
            public Restriction Restriction {
                get {
                    return _restriction;
                }
                set {
                    _restriction = value;
                }
            }

            /// <summary>
            /// Returns the same OrderBy instance each time, so changes made through it stay with
            /// this search.
            /// </summary>
            public OrderBy OrderBy {
                get {
                    return _orderBy;
                }
            }

            /// <summary>
            /// The first call just stores the restriction, and later calls chain onto the result so
            /// far. Example: RestrictionAnd(a), then RestrictionOr(b), then RestrictionAnd(c)
            /// builds a.Or(b).And(c), each step applied to the result of the one before.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide) {
                if (_restriction == null) {
                    _restriction = rightHandSide;
                }
                else {
                    _restriction = _restriction.And(rightHandSide);
                }
            }

            /// <summary>
            /// Same null handling as RestrictionAnd, but combining with Or.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide) {
                if (_restriction == null) {
                    _restriction = rightHandSide;
                }
                else {
                    _restriction = _restriction.Or(rightHandSide);
                }
            }
        }
        #endregion
    }
}
