/*
 * Maps one row of the UDAppntLarge table onto an object. The row is an integer key plus nine
 * string columns, and each column is kept twice: the value last read or saved, and the value being
 * edited. Index classes describe which row to fetch. IdxUdappntlargeId matches one key, and
 * CustomSearch carries a caller-built restriction and ordering; both become a loaded row or row
 * collection through their shared base. Loading fills the persisted copies and then mirrors them
 * into the current ones. Edits touch only the current copies, and dirtiness comes from comparing
 * the two. A save sends every column for a new row or only the changed ones for an existing row,
 * and a successful insert or update makes the current values the new persisted ones.
 */
using System;
using System.Threading.Tasks;
using System.Threading;
using ZenreTix;
using ZenreTix.Exceptions;
using ZenreTix.Data;
using ZenreTix.Data.Database;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using Zomp.SyncMethodGenerator;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows {
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public partial class UDAppntLargeRow : TableRowBase
    {
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract partial class UDAppntLargeRowIdxBase : IdxBase<UDAppntLargeTableInfo>
        {
            /// <summary>
            /// Hands the table info from TablesInfo to the base; subclasses build their
            /// restrictions from the inherited TableInfo, for example TableInfo.UdappntlargeId.
            /// </summary>
            protected UDAppntLargeRowIdxBase()
                : base(TablesInfo.GetUDAppntLargeTableInfo())
            {

            }

            /// <summary>
            /// Typed alias that returns the same object as the inherited TableInfo.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public UDAppntLargeTableInfo UDAppntLargeTableInfo
            {
                get
                {
                    return TableInfo;
                }
            }

            /// <summary>
            /// Loads with no load handler. The CreateSyncVersion attribute asks for a synchronous
            /// counterpart that behaves the same way.
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<UDAppntLargeRow> ToUDAppntLargeRowAsync(CancellationToken cancellationToken = default(CancellationToken))
            {
                return await ToUDAppntLargeRowAsync(null, cancellationToken);
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<UDAppntLargeRow> ToUDAppntLargeRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The row gets this index through its constructor before RowLoadAsync is awaited,
                // so the row's table info comes from the index rather than the default.
                UDAppntLargeRow row = (UDAppntLargeRow)ClassFactory.Create(typeof(UDAppntLargeRow), this);
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<UDAppntLargeRows> ToUDAppntLargeRowsAsync(CancellationToken cancellationToken = default(CancellationToken))
            {
                // Loads the collection with no handler factory.
                return await ToUDAppntLargeRowsAsync(null, cancellationToken);
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<UDAppntLargeRows> ToUDAppntLargeRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default(CancellationToken))
            {
                // Unlike the single-row path, the collection is built with new rather than through
                // ClassFactory, and this index is passed to it before RowsLoadAsync is awaited.
                UDAppntLargeRows rows = new UDAppntLargeRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

        }

        /// <summary>
        /// Abstract layer with no members of its own; the two index classes below derive from it.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class UDAppntLargeRowIdx : UDAppntLargeRowIdxBase
        {
            protected UDAppntLargeRowIdx()
            {
            }
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public class IdxUdappntlargeId : UDAppntLargeRowIdx
        {
            /// <summary>
            /// Key value to match, fixed at construction.
            /// </summary>
            int _udappntlargeId;

            public IdxUdappntlargeId(int udappntlargeId)
            {
                _udappntlargeId = udappntlargeId;
            }

            /// <summary>
            /// Writes the searched key into the row's current id only. The persisted id is left
            /// alone, so a row whose persisted id is still 0 stays new. Example: key 12 gives
            /// current 12 against persisted 0, so IsNew and IsDirty are both true.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                UDAppntLargeRow row = (UDAppntLargeRow)baseRow;
                row._currentUdappntlargeId = _udappntlargeId;
            }

            protected override Restriction InnerRestriction
            {
                // Matches rows whose key column equals the stored key, with the value passed
                // through S.Parameter.
                get { return TableInfo.UdappntlargeId.Equal(S.Parameter(_udappntlargeId)); }
            }
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : UDAppntLargeRowIdx
        {
            /// <summary>
            /// Null means no restriction has been set yet; RestrictionAnd and RestrictionOr treat
            /// null as empty.
            /// </summary>
            Restriction _restriction;
            OrderBy _orderBy;

            public CustomSearch()
            {
                // The ordering object is created once here. OrderBy and InnerOrderBy return this
                // same instance, so changes made through the public property reach the query.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A custom search has no single key, so it writes nothing into the row.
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
            /// Replaces the whole restriction and discards anything built with RestrictionAnd or
            /// RestrictionOr; setting null clears it.
            /// </summary>
            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            /// <summary>
            /// Read-only reference, so callers change the ordering through this object rather than
            /// replacing it.
            /// </summary>
            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// The first call just stores rightHandSide, and later calls wrap the existing
            /// restriction. Calls therefore nest left to right: And(a), then Or(b), then And(c)
            /// gives a.Or(b).And(c).
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Same null handling as RestrictionAnd but combines with Or; mixing the two nests in
            /// call order, as shown there.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }

        }

        /// <summary>
        /// Loads one row matching the query's restriction and ordering through the shared index
        /// base.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<UDAppntLargeRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
        {
            return await query.ToUDAppntLargeRowAsync(cancellationToken);
        }

        /// <summary>
        /// Builds a key index and loads through it; this method has no CreateSyncVersion attribute,
        /// so only the async form is requested.
        /// </summary>
        public static async Task<UDAppntLargeRow> GetFromIdxUdappntlargeIdAsync(int udappntlargeId, CancellationToken cancellationToken = default(CancellationToken))
        {
            IdxUdappntlargeId idx = new IdxUdappntlargeId(udappntlargeId);
            return await idx.ToUDAppntLargeRowAsync(cancellationToken);
        }

        /// <summary>
        /// Values as last read from the database or last saved. Reset, IsDirty and the UPDATE
        /// column list all compare against these.
        /// </summary>
        protected string _persistedString41 = string.Empty;
        protected string _persistedString42 = string.Empty;
        protected string _persistedString43 = string.Empty;
        protected string _persistedString44 = string.Empty;
        protected string _persistedString45 = string.Empty;
        protected string _persistedString46 = string.Empty;
        protected string _persistedString47 = string.Empty;
        protected string _persistedString48 = string.Empty;
        protected string _persistedString49 = string.Empty;

        /// <summary>
        /// Values being edited. Setters, the indexer and Validate change only these, and
        /// OnSavedAsync copies them into the persisted set after a successful insert or update.
        /// </summary>
        protected string _currentString41 = string.Empty;
        protected string _currentString42 = string.Empty;
        protected string _currentString43 = string.Empty;
        protected string _currentString44 = string.Empty;
        protected string _currentString45 = string.Empty;
        protected string _currentString46 = string.Empty;
        protected string _currentString47 = string.Empty;
        protected string _currentString48 = string.Empty;
        protected string _currentString49 = string.Empty;

        /// <summary>
        /// Column metadata for this row. It is set from the index or the default at construction
        /// and replaced by whatever OnLoad receives.
        /// </summary>
        UDAppntLargeTableInfo _tableInfo;
        /// <summary>
        /// A persisted id of 0 is what marks the row as new; see IsNew.
        /// </summary>
        protected int _persistedUdappntlargeId;
        protected int _currentUdappntlargeId;

        /// <summary>
        /// A null index falls back to the shared table info from TablesInfo, so _tableInfo is set
        /// on both paths.
        /// </summary>
        protected internal UDAppntLargeRow(UDAppntLargeRowIdxBase idx)
            : base(idx)
        {
            if (idx != null)
                _tableInfo = idx.TableInfo;
            else
                _tableInfo = TablesInfo.GetUDAppntLargeTableInfo();
        }

        /// <summary>
        /// The field initializers leave every string empty and both ids at 0, which IsNew reads as
        /// a new row until a persisted id is set.
        /// </summary>
        public static UDAppntLargeRow CreateNew()
        {
            return (UDAppntLargeRow)ClassFactory.Create(typeof(UDAppntLargeRow));
        }

        public static UDAppntLargeRow GetFromReader(SoDataReader reader, UDAppntLargeTableInfo tableInfo)
        {
            // Loading is skipped when the key column reads as null, so the caller gets a blank new
            // row rather than null.
            UDAppntLargeRow r = CreateNew();
            if (reader[tableInfo.UdappntlargeId] != null)
                r.Load(reader, tableInfo);
            return r;
        }

        public override TableInfo TableInfo
        {
            get { return _tableInfo; }
        }

        public UDAppntLargeTableInfo UDAppntLargeTableInfo
        {
            get { return _tableInfo; }
        }

        /// <summary>
        /// Example: a saved, unedited row with key 7, String41 "A" and String43 "B" gives
        /// "UDAppntLarge (7) A, B, ". Empty columns are left out and the last value keeps its
        /// trailing separator. The New and Dirty tags come first when they apply.
        /// </summary>
        public override string ToString()
        {

            string s = "UDAppntLarge ";
            if (IsNew) s += "[New] ";
            if (IsDirty) s += "[Dirty] ";
            s += "(" + UdappntlargeId.ToString() + ") ";
            if (_currentString41 != string.Empty)
                s += _currentString41 + ", ";
            if (_currentString42 != string.Empty)
                s += _currentString42 + ", ";
            if (_currentString43 != string.Empty)
                s += _currentString43 + ", ";
            if (_currentString44 != string.Empty)
                s += _currentString44 + ", ";
            if (_currentString45 != string.Empty)
                s += _currentString45 + ", ";
            if (_currentString46 != string.Empty)
                s += _currentString46 + ", ";
            if (_currentString47 != string.Empty)
                s += _currentString47 + ", ";
            if (_currentString48 != string.Empty)
                s += _currentString48 + ", ";
            if (_currentString49 != string.Empty)
                s += _currentString49 + ", ";
            return s;
        }

        protected override Parameter InnerPrimaryKeyValue
        {
            // Uses the current id, so a key set by SetPrimaryKey or an index is what identifies
            // the row; Convert.ToInt32 on an int returns it unchanged.
            get { return S.Parameter(Convert.ToInt32(_currentUdappntlargeId)); }
        }

        protected override FieldInfo InnerPrimaryKey
        {
            get { return _tableInfo.UdappntlargeId; }
        }

        /// <summary>
        /// There is no separate flag, so a row loaded or saved with a nonzero id stops being new.
        /// </summary>
        public override bool IsNew
        {
            get { return (_persistedUdappntlargeId == 0); }
        }

        /// <summary>
        /// Current id -1 against persisted 0 makes the row both new and dirty. The string fields
        /// keep their values, and the insert branch of InnerFieldValuePairs sends every one of
        /// them.
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedUdappntlargeId = 0;
            _currentUdappntlargeId = -1;
        }

        /// <summary>
        /// Each current value is compared with its persisted twin, so setting a field back to its
        /// persisted value makes the row clean again. The string != operator compares ordinally and
        /// is case-sensitive.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return (_currentUdappntlargeId != _persistedUdappntlargeId)
                    || (_currentString41 != _persistedString41)
                    || (_currentString42 != _persistedString42)
                    || (_currentString43 != _persistedString43)
                    || (_currentString44 != _persistedString44)
                    || (_currentString45 != _persistedString45)
                    || (_currentString46 != _persistedString46)
                    || (_currentString47 != _persistedString47)
                    || (_currentString48 != _persistedString48)
                    || (_currentString49 != _persistedString49);
            }
        }

        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection pvc = new ArgumentParameterCollection();
                // A new row sends every column, including the current id, which may be -1 after
                // SetRowAsNew, whether or not the values changed.
                if (IsNew)
                {
                    pvc[_tableInfo.UdappntlargeId] = S.Parameter(_currentUdappntlargeId);
                    pvc[_tableInfo.String41] = S.Parameter(_currentString41);
                    pvc[_tableInfo.String42] = S.Parameter(_currentString42);
                    pvc[_tableInfo.String43] = S.Parameter(_currentString43);
                    pvc[_tableInfo.String44] = S.Parameter(_currentString44);
                    pvc[_tableInfo.String45] = S.Parameter(_currentString45);
                    pvc[_tableInfo.String46] = S.Parameter(_currentString46);
                    pvc[_tableInfo.String47] = S.Parameter(_currentString47);
                    pvc[_tableInfo.String48] = S.Parameter(_currentString48);
                    pvc[_tableInfo.String49] = S.Parameter(_currentString49);
                }
                else
                {
                    // An existing row may not change its key through an update. A key that differs
                    // from the persisted one throws instead of building the list.
                    if (_currentUdappntlargeId != _persistedUdappntlargeId)
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. UDAppntLarge.UdappntlargeId) should be the same for an SQL UPDATE command!");
                    // Only changed columns enter the list. If just String42 went from "x" to "y",
                    // the collection holds String42 alone, and with no changes it is empty.
                    if (_currentString41 != _persistedString41)
                        pvc[_tableInfo.String41] = S.Parameter(_currentString41);
                    if (_currentString42 != _persistedString42)
                        pvc[_tableInfo.String42] = S.Parameter(_currentString42);
                    if (_currentString43 != _persistedString43)
                        pvc[_tableInfo.String43] = S.Parameter(_currentString43);
                    if (_currentString44 != _persistedString44)
                        pvc[_tableInfo.String44] = S.Parameter(_currentString44);
                    if (_currentString45 != _persistedString45)
                        pvc[_tableInfo.String45] = S.Parameter(_currentString45);
                    if (_currentString46 != _persistedString46)
                        pvc[_tableInfo.String46] = S.Parameter(_currentString46);
                    if (_currentString47 != _persistedString47)
                        pvc[_tableInfo.String47] = S.Parameter(_currentString47);
                    if (_currentString48 != _persistedString48)
                        pvc[_tableInfo.String48] = S.Parameter(_currentString48);
                    if (_currentString49 != _persistedString49)
                        pvc[_tableInfo.String49] = S.Parameter(_currentString49);
                }
                return pvc;
            }
        }

        /// <summary>
        /// No setter: the key changes only through SetPrimaryKey, an index's UpdateRow,
        /// SetRowAsNew, Reset or OnLoad.
        /// </summary>
        public virtual int UdappntlargeId
        {
            get { return _currentUdappntlargeId; }
        }

        /// <summary>
        /// Assigning the value it already has does nothing. No change flag is kept, because IsDirty
        /// recomputes from the field pairs; String42 to String49 follow the same pattern.
        /// </summary>
        public virtual string String41
        {
            get { return _currentString41; }
            set
            {
                if (_currentString41 != value)
                    _currentString41 = value;
            }
        }

        public virtual string String42
        {
            get { return _currentString42; }
            set
            {
                if (_currentString42 != value)
                    _currentString42 = value;
            }
        }

        public virtual string String43
        {
            get { return _currentString43; }
            set
            {
                if (_currentString43 != value)
                    _currentString43 = value;
            }
        }

        public virtual string String44
        {
            get { return _currentString44; }
            set
            {
                if (_currentString44 != value)
                    _currentString44 = value;
            }
        }

        public virtual string String45
        {
            get { return _currentString45; }
            set
            {
                if (_currentString45 != value)
                    _currentString45 = value;
            }
        }

        public virtual string String46
        {
            get { return _currentString46; }
            set
            {
                if (_currentString46 != value)
                    _currentString46 = value;
            }
        }

        public virtual string String47
        {
            get { return _currentString47; }
            set
            {
                if (_currentString47 != value)
                    _currentString47 = value;
            }
        }

        public virtual string String48
        {
            get { return _currentString48; }
            set
            {
                if (_currentString48 != value)
                    _currentString48 = value;
            }
        }

        public virtual string String49
        {
            get { return _currentString49; }
            set
            {
                if (_currentString49 != value)
                    _currentString49 = value;
            }
        }

        /// <summary>
        /// Discards edits by copying every persisted value back into its current field, after which
        /// IsDirty is false.
        /// </summary>
        protected override void Reset()
        {
            _currentUdappntlargeId = _persistedUdappntlargeId;
            _currentString41 = _persistedString41;
            _currentString42 = _persistedString42;
            _currentString43 = _persistedString43;
            _currentString44 = _persistedString44;
            _currentString45 = _persistedString45;
            _currentString46 = _persistedString46;
            _currentString47 = _persistedString47;
            _currentString48 = _persistedString48;
            _currentString49 = _persistedString49;
        }

        /// <summary>
        /// Takes the reader's table info, fills the persisted fields from the current record, then
        /// calls Reset so the current fields match and the loaded row starts clean. The casts
        /// require the reader to return an int for the key and strings for the other columns.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            _tableInfo = (UDAppntLargeTableInfo)tableInfo;
            _persistedUdappntlargeId = (int)reader[_tableInfo.UdappntlargeId];
            _persistedString41 = (string)reader[_tableInfo.String41];
            _persistedString42 = (string)reader[_tableInfo.String42];
            _persistedString43 = (string)reader[_tableInfo.String43];
            _persistedString44 = (string)reader[_tableInfo.String44];
            _persistedString45 = (string)reader[_tableInfo.String45];
            _persistedString46 = (string)reader[_tableInfo.String46];
            _persistedString47 = (string)reader[_tableInfo.String47];
            _persistedString48 = (string)reader[_tableInfo.String48];
            _persistedString49 = (string)reader[_tableInfo.String49];
            Reset();
        }

        /// <summary>
        /// Only the current id changes, so the row stays dirty until OnSavedAsync copies it to the
        /// persisted id after a successful save.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentUdappntlargeId = primaryKey;
        }

        /// <summary>
        /// Adds nothing before handing the batch to the base save.
        /// </summary>
        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// After a successful insert or update the current values become the persisted baseline, so
        /// the row is clean and, with a nonzero key, no longer new. Other SQL types and failed
        /// saves leave both sets alone, so pending edits survive a failure. The base handler runs
        /// last in every case.
        /// </summary>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                switch (SqlType)
                {
                    case SqlType.IsInsert:
                    case SqlType.IsUpdate:
                        _persistedUdappntlargeId = _currentUdappntlargeId;
                        _persistedString41 = _currentString41;
                        _persistedString42 = _currentString42;
                        _persistedString43 = _currentString43;
                        _persistedString44 = _currentString44;
                        _persistedString45 = _currentString45;
                        _persistedString46 = _currentString46;
                        _persistedString47 = _currentString47;
                        _persistedString48 = _currentString48;
                        _persistedString49 = _currentString49;
                        break;
                    default:
                        break;
                }
            }
            await base.OnSavedAsync(bSucceeded);
        }

        public override object this[string fieldName]
        {
            get
            {
                // Names are matched after lowering case and removing underscores, so "String_41",
                // "STRING41" and "string41" reach the same column; any other name throws
                // ArgumentException.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "udappntlargeid": return UdappntlargeId;
                    case "string41": return String41;
                    case "string42": return String42;
                    case "string43": return String43;
                    case "string44": return String44;
                    case "string45": return String45;
                    case "string46": return String46;
                    case "string47": return String47;
                    case "string48": return String48;
                    case "string49": return String49;
                    default: throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    // The key is refused. For string columns a non-string value fails the cast,
                    // while null passes it and is stored, which then counts as a change from an
                    // empty persisted value.
                    case "udappntlargeid": throw new SoException("It is not possible assign a value to the primary key.");
                    case "string41": String41 = (string)value; break;
                    case "string42": String42 = (string)value; break;
                    case "string43": String43 = (string)value; break;
                    case "string44": String44 = (string)value; break;
                    case "string45": String45 = (string)value; break;
                    case "string46": String46 = (string)value; break;
                    case "string47": String47 = (string)value; break;
                    case "string48": String48 = (string)value; break;
                    case "string49": String49 = (string)value; break;
                    default: throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Same name matching and rules as the indexer setter, routed through the public
        /// properties.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "udappntlargeid": throw new SoException("It is not possible assign a value to the primary key.");
                case "string41": String41 = (string)value; break;
                case "string42": String42 = (string)value; break;
                case "string43": String43 = (string)value; break;
                case "string44": String44 = (string)value; break;
                case "string45": String45 = (string)value; break;
                case "string46": String46 = (string)value; break;
                case "string47": String47 = (string)value; break;
                case "string48": String48 = (string)value; break;
                case "string49": String49 = (string)value; break;
                default: throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // Answers only for fields of this table. A saved row needs the very same TableInfo
            // instance, while a new row accepts any table info that IsSameTable matches; fields of
            // other tables give null.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    // Fields whose read right _sentries denies are masked: the key becomes 0 and
                    // string columns become empty, so a hidden value looks like an empty one. An
                    // unknown name on this table throws.
                    case "udappntlargeid": return _sentries.FieldRight(_tableInfo.UdappntlargeId).CanDo(EFieldRight.Read) ? _persistedUdappntlargeId : default(int);
                    case "string41": return !_sentries.FieldRight(_tableInfo.String41).CanDo(EFieldRight.Read) ? string.Empty : _persistedString41;
                    case "string42": return !_sentries.FieldRight(_tableInfo.String42).CanDo(EFieldRight.Read) ? string.Empty : _persistedString42;
                    case "string43": return !_sentries.FieldRight(_tableInfo.String43).CanDo(EFieldRight.Read) ? string.Empty : _persistedString43;
                    case "string44": return !_sentries.FieldRight(_tableInfo.String44).CanDo(EFieldRight.Read) ? string.Empty : _persistedString44;
                    case "string45": return !_sentries.FieldRight(_tableInfo.String45).CanDo(EFieldRight.Read) ? string.Empty : _persistedString45;
                    case "string46": return !_sentries.FieldRight(_tableInfo.String46).CanDo(EFieldRight.Read) ? string.Empty : _persistedString46;
                    case "string47": return !_sentries.FieldRight(_tableInfo.String47).CanDo(EFieldRight.Read) ? string.Empty : _persistedString47;
                    case "string48": return !_sentries.FieldRight(_tableInfo.String48).CanDo(EFieldRight.Read) ? string.Empty : _persistedString48;
                    case "string49": return !_sentries.FieldRight(_tableInfo.String49).CanDo(EFieldRight.Read) ? string.Empty : _persistedString49;
                    default: throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            return null;
        }

        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // Same table test as GetPersistedFieldValue; inside it, the answer is whether the read
            // right is granted. Unlike GetPersistedFieldValue, an unknown field name falls through
            // to false instead of throwing.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "udappntlargeid": return _sentries.FieldRight(_tableInfo.UdappntlargeId).CanDo(EFieldRight.Read);
                    case "string41": return _sentries.FieldRight(_tableInfo.String41).CanDo(EFieldRight.Read);
                    case "string42": return _sentries.FieldRight(_tableInfo.String42).CanDo(EFieldRight.Read);
                    case "string43": return _sentries.FieldRight(_tableInfo.String43).CanDo(EFieldRight.Read);
                    case "string44": return _sentries.FieldRight(_tableInfo.String44).CanDo(EFieldRight.Read);
                    case "string45": return _sentries.FieldRight(_tableInfo.String45).CanDo(EFieldRight.Read);
                    case "string46": return _sentries.FieldRight(_tableInfo.String46).CanDo(EFieldRight.Read);
                    case "string47": return _sentries.FieldRight(_tableInfo.String47).CanDo(EFieldRight.Read);
                    case "string48": return _sentries.FieldRight(_tableInfo.String48).CanDo(EFieldRight.Read);
                    case "string49": return _sentries.FieldRight(_tableInfo.String49).CanDo(EFieldRight.Read);
                }
            }
            return false;
        }

        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Defaulting is handed entirely to RowDefaulter with this row and the chosen strategy.
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        public override void Validate(RowValidator rowValidator)
        {
            // Each current field is passed by ref, so the validator can replace its value.
            // Persisted fields are untouched, so any replacement shows up as a change in IsDirty.
            rowValidator.ValidateField(ref _currentUdappntlargeId, _tableInfo.UdappntlargeId);
            rowValidator.ValidateField(ref _currentString41, _tableInfo.String41);
            rowValidator.ValidateField(ref _currentString42, _tableInfo.String42);
            rowValidator.ValidateField(ref _currentString43, _tableInfo.String43);
            rowValidator.ValidateField(ref _currentString44, _tableInfo.String44);
            rowValidator.ValidateField(ref _currentString45, _tableInfo.String45);
            rowValidator.ValidateField(ref _currentString46, _tableInfo.String46);
            rowValidator.ValidateField(ref _currentString47, _tableInfo.String47);
            rowValidator.ValidateField(ref _currentString48, _tableInfo.String48);
            rowValidator.ValidateField(ref _currentString49, _tableInfo.String49);
        }

    }

    /// <summary>
    /// Plain holder with one public field per table column. Strings start empty and the key starts
    /// at 0, matching the defaults of a fresh row.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class UDAppntLargeRecordData
    {
        public int UdappntlargeId;
        public string String41 = string.Empty;
        public string String42 = string.Empty;
        public string String43 = string.Empty;
        public string String44 = string.Empty;
        public string String45 = string.Empty;
        public string String46 = string.Empty;
        public string String47 = string.Empty;
        public string String48 = string.Empty;
        public string String49 = string.Empty;

        public UDAppntLargeRecordData()
        {
        }
    }



}
