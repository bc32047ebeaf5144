/*
 * Holds one TreeExplorerLink table row as two parallel sets of fields: the persisted values last
 * read from or written to the database, and the current values that callers edit. Loading fills
 * the persisted set and copies it into the current set, while edits change only the current set.
 * Comparing the two sets decides IsNew and IsDirty and which columns InnerFieldValuePairs sends. A
 * successful insert or update copies current back into persisted. Name-based access maps column
 * names onto these fields, and reads of persisted values by name are filtered by per-field read
 * rights.
 */
using System;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public partial class TreeExplorerLinkRow : TableRowBase
    {
        /// <summary>
        /// Column metadata used to look up reader values, field rights and parameter keys; set by
        /// the constructor and replaced on each OnLoad.
        /// </summary>
        private TreeExplorerLinkTableInfo _tableInfo;
        /// <summary>
        /// Primary key as last loaded or saved; zero means the row has not been stored, which is
        /// exactly how IsNew is decided.
        /// </summary>
        protected int _persistedTreeExplorerLinkId = 0;
        /// <summary>
        /// Primary key the row will be saved with; changed by SetPrimaryKey, Reset, SetRowAsNew (to
        /// -1) and an index's UpdateRow.
        /// </summary>
        protected int _currentTreeExplorerLinkId = 0;

        public override object this[string fieldName]
        {
            get
            {

                // Names are lower-cased and stripped of underscores before matching, so
                // Session_Key and SESSIONKEY both become sessionkey, and the key answers to both
                // id and TreeExplorerLink_Id; reads return the current values, not the persisted
                // ones.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                    case "treeexplorerlinkid":
                        return TreeExplorerLinkId;
                    case "entryid":
                        return EntryId;
                    case "icon":
                        return Icon;
                    case "href":
                        return Href;
                    case "target":
                        return Target;
                    case "tooltip":
                        return Tooltip;
                    case "sessionkey":
                        return SessionKey;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            set
            {

                // The setter goes through the public properties, so only the current value
                // changes; a value of the wrong type fails at the cast, and a null for entryid
                // fails when unboxed to int.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                    case "treeexplorerlinkid":
                        // Writing the key by name is refused; it changes only through
                        // SetPrimaryKey, Reset, SetRowAsNew or an index's UpdateRow.
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "entryid":
                        EntryId = (int)value;
                        break;
                    case "icon":
                        Icon = (string)value;
                        break;
                    case "href":
                        Href = (string)value;
                        break;
                    case "target":
                        Target = (string)value;
                        break;
                    case "tooltip":
                        Tooltip = (string)value;
                        break;
                    case "sessionkey":
                        SessionKey = (string)value;
                        break;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Same name mapping and casts as the indexer setter, used by the base class to set values
        /// by name; the primary key is refused here too.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "id":
                case "treeexplorerlinkid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "entryid":
                    EntryId = (int)value;
                    break;
                case "icon":
                    Icon = (string)value;
                    break;
                case "href":
                    Href = (string)value;
                    break;
                case "target":
                    Target = (string)value;
                    break;
                case "tooltip":
                    Tooltip = (string)value;
                    break;
                case "sessionkey":
                    SessionKey = (string)value;
                    break;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // Values are answered only for a field of this row's own table info when the row is
            // stored, or of an equivalent table (IsSameTable) when it is new; any other field gets
            // null rather than an exception.
            if ((field.Parent == TableInfo && !IsNew) ||
                 (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                        // Each column is gated by its read right: without it the caller gets the
                        // column's default (0, -1 or an empty string) instead of the stored value,
                        // so a hidden value looks the same as an unset one.
                        return (_sentries.FieldRight(this._tableInfo.TreeExplorerLinkId).CanDo(EFieldRight.Read) ? _persistedTreeExplorerLinkId : 0);
                    case "entryid":
                        return (_sentries.FieldRight(this._tableInfo.EntryId).CanDo(EFieldRight.Read) ? _persistedEntryId : -1);
                    case "icon":
                        if (!_sentries.FieldRight(this._tableInfo.Icon).CanDo(EFieldRight.Read)) return string.Empty;
                        return _persistedIcon;
                    case "href":
                        if (!_sentries.FieldRight(this._tableInfo.Href).CanDo(EFieldRight.Read)) return string.Empty;
                        return _persistedHref;
                    case "target":
                        if (!_sentries.FieldRight(this._tableInfo.Target).CanDo(EFieldRight.Read)) return string.Empty;
                        return _persistedTarget;
                    case "tooltip":
                        if (!_sentries.FieldRight(this._tableInfo.Tooltip).CanDo(EFieldRight.Read)) return string.Empty;
                        return _persistedTooltip;
                    case "sessionkey":
                        if (!_sentries.FieldRight(this._tableInfo.SessionKey).CanDo(EFieldRight.Read)) return string.Empty;
                        return _persistedSessionKey;
                    default:
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            return null;
        }

        /// <summary>
        /// Mirrors the tests in GetPersistedFieldValue, so callers can tell a real stored default
        /// from one masked by missing rights; unknown names give false here instead of throwing.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if ((field.Parent == TableInfo && !IsNew) ||
                 (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                        return (_sentries.FieldRight(this._tableInfo.TreeExplorerLinkId).CanDo(EFieldRight.Read));
                    case "entryid":
                        return (_sentries.FieldRight(this._tableInfo.EntryId).CanDo(EFieldRight.Read));
                    case "icon":
                        return (_sentries.FieldRight(this._tableInfo.Icon).CanDo(EFieldRight.Read));
                    case "href":
                        return (_sentries.FieldRight(this._tableInfo.Href).CanDo(EFieldRight.Read));
                    case "target":
                        return (_sentries.FieldRight(this._tableInfo.Target).CanDo(EFieldRight.Read));
                    case "tooltip":
                        return (_sentries.FieldRight(this._tableInfo.Tooltip).CanDo(EFieldRight.Read));
                    case "sessionkey":
                        return (_sentries.FieldRight(this._tableInfo.SessionKey).CanDo(EFieldRight.Read));
                    default:
                        return false;
                }
            }
            return false;
        }
        #region Table fields declaration

        /// <summary>
        /// These defaults match the current fields below, so a freshly created row compares equal
        /// column by column and is not dirty.
        /// </summary>
        protected int _persistedEntryId = -1;

        protected string _persistedIcon = string.Empty;

        protected string _persistedHref = string.Empty;

        protected string _persistedTarget = string.Empty;

        protected string _persistedTooltip = string.Empty;

        protected string _persistedSessionKey = string.Empty;
        /// <summary>
        /// Current values edited through the properties; EntryId starts at -1 in both sets.
        /// </summary>
        protected int _currentEntryId = -1;

        protected string _currentIcon = string.Empty;

        protected string _currentHref = string.Empty;

        protected string _currentTarget = string.Empty;

        protected string _currentTooltip = string.Empty;

        protected string _currentSessionKey = string.Empty;
        #endregion
        #region Constructor(s)

        /// <summary>
        /// A row built for a lookup takes its table info from the index; without an index the
        /// standard TreeExplorerLink table info is used.
        /// </summary>
        protected internal TreeExplorerLinkRow(TreeExplorerLinkRow.TreeExplorerLinkRowIdxBase idx) : base(idx)
        {
            if (idx != null)
            {
                _tableInfo = idx.TableInfo;
            }
            else
            {
                _tableInfo = TablesInfo.GetTreeExplorerLinkTableInfo();
            }

        }

        #endregion

        #region Static factory methods



        public static TreeExplorerLinkRow CreateNew()
        {
            // The factory result is cast, so it must be a TreeExplorerLinkRow or a subclass or the
            // cast throws.
            return (TreeExplorerLinkRow)ClassFactory.Create(typeof(TreeExplorerLinkRow));
        }

        public static TreeExplorerLinkRow GetFromReader(SoDataReader reader, TreeExplorerLinkTableInfo tableInfo)
        {
            TreeExplorerLinkRow row = TreeExplorerLinkRow.CreateNew();
            // A null key value in the reader skips Load, so the caller gets a new row holding
            // default values.
            if (reader[tableInfo.TreeExplorerLinkId] != null)
            {
                row.Load(reader, tableInfo);
            }
            return row;
        }


        #endregion
        #region TableInfo

        /// <summary>
        /// Both properties return the same object; this one exposes it as the base TableInfo type.
        /// </summary>
        public override TableInfo TableInfo
        {
            get
            {
                return this._tableInfo;
            }
        }

        public TreeExplorerLinkTableInfo TreeExplorerLinkTableInfo
        {
            get
            {
                return this._tableInfo;
            }
        }

        #endregion

        #region Defaulter

        public async override Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
        {
            // Filling default values is left entirely to RowDefaulter with the chosen strategy.
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        #endregion

        #region ToString()

        /// <summary>
        /// Builds a debugging label from new and dirty markers, the current key, then each
        /// non-empty current text column followed by a comma. Example: an unsaved row with only
        /// Icon set to x gives TreeExplorerLink [New] [Dirty] (0) x, with a trailing comma and
        /// space; EntryId is not included.
        /// </summary>
        public override string ToString()
        {
            string returnValue = "TreeExplorerLink ";
            if (IsNew) returnValue += "[New] ";
            if (IsDirty) returnValue += "[Dirty] ";
            returnValue += "(" + TreeExplorerLinkId.ToString() + ") ";
            if (_currentIcon != string.Empty)
                returnValue += _currentIcon + ", ";
            if (_currentHref != string.Empty)
                returnValue += _currentHref + ", ";
            if (_currentTarget != string.Empty)
                returnValue += _currentTarget + ", ";
            if (_currentTooltip != string.Empty)
                returnValue += _currentTooltip + ", ";
            if (_currentSessionKey != string.Empty)
                returnValue += _currentSessionKey + ", ";
            return returnValue;
        }

        #endregion

        #region Misc methods and properties - PK, IsNew, IsDirty, Field value pairs

        protected override Parameter InnerPrimaryKeyValue
        {
            get
            {
                // The current key, not the persisted one, identifies the row in SQL;
                // InnerFieldValuePairs refuses an update where the two differ.
                return S.Parameter(Convert.ToInt32(_currentTreeExplorerLinkId));
            }
        }

        protected override FieldInfo InnerPrimaryKey
        {
            get
            {
                return _tableInfo.TreeExplorerLinkId;
            }
        }

        public override bool IsNew
        {
            get
            {
                // Example: a loaded row with key 7 is not new; after SetRowAsNew its persisted key
                // is 0 and it is new again.
                return _persistedTreeExplorerLinkId == 0;
            }
        }

        public override void SetRowAsNew()
        {
            // Setting current to -1 while persisted is 0 makes the keys differ, so IsDirty becomes
            // true and InnerFieldValuePairs takes the insert branch.
            _persistedTreeExplorerLinkId = 0;
            _currentTreeExplorerLinkId = -1;
        }

        public override bool IsDirty
        {
            get
            {
                // A difference in any single column, the key included, marks the row dirty;
                // strings compare by value.
                return ((_currentTreeExplorerLinkId != _persistedTreeExplorerLinkId) || (_currentEntryId != _persistedEntryId) || (_currentIcon != _persistedIcon) || (_currentHref != _persistedHref) || (_currentTarget != _persistedTarget) || (_currentTooltip != _persistedTooltip) || (_currentSessionKey != _persistedSessionKey));
            }
        }

        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                // A new row sends every column, key included, for an INSERT; a stored row sends
                // only the columns whose current value differs from the persisted one, so an
                // unchanged row gives an empty collection. Example: a loaded row where only Href
                // changed yields a single Href pair.
                ArgumentParameterCollection values = new ArgumentParameterCollection();
                if (IsNew)
                {
                    values[this._tableInfo.TreeExplorerLinkId] = S.Parameter(_currentTreeExplorerLinkId);
                    values[this._tableInfo.EntryId] = S.Parameter(_currentEntryId);
                    values[this._tableInfo.Icon] = S.Parameter(_currentIcon);
                    values[this._tableInfo.Href] = S.Parameter(_currentHref);
                    values[this._tableInfo.Target] = S.Parameter(_currentTarget);
                    values[this._tableInfo.Tooltip] = S.Parameter(_currentTooltip);
                    values[this._tableInfo.SessionKey] = S.Parameter(_currentSessionKey);
                }
                else
                {
                    // An UPDATE is addressed by the key, so a changed key is treated as an error
                    // here, not as a column to write.
                    if (_currentTreeExplorerLinkId != _persistedTreeExplorerLinkId)
                    {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. TreeExplorerLink.TreeExplorerLinkId) should be the same for an SQL UPDATE command!", true);
                    }
                    if (_currentEntryId != _persistedEntryId)
                        values[this._tableInfo.EntryId] = S.Parameter(_currentEntryId);
                    if (_currentIcon != _persistedIcon)
                        values[this._tableInfo.Icon] = S.Parameter(_currentIcon);
                    if (_currentHref != _persistedHref)
                        values[this._tableInfo.Href] = S.Parameter(_currentHref);
                    if (_currentTarget != _persistedTarget)
                        values[this._tableInfo.Target] = S.Parameter(_currentTarget);
                    if (_currentTooltip != _persistedTooltip)
                        values[this._tableInfo.Tooltip] = S.Parameter(_currentTooltip);
                    if (_currentSessionKey != _persistedSessionKey)
                        values[this._tableInfo.SessionKey] = S.Parameter(_currentSessionKey);
                }
                return values;
            }
        }

        #endregion

        #region [CR0200483] Generate properties for current and read values

        public virtual int TreeExplorerLinkId
        {
            get { return _currentTreeExplorerLinkId; }
        }

        public virtual int EntryId
        {
            get { return _currentEntryId; }
            set
            {
                // Assignment only stores the current value; dirtiness is worked out later by
                // comparing with the persisted value, so setting a field back to its loaded value
                // makes it clean again.
                if (_currentEntryId != value)
                {
                    _currentEntryId = value;
                }
            }
        }

        public virtual string Icon
        {
            get { return _currentIcon; }
            set
            {
                if (_currentIcon != value)
                {
                    _currentIcon = value;
                }
            }
        }

        public virtual string Href
        {
            get { return _currentHref; }
            set
            {
                if (_currentHref != value)
                {
                    _currentHref = value;
                }
            }
        }

        public virtual string Target
        {
            get { return _currentTarget; }
            set
            {
                if (_currentTarget != value)
                {
                    _currentTarget = value;
                }
            }
        }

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

        public virtual string SessionKey
        {
            get { return _currentSessionKey; }
            set
            {
                if (_currentSessionKey != value)
                {
                    _currentSessionKey = value;
                }
            }
        }
        #endregion

        protected override void Reset()
        {
            // Discards edits by copying every persisted value over its current one, which leaves
            // IsDirty false.
            _currentTreeExplorerLinkId = _persistedTreeExplorerLinkId;
            _currentEntryId = _persistedEntryId;
            _currentIcon = _persistedIcon;
            _currentHref = _persistedHref;
            _currentTarget = _persistedTarget;
            _currentTooltip = _persistedTooltip;
            _currentSessionKey = _persistedSessionKey;
        }


        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            _tableInfo = (TreeExplorerLinkTableInfo)tableInfo;
            // Values are cast straight to int or string, so a reader value of another type throws
            // here; GetFromReader screens only the key column for null.
            _persistedTreeExplorerLinkId = (int)reader[_tableInfo.TreeExplorerLinkId];
            _persistedEntryId = (int)reader[_tableInfo.EntryId];
            _persistedIcon = (string)reader[_tableInfo.Icon];
            _persistedHref = (string)reader[_tableInfo.Href];
            _persistedTarget = (string)reader[_tableInfo.Target];
            _persistedTooltip = (string)reader[_tableInfo.Tooltip];
            _persistedSessionKey = (string)reader[_tableInfo.SessionKey];
            // Copying the loaded values into the current set means a freshly loaded row is not
            // dirty and, with a non-zero key, not new.
            Reset();
        }

        protected override void SetPrimaryKey(int primaryKey)
        {
            // Only the current key changes; the persisted key catches up in OnSavedAsync after a
            // successful insert or update.
            _currentTreeExplorerLinkId = primaryKey;
        }

        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            // After a successful insert or update the current values become the persisted ones, so
            // the row reads as clean and, with a non-zero key, no longer new; a failed save or any
            // other SQL type leaves both sets as they were.
            if (bSucceeded)
            {
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    _persistedTreeExplorerLinkId = _currentTreeExplorerLinkId;
                    _persistedEntryId = _currentEntryId;
                    _persistedIcon = _currentIcon;
                    _persistedHref = _currentHref;
                    _persistedTarget = _currentTarget;
                    _persistedTooltip = _currentTooltip;
                    _persistedSessionKey = _currentSessionKey;

                }
            }
            await base.OnSavedAsync(bSucceeded);
        }

        #region Validation

        public override void Validate(RowValidator rowValidator)
        {
            // Fields are passed by ref, so the validator can change current values in place;
            // persisted values are not passed.
            rowValidator.ValidateField(ref _currentTreeExplorerLinkId, _tableInfo.TreeExplorerLinkId);
            rowValidator.ValidateField(ref _currentEntryId, _tableInfo.EntryId);
            rowValidator.ValidateField(ref _currentIcon, _tableInfo.Icon);
            rowValidator.ValidateField(ref _currentHref, _tableInfo.Href);
            rowValidator.ValidateField(ref _currentTarget, _tableInfo.Target);
            rowValidator.ValidateField(ref _currentTooltip, _tableInfo.Tooltip);
            rowValidator.ValidateField(ref _currentSessionKey, _tableInfo.SessionKey);
        }

        #endregion

    }


}
