/*
 * Represents one Inbox table row that keeps two copies of every column: persisted values, which
 * hold what was last loaded or saved, and current values, which callers read and edit through the
 * properties or the name indexer. IsDirty compares the two sets. InnerFieldValuePairs turns the
 * differences into save parameters, or every column for a new row, and OnSavedAsync copies current
 * into persisted after a successful insert or update. Loading runs the other way: an index object
 * such as IdxInboxId or CustomSearch builds the row with itself as constructor argument and calls
 * RowLoadAsync, and OnLoad fills the persisted set from a reader and then calls Reset. Persisted
 * values are reported only for columns that the row's field rights allow reading.
 */
namespace ZenreTix.CRM.Rows
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using ZenreTix;
    using ZenreTix.CRM.Data;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Exceptions;
    using ZenreTix.Factory;
    using System.Threading.Tasks;
    using System.Threading;

    [ExcludeFromCodeCoverage]
    public partial class InboxRow : TableRowBase
    {
        /// <summary>
        /// Column metadata for this row. The constructor sets it from the index or from TablesInfo,
        /// and OnLoad replaces it with the table info the reader was read against; every column
        /// lookup in this class goes through it.
        /// </summary>
        private InboxTableInfo _tableInfo;

        /// <summary>
        /// Persisted values are what the row last loaded or saved. A persisted InboxId of 0 is
        /// exactly what IsNew tests, so it marks a row that has not been stored.
        /// </summary>
        protected int _persistedInboxId = 0;

        protected int _persistedMailInFilter = -1;

        protected int _persistedLockingId = -1;

        protected string _persistedUidl = string.Empty;

        protected DateTime _persistedCreated = DateTime.MinValue;

        protected DateTime _persistedImported = DateTime.MinValue;

        protected int _persistedStatus = 0;

        protected int _persistedMailSize = 0;

        protected DateTime _persistedNextRetry = DateTime.MinValue;

        protected string _persistedPlugin = string.Empty;

        protected string _persistedFormat = string.Empty;

        /// <summary>
        /// Current values are what callers read and edit. Any one of them that differs from its
        /// persisted twin makes IsDirty true and, for a stored row, puts that column into the
        /// update parameters.
        /// </summary>
        protected int _currentInboxId = 0;

        protected int _currentMailInFilter = -1;

        protected int _currentLockingId = -1;

        protected string _currentUidl = string.Empty;

        protected DateTime _currentCreated = DateTime.MinValue;

        protected DateTime _currentImported = DateTime.MinValue;

        protected int _currentStatus = 0;

        protected int _currentMailSize = 0;

        protected DateTime _currentNextRetry = DateTime.MinValue;

        protected string _currentPlugin = string.Empty;

        protected string _currentFormat = string.Empty;

        /// <summary>
        /// Names are matched case-insensitively with underscores removed, so "Mail_In_Filter" and
        /// "MAILINFILTER" both become "mailinfilter"; a name that matches no column throws
        /// ArgumentException.
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    // Both spellings read the key, which is the current InboxId and not the
                    // persisted one.
                    case "id":
                    case "inboxid":
                        return this.InboxId;

                    case "mailinfilter":
                        return this.MailInFilter;

                    case "lockingid":
                        return this.LockingId;

                    case "uidl":
                        return this.Uidl;

                    case "created":
                        return this.Created;

                    case "imported":
                        return this.Imported;

                    case "status":
                        return this.Status;

                    case "mailsize":
                        return this.MailSize;

                    case "nextretry":
                        return this.NextRetry;

                    case "plugin":
                        return this.Plugin;

                    case "format":
                        return this.Format;

                }
                throw new ArgumentException("Unknown field: " + fieldName);
            }

            // Values are cast straight to the column type, so a boxed long for an int column
            // throws InvalidCastException and null for an int or DateTime column throws
            // NullReferenceException; the key cannot be assigned by name.
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                    case "inboxid":
                        throw new SoException("It is not possible assign a value to the primary key.", true);

                    case "mailinfilter":
                        this.MailInFilter = (int)value;
                        return;

                    case "lockingid":
                        this.LockingId = (int)value;
                        return;

                    case "uidl":
                        this.Uidl = (string)value;
                        return;

                    case "created":
                        this.Created = (DateTime)value;
                        return;

                    case "imported":
                        this.Imported = (DateTime)value;
                        return;

                    case "status":
                        this.Status = (int)value;
                        return;

                    case "mailsize":
                        this.MailSize = (int)value;
                        return;

                    case "nextretry":
                        this.NextRetry = (DateTime)value;
                        return;

                    case "plugin":
                        this.Plugin = (string)value;
                        return;

                    case "format":
                        this.Format = (string)value;
                        return;

                }
                throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Uses the same name matching, casts and key ban as the indexer setter, so the base class
        /// can assign a column by field name.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "id":
                case "inboxid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);

                case "mailinfilter":
                    this.MailInFilter = (int)value;
                    return;

                case "lockingid":
                    this.LockingId = (int)value;
                    return;

                case "uidl":
                    this.Uidl = (string)value;
                    return;

                case "created":
                    this.Created = (DateTime)value;
                    return;

                case "imported":
                    this.Imported = (DateTime)value;
                    return;

                case "status":
                    this.Status = (int)value;
                    return;

                case "mailsize":
                    this.MailSize = (int)value;
                    return;

                case "nextretry":
                    this.NextRetry = (DateTime)value;
                    return;

                case "plugin":
                    this.Plugin = (string)value;
                    return;

                case "format":
                    this.Format = (string)value;
                    return;

            }

            throw new ArgumentException("Unknown field: " + fieldName);
        }

        /// <summary>
        /// Reports a column's stored value only when the field belongs to this row's table; any
        /// other field gives null. Without read right the column's starting value (0, -1, empty or
        /// MinValue) comes back instead of the stored one, so callers use
        /// IsPersistedFieldValueKnown to tell a hidden value from a real one.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // && binds tighter than ||, so this reads (field parent == TableInfo and row stored)
            // or (IsSameTable and row new): a loaded row needs an equal table info, while a new
            // row only needs the same table.
            if (field.Parent == TableInfo && !this.IsNew ||
                field.Parent.IsSameTable(TableInfo) && this.IsNew)
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    // In this method the key matches only under the name "id"; any other spelling
                    // of the key field reaches the ArgumentException below.
                    case "id":
                        return _sentries.FieldRight(_tableInfo.InboxId).CanDo(EFieldRight.Read) ? this._persistedInboxId : 0;
                    case "mailinfilter":
                        return _sentries.FieldRight(_tableInfo.MailInFilter).CanDo(EFieldRight.Read) ? this._persistedMailInFilter : -1;
                    case "lockingid":
                        return _sentries.FieldRight(_tableInfo.LockingId).CanDo(EFieldRight.Read) ? this._persistedLockingId : -1;
                    case "uidl":
                        if (!_sentries.FieldRight(_tableInfo.Uidl).CanDo(EFieldRight.Read)) return string.Empty;
                        return this._persistedUidl;
                    case "created":
                        return _sentries.FieldRight(_tableInfo.Created).CanDo(EFieldRight.Read) ? this._persistedCreated : DateTime.MinValue;
                    case "imported":
                        return _sentries.FieldRight(_tableInfo.Imported).CanDo(EFieldRight.Read) ? this._persistedImported : DateTime.MinValue;
                    case "status":
                        return _sentries.FieldRight(_tableInfo.Status).CanDo(EFieldRight.Read) ? this._persistedStatus : 0;
                    case "mailsize":
                        return _sentries.FieldRight(_tableInfo.MailSize).CanDo(EFieldRight.Read) ? this._persistedMailSize : 0;
                    case "nextretry":
                        return _sentries.FieldRight(_tableInfo.NextRetry).CanDo(EFieldRight.Read) ? this._persistedNextRetry : DateTime.MinValue;
                    case "plugin":
                        if (!_sentries.FieldRight(_tableInfo.Plugin).CanDo(EFieldRight.Read)) return string.Empty;
                        return this._persistedPlugin;
                    case "format":
                        if (!_sentries.FieldRight(_tableInfo.Format).CanDo(EFieldRight.Read)) return string.Empty;
                        return this._persistedFormat;
                }
                throw new ArgumentException("Unknown field: " + field.Name);
            }
            return null;
        }

        /// <summary>
        /// Returns true exactly when GetPersistedFieldValue would give the real stored value: the
        /// field passes the same table test and its column is readable. Unknown names and foreign
        /// tables give false here instead of throwing.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if (field.Parent == TableInfo && !this.IsNew ||
                field.Parent.IsSameTable(TableInfo) && this.IsNew)
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                        return _sentries.FieldRight(_tableInfo.InboxId).CanDo(EFieldRight.Read);
                    case "mailinfilter":
                        return _sentries.FieldRight(_tableInfo.MailInFilter).CanDo(EFieldRight.Read);
                    case "lockingid":
                        return _sentries.FieldRight(_tableInfo.LockingId).CanDo(EFieldRight.Read);
                    case "uidl":
                        return _sentries.FieldRight(_tableInfo.Uidl).CanDo(EFieldRight.Read);
                    case "created":
                        return _sentries.FieldRight(_tableInfo.Created).CanDo(EFieldRight.Read);
                    case "imported":
                        return _sentries.FieldRight(_tableInfo.Imported).CanDo(EFieldRight.Read);
                    case "status":
                        return _sentries.FieldRight(_tableInfo.Status).CanDo(EFieldRight.Read);
                    case "mailsize":
                        return _sentries.FieldRight(_tableInfo.MailSize).CanDo(EFieldRight.Read);
                    case "nextretry":
                        return _sentries.FieldRight(_tableInfo.NextRetry).CanDo(EFieldRight.Read);
                    case "plugin":
                        return _sentries.FieldRight(_tableInfo.Plugin).CanDo(EFieldRight.Read);
                    case "format":
                        return _sentries.FieldRight(_tableInfo.Format).CanDo(EFieldRight.Read);
                }
            }
            return false;
        }

        /// <summary>
        /// The index that will load the row is passed in here, so the row uses that index's table
        /// info. With null the row falls back to the inbox table info from TablesInfo.
        /// </summary>
        protected internal InboxRow(InboxRowIdxBase idx) : base(idx)
        {
            if (idx != null)
            {
                this._tableInfo = idx.TableInfo;
            }
            else
            {
                this._tableInfo = TablesInfo.GetInboxTableInfo();
            }
        }

        /// <summary>
        /// The result of ClassFactory is cast to InboxRow, so the factory may return InboxRow or
        /// any subclass; any other type throws InvalidCastException.
        /// </summary>
        public static InboxRow CreateNew()
        {
            return (InboxRow)ClassFactory.Create(typeof(InboxRow));
        }

        /// <summary>
        /// A null key column means the reader holds no inbox row at this position. In that case the
        /// fresh row is returned unloaded, with persisted key 0, so IsNew is true.
        /// </summary>
        public static InboxRow GetFromReader(SoDataReader reader, InboxTableInfo tableInfo)
        {
            var obj = CreateNew();
            if (reader[tableInfo.InboxId] != null)
            {
                obj.Load(reader, tableInfo);
            }
            return obj;
        }

        /// <summary>
        /// The attribute has the Zomp sync method generator emit a blocking twin of this method
        /// without the Async suffix.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<InboxRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToInboxRowAsync(cancellationToken);
        }

        /// <summary>
        /// Builds a key index and loads through it. The index restricts the query to this key and,
        /// through UpdateRow, writes the key into the row's current value.
        /// </summary>
        public static async Task<InboxRow> GetFromIdxInboxIdAsync(Int32 inboxId, CancellationToken cancellationToken = default)
        {
            var idx = new IdxInboxId(inboxId);
            return await idx.ToInboxRowAsync(cancellationToken);
        }


        public override TableInfo TableInfo
        {
            get
            {
                return this._tableInfo;
            }
        }

        /// <summary>
        /// Returns the same object as TableInfo, typed as InboxTableInfo so callers can reach the
        /// column fields without a cast.
        /// </summary>
        public InboxTableInfo InboxTableInfo
        {
            get
            {
                return this._tableInfo;
            }
        }

        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// For example, a stored, unchanged row with InboxId 7, Uidl "abc" and empty Plugin and
        /// Format gives "Inbox (7) abc, ". Each nonempty text column adds its value followed by ",
        /// ".
        /// </summary>
        public override string ToString()
        {
            string str = "Inbox ";
            if (this.IsNew) str = str + "[New] ";
            if (this.IsDirty) str = str + "[Dirty] ";

            str = str + "(" + this.InboxId.ToString() + ") ";
            if (this._currentUidl != string.Empty) str = str + this._currentUidl + ", ";
            if (this._currentPlugin != string.Empty) str = str + this._currentPlugin + ", ";
            if (this._currentFormat != string.Empty) str = str + this._currentFormat + ", ";
            return str;
        }
        /// <summary>
        /// The key parameter is taken from the current key, so a key set by SetPrimaryKey or
        /// UpdateRow is used before it has been saved.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            get
            {
                return S.Parameter(System.Convert.ToInt32(this._currentInboxId));
            }
        }

        protected override FieldInfo InnerPrimaryKey
        {
            get
            {
                return _tableInfo.InboxId;
            }
        }

        /// <summary>
        /// For example, after OnLoad reads key 42 the persisted key is 42 and IsNew is false.
        /// SetRowAsNew, or a row that has never been loaded or saved, leaves it at 0.
        /// </summary>
        public override bool IsNew
        {
            get
            {
                return (this._persistedInboxId == 0);
            }
        }


        /// <summary>
        /// Marks the row as unsaved but keeps its other current values, so InnerFieldValuePairs
        /// then lists every column as it does for an insert. The current key -1 differs from the
        /// persisted 0, so IsDirty is true even if nothing else changed.
        /// </summary>
        public override void SetRowAsNew()
        {
            this._persistedInboxId = 0;
            this._currentInboxId = -1;

        }

        /// <summary>
        /// True when any current value differs from its persisted one; strings compare by value.
        /// After OnLoad, Reset or a successful save it stays false until something is edited.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return (false ||
                    this._currentInboxId != this._persistedInboxId ||
                    this._currentMailInFilter != this._persistedMailInFilter ||
                    this._currentLockingId != this._persistedLockingId ||
                    this._currentUidl != this._persistedUidl ||
                    this._currentCreated != this._persistedCreated ||
                    this._currentImported != this._persistedImported ||
                    this._currentStatus != this._persistedStatus ||
                    this._currentMailSize != this._persistedMailSize ||
                    this._currentNextRetry != this._persistedNextRetry ||
                    this._currentPlugin != this._persistedPlugin ||
                    this._currentFormat != this._persistedFormat
                );
            }
        }

        /// <summary>
        /// For a new row every column is sent, key included. For a stored row only changed columns
        /// are sent: changing only Status from 1 to 2 yields just the Status pair, and an unchanged
        /// row yields an empty collection.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                var newData = new ArgumentParameterCollection();
                if (this.IsNew)
                {
                    newData[_tableInfo.InboxId] = S.Parameter(this._currentInboxId);
                    newData[_tableInfo.MailInFilter] = S.Parameter(this._currentMailInFilter);
                    newData[_tableInfo.LockingId] = S.Parameter(this._currentLockingId);
                    newData[_tableInfo.Uidl] = S.Parameter(this._currentUidl);
                    newData[_tableInfo.Created] = S.Parameter(this._currentCreated);
                    newData[_tableInfo.Imported] = S.Parameter(this._currentImported);
                    newData[_tableInfo.Status] = S.Parameter(this._currentStatus);
                    newData[_tableInfo.MailSize] = S.Parameter(this._currentMailSize);
                    newData[_tableInfo.NextRetry] = S.Parameter(this._currentNextRetry);
                    newData[_tableInfo.Plugin] = S.Parameter(this._currentPlugin);
                    newData[_tableInfo.Format] = S.Parameter(this._currentFormat);
                }
                else
                {
                    // Stops an update whose key differs from the stored key. SetPrimaryKey or an
                    // index's UpdateRow with another key on a stored row would lead here.
                    if (this._currentInboxId != this._persistedInboxId)
                    {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. Inbox.InboxId) should be the same for an SQL UPDATE command!", true);
                    }

                    if (this._currentMailInFilter != this._persistedMailInFilter)
                    {
                        newData[_tableInfo.MailInFilter] = S.Parameter(this._currentMailInFilter);
                    }

                    if (this._currentLockingId != this._persistedLockingId)
                    {
                        newData[_tableInfo.LockingId] = S.Parameter(this._currentLockingId);
                    }

                    if (this._currentUidl != this._persistedUidl)
                    {
                        newData[_tableInfo.Uidl] = S.Parameter(this._currentUidl);
                    }

                    if (this._currentCreated != this._persistedCreated)
                    {
                        newData[_tableInfo.Created] = S.Parameter(this._currentCreated);
                    }

                    if (this._currentImported != this._persistedImported)
                    {
                        newData[_tableInfo.Imported] = S.Parameter(this._currentImported);
                    }

                    if (this._currentStatus != this._persistedStatus)
                    {
                        newData[_tableInfo.Status] = S.Parameter(this._currentStatus);
                    }

                    if (this._currentMailSize != this._persistedMailSize)
                    {
                        newData[_tableInfo.MailSize] = S.Parameter(this._currentMailSize);
                    }

                    if (this._currentNextRetry != this._persistedNextRetry)
                    {
                        newData[_tableInfo.NextRetry] = S.Parameter(this._currentNextRetry);
                    }

                    if (this._currentPlugin != this._persistedPlugin)
                    {
                        newData[_tableInfo.Plugin] = S.Parameter(this._currentPlugin);
                    }

                    if (this._currentFormat != this._persistedFormat)
                    {
                        newData[_tableInfo.Format] = S.Parameter(this._currentFormat);
                    }
                }
                return newData;
            }
        }

        /// <summary>
        /// This property is read-only; the key changes only through OnLoad, Reset, SetPrimaryKey,
        /// SetRowAsNew or an index's UpdateRow.
        /// </summary>
        public virtual Int32 InboxId
        {
            get
            {
                return this._currentInboxId;
            }
        }

        public virtual Int32 MailInFilter
        {
            get
            {
                return this._currentMailInFilter;
            }
            // Setters change only the current value. The persisted value stays until a successful
            // save, and that gap is what shows the edit in IsDirty and in the update parameters.
            set
            {
                if (this._currentMailInFilter != value)
                {
                    this._currentMailInFilter = value;
                }
            }
        }

        public virtual Int32 LockingId
        {
            get
            {
                return this._currentLockingId;
            }
            set
            {
                if (this._currentLockingId != value)
                {
                    this._currentLockingId = value;
                }
            }
        }

        public virtual String Uidl
        {
            get
            {
                return this._currentUidl;
            }
            set
            {
                if (this._currentUidl != value)
                {
                    this._currentUidl = value;
                }
            }
        }

        public virtual DateTime Created
        {
            get
            {
                return this._currentCreated;
            }
            set
            {
                if (this._currentCreated != value)
                {
                    this._currentCreated = value;
                }
            }
        }

        public virtual DateTime Imported
        {
            get
            {
                return this._currentImported;
            }
            set
            {
                if (this._currentImported != value)
                {
                    this._currentImported = value;
                }
            }
        }

        public virtual Int32 Status
        {
            get
            {
                return this._currentStatus;
            }
            set
            {
                if (this._currentStatus != value)
                {
                    this._currentStatus = value;
                }
            }
        }

        public virtual Int32 MailSize
        {
            get
            {
                return this._currentMailSize;
            }
            set
            {
                if (this._currentMailSize != value)
                {
                    this._currentMailSize = value;
                }
            }
        }

        public virtual DateTime NextRetry
        {
            get
            {
                return this._currentNextRetry;
            }
            set
            {
                if (this._currentNextRetry != value)
                {
                    this._currentNextRetry = value;
                }
            }
        }

        public virtual String Plugin
        {
            get
            {
                return this._currentPlugin;
            }
            set
            {
                if (this._currentPlugin != value)
                {
                    this._currentPlugin = value;
                }
            }
        }

        public virtual String Format
        {
            get
            {
                return this._currentFormat;
            }
            set
            {
                if (this._currentFormat != value)
                {
                    this._currentFormat = value;
                }
            }
        }

        /// <summary>
        /// Discards edits by copying every persisted value back into current. On a new row this
        /// also puts the current key back to 0.
        /// </summary>
        protected override void Reset()
        {
            this._currentInboxId = this._persistedInboxId;
            this._currentMailInFilter = this._persistedMailInFilter;
            this._currentLockingId = this._persistedLockingId;
            this._currentUidl = this._persistedUidl;
            this._currentCreated = this._persistedCreated;
            this._currentImported = this._persistedImported;
            this._currentStatus = this._persistedStatus;
            this._currentMailSize = this._persistedMailSize;
            this._currentNextRetry = this._persistedNextRetry;
            this._currentPlugin = this._persistedPlugin;
            this._currentFormat = this._persistedFormat;

        }

        /// <summary>
        /// Takes the table info the reader was queried with, then casts each column directly, so
        /// each column must come back as its exact CLR type. Only the persisted set is filled here.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            this._tableInfo = (InboxTableInfo)tableInfo;
            this._persistedInboxId = ((System.Int32)(reader[this._tableInfo.InboxId]));
            this._persistedMailInFilter = ((System.Int32)(reader[this._tableInfo.MailInFilter]));
            this._persistedLockingId = ((System.Int32)(reader[this._tableInfo.LockingId]));
            this._persistedUidl = ((System.String)(reader[this._tableInfo.Uidl]));
            this._persistedCreated = ((System.DateTime)(reader[this._tableInfo.Created]));
            this._persistedImported = ((System.DateTime)(reader[this._tableInfo.Imported]));
            this._persistedStatus = ((System.Int32)(reader[this._tableInfo.Status]));
            this._persistedMailSize = ((System.Int32)(reader[this._tableInfo.MailSize]));
            this._persistedNextRetry = ((System.DateTime)(reader[this._tableInfo.NextRetry]));
            this._persistedPlugin = ((System.String)(reader[this._tableInfo.Plugin]));
            this._persistedFormat = ((System.String)(reader[this._tableInfo.Format]));

            // Without this step the current values would keep their old contents and the row would
            // look dirty right after loading.
            Reset();
        }

        /// <summary>
        /// Writes only the current key. The persisted key follows in OnSavedAsync, so IsNew stays
        /// true until the save succeeds.
        /// </summary>
        protected override void SetPrimaryKey(Int32 primaryKey)
        {
            this._currentInboxId = primaryKey;
        }

        /// <summary>
        /// Passes straight through to the base save step.
        /// </summary>
        protected override async Task OnSaveAsync(BatchSave batchSave)
        {

            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// After a successful insert or update, copies current into persisted, which clears IsDirty
        /// and also clears IsNew once the key is nonzero. Failures and other SQL types leave both
        /// sets alone, so the edits remain pending. The base handler runs in every case.
        /// </summary>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                if (this.SqlType == SqlType.IsInsert || this.SqlType == SqlType.IsUpdate)
                {
                    this._persistedInboxId = this._currentInboxId;
                    this._persistedMailInFilter = this._currentMailInFilter;
                    this._persistedLockingId = this._currentLockingId;
                    this._persistedUidl = this._currentUidl;
                    this._persistedCreated = this._currentCreated;
                    this._persistedImported = this._currentImported;
                    this._persistedStatus = this._currentStatus;
                    this._persistedMailSize = this._currentMailSize;
                    this._persistedNextRetry = this._currentNextRetry;
                    this._persistedPlugin = this._currentPlugin;
                    this._persistedFormat = this._currentFormat;
                }
            }
            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>
        /// Hands each current field to the validator by ref, together with its column info, so the
        /// validator can adjust current values in place; persisted values are not passed.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            rowValidator.ValidateField(ref this._currentInboxId, this._tableInfo.InboxId);
            rowValidator.ValidateField(ref this._currentMailInFilter, this._tableInfo.MailInFilter);
            rowValidator.ValidateField(ref this._currentLockingId, this._tableInfo.LockingId);
            rowValidator.ValidateField(ref this._currentUidl, this._tableInfo.Uidl);
            rowValidator.ValidateField(ref this._currentCreated, this._tableInfo.Created);
            rowValidator.ValidateField(ref this._currentImported, this._tableInfo.Imported);
            rowValidator.ValidateField(ref this._currentStatus, this._tableInfo.Status);
            rowValidator.ValidateField(ref this._currentMailSize, this._tableInfo.MailSize);
            rowValidator.ValidateField(ref this._currentNextRetry, this._tableInfo.NextRetry);
            rowValidator.ValidateField(ref this._currentPlugin, this._tableInfo.Plugin);
            rowValidator.ValidateField(ref this._currentFormat, this._tableInfo.Format);
        }

        [ExcludeFromCodeCoverage]
        public abstract partial class InboxRowIdxBase : IdxBase<InboxTableInfo>
        {
            /// <summary>
            /// Lets an index be assigned straight to an InboxRow. The conversion calls the
            /// synchronous ToInboxRow, so a plain assignment blocks while the row loads.
            /// </summary>
            public static implicit operator InboxRow(InboxRowIdxBase pThis)
            {
                return pThis.ToInboxRow();
            }

            /// <summary>
            /// Same as the row conversion, but it loads every matching row into an InboxRows
            /// collection.
            /// </summary>
            public static implicit operator InboxRows(InboxRowIdxBase pThis)
            {
                return pThis.ToInboxRows();
            }

            /// <summary>
            /// Binds every index to the inbox table info from TablesInfo; the row constructor then
            /// copies it.
            /// </summary>
            protected InboxRowIdxBase() : base(TablesInfo.GetInboxTableInfo())
            {
            }

            [Obsolete("Use the inherited TableInfo property instead.")]
            public InboxTableInfo InboxTableInfo
            {
                get
                {
                    return TableInfo;
                }
            }
        }
        public partial class InboxRowIdxBase : IdxBase<InboxTableInfo>
        {
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<InboxRow> ToInboxRowAsync(CancellationToken cancellationToken = default)
            {
                // Loads without a load handler; the null is passed on to RowLoadAsync.
                return await ToInboxRowAsync(null, cancellationToken);
            }
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<InboxRow> ToInboxRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // The index is passed as the constructor argument and reaches
                // InboxRow(InboxRowIdxBase), so the row takes the index's table info before
                // loading.
                var row = (InboxRow)ClassFactory.Create(typeof(InboxRow), new object[] { this });
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<InboxRows> ToInboxRowsAsync(CancellationToken cancellationToken = default)
            {
                return await ToInboxRowsAsync(null, cancellationToken);
            }
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<InboxRows> ToInboxRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // The collection is given this index, so it loads every row the index's
                // restriction selects.
                InboxRows rows = new InboxRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }
        }

        [ExcludeFromCodeCoverage]
        public abstract partial class InboxRowIdx : InboxRowIdxBase
        {
            protected InboxRowIdx()
            {
            }
        }

        /// <summary>
        /// Index for a single inbox by key. Its restriction is InboxId equal to the given value.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxInboxId : InboxRowIdx
        {
            private Int32 _inboxId;

            public IdxInboxId(Int32 inboxId)
            {
                this._inboxId = inboxId;
            }

            /// <summary>
            /// Writes the searched key into the current key only. The persisted key, and therefore
            /// IsNew, is left unchanged.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((InboxRow)baseRow)._currentInboxId = _inboxId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.InboxId.Equal(S.Parameter(this._inboxId));
                }
            }
        }
        [ExcludeFromCodeCoverage]
        public sealed partial class CustomSearch : InboxRowIdx
        {
            /// <summary>
            /// Stays null until the Restriction property is set or RestrictionAnd or RestrictionOr
            /// is called.
            /// </summary>
            private Restriction _restriction;
            private OrderBy _orderBy;

            /// <summary>
            /// The OrderBy is created once here and exposed only through a getter, so callers add
            /// sort terms to this instance rather than replace it.
            /// </summary>
            public CustomSearch()
            {
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Leaves the row untouched, unlike IdxInboxId, since a search has no single key to
            /// write.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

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

            /// <summary>
            /// Setting this property replaces whatever RestrictionAnd or RestrictionOr has built so
            /// far.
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

            public OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            /// <summary>
            /// The first call only stores the term; each later call wraps the whole existing
            /// restriction, so call order matters. For example, RestrictionAnd(a), then
            /// RestrictionOr(b), then RestrictionAnd(c) gives ((a Or b) And c).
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
            /// Works like RestrictionAnd but joins with Or. For example, RestrictionAnd(a) followed
            /// by RestrictionOr(b) selects rows that match a or b.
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
        }
    }
}
