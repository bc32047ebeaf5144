/*
 * Holds one window placement record as two parallel sets of fields: the persisted values last read
 * from or saved to the database, and the current values that callers edit through the typed
 * properties, the string indexer or InternalSetValue. OnLoad fills the persisted set from a reader
 * and then calls Reset to copy it into the current set, so a freshly loaded row compares clean.
 * IsDirty and InnerFieldValuePairs compare the two sets field by field. A row whose persisted key
 * is zero counts as new and sends every current value, while a loaded row sends only the changed
 * ones. After a successful insert or update, OnSavedAsync copies current into persisted, and the
 * nested index classes describe which rows to fetch, either by primary key or by a restriction the
 * caller builds.
 */
#pragma warning disable 1591
namespace ZenreTix.CRM.Rows
{
    using System.Diagnostics.CodeAnalysis;
    using ZenreTix;
    using ZenreTix.Factory;
    using ZenreTix.Data;
    using ZenreTix.CRM.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Data.Schema;
    using ZenreTix.Data.Granum;
    using ZenreTix.Diagnostics;
    using ZenreTix.Tasks;
    using ZenreTix.Exceptions;

    /// <summary>
    /// WinPosSizeRow -- Describes position and dimensions of a window on the screen <p>
    /// Generated from the table 'WinPosSize' (recordsource: Upos) <p>
    /// <b>NOTE:</b> Class file will be overwritten by the builder so do not make
    /// any changes to this file.  It is also not recommended to sub-class this class but
    /// if you do any changes should be made to the source file of this class
    /// since the sub-class will not survive re-generation of the source file.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class WinPosSizeRow : TableRowBase
    {
        /// <summary>
        /// Table description whose field objects key every reader lookup, rights check and
        /// parameter in this class; the constructor sets it from the index or TablesInfo, and
        /// OnLoad replaces it with the table info passed in.
        /// </summary>
        WinPosSizeTableInfo _tableInfo;
        /// <summary>
        /// Name-based access to the fields; the getter returns the current (edited) values, never
        /// the persisted ones, and an unrecognised name throws ArgumentException in both getter and
        /// setter.
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                // Matching ignores case and underscores: 'Registered_Associate_Id' lowers to
                // 'registered_associate_id' and loses its underscores to become
                // 'registeredassociateid', so 'LEFT_X', 'LeftX' and 'leftx' all reach LeftX.
                switch (fieldName.ToLowerInvariant().Replace("_",""))
                {
#pragma warning disable CA2101
                    case "winpossizeid":
                        return this.WinPosSizeId;
                    case "associd":
                        return this.AssocId;
                    case "owner":
                        return this.Owner;
                    case "state":
                        return this.State;
                    case "extraid":
                        return this.ExtraId;
                    case "leftx":
                        return this.LeftX;
                    case "uppery":
                        return this.UpperY;
                    case "width":
                        return this.Width;
                    case "height":
                        return this.Height;
                    case "extrainfo":
                        return this.ExtraInfo;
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
#pragma warning restore CA2101
                                        default:
                        throw new System.ArgumentException("Unknown field: " + fieldName);
                }
            }
            // The casts below are unboxing casts, so the boxed type must match exactly: a boxed
            // long for width throws InvalidCastException, null for an int field throws
            // NullReferenceException, and the string fields accept null.
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_",""))
                {
#pragma warning disable CA2101
                    // The key cannot be set by name; this row's current key changes through
                    // SetPrimaryKey, SetRowAsNew, Reset, Validate and the primary-key index's
                    // UpdateRow instead.
                    case "winpossizeid":
                        throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
                    case "associd":
                        this.AssocId = (System.Int32)value;
                        break;
                    case "owner":
                        this.Owner = (System.String)value;
                        break;
                    case "state":
                        // Expects a boxed ShowWindowState; OnLoad reads this column as Int16 and
                        // InnerFieldValuePairs writes it as Int32, so the enum is only the
                        // in-memory form.
                        this.State = (ZenreTix.Data.ShowWindowState)value;
                        break;
                    case "extraid":
                        this.ExtraId = (System.Int32)value;
                        break;
                    case "leftx":
                        this.LeftX = (System.Int32)value;
                        break;
                    case "uppery":
                        this.UpperY = (System.Int32)value;
                        break;
                    case "width":
                        this.Width = (System.Int32)value;
                        break;
                    case "height":
                        this.Height = (System.Int32)value;
                        break;
                    case "extrainfo":
                        this.ExtraInfo = (System.String)value;
                        break;
                    case "registered":
                        this.Registered = (System.DateTime)value;
                        break;
                    case "registeredassociateid":
                        this.RegisteredAssociateId = (System.Int32)value;
                        break;
                    case "updated":
                        this.Updated = (System.DateTime)value;
                        break;
                    case "updatedassociateid":
                        this.UpdatedAssociateId = (System.Int32)value;
                        break;
                    case "updatedcount":
                        // Needs a boxed short: a boxed int such as 3 fails this unboxing cast even
                        // though the number fits in Int16.
                        this.UpdatedCount = (System.Int16)value;
                        break;
#pragma warning restore CA2101
                    default:
                        throw new System.ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Same name matching, casts and rejections as the indexer setter, so a value that the
        /// indexer refuses is refused here in the same way, with the same exception types.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_",""))
            {
                case "winpossizeid":
                    throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
                case "associd":
                    this.AssocId = (System.Int32)value;
                    break;
                case "owner":
                    this.Owner = (System.String)value;
                    break;
                case "state":
                    this.State = (ZenreTix.Data.ShowWindowState)value;
                    break;
                case "extraid":
                    this.ExtraId = (System.Int32)value;
                    break;
                case "leftx":
                    this.LeftX = (System.Int32)value;
                    break;
                case "uppery":
                    this.UpperY = (System.Int32)value;
                    break;
                case "width":
                    this.Width = (System.Int32)value;
                    break;
                case "height":
                    this.Height = (System.Int32)value;
                    break;
                case "extrainfo":
                    this.ExtraInfo = (System.String)value;
                    break;
                case "registered":
                    this.Registered = (System.DateTime)value;
                    break;
                case "registeredassociateid":
                    this.RegisteredAssociateId = (System.Int32)value;
                    break;
                case "updated":
                    this.Updated = (System.DateTime)value;
                    break;
                case "updatedassociateid":
                    this.UpdatedAssociateId = (System.Int32)value;
                    break;
                case "updatedcount":
                    this.UpdatedCount = (System.Int16)value;
                    break;
                default:
                    throw new System.ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Returns the value last loaded or saved, not the edited one. Because &amp;&amp; binds
        /// tighter than ||, two cases pass: a loaded row asked about a field whose parent is this
        /// exact TableInfo object, or a new row asked about any table info for the same table; any
        /// other field yields null.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            if (field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
            {
                // When _sentries reports no read right for the field, each case returns its type's
                // empty value instead (0, string.Empty, enum 0, DateTime.MinValue or short 0), so
                // a caller cannot tell a hidden value from a real zero without
                // IsPersistedFieldValueKnown.
                switch (field.Name.ToLowerInvariant().Replace("_",""))
                {
                    case "winpossizeid":
                        // For a loaded row with key 42 and read right this yields 42; without the
                        // right it yields 0, which is also the persisted key of a new row.
                        return (_sentries.FieldRight(_tableInfo.WinPosSizeId).CanDo(EFieldRight.Read)) ? this._persistedWinPosSizeId : 0;
                    case "associd":
                        return (_sentries.FieldRight(_tableInfo.AssocId).CanDo(EFieldRight.Read)) ? this._persistedAssocId : 0;
                    case "owner":
                        return (_sentries.FieldRight(_tableInfo.Owner).CanDo(EFieldRight.Read)) ? this._persistedOwner : string.Empty;
                    case "state":
                        return (_sentries.FieldRight(_tableInfo.State).CanDo(EFieldRight.Read)) ? this._persistedState : (ShowWindowState)0;
                    case "extraid":
                        return (_sentries.FieldRight(_tableInfo.ExtraId).CanDo(EFieldRight.Read)) ? this._persistedExtraId : 0;
                    case "leftx":
                        return (_sentries.FieldRight(_tableInfo.LeftX).CanDo(EFieldRight.Read)) ? this._persistedLeftX : 0;
                    case "uppery":
                        return (_sentries.FieldRight(_tableInfo.UpperY).CanDo(EFieldRight.Read)) ? this._persistedUpperY : 0;
                    case "width":
                        return (_sentries.FieldRight(_tableInfo.Width).CanDo(EFieldRight.Read)) ? this._persistedWidth : 0;
                    case "height":
                        return (_sentries.FieldRight(_tableInfo.Height).CanDo(EFieldRight.Read)) ? this._persistedHeight : 0;
                    case "extrainfo":
                        return (_sentries.FieldRight(_tableInfo.ExtraInfo).CanDo(EFieldRight.Read)) ? this._persistedExtraInfo : string.Empty;
                    case "registered":
                        return (_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read)) ? this._persistedRegistered : System.DateTime.MinValue;
                    case "registeredassociateid":
                        return (_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read)) ? this._persistedRegisteredAssociateId : 0;
                    case "updated":
                        return (_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read)) ? this._persistedUpdated : System.DateTime.MinValue;
                    case "updatedassociateid":
                        return (_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read)) ? this._persistedUpdatedAssociateId : 0;
                    case "updatedcount":
                        // The (short) cast keeps the boxed result an Int16, matching the field's
                        // type, so a caller unboxing it to short does not fail.
                        return (_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read)) ? this._persistedUpdatedCount : (short)0;
                    default:
                        throw new System.ArgumentException("Unknown field: " + field.Name);
                }
            }
            // Reached when the field belongs to another table, or when the row's newness does not
            // match the kind of table test that applies.
            return null;
        }

        /// <summary>
        /// Uses the same table test and read-right check as GetPersistedFieldValue, reporting
        /// whether that method would hand back the stored value rather than a placeholder. Unlike
        /// that method, a field name with no case falls through to false instead of throwing.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if (field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
            {
                switch (field.Name.ToLowerInvariant().Replace("_",""))
                {
                    case "winpossizeid":
                        return _sentries.FieldRight(_tableInfo.WinPosSizeId).CanDo(EFieldRight.Read);
                    case "associd":
                        return _sentries.FieldRight(_tableInfo.AssocId).CanDo(EFieldRight.Read);
                    case "owner":
                        return _sentries.FieldRight(_tableInfo.Owner).CanDo(EFieldRight.Read);
                    case "state":
                        return _sentries.FieldRight(_tableInfo.State).CanDo(EFieldRight.Read);
                    case "extraid":
                        return _sentries.FieldRight(_tableInfo.ExtraId).CanDo(EFieldRight.Read);
                    case "leftx":
                        return _sentries.FieldRight(_tableInfo.LeftX).CanDo(EFieldRight.Read);
                    case "uppery":
                        return _sentries.FieldRight(_tableInfo.UpperY).CanDo(EFieldRight.Read);
                    case "width":
                        return _sentries.FieldRight(_tableInfo.Width).CanDo(EFieldRight.Read);
                    case "height":
                        return _sentries.FieldRight(_tableInfo.Height).CanDo(EFieldRight.Read);
                    case "extrainfo":
                        return _sentries.FieldRight(_tableInfo.ExtraInfo).CanDo(EFieldRight.Read);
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

        /// <summary>
        /// Database snapshot: OnLoad fills it, OnSavedAsync refreshes it after a successful insert
        /// or update, and SetRowAsNew zeroes the key. Strings start empty and dates at MinValue,
        /// the same initial values as the current set, so a fresh row starts with every pair equal.
        /// </summary>
        protected int _persistedWinPosSizeId;
        protected int _persistedAssocId;
        protected string _persistedOwner = string.Empty;
        protected ZenreTix.Data.ShowWindowState _persistedState;
        protected int _persistedExtraId;
        protected int _persistedLeftX;
        protected int _persistedUpperY;
        protected int _persistedWidth;
        protected int _persistedHeight;
        protected string _persistedExtraInfo = string.Empty;
        protected System.DateTime _persistedRegistered = System.DateTime.MinValue;
        protected int _persistedRegisteredAssociateId;
        protected System.DateTime _persistedUpdated = System.DateTime.MinValue;
        protected int _persistedUpdatedAssociateId;
        protected short _persistedUpdatedCount;
        /// <summary>
        /// Editable values behind the public properties; Reset overwrites them with the persisted
        /// set, and Validate may change them in place through ref parameters.
        /// </summary>
        protected int _currentWinPosSizeId;
        protected int _currentAssocId;
        protected string _currentOwner = string.Empty;
        protected ZenreTix.Data.ShowWindowState _currentState;
        protected int _currentExtraId;
        protected int _currentLeftX;
        protected int _currentUpperY;
        protected int _currentWidth;
        protected int _currentHeight;
        protected string _currentExtraInfo = string.Empty;
        protected System.DateTime _currentRegistered = System.DateTime.MinValue;
        protected int _currentRegisteredAssociateId;
        protected System.DateTime _currentUpdated = System.DateTime.MinValue;
        protected int _currentUpdatedAssociateId;
        protected short _currentUpdatedCount;
        /// <summary>
        /// Adopts the table info of the index that will load this row, so loading and restrictions
        /// use the same field objects; without an index it takes the WinPosSize table info from
        /// TablesInfo.
        /// </summary>
        protected internal WinPosSizeRow(WinPosSizeRow.WinPosSizeRowIdxBase idx) : base(idx)
        {
            if (idx != null)
            {
                _tableInfo = idx.TableInfo;
            }
            else
            {
                _tableInfo = (ZenreTix.CRM.Data.WinPosSizeTableInfo)TablesInfo.GetWinPosSizeTableInfo();
            }
        }

        /// <summary>
        /// Goes through ClassFactory because the constructor is not public; the result is cast to
        /// WinPosSizeRow, so whatever the factory creates for this type must be this class or a
        /// subclass.
        /// </summary>
        public static WinPosSizeRow CreateNew()
        {
            return (WinPosSizeRow)ClassFactory.Create(typeof(WinPosSizeRow));
        }

        /// <summary>
        /// Builds a row from the reader's current record; when the key column reads null the row is
        /// returned without loading, so it stays new with default values. Load receives the given
        /// table info rather than the row's own.
        /// </summary>
        public static WinPosSizeRow GetFromReader(ZenreTix.Data.SoDataReader reader, WinPosSizeTableInfo tableInfo)
        {
            WinPosSizeRow row = CreateNew();
            if ((reader[tableInfo.WinPosSizeId]) != null)
            {
                row.Load(reader, tableInfo);
            }
            return row;
        }

        /// <summary>
        /// Thin wrapper: the search object decides the restriction and order, and its
        /// ToWinPosSizeRowAsync creates and loads the row.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective=true)]
        public static async System.Threading.Tasks.Task<WinPosSizeRow> GetFromCustomSearchAsync(ZenreTix.CRM.Rows.WinPosSizeRow.CustomSearch query, System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
        {
            return await query.ToWinPosSizeRowAsync(cancellationToken);
        }

        /// <summary>
        /// Wraps the id in an IdxWinPosSizeId and loads through it; that index's restriction
        /// compares the key column with the id, and its UpdateRow writes the id into the row's
        /// current key.
        /// </summary>
        public static async System.Threading.Tasks.Task<WinPosSizeRow> GetFromIdxWinPosSizeIdAsync(int winPosSizeId, System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
        {
            var query = new ZenreTix.CRM.Rows.WinPosSizeRow.IdxWinPosSizeId(winPosSizeId);
            return await query.ToWinPosSizeRowAsync(cancellationToken);
        }

        public override TableInfo TableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        /// <summary>
        /// Returns a <see cref="WinPosSizeTableInfo"/>.
        /// </summary>
        public WinPosSizeTableInfo WinPosSizeTableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        /// <summary>
        /// Delegates to RowDefaulter with the chosen strategy; this class adds no defaults of its
        /// own.
        /// </summary>
        public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// Example: a freshly created row whose Owner is set to 'main' and whose ExtraInfo is empty
        /// gives 'WinPosSize [New] [Dirty] (0) main, ', since the persisted key is 0 and the owner
        /// differs from its empty persisted value. The trailing comma and space stay.
        /// </summary>
        public override string ToString()
        {
            System.String textString = "WinPosSize ";
            if (IsNew)
            {
                textString += "[New] ";
            }
            if (IsDirty)
            {
                textString += "[Dirty] ";
            }
            textString += "(" + WinPosSizeId.ToString() + ") ";
            // Compares against string.Empty, so a null owner set through the property passes this
            // test and appends just ', '.
            if (_currentOwner != string.Empty)
            {
                textString += _currentOwner + ", ";
            }
            if (_currentExtraInfo != string.Empty)
            {
                textString += _currentExtraInfo + ", ";
            }
            return textString;
        }

        /// <summary>
        /// Identifies the row by its current key, not the persisted one; InnerFieldValuePairs
        /// refuses an update while the two differ, so they agree whenever an update is built.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            get
            {
                return S.Parameter(System.Convert.ToInt32(_currentWinPosSizeId));
            }
        }

        protected override FieldInfo InnerPrimaryKey
        {
            get
            {
                return _tableInfo.WinPosSizeId;
            }
        }

        /// <summary>
        /// A persisted key of zero means the row has not been loaded or saved. Example: after
        /// loading id 42 IsNew is false; after SetRowAsNew it is true again, and a successful
        /// insert makes it false once the current key is nonzero.
        /// </summary>
        public override bool IsNew
        {
            get
            {
                return _persistedWinPosSizeId == 0;
            }
        }

        /// <summary>
        /// Zeroes the persisted key so IsNew becomes true, and sets the current key to -1, which
        /// differs from 0 and so also makes IsDirty true. Other fields keep their values, and the
        /// next InnerFieldValuePairs sends all of them with -1 as the key value.
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedWinPosSizeId = 0;
            _currentWinPosSizeId = -1;
        }

        /// <summary>
        /// True when any current field differs from its persisted twin; strings compare by value,
        /// ordinal and case-sensitive, so setting a field back to its loaded value clears the
        /// difference without any tracking in the setters.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return _currentWinPosSizeId != _persistedWinPosSizeId ||
                    _currentAssocId != _persistedAssocId ||
                    _currentOwner != _persistedOwner ||
                    _currentState != _persistedState ||
                    _currentExtraId != _persistedExtraId ||
                    _currentLeftX != _persistedLeftX ||
                    _currentUpperY != _persistedUpperY ||
                    _currentWidth != _persistedWidth ||
                    _currentHeight != _persistedHeight ||
                    _currentExtraInfo != _persistedExtraInfo ||
                    _currentRegistered != _persistedRegistered ||
                    _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
                    _currentUpdated != _persistedUpdated ||
                    _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
                    _currentUpdatedCount != _persistedUpdatedCount;
            }
        }

        /// <summary>
        /// For a new row every column goes in, including the current key; for a loaded row only
        /// changed columns do, so editing only Width yields a single entry and an unchanged row
        /// yields an empty collection. State is passed as Int32 in both branches.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection argsCollection = new ArgumentParameterCollection();
                if (IsNew)
                {
                    argsCollection[_tableInfo.WinPosSizeId] = S.Parameter(this._currentWinPosSizeId);
                    argsCollection[_tableInfo.AssocId] = S.Parameter(this._currentAssocId);
                    argsCollection[_tableInfo.Owner] = S.Parameter(this._currentOwner);
                    argsCollection[_tableInfo.State] = S.Parameter((System.Int32)this._currentState);
                    argsCollection[_tableInfo.ExtraId] = S.Parameter(this._currentExtraId);
                    argsCollection[_tableInfo.LeftX] = S.Parameter(this._currentLeftX);
                    argsCollection[_tableInfo.UpperY] = S.Parameter(this._currentUpperY);
                    argsCollection[_tableInfo.Width] = S.Parameter(this._currentWidth);
                    argsCollection[_tableInfo.Height] = S.Parameter(this._currentHeight);
                    argsCollection[_tableInfo.ExtraInfo] = S.Parameter(this._currentExtraInfo);
                    argsCollection[_tableInfo.Registered] = S.Parameter(this._currentRegistered);
                    argsCollection[_tableInfo.RegisteredAssociateId] = S.Parameter(this._currentRegisteredAssociateId);
                    argsCollection[_tableInfo.Updated] = S.Parameter(this._currentUpdated);
                    argsCollection[_tableInfo.UpdatedAssociateId] = S.Parameter(this._currentUpdatedAssociateId);
                    argsCollection[_tableInfo.UpdatedCount] = S.Parameter(this._currentUpdatedCount);
                }
                else
                {
                    // The key picks the row to update, so a changed current key is refused with
                    // SoIllegalOperationException rather than written; calling SetPrimaryKey with
                    // a different value on a loaded row leads here.
                    if (_currentWinPosSizeId != _persistedWinPosSizeId)
                    {
                        throw new ZenreTix.Exceptions.SoIllegalOperationException("The persisted and current primary key (e.g. WinPosSize.WinPosSizeId) should be the same for an SQL UPDATE command!", true);
                    }
                    if (_currentAssocId != _persistedAssocId)
                    {
                        argsCollection[_tableInfo.AssocId] = S.Parameter(this._currentAssocId);
                    }
                    if (_currentOwner != _persistedOwner)
                    {
                        argsCollection[_tableInfo.Owner] = S.Parameter(this._currentOwner);
                    }
                    if (_currentState != _persistedState)
                    {
                        argsCollection[_tableInfo.State] = S.Parameter((System.Int32)this._currentState);
                    }
                    if (_currentExtraId != _persistedExtraId)
                    {
                        argsCollection[_tableInfo.ExtraId] = S.Parameter(this._currentExtraId);
                    }
                    if (_currentLeftX != _persistedLeftX)
                    {
                        argsCollection[_tableInfo.LeftX] = S.Parameter(this._currentLeftX);
                    }
                    if (_currentUpperY != _persistedUpperY)
                    {
                        argsCollection[_tableInfo.UpperY] = S.Parameter(this._currentUpperY);
                    }
                    if (_currentWidth != _persistedWidth)
                    {
                        argsCollection[_tableInfo.Width] = S.Parameter(this._currentWidth);
                    }
                    if (_currentHeight != _persistedHeight)
                    {
                        argsCollection[_tableInfo.Height] = S.Parameter(this._currentHeight);
                    }
                    if (_currentExtraInfo != _persistedExtraInfo)
                    {
                        argsCollection[_tableInfo.ExtraInfo] = S.Parameter(this._currentExtraInfo);
                    }
                    if (_currentRegistered != _persistedRegistered)
                    {
                        argsCollection[_tableInfo.Registered] = S.Parameter(this._currentRegistered);
                    }
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                    {
                        argsCollection[_tableInfo.RegisteredAssociateId] = S.Parameter(this._currentRegisteredAssociateId);
                    }
                    if (_currentUpdated != _persistedUpdated)
                    {
                        argsCollection[_tableInfo.Updated] = S.Parameter(this._currentUpdated);
                    }
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                    {
                        argsCollection[_tableInfo.UpdatedAssociateId] = S.Parameter(this._currentUpdatedAssociateId);
                    }
                    if (_currentUpdatedCount != _persistedUpdatedCount)
                    {
                        argsCollection[_tableInfo.UpdatedCount] = S.Parameter(this._currentUpdatedCount);
                    }
                }
                return argsCollection;
            }
        }

        /// <summary>
        /// Read-only; shows the current key, which is 0 on a fresh row and -1 after SetRowAsNew.
        /// </summary>
        public virtual System.Int32 WinPosSizeId
        {
            get
            {
                return this._currentWinPosSizeId;
            }
        }

        /// <summary>
        /// Each property setter below compares before assigning and does nothing else; dirtiness
        /// comes only from comparing current with persisted values in IsDirty, not from the
        /// setters.
        /// </summary>
        public virtual System.Int32 AssocId
        {
            get
            {
                return this._currentAssocId;
            }
            set
            {
                if (_currentAssocId != value)
                {
                    this._currentAssocId = value;
                }
            }
        }

        /// <summary>
        /// Accepts null; against an empty persisted owner, IsDirty then reports a difference.
        /// </summary>
        public virtual System.String Owner
        {
            get
            {
                return this._currentOwner;
            }
            set
            {
                if (_currentOwner != value)
                {
                    this._currentOwner = value;
                }
            }
        }

        /// <summary>
        /// Stored as the enum here; OnLoad and InnerFieldValuePairs convert it from Int16 and to
        /// Int32 at the database boundary.
        /// </summary>
        public virtual ZenreTix.Data.ShowWindowState State
        {
            get
            {
                return this._currentState;
            }
            set
            {
                if (_currentState != value)
                {
                    this._currentState = value;
                }
            }
        }

        public virtual System.Int32 ExtraId
        {
            get
            {
                return this._currentExtraId;
            }
            set
            {
                if (_currentExtraId != value)
                {
                    this._currentExtraId = value;
                }
            }
        }

        public virtual System.Int32 LeftX
        {
            get
            {
                return this._currentLeftX;
            }
            set
            {
                if (_currentLeftX != value)
                {
                    this._currentLeftX = value;
                }
            }
        }

        public virtual System.Int32 UpperY
        {
            get
            {
                return this._currentUpperY;
            }
            set
            {
                if (_currentUpperY != value)
                {
                    this._currentUpperY = value;
                }
            }
        }

        public virtual System.Int32 Width
        {
            get
            {
                return this._currentWidth;
            }
            set
            {
                if (_currentWidth != value)
                {
                    this._currentWidth = value;
                }
            }
        }

        public virtual System.Int32 Height
        {
            get
            {
                return this._currentHeight;
            }
            set
            {
                if (_currentHeight != value)
                {
                    this._currentHeight = value;
                }
            }
        }

        public virtual System.String ExtraInfo
        {
            get
            {
                return this._currentExtraInfo;
            }
            set
            {
                if (_currentExtraInfo != value)
                {
                    this._currentExtraInfo = value;
                }
            }
        }

        public virtual System.DateTime Registered
        {
            get
            {
                return this._currentRegistered;
            }
            set
            {
                if (_currentRegistered != value)
                {
                    this._currentRegistered = value;
                }
            }
        }

        public virtual System.Int32 RegisteredAssociateId
        {
            get
            {
                return this._currentRegisteredAssociateId;
            }
            set
            {
                if (_currentRegisteredAssociateId != value)
                {
                    this._currentRegisteredAssociateId = value;
                }
            }
        }

        public virtual System.DateTime Updated
        {
            get
            {
                return this._currentUpdated;
            }
            set
            {
                if (_currentUpdated != value)
                {
                    this._currentUpdated = value;
                }
            }
        }

        public virtual System.Int32 UpdatedAssociateId
        {
            get
            {
                return this._currentUpdatedAssociateId;
            }
            set
            {
                if (_currentUpdatedAssociateId != value)
                {
                    this._currentUpdatedAssociateId = value;
                }
            }
        }

        /// <summary>
        /// Held as Int16, so values range from -32768 to 32767, matching the Int16 that OnLoad
        /// reads and the short that the indexer setter requires.
        /// </summary>
        public virtual System.Int16 UpdatedCount
        {
            get
            {
                return this._currentUpdatedCount;
            }
            set
            {
                if (_currentUpdatedCount != value)
                {
                    this._currentUpdatedCount = value;
                }
            }
        }

        /// <summary>
        /// Discards edits by copying every persisted value into the current set; afterwards IsDirty
        /// is false. OnLoad relies on this to start a loaded row clean.
        /// </summary>
        protected override void Reset()
        {
            _currentWinPosSizeId = _persistedWinPosSizeId;
            _currentAssocId = _persistedAssocId;
            _currentOwner = _persistedOwner;
            _currentState = _persistedState;
            _currentExtraId = _persistedExtraId;
            _currentLeftX = _persistedLeftX;
            _currentUpperY = _persistedUpperY;
            _currentWidth = _persistedWidth;
            _currentHeight = _persistedHeight;
            _currentExtraInfo = _persistedExtraInfo;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }

        /// <summary>
        /// Replaces _tableInfo with the given one first, so the lookups below use the caller's
        /// field objects; each cast requires the reader to return exactly the type named.
        /// </summary>
        protected override void OnLoad(ZenreTix.Data.SoDataReader reader, TableInfo tableInfo)
        {
            this._tableInfo = (WinPosSizeTableInfo)tableInfo;
            _persistedWinPosSizeId = ((System.Int32)reader[_tableInfo.WinPosSizeId]);
            _persistedAssocId = ((System.Int32)reader[_tableInfo.AssocId]);
            _persistedOwner = ((System.String)reader[_tableInfo.Owner]);
            // The State column is read as Int16 and then converted to the enum, while
            // InnerFieldValuePairs writes it back as Int32.
            _persistedState = ((ZenreTix.Data.ShowWindowState)((System.Int16)reader[_tableInfo.State]));
            _persistedExtraId = ((System.Int32)reader[_tableInfo.ExtraId]);
            _persistedLeftX = ((System.Int32)reader[_tableInfo.LeftX]);
            _persistedUpperY = ((System.Int32)reader[_tableInfo.UpperY]);
            _persistedWidth = ((System.Int32)reader[_tableInfo.Width]);
            _persistedHeight = ((System.Int32)reader[_tableInfo.Height]);
            _persistedExtraInfo = ((System.String)reader[_tableInfo.ExtraInfo]);
            _persistedRegistered = ((System.DateTime)reader[_tableInfo.Registered]);
            _persistedRegisteredAssociateId = ((System.Int32)reader[_tableInfo.RegisteredAssociateId]);
            _persistedUpdated = ((System.DateTime)reader[_tableInfo.Updated]);
            _persistedUpdatedAssociateId = ((System.Int32)reader[_tableInfo.UpdatedAssociateId]);
            _persistedUpdatedCount = ((System.Int16)reader[_tableInfo.UpdatedCount]);
            // Copies the loaded values into the current set, so after loading IsDirty is false and
            // IsNew depends only on whether the loaded key is zero.
            this.Reset();
        }

        /// <summary>
        /// Changes only the current key; the persisted key follows in OnSavedAsync after a
        /// successful insert or update, which is what makes IsNew false.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            this._currentWinPosSizeId = primaryKey;
        }

        protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// After a successful insert or update, copies current into persisted so the row is clean
        /// and, with a nonzero key, no longer new. A failed save or another SQL type leaves both
        /// sets as they were, keeping edits. The base handler runs after the copy in every case.
        /// </summary>
        protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    _persistedWinPosSizeId = _currentWinPosSizeId;
                    _persistedAssocId = _currentAssocId;
                    _persistedOwner = _currentOwner;
                    _persistedState = _currentState;
                    _persistedExtraId = _currentExtraId;
                    _persistedLeftX = _currentLeftX;
                    _persistedUpperY = _currentUpperY;
                    _persistedWidth = _currentWidth;
                    _persistedHeight = _currentHeight;
                    _persistedExtraInfo = _currentExtraInfo;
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
        /// Passes each current field by reference with its table field, so the validator can
        /// replace a value in place; persisted values are not touched, so a change made here shows
        /// up in IsDirty.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            rowValidator.ValidateField(ref _currentWinPosSizeId, _tableInfo.WinPosSizeId);
            rowValidator.ValidateField(ref _currentAssocId, _tableInfo.AssocId);
            rowValidator.ValidateField(ref _currentOwner, _tableInfo.Owner);
            rowValidator.ValidateField(ref _currentState, _tableInfo.State);
            rowValidator.ValidateField(ref _currentExtraId, _tableInfo.ExtraId);
            rowValidator.ValidateField(ref _currentLeftX, _tableInfo.LeftX);
            rowValidator.ValidateField(ref _currentUpperY, _tableInfo.UpperY);
            rowValidator.ValidateField(ref _currentWidth, _tableInfo.Width);
            rowValidator.ValidateField(ref _currentHeight, _tableInfo.Height);
            rowValidator.ValidateField(ref _currentExtraInfo, _tableInfo.ExtraInfo);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }

        /// <summary>
        /// Synchronous counterpart of GetFromCustomSearchAsync; the search's ToWinPosSizeRow
        /// creates the row and loads it.
        /// </summary>
        public static WinPosSizeRow GetFromCustomSearch( ZenreTix.CRM.Rows.WinPosSizeRow.CustomSearch query)
        {
            return query.ToWinPosSizeRow();
        }

        /// <summary>
        /// Base for queries that select WinPosSize rows: a subclass supplies the restriction and
        /// UpdateRow, and these methods create a row or a collection with the index attached, then
        /// load it, with an optional handler or handler factory.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class WinPosSizeRowIdxBase : IdxBase<WinPosSizeTableInfo>
        {
            /// <summary>
            /// Implicit conversions run the synchronous load, so assigning an index to a
            /// WinPosSizeRow or WinPosSizeRows variable performs the load at that point.
            /// </summary>
            public static implicit operator WinPosSizeRow(WinPosSizeRowIdxBase pThis)
            {
                return pThis.ToWinPosSizeRow();
            }

            public static implicit operator WinPosSizeRows(WinPosSizeRowIdxBase pThis)
            {
                return pThis.ToWinPosSizeRows();
            }

            /// <summary>
            /// Each index starts with the table info from TablesInfo, which the row constructor
            /// then adopts when the index is passed to it.
            /// </summary>
            protected WinPosSizeRowIdxBase() : base((WinPosSizeTableInfo)TablesInfo.GetWinPosSizeTableInfo())
            {
            }

            [System.Obsolete("Use the inherited TableInfo property instead.")]
            public WinPosSizeTableInfo WinPosSizeTableInfo
            {
                get
                {
                    return base.TableInfo;
                }
            }

            /// <summary>
            /// Overload without a handler; passes null on to the handler overload.
            /// </summary>
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective=true)]
            public async System.Threading.Tasks.Task<ZenreTix.CRM.Rows.WinPosSizeRow> ToWinPosSizeRowAsync(System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
            {
                return await ToWinPosSizeRowAsync(null, cancellationToken);
            }

            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective=true)]
            public async System.Threading.Tasks.Task<ZenreTix.CRM.Rows.WinPosSizeRow> ToWinPosSizeRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
            {
                // Passing this index to the factory lets the row constructor take its table info;
                // RowLoadAsync then loads the row with the optional handler.
                var row = (WinPosSizeRow)ClassFactory.Create(typeof(WinPosSizeRow), this);
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective=true)]
            public async System.Threading.Tasks.Task<WinPosSizeRows> ToWinPosSizeRowsAsync(System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
            {
                return await ToWinPosSizeRowsAsync(null, cancellationToken);
            }

            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective=true)]
            public async System.Threading.Tasks.Task<WinPosSizeRows> ToWinPosSizeRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
            {
                // The collection receives this index as its query and loads through the optional
                // handler factory.
                var rows = new WinPosSizeRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            public WinPosSizeRow ToWinPosSizeRow()
            {
                return ToWinPosSizeRow(null);
            }

            /// <summary>
            /// Synchronous path with the same steps as the async one: create through ClassFactory
            /// with this index, then RowLoad with the handler.
            /// </summary>
            public WinPosSizeRow ToWinPosSizeRow(ITableRowLoadHandler handler)
            {
                var row = (WinPosSizeRow)ClassFactory.Create(typeof(WinPosSizeRow), this);
                row.RowLoad(handler);
                return row;
            }

            public WinPosSizeRows ToWinPosSizeRows()
            {
                return ToWinPosSizeRows(null);
            }

            public WinPosSizeRows ToWinPosSizeRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                var rows = new WinPosSizeRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }

        /// <summary>
        /// Abstract layer with no members of its own; both the primary-key index and CustomSearch
        /// derive from it.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class WinPosSizeRowIdx : WinPosSizeRow.WinPosSizeRowIdxBase
        {
            protected WinPosSizeRowIdx()
            {
            }
        }

        /// <summary>
        /// Selects the single row whose key equals the given id.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxWinPosSizeId : WinPosSizeRow.WinPosSizeRowIdx
        {
            int _winPosSizeId;
            public IdxWinPosSizeId(int winPosSizeId)
            {
                _winPosSizeId = winPosSizeId;
            }

            /// <summary>
            /// Writes the searched id into the row's current key, so the row carries the requested
            /// id.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((WinPosSizeRow)baseRow)._currentWinPosSizeId = _winPosSizeId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // Compares the key column with the id, passed as a parameter rather than
                    // placed in the query text.
                    return TableInfo.WinPosSizeId.Equal(S.Parameter(_winPosSizeId));
                }
            }
        }

        /// <summary>
        /// Caller-built query: the restriction starts as null and is set directly or built up with
        /// RestrictionAnd and RestrictionOr, while the order object is created once in the
        /// constructor.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : WinPosSizeRow.WinPosSizeRowIdx
        {
            private Restriction _restriction;

            private OrderBy _orderBy;

            public CustomSearch()
            {
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Leaves the row untouched, since a free-form restriction names no single key to copy
            /// into it.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            /// <summary>
            /// Returns whatever the caller has built, which is null until Restriction is set or a
            /// Restriction method is called.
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
            /// Getter only: callers change the order object created in the constructor instead of
            /// replacing it.
            /// </summary>
            public OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            /// <summary>
            /// The first call just stores the argument; later calls wrap the existing restriction
            /// with And. Mixed calls combine in call order: RestrictionAnd(a), RestrictionOr(b),
            /// RestrictionAnd(c) gives (a Or b) And c.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }
                _restriction = (_restriction.And(rightHandSide));
            }

            /// <summary>
            /// Same pattern as RestrictionAnd but joins with Or: RestrictionOr(a) then
            /// RestrictionOr(b) gives a Or b, and an existing restriction is kept as the left side.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }
                _restriction = (_restriction.Or(rightHandSide));
            }
        }
    }
}
#pragma warning restore 1591
