/*
 * Holds one row of the travel-current table as two parallel sets of fields. The persisted set
 * holds values last read from the database or confirmed by a successful save, and the current set
 * holds the values callers edit. OnLoad fills the persisted set from a reader and copies it into
 * the current set. IsDirty compares the two sets, InnerFieldValuePairs turns the differences (or
 * every column, for a new row) into save parameters, and OnSavedAsync copies current to persisted
 * after a successful insert or update. IsNew depends only on the persisted primary key being zero.
 * Nested index classes describe which rows to fetch, by primary key or by a caller-built
 * restriction and ordering, and create and load rows or row collections from that description.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.Exceptions;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.CD;

namespace ZenreTix.CRM.Rows {

    /// <summary>
    /// Derives from TableRowBase and overrides its hooks for per-field access, loading, dirty
    /// checks and saving. Most of these hooks list the same 24 columns one by one. Adding or
    /// renaming a column therefore means changing, in step, the fields, the indexer,
    /// InternalSetValue, both persisted-value lookups, IsDirty, InnerFieldValuePairs, Reset,
    /// OnLoad, OnSavedAsync and Validate.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class TravelCurrentRow : TableRowBase {
        /// <summary>
        /// Table metadata whose FieldInfo objects key every parameter, read-right check and reader
        /// lookup in this class. The constructor sets it, and OnLoad replaces it with the table
        /// info the reader was loaded with.
        /// </summary>
        private TravelCurrentTableInfo _tableInfo;

        /// <summary>
        /// The persisted set starts here: what the row held when OnLoad last ran or a save last
        /// succeeded. A zero in this key field is what makes IsNew true, and IsNew decides whether
        /// InnerFieldValuePairs emits every column or only the changed ones.
        /// </summary>
        protected int _persistedTravelcurrentId;

        protected short _persistedSystemlevel;

        protected int _persistedCurrentId;

        protected int _persistedCentralId;

        protected int _persistedAreaId;

        /// <summary>
        /// DateTime fields start at DateTime.MinValue, which equals default(DateTime), so on a
        /// fresh row both sides compare equal and these fields do not make the row dirty.
        /// </summary>
        protected DateTime _persistedCentralGeneratedtime = DateTime.MinValue;

        protected DateTime _persistedCurrentGeneratedtime = DateTime.MinValue;

        protected DateTime _persistedLastRecordtime = DateTime.MinValue;

        protected int _persistedLastRecordnumber;

        protected int _persistedFirstRecordnumber;

        protected DateTime _persistedLastPlaybacktime = DateTime.MinValue;

        protected int _persistedLastPlaybacknumber;

        protected short _persistedDatabasetype;

        /// <summary>
        /// String fields start empty rather than null, which is what ToString checks against when
        /// it skips blank tags.
        /// </summary>
        protected string _persistedDbTag = string.Empty;

        protected string _persistedParentDbTag = string.Empty;

        protected string _persistedCentralDbTag = string.Empty;

        /// <summary>
        /// Kept as the enum type in memory, but stored as a short: OnLoad converts from a short,
        /// and InnerFieldValuePairs casts back to short before building the parameter.
        /// </summary>
        protected TravelEncryptionOwn _persistedEncryptedComm;

        protected short _persistedDefaultMakeReturn;

        protected string _persistedAdminLogin = string.Empty;

        protected DateTime _persistedRegistered = DateTime.MinValue;

        protected int _persistedRegisteredAssociateId;

        protected DateTime _persistedUpdated = DateTime.MinValue;

        protected int _persistedUpdatedAssociateId;

        protected short _persistedUpdatedCount;

        /// <summary>
        /// The current set starts here: what callers read and write through the properties. It
        /// equals the persisted set after OnLoad or Reset. Any difference makes IsDirty true and,
        /// for an existing row, puts that column into the update parameters.
        /// </summary>
        protected int _currentTravelcurrentId;

        protected short _currentSystemlevel;

        protected int _currentCurrentId;

        protected int _currentCentralId;

        protected int _currentAreaId;

        protected DateTime _currentCentralGeneratedtime = DateTime.MinValue;

        protected DateTime _currentCurrentGeneratedtime = DateTime.MinValue;

        protected DateTime _currentLastRecordtime = DateTime.MinValue;

        protected int _currentLastRecordnumber;

        protected int _currentFirstRecordnumber;

        protected DateTime _currentLastPlaybacktime = DateTime.MinValue;

        protected int _currentLastPlaybacknumber;

        protected short _currentDatabasetype;

        protected string _currentDbTag = string.Empty;

        protected string _currentParentDbTag = string.Empty;

        protected string _currentCentralDbTag = string.Empty;

        protected TravelEncryptionOwn _currentEncryptedComm;

        protected short _currentDefaultMakeReturn;

        protected string _currentAdminLogin = string.Empty;

        protected DateTime _currentRegistered = DateTime.MinValue;

        protected int _currentRegisteredAssociateId;

        protected DateTime _currentUpdated = DateTime.MinValue;

        protected int _currentUpdatedAssociateId;

        protected short _currentUpdatedCount;

        /// <summary>
        /// String-keyed access to the columns. Names are matched after lowercasing with the
        /// invariant culture and removing underscores, so "Travel_Current_Id", "TRAVELCURRENTID"
        /// and "travelcurrentid" all reach the same case. A null name throws NullReferenceException
        /// from ToLowerInvariant.
        /// </summary>
        public override object this[string fieldName] {
            get {
                // Values are read through the properties, so they come from the current set and
                // not the persisted one; GetPersistedFieldValue gives the stored value instead.
                switch (fieldName.ToLowerInvariant().Replace("_", string.Empty)) {
                    case "travelcurrentid": return TravelcurrentId;
                    case "systemlevel": return Systemlevel;
                    case "currentid": return CurrentId;
                    case "centralid": return CentralId;
                    case "areaid": return AreaId;
                    case "centralgeneratedtime": return CentralGeneratedtime;
                    case "currentgeneratedtime": return CurrentGeneratedtime;
                    case "lastrecordtime": return LastRecordtime;
                    case "lastrecordnumber": return LastRecordnumber;
                    case "firstrecordnumber": return FirstRecordnumber;
                    case "lastplaybacktime": return LastPlaybacktime;
                    case "lastplaybacknumber": return LastPlaybacknumber;
                    case "databasetype": return Databasetype;
                    case "dbtag": return DbTag;
                    case "parentdbtag": return ParentDbTag;
                    case "centraldbtag": return CentralDbTag;
                    case "encryptedcomm": return EncryptedComm;
                    case "defaultmakereturn": return DefaultMakeReturn;
                    case "adminlogin": return AdminLogin;
                    case "registered": return Registered;
                    case "registeredassociateid": return RegisteredAssociateId;
                    case "updated": return Updated;
                    case "updatedassociateid": return UpdatedAssociateId;
                    case "updatedcount": return UpdatedCount;
                    // A name that matches no column throws ArgumentException here rather than
                    // returning null.
                    default: throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            // Each case unboxes the value to the exact column type, so the caller must pass that
            // type. Setting "systemlevel" to a boxed int 3 throws InvalidCastException, while
            // (short)3 works. A null value for a value-type column throws NullReferenceException
            // during unboxing.
            set {
                switch (fieldName.ToLowerInvariant().Replace("_", string.Empty)) {
                    // The key has no property setter and cannot be set by name. It changes only
                    // through SetPrimaryKey, IdxTravelcurrentId.UpdateRow, Reset, SetRowAsNew or
                    // the by-ref call in Validate.
                    case "travelcurrentid": throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "systemlevel": Systemlevel = (short)value; break;
                    case "currentid": CurrentId = (int)value; break;
                    case "centralid": CentralId = (int)value; break;
                    case "areaid": AreaId = (int)value; break;
                    case "centralgeneratedtime": CentralGeneratedtime = (DateTime)value; break;
                    case "currentgeneratedtime": CurrentGeneratedtime = (DateTime)value; break;
                    case "lastrecordtime": LastRecordtime = (DateTime)value; break;
                    case "lastrecordnumber": LastRecordnumber = (int)value; break;
                    case "firstrecordnumber": FirstRecordnumber = (int)value; break;
                    case "lastplaybacktime": LastPlaybacktime = (DateTime)value; break;
                    case "lastplaybacknumber": LastPlaybacknumber = (int)value; break;
                    case "databasetype": Databasetype = (short)value; break;
                    // A null value passes the string cast and is stored as null, which then
                    // differs from an empty persisted value and makes the row dirty.
                    case "dbtag": DbTag = (string)value; break;
                    case "parentdbtag": ParentDbTag = (string)value; break;
                    case "centraldbtag": CentralDbTag = (string)value; break;
                    case "encryptedcomm": EncryptedComm = (TravelEncryptionOwn)value; break;
                    case "defaultmakereturn": DefaultMakeReturn = (short)value; break;
                    case "adminlogin": AdminLogin = (string)value; break;
                    case "registered": Registered = (DateTime)value; break;
                    case "registeredassociateid": RegisteredAssociateId = (int)value; break;
                    case "updated": Updated = (DateTime)value; break;
                    case "updatedassociateid": UpdatedAssociateId = (int)value; break;
                    case "updatedcount": UpdatedCount = (short)value; break;
                    default: throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Uses the same name matching, casts and primary-key refusal as the indexer setter. It is
        /// the protected override counterpart of that setter, and the two lists must be kept
        /// identical when columns change.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value) {
            switch (fieldName.ToLowerInvariant().Replace("_", string.Empty)) {
                case "travelcurrentid": throw new SoException("It is not possible assign a value to the primary key.", true);
                case "systemlevel": Systemlevel = (short)value; break;
                case "currentid": CurrentId = (int)value; break;
                case "centralid": CentralId = (int)value; break;
                case "areaid": AreaId = (int)value; break;
                case "centralgeneratedtime": CentralGeneratedtime = (DateTime)value; break;
                case "currentgeneratedtime": CurrentGeneratedtime = (DateTime)value; break;
                case "lastrecordtime": LastRecordtime = (DateTime)value; break;
                case "lastrecordnumber": LastRecordnumber = (int)value; break;
                case "firstrecordnumber": FirstRecordnumber = (int)value; break;
                case "lastplaybacktime": LastPlaybacktime = (DateTime)value; break;
                case "lastplaybacknumber": LastPlaybacknumber = (int)value; break;
                case "databasetype": Databasetype = (short)value; break;
                case "dbtag": DbTag = (string)value; break;
                case "parentdbtag": ParentDbTag = (string)value; break;
                case "centraldbtag": CentralDbTag = (string)value; break;
                case "encryptedcomm": EncryptedComm = (TravelEncryptionOwn)value; break;
                case "defaultmakereturn": DefaultMakeReturn = (short)value; break;
                case "adminlogin": AdminLogin = (string)value; break;
                case "registered": Registered = (DateTime)value; break;
                case "registeredassociateid": RegisteredAssociateId = (int)value; break;
                case "updated": Updated = (DateTime)value; break;
                case "updatedassociateid": UpdatedAssociateId = (int)value; break;
                case "updatedcount": UpdatedCount = (short)value; break;
                default: throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Returns the stored (persisted) value of a column, gated by read rights. The field must
        /// belong to this row's table. For a loaded row, its Parent must compare equal with == to
        /// the row's own TableInfo. For a new row, passing IsSameTable against that TableInfo is
        /// enough. A field that fails both tests gets null.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field) {
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew)) {
                switch (field.Name.ToLowerInvariant().Replace("_", string.Empty)) {
                    // Each case asks _sentries whether the column may be read. Without read right
                    // it returns the type's default (0, or DateTime.MinValue for dates) or an
                    // empty string, not null. A hidden value therefore looks like a real zero or
                    // blank, and IsPersistedFieldValueKnown is the way to tell them apart.
                    case "travelcurrentid": return _sentries.FieldRight(_tableInfo.TravelcurrentId).CanDo(EFieldRight.Read) ? _persistedTravelcurrentId : default(int);
                    case "systemlevel": return _sentries.FieldRight(_tableInfo.Systemlevel).CanDo(EFieldRight.Read) ? _persistedSystemlevel : default(short);
                    case "currentid": return _sentries.FieldRight(_tableInfo.CurrentId).CanDo(EFieldRight.Read) ? _persistedCurrentId : default(int);
                    case "centralid": return _sentries.FieldRight(_tableInfo.CentralId).CanDo(EFieldRight.Read) ? _persistedCentralId : default(int);
                    case "areaid": return _sentries.FieldRight(_tableInfo.AreaId).CanDo(EFieldRight.Read) ? _persistedAreaId : default(int);
                    case "centralgeneratedtime": return _sentries.FieldRight(_tableInfo.CentralGeneratedtime).CanDo(EFieldRight.Read) ? _persistedCentralGeneratedtime : default(DateTime);
                    case "currentgeneratedtime": return _sentries.FieldRight(_tableInfo.CurrentGeneratedtime).CanDo(EFieldRight.Read) ? _persistedCurrentGeneratedtime : default(DateTime);
                    case "lastrecordtime": return _sentries.FieldRight(_tableInfo.LastRecordtime).CanDo(EFieldRight.Read) ? _persistedLastRecordtime : default(DateTime);
                    case "lastrecordnumber": return _sentries.FieldRight(_tableInfo.LastRecordnumber).CanDo(EFieldRight.Read) ? _persistedLastRecordnumber : default(int);
                    case "firstrecordnumber": return _sentries.FieldRight(_tableInfo.FirstRecordnumber).CanDo(EFieldRight.Read) ? _persistedFirstRecordnumber : default(int);
                    case "lastplaybacktime": return _sentries.FieldRight(_tableInfo.LastPlaybacktime).CanDo(EFieldRight.Read) ? _persistedLastPlaybacktime : default(DateTime);
                    case "lastplaybacknumber": return _sentries.FieldRight(_tableInfo.LastPlaybacknumber).CanDo(EFieldRight.Read) ? _persistedLastPlaybacknumber : default(int);
                    case "databasetype": return _sentries.FieldRight(_tableInfo.Databasetype).CanDo(EFieldRight.Read) ? _persistedDatabasetype : default(short);
                    case "dbtag": return _sentries.FieldRight(_tableInfo.DbTag).CanDo(EFieldRight.Read) ? _persistedDbTag : string.Empty;
                    case "parentdbtag": return _sentries.FieldRight(_tableInfo.ParentDbTag).CanDo(EFieldRight.Read) ? _persistedParentDbTag : string.Empty;
                    case "centraldbtag": return _sentries.FieldRight(_tableInfo.CentralDbTag).CanDo(EFieldRight.Read) ? _persistedCentralDbTag : string.Empty;
                    case "encryptedcomm": return _sentries.FieldRight(_tableInfo.EncryptedComm).CanDo(EFieldRight.Read) ? _persistedEncryptedComm : default(TravelEncryptionOwn);
                    case "defaultmakereturn": return _sentries.FieldRight(_tableInfo.DefaultMakeReturn).CanDo(EFieldRight.Read) ? _persistedDefaultMakeReturn : default(short);
                    case "adminlogin": return _sentries.FieldRight(_tableInfo.AdminLogin).CanDo(EFieldRight.Read) ? _persistedAdminLogin : string.Empty;
                    case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : default(DateTime);
                    case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : default(int);
                    case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : default(DateTime);
                    case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : default(int);
                    case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : default(short);
                    // A field that passes the table test but whose name matches no case throws
                    // here, whereas IsPersistedFieldValueKnown returns false for the same input.
                    default: throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            // Reached only when the field fails the table test above.
            return null;
        }

        /// <summary>
        /// Tells whether GetPersistedFieldValue would return a real value rather than a default. It
        /// is true only for a field that passes the same table test and whose column _sentries
        /// grants read right for.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field) {
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew)) {
                switch (field.Name.ToLowerInvariant().Replace("_", string.Empty)) {
                    case "travelcurrentid": return _sentries.FieldRight(_tableInfo.TravelcurrentId).CanDo(EFieldRight.Read);
                    case "systemlevel": return _sentries.FieldRight(_tableInfo.Systemlevel).CanDo(EFieldRight.Read);
                    case "currentid": return _sentries.FieldRight(_tableInfo.CurrentId).CanDo(EFieldRight.Read);
                    case "centralid": return _sentries.FieldRight(_tableInfo.CentralId).CanDo(EFieldRight.Read);
                    case "areaid": return _sentries.FieldRight(_tableInfo.AreaId).CanDo(EFieldRight.Read);
                    case "centralgeneratedtime": return _sentries.FieldRight(_tableInfo.CentralGeneratedtime).CanDo(EFieldRight.Read);
                    case "currentgeneratedtime": return _sentries.FieldRight(_tableInfo.CurrentGeneratedtime).CanDo(EFieldRight.Read);
                    case "lastrecordtime": return _sentries.FieldRight(_tableInfo.LastRecordtime).CanDo(EFieldRight.Read);
                    case "lastrecordnumber": return _sentries.FieldRight(_tableInfo.LastRecordnumber).CanDo(EFieldRight.Read);
                    case "firstrecordnumber": return _sentries.FieldRight(_tableInfo.FirstRecordnumber).CanDo(EFieldRight.Read);
                    case "lastplaybacktime": return _sentries.FieldRight(_tableInfo.LastPlaybacktime).CanDo(EFieldRight.Read);
                    case "lastplaybacknumber": return _sentries.FieldRight(_tableInfo.LastPlaybacknumber).CanDo(EFieldRight.Read);
                    case "databasetype": return _sentries.FieldRight(_tableInfo.Databasetype).CanDo(EFieldRight.Read);
                    case "dbtag": return _sentries.FieldRight(_tableInfo.DbTag).CanDo(EFieldRight.Read);
                    case "parentdbtag": return _sentries.FieldRight(_tableInfo.ParentDbTag).CanDo(EFieldRight.Read);
                    case "centraldbtag": return _sentries.FieldRight(_tableInfo.CentralDbTag).CanDo(EFieldRight.Read);
                    case "encryptedcomm": return _sentries.FieldRight(_tableInfo.EncryptedComm).CanDo(EFieldRight.Read);
                    case "defaultmakereturn": return _sentries.FieldRight(_tableInfo.DefaultMakeReturn).CanDo(EFieldRight.Read);
                    case "adminlogin": return _sentries.FieldRight(_tableInfo.AdminLogin).CanDo(EFieldRight.Read);
                    case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
                    case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
                    case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
                    case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
                    case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
                }
            }
            // Covers both fields of other tables and names that match no column;
            // GetPersistedFieldValue would throw for the latter.
            return false;
        }

        /// <summary>
        /// Built with the index that will load it, or with null for a free-standing row. The table
        /// info comes from the index when there is one, otherwise from TablesInfo.
        /// </summary>
        protected internal TravelCurrentRow(TravelCurrentRowIdxBase idx)
            : base(idx) {
            if (idx != null)
                _tableInfo = idx.TableInfo;
            else
                _tableInfo = TablesInfo.GetTravelCurrentTableInfo();
        }

        /// <summary>
        /// Goes through ClassFactory rather than the constructor, which is not public. The result
        /// is cast to TravelCurrentRow, so the factory must produce this type or a subclass of it,
        /// or the cast throws.
        /// </summary>
        public static TravelCurrentRow CreateNew() {
            return (TravelCurrentRow)ClassFactory.Create(typeof(TravelCurrentRow));
        }

        public static TravelCurrentRow GetFromReader(SoDataReader reader, TravelCurrentTableInfo tableInfo) {
            // A row object is created before the reader is checked, so the method never returns
            // null.
            TravelCurrentRow row = CreateNew();
            // When the reader has no value for the primary key, the row is returned unloaded: a
            // fresh row that IsNew reports as new. Otherwise Load is given the reader together
            // with the caller's table info.
            if (reader[tableInfo.TravelcurrentId] != null)
                row.Load(reader, tableInfo);
            return row;
        }
        
        /// <summary>
        /// Delegates to the search object, which creates a row bound to itself and loads it
        /// asynchronously using the search's restriction and ordering.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<TravelCurrentRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default) {
            return await query.ToTravelCurrentRowAsync(cancellationToken);
        }

        /// <summary>
        /// For example, GetFromIdxTravelcurrentIdAsync(42) builds an index that restricts to
        /// TravelcurrentId equal to 42 and whose UpdateRow writes 42 into the row's current key,
        /// then loads through that index.
        /// </summary>
        public static async Task<TravelCurrentRow> GetFromIdxTravelcurrentIdAsync(int travelcurrentId, CancellationToken cancellationToken = default) {
            var idx = new IdxTravelcurrentId(travelcurrentId);
            return await idx.ToTravelCurrentRowAsync(cancellationToken);
        }

        public override TableInfo TableInfo {
            get {
                return _tableInfo;
            }
        }

        /// <summary>
        /// Returns the same object as TableInfo, but typed as TravelCurrentTableInfo so callers can
        /// reach the column fields without a cast.
        /// </summary>
        public TravelCurrentTableInfo TravelCurrentTableInfo {
            get {
                return _tableInfo;
            }
        }

        /// <summary>
        /// Defaulting is left entirely to RowDefaulter with the chosen strategy.
        /// </summary>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default) {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// Builds a label from the new and dirty flags, the current key, and the non-empty string
        /// columns, each followed by ", ". For example, a clean loaded row with key 42, DbTag "a",
        /// AdminLogin "b" and empty parent and central tags gives "TravelCurrent (42) a, b, ".
        /// </summary>
        public override string ToString() {
            string s = "TravelCurrent ";
            if (IsNew) s += "[New] ";
            if (IsDirty) s += "[Dirty] ";
            s += "(" + TravelcurrentId.ToString() + ") ";
            // String != compares contents, so only empty tags are skipped. A null tag is not equal
            // to string.Empty and adds ", " on its own.
            if (_currentDbTag != string.Empty) s += _currentDbTag + ", ";
            if (_currentParentDbTag != string.Empty) s += _currentParentDbTag + ", ";
            if (_currentCentralDbTag != string.Empty) s += _currentCentralDbTag + ", ";
            if (_currentAdminLogin != string.Empty) s += _currentAdminLogin + ", ";
            return s;
        }

        /// <summary>
        /// Built from the current key, not the persisted one, so a key given through SetPrimaryKey
        /// is used before it has been saved.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue {
            get {
                // Convert.ToInt32 on an int returns the same value.
                return S.Parameter(Convert.ToInt32(_currentTravelcurrentId));
            }
        }

        protected override FieldInfo InnerPrimaryKey {
            get {
                return _tableInfo.TravelcurrentId;
            }
        }
        
        /// <summary>
        /// A row counts as new exactly when its persisted key is 0. Current values play no part, so
        /// a row whose key was just assigned still reports new until OnSavedAsync copies the key
        /// across.
        /// </summary>
        public override bool IsNew {
            get {
                return (_persistedTravelcurrentId == default(int));
            }
        }

        /// <summary>
        /// Clears the persisted key so IsNew becomes true. It sets the current key to -1, which
        /// differs from 0, so IsDirty also becomes true. All other persisted values are left as
        /// they were.
        /// </summary>
        public override void SetRowAsNew() {
            _persistedTravelcurrentId = default(int);
            _currentTravelcurrentId = (int)-1;
        }

        /// <summary>
        /// Compares each of the 24 current and persisted pairs, and any single difference is
        /// enough. Strings compare by content and the enum by value.
        /// </summary>
        public override bool IsDirty {
            get {
                return (_currentTravelcurrentId != _persistedTravelcurrentId) || (_currentSystemlevel != _persistedSystemlevel) || (_currentCurrentId != _persistedCurrentId) || (_currentCentralId != _persistedCentralId) || (_currentAreaId != _persistedAreaId) || (_currentCentralGeneratedtime != _persistedCentralGeneratedtime) || (_currentCurrentGeneratedtime != _persistedCurrentGeneratedtime) || (_currentLastRecordtime != _persistedLastRecordtime) || (_currentLastRecordnumber != _persistedLastRecordnumber) || (_currentFirstRecordnumber != _persistedFirstRecordnumber) || (_currentLastPlaybacktime != _persistedLastPlaybacktime) || (_currentLastPlaybacknumber != _persistedLastPlaybacknumber) || (_currentDatabasetype != _persistedDatabasetype) || (_currentDbTag != _persistedDbTag) || (_currentParentDbTag != _persistedParentDbTag) || (_currentCentralDbTag != _persistedCentralDbTag) || (_currentEncryptedComm != _persistedEncryptedComm) || (_currentDefaultMakeReturn != _persistedDefaultMakeReturn) || (_currentAdminLogin != _persistedAdminLogin) || (_currentRegistered != _persistedRegistered) || (_currentRegisteredAssociateId != _persistedRegisteredAssociateId) || (_currentUpdated != _persistedUpdated) || (_currentUpdatedAssociateId != _persistedUpdatedAssociateId) || (_currentUpdatedCount != _persistedUpdatedCount);
            }
        }

        /// <summary>
        /// Builds the column-to-parameter map for saving. For a new row, every column including the
        /// key is added from the current values. For an existing row, only columns whose current
        /// value differs from the persisted one are added. For example, a loaded row where only
        /// AreaId went from 5 to 7 yields a single AreaId entry with 7, and a clean row yields an
        /// empty collection.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs {
            get {
                ArgumentParameterCollection args = new ArgumentParameterCollection();
                if (IsNew) {
                    // A new row's key goes in as whatever the current key holds: 0 for a plain new
                    // row, -1 after SetRowAsNew, or the value given through SetPrimaryKey.
                    args[_tableInfo.TravelcurrentId] = S.Parameter(_currentTravelcurrentId);
                    args[_tableInfo.Systemlevel] = S.Parameter(_currentSystemlevel, true);
                    args[_tableInfo.CurrentId] = S.Parameter(_currentCurrentId);
                    args[_tableInfo.CentralId] = S.Parameter(_currentCentralId);
                    args[_tableInfo.AreaId] = S.Parameter(_currentAreaId);
                    args[_tableInfo.CentralGeneratedtime] = S.Parameter(_currentCentralGeneratedtime);
                    args[_tableInfo.CurrentGeneratedtime] = S.Parameter(_currentCurrentGeneratedtime);
                    args[_tableInfo.LastRecordtime] = S.Parameter(_currentLastRecordtime);
                    args[_tableInfo.LastRecordnumber] = S.Parameter(_currentLastRecordnumber);
                    args[_tableInfo.FirstRecordnumber] = S.Parameter(_currentFirstRecordnumber);
                    args[_tableInfo.LastPlaybacktime] = S.Parameter(_currentLastPlaybacktime);
                    args[_tableInfo.LastPlaybacknumber] = S.Parameter(_currentLastPlaybacknumber);
                    args[_tableInfo.Databasetype] = S.Parameter(_currentDatabasetype, true);
                    args[_tableInfo.DbTag] = S.Parameter(_currentDbTag);
                    args[_tableInfo.ParentDbTag] = S.Parameter(_currentParentDbTag);
                    args[_tableInfo.CentralDbTag] = S.Parameter(_currentCentralDbTag);
                    // The enum is passed as its short value, matching how OnLoad reads the column.
                    args[_tableInfo.EncryptedComm] = S.Parameter((short)_currentEncryptedComm, true);
                    args[_tableInfo.DefaultMakeReturn] = S.Parameter(_currentDefaultMakeReturn, true);
                    args[_tableInfo.AdminLogin] = S.Parameter(_currentAdminLogin);
                    args[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    args[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    args[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    args[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    args[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                } else {
                    // An existing row must keep its key. If the current key was changed after
                    // loading, for instance through SetPrimaryKey, building the update parameters
                    // throws SoIllegalOperationException before any column is added.
                    if (_currentTravelcurrentId != _persistedTravelcurrentId)
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. TravelCurrent.TravelcurrentId) should be the same for an SQL UPDATE command!");
                    if (_currentSystemlevel != _persistedSystemlevel)
                        args[_tableInfo.Systemlevel] = S.Parameter(_currentSystemlevel, true);
                    if (_currentCurrentId != _persistedCurrentId)
                        args[_tableInfo.CurrentId] = S.Parameter(_currentCurrentId);
                    if (_currentCentralId != _persistedCentralId)
                        args[_tableInfo.CentralId] = S.Parameter(_currentCentralId);
                    if (_currentAreaId != _persistedAreaId)
                        args[_tableInfo.AreaId] = S.Parameter(_currentAreaId);
                    if (_currentCentralGeneratedtime != _persistedCentralGeneratedtime)
                        args[_tableInfo.CentralGeneratedtime] = S.Parameter(_currentCentralGeneratedtime);
                    if (_currentCurrentGeneratedtime != _persistedCurrentGeneratedtime)
                        args[_tableInfo.CurrentGeneratedtime] = S.Parameter(_currentCurrentGeneratedtime);
                    if (_currentLastRecordtime != _persistedLastRecordtime)
                        args[_tableInfo.LastRecordtime] = S.Parameter(_currentLastRecordtime);
                    if (_currentLastRecordnumber != _persistedLastRecordnumber)
                        args[_tableInfo.LastRecordnumber] = S.Parameter(_currentLastRecordnumber);
                    if (_currentFirstRecordnumber != _persistedFirstRecordnumber)
                        args[_tableInfo.FirstRecordnumber] = S.Parameter(_currentFirstRecordnumber);
                    if (_currentLastPlaybacktime != _persistedLastPlaybacktime)
                        args[_tableInfo.LastPlaybacktime] = S.Parameter(_currentLastPlaybacktime);
                    if (_currentLastPlaybacknumber != _persistedLastPlaybacknumber)
                        args[_tableInfo.LastPlaybacknumber] = S.Parameter(_currentLastPlaybacknumber);
                    if (_currentDatabasetype != _persistedDatabasetype)
                        args[_tableInfo.Databasetype] = S.Parameter(_currentDatabasetype, true);
                    if (_currentDbTag != _persistedDbTag)
                        args[_tableInfo.DbTag] = S.Parameter(_currentDbTag);
                    if (_currentParentDbTag != _persistedParentDbTag)
                        args[_tableInfo.ParentDbTag] = S.Parameter(_currentParentDbTag);
                    if (_currentCentralDbTag != _persistedCentralDbTag)
                        args[_tableInfo.CentralDbTag] = S.Parameter(_currentCentralDbTag);
                    if (_currentEncryptedComm != _persistedEncryptedComm)
                        args[_tableInfo.EncryptedComm] = S.Parameter((short)_currentEncryptedComm, true);
                    if (_currentDefaultMakeReturn != _persistedDefaultMakeReturn)
                        args[_tableInfo.DefaultMakeReturn] = S.Parameter(_currentDefaultMakeReturn, true);
                    if (_currentAdminLogin != _persistedAdminLogin)
                        args[_tableInfo.AdminLogin] = S.Parameter(_currentAdminLogin);
                    if (_currentRegistered != _persistedRegistered)
                        args[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                        args[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    if (_currentUpdated != _persistedUpdated)
                        args[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                        args[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    if (_currentUpdatedCount != _persistedUpdatedCount)
                        args[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }
                return args;
            }
        }

        /// <summary>
        /// Returns the current key, which may be -1 after SetRowAsNew or an unsaved value after
        /// SetPrimaryKey.
        /// </summary>
        public virtual int TravelcurrentId {
            get {
                return _currentTravelcurrentId;
            }
        }

        /// <summary>
        /// Setters here only assign when the value differs and have no other effect. Dirtiness is
        /// not tracked by flags; IsDirty derives it later from the two field sets, so setting a
        /// value back to its persisted value makes that column clean again.
        /// </summary>
        public virtual short Systemlevel {
            get {
                return _currentSystemlevel;
            }
            set {
                if (_currentSystemlevel != value) {
                    _currentSystemlevel = value;
                }
            }
        }

        public virtual int CurrentId {
            get {
                return _currentCurrentId;
            }
            set {
                if (_currentCurrentId != value) {
                    _currentCurrentId = value;
                }
            }
        }

        public virtual int CentralId {
            get {
                return _currentCentralId;
            }
            set {
                if (_currentCentralId != value) {
                    _currentCentralId = value;
                }
            }
        }

        public virtual int AreaId {
            get {
                return _currentAreaId;
            }
            set {
                if (_currentAreaId != value) {
                    _currentAreaId = value;
                }
            }
        }

        public virtual DateTime CentralGeneratedtime {
            get {
                return _currentCentralGeneratedtime;
            }
            set {
                if (_currentCentralGeneratedtime != value) {
                    _currentCentralGeneratedtime = value;
                }
            }
        }

        public virtual DateTime CurrentGeneratedtime {
            get {
                return _currentCurrentGeneratedtime;
            }
            set {
                if (_currentCurrentGeneratedtime != value) {
                    _currentCurrentGeneratedtime = value;
                }
            }
        }

        public virtual DateTime LastRecordtime {
            get {
                return _currentLastRecordtime;
            }
            set {
                if (_currentLastRecordtime != value) {
                    _currentLastRecordtime = value;
                }
            }
        }

        public virtual int LastRecordnumber {
            get {
                return _currentLastRecordnumber;
            }
            set {
                if (_currentLastRecordnumber != value) {
                    _currentLastRecordnumber = value;
                }
            }
        }

        public virtual int FirstRecordnumber {
            get {
                return _currentFirstRecordnumber;
            }
            set {
                if (_currentFirstRecordnumber != value) {
                    _currentFirstRecordnumber = value;
                }
            }
        }

        public virtual DateTime LastPlaybacktime {
            get {
                return _currentLastPlaybacktime;
            }
            set {
                if (_currentLastPlaybacktime != value) {
                    _currentLastPlaybacktime = value;
                }
            }
        }

        public virtual int LastPlaybacknumber {
            get {
                return _currentLastPlaybacknumber;
            }
            set {
                if (_currentLastPlaybacknumber != value) {
                    _currentLastPlaybacknumber = value;
                }
            }
        }

        public virtual short Databasetype {
            get {
                return _currentDatabasetype;
            }
            set {
                if (_currentDatabasetype != value) {
                    _currentDatabasetype = value;
                }
            }
        }

        public virtual string DbTag {
            get {
                return _currentDbTag;
            }
            set {
                if (_currentDbTag != value) {
                    _currentDbTag = value;
                }
            }
        }

        public virtual string ParentDbTag {
            get {
                return _currentParentDbTag;
            }
            set {
                if (_currentParentDbTag != value) {
                    _currentParentDbTag = value;
                }
            }
        }

        public virtual string CentralDbTag {
            get {
                return _currentCentralDbTag;
            }
            set {
                if (_currentCentralDbTag != value) {
                    _currentCentralDbTag = value;
                }
            }
        }

        /// <summary>
        /// Compared and stored as the enum itself; the conversion to and from short happens only in
        /// OnLoad and InnerFieldValuePairs.
        /// </summary>
        public virtual TravelEncryptionOwn EncryptedComm {
            get {
                return _currentEncryptedComm;
            }
            set {
                if (_currentEncryptedComm != value) {
                    _currentEncryptedComm = value;
                }
            }
        }

        public virtual short DefaultMakeReturn {
            get {
                return _currentDefaultMakeReturn;
            }
            set {
                if (_currentDefaultMakeReturn != value) {
                    _currentDefaultMakeReturn = value;
                }
            }
        }

        /// <summary>
        /// Accepts null, which then differs from an empty persisted value and makes the row dirty.
        /// </summary>
        public virtual string AdminLogin {
            get {
                return _currentAdminLogin;
            }
            set {
                if (_currentAdminLogin != value) {
                    _currentAdminLogin = value;
                }
            }
        }

        public virtual DateTime Registered {
            get {
                return _currentRegistered;
            }
            set {
                if (_currentRegistered != value) {
                    _currentRegistered = value;
                }
            }
        }

        public virtual int RegisteredAssociateId {
            get {
                return _currentRegisteredAssociateId;
            }
            set {
                if (_currentRegisteredAssociateId != value) {
                    _currentRegisteredAssociateId = value;
                }
            }
        }

        public virtual DateTime Updated {
            get {
                return _currentUpdated;
            }
            set {
                if (_currentUpdated != value) {
                    _currentUpdated = value;
                }
            }
        }

        public virtual int UpdatedAssociateId {
            get {
                return _currentUpdatedAssociateId;
            }
            set {
                if (_currentUpdatedAssociateId != value) {
                    _currentUpdatedAssociateId = value;
                }
            }
        }

        /// <summary>
        /// Nothing in this class increments this counter on save; it changes only through the
        /// setter, loading or the copies in Reset and OnSavedAsync.
        /// </summary>
        public virtual short UpdatedCount {
            get {
                return _currentUpdatedCount;
            }
            set {
                if (_currentUpdatedCount != value) {
                    _currentUpdatedCount = value;
                }
            }
        }

        /// <summary>
        /// Discards unsaved edits by copying every persisted value over its current one, including
        /// the key, so IsDirty is false afterwards. Combined with SetRowAsNew it does not undo the
        /// new state, because the persisted key stays 0 and the current key becomes 0 too.
        /// </summary>
        protected override void Reset() {
            _currentTravelcurrentId = _persistedTravelcurrentId;
            _currentSystemlevel = _persistedSystemlevel;
            _currentCurrentId = _persistedCurrentId;
            _currentCentralId = _persistedCentralId;
            _currentAreaId = _persistedAreaId;
            _currentCentralGeneratedtime = _persistedCentralGeneratedtime;
            _currentCurrentGeneratedtime = _persistedCurrentGeneratedtime;
            _currentLastRecordtime = _persistedLastRecordtime;
            _currentLastRecordnumber = _persistedLastRecordnumber;
            _currentFirstRecordnumber = _persistedFirstRecordnumber;
            _currentLastPlaybacktime = _persistedLastPlaybacktime;
            _currentLastPlaybacknumber = _persistedLastPlaybacknumber;
            _currentDatabasetype = _persistedDatabasetype;
            _currentDbTag = _persistedDbTag;
            _currentParentDbTag = _persistedParentDbTag;
            _currentCentralDbTag = _persistedCentralDbTag;
            _currentEncryptedComm = _persistedEncryptedComm;
            _currentDefaultMakeReturn = _persistedDefaultMakeReturn;
            _currentAdminLogin = _persistedAdminLogin;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }

        /// <summary>
        /// Reads every column into the persisted set, then Reset mirrors them into the current set.
        /// The table info is taken from the argument so that columns are looked up with the
        /// metadata the reader was loaded with. The argument must be a TravelCurrentTableInfo, or
        /// the cast throws InvalidCastException.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo) {
            _tableInfo = (TravelCurrentTableInfo)tableInfo;
            // The casts are direct, so each column must come back from the reader as exactly the
            // expected type; for instance, a short column returned as a boxed int would throw
            // InvalidCastException.
            _persistedTravelcurrentId = (int)reader[_tableInfo.TravelcurrentId];
            _persistedSystemlevel = (short)reader[_tableInfo.Systemlevel];
            _persistedCurrentId = (int)reader[_tableInfo.CurrentId];
            _persistedCentralId = (int)reader[_tableInfo.CentralId];
            _persistedAreaId = (int)reader[_tableInfo.AreaId];
            _persistedCentralGeneratedtime = (DateTime)reader[_tableInfo.CentralGeneratedtime];
            _persistedCurrentGeneratedtime = (DateTime)reader[_tableInfo.CurrentGeneratedtime];
            _persistedLastRecordtime = (DateTime)reader[_tableInfo.LastRecordtime];
            _persistedLastRecordnumber = (int)reader[_tableInfo.LastRecordnumber];
            _persistedFirstRecordnumber = (int)reader[_tableInfo.FirstRecordnumber];
            _persistedLastPlaybacktime = (DateTime)reader[_tableInfo.LastPlaybacktime];
            _persistedLastPlaybacknumber = (int)reader[_tableInfo.LastPlaybacknumber];
            _persistedDatabasetype = (short)reader[_tableInfo.Databasetype];
            _persistedDbTag = (string)reader[_tableInfo.DbTag];
            _persistedParentDbTag = (string)reader[_tableInfo.ParentDbTag];
            _persistedCentralDbTag = (string)reader[_tableInfo.CentralDbTag];
            // Read as a short first and then converted to the enum, the reverse of the cast in
            // InnerFieldValuePairs.
            _persistedEncryptedComm = (TravelEncryptionOwn)(short)reader[_tableInfo.EncryptedComm];
            _persistedDefaultMakeReturn = (short)reader[_tableInfo.DefaultMakeReturn];
            _persistedAdminLogin = (string)reader[_tableInfo.AdminLogin];
            _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
            // Must come after all reads. Until it runs, the current set still holds the previous
            // values, and IsDirty would report every column that changed in the database.
            Reset();
        }

        /// <summary>
        /// Changes only the current key. The persisted key, and so IsNew, stays as it was until a
        /// successful save copies it across.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey) {
            _currentTravelcurrentId = primaryKey;
        }

        /// <summary>
        /// Adds nothing to the base behaviour; saving is handled by the base class.
        /// </summary>
        protected override async Task OnSaveAsync(BatchSave batchSave) {
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// Promotes the current values to persisted ones, but only when the save succeeded and
        /// SqlType is IsInsert or IsUpdate. A failed save, or any other SqlType, leaves the
        /// persisted set untouched, so the row stays dirty and, if it was new, stays new. The base
        /// hook runs after the copy, so it already sees a clean row.
        /// </summary>
        protected override async Task OnSavedAsync(bool bSucceeded) {
            if (bSucceeded) {
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate) {
                    // Copying the key makes IsNew false for any non-zero key, for example after an
                    // insert that assigned key 42.
                    _persistedTravelcurrentId = _currentTravelcurrentId;
                    _persistedSystemlevel = _currentSystemlevel;
                    _persistedCurrentId = _currentCurrentId;
                    _persistedCentralId = _currentCentralId;
                    _persistedAreaId = _currentAreaId;
                    _persistedCentralGeneratedtime = _currentCentralGeneratedtime;
                    _persistedCurrentGeneratedtime = _currentCurrentGeneratedtime;
                    _persistedLastRecordtime = _currentLastRecordtime;
                    _persistedLastRecordnumber = _currentLastRecordnumber;
                    _persistedFirstRecordnumber = _currentFirstRecordnumber;
                    _persistedLastPlaybacktime = _currentLastPlaybacktime;
                    _persistedLastPlaybacknumber = _currentLastPlaybacknumber;
                    _persistedDatabasetype = _currentDatabasetype;
                    _persistedDbTag = _currentDbTag;
                    _persistedParentDbTag = _currentParentDbTag;
                    _persistedCentralDbTag = _currentCentralDbTag;
                    _persistedEncryptedComm = _currentEncryptedComm;
                    _persistedDefaultMakeReturn = _currentDefaultMakeReturn;
                    _persistedAdminLogin = _currentAdminLogin;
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
        /// Runs the validator over every current value in turn. Each field is passed by ref
        /// together with its FieldInfo, so the validator can read the value and also replace it in
        /// place. Persisted values are never handed over.
        /// </summary>
        public override void Validate(RowValidator rowValidator) {
            rowValidator.ValidateField(ref _currentTravelcurrentId, _tableInfo.TravelcurrentId);
            rowValidator.ValidateField(ref _currentSystemlevel, _tableInfo.Systemlevel);
            rowValidator.ValidateField(ref _currentCurrentId, _tableInfo.CurrentId);
            rowValidator.ValidateField(ref _currentCentralId, _tableInfo.CentralId);
            rowValidator.ValidateField(ref _currentAreaId, _tableInfo.AreaId);
            rowValidator.ValidateField(ref _currentCentralGeneratedtime, _tableInfo.CentralGeneratedtime);
            rowValidator.ValidateField(ref _currentCurrentGeneratedtime, _tableInfo.CurrentGeneratedtime);
            rowValidator.ValidateField(ref _currentLastRecordtime, _tableInfo.LastRecordtime);
            rowValidator.ValidateField(ref _currentLastRecordnumber, _tableInfo.LastRecordnumber);
            rowValidator.ValidateField(ref _currentFirstRecordnumber, _tableInfo.FirstRecordnumber);
            rowValidator.ValidateField(ref _currentLastPlaybacktime, _tableInfo.LastPlaybacktime);
            rowValidator.ValidateField(ref _currentLastPlaybacknumber, _tableInfo.LastPlaybacknumber);
            rowValidator.ValidateField(ref _currentDatabasetype, _tableInfo.Databasetype);
            rowValidator.ValidateField(ref _currentDbTag, _tableInfo.DbTag);
            rowValidator.ValidateField(ref _currentParentDbTag, _tableInfo.ParentDbTag);
            rowValidator.ValidateField(ref _currentCentralDbTag, _tableInfo.CentralDbTag);
            rowValidator.ValidateField(ref _currentEncryptedComm, _tableInfo.EncryptedComm);
            rowValidator.ValidateField(ref _currentDefaultMakeReturn, _tableInfo.DefaultMakeReturn);
            rowValidator.ValidateField(ref _currentAdminLogin, _tableInfo.AdminLogin);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }

        /// <summary>
        /// Blocking counterpart of GetFromCustomSearchAsync, delegating to the search's synchronous
        /// ToTravelCurrentRow.
        /// </summary>
        public static TravelCurrentRow GetFromCustomSearch(CustomSearch query) {
            return query.ToTravelCurrentRow();
        }

        /// <summary>
        /// Base for objects that describe which rows to load. They all use the shared
        /// TravelCurrentTableInfo and turn themselves into a loaded row or a loaded row collection.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class TravelCurrentRowIdxBase: IdxBase<TravelCurrentTableInfo> {
            /// <summary>
            /// This implicit conversion runs a full synchronous load, so a plain assignment such as
            /// TravelCurrentRow row = new IdxTravelcurrentId(42); performs the load. A null index
            /// throws NullReferenceException.
            /// </summary>
            public static implicit operator TravelCurrentRow(TravelCurrentRowIdxBase pThis)
            {
                return pThis.ToTravelCurrentRow();
            }

            /// <summary>
            /// Likewise converts to the whole collection of matching rows, loaded synchronously.
            /// </summary>
            public static implicit operator TravelCurrentRows(TravelCurrentRowIdxBase pThis)
            {
                return pThis.ToTravelCurrentRows();
            }

            /// <summary>
            /// Every index of this table is given the same table info from TablesInfo; a row
            /// created from the index takes its table info from here.
            /// </summary>
            protected TravelCurrentRowIdxBase()
                : base(TablesInfo.GetTravelCurrentTableInfo()) {
            }

            /// <summary>
            /// Kept as an alias of the inherited TableInfo.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public TravelCurrentTableInfo TravelCurrentTableInfo {
                get {
                    return TableInfo;
                }
            }

            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<TravelCurrentRow> ToTravelCurrentRowAsync(CancellationToken cancellationToken = default) {
                // Loads without a row-load handler.
                return await ToTravelCurrentRowAsync((ITableRowLoadHandler)null, cancellationToken);
            }

            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<TravelCurrentRow> ToTravelCurrentRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default) {
                // The index is passed to ClassFactory.Create together with the type, and the row
                // constructor accepts such an index and takes its table info from it. RowLoadAsync
                // then fills the row, with the handler passed through.
                TravelCurrentRow row = (TravelCurrentRow)ClassFactory.Create(typeof(TravelCurrentRow), this);
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            /// <summary>
            /// Creates an instance of ToRows that returns the entire set of rows specified by the concrete Idx.
            /// </summary>
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<TravelCurrentRows> ToTravelCurrentRowsAsync(CancellationToken cancellationToken = default) {
                // Loads the collection without a per-row handler factory.
                return await ToTravelCurrentRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
            }

            /// <summary>
            /// Creates an instance of ToRows that returns the entire set of rows specified by the concrete Idx.
            /// </summary>
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<TravelCurrentRows> ToTravelCurrentRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default) {
                // The collection is bound to this index first and then loaded, with an optional
                // factory for per-row load handlers.
                TravelCurrentRows rows = new TravelCurrentRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            public TravelCurrentRow ToTravelCurrentRow() {
                return ToTravelCurrentRow(null);
            }

            /// <summary>
            /// Blocking counterpart of the asynchronous overload: the row is created the same way,
            /// but filled with RowLoad instead of RowLoadAsync.
            /// </summary>
            public TravelCurrentRow ToTravelCurrentRow(ITableRowLoadHandler handler) {
                TravelCurrentRow row = (TravelCurrentRow)ClassFactory.Create(typeof(TravelCurrentRow), this);
                row.RowLoad(handler);
                return row;
            }

            /// <summary>
            /// Creates an instance of ToRows that returns the entire set of rows specified by the concrete Idx.
            /// </summary>
            public TravelCurrentRows ToTravelCurrentRows() {
                return ToTravelCurrentRows(null);
            }

            /// <summary>
            /// Creates an instance of ToRows that returns the entire set of rows specified by the concrete Idx.
            /// </summary>
            public TravelCurrentRows ToTravelCurrentRows(ITableRowLoadHandlerFactory tableRowHandlerFactory) {
                // Blocking counterpart of ToTravelCurrentRowsAsync, binding the collection to this
                // index and calling RowsLoad.
                TravelCurrentRows rows = new TravelCurrentRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }

        /// <summary>
        /// Adds nothing to TravelCurrentRowIdxBase; both concrete indexes below derive from it.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class TravelCurrentRowIdx: TravelCurrentRowIdxBase {
            protected TravelCurrentRowIdx()
                : base() {
            }
        }

        /// <summary>
        /// Index that selects a single row by its primary key.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxTravelcurrentId: TravelCurrentRowIdx {
            private int _travelcurrentId;

            public IdxTravelcurrentId(int travelcurrentId) {
                _travelcurrentId = travelcurrentId;
            }

            /// <summary>
            /// Writes the searched key into the row's current key. The field is protected, and this
            /// class can reach it because it is nested in the row.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow) {
                ((TravelCurrentRow)baseRow)._currentTravelcurrentId = _travelcurrentId;
            }

            /// <summary>
            /// For example, new IdxTravelcurrentId(42) restricts to TravelcurrentId equal to 42.
            /// </summary>
            protected override Restriction InnerRestriction {
                get {
                    return TableInfo.TravelcurrentId.Equal(S.Parameter(_travelcurrentId));
                }
            }
        }

        /// <summary>
        /// Index whose restriction and ordering are built by the caller before loading. It is
        /// sealed, so these properties and methods are the only ways to shape it.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch: TravelCurrentRowIdx {
            /// <summary>
            /// Null until the caller sets Restriction or calls RestrictionAnd or RestrictionOr, and
            /// InnerRestriction then returns null as well.
            /// </summary>
            private Restriction _restriction;

            public CustomSearch()
                : base() {
                // The ordering collection is created here so callers can fill OrderBy at once
                // without a null check. It has no setter, so this instance is the only one.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Unlike IdxTravelcurrentId, it copies nothing into the row it loads.
            /// </summary>
            public override void UpdateRow(TableRowBase row) {
                //method is empty!
            }

            protected override Restriction InnerRestriction {
                get {
                    return _restriction;
                }
            }

            private OrderBy _orderBy;

            protected override OrderBy InnerOrderBy {
                get {
                    return _orderBy;
                }
            }

            /// <summary>
            /// Setting it replaces any restriction combined so far, and setting null clears it.
            /// </summary>
            public Restriction Restriction {
                get {
                    return _restriction;
                }
                set {
                    _restriction = value;
                }
            }

            /// <summary>
            /// A collection of order by expressions.
            /// </summary>
            public OrderBy OrderBy {
                get {
                    return _orderBy;
                }
            }


            /// <summary>
            /// Ands the right hand side to restrictions (if already something is existing) else restriction will be equal to right hand side. Used to set Restriction.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide) {
                // The first call just stores the argument. Later calls wrap the existing
                // restriction, so combinations nest in call order. For example, RestrictionAnd(a),
                // RestrictionOr(b), RestrictionAnd(c) yields (a Or b) And c, not a Or (b And c).
                if (_restriction == null) {
                    _restriction = rightHandSide;
                } else {
                    _restriction = _restriction.And(rightHandSide);
                }
            }

            /// <summary>
            /// ors the right hand side to restrictions (if already something is existing) else restriction will be equal to right hand side. Used to set Restriction.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide) {
                // Same rule as RestrictionAnd: with nothing set, the argument becomes the
                // restriction; otherwise it is Or'ed onto the existing one, which becomes the left
                // side.
                if (_restriction == null) {
                    _restriction = rightHandSide;
                } else {
                    _restriction = _restriction.Or(rightHandSide);
                }
            }
        }
    }
}
