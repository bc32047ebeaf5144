using System;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.CD.DSL;
using ZenreTix.Exceptions;
using ZenreTix.Security;

using ZenreTix.CRM.Data;
using ZenreTix.Tasks.Activities.Nodes;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// EN: Represents a specific row in the Leadstatus table.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class LeadstatusRow : TableRowBase
    {
        private LeadstatusTableInfo _tableInfo;

        #region Properties

        /// <summary>
        /// Field names are matched after lower-casing and removing underscores, so "LEADSTATUS_ID",
        /// "LeadstatusId" and "leadstatus_id" all select the same column. Any other name throws
        /// ArgumentException.
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "leadstatusid":
                        return LeadstatusId;
                    case "name":
                        return Name;
                    case "rank":
                        return Rank;
                    case "tooltip":
                        return Tooltip;
                    case "deleted":
                        return Deleted;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }

            // The casts unbox exactly. Rank and Deleted need a boxed short, so a boxed int such as
            // 1 throws InvalidCastException. A null value unboxed to short throws
            // NullReferenceException.
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    // The primary key is never set by name. Only SetPrimaryKey, OnLoad and
                    // IdxLeadstatusId.UpdateRow write _currentLeadstatusId.
                    case "leadstatusid":
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "name":
                        Name = (string)value;
                        return;
                    case "rank":
                        Rank = (short)value;
                        return;
                    case "tooltip":
                        Tooltip = (string)value;
                        return;
                    case "deleted":
                        Deleted = (short)value;
                        return;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }
        #endregion

        /// <summary>
        /// Uses the same name normalisation and unboxing rules as the indexer setter, and refuses
        /// the primary key in the same way.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "leadstatusid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "name":
                    Name = (string)value;
                    return;
                case "rank":
                    Rank = (short)value;
                    return;
                case "tooltip":
                    Tooltip = (string)value;
                    return;
                case "deleted":
                    Deleted = (short)value;
                    return;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Returns the value last read from or written to the database, not the current edited
        /// value. A saved row accepts only a field from this exact TableInfo instance. A new row
        /// accepts any TableInfo for the same table. Any other field gives null. Without Select
        /// right the type's empty value is returned (0, empty string or (short)0), so callers
        /// cannot tell a hidden value from a stored zero. Use IsPersistedFieldValueKnown to tell
        /// them apart.
        /// </summary>
        public override object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field)
        {
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "leadstatusid":
                        return (_sentries.FieldRight(_tableInfo.LeadstatusId).CanDo(EFieldRight.Read) ? _persistedLeadstatusId : 0);
                    case "name":
                        return (_sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? _persistedName : string.Empty);
                    case "rank":
                        return (_sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read) ? _persistedRank : (short)0);
                    case "tooltip":
                        return (_sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read) ? _persistedTooltip : string.Empty);
                    case "deleted":
                        return (_sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read) ? _persistedDeleted : (short)0);
                    default:
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Mirrors the ownership test in GetPersistedFieldValue. True only when the field belongs
        /// to this row and the current user has Select right on it. An unknown field name gives
        /// false here, where GetPersistedFieldValue throws.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field)
        {
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "leadstatusid":
                        return _sentries.FieldRight(_tableInfo.LeadstatusId).CanDo(EFieldRight.Read);
                    case "name":
                        return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
                    case "rank":
                        return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read);
                    case "tooltip":
                        return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read);
                    case "deleted":
                        return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read);
                    default:
                        return false;
                }
            }
            else
            {
                return false;
            }
        }
        #region Fields
        /// <summary>
        /// Persisted fields hold the state last read from or saved to the database. Current fields
        /// hold the edited state. IsDirty, Reset and the update column list all work by comparing
        /// the two sets.
        /// </summary>
        protected int _persistedLeadstatusId;
        protected string _persistedName = string.Empty;
        protected short _persistedRank;
        protected string _persistedTooltip = string.Empty;
        protected short _persistedDeleted;

        protected int _currentLeadstatusId;
        protected string _currentName = string.Empty;
        protected short _currentRank;
        protected string _currentTooltip = string.Empty;
        protected short _currentDeleted;
        #endregion

        #region Constructors
        /// <summary>
        /// A null idx means the row is not bound to an index. The shared Leadstatus table info is
        /// then used, which is the path CreateNew takes through ClassFactory.
        /// </summary>
        protected internal LeadstatusRow(LeadstatusRowIdxBase idx) : base(idx)
        {
            if (idx == null)
            {
                _tableInfo = TablesInfo.GetLeadstatusTableInfo();
                return;
            }

            _tableInfo = idx.TableInfo;
        }

        /// <summary>
        /// EN: Creates a new row instance assumed to be Unpersisted. This can be used immediately, to create a new LeadstatusRow in the database. Remember to call Save() on the created object to make it persistent.
        /// </summary>
        /// <returns>a new LeadstatusRow</returns>
        public static LeadstatusRow CreateNew()
        {
            return (LeadstatusRow)ClassFactory.Create(typeof(LeadstatusRow));
        }

        /// <summary>
        /// If the reader has no value in the id column, for example an outer join with no match, an
        /// empty new row is returned instead of null.
        /// </summary>
        public static LeadstatusRow GetFromReader(SoDataReader reader, LeadstatusTableInfo tableInfo)
        {
            LeadstatusRow row = LeadstatusRow.CreateNew();

            if (reader[tableInfo.LeadstatusId] != null)
            {
                row.Load(reader, tableInfo);
            }

            return row;
        }

        /// <summary>
        /// EN: Get the first LeadstatusRow that matches the CustomSearch
        /// </summary>
        /// <example>
        /// <code>
        /// LeadstatusRow.CustomSearch query = new LeadstatusRow.CustomSearch();
        /// query.RestrictionAnd(Leadstatus.Identifier.Equal(41));
        /// query.OrderBy.Asc(Leadstatus.Identifier);
        /// return LeadstatusRow.GetFromCustomSearch(query);
        /// </code>
        /// </example>
        /// <seealso cref="CustomSearch" />
        /// <seealso cref="GetFromCustomSearchAsync" />
        /// <param name="query">Query defining what is searched for in the database</param>
        /// <returns>a LeadstatusRow or null</returns>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async System.Threading.Tasks.Task<LeadstatusRow> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        {
            // Returns the first match only. Any order needed must be set on query.OrderBy
            // beforehand.
            return await query.ToLeadstatusRowAsync(cancellationToken);
        }

        /// <summary>
        /// EN: Get an LeadstatusRow that matches the IdxLeadstatusId.
        /// </summary>
        /// <seealso cref="IdxLeadstatusId" />
        /// <seealso cref="ToLeadstatusRowAsync(System.Threading.CancellationToken)" />
        /// <param name="leadstatusId">Value to search for</param>
        /// <returns>a LeadstatusRow if found; otherwise null</returns> 
        public static async System.Threading.Tasks.Task<LeadstatusRow> GetFromIdxLeadstatusIdAsync(int leadstatusId, System.Threading.CancellationToken cancellationToken = default)
        {
            IdxLeadstatusId idx = new IdxLeadstatusId(leadstatusId);
            return await idx.ToLeadstatusRowAsync(cancellationToken);
        }

        /// <summary>
        /// EN: Get an LeadstatusRow that matches the IdxName.
        /// </summary>
        /// <seealso cref="IdxName" />
        /// <seealso cref="ToLeadstatusRowAsync(System.Threading.CancellationToken)" />
        /// <param name="name">Value to search for</param>
        /// <returns>a LeadstatusRow if found; otherwise null</returns> 
        public static async System.Threading.Tasks.Task<LeadstatusRow> GetFromIdxNameAsync(string name, System.Threading.CancellationToken cancellationToken = default)
        {
            IdxName idx = new IdxName(name);
            return await idx.ToLeadstatusRowAsync(cancellationToken);
        }

        #endregion

        #region Overrides of TableRowBase

        /// <summary>
        /// EN: Information about the columns in the database. Used when performing SQL queries.
        /// </summary>
        public override TableInfo TableInfo
        {
            get { return _tableInfo; }
        }

        /// <summary>
        /// EN: Information about the columns in the database. Used when performing SQL queries.
        /// </summary>
        public LeadstatusTableInfo LeadstatusTableInfo
        {
            get { return _tableInfo; }
        }

        public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// EN: Generates a human-readable string containing information about the LeadstatusRow
        /// </summary>
        /// <returns>Returns a human-readable string containing information about the LeadstatusRow</returns>
        public override string ToString()
        {
            string ret = "Leadstatus ";

            if (IsNew)
            {
                ret = ret + "[" + "New" + "] ";
            }

            if (IsDirty)
            {
                ret = ret + "[" + "Dirty" + "] ";
            }

            // Example output for a new, edited row named "Open" with no tooltip: "Leadstatus [New]
            // [Dirty] (0) Open, ". Empty name and tooltip are left out, and a trailing ", "
            // remains.
            ret = ret + "(" + LeadstatusId.ToString() + ") ";

            if (_currentName != String.Empty)
            {
                ret = ret + _currentName + ", ";
            }

            if (_currentTooltip != String.Empty)
            {
                ret = ret + _currentTooltip + ", ";
            }

            return ret;
        }

        #region Implementation of IRow

        protected override Parameter InnerPrimaryKeyValue
        {
            get { return S.Parameter(Convert.ToInt32(_currentLeadstatusId)); }
        }

        protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey
        {
            get { return _tableInfo.LeadstatusId; }
        }

        /// <summary>
        /// A persisted id of 0 is the marker for a row that has never been saved. An id of 0 is
        /// therefore never treated as a stored row.
        /// </summary>
        public override bool IsNew
        {
            get { return (_persistedLeadstatusId == 0); }
        }

        /// <summary>
        /// Clears the persisted id so IsNew becomes true. Setting the current id to -1 makes it
        /// differ from the persisted 0, so IsDirty is true as well. The other persisted fields keep
        /// their old values.
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedLeadstatusId = 0;
            _currentLeadstatusId = -1;
        }

        /// <summary>
        /// Includes the primary key. A row whose current id differs from its persisted id counts as
        /// changed even when no column value changed.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return _currentLeadstatusId != _persistedLeadstatusId
                    || _currentName != _persistedName
                    || _currentRank != _persistedRank
                    || _currentTooltip != _persistedTooltip
                    || _currentDeleted != _persistedDeleted;
            }
        }

        /// <summary>
        /// Builds the column/value list for the SQL statement. An insert sends every column,
        /// including the current id. An update sends only the columns whose current value differs
        /// from the persisted one, so an unchanged saved row yields an empty list.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection fvp = new ArgumentParameterCollection();

                if (IsNew)
                {
                    fvp[_tableInfo.LeadstatusId] = S.Parameter(_currentLeadstatusId);
                    fvp[_tableInfo.Name] = S.Parameter(_currentName);
                    fvp[_tableInfo.Rank] = S.Parameter(_currentRank, true);
                    fvp[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
                    fvp[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
                }
                else
                {
                    // An UPDATE is keyed on the persisted id. If the current id differed, the
                    // statement would target one row while the object claims another, so it is
                    // refused.
                    if (_currentLeadstatusId != _persistedLeadstatusId)
                    {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. Leadstatus.LeadstatusId) should be the same for an SQL UPDATE command!", true);
                    }

                    if (_currentName != _persistedName)
                    {
                        fvp[_tableInfo.Name] = S.Parameter(_currentName);
                    }

                    if (_currentRank != _persistedRank)
                    {
                        fvp[_tableInfo.Rank] = S.Parameter(_currentRank, true);
                    }

                    if (_currentTooltip != _persistedTooltip)
                    {
                        fvp[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
                    }

                    if (_currentDeleted != _persistedDeleted)
                    {
                        fvp[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
                    }
                }

                return fvp;
            }
        }
        #endregion

        #region Properties: Actual columns in the Leadstatus table.

        /// <summary>
        /// EN: Property for accessing the value of field LEADSTATUS_ID.
        /// </summary>
        public virtual int LeadstatusId
        {
            get { return _currentLeadstatusId; }
        }

        /// <summary>
        /// EN: Property for accessing the value of field NAME.
        /// </summary>
        public virtual string Name
        {
            get { return _currentName; }
            set
            {
                // Assigns only on change. Dirtiness is worked out later by comparing with the
                // persisted value, so setting a value back to its stored value makes the field
                // clean again.
                if (_currentName != value)
                {
                    _currentName = value;
                }
            }
        }

        /// <summary>
        /// EN: Property for accessing the value of field RANK.
        /// </summary>
        public virtual short Rank
        {
            get { return _currentRank; }
            set
            {
                if (_currentRank != value)
                {
                    _currentRank = value;
                }
            }
        }

        /// <summary>
        /// EN: Property for accessing the value of field TOOLTIP.
        /// </summary>
        public virtual string Tooltip
        {
            get { return _currentTooltip; }
            set
            {
                if (_currentTooltip != value)
                {
                    _currentTooltip = value;
                }
            }
        }

        /// <summary>
        /// EN: Property for accessing the value of field DELETED.
        /// </summary>
        public virtual short Deleted
        {
            get { return _currentDeleted; }
            set
            {
                if (_currentDeleted != value)
                {
                    _currentDeleted = value;
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Discards all edits by copying persisted values into the current fields. Afterwards
        /// IsDirty is false.
        /// </summary>
        protected override void Reset()
        {
            _currentLeadstatusId = _persistedLeadstatusId;
            _currentName = _persistedName;
            _currentRank = _persistedRank;
            _currentTooltip = _persistedTooltip;
            _currentDeleted = _persistedDeleted;
        }

        /// <summary>
        /// _tableInfo must be replaced first, because the column lookups below go through it. The
        /// reader's columns are unboxed with exact types, so a NULL name or tooltip becomes null
        /// and a NULL rank or deleted throws. Reset makes the freshly loaded row clean.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo) //LoadedFromDatabase
        {
            _tableInfo = (LeadstatusTableInfo)tableInfo;
            _persistedLeadstatusId = (int)reader[_tableInfo.LeadstatusId];
            _persistedName = (string)reader[_tableInfo.Name];
            _persistedRank = (short)reader[_tableInfo.Rank];
            _persistedTooltip = (string)reader[_tableInfo.Tooltip];
            _persistedDeleted = (short)reader[_tableInfo.Deleted];
            Reset();
        }

        /// <summary>
        /// Sets only the current id. The persisted id catches up in OnSavedAsync, so the row stays
        /// new until the save has succeeded.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentLeadstatusId = primaryKey;
        }

        protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// Only a successful insert or update adopts the current values as persisted, making the
        /// row clean and, for an insert, no longer new. On failure, or for any other SQL type, the
        /// edits stay pending so they can be retried or reset.
        /// </summary>
        protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    _persistedLeadstatusId = _currentLeadstatusId;
                    _persistedName = _currentName;
                    _persistedRank = _currentRank;
                    _persistedTooltip = _currentTooltip;
                    _persistedDeleted = _currentDeleted;
                }
            }

            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>
        /// EN: Validation method that gets called from Save(). This is the recommended way to perform
        /// validation in RowClass. Notice that you already have been validated according to the NOT NULL constraint
        /// so there is no need to check for that.
        /// </summary>
        /// <param name="rowValidator">EN: This object contains violations that are found during validation.</param>
        public override void Validate(RowValidator rowValidator)
        {
            // ValidateField takes each current field by ref, so validation may change the value
            // that is then saved.
            rowValidator.ValidateField(ref _currentLeadstatusId, _tableInfo.LeadstatusId);

            rowValidator.ValidateField(ref _currentName, _tableInfo.Name);

            rowValidator.ValidateField(ref _currentRank, _tableInfo.Rank);

            rowValidator.ValidateField(ref _currentTooltip, _tableInfo.Tooltip);

            rowValidator.ValidateField(ref _currentDeleted, _tableInfo.Deleted);
        }
        #endregion
        #endregion

        /// <summary>
        /// EN: Get the first LeadstatusRow that matches the CustomSearch
        /// </summary>
        /// <example>
        /// <code>
        /// Leadstatus.CustomSearch query = new Leadstatus.CustomSearch();
        /// query.RestrictionAnd(Leadstatus.Identifier.Equal(41));
        /// query.OrderBy.Asc(Leadstatus.Identifier);
        /// return Leadstatus.GetFrom(query);
        /// </code>
        /// </example>
        /// <seealso cref="LeadstatusRow.CustomSearch"/>
        public static LeadstatusRow GetFromCustomSearch(CustomSearch query)
        {
            // Synchronous counterpart of GetFromCustomSearchAsync, with the same first-match rule.
            return query.ToLeadstatusRow();
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class LeadstatusRowIdxBase : IdxBase<LeadstatusTableInfo>
        {
            public static implicit operator LeadstatusRow(LeadstatusRowIdxBase pThis)
            {
                return pThis.ToLeadstatusRow();
            }

            public static implicit operator LeadstatusRows(LeadstatusRowIdxBase pThis)
            {
                return pThis.ToLeadstatusRows();
            }

            /// <summary>
            /// Every index is bound to the shared Leadstatus table info. Rows built from an index
            /// take this instance in their constructor.
            /// </summary>
            protected LeadstatusRowIdxBase()
                : base(TablesInfo.GetLeadstatusTableInfo())
            {
            }

            [Obsolete("Use the inherited TableInfo property instead.")]
            public LeadstatusTableInfo LeadstatusTableInfo
            {
                get { return TableInfo; }
            }

            /// <summary>
            /// EN: IdxBase classes can be used for buffered rows. The underlying data will not get
            /// loaded until the first access to some field or fetching the full row. This is for performance reasons.
            /// </summary>
            /// <returns>LeadstatusRow with the fields set by the Idx.</returns>
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<LeadstatusRow> ToLeadstatusRowAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                return await ToLeadstatusRowAsync(null, cancellationToken);
            }

            /// <summary>
            /// EN: IdxBase classes can be used for buffered rows. The underlying data will not get
            /// loaded until the first access to some field or fetching the full row. This is for performance reasons.
            /// </summary>
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<LeadstatusRow> ToLeadstatusRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default)
            {
                // The row is created through ClassFactory with this index as the constructor
                // argument, so the row uses the index's TableInfo. RowLoadAsync then fills it. A
                // null handler is passed through as given.
                LeadstatusRow ret = (LeadstatusRow)ClassFactory.Create(typeof(LeadstatusRow),
                    new Object[] { this });
                await ret.RowLoadAsync(handler, cancellationToken);
                return ret;
            }

            /// <summary>
            /// EN: IdxBase classes can be used for buffered rows. The underlying data will not get
            /// loaded until the first access to some field or fetching the full row. This is for performance reasons.
            /// </summary>
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<LeadstatusRows> ToLeadstatusRowsAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                return await ToLeadstatusRowsAsync(null, cancellationToken);
            }

            /// <summary>
            /// EN: IdxBase classes can be used for buffered rows. The underlying data will not get
            /// loaded until the first access to some field or fetching the full row. This is for performance reasons.
            /// </summary>
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<LeadstatusRows> ToLeadstatusRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
            {
                // The collection holds this index and loads every matching row, not just the
                // first.
                LeadstatusRows ret = new LeadstatusRows(this);
                await ret.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return ret;
            }


            /// <summary>
            /// EN: IdxBase classes can be used for buffered rows. The underlying data will not get
            /// loaded until the first access to some field or fetching the full row. This is for performance reasons.
            /// </summary>
            /// <returns>LeadstatusRow with the fields set by the Idx. This is not loaded with data yet.</returns>
            public LeadstatusRow ToLeadstatusRow()
            {
                return ToLeadstatusRow(null);
            }

            /// <summary>
            /// EN: IdxBase classes can be used for buffered rows. The underlying data will not get
            /// loaded until the first access to some field or fetching the full row. This is for performance reasons.
            /// </summary>
            public LeadstatusRow ToLeadstatusRow(ITableRowLoadHandler handler)
            {
                LeadstatusRow ret = (LeadstatusRow)ClassFactory.Create(typeof(LeadstatusRow),
                    new Object[] { this });
                ret.RowLoad(handler);
                return ret;
            }

            /// <summary>
            /// EN: IdxBase classes can be used for buffered rows. The underlying data will not get
            /// loaded until the first access to some field or fetching the full row. This is for performance reasons.
            /// </summary>
            public LeadstatusRows ToLeadstatusRows()
            {
                return ToLeadstatusRows(null);
            }

            /// <summary>
            /// EN: IdxBase classes can be used for buffered rows. The underlying data will not get
            /// loaded until the first access to some field or fetching the full row. This is for performance reasons.
            /// </summary>
            public LeadstatusRows ToLeadstatusRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                LeadstatusRows ret = new LeadstatusRows(this);
                ret.RowsLoad(tableRowHandlerFactory);
                return ret;
            }
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class LeadstatusRowIdx : LeadstatusRowIdxBase
        {
            protected LeadstatusRowIdx()
            {
            }
        }

        #region Specific Idx classes
        #region Indices
        /// <summary>
        /// EN: Can find a certain LeadstatusRow with the help of an IdxLeadstatusId.
        /// </summary>
        /// <example><code>
        /// IdxLeadstatusId idx = new IdxLeadstatusId(leadstatusId);
        /// </code></example>
        /// <seealso cref="GetFromIdxLeadstatusIdAsync" />
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public class IdxLeadstatusId : LeadstatusRowIdx
        {
            public IdxLeadstatusId(int leadstatusId)
            {
                _leadstatusId = leadstatusId;
            }

            /// <summary>
            /// Presets the searched id on the row before loading, so the row carries the key even
            /// before its data is read.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                LeadstatusRow row = (LeadstatusRow)baseRow;
                row._currentLeadstatusId = _leadstatusId;
            }

            #region Fields
            private int _leadstatusId;
            #endregion

            #region Overrides of IdxBase
            protected override Restriction InnerRestriction
            {
                get
                {
                    // Matches exactly one id, since it is the primary key.
                    return TableInfo.LeadstatusId.Equal(S.Parameter(_leadstatusId));
                }
            }
            #endregion
        }

        /// <summary>
        /// EN: Can find a certain LeadstatusRow with the help of an IdxName.
        /// </summary>
        /// <example><code>
        /// IdxName idx = new IdxName(name);
        /// </code></example>
        /// <seealso cref="GetFromIdxNameAsync" />
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public class IdxName : LeadstatusRowIdx
        {
            public IdxName(string name)
            {
                _name = name;
            }

            /// <summary>
            /// Presets the searched name on the current value only. The persisted name is set when
            /// the row is loaded.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                LeadstatusRow row = (LeadstatusRow)baseRow;
                row._currentName = _name;
            }

            #region Fields
            private string _name;
            #endregion

            #region Overrides of IdxBase
            protected override Restriction InnerRestriction
            {
                get
                {
                    // An exact equality match on NAME. If several rows share the name, the
                    // single-row methods return just the first.
                    return TableInfo.Name.Equal(S.Parameter(_name));
                }
            }
            #endregion
        }
        #endregion

        #region Queries

        /// <summary>
        /// EN: Use this class to perform effective data fetching for LeadstatusRows using Select.
        /// See the example to see how to do the restrictions.
        /// <example>
        /// <code>
        /// Leadstatus.CustomSearch query = new Leadstatus.CustomSearch();
        /// query.RestrictionAnd(Leadstatus.Identifier.Equal(leadstatusId));
        /// return Leadstatus.GetFromCustomSearch(query);
        /// </code>
        /// </example>
        /// </summary>
        /// <seealso cref="GetFromCustomSearchAsync" />
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : LeadstatusRowIdx
        {
            /// <summary>
            /// EN: Creates a new CustomSearch query.
            /// </summary>
            public CustomSearch() : base()
            {
                // The OrderBy is created once and exposed without a setter. Callers add sort
                // columns to this instance.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// EN: Use this method to add restrictions to the query.
            /// Example:
            /// <code>
            /// query.RestrictionAnd(Leadstatus.Id.Equal(value));
            /// </code>
            /// </summary>
            public Restriction Restriction
            {
                get
                {
                    return _restriction;
                }
                set
                {
                    _restriction = value;
                }
            }

            /// <summary>
            /// EN: Use this method to add OrderByClause with the query.
            /// Example:
            /// <code>
            /// query.OrderBy.Asc(Leadstatus.Id);;
            /// </code>
            /// </summary>
            public OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            /// <summary>
            /// The first call sets the restriction as given. Later calls combine with what is
            /// already there, from left to right. RestrictionAnd(a), RestrictionAnd(b),
            /// RestrictionOr(c) gives (a And b) Or c.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    _restriction = _restriction.And(rightHandSide);
                }
            }

            /// <summary>
            /// EN: Use this method to add restrictions to the query.
            /// Example:
            /// <code>
            /// query.RestrictionOr(Leadstatus.Id.Equal(value));
            /// </code>
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    _restriction = _restriction.Or(rightHandSide);
                }
            }

            /// <summary>
            /// A custom search has no single key value, so nothing is preset on the row.
            /// </summary>
            public override void UpdateRow(TableRowBase row) { }

            #region Overrides of IdxBase
            /// <summary>
            /// Stays null until a restriction is added. The null is passed on to the query as it
            /// stands.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    return _restriction;
                }
            }
            protected override OrderBy InnerOrderBy
            {
                get
                {
                    return _orderBy;
                }
            }
            #endregion

            #region Fields
            private Restriction _restriction;
            private OrderBy _orderBy;
            #endregion
        }
        #endregion
        #endregion
    }

    /// <summary>
    /// A plain holder for one Leadstatus record's column values, with no change tracking or rights
    /// checks. The strings start empty rather than null, like the row's fields.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class LeadstatusRecordData
    {
        public int LeadstatusId;
        public string Name = string.Empty;
        public short Rank;
        public string Tooltip = string.Empty;
        public short Deleted;
    }
}
