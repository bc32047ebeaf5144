/*
 * Holds one record of a reasons table in memory, keeping two copies of every column: the values
 * last read or saved (persisted) and the values being edited (current). Loading fills the
 * persisted copy and then copies it into the current one, while property setters and the
 * string-keyed indexer change only the current copy. Dirtiness and the column list for INSERT or
 * UPDATE both come from comparing the two copies, and a successful insert or update copies current
 * back into persisted. Rows are fetched through the nested index classes (by id, by name, or by a
 * buildable restriction), each of which builds a row that carries the index and asks it to load
 * itself. A plain record class with the same columns follows the row class.
 */
using System;
using ZenreTix.Data;
using ZenreTix.Data.Query;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.Factory;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.Rows
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public partial class ReasonRow: TableRowBase, IMDOListElement
    {
    #region Private Fields
        /// <summary>
        /// <inheritdoc cref="ReasonTableInfo" />
        /// </summary>
        private ReasonTableInfo _tableInfo;

        /// <summary>
        /// <inheritdoc cref="ReasonRow.ReasonId" />
        /// </summary>
        protected int _persistedReasonId;
        /// <summary>
        /// <inheritdoc cref="ReasonRow.Rank" />
        /// </summary>
        protected short _persistedRank;
        /// <summary>
        /// <inheritdoc cref="ReasonRow.Deleted" />
        /// </summary>
        protected short _persistedDeleted;
        /// <summary>
        /// <inheritdoc cref="ReasonRow.RegisteredAssociateId" />
        /// </summary>
        protected int _persistedRegisteredAssociateId;
        /// <summary>
        /// <inheritdoc cref="ReasonRow.UpdatedAssociateId" />
        /// </summary>
        protected int _persistedUpdatedAssociateId;
        /// <summary>
        /// <inheritdoc cref="ReasonRow.UpdatedCount" />
        /// </summary>
        protected short _persistedUpdatedCount;

        /// <summary>
        /// <inheritdoc cref="ReasonRow.ReasonId" />
        /// </summary>
        protected int _currentReasonId;
        /// <summary>
        /// <inheritdoc cref="ReasonRow.Rank" />
        /// </summary>
        protected short _currentRank;
        /// <summary>
        /// <inheritdoc cref="ReasonRow.Deleted" />
        /// </summary>
        protected short _currentDeleted;
        /// <summary>
        /// <inheritdoc cref="ReasonRow.RegisteredAssociateId" />
        /// </summary>
        protected int _currentRegisteredAssociateId;
        /// <summary>
        /// <inheritdoc cref="ReasonRow.UpdatedAssociateId" />
        /// </summary>
        protected int _currentUpdatedAssociateId;
        /// <summary>
        /// <inheritdoc cref="ReasonRow.UpdatedCount" />
        /// </summary>
        protected short _currentUpdatedCount;
    #endregion

        #region [] Field accessor
        public override object this[string fieldName]
        {
            get
            {
                // Names are matched after lowercasing and removing underscores, so "Reason_Id",
                // "REASONID" and "reasonId" all reach the same case; the getter returns current
                // values, not persisted ones.
                switch(fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "reasonid":
                        return this.ReasonId;
                    case "name":
                        return this.Name;
                    case "rank":
                        return this.Rank;
                    case "tooltip":
                        return this.Tooltip;
                    case "deleted":
                        return this.Deleted;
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
                        // Any name outside the ten columns fails here, including the empty string,
                        // which normalizes to "" and matches no case.
                        throw new System.ArgumentException("Unknown field: " + fieldName);
                }
            }
            // Each cast unboxes the object, so the boxed type must match exactly: passing a boxed
            // int 5 for "rank" throws InvalidCastException because the property is a short, and
            // passing null fails for every non-string column.
            set
            {
                switch(fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    // The key cannot be set by name; it changes only through SetPrimaryKey or an
                    // index's UpdateRow, which write the current id field directly.
                    case "reasonid":
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "name":
                        Name = (string)value;
                        break;
                    case "rank":
                        Rank = (short)value;
                        break;
                    case "tooltip":
                        Tooltip = (string)value;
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
                        throw new System.ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

    #region Protected proxies methods
        /// <summary>
        /// Repeats the indexer setter's name matching and casts, so both routes into the row
        /// enforce the same primary-key refusal and the same exact-type unboxing.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch(fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "reasonid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "name":
                    Name = (string)value;
                    break;
                case "rank":
                    Rank = (short)value;
                    break;
                case "tooltip":
                    Tooltip = (string)value;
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
                    throw new System.ArgumentException("Unknown field: " + fieldName);
            }
        }
    #endregion

        #endregion

        #region Persisted/Current fields accessors
        #region GetPersistedFieldValue

        /// <summary>
        /// Returns the last loaded or saved value of a column, masked by the read right for that
        /// column, or null when the field belongs to a different table.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // A saved row must be asked with a field from the very same table-info object; a new
            // row also accepts a field from any table info for which IsSameTable returns true.
            if ((field.Parent == TableInfo && !this.IsNew) ||
               (field.Parent.IsSameTable(TableInfo) && this.IsNew))
            {
                switch(field.Name.ToLowerInvariant().Replace("_",""))
                {
                    case "reasonid":
                        // Without read right each column yields a neutral value instead of the
                        // stored one: 0 for numbers, an empty string for text and
                        // DateTime.MinValue for dates, so a caller cannot tell a masked 0 from a
                        // stored 0 without IsPersistedFieldValueKnown.
                        return _sentries.FieldRight(_tableInfo.ReasonId).CanDo(EFieldRight.Read) ? _persistedReasonId : 0;
                    case "name":
                        if (!_sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read))
                            return string.Empty;
                        else
                            return _persistedName;
                    case "rank":
                        return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read) ? _persistedRank : (short) 0;
                    case "tooltip":
                        if (!_sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read))
                            return string.Empty;
                        else
                            return _persistedTooltip;
                    case "deleted":
                        return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read) ? _persistedDeleted : (short) 0;
                    case "registered":
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
                    case "updatedcount":
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short) 0;
                    default:
                        throw new System.ArgumentException("Unknown field: " + field.Name);
                }
            }
            // Reached only when the field's table test above fails; an unknown name on the right
            // table throws instead.
            return null;
        }

        /// <summary>
        /// Answers whether GetPersistedFieldValue would return the real stored value, which for a
        /// matching table comes down to the read right on that column.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if ((field.Parent == TableInfo && !this.IsNew) ||
               (field.Parent.IsSameTable(TableInfo) && this.IsNew))
            {
                // Unlike GetPersistedFieldValue, this switch has no default branch, so an unknown
                // field name falls through and yields false rather than an exception.
                switch(field.Name.ToLowerInvariant().Replace("_",""))
                {
                    case "reasonid":
                        return _sentries.FieldRight(_tableInfo.ReasonId).CanDo(EFieldRight.Read);
                    case "name":
                        return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
                    case "rank":
                        return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read);
                    case "tooltip":
                        return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read);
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
            return false;
        }
        #endregion

        #region Persited field variables

        /// <summary>
        /// The starting values of these persisted fields are the same neutral values
        /// GetPersistedFieldValue hands out when reading is not allowed.
        /// </summary>
        protected string _persistedName = String.Empty;

        protected string _persistedTooltip = String.Empty;

        protected DateTime _persistedRegistered = DateTime.MinValue;

        protected DateTime _persistedUpdated = DateTime.MinValue;

        #endregion

        #region Current field variables

        /// <summary>
        /// Current fields start equal to their persisted twins, so a freshly created row compares
        /// as not dirty until something is changed.
        /// </summary>
        protected string _currentName = string.Empty;

        protected string _currentTooltip = string.Empty;

        protected DateTime _currentRegistered = DateTime.MinValue;

        protected DateTime _currentUpdated = DateTime.MinValue;

        #endregion
        #endregion

        /// <summary>
        /// Constructor is hidden. Use CreateNew if necessary.
        /// </summary>
        protected internal ReasonRow(ReasonRowIdxBase idx)
        :  base(idx)
        {
            // With no index the table info is looked up directly; with an index the row shares the
            // index's table info, which OnLoad may later replace with the one it is given.
            if (idx == null)
                _tableInfo = TablesInfo.GetReasonTableInfo();
            else
                _tableInfo = idx.TableInfo;
        }

        /// <summary>
        /// Allocate a new row object.
        /// </summary>
        public static ReasonRow CreateNew()
        {
            // Goes through the class factory rather than the constructor, with no constructor
            // arguments, so the row starts without an index and with default table info.
            return (ReasonRow) ZenreTix.Factory.ClassFactory.Create(typeof(ReasonRow));
        }

        /// <summary>
        /// Reads a Row from the database.
        /// </summary>
        public static ReasonRow GetFromReader(SoDataReader reader, ReasonTableInfo tableInfo)
        {
            // The row is created first so that a reader with no ReasonId value still gives back an
            // empty row instead of null.
            var row = CreateNew();
            // Only a present key triggers Load; otherwise every field keeps its default and the
            // row reports IsNew because its persisted id is 0.
            if (reader[tableInfo.ReasonId] != null)
            {
                row.Load(reader, tableInfo);
            }
            return row;
        }

        #region Optimized query methods
        /// <summary>
        /// The attribute asks the sync-method generator to emit a synchronous twin of this method
        /// without the async plumbing.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async System.Threading.Tasks.Task<ReasonRow> GetFromCustomSearchAsync(
            CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        {
            return await query.ToReasonRowAsync(cancellationToken);
        }

        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async System.Threading.Tasks.Task<ReasonRow> GetFromIdxReasonIdAsync(int reasonId, System.Threading.CancellationToken cancellationToken = default)
        {
            // Looks up the row whose key equals reasonId; the restriction comes from
            // IdxReasonId.InnerRestriction.
            var query = new IdxReasonId(reasonId);
            return await query.ToReasonRowAsync(cancellationToken);
        }

        public static async System.Threading.Tasks.Task<ReasonRow> GetFromIdxNameAsync(string name, System.Threading.CancellationToken cancellationToken = default)
        {
            // Same path as the id lookup but restricted on the Name column; IdxName.UpdateRow can
            // also copy the name into the row's current name.
            var query = new IdxName(name);
            return await query.ToReasonRowAsync(cancellationToken);
        }
        #endregion


        /// <summary>
        /// Both this property and ReasonTableInfo return the same field, so replacing _tableInfo in
        /// OnLoad changes what either one reports.
        /// </summary>
        public override TableInfo TableInfo
        {
            get { return this._tableInfo; }
        }

        /// <summary>
        /// Hides the base member of the same name with a version typed to this table, sparing
        /// callers a cast.
        /// </summary>
        public new ReasonTableInfo ReasonTableInfo
        {
            get { return _tableInfo; }
        }

        public override async System.Threading.Tasks.Task SetDefaultsAsync(
            DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
        {
            // Defaulting is handed to RowDefaulter with this row and the caller's strategy; what
            // values are chosen depends on that strategy.
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// Builds a debugging label from the current values; for a new row whose name was set to
        /// "Late" and tooltip left empty it gives "Reason [New] [Dirty] (0) Late, ", keeping the
        /// trailing comma and space.
        /// </summary>
        public override string ToString()
        {
            string result = "Reason ";
            if (IsNew) result += "[New] ";
            if (IsDirty) result += "[Dirty] ";
            result = result + "(";
            result = result + ReasonId;
            result = result + ") ";
            // Empty name or tooltip is left out entirely, so a row with both empty ends after the
            // parenthesized id and its space.
            if (_currentName != string.Empty)
            {
                result = result + _currentName + ", ";
            }
            if (_currentTooltip != string.Empty)
            {
                result = result + _currentTooltip + ", ";
            }
            return result;
        }

    #region IMDOListElement Members
        /// <summary>
        /// Decides which element kinds may report a Key; it is set from outside through
        /// ElementType.
        /// </summary>
        protected MDOListElementType _nodeType;
        public MDOListElementType ElementType
        {
            get{ return _nodeType; }
            set{ _nodeType = value; }
        }

        /// <summary>
        /// The key of a list element is the current reason id, so a new row reports 0, or -1 after
        /// SetRowAsNew.
        /// </summary>
        public int Key
        {
            get
            {
                switch(_nodeType)
                {
                    case MDOListElementType.Item:
                    case MDOListElementType.Heading:
                    case MDOListElementType.HeadingLink:   
                        return ReasonId;
                    default:
                        // Any element type other than the three listed, including an unset one
                        // that does not equal them, makes reading Key throw.
                        throw new SoException("The nodetype was of the wrong type! Source: " + GetType().FullName, true);
                }
            }
        }

        /// <summary>
        /// Hands back the row itself, so list consumers receive the full object and read whatever
        /// fields they need.
        /// </summary>
        public object Value
        {
            get { return this; }
        }
    #endregion

        /// <summary>
        /// Built from the current id, so after SetPrimaryKey the new key is used even though the
        /// persisted id has not yet caught up.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            get { return S.Parameter(Convert.ToInt32(_currentReasonId)); }
        }

        #region IsNew/IsDirty/Dirtiness
        protected override FieldInfo InnerPrimaryKey 
        {
            get { return _tableInfo.ReasonId; }
        }

        /// <summary>
        /// A row counts as new while no key has been persisted; OnSavedAsync sets the persisted id
        /// after a successful insert, and SetRowAsNew clears it again.
        /// </summary>
        public override bool IsNew
        {
            get { return _persistedReasonId==0; }
        }

        /// <summary>
        /// Forces the row to be treated as new: persisted id becomes 0 so IsNew is true, and
        /// current id becomes -1, which differs from 0 and so makes IsDirty true as well.
        /// </summary>
        public override void SetRowAsNew()
        {   
            _persistedReasonId = 0;
            _currentReasonId = -1;
        }

        /// <summary>
        /// Dirtiness is computed, not flagged: each current value is compared with its persisted
        /// twin, with strings compared by value, so setting a name to "A", then back to its saved
        /// value, leaves the row clean again.
        /// </summary>
        public override bool IsDirty
        {
            get { return _currentReasonId != _persistedReasonId ||
                _currentName != _persistedName ||
                _currentRank != _persistedRank ||
                _currentTooltip != _persistedTooltip ||
                _currentDeleted != _persistedDeleted ||
                _currentRegistered != _persistedRegistered ||
                _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
                _currentUpdated != _persistedUpdated ||
                _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
                _currentUpdatedCount != _persistedUpdatedCount; }
        }
        #endregion

        #region Database commands
        #region UPDATE
        /// <summary>
        /// Supplies the column-to-value pairs for the save command: every column for a new row,
        /// only the changed columns for an existing one.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection parameters = new ArgumentParameterCollection();
                // For a new row all ten columns are sent, the key included, whatever their values;
                // default text is empty and default dates are DateTime.MinValue.
                if (IsNew)
                {
                    parameters[_tableInfo.ReasonId] = S.Parameter(_currentReasonId);
                    parameters[_tableInfo.Name] = S.Parameter(_currentName);
                    parameters[_tableInfo.Rank] = S.Parameter(_currentRank, true);
                    parameters[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
                    parameters[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
                    parameters[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    parameters[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    parameters[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    parameters[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    parameters[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }
                else
                {
                    // An existing row must keep its key, since the UPDATE is addressed by that
                    // key; a changed current id aborts the save before any column is collected.
                    if (_currentReasonId != _persistedReasonId)
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. Reason.ReasonId) should be the same for an SQL UPDATE command!", true);
                    // Each remaining column is added only when it differs, so an existing row with
                    // nothing changed yields an empty collection.
                    if (_currentName != _persistedName)
                    {
                        parameters[_tableInfo.Name] = S.Parameter(_currentName);
                    }
                    if (_currentRank != _persistedRank)
                    {
                        parameters[_tableInfo.Rank] = S.Parameter(_currentRank, true);
                    }
                    if (_currentTooltip != _persistedTooltip)
                    {
                        parameters[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
                    }
                    if (_currentDeleted != _persistedDeleted)
                    {
                        parameters[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
                    }
                    if (_currentRegistered != _persistedRegistered)
                    {
                        parameters[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    }
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                    {
                        parameters[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    }
                    if (_currentUpdated != _persistedUpdated)
                    {
                        parameters[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    }
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                    {
                        parameters[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    }
                    if (_currentUpdatedCount != _persistedUpdatedCount)
                    {
                        parameters[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    }
                }
                // Returns a fresh collection on every read, so callers can change it without
                // affecting the row.
                return parameters;
            }
        }
        #endregion
        #endregion


        #region Field access
        #region ReasonId
        /// <summary>
        /// The key has no public setter; it is written only by SetPrimaryKey,
        /// IdxReasonId.UpdateRow, SetRowAsNew, Reset and OnLoad.
        /// </summary>
        public virtual int ReasonId
        {
          get { return _currentReasonId; }
        }


        #endregion

        #region Name
        /// <summary>
        /// Like every setter below, this writes only the current value and does not touch the
        /// persisted one, leaving IsDirty and the UPDATE list to detect the change.
        /// </summary>
        public virtual string Name
        {
            get {return _currentName;}
            set
            {
                // The equality check only skips a redundant write; assigning unconditionally would
                // give the same state.
                if (_currentName != value)
                {
                    _currentName = value;
                }
            }
        }

        #endregion

        #region Rank
        public virtual short Rank
        {
            get {return _currentRank;}
            set
            {
                if (_currentRank != value)
                {
                    _currentRank = value;
                }
            }
        }

        #endregion

        #region Tooltip
        public virtual string Tooltip
        {
            get {return _currentTooltip;}
            set
            {
                if (_currentTooltip != value)
                {
                    _currentTooltip = value;
                }
            }
        }

        #endregion

        #region Deleted
        public virtual short Deleted
        {
            get {return _currentDeleted;}
            set
            {
                if (_currentDeleted != value)
                {
                    _currentDeleted = value;
                }
            }
        }

        #endregion

        #region Registered
        /// <summary>
        /// The date is stored as given, with its Kind, and compared with its persisted twin by
        /// DateTime equality, which looks at ticks only.
        /// </summary>
        public virtual DateTime Registered
        {
            get {return _currentRegistered;}
            set
            {
                if (_currentRegistered != value)
                {
                    _currentRegistered = value;
                }
            }
        }

        #endregion

        #region RegisteredAssociateId
        public virtual int RegisteredAssociateId
        {
            get {return _currentRegisteredAssociateId;}
            set
            {
                if (_currentRegisteredAssociateId != value)
                {
                    _currentRegisteredAssociateId = value;
                }
            }
        }

        #endregion

        #region Updated
        public virtual DateTime Updated
        {
            get {return _currentUpdated;}
            set
            {
                if (_currentUpdated != value)
                {
                    _currentUpdated = value;
                }
            }
        }

        #endregion

        #region UpdatedAssociateId
        public virtual int UpdatedAssociateId
        {
            get {return _currentUpdatedAssociateId;}
            set
            {
                if (_currentUpdatedAssociateId != value)
                {
                    _currentUpdatedAssociateId = value;
                }
            }
        }

        #endregion

        #region UpdatedCount
        public virtual short UpdatedCount
        {
            get {return _currentUpdatedCount;}
            set
            {
                if (_currentUpdatedCount != value)
                {
                    _currentUpdatedCount = value;
                }
            }
        }
        #endregion
        #endregion

        #region Protected methods
        /// <summary>
        /// Discards edits by copying every persisted value over its current twin, which makes
        /// IsDirty false.
        /// </summary>
        protected override void Reset()
        {
            _currentReasonId = _persistedReasonId;
            _currentName = _persistedName;
            _currentRank = _persistedRank;
            _currentTooltip = _persistedTooltip;
            _currentDeleted = _persistedDeleted;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }

        /// <summary>
        /// Fills only the persisted copy from the reader and then calls Reset, so after a load
        /// current and persisted agree and the row is clean.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The row adopts the table info it was loaded with, and this is the one later field
            // lookups and rights checks use; a table info of another type makes this cast throw.
            this._tableInfo = (ReasonTableInfo) tableInfo;
            // Every read is a direct cast, so each column value in the reader must already be of
            // exactly the field's type for the cast to succeed.
            _persistedReasonId = (int) reader[this._tableInfo.ReasonId];
            _persistedName = (string) reader[this._tableInfo.Name];
            _persistedRank = (short) reader[this._tableInfo.Rank];
            _persistedTooltip = (string) reader[this._tableInfo.Tooltip];
            _persistedDeleted = (short) reader[this._tableInfo.Deleted];
            _persistedRegistered = (DateTime) reader[this._tableInfo.Registered];
            _persistedRegisteredAssociateId = (int) reader[this._tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime) reader[this._tableInfo.Updated];
            _persistedUpdatedAssociateId = (int) reader[this._tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short) reader[this._tableInfo.UpdatedCount];
            this.Reset();
        }

        /// <summary>
        /// Sets only the current id; the persisted id stays behind until OnSavedAsync copies it, so
        /// IsNew stays true until the save reports success.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentReasonId = primaryKey;
        }

        protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// After a save, current values become the persisted baseline, but only when the save
        /// succeeded and was an insert or an update.
        /// </summary>
        protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                // Any other command type, or a failed save, leaves the persisted copy unchanged,
                // so the row stays dirty and a retry sends the same columns.
                if (this.SqlType == SqlType.IsInsert ||
                    this.SqlType == SqlType.IsUpdate)
                {
                    _persistedReasonId = _currentReasonId;
                    _persistedName = _currentName;
                    _persistedRank = _currentRank;
                    _persistedTooltip = _currentTooltip;
                    _persistedDeleted = _currentDeleted;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                }
            }
            // The base handler runs in every case, after the persisted copy has been brought up to
            // date.
            await base.OnSavedAsync(bSucceeded);
        }
    #endregion
/// <summary>
/// Passes each current field by reference together with its column description, so the validator
/// can read it and also replace it in place.
/// </summary>
public override void Validate(RowValidator rowValidator)
{
    rowValidator.ValidateField(ref _currentReasonId, _tableInfo.ReasonId);
    rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
    rowValidator.ValidateField(ref _currentRank, _tableInfo.Rank);
    rowValidator.ValidateField(ref _currentTooltip, _tableInfo.Tooltip);
    rowValidator.ValidateField(ref _currentDeleted, _tableInfo.Deleted);
    rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
    rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
    rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
    rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
    rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
}
    #region Index classes
        /// <summary>
        /// Base class for all indices on the Reason table.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract partial class ReasonRowIdxBase : IdxBase<ReasonTableInfo>
        {
            /// <summary>
            /// Converting an index to a row runs the synchronous load at once, so a plain
            /// assignment from an index performs a query.
            /// </summary>
            public static implicit operator ReasonRow(ReasonRowIdxBase pThis)
            {
                return pThis.ToReasonRow();
            }

            /// <summary>
            /// Same as above for the collection type: the conversion calls ToReasonRows and loads
            /// every matching row.
            /// </summary>
            public static implicit operator ReasonRows(ReasonRowIdxBase pThis)
            {
                return pThis.ToReasonRows();
            }

            /// <summary>
            /// Every index starts from the shared table info for this table, which the row
            /// constructor then takes over from the index.
            /// </summary>
            protected ReasonRowIdxBase() : base(TablesInfo.GetReasonTableInfo())
            {
            }

            /// <summary>
            /// Kept only as an alias that returns the inherited TableInfo, typed to this table.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public new ReasonTableInfo ReasonTableInfo
            {
                get { return TableInfo; }
            }

            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<ReasonRow> ToReasonRowAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                return await ToReasonRowAsync(null, cancellationToken);
            }

            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<ReasonRow> ToReasonRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default)
            {
                // The index is passed as the constructor argument, so the new row takes the
                // index's table info; the row then loads itself through the index, optionally via
                // the handler.
                var row = (ReasonRow?) ClassFactory.Create(typeof(ReasonRow), new object[] { this });

                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<ReasonRows> ToReasonRowsAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                return await ToReasonRowsAsync(null, cancellationToken);
            }

            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<ReasonRows> ToReasonRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
            {
                // The collection is built around this index and filled by RowsLoadAsync; the
                // factory, when given, is passed along to it.
                var rows = new ReasonRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);

                return rows;
            }

            /// <summary>
            /// Synchronous forms of the load methods, following the same create-then-load steps
            /// without awaiting.
            /// </summary>
            public ReasonRow ToReasonRow()
            {
                return ToReasonRow(null);
            }

            public ReasonRow ToReasonRow(ITableRowLoadHandler handler)
            {
                var row = (ReasonRow?) ClassFactory.Create(typeof(ReasonRow), new object[] { this });
                row.RowLoad(handler);

                return row;
            }

            public ReasonRows ToReasonRows()
            {
                return ToReasonRows(null);
            }

            public ReasonRows ToReasonRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                var rows = new ReasonRows(this);
                rows.RowsLoad(tableRowHandlerFactory);

                return rows;
            }
        }

        /// <summary>
        /// Base class for all unique indices on the Reason table.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class ReasonRowIdx: ReasonRowIdxBase
        {
            protected ReasonRowIdx() : base()
            {
            }
        }


        /// <summary>
        /// Index on the Reason_cic.ReasonId field
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public class IdxReasonId: ReasonRowIdx
        {
            /// <summary>
            /// The key value that both the WHERE restriction and UpdateRow use.
            /// </summary>
            private int _reasonId;

            public IdxReasonId(int reasonId): base()
            {
                _reasonId = reasonId;
            }

            /// <summary>
            /// Copies the index's key into the row's current id directly, bypassing the indexer's
            /// refusal to assign the primary key.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                var row = (ReasonRow) baseRow;

                row._currentReasonId = _reasonId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // Matches rows whose ReasonId equals the given value, passed as a parameter
                    // rather than inlined into the SQL text.
                    return TableInfo.ReasonId.Equal(S.Parameter(_reasonId));
                }
            }
        }


        /// <summary>
        /// Index on the Reason_cic.Name field
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public class IdxName: ReasonRowIdx
        {
            private string _name;

            /// <summary>
            /// A null name is stored as is; the restriction then compares the Name column with that
            /// value.
            /// </summary>
            public IdxName(string name): base()
            {
                _name = name;
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                var row = (ReasonRow) baseRow;

                // Writes the searched name into the row's current name field, the same field the
                // Name property reads.
                row._currentName = _name;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.Name.Equal(S.Parameter(_name));
                }
            }
        }

        /// <summary>Custom searches with buildable restrictions</summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch: ReasonRowIdx
        {
            /// <summary>
            /// Starts out null, meaning no restriction until one is set or combined in.
            /// </summary>
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch() : base()
            {
                // The order-by object exists from construction, so callers can add sort terms
                // through OrderBy without assigning one first.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Leaves the row unchanged, as there is no single field value a free-form search could
            /// copy into it.
            /// </summary>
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

            /// <summary>
            /// Assigning replaces whatever the And and Or helpers have built so far.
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
            /// With no restriction yet, the argument becomes the restriction; afterwards each call
            /// wraps the existing one, so And(a), Or(b), And(c) builds a.Or(b).And(c), and call
            /// order decides the grouping.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Same rule as RestrictionAnd: the first call just stores its argument, and later
            /// calls combine the existing restriction with it using Or.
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
    /// A plain holder for the same ten columns, with the same starting values as the row's fields:
    /// empty text, DateTime.MinValue dates and zero numbers.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ReasonRecordData
    {
        public int ReasonId;
        public string Name = string.Empty;
        public short Rank;
        public string Tooltip = string.Empty;
        public short Deleted;
        public DateTime Registered = DateTime.MinValue;
        public int RegisteredAssociateId;
        public DateTime Updated = DateTime.MinValue;
        public int UpdatedAssociateId;
        public short UpdatedCount;
    }
}
