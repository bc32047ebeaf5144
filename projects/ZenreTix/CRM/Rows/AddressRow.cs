/*
 * Represents one Address table record as two parallel sets of values: the persisted set, which
 * holds what was last loaded from a reader or last saved, and the current set, which callers edit
 * through the properties. OnLoad fills the persisted set and then calls Reset to copy it into the
 * current set. IsDirty compares the two sets field by field, and InnerFieldValuePairs turns the
 * differences into insert or update parameters. After a successful insert or update, OnSavedAsync
 * copies the current set back into the persisted set. The nested index classes supply a
 * restriction for loading, create rows through ClassFactory with the index attached, and seed key
 * fields on the row through UpdateRow. Per-field read and write rights from _sentries guard most
 * property getters and setters.
 */
namespace ZenreTix.CRM.Rows
{
    using ZenreTix.CRM.Data;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Factory;
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Threading;
    using System.Threading.Tasks;
    using ZenreTix.Exceptions;

    [ExcludeFromCodeCoverage]
    public partial class AddressRow : TableRowBase
    {
        #region Private fields

        /// <summary>
        /// Column descriptors used for every column lookup, parameter and restriction on this row.
        /// The constructor sets it, and OnLoad replaces it with the TableInfo handed to the loader,
        /// so later lookups use the loader's descriptor.
        /// </summary>
        private AddressTableInfo _tableInfo;
        /// <summary>
        /// Persisted block: values as last read by OnLoad or last copied in by OnSavedAsync.
        /// _persistedAddressId equal to zero is the sole test IsNew uses. Strings start empty and
        /// dates start at DateTime.MinValue, the same defaults as the current block, so a freshly
        /// constructed row compares clean.
        /// </summary>
        protected int _persistedAddressId;
        protected int _persistedOwnerId;
        protected AddressType _persistedAtypeIdx;
        protected string _persistedZipcode = string.Empty;
        protected string _persistedCity = string.Empty;
        protected string _persistedState = string.Empty;
        protected string _persistedCounty = string.Empty;
        protected string _persistedAddress1 = string.Empty;
        protected string _persistedAddress2 = string.Empty;
        protected string _persistedAddress3 = string.Empty;
        protected DateTime _persistedRegistered = DateTime.MinValue;
        protected int _persistedRegisteredAssociateId;
        protected DateTime _persistedUpdated = DateTime.MinValue;
        protected int _persistedUpdatedAssociateId;
        protected short _persistedUpdatedCount;
        protected DateTime _persistedValidFrom = DateTime.MinValue;
        protected DateTime _persistedValidTo = DateTime.MinValue;
        protected double _persistedWgs84Latitude;
        protected double _persistedWgs84Longitude;

        /// <summary>
        /// Current block: the values callers see and change. Properties, Reset, SetPrimaryKey,
        /// index UpdateRow methods and Validate (by ref) write here, and IsDirty and
        /// InnerFieldValuePairs compare these fields with the persisted block.
        /// </summary>
        protected int _currentAddressId;
        protected int _currentOwnerId;
        protected AddressType _currentAtypeIdx;
        protected string _currentZipcode = string.Empty;
        protected string _currentCity = string.Empty;
        protected string _currentState = string.Empty;
        protected string _currentCounty = string.Empty;
        protected string _currentAddress1 = string.Empty;
        protected string _currentAddress2 = string.Empty;
        protected string _currentAddress3 = string.Empty;
        protected DateTime _currentRegistered = DateTime.MinValue;
        protected int _currentRegisteredAssociateId;
        protected DateTime _currentUpdated = DateTime.MinValue;
        protected int _currentUpdatedAssociateId;
        protected short _currentUpdatedCount;
        protected DateTime _currentValidFrom = DateTime.MinValue;
        protected DateTime _currentValidTo = DateTime.MinValue;
        protected double _currentWgs84Latitude;
        protected double _currentWgs84Longitude;

        #endregion

        #region Constructor and Factory methods

        /// <summary>
        /// A null idx is allowed. With an index, the row adopts the index's TableInfo, so the row's
        /// column reads and the index's restriction refer to the same descriptor object.
        /// GetPersistedFieldValue relies on that object identity for loaded rows.
        /// </summary>
        protected internal AddressRow(AddressRowIdxBase idx)
            : base(idx)
        {
            if (idx != null)
            {
                _tableInfo = idx.TableInfo;
            }
            else
            {
                // Fallback used when the row is created without an index, for example by
                // CreateNew, which passes only the type to ClassFactory.
                _tableInfo = TablesInfo.GetAddressTableInfo();
            }
        }

        /// <summary>
        /// Builds the row through ClassFactory instead of the constructor and casts the result. The
        /// factory must return an AddressRow or a derived type, otherwise the cast throws
        /// InvalidCastException. No index is passed, so the constructor takes the TablesInfo
        /// fallback.
        /// </summary>
        public static AddressRow CreateNew()
        {
            return (AddressRow)ClassFactory.Create(typeof(AddressRow));
        }

        /// <summary>
        /// Creates an empty row first and loads it only when the reader's AddressId column is not
        /// null. When that column yields null, the row keeps its default values, so
        /// _persistedAddressId stays 0 and IsNew is true. The caller gets an empty row in that
        /// case, not null.
        /// </summary>
        public static AddressRow GetFromReader(SoDataReader reader, AddressTableInfo tableInfo)
        {
            var row = CreateNew();
            if (reader[tableInfo.AddressId] != null)
            {
                row.Load(reader, tableInfo);
            }

            return row;
        }

        /// <summary>
        /// The generator attribute produces a synchronous counterpart of this method. The work is
        /// delegated to the query's ToAddressRowAsync, which creates a row bound to the query and
        /// loads it with the query's restriction and order.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<AddressRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToAddressRowAsync(cancellationToken);
        }

        public static async Task<AddressRow> GetFromIdxAddressIdAsync(int addressId, CancellationToken cancellationToken = default)
        {
            var idx = new IdxAddressId(addressId);

            return await idx.ToAddressRowAsync(cancellationToken);
        }

        /// <summary>
        /// Looks up by the combined OwnerId and AtypeIdx restriction built by IdxOwnerIdAtypeIdx.
        /// Both values become parameters joined with And, so a row must match both.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<AddressRow> GetFromIdxOwnerIdAtypeIdxAsync(int ownerId, AddressType atypeIdx, CancellationToken cancellationToken = default)
        {
            var idx = new IdxOwnerIdAtypeIdx(ownerId, atypeIdx);

            return await idx.ToAddressRowAsync(cancellationToken);
        }

        /// <summary>
        /// Synchronous path for a custom search, using the index's ToAddressRow, which loads the
        /// row with RowLoad.
        /// </summary>
        public static AddressRow GetFromCustomSearch(CustomSearch query)
        {
            return query.ToAddressRow();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Returns the same object as AddressTableInfo, typed as the base TableInfo for code that
        /// works with any row type.
        /// </summary>
        public override TableInfo TableInfo
        {
            get { return _tableInfo; }
        }

        /// <summary>
        /// Typed access to the column descriptors. Because OnLoad may replace _tableInfo, this
        /// reflects the descriptor of the last load, not necessarily the one from the constructor.
        /// </summary>
        public AddressTableInfo AddressTableInfo
        {
            get { return _tableInfo; }
        }

        #endregion

        /// <summary>
        /// Hands the row and the chosen strategy to RowDefaulter, which decides which defaults to
        /// apply. This class itself sets no values here.
        /// </summary>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        #region "this" accessor

        /// <summary>
        /// Name lookup normalises the requested name before matching, so "Wgs84_Latitude",
        /// "WGS84LATITUDE" and "wgs84latitude" all reach the same case. Reads go through the public
        /// properties, so a field without read rights returns that property's default (0, empty
        /// string or DateTime.MinValue) unless the row is saving.
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "addressid":
                        return this.AddressId;
                    case "ownerid":
                        return this.OwnerId;
                    case "atypeidx":
                        return this.AtypeIdx;
                    case "zipcode":
                        return this.Zipcode;
                    case "city":
                        return this.City;
                    case "state":
                        return this.State;
                    case "county":
                        return this.County;
                    case "address1":
                        return this.Address1;
                    case "address2":
                        return this.Address2;
                    case "address3":
                        return this.Address3;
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
                    case "validfrom":
                        return this.ValidFrom;
                    case "validto":
                        return this.ValidTo;
                    case "wgs84latitude":
                        return this.Wgs84Latitude;
                    case "wgs84longitude":
                        return this.Wgs84Longitude;
                    default:
                        // Any name that doesn't normalise to one of the 19 column names throws
                        // ArgumentException. The message carries the name as given, before
                        // normalisation.
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }

            // Assignments unbox with a direct cast, so the boxed value must be of the field's
            // exact type. For example, a boxed int assigned to "updatedcount" throws
            // InvalidCastException, because unboxing to short needs a boxed short. Null for a
            // value-type field throws, while null for a string field is stored as null.
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "addressid":
                        // The key can't be set by name. It changes only through SetPrimaryKey,
                        // Reset, OnLoad, SetRowAsNew or IdxAddressId.UpdateRow.
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "ownerid":
                        // Assignments go through the properties, so fields guarded by rights call
                        // DemandRight for write when the value actually changes.
                        this.OwnerId = (int)value;
                        return;
                    case "atypeidx":
                        this.AtypeIdx = (AddressType)value;
                        return;
                    case "zipcode":
                        this.Zipcode = (string)value;
                        return;
                    case "city":
                        this.City = (string)value;
                        return;
                    case "state":
                        this.State = (string)value;
                        return;
                    case "county":
                        this.County = (string)value;
                        return;
                    case "address1":
                        this.Address1 = (string)value;
                        return;
                    case "address2":
                        this.Address2 = (string)value;
                        return;
                    case "address3":
                        this.Address3 = (string)value;
                        return;
                    case "registered":
                        this.Registered = (DateTime)value;
                        return;
                    case "registeredassociateid":
                        this.RegisteredAssociateId = (int)value;
                        return;
                    case "updated":
                        this.Updated = (DateTime)value;
                        return;
                    case "updatedassociateid":
                        this.UpdatedAssociateId = (int)value;
                        return;
                    case "updatedcount":
                        this.UpdatedCount = (short)value;
                        return;
                    case "validfrom":
                        this.ValidFrom = (DateTime)value;
                        return;
                    case "validto":
                        this.ValidTo = (DateTime)value;
                        return;
                    case "wgs84latitude":
                        this.Wgs84Latitude = (double)value;
                        return;
                    case "wgs84longitude":
                        this.Wgs84Longitude = (double)value;
                        return;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Same normalisation, casts and property routing as the indexer setter. The base class
        /// reaches field assignment through this override, so the same unboxing rules and
        /// write-right demands apply.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "addressid":
                    // The primary key is refused here just as in the indexer setter.
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "ownerid":
                    this.OwnerId = (int)value;
                    return;
                case "atypeidx":
                    this.AtypeIdx = (AddressType)value;
                    return;
                case "zipcode":
                    this.Zipcode = (string)value;
                    return;
                case "city":
                    this.City = (string)value;
                    return;
                case "state":
                    this.State = (string)value;
                    return;
                case "county":
                    this.County = (string)value;
                    return;
                case "address1":
                    this.Address1 = (string)value;
                    return;
                case "address2":
                    this.Address2 = (string)value;
                    return;
                case "address3":
                    this.Address3 = (string)value;
                    return;
                case "registered":
                    this.Registered = (DateTime)value;
                    return;
                case "registeredassociateid":
                    this.RegisteredAssociateId = (int)value;
                    return;
                case "updated":
                    this.Updated = (DateTime)value;
                    return;
                case "updatedassociateid":
                    this.UpdatedAssociateId = (int)value;
                    return;
                case "updatedcount":
                    this.UpdatedCount = (short)value;
                    return;
                case "validfrom":
                    this.ValidFrom = (DateTime)value;
                    return;
                case "validto":
                    this.ValidTo = (DateTime)value;
                    return;
                case "wgs84latitude":
                    this.Wgs84Latitude = (double)value;
                    return;
                case "wgs84longitude":
                    this.Wgs84Longitude = (double)value;
                    return;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        #endregion

        #region GetPersistedFieldValue

        /// <summary>
        /// Returns the last loaded or saved value of a field, not the edited one. For a loaded row,
        /// the field must belong to this exact TableInfo object. For a new row, any TableInfo that
        /// IsSameTable accepts qualifies. A field from any other table yields null instead of an
        /// exception.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            if ((field.Parent == this.TableInfo && !IsNew) || (field.Parent.IsSameTable(this.TableInfo) && IsNew))
            {
                // Unknown names inside a matching table throw ArgumentException, unlike the null
                // returned for a foreign table.
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "addressid":
                        // When read rights are missing, each case returns the field type's default
                        // instead of the stored value. Each conditional converts its fallback to
                        // the field's own type, so the boxed result has the same type whether or
                        // not the right is granted.
                        return _sentries.FieldRight(_tableInfo.AddressId).CanDo(EFieldRight.Read) ? _persistedAddressId : 0;
                    case "ownerid":
                        return _sentries.FieldRight(_tableInfo.OwnerId).CanDo(EFieldRight.Read) ? _persistedOwnerId : 0;
                    case "atypeidx":
                        return _sentries.FieldRight(_tableInfo.AtypeIdx).CanDo(EFieldRight.Read) ? _persistedAtypeIdx : 0;
                    case "zipcode":
                        // String cases test the negated right, with the same outcome: an empty
                        // string when read is denied, the persisted text otherwise.
                        return !_sentries.FieldRight(_tableInfo.Zipcode).CanDo(EFieldRight.Read) ? string.Empty : _persistedZipcode;
                    case "city":
                        return !_sentries.FieldRight(_tableInfo.City).CanDo(EFieldRight.Read) ? string.Empty : _persistedCity;
                    case "state":
                        return !_sentries.FieldRight(_tableInfo.State).CanDo(EFieldRight.Read) ? string.Empty : _persistedState;
                    case "county":
                        return !_sentries.FieldRight(_tableInfo.County).CanDo(EFieldRight.Read) ? string.Empty : _persistedCounty;
                    case "address1":
                        return !_sentries.FieldRight(_tableInfo.Address1).CanDo(EFieldRight.Read) ? string.Empty : _persistedAddress1;
                    case "address2":
                        return !_sentries.FieldRight(_tableInfo.Address2).CanDo(EFieldRight.Read) ? string.Empty : _persistedAddress2;
                    case "address3":
                        return !_sentries.FieldRight(_tableInfo.Address3).CanDo(EFieldRight.Read) ? string.Empty : _persistedAddress3;
                    case "registered":
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
                    case "updatedcount":
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
                    case "validfrom":
                        return _sentries.FieldRight(_tableInfo.ValidFrom).CanDo(EFieldRight.Read) ? _persistedValidFrom : DateTime.MinValue;
                    case "validto":
                        return _sentries.FieldRight(_tableInfo.ValidTo).CanDo(EFieldRight.Read) ? _persistedValidTo : DateTime.MinValue;
                    case "wgs84latitude":
                        return _sentries.FieldRight(_tableInfo.Wgs84Latitude).CanDo(EFieldRight.Read) ? _persistedWgs84Latitude : 0;
                    case "wgs84longitude":
                        return _sentries.FieldRight(_tableInfo.Wgs84Longitude).CanDo(EFieldRight.Read) ? _persistedWgs84Longitude : 0;
                    default:
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }

            return null;
        }
        #endregion

        #region IsPersistedFieldValueKnown

        /// <summary>
        /// Reports whether GetPersistedFieldValue would hand back the real stored value, which is
        /// true only when read rights exist for the column. The table test is the same one
        /// GetPersistedFieldValue uses.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if ((field.Parent == this.TableInfo && !IsNew) || (field.Parent.IsSameTable(this.TableInfo) && IsNew))
            {
                // There is no default case, so an unrecognised name falls out of the switch and
                // returns false instead of throwing.
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "addressid":
                        return _sentries.FieldRight(_tableInfo.AddressId).CanDo(EFieldRight.Read);
                    case "ownerid":
                        return _sentries.FieldRight(_tableInfo.OwnerId).CanDo(EFieldRight.Read);
                    case "atypeidx":
                        return _sentries.FieldRight(_tableInfo.AtypeIdx).CanDo(EFieldRight.Read);
                    case "zipcode":
                        return _sentries.FieldRight(_tableInfo.Zipcode).CanDo(EFieldRight.Read);
                    case "city":
                        return _sentries.FieldRight(_tableInfo.City).CanDo(EFieldRight.Read);
                    case "state":
                        return _sentries.FieldRight(_tableInfo.State).CanDo(EFieldRight.Read);
                    case "county":
                        return _sentries.FieldRight(_tableInfo.County).CanDo(EFieldRight.Read);
                    case "address1":
                        return _sentries.FieldRight(_tableInfo.Address1).CanDo(EFieldRight.Read);
                    case "address2":
                        return _sentries.FieldRight(_tableInfo.Address2).CanDo(EFieldRight.Read);
                    case "address3":
                        return _sentries.FieldRight(_tableInfo.Address3).CanDo(EFieldRight.Read);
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
                    case "validfrom":
                        return _sentries.FieldRight(_tableInfo.ValidFrom).CanDo(EFieldRight.Read);
                    case "validto":
                        return _sentries.FieldRight(_tableInfo.ValidTo).CanDo(EFieldRight.Read);
                    case "wgs84latitude":
                        return _sentries.FieldRight(_tableInfo.Wgs84Latitude).CanDo(EFieldRight.Read);
                    case "wgs84longitude":
                        return _sentries.FieldRight(_tableInfo.Wgs84Longitude).CanDo(EFieldRight.Read);
                }
            }

            return false;
        }
        #endregion

        #region Other

        /// <summary>
        /// Builds a short description for display or debugging. Text parts are read from the
        /// current fields directly, so read rights aren't consulted for them. For example, a new
        /// edited row with zip "1234" and city "Springfield" gives "Address [New] [Dirty] (0) 1234,
        /// Springfield, ", trailing separator included.
        /// </summary>
        public override string ToString()
        {
            var result = "Address ";
            if (IsNew)
            {
                result += "[New] ";
            }

            if (IsDirty)
            {
                result += "[Dirty] ";
            }

            // The key always appears in parentheses, even 0 for a row never loaded or -1 after
            // SetRowAsNew.
            result = result + "(" + this.AddressId.ToString() + ") ";

            // Only non-empty text fields are appended, each followed by ", ". Fields equal to
            // string.Empty are skipped, so a row with only a city shows just that one part.
            if (_currentZipcode != string.Empty)
            {
                result = result + _currentZipcode + ", ";
            }

            if (_currentCity != string.Empty)
            {
                result = result + _currentCity + ", ";
            }

            if (_currentState != string.Empty)
            {
                result = result + _currentState + ", ";
            }

            if (_currentCounty != string.Empty)
            {
                result = result + _currentCounty + ", ";
            }

            if (_currentAddress1 != string.Empty)
            {
                result = result + _currentAddress1 + ", ";
            }

            if (_currentAddress2 != string.Empty)
            {
                result = result + _currentAddress2 + ", ";
            }

            if (_currentAddress3 != string.Empty)
            {
                result = result + _currentAddress3 + ", ";
            }

            return result;
        }
        #endregion

        /// <summary>
        /// Gets the value used where the primary key fields are constrained to single parameterized value
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            // Uses the current key, not the persisted one, so after SetPrimaryKey the restriction
            // targets the newly assigned id. Convert.ToInt32 on an int returns it unchanged.
            get
            {
                return S.Parameter(Convert.ToInt32(_currentAddressId));
            }
        }

        /// <summary>
        /// Gets the field used to get hold of the primary key
        /// </summary>
        protected override FieldInfo InnerPrimaryKey
        {
            // The AddressId column is the single-column primary key that pairs with
            // InnerPrimaryKeyValue.
            get
            {
                return _tableInfo.AddressId;
            }
        }

        /// <summary>
        /// Determins if the current row is new (i.e. has not yet been persisted)
        /// </summary>
        public override bool IsNew
        {
            // A row counts as new exactly when no nonzero key has been persisted. A load with a
            // nonzero key, or a successful insert whose key was set beforehand, clears this.
            get
            {
                return _persistedAddressId == 0;
            }
        }

        /// <summary>
        /// Makes the row a new row
        /// </summary>
        public override void SetRowAsNew()
        {
            // Zeroing the persisted key makes IsNew true. Setting the current key to -1 makes it
            // differ from 0, so IsDirty turns true even if nothing else changed. The other current
            // values stay as they are, so the next insert carries a copy of this row's data.
            _persistedAddressId = 0;
            _currentAddressId = -1;
        }

        /// <summary>
        /// Determines if the row has changes (i.e. is dirty)
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // A field-by-field comparison of the current and persisted sets. Strings compare
                // by content, enums and numbers by value. One differing pair is enough. After
                // Reset, OnLoad or a successful save, every pair matches and the result is false.
                return _currentAddressId != _persistedAddressId
                        || _currentOwnerId != _persistedOwnerId
                        || _currentAtypeIdx != _persistedAtypeIdx
                        || _currentZipcode != _persistedZipcode
                        || _currentCity != _persistedCity
                        || _currentState != _persistedState
                        || _currentCounty != _persistedCounty
                        || _currentAddress1 != _persistedAddress1
                        || _currentAddress2 != _persistedAddress2
                        || _currentAddress3 != _persistedAddress3
                        || _currentRegistered != _persistedRegistered
                        || _currentRegisteredAssociateId != _persistedRegisteredAssociateId
                        || _currentUpdated != _persistedUpdated
                        || _currentUpdatedAssociateId != _persistedUpdatedAssociateId
                        || _currentUpdatedCount != _persistedUpdatedCount
                        || _currentValidFrom != _persistedValidFrom
                        || _currentValidTo != _persistedValidTo
                        || _currentWgs84Latitude != _persistedWgs84Latitude
                        || _currentWgs84Longitude != _persistedWgs84Longitude;
            }
        }

        /// <summary>
        /// Gets the changed fields and values
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                // Builds the column-to-parameter map the base class uses for SQL. A new row sends
                // all 19 columns, including the current key. AtypeIdx is stored as a short,
                // matching the short that OnLoad reads back.
                ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();
                if (IsNew)
                {
                    fieldValuePairs[_tableInfo.AddressId] = S.Parameter(_currentAddressId);
                    fieldValuePairs[_tableInfo.OwnerId] = S.Parameter(_currentOwnerId);
                    fieldValuePairs[_tableInfo.AtypeIdx] = S.Parameter((short)_currentAtypeIdx);
                    fieldValuePairs[_tableInfo.Zipcode] = S.Parameter(_currentZipcode);
                    fieldValuePairs[_tableInfo.City] = S.Parameter(_currentCity);
                    fieldValuePairs[_tableInfo.State] = S.Parameter(_currentState);
                    fieldValuePairs[_tableInfo.County] = S.Parameter(_currentCounty);
                    fieldValuePairs[_tableInfo.Address1] = S.Parameter(_currentAddress1);
                    fieldValuePairs[_tableInfo.Address2] = S.Parameter(_currentAddress2);
                    fieldValuePairs[_tableInfo.Address3] = S.Parameter(_currentAddress3);
                    fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);
                    fieldValuePairs[_tableInfo.ValidFrom] = S.Parameter(_currentValidFrom);
                    fieldValuePairs[_tableInfo.ValidTo] = S.Parameter(_currentValidTo);
                    fieldValuePairs[_tableInfo.Wgs84Latitude] = S.Parameter(_currentWgs84Latitude);
                    fieldValuePairs[_tableInfo.Wgs84Longitude] = S.Parameter(_currentWgs84Longitude);
                }
                else
                {
                    // For an update, the key selects which record is changed, so a current key
                    // that differs from the persisted one is refused. For example, persisted 42
                    // with current 43 throws instead of writing row 42's data under a different
                    // key.
                    if (_currentAddressId != _persistedAddressId)
                    {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. Address.AddressId) should be the same for an SQL UPDATE command!");
                    }

                    // An update sends only changed columns. For example, if only City changed from
                    // "A" to "B", the map holds that one pair. An unchanged row yields an empty
                    // map.
                    if (_currentOwnerId != _persistedOwnerId)
                    {
                        fieldValuePairs[_tableInfo.OwnerId] = S.Parameter(_currentOwnerId);
                    }

                    if (_currentAtypeIdx != _persistedAtypeIdx)
                    {
                        fieldValuePairs[_tableInfo.AtypeIdx] = S.Parameter((short)_currentAtypeIdx);
                    }

                    if (_currentZipcode != _persistedZipcode)
                    {
                        fieldValuePairs[_tableInfo.Zipcode] = S.Parameter(_currentZipcode);
                    }

                    if (_currentCity != _persistedCity)
                    {
                        fieldValuePairs[_tableInfo.City] = S.Parameter(_currentCity);
                    }

                    if (_currentState != _persistedState)
                    {
                        fieldValuePairs[_tableInfo.State] = S.Parameter(_currentState);
                    }

                    if (_currentCounty != _persistedCounty)
                    {
                        fieldValuePairs[_tableInfo.County] = S.Parameter(_currentCounty);
                    }

                    if (_currentAddress1 != _persistedAddress1)
                    {
                        fieldValuePairs[_tableInfo.Address1] = S.Parameter(_currentAddress1);
                    }

                    if (_currentAddress2 != _persistedAddress2)
                    {
                        fieldValuePairs[_tableInfo.Address2] = S.Parameter(_currentAddress2);
                    }

                    if (_currentAddress3 != _persistedAddress3)
                    {
                        fieldValuePairs[_tableInfo.Address3] = S.Parameter(_currentAddress3);
                    }

                    if (_currentRegistered != _persistedRegistered)
                    {
                        fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    }

                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                    {
                        fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    }

                    if (_currentUpdated != _persistedUpdated)
                    {
                        fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    }

                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                    {
                        fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    }

                    if (_currentUpdatedCount != _persistedUpdatedCount)
                    {
                        fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);
                    }

                    if (_currentValidFrom != _persistedValidFrom)
                    {
                        fieldValuePairs[_tableInfo.ValidFrom] = S.Parameter(_currentValidFrom);
                    }

                    if (_currentValidTo != _persistedValidTo)
                    {
                        fieldValuePairs[_tableInfo.ValidTo] = S.Parameter(_currentValidTo);
                    }

                    if (_currentWgs84Latitude != _persistedWgs84Latitude)
                    {
                        fieldValuePairs[_tableInfo.Wgs84Latitude] = S.Parameter(_currentWgs84Latitude);
                    }

                    if (_currentWgs84Longitude != _persistedWgs84Longitude)
                    {
                        fieldValuePairs[_tableInfo.Wgs84Longitude] = S.Parameter(_currentWgs84Longitude);
                    }
                }
                // The returned collection is rebuilt on every read, so callers get a fresh
                // snapshot of the differences at that moment.
                return fieldValuePairs;
            }
        }

        #region External properties

        /// <summary>
        /// Read-only with no rights check. Callers change the key only through SetPrimaryKey or an
        /// index's UpdateRow, not through this property.
        /// </summary>
        public virtual int AddressId
        {
            get
            {
                return _currentAddressId;
            }
        }

        /// <summary>
        /// Not guarded by rights either way, unlike most fields below. The equality check only
        /// skips a redundant assignment.
        /// </summary>
        public virtual int OwnerId
        {
            get
            {
                return _currentOwnerId;
            }

            set
            {
                if (_currentOwnerId != value)
                {
                    _currentOwnerId = value;
                }
            }
        }

        /// <summary>
        /// While the row is saving, the real value is returned even without read rights, so the
        /// save path sees stored data. Otherwise a missing read right gives 0.
        /// </summary>
        public virtual AddressType AtypeIdx
        {
            get
            {
                if (IsSaving || _sentries.FieldRight(_tableInfo.AtypeIdx).CanDo(EFieldRight.Read))
                {
                    return _currentAtypeIdx;
                }
                else
                {
                    return 0;
                }
            }

            // Write rights are demanded only when the value differs from the stored one, so
            // assigning the current value never triggers the check. DemandRight runs before the
            // assignment, so a refused write leaves the field unchanged.
            set
            {
                if (_currentAtypeIdx != value)
                {
                    _sentries.FieldRight(_tableInfo.AtypeIdx).DemandRight(EFieldRight.Write);
                    _currentAtypeIdx = value;
                }
            }
        }

        /// <summary>
        /// Same rights pattern as AtypeIdx, with an empty string as the read-denied default.
        /// </summary>
        public virtual string Zipcode
        {
            get
            {
                if (IsSaving || _sentries.FieldRight(_tableInfo.Zipcode).CanDo(EFieldRight.Read))
                {
                    return _currentZipcode;
                }
                else
                {
                    return string.Empty;
                }
            }

            set
            {
                // The comparison uses the stored field, not the getter. For example, with stored
                // "1234" and read denied, the getter shows "", but assigning "" still differs from
                // "1234" and demands the write right.
                if (_currentZipcode != value)
                {
                    _sentries.FieldRight(_tableInfo.Zipcode).DemandRight(EFieldRight.Write);
                    _currentZipcode = value;
                }
            }
        }

        /// <summary>
        /// Same read and write rights pattern as Zipcode, applied to the City column.
        /// </summary>
        public virtual string City
        {
            get
            {
                if (IsSaving || _sentries.FieldRight(_tableInfo.City).CanDo(EFieldRight.Read))
                {
                    return _currentCity;
                }
                else
                {
                    return string.Empty;
                }
            }

            set
            {
                if (_currentCity != value)
                {
                    _sentries.FieldRight(_tableInfo.City).DemandRight(EFieldRight.Write);
                    _currentCity = value;
                }
            }
        }

        /// <summary>
        /// Same read and write rights pattern as Zipcode, applied to the State column.
        /// </summary>
        public virtual string State
        {
            get
            {
                if (IsSaving || _sentries.FieldRight(_tableInfo.State).CanDo(EFieldRight.Read))
                {
                    return _currentState;
                }
                else
                {
                    return string.Empty;
                }
            }

            set
            {
                if (_currentState != value)
                {
                    _sentries.FieldRight(_tableInfo.State).DemandRight(EFieldRight.Write);
                    _currentState = value;
                }
            }
        }

        /// <summary>
        /// Same read and write rights pattern as Zipcode, applied to the County column.
        /// </summary>
        public virtual string County
        {
            get
            {
                if (IsSaving || _sentries.FieldRight(_tableInfo.County).CanDo(EFieldRight.Read))
                {
                    return _currentCounty;
                }
                else
                {
                    return string.Empty;
                }
            }

            set
            {
                if (_currentCounty != value)
                {
                    _sentries.FieldRight(_tableInfo.County).DemandRight(EFieldRight.Write);
                    _currentCounty = value;
                }
            }
        }

        /// <summary>
        /// First address line, with the same rights pattern: an empty string when read is denied,
        /// and a write demand on change.
        /// </summary>
        public virtual string Address1
        {
            get
            {
                if (IsSaving || _sentries.FieldRight(_tableInfo.Address1).CanDo(EFieldRight.Read))
                {
                    return _currentAddress1;
                }
                else
                {
                    return string.Empty;
                }
            }

            set
            {
                if (_currentAddress1 != value)
                {
                    _sentries.FieldRight(_tableInfo.Address1).DemandRight(EFieldRight.Write);
                    _currentAddress1 = value;
                }
            }
        }

        /// <summary>
        /// Second address line, with the same rights pattern as Address1.
        /// </summary>
        public virtual string Address2
        {
            get
            {
                if (IsSaving || _sentries.FieldRight(_tableInfo.Address2).CanDo(EFieldRight.Read))
                {
                    return _currentAddress2;
                }
                else
                {
                    return string.Empty;
                }
            }

            set
            {
                if (_currentAddress2 != value)
                {
                    _sentries.FieldRight(_tableInfo.Address2).DemandRight(EFieldRight.Write);
                    _currentAddress2 = value;
                }
            }
        }

        /// <summary>
        /// Third address line, with the same rights pattern as Address1.
        /// </summary>
        public virtual string Address3
        {
            get
            {
                if (IsSaving || _sentries.FieldRight(_tableInfo.Address3).CanDo(EFieldRight.Read))
                {
                    return _currentAddress3;
                }
                else
                {
                    return string.Empty;
                }
            }

            set
            {
                if (_currentAddress3 != value)
                {
                    _sentries.FieldRight(_tableInfo.Address3).DemandRight(EFieldRight.Write);
                    _currentAddress3 = value;
                }
            }
        }

        /// <summary>
        /// Registration timestamp. A denied read returns DateTime.MinValue, the same value an
        /// unloaded row holds.
        /// </summary>
        public virtual DateTime Registered
        {
            get
            {
                if (IsSaving || _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read))
                {
                    return _currentRegistered;
                }
                else
                {
                    return DateTime.MinValue;
                }
            }

            set
            {
                if (_currentRegistered != value)
                {
                    _sentries.FieldRight(_tableInfo.Registered).DemandRight(EFieldRight.Write);
                    _currentRegistered = value;
                }
            }
        }

        /// <summary>
        /// Rights-guarded like the other fields. A denied read returns 0, which also matches the
        /// unloaded default.
        /// </summary>
        public virtual int RegisteredAssociateId
        {
            get
            {
                if (IsSaving || _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read))
                {
                    return _currentRegisteredAssociateId;
                }
                else
                {
                    return 0;
                }
            }

            set
            {
                if (_currentRegisteredAssociateId != value)
                {
                    _sentries.FieldRight(_tableInfo.RegisteredAssociateId).DemandRight(EFieldRight.Write);
                    _currentRegisteredAssociateId = value;
                }
            }
        }

        /// <summary>
        /// Update timestamp, with the same rights pattern and MinValue fallback as Registered.
        /// </summary>
        public virtual DateTime Updated
        {
            get
            {
                if (IsSaving || _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read))
                {
                    return _currentUpdated;
                }
                else
                {
                    return DateTime.MinValue;
                }
            }

            set
            {
                if (_currentUpdated != value)
                {
                    _sentries.FieldRight(_tableInfo.Updated).DemandRight(EFieldRight.Write);
                    _currentUpdated = value;
                }
            }
        }

        /// <summary>
        /// Rights-guarded. A denied read returns 0.
        /// </summary>
        public virtual int UpdatedAssociateId
        {
            get
            {
                if (IsSaving || _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read))
                {
                    return _currentUpdatedAssociateId;
                }
                else
                {
                    return 0;
                }
            }

            set
            {
                if (_currentUpdatedAssociateId != value)
                {
                    _sentries.FieldRight(_tableInfo.UpdatedAssociateId).DemandRight(EFieldRight.Write);
                    _currentUpdatedAssociateId = value;
                }
            }
        }

        /// <summary>
        /// A short counter with the same rights pattern. The denied-read fallback 0 is converted to
        /// short by the return type.
        /// </summary>
        public virtual short UpdatedCount
        {
            get
            {
                if (IsSaving || _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read))
                {
                    return _currentUpdatedCount;
                }
                else
                {
                    return 0;
                }
            }

            set
            {
                if (_currentUpdatedCount != value)
                {
                    _sentries.FieldRight(_tableInfo.UpdatedCount).DemandRight(EFieldRight.Write);
                    _currentUpdatedCount = value;
                }
            }
        }

        /// <summary>
        /// Validity start with no rights checks on either side. The getter returns the stored value
        /// even outside saving.
        /// </summary>
        public virtual DateTime ValidFrom
        {
            get
            {
                return _currentValidFrom;
            }

            set
            {
                if (_currentValidFrom != value)
                {
                    _currentValidFrom = value;
                }
            }
        }

        /// <summary>
        /// Validity end, ungated like ValidFrom.
        /// </summary>
        public virtual DateTime ValidTo
        {
            get
            {
                return _currentValidTo;
            }

            set
            {
                if (_currentValidTo != value)
                {
                    _currentValidTo = value;
                }
            }
        }

        /// <summary>
        /// Coordinate with no rights checks. Any double is accepted, and no range check is made
        /// here.
        /// </summary>
        public virtual double Wgs84Latitude
        {
            get
            {
                return _currentWgs84Latitude;
            }

            set
            {
                if (_currentWgs84Latitude != value)
                {
                    _currentWgs84Latitude = value;
                }
            }
        }

        /// <summary>
        /// Coordinate, ungated like Wgs84Latitude.
        /// </summary>
        public virtual double Wgs84Longitude
        {
            get
            {
                return _currentWgs84Longitude;
            }

            set
            {
                if (_currentWgs84Longitude != value)
                {
                    _currentWgs84Longitude = value;
                }
            }
        }

        #endregion

        /// <summary>
        /// Resets the row so that it doesn't have any changes (i.e. IsDirty == false)
        /// </summary>
        protected override void Reset()
        {
            // Copies every persisted value over its current counterpart, discarding edits and
            // making IsDirty false. OnLoad depends on this to mirror freshly read data. Because
            // the key is reset too, a key set by SetPrimaryKey or SetRowAsNew is undone.
            _currentAddressId = _persistedAddressId;
            _currentOwnerId = _persistedOwnerId;
            _currentAtypeIdx = _persistedAtypeIdx;
            _currentZipcode = _persistedZipcode;
            _currentCity = _persistedCity;
            _currentState = _persistedState;
            _currentCounty = _persistedCounty;
            _currentAddress1 = _persistedAddress1;
            _currentAddress2 = _persistedAddress2;
            _currentAddress3 = _persistedAddress3;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
            _currentValidFrom = _persistedValidFrom;
            _currentValidTo = _persistedValidTo;
            _currentWgs84Latitude = _persistedWgs84Latitude;
            _currentWgs84Longitude = _persistedWgs84Longitude;
        }

        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // Adopts the loader's descriptor before reading, so each column lookup below uses the
            // same TableInfo the query was built with.
            _tableInfo = (AddressTableInfo)tableInfo;
            // Each value is cast directly, so the reader must return exactly these CLR types.
            // AtypeIdx is unboxed as short and then converted to the enum, mirroring the short
            // parameter written in InnerFieldValuePairs.
            _persistedAddressId = (int)reader[_tableInfo.AddressId];
            _persistedOwnerId = (int)reader[_tableInfo.OwnerId];
            _persistedAtypeIdx = (AddressType)(short)reader[_tableInfo.AtypeIdx];
            _persistedZipcode = (string)reader[_tableInfo.Zipcode];
            _persistedCity = (string)reader[_tableInfo.City];
            _persistedState = (string)reader[_tableInfo.State];
            _persistedCounty = (string)reader[_tableInfo.County];
            _persistedAddress1 = (string)reader[_tableInfo.Address1];
            _persistedAddress2 = (string)reader[_tableInfo.Address2];
            _persistedAddress3 = (string)reader[_tableInfo.Address3];
            _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
            _persistedValidFrom = (DateTime)reader[_tableInfo.ValidFrom];
            _persistedValidTo = (DateTime)reader[_tableInfo.ValidTo];
            _persistedWgs84Latitude = (double)reader[_tableInfo.Wgs84Latitude];
            _persistedWgs84Longitude = (double)reader[_tableInfo.Wgs84Longitude];
            // Called last, so the current set mirrors the loaded data and the row starts clean.
            Reset();
        }

        protected override void SetPrimaryKey(int primaryKey)
        {
            // Sets only the current key. The persisted key catches up in OnSavedAsync after a
            // successful insert or update, so in between IsDirty is true because the two keys
            // differ.
            _currentAddressId = primaryKey;
        }

        /// <summary>
        /// Passes straight through to the base save, with no extra work for this table.
        /// </summary>
        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            // Only a successful insert or update promotes the current values to persisted. A
            // failed save, or any other SqlType, leaves the persisted set unchanged, so the edits
            // stay pending and IsDirty stays true.
            if (bSucceeded && ((this.SqlType == SqlType.IsInsert) || (this.SqlType == SqlType.IsUpdate)))
            {
                // Copying the key makes IsNew false after an insert whose key was assigned,
                // provided the key is nonzero.
                _persistedAddressId = _currentAddressId;
                _persistedOwnerId = _currentOwnerId;
                _persistedAtypeIdx = _currentAtypeIdx;
                _persistedZipcode = _currentZipcode;
                _persistedCity = _currentCity;
                _persistedState = _currentState;
                _persistedCounty = _currentCounty;
                _persistedAddress1 = _currentAddress1;
                _persistedAddress2 = _currentAddress2;
                _persistedAddress3 = _currentAddress3;
                _persistedRegistered = _currentRegistered;
                _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                _persistedUpdated = _currentUpdated;
                _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                _persistedUpdatedCount = _currentUpdatedCount;
                _persistedValidFrom = _currentValidFrom;
                _persistedValidTo = _currentValidTo;
                _persistedWgs84Latitude = _currentWgs84Latitude;
                _persistedWgs84Longitude = _currentWgs84Longitude;
            }

            // The base handler runs after the copy, so by then IsDirty is false and the persisted
            // values match what was written.
            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>
        /// Validates the values on the row.
        /// </summary>
        /// <param name="rowValidator">The row validator performing the validation</param>
        public override void Validate(RowValidator rowValidator)
        {
            // Fields are passed by ref, so the validator can change the current values directly
            // without going through the properties and their write-right demands. Every column is
            // offered, the key included.
            rowValidator.ValidateField(ref _currentAddressId, _tableInfo.AddressId);
            rowValidator.ValidateField(ref _currentOwnerId, _tableInfo.OwnerId);
            rowValidator.ValidateField(ref _currentAtypeIdx, _tableInfo.AtypeIdx);
            rowValidator.ValidateField(ref _currentZipcode, _tableInfo.Zipcode);
            rowValidator.ValidateField(ref _currentCity, _tableInfo.City);
            rowValidator.ValidateField(ref _currentState, _tableInfo.State);
            rowValidator.ValidateField(ref _currentCounty, _tableInfo.County);
            rowValidator.ValidateField(ref _currentAddress1, _tableInfo.Address1);
            rowValidator.ValidateField(ref _currentAddress2, _tableInfo.Address2);
            rowValidator.ValidateField(ref _currentAddress3, _tableInfo.Address3);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
            rowValidator.ValidateField(ref _currentValidFrom, _tableInfo.ValidFrom);
            rowValidator.ValidateField(ref _currentValidTo, _tableInfo.ValidTo);
            rowValidator.ValidateField(ref _currentWgs84Latitude, _tableInfo.Wgs84Latitude);
            rowValidator.ValidateField(ref _currentWgs84Longitude, _tableInfo.Wgs84Longitude);
        }

        #region AddressRow.AddressRowIdxBase Base class for all Address IDXs
        [ExcludeFromCodeCoverage]
        public abstract partial class AddressRowIdxBase : IdxBase<AddressTableInfo>
        {
            /// <summary>
            /// Assigning an index to an AddressRow variable runs the synchronous ToAddressRow,
            /// which creates a row and loads it. Each conversion performs a new load.
            /// </summary>
            public static implicit operator AddressRow(AddressRowIdxBase pThis)
            {
                return pThis.ToAddressRow();
            }

            /// <summary>
            /// The conversion to AddressRows likewise triggers a synchronous RowsLoad.
            /// </summary>
            public static implicit operator AddressRows(AddressRowIdxBase pThis)
            {
                return pThis.ToAddressRows();
            }

            /// <summary>
            /// Every index starts from the address table info in TablesInfo. A row built from the
            /// index adopts this same object in its constructor.
            /// </summary>
            protected AddressRowIdxBase()
                : base(TablesInfo.GetAddressTableInfo())
            {
            }

            /// <summary>
            /// Returns the inherited TableInfo, so it always matches the descriptor used by the
            /// restriction.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public AddressTableInfo AddressTableInfo { get { return TableInfo; } }

            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<AddressRow> ToAddressRowAsync(CancellationToken cancellationToken = default)
            {
                // Passing null means no load handler is used.
                return await ToAddressRowAsync(null, cancellationToken);
            }

            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<AddressRow> ToAddressRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // The index itself goes to the factory, so the row's constructor takes the index's
                // TableInfo before the load runs.
                var row = (AddressRow)ClassFactory.Create(typeof(AddressRow), this);
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<AddressRows> ToAddressRowsAsync(CancellationToken cancellationToken = default)
            {
                return await ToAddressRowsAsync(null, cancellationToken);
            }

            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<AddressRows> ToAddressRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // The collection is bound to this index, which supplies the restriction and order
                // for RowsLoadAsync.
                var rows = new AddressRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            public AddressRow ToAddressRow()
            {
                // Synchronous counterpart that passes no handler.
                return ToAddressRow(null);
            }

            public AddressRow ToAddressRow(ITableRowLoadHandler handler)
            {
                // Same construction as the async path, loaded with the blocking RowLoad.
                var row = (AddressRow)ClassFactory.Create(typeof(AddressRow), this);
                row.RowLoad(handler);
                return row;
            }

            public AddressRows ToAddressRows()
            {
                // Synchronous counterpart that passes no handler factory.
                return ToAddressRows(null);
            }

            public AddressRows ToAddressRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                // Same collection construction as the async path, loaded with the blocking
                // RowsLoad.
                var rows = new AddressRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }
        #endregion

        #region AddressRow.AddressRowIdx Base class for many Address IDXs
        /// <summary>
        /// Adds nothing to AddressRowIdxBase. It is the common parent of the concrete indexes in
        /// this file.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class AddressRowIdx : AddressRowIdxBase
        {

        }
        #endregion

        #region AddressRow.IdxAddressId Finds a Address by AddressId
        [ExcludeFromCodeCoverage]
        public class IdxAddressId : AddressRowIdx
        {
            /// <summary>
            /// Key value searched for, fixed at construction and used by both the restriction and
            /// UpdateRow.
            /// </summary>
            private int _addressId;

            public IdxAddressId(int addressId)
            {
                _addressId = addressId;
            }

            /// <summary>
            /// Writes the searched id straight into the row's current key field, bypassing the
            /// read-only property. Persisted values are left alone, so on a fresh row, for example
            /// with id 42, the row reports IsNew true and IsDirty true until a load fills the
            /// persisted set.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                AddressRow row = (AddressRow)baseRow;
                row._currentAddressId = _addressId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // The id goes in as a parameter, giving the restriction AddressId = @id.
                    return this.TableInfo.AddressId.Equal(S.Parameter(_addressId));
                }
            }
        }
        #endregion

        #region AddressRow.IdxOwnerIdAtypeIdx Finds a Address by OwnerId, AtypeIdx
        [ExcludeFromCodeCoverage]
        public class IdxOwnerIdAtypeIdx : AddressRowIdx
        {
            /// <summary>
            /// Owner and type values searched for. Both are fixed at construction and copied into
            /// rows by UpdateRow.
            /// </summary>
            private int _ownerId;
            private AddressType _atypeIdx;

            public IdxOwnerIdAtypeIdx(int ownerId, AddressType atypeIdx)
            {
                _ownerId = ownerId;
                _atypeIdx = atypeIdx;
            }

            /// <summary>
            /// Seeds both current fields directly, so AtypeIdx's write-right demand isn't triggered
            /// here.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                AddressRow row = (AddressRow)baseRow;
                row._currentOwnerId = _ownerId;
                row._currentAtypeIdx = _atypeIdx;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // Both conditions are joined with And and passed as parameters. The enum goes
                    // to S.Parameter as an AddressType, not the short that InnerFieldValuePairs
                    // uses.
                    return this.TableInfo.OwnerId.Equal(S.Parameter(_ownerId)).And(this.TableInfo.AtypeIdx.Equal(S.Parameter(_atypeIdx)));
                }
            }
        }
        #endregion

        #region AddressRow.CustomSearch Finds a customized Address
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : AddressRowIdx
        {
            /// <summary>
            /// Starts null and is set only through the Restriction setter, RestrictionAnd or
            /// RestrictionOr.
            /// </summary>
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch()
                : base()
            {
                // The order-by object is created once here and only exposed by a getter, so
                // callers extend the existing object instead of replacing it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Left empty because a custom search has no fixed key values to copy into a created
            /// row.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override Restriction InnerRestriction
            {
                // Returns whatever the caller built, including null when no restriction was ever
                // added.
                get { return _restriction; }
            }

            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Gets or sets the restriction used for the search.
            /// </summary>
            public Restriction Restriction
            {
                get { return _restriction; }
                // Replaces any expression built so far with RestrictionAnd or RestrictionOr.
                set { _restriction = value; }
            }

            /// <summary>
            /// Gets the orderBy collection used for the search.
            /// </summary>
            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// For adding new restrictions to the query.
            /// </summary>
            /// <param name="rightHandSide">The restriction to be added.</param>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first call just stores the argument. Later calls put the existing expression
                // on the left. For example, RestrictionAnd(a), RestrictionAnd(b) and then
                // RestrictionOr(c) builds (a And b) Or c.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }

                _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// For adding new restrictions to the query.
            /// </summary>
            /// <param name="rightHandSide">The restriction to be added.</param>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // Mirrors RestrictionAnd but combines with Or. The first call stores the argument
                // as-is, whichever of the two methods makes it.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }

                _restriction = _restriction.Or(rightHandSide);
            }
        }
        #endregion

    }
}
