/*
 * Represents one UserGroup table row. Each column is kept twice: a persisted value, last read from
 * a reader or saved, and a current value that the properties edit. A row is obtained through the
 * static GetFrom methods or the nested index classes. Each index builds a restriction, creates a
 * row through ClassFactory with itself as argument, and loads it. OnLoad fills the persisted
 * fields and calls Reset to copy them into current. IsDirty and InnerFieldValuePairs compare the
 * pairs to decide what to write, and OnSavedAsync brings them back into line after a successful
 * insert or update.
 */
using System.Diagnostics.CodeAnalysis;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public partial class UserGroupRow : TableRowBase
    {
        #region Private fields, generated run-time from Table definition

        // Table
        UserGroupTableInfo _tableInfo;

        // Persited
        protected int _persistedUserGroupId;
        /// <summary>
        /// Persisted strings start empty rather than null, and so do their current twins. A fresh
        /// row therefore has matching pairs and is not dirty until a property changes.
        /// </summary>
        protected string _persistedName = string.Empty;
        protected short _persistedRank;
        protected string _persistedTooltip = string.Empty;
        protected short _persistedDeleted;
        protected short _persistedType;
        /// <summary>
        /// DateTime.MinValue is the empty date here, used both as the initial value and as the
        /// value GetPersistedFieldValue returns when reading is denied.
        /// </summary>
        protected System.DateTime _persistedRegistered = System.DateTime.MinValue;
        protected int _persistedRegisteredAssociateId;
        protected System.DateTime _persistedUpdated = System.DateTime.MinValue;
        protected int _persistedUpdatedAssociateId;
        protected short _persistedUpdatedCount;

        // Current
        protected int _currentUserGroupId;
        /// <summary>
        /// Properties, the indexer, Validate and the index classes all work on these current
        /// fields. They differ from the persisted copies only after an edit, and Reset or a
        /// successful save makes each pair equal again.
        /// </summary>
        protected string _currentName = string.Empty;
        protected short _currentRank;
        protected string _currentTooltip = string.Empty;
        protected short _currentDeleted;
        protected short _currentType;
        protected System.DateTime _currentRegistered = System.DateTime.MinValue;
        protected int _currentRegisteredAssociateId;
        protected System.DateTime _currentUpdated = System.DateTime.MinValue;
        protected int _currentUpdatedAssociateId;
        protected short _currentUpdatedCount;

        #endregion

        #region Constructor and CreateNew

        /// <summary>
        /// With an index, the row adopts that index's table info. With a null index it fetches the
        /// UserGroup table info from TablesInfo itself. OnLoad may later replace it with the table
        /// info passed to it.
        /// </summary>
        protected internal UserGroupRow(UserGroupRowIdxBase idx) : base(idx)
        {
            if (idx != null)
                _tableInfo = idx.TableInfo;
            else
                _tableInfo = TablesInfo.GetUserGroupTableInfo();
        }

        /// <summary>
        /// A row created here has persisted id 0, so IsNew is true and every field holds its
        /// default until set.
        /// </summary>
        public static UserGroupRow CreateNew()
        {
            return (UserGroupRow)ClassFactory.Create(typeof(UserGroupRow));
        }

        #endregion

        #region GetFrom

        /// <summary>
        /// A row is returned in every case, never null. The reader is loaded into it only when the
        /// UserGroupId column value is not null, so a reader with no group yields an unloaded row
        /// with default values.
        /// </summary>
        public static UserGroupRow GetFromReader(SoDataReader reader, UserGroupTableInfo tableInfo)
        {
            UserGroupRow userGroupRow = CreateNew();
            if (reader[tableInfo.UserGroupId] != null)
                userGroupRow.Load(reader, tableInfo);

            return userGroupRow;
        }

        /// <summary>
        /// Hands the loading to the search object itself. The attribute marks the method for a
        /// generated synchronous counterpart.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async System.Threading.Tasks.Task<UserGroupRow> GetFromCustomSearchAsync(CustomSearch query, 
            System.Threading.CancellationToken cancellationToken = default)
        {
            return await query.ToUserGroupRowAsync(cancellationToken);
        }

        /// <summary>
        /// Looks up by primary key, using an IdxUserGroupId whose restriction is UserGroupId equal
        /// to the given value.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async System.Threading.Tasks.Task<UserGroupRow> GetFromIdxUserGroupIdAsync(int userGroupId, 
            System.Threading.CancellationToken cancellationToken = default)
        {
            var idx = new IdxUserGroupId(userGroupId);
            return await idx.ToUserGroupRowAsync(cancellationToken);
        }

        /// <summary>
        /// Same as the id lookup but restricted on Name. Unlike the two methods above, it carries
        /// no attribute for a synchronous counterpart.
        /// </summary>
        public static async System.Threading.Tasks.Task<UserGroupRow> GetFromIdxNameAsync(string name, 
            System.Threading.CancellationToken cancellationToken = default)
        {
            var idx = new IdxName(name);
            return await idx.ToUserGroupRowAsync(cancellationToken);
        }

        #endregion

        #region Properties: TableInfo, Index and Current Values

        /// <summary>
        /// Exposes the same _tableInfo as the base TableInfo type; the UserGroupTableInfo property
        /// below returns it typed.
        /// </summary>
        public override TableInfo TableInfo
        {
            get { return _tableInfo; }
        }

        public UserGroupTableInfo UserGroupTableInfo
        {
            get { return _tableInfo; }
        }

        /// <summary>
        /// Defaulting is handed entirely to RowDefaulter with the given strategy.
        /// </summary>
        public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, 
            System.Threading.CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// Builds a short label from the state flags, the id and any non-empty name and tooltip,
        /// leaving a trailing ", " after the last part. For example, a row from CreateNew with Name
        /// set to "Admins" gives "UserGroup [New] [Dirty] (0) Admins, ". A null name is not equal
        /// to string.Empty, so it adds ", " with nothing before it.
        /// </summary>
        public override string ToString()
        {
            var retVal = "UserGroup ";
            if (IsNew)
                retVal += "[New] ";
            if (IsDirty)
                retVal += "[Dirty] ";
            retVal += "(" + UserGroupId + ") ";

            if (_currentName != string.Empty)
                retVal += _currentName + ", ";
            if (_currentTooltip != string.Empty)
                retVal += _currentTooltip + ", ";

            return retVal;
        }

        /// <summary>
        /// The key parameter comes from the current id, not the persisted one. Convert.ToInt32 on
        /// an int returns the same value.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            get { return S.Parameter(System.Convert.ToInt32(_currentUserGroupId)); }
        }

        protected override FieldInfo InnerPrimaryKey
        {
            get { return _tableInfo.UserGroupId; }
        }

        /// <summary>
        /// Newness depends only on the persisted id. Any row whose persisted id is 0 counts as new,
        /// whatever its other fields hold.
        /// </summary>
        public override bool IsNew
        {
            get { return _persistedUserGroupId == 0; }
        }

        /// <summary>
        /// Zeroing the persisted id makes IsNew true. Setting the current id to -1 makes the id
        /// pair differ, so IsDirty is true even if nothing else changed. All other fields keep
        /// their current values, and those values are what the insert branch of
        /// InnerFieldValuePairs writes.
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedUserGroupId = 0;
            _currentUserGroupId = -1;
        }

        /// <summary>
        /// The row is dirty if any one of the eleven pairs differs. Strings use C# value equality,
        /// so assigning an equal string leaves the row clean.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return
                _currentUserGroupId != _persistedUserGroupId ||
                _currentName != _persistedName ||
                _currentRank != _persistedRank ||
                _currentTooltip != _persistedTooltip ||
                _currentDeleted != _persistedDeleted ||
                _currentType != _persistedType ||
                _currentRegistered != _persistedRegistered ||
                _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
                _currentUpdated != _persistedUpdated ||
                _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
                _currentUpdatedCount != _persistedUpdatedCount
                ;
            }
        }

        /// <summary>
        /// For a new row, all eleven columns, including the id, go into the collection. For an
        /// existing row the id is never written, and only the changed columns are. Example: a
        /// loaded row with Rank changed from 1 to 2 and a new Tooltip yields exactly two entries,
        /// and an unchanged row yields an empty collection.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection fvp = new ArgumentParameterCollection();
                if (IsNew)
                {
                    fvp[_tableInfo.UserGroupId] = S.Parameter(_currentUserGroupId);
                    fvp[_tableInfo.Name] = S.Parameter(_currentName);
                    fvp[_tableInfo.Rank] = S.Parameter(_currentRank, true);
                    fvp[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
                    fvp[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
                    fvp[_tableInfo.Type] = S.Parameter(_currentType, true);
                    fvp[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    fvp[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    fvp[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    fvp[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    fvp[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }
                else if (_currentUserGroupId != _persistedUserGroupId)
                {
                    // An existing row whose current id no longer matches its persisted id, for
                    // example after SetPrimaryKey, cannot produce an update, so the getter throws
                    // instead of returning pairs.
                    throw new SoIllegalOperationException("The persisted and current primary key (e.g. UserGroup.UserGroupId) should be the same for an SQL UPDATE command!", true);
                }
                else
                {
                    if (_currentName != _persistedName) fvp[_tableInfo.Name] = S.Parameter(_currentName);
                    if (_currentRank != _persistedRank) fvp[_tableInfo.Rank] = S.Parameter(_currentRank, true);
                    if (_currentTooltip != _persistedTooltip) fvp[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
                    if (_currentDeleted != _persistedDeleted) fvp[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
                    if (_currentType != _persistedType) fvp[_tableInfo.Type] = S.Parameter(_currentType, true);
                    if (_currentRegistered != _persistedRegistered) fvp[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId) fvp[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    if (_currentUpdated != _persistedUpdated) fvp[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId) fvp[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    if (_currentUpdatedCount != _persistedUpdatedCount) fvp[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);

                }
                return fvp;
            }
        }

        #endregion

        #region Properties for all columns in Table UserGroup

        /// <summary>
        /// There is no setter. The current id changes only through SetPrimaryKey, SetRowAsNew,
        /// Reset, OnLoad or IdxUserGroupId.UpdateRow.
        /// </summary>
        public virtual int UserGroupId
        {
            get { return _currentUserGroupId; }
        }

        /// <summary>
        /// Column setters only store the value, with no validation or change event. Whether the row
        /// is dirty is worked out later by comparison with the persisted copy. Name and Tooltip
        /// accept null.
        /// </summary>
        public virtual string Name
        {
            get { return _currentName; }
            set { if (_currentName != value) { _currentName = value; } }
        }

        public virtual short Rank
        {
            get { return _currentRank; }
            set { if (_currentRank != value) { _currentRank = value; } }
        }

        public virtual string Tooltip
        {
            get { return _currentTooltip; }
            set { if (_currentTooltip != value) { _currentTooltip = value; } }
        }

        public virtual short Deleted
        {
            get { return _currentDeleted; }
            set { if (_currentDeleted != value) { _currentDeleted = value; } }
        }

        public virtual short Type
        {
            get { return _currentType; }
            set { if (_currentType != value) { _currentType = value; } }
        }

        public virtual System.DateTime Registered
        {
            get { return _currentRegistered; }
            set { if (_currentRegistered != value) { _currentRegistered = value; } }
        }

        public virtual int RegisteredAssociateId
        {
            get { return _currentRegisteredAssociateId; }
            set { if (_currentRegisteredAssociateId != value) { _currentRegisteredAssociateId = value; } }
        }

        public virtual System.DateTime Updated
        {
            get { return _currentUpdated; }
            set { if (_currentUpdated != value) { _currentUpdated = value; } }
        }

        public virtual int UpdatedAssociateId
        {
            get { return _currentUpdatedAssociateId; }
            set { if (_currentUpdatedAssociateId != value) { _currentUpdatedAssociateId = value; } }
        }

        public virtual short UpdatedCount
        {
            get { return _currentUpdatedCount; }
            set { if (_currentUpdatedCount != value) { _currentUpdatedCount = value; } }
        }

        /// <summary>
        /// Field names are matched after lowercasing and removing underscores, so "User_Group_Id",
        /// "USERGROUPID" and "userGroupId" all reach the same case. An unknown name throws
        /// ArgumentException.
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "usergroupid": return UserGroupId;
                    case "name": return Name;
                    case "rank": return Rank;
                    case "tooltip": return Tooltip;
                    case "deleted": return Deleted;
                    case "type": return Type;
                    case "registered": return Registered;
                    case "registeredassociateid": return RegisteredAssociateId;
                    case "updated": return Updated;
                    case "updatedassociateid": return UpdatedAssociateId;
                    case "updatedcount": return UpdatedCount;
                }
                throw new System.ArgumentException("Unknown field: " + fieldName);
            }

            // Each value is unboxed with a direct cast, so it must be boxed as exactly the column
            // type. A boxed int given for Rank, for instance, throws InvalidCastException rather
            // than converting.
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    // The primary key cannot be set by name; its current value changes only
                    // through the members listed at UserGroupId.
                    case "usergroupid": throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "name": Name = (string)value; break;
                    case "rank": Rank = (short)value; break;
                    case "tooltip": Tooltip = (string)value; break;
                    case "deleted": Deleted = (short)value; break;
                    case "type": Type = (short)value; break;
                    case "registered": Registered = (System.DateTime)value; break;
                    case "registeredassociateid": RegisteredAssociateId = (int)value; break;
                    case "updated": Updated = (System.DateTime)value; break;
                    case "updatedassociateid": UpdatedAssociateId = (int)value; break;
                    case "updatedcount": UpdatedCount = (short)value; break;
                    default: throw new System.ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Uses the same name normalisation, casts and primary key refusal as the indexer setter,
        /// for assignments that come through the base class.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "usergroupid": throw new SoException("It is not possible assign a value to the primary key.", true);
                case "name": Name = (string)value; break;
                case "rank": Rank = (short)value; break;
                case "tooltip": Tooltip = (string)value; break;
                case "deleted": Deleted = (short)value; break;
                case "type": Type = (short)value; break;
                case "registered": Registered = (System.DateTime)value; break;
                case "registeredassociateid": RegisteredAssociateId = (int)value; break;
                case "updated": Updated = (System.DateTime)value; break;
                case "updatedassociateid": UpdatedAssociateId = (int)value; break;
                case "updatedcount": UpdatedCount = (short)value; break;
                default: throw new System.ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Because &amp;&amp; binds before ||, the test reads as either the field's parent is this
        /// exact TableInfo instance and the row is loaded, or its parent is the same table by
        /// IsSameTable and the row is new. Fields of other tables give null. When _sentries denies
        /// read rights, the type's default (0, empty string, MinValue) is returned instead of the
        /// stored value. A matching table with an unknown field name throws ArgumentException.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            if (field.Parent == TableInfo && !IsNew || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_",""))
                    {
                        case "usergroupid": return _sentries.FieldRight(_tableInfo.UserGroupId).CanDo(EFieldRight.Read) ? _persistedUserGroupId : 0;
                        case "name": return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? _persistedName : string.Empty;
                        case "rank": return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read) ? _persistedRank : (short)0;
                        case "tooltip": return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read) ? _persistedTooltip : string.Empty;
                        case "deleted": return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read) ? _persistedDeleted : (short)0;
                        case "type": return _sentries.FieldRight(_tableInfo.Type).CanDo(EFieldRight.Read) ? _persistedType : (short)0;
                        case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : System.DateTime.MinValue;
                        case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
                        case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : System.DateTime.MinValue;
                        case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
                        case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
                        }
                throw new System.ArgumentException("Unknown field: " + field.Name);
            }
            return null;
        }

        /// <summary>
        /// Uses the same table test and name normalisation as GetPersistedFieldValue and returns
        /// the read right itself. Unlike the getter, an unknown name or another table gives false
        /// rather than an exception.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
             if (field.Parent == TableInfo && !IsNew || (field.Parent.IsSameTable(TableInfo) && IsNew))
             {
                 switch (field.Name.ToLowerInvariant().Replace("_", ""))
                 {
                     case "usergroupid": return _sentries.FieldRight(_tableInfo.UserGroupId).CanDo(EFieldRight.Read);
                     case "name": return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
                     case "rank": return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read);
                     case "tooltip": return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read);
                     case "deleted": return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read);
                     case "type": return _sentries.FieldRight(_tableInfo.Type).CanDo(EFieldRight.Read);
                     case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
                     case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
                     case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
                     case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
                     case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);

                 }
             }
            return false;
        }

        #endregion

        #region Load, RowLoad, LoadFromArrays, LoadFromRecordData, LoadToArrays, LoadFromReader

        /// <summary>
        /// Discards every edit by copying each persisted value into its current twin, after which
        /// IsDirty is false.
        /// </summary>
        protected override void Reset()
        {
            _currentUserGroupId = _persistedUserGroupId;
            _currentName = _persistedName;
            _currentRank = _persistedRank;
            _currentTooltip = _persistedTooltip;
            _currentDeleted = _persistedDeleted;
            _currentType = _persistedType;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;


        }

        /// <summary>
        /// The table info passed in replaces the one from construction. Each reader value must
        /// unbox to exactly the column's type, otherwise the cast throws. Reset runs last so the
        /// freshly loaded row starts clean.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {

            _tableInfo = (UserGroupTableInfo)tableInfo;
            _persistedUserGroupId = (int) reader[_tableInfo.UserGroupId];
            _persistedName = (string) reader[_tableInfo.Name];
            _persistedRank = (short) reader[_tableInfo.Rank];
            _persistedTooltip = (string) reader[_tableInfo.Tooltip];
            _persistedDeleted = (short) reader[_tableInfo.Deleted];
            _persistedType = (short) reader[_tableInfo.Type];
            _persistedRegistered = (System.DateTime) reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int) reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (System.DateTime) reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int) reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short) reader[_tableInfo.UpdatedCount];


            Reset();
        }

        /// <summary>
        /// Only the current id is set here. The persisted id catches up in OnSavedAsync after a
        /// successful insert. On an existing row, a different key here makes InnerFieldValuePairs
        /// throw.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentUserGroupId = primaryKey;
        }

        /// <summary>
        /// Adds nothing to the base save step; it only forwards to it.
        /// </summary>
        protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// Persisted values are overwritten only when the save succeeded and was an insert or an
        /// update. After a failure the row stays dirty, so saving again offers the same changes.
        /// The base method runs after the copy, so it sees the row as clean and no longer new.
        /// </summary>
        protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    _persistedUserGroupId = _currentUserGroupId;
                    _persistedName = _currentName;
                    _persistedRank = _currentRank;
                    _persistedTooltip = _currentTooltip;
                    _persistedDeleted = _currentDeleted;
                    _persistedType = _currentType;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                }
            }

            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>
        /// Each current field is passed by reference, so the validator can replace a value in place
        /// before it is written.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            rowValidator.ValidateField(ref _currentUserGroupId, _tableInfo.UserGroupId);
            rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
            rowValidator.ValidateField(ref _currentRank, _tableInfo.Rank);
            rowValidator.ValidateField(ref _currentTooltip, _tableInfo.Tooltip);
            rowValidator.ValidateField(ref _currentDeleted, _tableInfo.Deleted);
            rowValidator.ValidateField(ref _currentType, _tableInfo.Type);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);

        }

        #endregion

        /// <summary>
        /// Synchronous form of GetFromCustomSearchAsync, delegating to the search's ToUserGroupRow.
        /// </summary>
        public static UserGroupRow GetFromCustomSearch(CustomSearch query)
        {
            return query.ToUserGroupRow();
        }

        #region Index Definition

        /// <summary>
        /// Common base of every UserGroup lookup. The implicit conversions run a synchronous load,
        /// so assigning an index to a UserGroupRow or UserGroupRows variable queries the store at
        /// that point.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class UserGroupRowIdxBase : IdxBase<UserGroupTableInfo>
        {
            public static implicit operator UserGroupRow(UserGroupRowIdxBase pThis)
            {
                return pThis.ToUserGroupRow();
            }

            public static implicit operator UserGroupRows(UserGroupRowIdxBase pThis)
            {
                return pThis.ToUserGroupRows();
            }

            /// <summary>
            /// Every index binds to the UserGroup table info from TablesInfo when it is
            /// constructed.
            /// </summary>
            protected UserGroupRowIdxBase()
                : base(TablesInfo.GetUserGroupTableInfo())
            {
            }
            [System.Obsolete("Use the inherited TableInfo property instead.")]
            public UserGroupTableInfo UserGroupTableInfo { get { return TableInfo; } }

            /// <summary>
            /// Overload without a load handler; it passes null to the handler overload.
            /// </summary>
            public async System.Threading.Tasks.Task<UserGroupRow> ToUserGroupRowAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                return await ToUserGroupRowAsync(null, cancellationToken);
            }

            /// <summary>
            /// The row is created through ClassFactory with this index, so its constructor takes
            /// the index's table info. RowLoadAsync then loads it with the optional handler.
            /// </summary>
            public async System.Threading.Tasks.Task<UserGroupRow> ToUserGroupRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default)
            {   
                UserGroupRow row = (UserGroupRow)ClassFactory.Create(typeof(UserGroupRow), this);
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            public async System.Threading.Tasks.Task<UserGroupRows> ToUserGroupRowsAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                return await ToUserGroupRowsAsync(null, cancellationToken);
            }

            /// <summary>
            /// The collection is constructed around this index, then loads with the optional
            /// handler factory.
            /// </summary>
            public async System.Threading.Tasks.Task<UserGroupRows> ToUserGroupRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
            {
                UserGroupRows rows = new UserGroupRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            /// <summary>
            /// default(ITableRowLoadHandler) is null, so this loads without a handler.
            /// </summary>
            public UserGroupRow ToUserGroupRow()
            {
                return ToUserGroupRow(default(ITableRowLoadHandler));
            }

            /// <summary>
            /// Synchronous twin of the async handler overload: same creation through ClassFactory
            /// with this index, then RowLoad.
            /// </summary>
            public UserGroupRow ToUserGroupRow(ITableRowLoadHandler handler)
            {   
                UserGroupRow row = (UserGroupRow)ClassFactory.Create(typeof(UserGroupRow), this);
                row.RowLoad(handler);
                return row;
            }

            public UserGroupRows ToUserGroupRows()
            {
                return ToUserGroupRows(null);
            }

            /// <summary>
            /// Synchronous twin of the async collection load: builds UserGroupRows around this
            /// index, then calls RowsLoad.
            /// </summary>
            public UserGroupRows ToUserGroupRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                UserGroupRows rows = new UserGroupRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }

        /// <summary>
        /// Adds no members; concrete lookups derive from it rather than from UserGroupRowIdxBase
        /// directly.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class UserGroupRowIdx : UserGroupRowIdxBase
        {
            protected UserGroupRowIdx() :base()
            {
            }
        }

        /// <summary>
        /// Restricts on primary key equality. UpdateRow copies the searched id into the row's
        /// current id.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public class IdxUserGroupId : UserGroupRowIdx
        {
            int _userGroupId;

            public IdxUserGroupId(int userGroupId)
            {
                _userGroupId = userGroupId;
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                ((UserGroupRow)baseRow)._currentUserGroupId = _userGroupId;
            }

            protected override Restriction InnerRestriction
            {
                get { return TableInfo.UserGroupId.Equal(S.Parameter(_userGroupId)); }
            }
        }
        /// <summary>
        /// Restricts on Name equality. UpdateRow copies the searched name into the row's current
        /// name, leaving the id untouched.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public class IdxName : UserGroupRowIdx
        {
            string _name;

            public IdxName(string name)
            {
                _name = name;
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                ((UserGroupRow)baseRow)._currentName = _name;
            }

            protected override Restriction InnerRestriction
            {
                get { return TableInfo.Name.Equal(S.Parameter(_name)); }
            }
        }

        /// <summary>
        /// An open-ended query. The restriction starts null and is built by assignment or by
        /// RestrictionAnd and RestrictionOr. The order comes from PrivateSelect.CreateOrderBy, and
        /// OrderBy has no setter, so callers add to that same instance.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : UserGroupRowIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch()
                : base()
            {
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            public override void UpdateRow(TableRowBase row)
            {
                // We don't know what the customer has searched/restricted on so cannot set the keys...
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
            /// The first call adopts the argument as it is; later calls combine it with what is
            /// there. Example: RestrictionAnd(a), RestrictionAnd(b), RestrictionOr(c) yields
            /// a.And(b).Or(c), combined in call order.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Same adoption rule as RestrictionAnd, but later calls combine with Or.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }

        #endregion

    }

    /// <summary>
    /// Plain holder for the eleven UserGroup columns, with the same empty-string and MinValue
    /// defaults as the row. It has no persisted copy, dirty tracking or link to a row.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class UserGroupRecordData
    {
        public UserGroupRecordData()
        {
        }

        public int UserGroupId;
        public string Name = string.Empty;
        public short Rank;
        public string Tooltip = string.Empty;
        public short Deleted;
        public short Type;
        public System.DateTime Registered = System.DateTime.MinValue;
        public int RegisteredAssociateId;
        public System.DateTime Updated = System.DateTime.MinValue;
        public int UpdatedAssociateId;
        public short UpdatedCount;

    }
}
