/*
 * Represents one area/associate inclusion record as an editable row that keeps two copies of every
 * column: the persisted values, as last read from a SoDataReader or confirmed by a successful
 * save, and the current values that callers edit. OnLoad fills the persisted set and Reset copies
 * it into the current set, IsDirty compares the two, InnerFieldValuePairs turns the differences
 * into insert or update parameters, and OnSavedAsync folds current back into persisted once a save
 * succeeds. A row counts as new while its persisted key is 0. The nested index classes describe a
 * query, either by key or by a caller-built restriction, and turn it into a loaded row or row
 * collection through ClassFactory, passing themselves so the row picks up their TableInfo.
 */
using System;
using ZenreTix;
using ZenreTix.Diagnostics;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.Exceptions;
using ZenreTix.Xml;

using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class AreaUserInclusionRow : TableRowBase
    {
        /// <summary>
        /// Column metadata used for every field lookup; the constructor sets it, and OnLoad
        /// replaces it with the TableInfo the reader was read through.
        /// </summary>
        private AreaUserInclusionTableInfo _tableInfo;
        /// <summary>
        /// Persisted values: the baseline for IsDirty, for the columns sent in an update, and for
        /// GetPersistedFieldValue.
        /// </summary>
        protected int _persistedAreauserinclusionId;
        protected int _persistedAreaId;
        protected int _persistedAssociateId;
        protected int _persistedRegisteredAssociateId;
        protected int _persistedUpdatedAssociateId;
        protected short _persistedUpdatedCount;
        /// <summary>
        /// Current values, which the properties read and write; Reset overwrites them from the
        /// persisted set.
        /// </summary>
        protected int _currentAreauserinclusionId;
        protected int _currentAreaId;
        protected int _currentAssociateId;
        protected int _currentRegisteredAssociateId;
        protected int _currentUpdatedAssociateId;
        protected short _currentUpdatedCount;
        /// <summary>
        /// Field names are lower-cased with underscores removed before matching, so "Area_Id",
        /// "AREAID" and "areaid" all reach AreaId; any other name throws ArgumentException.
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "areauserinclusionid":
                        return this.AreauserinclusionId;
                    case "areaid":
                        return this.AreaId;
                    case "associateid":
                        return this.AssociateId;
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
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "areauserinclusionid":
                        // The key cannot be assigned by name; it changes only through
                        // SetPrimaryKey, SetRowAsNew or IdxAreauserinclusionId.UpdateRow.
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "areaid":
                        // Unboxing needs the exact type: a boxed long, for example, throws
                        // InvalidCastException here rather than being converted.
                        this.AreaId = (int)value;
                        break;
                    case "associateid":
                        this.AssociateId = (int)value;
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
        }
        /// <summary>
        /// Same normalisation, key refusal and casts as the indexer setter; a new column has to be
        /// added to both switches and to the getter.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "areauserinclusionid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "areaid":
                    this.AreaId = (int)value;
                    break;
                case "associateid":
                    this.AssociateId = (int)value;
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
        /// <summary>
        /// Returns the persisted value rather than the edited one, or null when the field belongs
        /// to another table; a field the sentries deny Read on comes back as its type default (0,
        /// (short)0 or DateTime.MinValue), so use IsPersistedFieldValueKnown to tell that apart
        /// from a stored zero.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // A loaded row accepts only the very TableInfo instance it was read through, compared
            // by reference, while a new row accepts any TableInfo that IsSameTable matches.
            if ((field.Parent == this.TableInfo && !this.IsNew) || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "areauserinclusionid":
                        return this._sentries.FieldRight(this._tableInfo.AreauserinclusionId).CanDo(EFieldRight.Read) ? this._persistedAreauserinclusionId : (int)0;
                    case "areaid":
                        return this._sentries.FieldRight(this._tableInfo.AreaId).CanDo(EFieldRight.Read) ? this._persistedAreaId : (int)0;
                    case "associateid":
                        return this._sentries.FieldRight(this._tableInfo.AssociateId).CanDo(EFieldRight.Read) ? this._persistedAssociateId : (int)0;
                    case "registered":
                        return this._sentries.FieldRight(this._tableInfo.Registered).CanDo(EFieldRight.Read) ? this._persistedRegistered : DateTime.MinValue;
                    case "registeredassociateid":
                        return this._sentries.FieldRight(this._tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? this._persistedRegisteredAssociateId : (int)0;
                    case "updated":
                        return this._sentries.FieldRight(this._tableInfo.Updated).CanDo(EFieldRight.Read) ? this._persistedUpdated : DateTime.MinValue;
                    case "updatedassociateid":
                        return this._sentries.FieldRight(this._tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? this._persistedUpdatedAssociateId : (int)0;
                    case "updatedcount":
                        // The fallback is cast to short so the boxed type matches the column's
                        // type.
                        return this._sentries.FieldRight(this._tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? this._persistedUpdatedCount : (short)0;
                    default:
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            return null;
        }
        /// <summary>
        /// Applies the same table gate and Read check as GetPersistedFieldValue, but an unknown
        /// field name falls through to false instead of throwing.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if ((field.Parent == this.TableInfo && !this.IsNew) || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "areauserinclusionid":
                        return this._sentries.FieldRight(this._tableInfo.AreauserinclusionId).CanDo(EFieldRight.Read);
                    case "areaid":
                        return this._sentries.FieldRight(this._tableInfo.AreaId).CanDo(EFieldRight.Read);
                    case "associateid":
                        return this._sentries.FieldRight(this._tableInfo.AssociateId).CanDo(EFieldRight.Read);
                    case "registered":
                        return this._sentries.FieldRight(this._tableInfo.Registered).CanDo(EFieldRight.Read);
                    case "registeredassociateid":
                        return this._sentries.FieldRight(this._tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
                    case "updated":
                        return this._sentries.FieldRight(this._tableInfo.Updated).CanDo(EFieldRight.Read);
                    case "updatedassociateid":
                        return this._sentries.FieldRight(this._tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
                    case "updatedcount":
                        return this._sentries.FieldRight(this._tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
                }
            }
            return false;
        }
        /// <summary>
        /// These defaults equal the value GetPersistedFieldValue reports for an unreadable date,
        /// and a fresh row's current and persisted dates start equal, so they do not make it dirty.
        /// </summary>
        protected DateTime _persistedRegistered = DateTime.MinValue;
        protected DateTime _persistedUpdated = DateTime.MinValue;
        protected DateTime _currentRegistered = DateTime.MinValue;
        protected DateTime _currentUpdated = DateTime.MinValue;
        /// <summary>
        /// When created through an index, the row shares that index's TableInfo instance; with no
        /// index it falls back to the shared table info for this table.
        /// </summary>
        protected internal AreaUserInclusionRow(AreaUserInclusionRowIdxBase idx) : base(idx)
        {
            if (idx != null)
            {
                _tableInfo = idx.TableInfo;
            }
            else
            {
                _tableInfo = ZenreTix.Data.TablesInfo.GetAreaUserInclusionTableInfo();
            }
        }
        /// <summary>
        /// The factory result is cast to this type. A row that has not been loaded keeps its
        /// persisted key at 0, so it reports IsNew.
        /// </summary>
        public static AreaUserInclusionRow CreateNew()
        {
            return (AreaUserInclusionRow)ClassFactory.Create(typeof(AreaUserInclusionRow));
        }
        /// <summary>
        /// When the reader yields null for the key column, the row is returned unloaded and still
        /// new, instead of OnLoad's casts failing on it.
        /// </summary>
        public static AreaUserInclusionRow GetFromReader(SoDataReader reader, AreaUserInclusionTableInfo tableInfo)
        {
            AreaUserInclusionRow row = AreaUserInclusionRow.CreateNew();
            if (reader[tableInfo.AreauserinclusionId] != null)
            {
                row.Load(reader, tableInfo);
            }
            return row;
        }

        public static async System.Threading.Tasks.Task<AreaUserInclusionRow> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        {
            return await query.ToAreaUserInclusionRowAsync(cancellationToken);
        }

        /// <summary>
        /// Builds a key-equality index and loads through it; the awaited row is returned even when
        /// the load finds nothing, with whatever state RowLoadAsync leaves it in.
        /// </summary>
        public static async System.Threading.Tasks.Task<AreaUserInclusionRow> GetFromIdxAreauserinclusionIdAsync(int areauserinclusionId, System.Threading.CancellationToken cancellationToken = default)
        {
            var query = new IdxAreauserinclusionId(areauserinclusionId);
            return await query.ToAreaUserInclusionRowAsync(cancellationToken);
        }

        public override ZenreTix.Data.SQL.TableInfo TableInfo
        {
            get
            {
                return _tableInfo;
            }
        }
        public AreaUserInclusionTableInfo AreaUserInclusionTableInfo
        {
            get
            {
                return _tableInfo;
            }
        }
        public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }
        /// <summary>
        /// For example, a fresh row whose AreaId was set to 5 prints "AreaUserInclusion [New]
        /// [Dirty] (0) ", including the trailing space.
        /// </summary>
        public override string ToString()
        {
            string res = "AreaUserInclusion ";
            if (this.IsNew)
            {
                res += "[New] ";
            }
            if (this.IsDirty)
            {
                res += "[Dirty] ";
            }
            res += "(" + this.AreauserinclusionId.ToString() + ") ";
            return res;
        }
        protected override Parameter InnerPrimaryKeyValue
        {
            get 
            {
                // Uses the current key, not the persisted one; InnerFieldValuePairs refuses an
                // update if the two differ.
                return S.Parameter(Convert.ToInt32(this._currentAreauserinclusionId));
            }
        }
        protected override FieldInfo InnerPrimaryKey
        {
            get 
            {
                return this._tableInfo.AreauserinclusionId;
            }
        }
        /// <summary>
        /// Keyed solely on the persisted key, so a row loaded with key 0 would also count as new.
        /// </summary>
        public override bool IsNew
        {
            get
            {
                return (this._persistedAreauserinclusionId == 0);
            }
        }
        /// <summary>
        /// The persisted key of 0 makes IsNew true, and the current key of -1 differs from it, so
        /// IsDirty reports true even when every other column matches; the other columns keep both
        /// their values.
        /// </summary>
        public override void SetRowAsNew()
        {
            this._persistedAreauserinclusionId = 0;
            this._currentAreauserinclusionId = -1;
        }
        /// <summary>
        /// Dirtiness is derived, not flagged: setting a property back to its loaded value makes the
        /// row clean again.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return 
                    (this._currentAreauserinclusionId != _persistedAreauserinclusionId) ||
                    (this._currentAreaId != _persistedAreaId) ||
                    (this._currentAssociateId != _persistedAssociateId) ||
                    (this._currentRegistered != _persistedRegistered) ||
                    (this._currentRegisteredAssociateId != _persistedRegisteredAssociateId) ||
                    (this._currentUpdated != _persistedUpdated) ||
                    (this._currentUpdatedAssociateId != _persistedUpdatedAssociateId) ||
                    (this._currentUpdatedCount != _persistedUpdatedCount);
            }
        }
        /// <summary>
        /// A new row sends all eight columns, including the current key (0 on a fresh row, -1 after
        /// SetRowAsNew). An existing row sends only the columns whose current value differs from
        /// the persisted one, so an unedited loaded row yields an empty collection.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection apc = new ArgumentParameterCollection();
                if (this.IsNew)
                {
                    apc[this._tableInfo.AreauserinclusionId] = S.Parameter(this._currentAreauserinclusionId);
                    apc[this._tableInfo.AreaId] = S.Parameter(this._currentAreaId);
                    apc[this._tableInfo.AssociateId] = S.Parameter(this._currentAssociateId);
                    apc[this._tableInfo.Registered] = S.Parameter(this._currentRegistered);
                    apc[this._tableInfo.RegisteredAssociateId] = S.Parameter(this._currentRegisteredAssociateId);
                    apc[this._tableInfo.Updated] = S.Parameter(this._currentUpdated);
                    apc[this._tableInfo.UpdatedAssociateId] = S.Parameter(this._currentUpdatedAssociateId);
                    // Only UpdatedCount is added with the extra true argument, here and in the
                    // update branch; keep the two branches alike.
                    apc[this._tableInfo.UpdatedCount] = S.Parameter(this._currentUpdatedCount, true);
                }
                else
                {
                    // An update is keyed on the persisted row, so a changed current key on a
                    // loaded row throws instead of producing parameters.
                    if (this._currentAreauserinclusionId != this._persistedAreauserinclusionId)
                    {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. AreaUserInclusion.AreauserinclusionId) should be the same for an SQL UPDATE command!", true);
                    }
                    if (this._currentAreaId != _persistedAreaId)
                    {
                        apc[this._tableInfo.AreaId] = S.Parameter(this._currentAreaId);
                    }
                    if (this._currentAssociateId != _persistedAssociateId)
                    {
                        apc[this._tableInfo.AssociateId] = S.Parameter(this._currentAssociateId);
                    }
                    if (this._currentRegistered != _persistedRegistered)
                    {
                        apc[this._tableInfo.Registered] = S.Parameter(this._currentRegistered);
                    }
                    if (this._currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                    {
                        apc[this._tableInfo.RegisteredAssociateId] = S.Parameter(this._currentRegisteredAssociateId);
                    }
                    if (this._currentUpdated != _persistedUpdated)
                    {
                        apc[this._tableInfo.Updated] = S.Parameter(this._currentUpdated);
                    }
                    if (this._currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                    {
                        apc[this._tableInfo.UpdatedAssociateId] = S.Parameter(this._currentUpdatedAssociateId);
                    }
                    if (this._currentUpdatedCount != _persistedUpdatedCount)
                    {
                        apc[this._tableInfo.UpdatedCount] = S.Parameter(this._currentUpdatedCount, true);
                    }
                }
                return apc;
            }
        }
        /// <summary>
        /// Read-only, unlike the other columns.
        /// </summary>
        public virtual int AreauserinclusionId
        {
            get
            {
                return this._currentAreauserinclusionId;
            }
        }
        public virtual int AreaId
        {
            get
            {
                return this._currentAreaId;
            }
            // The setter only stores the value; nothing records the change, and IsDirty finds it
            // later by comparing against the persisted value.
            set
            {
                if (this._currentAreaId != value)
                {
                    this._currentAreaId = value;
                }
            }
        }
        public virtual int AssociateId
        {
            get
            {
                return this._currentAssociateId;
            }
            set
            {
                if (this._currentAssociateId != value)
                {
                    this._currentAssociateId = value;
                }
            }
        }
        public virtual DateTime Registered
        {
            get
            {
                return this._currentRegistered;
            }
            set
            {
                if (this._currentRegistered != value)
                {
                    this._currentRegistered = value;
                }
            }
        }
        public virtual int RegisteredAssociateId
        {
            get
            {
                return this._currentRegisteredAssociateId;
            }
            set
            {
                if (this._currentRegisteredAssociateId != value)
                {
                    this._currentRegisteredAssociateId = value;
                }
            }
        }
        public virtual DateTime Updated
        {
            get
            {
                return this._currentUpdated;
            }
            set
            {
                if (this._currentUpdated != value)
                {
                    this._currentUpdated = value;
                }
            }
        }
        public virtual int UpdatedAssociateId
        {
            get
            {
                return this._currentUpdatedAssociateId;
            }
            set
            {
                if (this._currentUpdatedAssociateId != value)
                {
                    this._currentUpdatedAssociateId = value;
                }
            }
        }
        public virtual short UpdatedCount
        {
            get
            {
                return this._currentUpdatedCount;
            }
            set
            {
                if (this._currentUpdatedCount != value)
                {
                    this._currentUpdatedCount = value;
                }
            }
        }
        /// <summary>
        /// Discards edits by copying persisted over current, after which IsDirty is false.
        /// </summary>
        protected override void Reset()
        {
            this._currentAreauserinclusionId = this._persistedAreauserinclusionId;
            this._currentAreaId = this._persistedAreaId;
            this._currentAssociateId = this._persistedAssociateId;
            this._currentRegistered = this._persistedRegistered;
            this._currentRegisteredAssociateId = this._persistedRegisteredAssociateId;
            this._currentUpdated = this._persistedUpdated;
            this._currentUpdatedAssociateId = this._persistedUpdatedAssociateId;
            this._currentUpdatedCount = this._persistedUpdatedCount;
        }
        /// <summary>
        /// Fills only the persisted set from the reader, then calls Reset so the current set
        /// matches it and the row is clean. Each column uses a direct cast, so a null or
        /// differently typed value throws.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // Throws InvalidCastException if the caller passes a TableInfo of another type.
            _tableInfo = (AreaUserInclusionTableInfo)tableInfo;
            this._persistedAreauserinclusionId = (int)reader[this._tableInfo.AreauserinclusionId];
            this._persistedAreaId = (int)reader[this._tableInfo.AreaId];
            this._persistedAssociateId = (int)reader[this._tableInfo.AssociateId];
            this._persistedRegistered = (DateTime)reader[this._tableInfo.Registered];
            this._persistedRegisteredAssociateId = (int)reader[this._tableInfo.RegisteredAssociateId];
            this._persistedUpdated = (DateTime)reader[this._tableInfo.Updated];
            this._persistedUpdatedAssociateId = (int)reader[this._tableInfo.UpdatedAssociateId];
            this._persistedUpdatedCount = (short)reader[this._tableInfo.UpdatedCount];
            this.Reset();
        }
        /// <summary>
        /// Only the current key changes; the persisted key, and with it IsNew, follows only when
        /// OnSavedAsync copies current into persisted. For example, after SetPrimaryKey(42) on a
        /// new row the current key is 42 and the persisted key stays 0 until then.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            this._currentAreauserinclusionId = primaryKey;
        }
        protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// After a successful save with SqlType 0 or IsUpdate, every persisted value takes its
        /// current value, so the row becomes clean and, if its key is now nonzero, no longer new. A
        /// failed save, or any other SqlType, leaves the persisted set unchanged. The base handler
        /// runs in every case.
        /// </summary>
        protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                if (this.SqlType == 0 || this.SqlType == SqlType.IsUpdate)
                {
                    this._persistedAreauserinclusionId = this._currentAreauserinclusionId;
                    this._persistedAreaId = this._currentAreaId;
                    this._persistedAssociateId = this._currentAssociateId;
                    this._persistedRegistered = this._currentRegistered;
                    this._persistedRegisteredAssociateId = this._currentRegisteredAssociateId;
                    this._persistedUpdated = this._currentUpdated;
                    this._persistedUpdatedAssociateId = this._currentUpdatedAssociateId;
                    this._persistedUpdatedCount = this._currentUpdatedCount;
                }
            }
            await base.OnSavedAsync(bSucceeded);
        }
        /// <summary>
        /// The current fields are passed by ref, so the validator can rewrite them in place; the
        /// persisted set is untouched, so any such rewrite shows up in IsDirty.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            rowValidator.ValidateField(ref this._currentAreauserinclusionId, this._tableInfo.AreauserinclusionId);
            rowValidator.ValidateField(ref this._currentAreaId, this._tableInfo.AreaId);
            rowValidator.ValidateField(ref this._currentAssociateId, this._tableInfo.AssociateId);
            rowValidator.ValidateField(ref this._currentRegistered, this._tableInfo.Registered);
            rowValidator.ValidateField(ref this._currentRegisteredAssociateId, this._tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref this._currentUpdated, this._tableInfo.Updated);
            rowValidator.ValidateField(ref this._currentUpdatedAssociateId, this._tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref this._currentUpdatedCount, this._tableInfo.UpdatedCount);
        }

        public static AreaUserInclusionRow GetFromCustomSearch(CustomSearch query)
        {
            return query.ToAreaUserInclusionRow();
        }

        /// <summary>
        /// Base for query descriptions bound to this table's TableInfo. The implicit conversions
        /// run the query synchronously, so an assignment such as AreaUserInclusionRow r = new
        /// IdxAreauserinclusionId(5) performs a load.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class AreaUserInclusionRowIdxBase : IdxBase<ZenreTix.CRM.Data.AreaUserInclusionTableInfo>
        {
            public static implicit operator AreaUserInclusionRow(AreaUserInclusionRowIdxBase pThis)
            {
                return pThis.ToAreaUserInclusionRow();
            }

            public static implicit operator AreaUserInclusionRows(AreaUserInclusionRowIdxBase pThis)
            {
                return pThis.ToAreaUserInclusionRows();
            }

            /// <summary>
            /// Every index starts from the shared table info for this table, which rows created
            /// through the index then adopt.
            /// </summary>
            protected AreaUserInclusionRowIdxBase() : base(ZenreTix.Data.TablesInfo.GetAreaUserInclusionTableInfo()) {}

            [Obsolete("Use the inherited TableInfo property instead.")]
            public ZenreTix.CRM.Data.AreaUserInclusionTableInfo AreaUserInclusionTableInfo
            {
                get { return this.TableInfo; }
            }

            public async System.Threading.Tasks.Task<AreaUserInclusionRow> ToAreaUserInclusionRowAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                return await ToAreaUserInclusionRowAsync(null, cancellationToken);
            }

            /// <summary>
            /// Passes this index to the factory, so the row's constructor takes the index's
            /// TableInfo; a null handler is accepted, as the overload above shows.
            /// </summary>
            public async System.Threading.Tasks.Task<AreaUserInclusionRow> ToAreaUserInclusionRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default)
            {
                var row = (AreaUserInclusionRow)ClassFactory.Create(typeof(AreaUserInclusionRow), this);
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            public async System.Threading.Tasks.Task<AreaUserInclusionRows> ToAreaUserInclusionRowsAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                return await ToAreaUserInclusionRowsAsync(null, cancellationToken);
            }

            /// <summary>
            /// The collection is built around this index and then loaded; a null handler factory is
            /// passed by the overload above.
            /// </summary>
            public async System.Threading.Tasks.Task<AreaUserInclusionRows> ToAreaUserInclusionRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
            {
                var rows = new AreaUserInclusionRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            public AreaUserInclusionRow ToAreaUserInclusionRow()
            {
                return ToAreaUserInclusionRow(null);
            }

            /// <summary>
            /// Synchronous counterpart of ToAreaUserInclusionRowAsync with the same construction
            /// and a blocking load.
            /// </summary>
            public AreaUserInclusionRow ToAreaUserInclusionRow(ITableRowLoadHandler handler)
            {
                var row = (AreaUserInclusionRow)ClassFactory.Create(typeof(AreaUserInclusionRow), this);
                row.RowLoad(handler);
                return row;
            }

            public AreaUserInclusionRows ToAreaUserInclusionRows()
            {
                return ToAreaUserInclusionRows(null);
            }

            public AreaUserInclusionRows ToAreaUserInclusionRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                var rows = new AreaUserInclusionRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }

        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class AreaUserInclusionRowIdx : AreaUserInclusionRowIdxBase
        {
            protected AreaUserInclusionRowIdx()
            {
            }
        }

        /// <summary>
        /// Index that matches exactly one key value.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public class IdxAreauserinclusionId : AreaUserInclusionRowIdx
        {
            private int _areauserinclusionId;
            public IdxAreauserinclusionId(int areauserinclusionId)
            {
                this._areauserinclusionId = areauserinclusionId;
            }
            /// <summary>
            /// Writes only the current key; the persisted key, and so IsNew, is left as it was.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                var row = (AreaUserInclusionRow)baseRow;
                row._currentAreauserinclusionId = _areauserinclusionId;
            }
            protected override Restriction InnerRestriction
            {
                get
                {
                    // The restriction compares the key column against the value given to the
                    // constructor.
                    return this.TableInfo.AreauserinclusionId.Equal(S.Parameter(this._areauserinclusionId));
                }
            }
        }
        /// <summary>
        /// Index with a caller-built restriction and ordering. Its UpdateRow does nothing, and the
        /// restriction starts null until Restriction is set or RestrictionAnd or RestrictionOr is
        /// called.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : AreaUserInclusionRowIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;
            public CustomSearch()
            {
                // The order-by is created once; the OrderBy property has no setter, so callers add
                // to this same instance.
                _orderBy = PrivateSelect.CreateOrderBy();
            }
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override Restriction InnerRestriction
            {
                get { return _restriction; }
            }

            protected override OrderBy InnerOrderBy 
            {
                get { return _orderBy; }
            }

            public ZenreTix.Data.SQL.Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            public ZenreTix.Data.SQL.OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// The first call just stores the restriction; each later call wraps the whole existing
            /// restriction as the left side, so And(a) then And(b) gives a.And(b).
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (this._restriction == null)
                {
                    this._restriction = rightHandSide;
                    return;
                }
                this._restriction = this._restriction.And(rightHandSide);
            }

            /// <summary>
            /// Combines like RestrictionAnd, left to right: And(a), Or(b), And(c) builds
            /// a.Or(b).And(c), with no other grouping added.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (this._restriction == null)
                {
                    this._restriction = rightHandSide;
                    return;
                }
                this._restriction = this._restriction.Or(rightHandSide);
            }
        }
    }
}
