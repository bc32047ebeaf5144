/*
 * A database row for a temporary-key table. It keeps two copies of every column: persisted values,
 * as last loaded or saved, and current values, as edited. IsNew, IsDirty and the SQL parameter
 * list for a save all come from comparing the two copies. Rows are obtained through the nested
 * index classes, either by id or by a custom restriction. Each index passes itself to the row's
 * constructor through ClassFactory and then loads the row; OnLoad fills the persisted values and
 * Reset copies them into the current ones. After a save, OnSavedAsync copies the current values
 * back into the persisted ones, and field read rights from _sentries decide what
 * GetPersistedFieldValue and IsPersistedFieldValueKnown reveal.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;
using Zomp.SyncMethodGenerator;

using ZenreTix.Data;
using ZenreTix.Data.SQL;

using ZenreTix.Collections;
using ZenreTix.Factory;
using ZenreTix.Globalization;
using ZenreTix.Util;
using ZenreTix.Rules;
using ZenreTix.Security;
using ZenreTix.Exceptions;
using ZenreTix;
using ZenreTix.Text;
using ZenreTix.CRM;
using ZenreTix.Data.Objects;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public class TemporaryKeyRow : TableRowBase
    {
        /// <summary>
        /// Set by the constructor from the index or from the default table info, then replaced by
        /// OnLoad with the reader's table info. Every column lookup in the row goes through this
        /// instance, and the reference check in GetPersistedFieldValue compares against it.
        /// </summary>
        private TemporaryKeyTableInfo _tableInfo;
        /// <summary>
        /// Reads return current values, not persisted ones, each boxed as its column type; Domain
        /// comes back as the enum. TemporaryKeyId can be read here even though it cannot be
        /// written.
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                // Field names are matched ignoring case and underscores, so "Person_Id" and
                // "personid" both resolve to PersonId.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "temporarykeyid":
                        return TemporaryKeyId;
                    case "domain":
                        return Domain;
                    case "targetid":
                        return TargetId;
                    case "personid":
                        return PersonId;
                    case "authkey":
                        return Authkey;
                    case "expires":
                        return Expires;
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
                    case "payload":
                        return Payload;
                    default:
                        // A name is normalized before matching, so "Temporary_Key_Id" becomes
                        // "temporarykeyid" and matches, while a spelling such as "keyid" ends
                        // here.
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            // Each value is unboxed or cast to the exact column type. A null for an int, DateTime
            // or enum column throws NullReferenceException when unboxed. A null for Authkey or
            // Payload passes the cast and is stored, which makes the row dirty against the
            // empty-string default.
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "temporarykeyid":
                            // The primary key has no setter. It changes only through
                            // SetPrimaryKey, OnLoad, SetRowAsNew or an IdxTemporaryKeyId.
                            throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "domain":
                        // The value must be boxed as TemporaryKeyDomain or as the enum's own
                        // underlying type; any other boxed number throws InvalidCastException.
                        Domain = (TemporaryKeyDomain)value;
                        break;
                    case "targetid":
                        TargetId = (int)value;
                        break;
                    case "personid":
                        PersonId = (int)value;
                        break;
                    case "authkey":
                        Authkey = (string)value;
                        break;
                    case "expires":
                        Expires = (DateTime)value;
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
                        // An unboxing cast needs the exact boxed type, so an int passed for
                        // UpdatedCount throws InvalidCastException even when its value fits in a
                        // short.
                        UpdatedCount = (short)value;
                        break;
                    case "payload":
                        Payload = (string)value;
                        break;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }
        /// <summary>
        /// Repeats the setter of the indexer. A new column must be added to both switches.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                // A protected caller gets the same refusal as the public indexer, so the primary
                // key cannot be written by name from any path.
                case "temporarykeyid":
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "domain":
                        Domain = (TemporaryKeyDomain)value;
                        break;
                    case "targetid":
                        TargetId = (int)value;
                        break;
                    case "personid":
                        PersonId = (int)value;
                        break;
                    case "authkey":
                        Authkey = (string)value;
                        break;
                    case "expires":
                        Expires = (DateTime)value;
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
                    case "payload":
                        Payload = (string)value;
                        break;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }
        /// <summary>
        /// Start at zero, empty string and DateTime.MinValue. A zero _persistedTemporaryKeyId is
        /// the only thing IsNew tests, and these values are the baseline that IsDirty and the
        /// update branch of InnerFieldValuePairs compare against.
        /// </summary>
        protected int _persistedTemporaryKeyId = 0;
        protected TemporaryKeyDomain _persistedDomain = default(TemporaryKeyDomain);
        protected int _persistedTargetId = 0;
        protected int _persistedPersonId = 0;
        protected string _persistedAuthkey = string.Empty;
        protected DateTime _persistedExpires = DateTime.MinValue;
        protected DateTime _persistedRegistered = DateTime.MinValue;
        protected int _persistedRegisteredAssociateId = 0;
        protected DateTime _persistedUpdated = DateTime.MinValue;
        protected int _persistedUpdatedAssociateId = 0;
        protected short _persistedUpdatedCount = 0;
        protected string _persistedPayload = string.Empty;

        /// <summary>
        /// The properties read and write these fields. They start equal to the persisted defaults,
        /// so a freshly created row is new but not dirty until something is assigned.
        /// </summary>
        protected int _currentTemporaryKeyId = 0;
        protected TemporaryKeyDomain _currentDomain = default(TemporaryKeyDomain);
        protected int _currentTargetId = 0;
        protected int _currentPersonId = 0;
        protected string _currentAuthkey = string.Empty;
        protected DateTime _currentExpires = DateTime.MinValue;
        protected DateTime _currentRegistered = DateTime.MinValue;
        protected int _currentRegisteredAssociateId = 0;
        protected DateTime _currentUpdated = DateTime.MinValue;
        protected int _currentUpdatedAssociateId = 0;
        protected short _currentUpdatedCount = 0;
        protected string _currentPayload = string.Empty;


        /// <summary>
        /// Returns null when the field belongs to another table. A table match is checked by
        /// reference for loaded rows and by IsSameTable for new rows, so an aliased table info
        /// works before the first load.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // && binds tighter than ||, so the test reads as (same TableInfo instance and loaded)
            // or (IsSameTable and new). A loaded row given a field from another TableInfo instance
            // of the same table falls through to the null branch.
            if (field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "temporarykeyid":
                        // Without read right each field returns its type's default value (0, empty
                        // string or DateTime.MinValue), never the stored value. Use
                        // IsPersistedFieldValueKnown to tell a real default from a hidden one.
                        return (_sentries.FieldRight(_tableInfo.TemporaryKeyId).CanDo(EFieldRight.Read) ? _persistedTemporaryKeyId : 0);
                    case "domain":
                        // default(TemporaryKeyDomain) is the enum's zero value, which is also what
                        // a fresh row holds.
                        return (_sentries.FieldRight(_tableInfo.Domain).CanDo(EFieldRight.Read) ? _persistedDomain : default(TemporaryKeyDomain));
                    case "targetid":
                        return (_sentries.FieldRight(_tableInfo.TargetId).CanDo(EFieldRight.Read) ? _persistedTargetId : 0);
                    case "personid":
                        return (_sentries.FieldRight(_tableInfo.PersonId).CanDo(EFieldRight.Read) ? _persistedPersonId : 0);
                    case "authkey":
                        return (_sentries.FieldRight(_tableInfo.Authkey).CanDo(EFieldRight.Read) ? _persistedAuthkey : string.Empty);
                    case "expires":
                        return (_sentries.FieldRight(_tableInfo.Expires).CanDo(EFieldRight.Read) ? _persistedExpires : DateTime.MinValue);
                    case "registered":
                        return (_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue);
                    case "registeredassociateid":
                        return (_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0);
                    case "updated":
                        return (_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue);
                    case "updatedassociateid":
                        return (_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0);
                    case "updatedcount":
                        // The cast keeps both branches short, so the boxed result has the same
                        // type whether or not the field may be read.
                        return (_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0);
                    case "payload":
                        return (_sentries.FieldRight(_tableInfo.Payload).CanDo(EFieldRight.Read) ? _persistedPayload : string.Empty);
                    default:
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            else
            {
                // Null here signals a table mismatch, not a stored null. A readable string column
                // in the matching table returns its text or the empty string.
                return null;
            }
        }
        
        /// <summary>
        /// Uses the same table match and read right checks as GetPersistedFieldValue. An unknown
        /// field name returns false here, whereas GetPersistedFieldValue throws for it.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if (field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew) {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "temporarykeyid":
                        return _sentries.FieldRight(_tableInfo.TemporaryKeyId).CanDo(EFieldRight.Read);
                    case "domain":
                        return _sentries.FieldRight(_tableInfo.Domain).CanDo(EFieldRight.Read);
                    case "targetid":
                        return _sentries.FieldRight(_tableInfo.TargetId).CanDo(EFieldRight.Read);
                    case "personid":
                        return _sentries.FieldRight(_tableInfo.PersonId).CanDo(EFieldRight.Read);
                    case "authkey":
                        return _sentries.FieldRight(_tableInfo.Authkey).CanDo(EFieldRight.Read);
                    case "expires":
                        return _sentries.FieldRight(_tableInfo.Expires).CanDo(EFieldRight.Read);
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
                    case "payload":
                        return _sentries.FieldRight(_tableInfo.Payload).CanDo(EFieldRight.Read);
                    default:
                        // A normalized name matching no column counts as not known rather than an
                        // error.
                        return false;
                }
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// When no index is given, the default table info is used, so a row made by CreateNew still
        /// has columns to map.
        /// </summary>
        protected internal TemporaryKeyRow(TemporaryKeyRowIdxBase idx)
            : base(idx)
        {
            if (idx != null)
            {
                // The row keeps the index's own TableInfo instance, which may be aliased. That is
                // the instance later compared by reference in GetPersistedFieldValue and
                // IsPersistedFieldValueKnown.
                _tableInfo = idx.TableInfo;
            }
            else
            {
                _tableInfo = TablesInfo.GetTemporaryKeyTableInfo();
            }
        }
        public static TemporaryKeyRow CreateNew()
        {
            // No constructor arguments are supplied. The fields keep their initial defaults, so
            // the result reports IsNew true and IsDirty false until a property is set.
            return (TemporaryKeyRow)ClassFactory.Create(typeof(TemporaryKeyRow));
        }
        /// <summary>
        /// Loads the row only when the id column holds a value. Otherwise it returns a blank row
        /// for which IsNew is true.
        /// </summary>
        public static TemporaryKeyRow GetFromReader(SoDataReader reader, TemporaryKeyTableInfo tableInfo)
        {
            TemporaryKeyRow row = CreateNew();
            // Only the id column is tested. When it is non-null, every other column goes to the
            // load and its direct casts unchecked.
            if (reader[tableInfo.TemporaryKeyId] != null)
            {
                row.Load(reader, tableInfo);
            }
            return row;
        }
        /// <summary>
        /// The Zomp sync method generator emits a synchronous counterpart of the annotated async
        /// method. OmitNullableDirective leaves the nullable directive out of the generated code.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<TemporaryKeyRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            // The query's own restriction and order decide which stored row is loaded.
            return await query.ToTemporaryKeyRowAsync(cancellationToken);
        }
        /// <summary>
        /// This method carries no sync-generation attribute; it wraps the id in an
        /// IdxTemporaryKeyId and loads a single row through it.
        /// </summary>
        public static async Task<TemporaryKeyRow> GetFromIdxTemporaryKeyIdAsync(int temporaryKeyId, CancellationToken cancellationToken = default)
        {
            var idx = new IdxTemporaryKeyId(temporaryKeyId);
            return await idx.ToTemporaryKeyRowAsync(cancellationToken);
        }
        [ExcludeFromCodeCoverage]
        public abstract class TemporaryKeyRowIdxBase : IdxBase<TemporaryKeyTableInfo>
        {
            /// <summary>
            /// Lets an index be assigned straight to a TemporaryKeyRow variable. The conversion
            /// runs a synchronous load, so a plain assignment performs a database query.
            /// </summary>
            public static implicit operator TemporaryKeyRow(TemporaryKeyRowIdxBase pThis)
            {
                return pThis.ToTemporaryKeyRow();
            }

            /// <summary>
            /// Same as the row conversion, but loads the whole result set into a TemporaryKeyRows
            /// collection synchronously.
            /// </summary>
            public static implicit operator TemporaryKeyRows(TemporaryKeyRowIdxBase pThis)
            {
                return pThis.ToTemporaryKeyRows();
            }

            /// <summary>
            /// Every index starts from the default table info, and a row built from the index
            /// copies that instance in its constructor.
            /// </summary>
            protected TemporaryKeyRowIdxBase()
                : base(TablesInfo.GetTemporaryKeyTableInfo())
            {
            }
            [System.Obsolete("Use the inherited TableInfo property instead.")]
            public TemporaryKeyTableInfo TemporaryKeyTableInfo { get { return TableInfo; } }
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<TemporaryKeyRow> ToTemporaryKeyRowAsync(CancellationToken cancellationToken = default)
            {
                return await ToTemporaryKeyRowAsync((ITableRowLoadHandler)null, cancellationToken);
            }
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<TemporaryKeyRow> ToTemporaryKeyRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // The index is passed as the single constructor argument. The row therefore takes
                // its table info from this index before RowLoadAsync runs.
                var row = (TemporaryKeyRow)ClassFactory.Create(typeof(TemporaryKeyRow), new object[] { this });
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<TemporaryKeyRows> ToTemporaryKeyRowsAsync(CancellationToken cancellationToken = default)
            {
                return await ToTemporaryKeyRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
            }
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<TemporaryKeyRows> ToTemporaryKeyRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // The collection receives this index, so its load works from the same index object
                // as the single-row methods.
                var rows = new TemporaryKeyRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }
            public TemporaryKeyRow ToTemporaryKeyRow()
            {
                return this.ToTemporaryKeyRow(null);
            }
            public TemporaryKeyRow ToTemporaryKeyRow(ITableRowLoadHandler handler)
            {
                // Mirrors the async overload step by step. A change to how the row is created or
                // loaded must be made in both.
                var row = (TemporaryKeyRow)ClassFactory.Create(typeof(TemporaryKeyRow), new object[] { this });
                row.RowLoad(handler);
                return row;
            }
            public TemporaryKeyRows ToTemporaryKeyRows()
            {
                return this.ToTemporaryKeyRows(null);
            }
            public TemporaryKeyRows ToTemporaryKeyRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                var rows = new TemporaryKeyRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }
        [ExcludeFromCodeCoverage]
        public abstract class TemporaryKeyRowIdx : TemporaryKeyRowIdxBase
        {
            protected TemporaryKeyRowIdx()
            {
            }
        }
        [ExcludeFromCodeCoverage]
        public class IdxTemporaryKeyId : TemporaryKeyRowIdx
        {
            /// <summary>
            /// Fixed at construction; both the restriction and UpdateRow use this one value.
            /// </summary>
            private int _temporaryKeyId;
            public IdxTemporaryKeyId(int temporaryKeyId)
            {
                _temporaryKeyId = temporaryKeyId;
            }
            /// <summary>
            /// Copies the searched id into the current key, so a lookup that finds nothing still
            /// carries the requested id.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                var row = (TemporaryKeyRow)baseRow;
                // Only the current id is written, and persisted stays at zero. A row that got
                // nothing else is then both new and dirty: IdxTemporaryKeyId(42) leaves current 42
                // against persisted 0.
                row._currentTemporaryKeyId = _temporaryKeyId;
            }
            protected override Restriction InnerRestriction
            {
                get
                {
                    // The column comes from the index's TableInfo, so an aliased table info built
                    // into the index is used in the restriction as well.
                    return TableInfo.TemporaryKeyId.Equal(S.Parameter(_temporaryKeyId));
                }
            }
        }
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : TemporaryKeyRowIdx
        {
            /// <summary>
            /// Starts null. RestrictionAnd and RestrictionOr adopt the first restriction given as
            /// it is, instead of combining it with null.
            /// </summary>
            private Restriction _restriction;
            /// <summary>
            /// Created once and exposed only through a getter, so callers add sort terms to this
            /// instance rather than replacing it.
            /// </summary>
            private OrderBy _orderBy = PrivateSelect.CreateOrderBy();

            public CustomSearch()
            {
            }
            /// <summary>
            /// Does nothing on purpose, because an arbitrary restriction gives no single key value
            /// to copy into the row.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }
            protected override Restriction InnerRestriction
            {
                get
                {
                    return this._restriction;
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
                get { return _restriction; }
                // Assigning replaces anything built by RestrictionAnd or RestrictionOr. Assigning
                // null makes the next And or Or call start afresh with its argument.
                set { _restriction = value; }
            }
            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }
            /// <summary>
            /// The first call adopts the restriction as it is. Later calls combine it with what is
            /// already there, so the order of the calls decides how the restriction is built.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }
                // RestrictionAnd(a) followed by RestrictionAnd(b) leaves a.And(b). A third call
                // with c gives a.And(b).And(c).
                _restriction = _restriction.And(rightHandSide);
            }
            /// <summary>
            /// Calls made one after another combine from the left: And(x) followed by Or(y) gives
            /// (x AND ...) OR y.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }
                _restriction = _restriction.Or(rightHandSide);
            }
        }
        /// <summary>
        /// A row counts as new only while its persisted id is zero. OnLoad and a successful insert
        /// both set a non-zero id, so a stored key with id zero would always look unsaved.
        /// </summary>
        public override bool IsNew
        {
            get
            {
                return _persistedTemporaryKeyId == 0;
            }
        }
        protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue
        {
            get
            {
                // The parameter uses the current id, which still holds -1 after SetRowAsNew.
                return ZenreTix.Data.S.Parameter(Convert.ToInt32(_currentTemporaryKeyId));
            }
        }
        protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey
        {
            get
            {
                // Taken from _tableInfo, not the default table info, so the key column follows any
                // alias set by the constructor or OnLoad.
                return _tableInfo.TemporaryKeyId;
            }
        }
        public override TableInfo TableInfo
        {
            get 
            {
                return _tableInfo;
            }
        }
        /// <summary>
        /// Typed view of the same instance TableInfo returns, so callers reach the column
        /// properties without a cast.
        /// </summary>
        public TemporaryKeyTableInfo TemporaryKeyTableInfo
        {
            get
            {
                return _tableInfo;
            }
        }
        /// <summary>
        /// The persisted id is set to zero so IsNew becomes true. The current id is set to -1 so it
        /// differs from the persisted id and IsDirty is true even when no other field changed.
        /// </summary>
        public override void SetRowAsNew()
        {
            this._persistedTemporaryKeyId = 0;
            // Traced on a loaded row with id 17: persisted becomes 0 and current becomes -1.
            // InnerFieldValuePairs then takes the insert branch and sends -1 as the id value.
            this._currentTemporaryKeyId = -1;
        }
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            // RowDefaulter applies the given strategy to this row; the class adds no defaults of
            // its own.
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }
        public override string ToString()
        {
            string text = "TemporaryKey ";
            if (IsNew)
            {
                text += "[New] ";
            }
            if (IsDirty)
            {
                text += "[Dirty] ";
            }
            // TemporaryKeyId is the current id. After SetRowAsNew the text starts "TemporaryKey
            // [New] [Dirty] (-1) ", and the result always ends with a space or ", ".
            text = text + "(" + TemporaryKeyId + ") ";
            // The key text and payload appear only when they are not empty, and each is followed
            // by ", ".
            if (_currentAuthkey != string.Empty) {
				text = text + _currentAuthkey + ", ";
			}
            if (_currentPayload != string.Empty) {
				text = text + _currentPayload + ", ";
			}
            return text;
        }
        public override bool IsDirty
        {
            get
            {
                // A new field must be added to this comparison, to InnerFieldValuePairs, to Reset
                // and to OnSavedAsync. Otherwise its edits are never detected or saved.
                return  _currentTemporaryKeyId != _persistedTemporaryKeyId ||
                    _currentDomain != _persistedDomain ||
                    _currentTargetId != _persistedTargetId ||
                    _currentPersonId != _persistedPersonId ||
                    _currentAuthkey != _persistedAuthkey ||
                    _currentExpires != _persistedExpires ||
                    _currentRegistered != _persistedRegistered ||
                    _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
                    _currentUpdated != _persistedUpdated ||
                    _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
                    _currentUpdatedCount != _persistedUpdatedCount ||
                    _currentPayload != _persistedPayload ||
                     false;
            }
        }
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                // A fresh collection is built on every read. The result reflects all edits made up
                // to that moment and keeps no state between reads.
                ArgumentParameterCollection list = new ArgumentParameterCollection();
                // A new row sends every column, including defaults, because the insert must supply
                // them all. An existing row sends only the columns whose current value differs
                // from the persisted one.
                if (IsNew)
                {
                    // For a new row the id column is sent as well. It holds 0 for a fresh row, -1
                    // after SetRowAsNew, or whatever SetPrimaryKey last stored.
                    list[_tableInfo.TemporaryKeyId] = S.Parameter(_currentTemporaryKeyId);
                    // The domain enum is stored as a short, so it is cast here and cast back from
                    // short in OnLoad. Both casts must change together if the column type changes.
                    list[_tableInfo.Domain] = S.Parameter((short)_currentDomain);
                    list[_tableInfo.TargetId] = S.Parameter(_currentTargetId);
                    list[_tableInfo.PersonId] = S.Parameter(_currentPersonId);
                    list[_tableInfo.Authkey] = S.Parameter(_currentAuthkey);
                    list[_tableInfo.Expires] = S.Parameter(_currentExpires);
                    list[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    list[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    list[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    list[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    list[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);
                    list[_tableInfo.Payload] = S.Parameter(_currentPayload);
                }
                else
                {
                    // An update is keyed on the persisted id, so a changed current id would point
                    // the UPDATE at a different row. This throws rather than saving silently under
                    // the wrong key.
                    if (_persistedTemporaryKeyId != _currentTemporaryKeyId)
                    {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. TemporaryKey.TemporaryKeyId) should be the same for an SQL UPDATE command!", true);
                    }
                    // Only changed columns are added below, so an existing row with no edits
                    // yields an empty collection.
                    if (_currentDomain != _persistedDomain)
                    {
                        list[_tableInfo.Domain] = S.Parameter((short)_currentDomain);
                    }
                    if (_currentTargetId != _persistedTargetId)
                    {
                        list[_tableInfo.TargetId] = S.Parameter(_currentTargetId);
                    }
                    if (_currentPersonId != _persistedPersonId)
                    {
                        list[_tableInfo.PersonId] = S.Parameter(_currentPersonId);
                    }
                    if (_currentAuthkey != _persistedAuthkey)
                    {
                        list[_tableInfo.Authkey] = S.Parameter(_currentAuthkey);
                    }
                    if (_currentExpires != _persistedExpires)
                    {
                        list[_tableInfo.Expires] = S.Parameter(_currentExpires);
                    }
                    if (_currentRegistered != _persistedRegistered)
                    {
                        list[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    }
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                    {
                        list[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    }
                    if (_currentUpdated != _persistedUpdated)
                    {
                        list[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    }
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                    {
                        list[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    }
                    if (_currentUpdatedCount != _persistedUpdatedCount)
                    {
                        list[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);
                    }
                    if (_currentPayload != _persistedPayload)
                    {
                        list[_tableInfo.Payload] = S.Parameter(_currentPayload);
                    }
                }
                return list;
            }
        }
        /// <summary>
        /// Returns the current id, which can differ from the persisted one, for example -1 after
        /// SetRowAsNew.
        /// </summary>
        public virtual int TemporaryKeyId
        {
            get
            {
                return _currentTemporaryKeyId;
            }
        }
        public virtual TemporaryKeyDomain Domain
        {
            get
            {
                return _currentDomain;
            }
            set
            {
                // Assigns only when the value differs. Dirtiness is computed from the persisted
                // values, so setting a field back to its stored value clears its change.
                if (_currentDomain != value)
                {
                    _currentDomain = value;
                }
            }
        }
        public virtual int TargetId
        {
            get
            {
                return _currentTargetId;
            }
            set
            {
                if (_currentTargetId != value)
                {
                    _currentTargetId = value;
                }
            }
        }
        public virtual int PersonId
        {
            get
            {
                return _currentPersonId;
            }
            set
            {
                if (_currentPersonId != value)
                {
                    _currentPersonId = value;
                }
            }
        }
        public virtual string Authkey
        {
            get
            {
                return _currentAuthkey;
            }
            set
            {
                // String inequality compares by value, so assigning equal text is a no-op. Null is
                // accepted and stored.
                if (_currentAuthkey != value)
                {
                    _currentAuthkey = value;
                }
            }
        }
        public virtual DateTime Expires
        {
            get
            {
                return _currentExpires;
            }
            set
            {
                // DateTime equality compares ticks only, not Kind. A UTC and a local value with
                // the same ticks count as equal, so the assignment is skipped and the Kind stays
                // as before.
                if (_currentExpires != value)
                {
                    _currentExpires = value;
                }
            }
        }
        public virtual DateTime Registered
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
        public virtual DateTime Updated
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
        
        public virtual string Payload
        {
            get
            {
                return _currentPayload;
            }
            set
            {
                if (_currentPayload != value) 
                {
                    _currentPayload = value;
                }
            }
        }
        protected override void Reset()
        {
            // The id is restored too. After SetRowAsNew, Reset leaves 0 on both sides while every
            // other column returns to its last loaded or saved value.
            _currentTemporaryKeyId = _persistedTemporaryKeyId;
            _currentDomain = _persistedDomain;
            _currentTargetId = _persistedTargetId;
            _currentPersonId = _persistedPersonId;
            _currentAuthkey = _persistedAuthkey;
            _currentExpires = _persistedExpires;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
            _currentPayload = _persistedPayload;
        }
        /// <summary>
        /// The table info is taken from the reader's source, which may be an alias rather than the
        /// default table info. Each column is cast directly, so a database null here throws an
        /// invalid cast.
        /// </summary>
        protected override void OnLoad(ZenreTix.Data.SoDataReader reader, ZenreTix.Data.SQL.TableInfo tableInfo)
        {
            // A TableInfo that is not a TemporaryKeyTableInfo throws InvalidCastException here,
            // before any column is read.
            _tableInfo = (TemporaryKeyTableInfo)tableInfo;
            _persistedTemporaryKeyId = (int)reader[_tableInfo.TemporaryKeyId];
            _persistedDomain = (TemporaryKeyDomain)(short)reader[_tableInfo.Domain];
            _persistedTargetId = (int)reader[_tableInfo.TargetId];
            _persistedPersonId = (int)reader[_tableInfo.PersonId];
            _persistedAuthkey = (string)reader[_tableInfo.Authkey];
            _persistedExpires = (DateTime)reader[_tableInfo.Expires];
            _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
            _persistedPayload = (string)reader[_tableInfo.Payload];
            // Copies the persisted values into the current ones, so a freshly loaded row is not
            // dirty.
            Reset();
        }
        protected override void SetPrimaryKey(int primaryKey)
        {
            // Only the current id changes, so IsNew stays true until OnSavedAsync copies the id
            // into the persisted one.
            _currentTemporaryKeyId = primaryKey;
        }
        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            // Delegates entirely to the base class; this override adds no steps before or after
            // the base save.
            await base.OnSaveAsync(batchSave);
        }
        /// <summary>
        /// Persisted values are overwritten only after a successful insert or update, so IsDirty
        /// becomes false only then. On failure the pending changes are kept so the save can be
        /// retried.
        /// </summary>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                // Only inserts and updates copy the values across. Any other SqlType leaves the
                // persisted state as it was.
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    // Copying the id is what turns IsNew false after an insert, as long as the
                    // current id is not zero.
                    _persistedTemporaryKeyId = _currentTemporaryKeyId;
                    _persistedDomain = _currentDomain;
                    _persistedTargetId = _currentTargetId;
                    _persistedPersonId = _currentPersonId;
                    _persistedAuthkey = _currentAuthkey;
                    _persistedExpires = _currentExpires;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                    _persistedPayload = _currentPayload;
                }
            }
            // The base handler runs after the copy. Anything it triggers after a successful insert
            // or update sees the row already reporting IsDirty as false.
            await base.OnSavedAsync(bSucceeded);
        }
		/// <summary>
		/// Copies each current value into the validator by reference, so the validator may rewrite
		/// a field in place before it is saved. Every column is passed, including the primary key.
		/// </summary>
		public override void Validate(RowValidator rowValidator)
		{
			// A validator that changes the id on a loaded row makes the next update throw in
			// InnerFieldValuePairs, because the current and persisted ids then differ.
			rowValidator.ValidateField(ref _currentTemporaryKeyId, _tableInfo.TemporaryKeyId);
			rowValidator.ValidateField(ref _currentDomain, _tableInfo.Domain);
			rowValidator.ValidateField(ref _currentTargetId, _tableInfo.TargetId);
			rowValidator.ValidateField(ref _currentPersonId, _tableInfo.PersonId);
			rowValidator.ValidateField(ref _currentAuthkey, _tableInfo.Authkey);
			rowValidator.ValidateField(ref _currentExpires, _tableInfo.Expires);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
			rowValidator.ValidateField(ref _currentPayload, _tableInfo.Payload);
		}
        public static TemporaryKeyRow GetFromCustomSearch(CustomSearch query)
        {
            // Synchronous counterpart of GetFromCustomSearchAsync. It loads through the index's
            // synchronous ToTemporaryKeyRow.
            return query.ToTemporaryKeyRow();
        }
    }
}
