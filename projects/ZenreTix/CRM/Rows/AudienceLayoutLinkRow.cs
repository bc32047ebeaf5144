/*
 * Represents one audience layout link table row and tracks its edits by keeping two copies of
 * every column. The persisted copy holds the values last read by OnLoad or confirmed by
 * OnSavedAsync, and the current copy holds the values changed through the properties, the indexer
 * or InternalSetValue. IsNew, IsDirty and InnerFieldValuePairs are all worked out by comparing the
 * two copies, so no separate change flag exists. A persisted key of zero marks the row as not yet
 * stored; such a row gets an INSERT of every column, while a loaded row gets an UPDATE of only the
 * columns that differ. Reads of persisted values are checked against per-field read rights taken
 * from _sentries.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using Zomp.SyncMethodGenerator;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Representation;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public partial class AudienceLayoutLinkRow : TableRowBase
    {
        /// <summary>
        /// Set by the constructor, from the index query when one is given or from the shared table
        /// info otherwise, and replaced in OnLoad by the table info the reader was built for. Every
        /// field-keyed lookup in the class goes through it.
        /// </summary>
        private AudienceLayoutLinkTableInfo _tableInfo;

        /// <summary>
        /// Persisted copy: the values as last loaded or saved. A persisted key of zero is what
        /// makes IsNew true.
        /// </summary>
        protected int _persistedAudienceLayoutLinkId; // Primary Key
        protected int _persistedAudienceLayoutId;
        protected short _persistedTargetTable;
        protected int _persistedTargetRecord;
        protected int _persistedRegisteredAssociateId;
        protected int _persistedUpdatedAssociateId;
        protected short _persistedUpdatedCount;

        /// <summary>
        /// Current copy: the values as edited. They are compared with the persisted copy for
        /// IsDirty, and they are what gets sent to the database.
        /// </summary>
        protected int _currentAudienceLayoutLinkId; // Primary Key
        protected int _currentAudienceLayoutId;
        protected short _currentTargetTable;
        protected int _currentTargetRecord;
        protected int _currentRegisteredAssociateId;
        protected int _currentUpdatedAssociateId;
        protected short _currentUpdatedCount;

        public override object this[string fieldName]
        {
            get
            {
                // Field names are matched after lower-casing and dropping underscores, so
                // "Audience_Layout_Id", "AUDIENCELAYOUTID" and "audiencelayoutid" all reach the
                // same case. Any unmatched name throws ArgumentException, and a null name fails on
                // the ToLowerInvariant call.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "audiencelayoutlinkid":
                        return AudienceLayoutLinkId;
                    case "audiencelayoutid":
                        return AudienceLayoutId;
                    case "targettable":
                        return TargetTable;
                    case "targetrecord":
                        return TargetRecord;
                    case "comment":
                        return Comment;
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
                        throw new System.ArgumentException("Unknown field: " + fieldName);
                }
            }

            set
            {
                // The casts unbox, so the value must be boxed as exactly the column's type. For
                // example, a boxed long for an int column or a boxed int for a short column throws
                // InvalidCastException.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "audiencelayoutlinkid":
                        // The key can't be set by name. It changes only through SetPrimaryKey,
                        // SetRowAsNew, OnLoad, Reset or an index query's UpdateRow.
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "audiencelayoutid":
                        AudienceLayoutId = (int)value;
                        break;
                    case "targettable":
                        TargetTable = (short)value;
                        break;
                    case "targetrecord":
                        TargetRecord = (int)value;
                        break;
                    case "comment":
                        Comment = (string)value;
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
                        throw new System.ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Matches the indexer setter case for case, including the refusal on the key. A column
        /// added to one switch must be added to the other.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "audiencelayoutlinkid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "audiencelayoutid":
                    AudienceLayoutId = (int)value;
                    break;
                case "targettable":
                    TargetTable = (short)value;
                    break;
                case "targetrecord":
                    TargetRecord = (int)value;
                    break;
                case "comment":
                    Comment = (string)value;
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
                    throw new System.ArgumentException("Unknown field: " + fieldName);
            }
        }

        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // A loaded row accepts only a field whose parent is this exact TableInfo instance,
            // since the check compares references. A new row accepts any TableInfo for the same
            // table. Every other field yields null instead of a value.
            if (((System.Object)field.Parent == (System.Object)TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew) /*View support*/)
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "audiencelayoutlinkid":
                        // Each case returns the persisted value only when the field's right allows
                        // Read. Otherwise it returns the type's empty value (0, (short)0,
                        // string.Empty or DateTime.MinValue), so a denied value can't be told
                        // apart from a stored zero or empty one. The (short)0 keeps the boxed type
                        // short for the two short columns.
                        return (_sentries.FieldRight(_tableInfo.AudienceLayoutLinkId).CanDo(EFieldRight.Read)) ? _persistedAudienceLayoutLinkId : 0;
                    case "audiencelayoutid":
                        return (_sentries.FieldRight(_tableInfo.AudienceLayoutId).CanDo(EFieldRight.Read)) ? _persistedAudienceLayoutId : 0;
                    case "targettable":
                        return (_sentries.FieldRight(_tableInfo.TargetTable).CanDo(EFieldRight.Read)) ? _persistedTargetTable : (short)0;
                    case "targetrecord":
                        return (_sentries.FieldRight(_tableInfo.TargetRecord).CanDo(EFieldRight.Read)) ? _persistedTargetRecord : 0;
                    case "comment":
                        return (_sentries.FieldRight(_tableInfo.Comment).CanDo(EFieldRight.Read)) ? _persistedComment : string.Empty;
                    case "registered":
                        return (_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read)) ? _persistedRegistered : DateTime.MinValue;
                    case "registeredassociateid":
                        return (_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read)) ? _persistedRegisteredAssociateId : 0;
                    case "updated":
                        return (_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read)) ? _persistedUpdated : DateTime.MinValue;
                    case "updatedassociateid":
                        return (_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read)) ? _persistedUpdatedAssociateId : 0;
                    case "updatedcount":
                        return (_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read)) ? _persistedUpdatedCount : (short)0;
                    default:
                        throw new System.ArgumentException("Unknown field: " + field.Name);
                }
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Answers whether GetPersistedFieldValue would return the real value. It applies the same
        /// table check and the same read-right check.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if (((System.Object)field.Parent == (System.Object)TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew) /*View support*/)
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "audiencelayoutlinkid":
                        return _sentries.FieldRight(_tableInfo.AudienceLayoutLinkId).CanDo(EFieldRight.Read);
                    case "audiencelayoutid":
                        return _sentries.FieldRight(_tableInfo.AudienceLayoutId).CanDo(EFieldRight.Read);
                    case "targettable":
                        return _sentries.FieldRight(_tableInfo.TargetTable).CanDo(EFieldRight.Read);
                    case "targetrecord":
                        return _sentries.FieldRight(_tableInfo.TargetRecord).CanDo(EFieldRight.Read);
                    case "comment":
                        return _sentries.FieldRight(_tableInfo.Comment).CanDo(EFieldRight.Read);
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
                    default:
                        // Unlike GetPersistedFieldValue, an unknown field name gives false here
                        // rather than an exception.
                        return false; // no need to throw
                }
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// The string and date columns start at string.Empty and DateTime.MinValue in both copies.
        /// Because the two copies start out equal, these columns don't make a fresh row dirty.
        /// </summary>
        protected string _persistedComment = string.Empty;

        protected System.DateTime _persistedRegistered = System.DateTime.MinValue;

        protected System.DateTime _persistedUpdated = System.DateTime.MinValue;

        protected string _currentComment = string.Empty;

        protected System.DateTime _currentRegistered = System.DateTime.MinValue;

        protected System.DateTime _currentUpdated = System.DateTime.MinValue;

        /// <summary>
        /// An index query passes itself as idx (ToAudienceLayoutLinkRowAsync does this), so the row
        /// shares that query's table info. With a null idx the row falls back to the table info
        /// from TablesInfo.
        /// </summary>
        protected internal AudienceLayoutLinkRow(AudienceLayoutLinkRowIdxBase idx)
            : base(idx)
        {
            if (idx != null)
            {
                _tableInfo = idx.TableInfo;
            }
            else
            {
                _tableInfo = TablesInfo.GetAudienceLayoutLinkTableInfo();
            }
        }

        /// <summary>
        /// Create an instance of <c>AudienceLayoutLinkRow</c>, with default values set.
        /// </summary>
        /// <remarks>
        /// Unlike the constructor, the <c>CreateNew</c> method also sets defaults to the newly created <c>AudienceLayoutLinkRow</c> instance.
        /// </remarks>
        public static AudienceLayoutLinkRow CreateNew()
        {
            // The factory's result is cast to AudienceLayoutLinkRow, so whatever type it creates
            // must be this class or derive from it, or the cast throws.
            return (AudienceLayoutLinkRow)ClassFactory.Create(typeof(AudienceLayoutLinkRow));
        }

        public static AudienceLayoutLinkRow GetFromReader(SoDataReader reader, AudienceLayoutLinkTableInfo tableInfo)
        {
            AudienceLayoutLinkRow row = CreateNew();
            // A null key column means the reader's current record has no link row. In that case
            // the row is returned fresh and unloaded, and IsNew stays true, instead of Load
            // reading the other columns.
            if (reader[tableInfo.AudienceLayoutLinkId] != null)
            {
                row.Load(reader, tableInfo);
            }
            return row;
        }

        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<AudienceLayoutLinkRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToAudienceLayoutLinkRowAsync(cancellationToken);
        }

        public static async Task<AudienceLayoutLinkRow> GetFromIdxAudienceLayoutLinkIdAsync(int audienceLayoutLinkId, CancellationToken cancellationToken = default)
        {
            // Builds a key-equality query. When the row loads, that query's UpdateRow writes the
            // requested id into the current key.
            AudienceLayoutLinkRow.IdxAudienceLayoutLinkId query = new AudienceLayoutLinkRow.IdxAudienceLayoutLinkId(audienceLayoutLinkId);
            return await query.ToAudienceLayoutLinkRowAsync(cancellationToken);
        }

        /// <summary>
        /// Returns the TableInfo object that exactly represents the row.
        /// </summary>   
        public override TableInfo TableInfo
        {
            get
            {
                // Returns the same instance as AudienceLayoutLinkTableInfo, typed as the base
                // TableInfo.
                return _tableInfo;
            }
        }

        /// <summary>
        /// Returns the AudienceLayoutLinkTableInfo object that exactly represents the row.
        /// </summary>   
        /// <remarks>
        /// See the <see cref="TableInfo">TableInfo</see> property.
        /// </remarks>
        public AudienceLayoutLinkTableInfo AudienceLayoutLinkTableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        /// <summary>
        /// Sets default values.
        /// </summary>
        /// <param name="strategy">The defaulting strategy.</param>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        public override string ToString()
        {
            // A loaded, unchanged row with key 42 and comment "Main" gives "AudienceLayoutLink
            // (42) Main, ". After SetRowAsNew it begins "AudienceLayoutLink [New] [Dirty] (-1) ",
            // because the persisted key is 0 and the current key is -1.
            string s = "AudienceLayoutLink ";
            if (IsNew)
            {
                s += "[New] ";
            }
            if (IsDirty)
            {
                s += "[Dirty] ";
            }
            s += "(" + this.AudienceLayoutLinkId.ToString() + ") ";
            // Uses the current comment, not the persisted one, and leaves out the comment part
            // when it is empty.
            if (_currentComment != string.Empty) { s += _currentComment + ", "; }

            return s;
        }

        protected override Parameter InnerPrimaryKeyValue
        {
            get
            {
                // Uses the current key, which on a loaded row must equal the persisted key before
                // InnerFieldValuePairs will build an update.
                return S.Parameter(Convert.ToInt32(_currentAudienceLayoutLinkId));
            }
        }

        protected override FieldInfo InnerPrimaryKey
        {
            get
            {
                return _tableInfo.AudienceLayoutLinkId;
            }
        }

        public override bool IsNew
        {
            get
            {
                // A persisted key of 0 means the row was never loaded, was reset by SetRowAsNew,
                // or has not yet been confirmed by a successful save.
                return _persistedAudienceLayoutLinkId == 0;
            }
        }

        public override void SetRowAsNew()
        {
            // Setting the persisted key to 0 makes IsNew true. A current key of -1 differs from
            // that 0, so IsDirty becomes true even if no other column changed, and -1 is the key
            // value the insert column list carries unless SetPrimaryKey replaces it first.
            _persistedAudienceLayoutLinkId = 0;
            _currentAudienceLayoutLinkId = -1;
        }

        public override bool IsDirty
        {
            get
            {
                // Compares every column pair, with strings compared by value. Setting a column
                // back to its persisted value therefore makes the row clean again. The trailing
                // "|| false" has no effect on the result.
                return _currentAudienceLayoutLinkId != _persistedAudienceLayoutLinkId ||
                       _currentAudienceLayoutId != _persistedAudienceLayoutId ||
                       _currentTargetTable != _persistedTargetTable ||
                       _currentTargetRecord != _persistedTargetRecord ||
                       _currentComment != _persistedComment ||
                       _currentRegistered != _persistedRegistered ||
                       _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
                       _currentUpdated != _persistedUpdated ||
                       _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
                       _currentUpdatedCount != _persistedUpdatedCount ||
                       false;
            }
        }

        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                // For a new row, all ten columns go in, including the current key. For a loaded
                // row, only the columns whose current value differs from the persisted one go in,
                // and the key never does. For example, a loaded row with Comment changed from "A"
                // to "B" and UpdatedCount changed from 3 to 4 yields just those two pairs, and an
                // unchanged loaded row yields an empty collection.
                ArgumentParameterCollection _internalFieldValuePairs_ = new ArgumentParameterCollection();

                if (IsNew)
                {
                    _internalFieldValuePairs_[_tableInfo.AudienceLayoutLinkId] = S.Parameter(_currentAudienceLayoutLinkId);
                    _internalFieldValuePairs_[_tableInfo.AudienceLayoutId] = S.Parameter(_currentAudienceLayoutId);
                    _internalFieldValuePairs_[_tableInfo.TargetTable] = S.Parameter(_currentTargetTable, true);
                    _internalFieldValuePairs_[_tableInfo.TargetRecord] = S.Parameter(_currentTargetRecord);
                    _internalFieldValuePairs_[_tableInfo.Comment] = S.Parameter(_currentComment);
                    _internalFieldValuePairs_[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    _internalFieldValuePairs_[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    _internalFieldValuePairs_[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    _internalFieldValuePairs_[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    _internalFieldValuePairs_[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }
                else
                {
                    // A loaded row whose current key no longer matches its persisted key, for
                    // example after SetPrimaryKey, can't produce an UPDATE. The check throws
                    // before any pairs are collected.
                    if (_currentAudienceLayoutLinkId != _persistedAudienceLayoutLinkId) { throw new SoIllegalOperationException("The persisted and current primary key (e.g. AudienceLayoutLink.AudienceLayoutLinkId) should be the same for an SQL UPDATE command!", true); }
                    if (_currentAudienceLayoutId != _persistedAudienceLayoutId) { _internalFieldValuePairs_[_tableInfo.AudienceLayoutId] = S.Parameter(_currentAudienceLayoutId); }
                    if (_currentTargetTable != _persistedTargetTable) { _internalFieldValuePairs_[_tableInfo.TargetTable] = S.Parameter(_currentTargetTable, true); }
                    if (_currentTargetRecord != _persistedTargetRecord) { _internalFieldValuePairs_[_tableInfo.TargetRecord] = S.Parameter(_currentTargetRecord); }
                    if (_currentComment != _persistedComment) { _internalFieldValuePairs_[_tableInfo.Comment] = S.Parameter(_currentComment); }
                    if (_currentRegistered != _persistedRegistered) { _internalFieldValuePairs_[_tableInfo.Registered] = S.Parameter(_currentRegistered); }
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId) { _internalFieldValuePairs_[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId); }
                    if (_currentUpdated != _persistedUpdated) { _internalFieldValuePairs_[_tableInfo.Updated] = S.Parameter(_currentUpdated); }
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId) { _internalFieldValuePairs_[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId); }
                    if (_currentUpdatedCount != _persistedUpdatedCount) { _internalFieldValuePairs_[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true); }
                }
                return _internalFieldValuePairs_;
            }
        }

        #region Property AudienceLayoutLinkId

        /// <summary>
        /// Read-only. The key follows the current copy, which is changed only through the routes
        /// that bypass this property.
        /// </summary>
        public virtual int AudienceLayoutLinkId
        {
            get
            {
                return _currentAudienceLayoutLinkId;
            }
        }

        #endregion

        #region Property AudienceLayoutId

        public virtual int AudienceLayoutId
        {
            get
            {
                return _currentAudienceLayoutId;
            }

            // The guard only skips assigning an equal value. Dirtiness is not recorded here;
            // IsDirty works it out later. For example, with a persisted value of 5, setting 7
            // makes the row dirty and setting 5 again makes it clean.
            set
            {
                if (_currentAudienceLayoutId != value)
                {
                    _currentAudienceLayoutId = value;
                }
            }
        }

        #endregion

        #region Property TargetTable

        public virtual short TargetTable
        {
            get
            {
                return _currentTargetTable;
            }

            set
            {
                if (_currentTargetTable != value)
                {
                    _currentTargetTable = value;
                }
            }
        }

        #endregion

        #region Property TargetRecord

        public virtual int TargetRecord
        {
            get
            {
                return _currentTargetRecord;
            }

            set
            {
                if (_currentTargetRecord != value)
                {
                    _currentTargetRecord = value;
                }
            }
        }

        #endregion

        #region Property Comment

        public virtual string Comment
        {
            get
            {
                return _currentComment;
            }

            set
            {
                // A null value is accepted and stored as is. A null then counts as a change
                // against the persisted string.
                if (_currentComment != value)
                {
                    _currentComment = value;
                }
            }
        }

        #endregion

        #region Property Registered

        public virtual System.DateTime Registered
        {
            get
            {
                return _currentRegistered;
            }

            set
            {
                if (_currentRegistered != value)
                {
                    _currentRegistered = value;
                }
            }
        }

        #endregion

        #region Property RegisteredAssociateId

        public virtual int RegisteredAssociateId
        {
            get
            {
                return _currentRegisteredAssociateId;
            }

            set
            {
                if (_currentRegisteredAssociateId != value)
                {
                    _currentRegisteredAssociateId = value;
                }
            }
        }

        #endregion

        #region Property Updated

        public virtual System.DateTime Updated
        {
            get
            {
                return _currentUpdated;
            }

            set
            {
                if (_currentUpdated != value)
                {
                    _currentUpdated = value;
                }
            }
        }

        #endregion

        #region Property UpdatedAssociateId

        public virtual int UpdatedAssociateId
        {
            get
            {
                return _currentUpdatedAssociateId;
            }

            set
            {
                if (_currentUpdatedAssociateId != value)
                {
                    _currentUpdatedAssociateId = value;
                }
            }
        }

        #endregion

        #region Property UpdatedCount

        public virtual short UpdatedCount
        {
            get
            {
                return _currentUpdatedCount;
            }

            set
            {
                if (_currentUpdatedCount != value)
                {
                    _currentUpdatedCount = value;
                }
            }
        }

        #endregion


        protected override void Reset()
        {
            // Overwrites every current value with its persisted value, discarding all unsaved
            // edits. Afterwards IsDirty is false.
            _currentAudienceLayoutLinkId = _persistedAudienceLayoutLinkId;
            _currentAudienceLayoutId = _persistedAudienceLayoutId;
            _currentTargetTable = _persistedTargetTable;
            _currentTargetRecord = _persistedTargetRecord;
            _currentComment = _persistedComment;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }

        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The cast throws if the reader was built for a different TableInfo type. Replacing
            // _tableInfo here means later field lookups use the loaded table info.
            _tableInfo = (AudienceLayoutLinkTableInfo)tableInfo;

            // Each cell is unboxed to its column's exact type. A value boxed as any other type
            // makes the load throw partway through, with only some persisted fields already
            // overwritten.
            _persistedAudienceLayoutLinkId = (int)reader[_tableInfo.AudienceLayoutLinkId];
            _persistedAudienceLayoutId = (int)reader[_tableInfo.AudienceLayoutId];
            _persistedTargetTable = (short)reader[_tableInfo.TargetTable];
            _persistedTargetRecord = (int)reader[_tableInfo.TargetRecord];
            _persistedComment = (string)reader[_tableInfo.Comment];
            _persistedRegistered = (System.DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (System.DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];

            // Must come after all the persisted fields are filled, so that the current copy
            // matches them. A freshly loaded row is clean, and it is not new unless its key read
            // as 0.
            Reset();
        }

        protected override void SetPrimaryKey(int primaryKey)
        {
            // Changes only the current key. The persisted key, and so IsNew, catches up only when
            // OnSavedAsync copies the current values over after a successful save.
            _currentAudienceLayoutLinkId = primaryKey;
        }

        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                // Only a successful insert or update commits the current values as persisted.
                // After that the row is clean, and if the current key was, say, 17, IsNew turns
                // false. On failure, or for any other SqlType, both copies stay as they are, so
                // the row stays dirty and builds the same column list on a retry. The base handler
                // runs in every case.
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    _persistedAudienceLayoutLinkId = _currentAudienceLayoutLinkId;
                    _persistedAudienceLayoutId = _currentAudienceLayoutId;
                    _persistedTargetTable = _currentTargetTable;
                    _persistedTargetRecord = _currentTargetRecord;
                    _persistedComment = _currentComment;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                }
            }
            await base.OnSavedAsync(bSucceeded);
        }
        public override void Validate(RowValidator rowValidator)
        {
            // Each current value is passed by ref, so the validator can change it in place. The
            // persisted copy is left untouched, so any change the validator makes shows up in
            // IsDirty and in the UPDATE columns.
            rowValidator.ValidateField(ref _currentAudienceLayoutLinkId, _tableInfo.AudienceLayoutLinkId);
            rowValidator.ValidateField(ref _currentAudienceLayoutId, _tableInfo.AudienceLayoutId);
            rowValidator.ValidateField(ref _currentTargetTable, _tableInfo.TargetTable);
            rowValidator.ValidateField(ref _currentTargetRecord, _tableInfo.TargetRecord);
            rowValidator.ValidateField(ref _currentComment, _tableInfo.Comment);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }
    }
}
