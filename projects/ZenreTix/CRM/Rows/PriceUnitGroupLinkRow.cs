/*
 * Maps one row of the PriceUnitGroupLink table, which pairs a price unit id with a group id and
 * records who registered and last updated it, and how many updates were made. Every column is held
 * twice: a persisted copy as last read or saved, and a current copy that callers edit. Dirtiness,
 * the INSERT or UPDATE column list and the post-save bookkeeping all come from comparing or
 * copying these two sets. Rows are loaded through index objects, by primary key or by a
 * caller-built CustomSearch, which create the row, hand it their table info and then load it.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;
using Zomp.SyncMethodGenerator;
namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Row object for one PriceUnitGroupLink record, with a persisted and a current copy of each
    /// column, a name-based field accessor and nested index classes that load rows.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class PriceUnitGroupLinkRow : TableRowBase
    {
        /// <summary>
        /// Table metadata used to address every column. It is set in the constructor and replaced
        /// in OnLoad by the table info the row was actually read with.
        /// </summary>
        private PriceUnitGroupLinkTableInfo                            _tableInfo;
        /// <summary>
        /// The persisted id also decides IsNew: zero means the row has never been stored.
        /// </summary>
        protected int                                                            _persistedPriceUnitGroupLinkId;
        protected int                                                            _persistedPriceUnitId;
        protected int                                                            _persistedGroupId;
        protected int                                                            _persistedRegisteredAssociateId;
        protected int                                                            _persistedUpdatedAssociateId;
        protected short                                                          _persistedUpdatedCount;
        /// <summary>
        /// Current values start equal to the persisted ones after a load or a successful save. They
        /// only differ once a setter, SetRowAsNew or SetPrimaryKey changes them.
        /// </summary>
        protected int                                                            _currentPriceUnitGroupLinkId;
        protected int                                                            _currentPriceUnitId;
        protected int                                                            _currentGroupId;
        protected int                                                            _currentRegisteredAssociateId;
        protected int                                                            _currentUpdatedAssociateId;
        protected short                                                          _currentUpdatedCount;
        /// <summary>
        /// Untyped access by column name. The name is lower-cased and its underscores are removed,
        /// so "Group_Id", "GROUPID" and "groupId" all reach the same case.
        /// </summary>
        public override object this[string fieldName]
        {
            // Returns the current value, not the persisted one. Any name outside the eight columns
            // throws ArgumentException.
            get
            {
                switch (fieldName.ToLowerInvariant().Replace("_", "")) {
                    case "priceunitgrouplinkid":
                        return PriceUnitGroupLinkId;
                    case "priceunitid":
                        return PriceUnitId;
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
                    default: throw new ArgumentException("Unknown field: " + fieldName);
                }
            }

            // The casts unbox, so the value must be boxed as exactly the column type. A boxed long
            // for GroupId, or an int for UpdatedCount, throws InvalidCastException. The primary
            // key can never be set through here.
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", "")) {
                    case "priceunitgrouplinkid":
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "priceunitid":
                        PriceUnitId = (int)value;
                        break;
                    case "groupid":
                        GroupId = (int)value;
                        break;
                    case "registered":
                        Registered = (DateTime)value;
                        break;
                    case "registeredassociateid":
                        RegisteredAssociateId = (int)value;
                        break;
                    case "updated":
                        Updated = (DateTime)value;
                        break;
                    case "updatedassociateid":
                        UpdatedAssociateId = (int)value;
                        break;
                    case "updatedcount":
                        UpdatedCount = (short)value;
                        break;
                    default: throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Applies the same name mapping and exact-type casts as the indexer setter, and likewise
        /// refuses the primary key.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
      switch (fieldName.ToLowerInvariant().Replace("_", "")) {
        case "priceunitgrouplinkid":
          throw new SoException("It is not possible assign a value to the primary key.", true);
        case "priceunitid":
          PriceUnitId = (int)value;
          break;
        case "groupid":
          GroupId = (int)value;
          break;
        case "registered":
          Registered = (DateTime)value;
          break;
        case "registeredassociateid":
          RegisteredAssociateId = (int)value;
          break;
        case "updated":
          Updated = (DateTime)value;
          break;
        case "updatedassociateid":
          UpdatedAssociateId = (int)value;
          break;
        case "updatedcount":
          UpdatedCount = (short)value;
          break;
        default: throw new ArgumentException("Unknown field: " + fieldName);
      }
    }

        /// <summary>
        /// The parentheses implied by precedence are (same TableInfo instance and row loaded) or
        /// (IsSameTable and row new). A field from any other table gets null instead of an
        /// exception. Without read rights on a column, its type's default is returned in place of
        /// the stored value: 0, DateTime.MinValue, or a boxed short 0.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            if (field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew) {
                switch (field.Name.ToLowerInvariant().Replace("_", "")) {
                    case "priceunitgrouplinkid":
            return _sentries.FieldRight(_tableInfo.PriceUnitGroupLinkId).CanDo(EFieldRight.Read) ? (object)_persistedPriceUnitGroupLinkId : 0;
                    case "priceunitid":
                        return _sentries.FieldRight(_tableInfo.PriceUnitId).CanDo(EFieldRight.Read) ? (object)_persistedPriceUnitId : 0;
                    case "groupid":
                        return _sentries.FieldRight(_tableInfo.GroupId).CanDo(EFieldRight.Read) ? (object)_persistedGroupId : 0;
                    case "registered":
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? (object)_persistedRegistered : DateTime.MinValue;
                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? (object)_persistedRegisteredAssociateId : 0;
                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? (object)_persistedUpdated : DateTime.MinValue;
                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? (object)_persistedUpdatedAssociateId : 0;
                    case "updatedcount":
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? (object)_persistedUpdatedCount : (short)0;
                    default: throw new ArgumentException("Unknown field: " + field.Name);
                }
            } else
                return null;
        }

        /// <summary>
        /// Uses the same table test and read-right checks as GetPersistedFieldValue, but reports
        /// only whether the value may be seen. Unknown names and foreign tables give false here
        /// rather than throwing.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if (field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew) {
                switch (field.Name.ToLowerInvariant().Replace("_", "")) {
                    case "priceunitgrouplinkid":
            return _sentries.FieldRight(_tableInfo.PriceUnitGroupLinkId).CanDo(EFieldRight.Read);
                    case "priceunitid":
                        return _sentries.FieldRight(_tableInfo.PriceUnitId).CanDo(EFieldRight.Read);
                    case "groupid":
                        return _sentries.FieldRight(_tableInfo.GroupId).CanDo(EFieldRight.Read);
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
                    default: break;
                }
            }

            return false;
        }

        /// <summary>
        /// MinValue equals default(DateTime), so a row that has never been loaded compares clean on
        /// these columns.
        /// </summary>
        protected DateTime            _persistedRegistered = DateTime.MinValue;
        protected DateTime            _persistedUpdated = DateTime.MinValue;
        protected DateTime            _currentRegistered = DateTime.MinValue;
        protected DateTime            _currentUpdated = DateTime.MinValue;

        /// <summary>
        /// For internal use.
        /// </summary>
        protected internal PriceUnitGroupLinkRow(PriceUnitGroupLinkRowIdxBase idx) : base(idx)
        {
            // An index passes its own table info in. Without one, the shared table info for this
            // table is looked up instead.
            if (idx != null) {
                _tableInfo = idx.TableInfo;
            } else {
                _tableInfo = TablesInfo.GetPriceUnitGroupLinkTableInfo();
            }
        }

        /// <summary>
        /// The row is built through ClassFactory, so a registered subclass may be returned. No
        /// constructor argument is passed here.
        /// </summary>
        public static PriceUnitGroupLinkRow CreateNew()
        {
            return (PriceUnitGroupLinkRow)ClassFactory.Create(typeof (PriceUnitGroupLinkRow));
        }

        /// <summary>
        /// When the primary key column reads as null, for example because no matching row was
        /// found, an empty new row is returned instead of null. Otherwise the columns are loaded
        /// through the tableInfo given, not the row's default one.
        /// </summary>
        public static PriceUnitGroupLinkRow GetFromReader(SoDataReader reader, PriceUnitGroupLinkTableInfo tableInfo)
        {
            var row = CreateNew();
            if (reader[tableInfo.PriceUnitGroupLinkId] != null) {
                row.Load(reader, tableInfo);
            }
            return row;
        }

        /// <summary>
        /// Loads the first row the search selects, handing the cancellation token through to the
        /// index's own async loader.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async System.Threading.Tasks.Task<PriceUnitGroupLinkRow> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        {
            return await query.ToPriceUnitGroupLinkRowAsync(cancellationToken);
        }

        /// <summary>
        /// Wraps the id in a primary-key index and loads through it, so the row gets that index's
        /// table info.
        /// </summary>
        public static async System.Threading.Tasks.Task<PriceUnitGroupLinkRow> GetFromIdxPriceUnitGroupLinkIdAsync(
                int priceUnitGroupLinkId, System.Threading.CancellationToken cancellationToken = default)
        {
            PriceUnitGroupLinkRow.IdxPriceUnitGroupLinkId query = new PriceUnitGroupLinkRow.IdxPriceUnitGroupLinkId(priceUnitGroupLinkId);
            return await query.ToPriceUnitGroupLinkRowAsync(cancellationToken);
        }

        /// <summary>
        /// Both properties return the same object, once typed as the base TableInfo and once as the
        /// specific table info.
        /// </summary>
        public override TableInfo TableInfo { get { return _tableInfo; } }
        public PriceUnitGroupLinkTableInfo PriceUnitGroupLinkTableInfo { get { return _tableInfo; } }
        /// <summary>
        /// Hands the row to RowDefaulter, which decides per strategy which columns to fill.
        /// </summary>
        public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// A row reset with SetRowAsNew prints as "PriceUnitGroupLink [New] [Dirty] (-1) ", since
        /// its persisted id is 0 and its current id is -1.
        /// </summary>
        public override string ToString()
        {
            string s = "PriceUnitGroupLink ";

            if (IsNew)
                s += "[New] ";

            if (IsDirty)
                s += "[Dirty] ";

            s += "(" + PriceUnitGroupLinkId.ToString() + ") ";

            return s;
        }

        /// <summary>
        /// Uses the current id, so an id assigned by SetPrimaryKey or an index is used before the
        /// row is saved.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue { get { return S.Parameter(Convert.ToInt32(_currentPriceUnitGroupLinkId)); } }
        protected override FieldInfo InnerPrimaryKey { get { return _tableInfo.PriceUnitGroupLinkId; } }
        public override bool IsNew
        {
            get
            {
                // The row counts as new until OnSavedAsync copies the current id into the
                // persisted one. SetPrimaryKey alone does not change it.
                return _persistedPriceUnitGroupLinkId == 0;
            }
        }

        public override void SetRowAsNew()
        {
            // Only the id pair is touched, so the other columns keep their persisted values. The
            // mismatched ids make IsDirty true right away.
            _persistedPriceUnitGroupLinkId = 0;
            _currentPriceUnitGroupLinkId = -1;
            //Set the primary key to negative value to avoid a crash when saving this record again (insert) and at the same time updating any foreign key columns in another record.
            
        }

        public override bool IsDirty
        {
            get
            {
                // Computed on every call, not tracked by a flag. Setting a column back to its
                // persisted value therefore makes the row clean again.
                return _currentPriceUnitGroupLinkId != _persistedPriceUnitGroupLinkId ||
                    _currentPriceUnitId != _persistedPriceUnitId ||
                    _currentGroupId != _persistedGroupId ||
                    _currentRegistered != _persistedRegistered ||
                    _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
                    _currentUpdated != _persistedUpdated ||
                    _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
                    _currentUpdatedCount != _persistedUpdatedCount ||
                    false;
            }
        }

        /// <summary>
        /// For a new row every column is sent, including the current primary key. For a stored row
        /// only the changed columns are sent. For example, a row loaded with GroupId 5 and then set
        /// to 7 yields just the GroupId pair, and an unchanged stored row yields an empty
        /// collection.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection pairs = new ArgumentParameterCollection();

                if (IsNew) {
                    pairs[_tableInfo.PriceUnitGroupLinkId] = S.Parameter(_currentPriceUnitGroupLinkId);
                    pairs[_tableInfo.PriceUnitId] = S.Parameter(_currentPriceUnitId);
                    pairs[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
                    pairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    pairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    pairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    pairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    pairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                } else {

                    // An UPDATE is keyed by the persisted id. A current id that differs cannot be
                    // written here, so the operation is refused.
                    if (_currentPriceUnitGroupLinkId != _persistedPriceUnitGroupLinkId)
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. PriceUnitGroupLink.PriceUnitGroupLinkId) should be the same for an SQL UPDATE command!", true);

                    if (_currentPriceUnitId != _persistedPriceUnitId) {
                        pairs[_tableInfo.PriceUnitId] = S.Parameter(_currentPriceUnitId);
                    }
                    if (_currentGroupId != _persistedGroupId) {
                        pairs[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
                    }
                    if (_currentRegistered != _persistedRegistered) {
                        pairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    }
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId) {
                        pairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    }
                    if (_currentUpdated != _persistedUpdated) {
                        pairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    }
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId) {
                        pairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    }
                    if (_currentUpdatedCount != _persistedUpdatedCount) {
                        pairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    }
                }
                return pairs;
            }
        }

        /// <summary>
        /// Read-only: the key changes only through SetPrimaryKey, SetRowAsNew, an index's UpdateRow
        /// or a load.
        /// </summary>
        public virtual int            PriceUnitGroupLinkId { get { return _currentPriceUnitGroupLinkId; } }

        public virtual int            PriceUnitId
        {
            get { return _currentPriceUnitId; }
            set
            {
                // The setters only store the value. Whether the row needs saving is found later by
                // IsDirty comparing it with the persisted copy.
                if (_currentPriceUnitId != value) {
                    _currentPriceUnitId = value;
                }
            }
        }

        public virtual int            GroupId
        {
            get { return _currentGroupId; }
            set
            {
                if (_currentGroupId != value) {
                    _currentGroupId = value;
                }
            }
        }

        public virtual DateTime       Registered
        {
            get { return _currentRegistered; }
            set
            {
                if (_currentRegistered != value) {
                    _currentRegistered = value;
                }
            }
        }

        public virtual int            RegisteredAssociateId
        {
            get { return _currentRegisteredAssociateId; }
            set
            {
                if (_currentRegisteredAssociateId != value) {
                    _currentRegisteredAssociateId = value;
                }
            }
        }

        public virtual DateTime       Updated
        {
            get { return _currentUpdated; }
            set
            {
                if (_currentUpdated != value) {
                    _currentUpdated = value;
                }
            }
        }

        public virtual int            UpdatedAssociateId
        {
            get { return _currentUpdatedAssociateId; }
            set
            {
                if (_currentUpdatedAssociateId != value) {
                    _currentUpdatedAssociateId = value;
                }
            }
        }

        public virtual short          UpdatedCount
        {
            get { return _currentUpdatedCount; }
            set
            {
                if (_currentUpdatedCount != value) {
                    _currentUpdatedCount = value;
                }
            }
        }

        /// <summary>
        /// Discards all edits, including a changed primary key, by copying every persisted value
        /// over its current one.
        /// </summary>
        protected override void Reset()
        {
            _currentPriceUnitGroupLinkId = _persistedPriceUnitGroupLinkId;
            _currentPriceUnitId = _persistedPriceUnitId;
            _currentGroupId = _persistedGroupId;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }

        /// <summary>
        /// Replaces the table info first, so later column lookups use the same aliases as this
        /// reader. The casts require each column to come back as exactly int, DateTime or short.
        /// Reset then makes the current values match, so a freshly loaded row is clean.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            _tableInfo = (PriceUnitGroupLinkTableInfo)tableInfo;
            _persistedPriceUnitGroupLinkId = (int)reader[_tableInfo.PriceUnitGroupLinkId];
            _persistedPriceUnitId = (int)reader[_tableInfo.PriceUnitId];
            _persistedGroupId = (int)reader[_tableInfo.GroupId];
            _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
            Reset();
        }

        /// <summary>
        /// Only the current id is set. The persisted id, and so IsNew, follow only after a
        /// successful save.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentPriceUnitGroupLinkId = primaryKey;
        }

        /// <summary>
        /// Adds nothing of its own to the base save step.
        /// </summary>
        protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);

        }

        protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
        {
            // After a successful insert or update the persisted values take the current ones,
            // which makes the row clean and no longer new. On failure, or for any other SQL type,
            // the values stay as they were, so the row still reports its pending changes. This
            // copy happens before the base handler runs.
            if (bSucceeded) {
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate) {
                    _persistedPriceUnitGroupLinkId = _currentPriceUnitGroupLinkId;
                    _persistedPriceUnitId = _currentPriceUnitId;
                    _persistedGroupId = _currentGroupId;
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
        /// Each current value is passed by reference, so the validator can replace it as well as
        /// check it against its column's rules.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            rowValidator.ValidateField(ref _currentPriceUnitGroupLinkId, _tableInfo.PriceUnitGroupLinkId);
            rowValidator.ValidateField(ref _currentPriceUnitId, _tableInfo.PriceUnitId);
            rowValidator.ValidateField(ref _currentGroupId, _tableInfo.GroupId);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }

        /// <summary>
        /// Synchronous form of GetFromCustomSearchAsync, loading the first row the search selects.
        /// </summary>
        public static PriceUnitGroupLinkRow GetFromCustomSearch(CustomSearch query)
        {
            return query.ToPriceUnitGroupLinkRow();
        }

        #region PriceUnitGroupLinkRowIdxBase

        /// <summary>
        /// Shared base for every way of locating rows of this table. It binds the index to this
        /// table's info and builds a single row or a collection from it.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class PriceUnitGroupLinkRowIdxBase : IdxBase<PriceUnitGroupLinkTableInfo>
        {
            /// <summary>
            /// The implicit conversions run a blocking load. Assigning an index to a row or rows
            /// variable therefore queries the database at that point.
            /// </summary>
            public static implicit operator PriceUnitGroupLinkRow(PriceUnitGroupLinkRowIdxBase pThis)
            {
                return pThis.ToPriceUnitGroupLinkRow();
            }

            public static implicit operator PriceUnitGroupLinkRows(PriceUnitGroupLinkRowIdxBase pThis)
            {
                return pThis.ToPriceUnitGroupLinkRows();
            }

            /// <summary>
            /// Every index is tied to the shared table info for this table. A row created from it
            /// adopts that instance in its constructor.
            /// </summary>
            protected PriceUnitGroupLinkRowIdxBase() : base(TablesInfo.GetPriceUnitGroupLinkTableInfo()) {}

            /// <summary>
            /// This property contains the same value as PriceUnitGroupLinkTableInfo and can be removed in the future versions.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public PriceUnitGroupLinkTableInfo PriceUnitGroupLinkTableInfo => TableInfo;

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<PriceUnitGroupLinkRow> ToPriceUnitGroupLinkRowAsync(
                    System.Threading.CancellationToken cancellationToken = default)
            {
                // Passes a null handler explicitly typed, so the call resolves to the handler
                // overload.
                return await this.ToPriceUnitGroupLinkRowAsync((ITableRowLoadHandler)null, cancellationToken);
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<PriceUnitGroupLinkRow> ToPriceUnitGroupLinkRowAsync(ITableRowLoadHandler handler,
                    System.Threading.CancellationToken cancellationToken = default)
            {
                // The index is passed as the constructor argument, which gives the row its table
                // info. The row then loads itself, presumably through this index's restriction and
                // UpdateRow.
                PriceUnitGroupLinkRow row = (PriceUnitGroupLinkRow)ClassFactory.Create(typeof (PriceUnitGroupLinkRow), new[] {this});
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<PriceUnitGroupLinkRows> ToPriceUnitGroupLinkRowsAsync(
                    System.Threading.CancellationToken cancellationToken = default)
            {
                return await this.ToPriceUnitGroupLinkRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<PriceUnitGroupLinkRows> ToPriceUnitGroupLinkRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory,
                    System.Threading.CancellationToken cancellationToken = default)
            {
                // The collection is given this index and loads all matching rows, creating a load
                // handler for each from the factory when one is supplied.
                PriceUnitGroupLinkRows rows = new PriceUnitGroupLinkRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            /// <summary>
            /// Blocking counterparts of the async loaders, with the same creation and load order.
            /// </summary>
            public PriceUnitGroupLinkRow ToPriceUnitGroupLinkRow()
            {
                return ToPriceUnitGroupLinkRow((ITableRowLoadHandler)null);
            }

            public PriceUnitGroupLinkRow ToPriceUnitGroupLinkRow(ITableRowLoadHandler handler)
            {
                PriceUnitGroupLinkRow row = (PriceUnitGroupLinkRow)ClassFactory.Create(typeof (PriceUnitGroupLinkRow), new[] {this});
                row.RowLoad(handler);
                return row;
            }

            public PriceUnitGroupLinkRows ToPriceUnitGroupLinkRows()
            {
                return ToPriceUnitGroupLinkRows((ITableRowLoadHandlerFactory)null);
            }

            public PriceUnitGroupLinkRows ToPriceUnitGroupLinkRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                PriceUnitGroupLinkRows rows = new PriceUnitGroupLinkRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }
        #endregion

        #region PriceUnitGroupLinkRowIdx

        /// <summary>
        /// Intermediate base from which the primary-key index and CustomSearch derive.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class PriceUnitGroupLinkRowIdx : PriceUnitGroupLinkRowIdxBase
        {
            protected PriceUnitGroupLinkRowIdx() {}
        }
        #endregion

        #region IdxPriceUnitGroupLinkId
        /// <summary>
        /// This class uses the primary index to load the content of one row from the database.
        /// <para>The PrimaryKey is dynamic, because it may change content at different calls.
        /// </para>
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxPriceUnitGroupLinkId : PriceUnitGroupLinkRowIdx
        {
            /// <summary>
            /// The key to look up, fixed when the index is constructed.
            /// </summary>
            private int                 _priceUnitGroupLinkId;
            /// <summary>
            /// Takes the key to look up, used both in the query restriction and to stamp the loaded
            /// row.
            /// </summary>
            public IdxPriceUnitGroupLinkId(int priceUnitGroupLinkId)
            {
                _priceUnitGroupLinkId = priceUnitGroupLinkId;
            }

            /// <summary>
            /// Stamps the requested key onto the row's current id. This can reach the protected
            /// field because the index is nested inside the row class.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((PriceUnitGroupLinkRow)baseRow)._currentPriceUnitGroupLinkId = _priceUnitGroupLinkId;
            }

            /// <summary>
            /// Selects the single row whose id equals the requested key, passed as a query
            /// parameter.
            /// </summary>
            protected override Restriction InnerRestriction { get { return TableInfo.PriceUnitGroupLinkId.Equal(S.Parameter(_priceUnitGroupLinkId)); } }
        }
        #endregion

        #region Custom Search
        /// <summary>
        /// Index whose query the caller builds: a restriction, combined piece by piece, plus a sort
        /// order.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : PriceUnitGroupLinkRowIdx
        {
            /// <summary>
            /// Null until the caller sets or combines a restriction.
            /// </summary>
            private Restriction _restriction;
            /// <summary>
            /// Created once in the constructor and exposed read-only. Callers add sort columns to
            /// this instance instead of replacing it.
            /// </summary>
            private OrderBy _orderBy;
            public CustomSearch()
            {
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Leaves the row untouched, since a search has no single key to stamp onto it.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
                /* no update code */
            }

            protected override Restriction InnerRestriction { get { return _restriction; } }
            protected override OrderBy InnerOrderBy { get { return _orderBy; } }

            /// <summary>
            /// Assigning replaces any restriction built up so far with RestrictionAnd or
            /// RestrictionOr.
            /// </summary>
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
            /// The first piece becomes the restriction as it is. Each later piece wraps everything
            /// so far, so And(a), Or(b), And(c) gives ((a Or b) And c).
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Same combining rule as RestrictionAnd, but joins with Or.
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
    /// Plain holder for one row's column values as public fields, with no change tracking and no
    /// link to the row class. Its DateTime defaults match the row's.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class PriceUnitGroupLinkRecordData
    {
        public int            PriceUnitGroupLinkId;
        public int            PriceUnitId;
        public int            GroupId;
        public DateTime       Registered = DateTime.MinValue;
        public int            RegisteredAssociateId;
        public DateTime       Updated = DateTime.MinValue;
        public int            UpdatedAssociateId;
        public short          UpdatedCount;
    }
}
