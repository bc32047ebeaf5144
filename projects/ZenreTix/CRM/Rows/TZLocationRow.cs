/*
 * Holds one row of the TZLocation table in memory, keeping two copies of every column: a persisted
 * copy, as last loaded or saved, and a current copy, as edited. Rows come from CreateNew,
 * GetFromReader or one of the nested index classes, whose restriction selects the row to load.
 * OnLoad fills the persisted copies and Reset mirrors them into the current ones. IsDirty and
 * InnerFieldValuePairs compare the two copies to decide what a save writes, and OnSavedAsync
 * copies the current values into the persisted ones after a successful insert or update. Access by
 * column name lowercases the name and drops underscores before matching.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using CreateSyncVersionAttribute = Zomp.SyncMethodGenerator.CreateSyncVersionAttribute;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// This class encapsulates a record in the <c>TZLocation</c> table.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public partial class TZLocationRow : TableRowBase
    {
        /// <summary>
        /// Column metadata used for every field lookup in this row. The constructor sets it from
        /// the index or from the shared table info, and OnLoad replaces it with the table info it
        /// receives.
        /// </summary>
        private TZLocationTableInfo _tableInfo;

		#region field declarations
		// Persisted values
		protected int _persistedTZLocationId;
		/// <summary>
		/// Together with _persistedTZLocationId, these are the baseline that IsDirty,
		/// InnerFieldValuePairs and Reset work from. Only OnLoad, a successful save and SetRowAsNew
		/// (for the id) change them.
		/// </summary>
		protected int _persistedCountryId;
		protected Int16 _persistedIsBuiltIn;
		protected Int16 _persistedIsActive;
		protected Int16 _persistedDeleted;
		protected int _persistedRegisteredAssociateId;
		protected int _persistedUpdatedAssociateId;
		protected Int16 _persistedUpdatedCount;

		// Current values
		protected int _currentTZLocationId;
		/// <summary>
		/// Edited values. The properties, the indexer, InternalSetValue, SetPrimaryKey, an index's
		/// UpdateRow and Validate change them, and Reset overwrites them with the persisted copies.
		/// </summary>
		protected int _currentCountryId;
		protected Int16 _currentIsBuiltIn;
		protected Int16 _currentIsActive;
		protected Int16 _currentDeleted;
		protected int _currentRegisteredAssociateId;
		protected int _currentUpdatedAssociateId;
		protected Int16 _currentUpdatedCount;
		#endregion

        /// <summary>
        /// Reads or writes a column by name. The name is lowercased with the invariant culture and
        /// stripped of underscores, so "TZLocation_Id", "tzlocationid" and "TZLOCATIONID" all reach
        /// TZLocationId. "IsDeleted" and "Deleted" both reach Deleted. Any unmatched name throws
        /// ArgumentException.
        /// </summary>
        public override object this[string fieldName]
        {
            // Returns the current, edited value boxed, not the persisted one. The primary key can
            // be read here even though it cannot be written by name.
            get
            {
                //Match to either name - MyTable_Field and MyTableField
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case ("tzlocationid"):
                        return TZLocationId;
                    case ("countryid"):
                        return CountryId;
                    case ("locationcode"):
                        return LocationCode;
                    case ("groupname"):
                        return GroupName;
                    case ("regionname"):
                        return RegionName;
                    case ("cities"):
                        return Cities;
                    case ("shortname"):
                        return ShortName;
                    case ("description"):
                        return Description;
                    case ("isbuiltin"):
                        return IsBuiltIn;
                    case ("isactive"):
                        return IsActive;
                    case ("isdeleted"):
                    case ("deleted"):
                        return Deleted;
                    case ("registered"):
                        return Registered;
                    case ("registeredassociateid"):
                        return RegisteredAssociateId;
                    case ("updated"):
                        return Updated;
                    case ("updatedassociateid"):
                        return UpdatedAssociateId;
                    case ("updatedcount"):
                        return UpdatedCount;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            // Writes go through the public properties, so they are tracked by IsDirty in the same
            // way as direct property sets. The value must be boxed as the column's exact CLR type:
            // a boxed long for CountryId or a boxed int for IsActive throws InvalidCastException
            // instead of converting.
            set
            {
                //Match to either name - MyTable_Field and MyTableField
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case ("tzlocationid"):
                        // Assigning the primary key by name always throws, even when the value
                        // equals the current id.
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case ("countryid"):
                        CountryId = (int)value;
                        break;
                    case ("locationcode"):
                        // A cast of null to string succeeds, so a null text value is stored as is.
                        // The int, Int16 and DateTime unboxing casts throw on null.
                        LocationCode = (string)value;
                        break;
                    case ("groupname"):
                        GroupName = (string)value;
                        break;
                    case ("regionname"):
                        RegionName = (string)value;
                        break;
                    case ("cities"):
                        Cities = (string)value;
                        break;
                    case ("shortname"):
                        ShortName = (string)value;
                        break;
                    case ("description"):
                        Description = (string)value;
                        break;
                    case ("isbuiltin"):
                        IsBuiltIn = (Int16)value;
                        break;
                    case ("isactive"):
                        IsActive = (Int16)value;
                        break;
                    case ("isdeleted"):
                    case ("deleted"):
                        Deleted = (Int16)value;
                        break;
                    case ("registered"):
                        Registered = (DateTime)value;
                        break;
                    case ("registeredassociateid"):
                        RegisteredAssociateId = (int)value;
                        break;
                    case ("updated"):
                        Updated = (DateTime)value;
                        break;
                    case ("updatedassociateid"):
                        UpdatedAssociateId = (int)value;
                        break;
                    case ("updatedcount"):
                        UpdatedCount = (Int16)value;
                        break;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Override of the base-class hook for setting a value by name. It uses the same name
        /// normalising, casts and primary key refusal as the indexer setter, and writes through the
        /// same properties, so both paths behave identically for change tracking.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            //Match to either name - MyTable_Field and MyTableField
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case ("tzlocationid"):
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case ("countryid"):
                    CountryId = (int)value;
                    break;
                case ("locationcode"):
                    LocationCode = (string)value;
                    break;
                case ("groupname"):
                    GroupName = (string)value;
                    break;
                case ("regionname"):
                    RegionName = (string)value;
                    break;
                case ("cities"):
                    Cities = (string)value;
                    break;
                case ("shortname"):
                    ShortName = (string)value;
                    break;
                case ("description"):
                    Description = (string)value;
                    break;
                case ("isbuiltin"):
                    IsBuiltIn = (Int16)value;
                    break;
                case ("isactive"):
                    IsActive = (Int16)value;
                    break;
                case ("isdeleted"):
                case ("deleted"):
                    Deleted = (Int16)value;
                    break;
                case ("registered"):
                    Registered = (DateTime)value;
                    break;
                case ("registeredassociateid"):
                    RegisteredAssociateId = (int)value;
                    break;
                case ("updated"):
                    Updated = (DateTime)value;
                    break;
                case ("updatedassociateid"):
                    UpdatedAssociateId = (int)value;
                    break;
                case ("updatedcount"):
                    UpdatedCount = (Int16)value;
                    break;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Returns the value stored at the last load or save for one column, not the edited value.
        /// The field's table must match this row's table. A saved row requires the very same
        /// TableInfo instance, while a new row accepts any table info that IsSameTable matches.
        /// Otherwise the result is null. Names are normalised as in the indexer, and the Deleted
        /// column is matched here as "isdeleted".
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // Example: a saved row with id 7, asked for a field whose Parent is a different
            // TableInfo instance for TZLocation, returns null. The same request on a new row is
            // answered if IsSameTable holds for the two.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                //Match to NAME - MyTable
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case ("tzlocationid"):
                        // When the read right check on the column fails, a typed empty value
                        // replaces the stored one: 0 for int columns, string.Empty for text,
                        // (short)0 for Int16 flags and DateTime.MinValue for dates. The short cast
                        // keeps the boxed result an Int16, like the stored value.
                        return _sentries.FieldRight(_tableInfo.TZLocationId).CanDo(EFieldRight.Read) ? _persistedTZLocationId : 0;
                    case ("countryid"):
                        return _sentries.FieldRight(_tableInfo.CountryId).CanDo(EFieldRight.Read) ? _persistedCountryId : 0;
                    case ("locationcode"):
                        return _sentries.FieldRight(_tableInfo.LocationCode).CanDo(EFieldRight.Read) ? _persistedLocationCode : string.Empty;
                    case ("groupname"):
                        return _sentries.FieldRight(_tableInfo.GroupName).CanDo(EFieldRight.Read) ? _persistedGroupName : string.Empty;
                    case ("regionname"):
                        return _sentries.FieldRight(_tableInfo.RegionName).CanDo(EFieldRight.Read) ? _persistedRegionName : string.Empty;
                    case ("cities"):
                        return _sentries.FieldRight(_tableInfo.Cities).CanDo(EFieldRight.Read) ? _persistedCities : string.Empty;
                    case ("shortname"):
                        return _sentries.FieldRight(_tableInfo.ShortName).CanDo(EFieldRight.Read) ? _persistedShortName : string.Empty;
                    case ("description"):
                        return _sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read) ? _persistedDescription : string.Empty;
                    case ("isbuiltin"):
                        return _sentries.FieldRight(_tableInfo.IsBuiltIn).CanDo(EFieldRight.Read) ? _persistedIsBuiltIn : (short)0;
                    case ("isactive"):
                        return _sentries.FieldRight(_tableInfo.IsActive).CanDo(EFieldRight.Read) ? _persistedIsActive : (short)0;
                    case ("isdeleted"):
                        return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read) ? _persistedDeleted : (short)0;
                    case ("registered"):
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
                    case ("registeredassociateid"):
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
                    case ("updated"):
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
                    case ("updatedassociateid"):
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
                    case ("updatedcount"):
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
                    default:
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            else
            {
                // Null here means the field did not belong to this row's table. The typed empty
                // values above mean the column matched but reading it was not allowed.
                return null;
            }
        }

        /// <summary>
        /// True only when the field passes the same table check as GetPersistedFieldValue and the
        /// read right on that column allows reading. An unknown name falls through to false instead
        /// of throwing.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))//Match to NAME - MyTable
                {
                    case ("tzlocationid"):
                        return _sentries.FieldRight(_tableInfo.TZLocationId).CanDo(EFieldRight.Read);
                    case ("countryid"):
                        return _sentries.FieldRight(_tableInfo.CountryId).CanDo(EFieldRight.Read);
                    case ("locationcode"):
                        return _sentries.FieldRight(_tableInfo.LocationCode).CanDo(EFieldRight.Read);
                    case ("groupname"):
                        return _sentries.FieldRight(_tableInfo.GroupName).CanDo(EFieldRight.Read);
                    case ("regionname"):
                        return _sentries.FieldRight(_tableInfo.RegionName).CanDo(EFieldRight.Read);
                    case ("cities"):
                        return _sentries.FieldRight(_tableInfo.Cities).CanDo(EFieldRight.Read);
                    case ("shortname"):
                        return _sentries.FieldRight(_tableInfo.ShortName).CanDo(EFieldRight.Read);
                    case ("description"):
                        return _sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read);
                    case ("isbuiltin"):
                        return _sentries.FieldRight(_tableInfo.IsBuiltIn).CanDo(EFieldRight.Read);
                    case ("isactive"):
                        return _sentries.FieldRight(_tableInfo.IsActive).CanDo(EFieldRight.Read);
                    case ("isdeleted"):
                        return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read);
                    case ("registered"):
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
                    case ("registeredassociateid"):
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
                    case ("updated"):
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
                    case ("updatedassociateid"):
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
                    case ("updatedcount"):
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
                    default:
                        //An unknown field.
                        break;
                }
            }

            return false;
        }
		#region field declarations
        // Persisted values
        protected string _persistedLocationCode = string.Empty;
        /// <summary>
        /// The text and date pairs start with identical defaults on both sides, as the int and
        /// Int16 pairs do at zero. A freshly constructed row therefore reports IsDirty false until
        /// something is changed.
        /// </summary>
        protected string _persistedGroupName = string.Empty;
        protected string _persistedRegionName = string.Empty;
        protected string _persistedCities = string.Empty;
        protected string _persistedShortName = string.Empty;
        protected string _persistedDescription = string.Empty;
        protected DateTime _persistedRegistered = DateTime.MinValue;
        protected DateTime _persistedUpdated = DateTime.MinValue;

        // Current values
        protected string _currentLocationCode = string.Empty;
        protected string _currentGroupName = string.Empty;
        protected string _currentRegionName = string.Empty;
        protected string _currentCities = string.Empty;
        protected string _currentShortName = string.Empty;
        protected string _currentDescription = string.Empty;
        protected DateTime _currentRegistered = DateTime.MinValue;
        protected DateTime _currentUpdated = DateTime.MinValue;
		#endregion
        #region GetFromReader & CreateNew

#pragma warning disable 618
        protected internal TZLocationRow(TZLocationRowIdxBase idx) : base(idx)
#pragma warning restore 618
        {
            if(idx != null)
            {
                _tableInfo = idx.TableInfo;
            }
            else
            {
                _tableInfo = TablesInfo.GetTZLocationTableInfo();
            }
        }

        /// <summary>
        /// Creates an empty row through ClassFactory and casts it back to TZLocationRow. The new
        /// row has its persisted id at 0, so IsNew is true, and IsDirty stays false until a field
        /// changes.
        /// </summary>
        public static TZLocationRow CreateNew()
        {
            return (TZLocationRow)ClassFactory.Create(typeof(TZLocationRow));
        }

        /// <summary>
        /// Turns the reader's current position into a row. If the reader yields null for the
        /// primary key column, nothing is loaded, and the caller gets a blank new row with IsNew
        /// true rather than a null reference.
        /// </summary>
        public static TZLocationRow GetFromReader(SoDataReader reader, TZLocationTableInfo tableInfo)
        {
            TZLocationRow row = CreateNew();

            if (reader[tableInfo.TZLocationId] != null)
            {
                row.Load(reader, tableInfo);
            }

            return row;
        }

        /// <summary>
        /// The attribute asks the Zomp sync method generator to emit a synchronous counterpart of
        /// this method. The row is selected by the search's own restriction and ordering.
        /// </summary>
        [CreateSyncVersionAttribute(OmitNullableDirective = true)]
        public static async Task<TZLocationRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToTZLocationRowAsync(cancellationToken);
        }

        /// <summary>
        /// Looks the row up by primary key. For example, id 12 builds an index whose restriction is
        /// TZLocationId equal to a parameter holding 12, and loads through that index.
        /// </summary>
        public static async Task<TZLocationRow> GetFromIdxTZLocationIdAsync(int tZLocationId, CancellationToken cancellationToken = default)
        {
            IdxTZLocationId idx = new IdxTZLocationId(tZLocationId);
            return await idx.ToTZLocationRowAsync(cancellationToken);
        }

        /// <summary>
        /// Looks the row up by LocationCode, using an equality restriction on the given code
        /// string.
        /// </summary>
        public static async Task<TZLocationRow> GetFromIdxLocationCodeAsync(string locationCode, CancellationToken cancellationToken = default)
        {
            IdxLocationCode idx = new IdxLocationCode(locationCode);
            return await idx.ToTZLocationRowAsync(cancellationToken);
        }

        #endregion

        #region properties

        /// <summary>
        /// The same _tableInfo seen as the base TableInfo type. GetPersistedFieldValue and
        /// IsPersistedFieldValueKnown compare field.Parent against it.
        /// </summary>
        public override TableInfo TableInfo { get { return _tableInfo; } }

        /// <summary>
        /// Typed view of the same object, giving direct access to the TZLocation column
        /// definitions.
        /// </summary>
        public TZLocationTableInfo TZLocationTableInfo
        {
            get { return _tableInfo; }
        }

        /// <summary>
        /// Leaves all default assignment to RowDefaulter, passing this row and the chosen strategy.
        /// </summary>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// Builds a debug label: the table name, the New and Dirty flags, the current id in
        /// parentheses, then each non-empty text column followed by a comma and a space. Example: a
        /// fresh row with only LocationCode set to "OSL" yields "TZLocation [New] [Dirty] (0) OSL,
        /// ".
        /// </summary>
        public override string ToString()
        {
            string tmp = "TZLocation ";
            if (IsNew) tmp += "[New] ";
            if (IsDirty) tmp += "[Dirty] ";
            tmp += "(" + TZLocationId.ToString() + ") ";
            if (_currentLocationCode != string.Empty) tmp += _currentLocationCode + ", ";
            if (_currentGroupName != string.Empty) tmp += _currentGroupName + ", ";
            if (_currentRegionName != string.Empty) tmp += _currentRegionName + ", ";
            if (_currentCities != string.Empty) tmp += _currentCities + ", ";
            if (_currentShortName != string.Empty) tmp += _currentShortName + ", ";
            if (_currentDescription != string.Empty) tmp += _currentDescription + ", ";
            return tmp;
        }

        /// <summary>
        /// Parameter form of the current id, not the persisted one. It pairs with InnerPrimaryKey
        /// below to give the key column and its value.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            get
            {
                return S.Parameter(Convert.ToInt32(_currentTZLocationId));
            }
        }

        protected override FieldInfo InnerPrimaryKey
        {
            get
            {
                return _tableInfo.TZLocationId;
            }
        }

        /// <summary>
        /// A row counts as new while its persisted id is 0, which holds for fresh rows and after
        /// SetRowAsNew. Only OnLoad and a successful save give it a stored id. A loaded row whose
        /// stored id is 0 would also count as new.
        /// </summary>
        public override bool IsNew
        {
            get
            {
				return _persistedTZLocationId == 0;
            }
        }

        /// <summary>
        /// Marks the row for insertion again. A persisted id of 0 makes IsNew true. The current id
        /// of -1 differs from it, so IsDirty is true even when no other value changed. The other
        /// persisted values are kept, but an insert sends every column regardless.
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedTZLocationId = 0;
            _currentTZLocationId = -1;
        }

        /// <summary>
        /// True when any current value differs from its persisted copy; no separate change flag
        /// exists. Strings compare by value, so changing Description from "A" to "B" and back to
        /// "A" leaves the row clean again.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return
                    (_currentTZLocationId != _persistedTZLocationId) ||
                    (_currentCountryId != _persistedCountryId) ||
                    (_currentLocationCode != _persistedLocationCode) ||
                    (_currentGroupName != _persistedGroupName) ||
                    (_currentRegionName != _persistedRegionName) ||
                    (_currentCities != _persistedCities) ||
                    (_currentShortName != _persistedShortName) ||
                    (_currentDescription != _persistedDescription) ||
                    (_currentIsBuiltIn != _persistedIsBuiltIn) ||
                    (_currentIsActive != _persistedIsActive) ||
                    (_currentDeleted != _persistedDeleted) ||
                    (_currentRegistered != _persistedRegistered) ||
                    (_currentRegisteredAssociateId != _persistedRegisteredAssociateId) ||
                    (_currentUpdated != _persistedUpdated) ||
                    (_currentUpdatedAssociateId != _persistedUpdatedAssociateId) ||
                    (_currentUpdatedCount != _persistedUpdatedCount );
            }
        }

        /// <summary>
        /// Builds the column/value pairs for the next save. A new row sends every column, including
        /// the current id. A saved row sends only the columns whose current value differs from the
        /// persisted one.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();

                if (IsNew)
                {
                    // The current id is sent as it is: 0 for a fresh row, -1 after SetRowAsNew, or
                    // a value placed there by SetPrimaryKey or an index's UpdateRow.
                    fieldValuePairs[_tableInfo.TZLocationId] = S.Parameter(_currentTZLocationId);
                    fieldValuePairs[_tableInfo.CountryId] = S.Parameter(_currentCountryId);
                    fieldValuePairs[_tableInfo.LocationCode] = S.Parameter(_currentLocationCode);
                    fieldValuePairs[_tableInfo.GroupName] = S.Parameter(_currentGroupName);
                    fieldValuePairs[_tableInfo.RegionName] = S.Parameter(_currentRegionName);
                    fieldValuePairs[_tableInfo.Cities] = S.Parameter(_currentCities);
                    fieldValuePairs[_tableInfo.ShortName] = S.Parameter(_currentShortName);
                    fieldValuePairs[_tableInfo.Description] = S.Parameter(_currentDescription);
                    // The Int16 columns pass an extra true argument to S.Parameter, unlike every
                    // other column. Follow the same pattern for any Int16 column added later.
                    fieldValuePairs[_tableInfo.IsBuiltIn] = S.Parameter(_currentIsBuiltIn, true);
                    fieldValuePairs[_tableInfo.IsActive] = S.Parameter(_currentIsActive, true);
                    fieldValuePairs[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
                    fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }
                else
                {
                    // TZLocationId has the connotation of being the primary key. 
                    if (_currentTZLocationId != _persistedTZLocationId)
                    {
                        // An update is keyed by the id, so the current and persisted ids must
                        // match here. A changed id on a saved row is refused with
                        // SoIllegalOperationException before any pair is built.
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. TZLocation.TZLocationId) should be the same for an SQL UPDATE command!", true);
                    }
                    // Example: a loaded row with CountryId 47, changed to 12 with everything else
                    // untouched, yields the single pair CountryId = 12. An unchanged saved row
                    // yields an empty collection.
                    if (_currentCountryId != _persistedCountryId)
                    {
                        fieldValuePairs[_tableInfo.CountryId] = S.Parameter(_currentCountryId);
                    }
                    if (_currentLocationCode != _persistedLocationCode)
                    {
                        fieldValuePairs[_tableInfo.LocationCode] = S.Parameter(_currentLocationCode);
                    }
                    if (_currentGroupName != _persistedGroupName)
                    {
                        fieldValuePairs[_tableInfo.GroupName] = S.Parameter(_currentGroupName);
                    }
                    if (_currentRegionName != _persistedRegionName)
                    {
                        fieldValuePairs[_tableInfo.RegionName] = S.Parameter(_currentRegionName);
                    }
                    if (_currentCities != _persistedCities)
                    {
                        fieldValuePairs[_tableInfo.Cities] = S.Parameter(_currentCities);
                    }
                    if (_currentShortName != _persistedShortName)
                    {
                        fieldValuePairs[_tableInfo.ShortName] = S.Parameter(_currentShortName);
                    }
                    if (_currentDescription != _persistedDescription)
                    {
                        fieldValuePairs[_tableInfo.Description] = S.Parameter(_currentDescription);
                    }
                    if (_currentIsBuiltIn != _persistedIsBuiltIn)
                    {
                        fieldValuePairs[_tableInfo.IsBuiltIn] = S.Parameter(_currentIsBuiltIn, true);
                    }
                    if (_currentIsActive != _persistedIsActive)
                    {
                        fieldValuePairs[_tableInfo.IsActive] = S.Parameter(_currentIsActive, true);
                    }
                    if (_currentDeleted != _persistedDeleted)
                    {
                        fieldValuePairs[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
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
                        fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    }
                }
                                
                return fieldValuePairs;
            }
        }

        /// <summary>
        /// Autoincremented primary key.
        /// </summary>
		public virtual System.Int32 TZLocationId
		{
			// Read-only. The id changes only through OnLoad, Reset, SetPrimaryKey, SetRowAsNew and
			// IdxTZLocationId.UpdateRow, never through a public setter.
			get
			{
			    return _currentTZLocationId;
			}
		}
        /// <summary>
        /// Gets or sets the <c>CountryId</c> value for this row.
        /// </summary>
		public virtual System.Int32 CountryId
		{
            get
            {
                return _currentCountryId;
            }
            set
            {
                // Assigns only when the value differs, which gives the same result as a plain
                // assignment. Change tracking comes from comparing with the persisted copy, not
                // from this setter.
                if (_currentCountryId != value)
                {
                    _currentCountryId = value;
                }
            }
		}
		/// <summary>
		/// Gets or sets the <c>LocationCode</c> value for this row.
		/// </summary>
		public virtual System.String LocationCode
		{
            get
            {
                return _currentLocationCode;
            }
            set
            {
                // The string inequality is ordinal and case-sensitive, so changing "osl" to "OSL"
                // counts as a change and makes the row dirty.
                if (_currentLocationCode != value)
                {
                    _currentLocationCode = value;
                }
            }
		}
        /// <summary>
        /// Gets or sets the <c>GroupName</c> value for this row.
        /// </summary>
		public virtual System.String GroupName
		{
            get
            {
                return _currentGroupName;
            }
            set
            {
                if (_currentGroupName != value)
                {
                    _currentGroupName = value;
                }
            }
		}
        /// <summary>
        /// Gets or sets the <c>RegionName</c> value for this row.
        /// </summary>
        public virtual System.String RegionName
		{
            get
            {
                return _currentRegionName;
            }
            set
            {
                if (_currentRegionName != value)
                {
                    _currentRegionName = value;
                }
            }
		}
        /// <summary>
        /// Gets or sets the <c>Cities</c> value for this row.
        /// </summary>
		public virtual System.String Cities
		{
            get
            {
                return _currentCities;
            }
            set
            {
                if (_currentCities != value)
                {
                    _currentCities = value;
                }
            }
		}
        /// <summary>
        /// Gets or sets the <c>ShortName</c> value for this row.
        /// </summary>
		public virtual System.String ShortName
		{
            get
            {
                return _currentShortName;
            }
            set
            {
                if (_currentShortName != value)
                {
                    _currentShortName = value;
                }
            }
		}
        /// <summary>
        /// Gets or sets the <c>Description</c> value for this row.
        /// </summary>
		public virtual System.String Description
		{
            get
            {
                return _currentDescription;
            }
            set
            {
                if (_currentDescription != value)
                {
                    _currentDescription = value;
                }
            }
		}
        /// <summary>
        /// Gets or sets the <c>IsBuiltIn</c> value for this row.
        /// </summary>
        public virtual System.Int16 IsBuiltIn
        {
            get
            {
                return _currentIsBuiltIn;
            }
            set
            {
                // Any Int16 is accepted; this setter does not limit the flag to 0 or 1.
                if (_currentIsBuiltIn != value)
                {
                    _currentIsBuiltIn = value;
                }
            }
        }
        /// <summary>
        /// Gets or sets the <c>IsActive</c> value for this row.
        /// </summary>
        public virtual System.Int16 IsActive
        {
            get
            {
                return _currentIsActive;
            }
            set
            {
                if (_currentIsActive != value)
                {
                    _currentIsActive = value;
                }
            }
        }
        /// <summary>
        /// Gets or sets the <c>Deleted</c> value for this row.
        /// </summary>
        public virtual System.Int16 Deleted
        {
            get
            {
                return _currentDeleted;
            }
            set
            {
                // The indexer and InternalSetValue reach this property under both "Deleted" and
                // "IsDeleted".
                if (_currentDeleted != value)
                {
                    _currentDeleted = value;
                }
            }
        }
        /// <summary>
        /// Gets or sets the <c>Registered</c> value for this row.
        /// </summary>
		public virtual System.DateTime Registered
		{
            get
            {
                return _currentRegistered;
            }
            set
            {
                // DateTime equality compares ticks only, so two values for the same tick count but
                // different Kind count as equal and leave the row clean.
                if (_currentRegistered != value)
                {
                    _currentRegistered = value;
                }
            }
		}
        /// <summary>
        /// Gets or sets the <c>RegisteredAssociateId</c> value for this row.
        /// </summary>
		public virtual System.Int32 RegisteredAssociateId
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
        /// <summary>
        /// Gets or sets the <c>Updated</c> value for this row.
        /// </summary>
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
        /// <summary>
        /// Gets or sets the <c>UpdatedAssociateId</c> value for this row.
        /// </summary>
		public virtual System.Int32 UpdatedAssociateId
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
        /// <summary>
        /// Gets or sets the <c>UpdatedCount</c> value for this row.
        /// </summary>
        public virtual System.Int16 UpdatedCount
        {
            get
            {
                return _currentUpdatedCount;
            }
            set
            {
                // A plain assignment. Nothing in this row changes the counter during a save, so
                // any increment has to be set by the caller.
                if (_currentUpdatedCount != value)
                {
                    _currentUpdatedCount = value;
                }
            }
        }
        #endregion
        #region event handlers

        /// <summary>
        /// Discards edits by copying every persisted value over its current one, which makes
        /// IsDirty false. OnLoad calls it so that freshly read values appear in both copies.
        /// </summary>
        protected override void Reset()
        {
            _currentTZLocationId = _persistedTZLocationId;
            _currentCountryId = _persistedCountryId;
            _currentLocationCode = _persistedLocationCode;
            _currentGroupName = _persistedGroupName;
            _currentRegionName = _persistedRegionName;
            _currentCities = _persistedCities;
            _currentShortName = _persistedShortName;
            _currentDescription = _persistedDescription;
            _currentIsBuiltIn = _persistedIsBuiltIn;
            _currentIsActive = _persistedIsActive;
            _currentDeleted = _persistedDeleted;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }

        /// <summary>
        /// Reads one row from the reader into the persisted copies, then calls Reset. The table
        /// info passed in replaces _tableInfo and must be a TZLocationTableInfo, or the cast
        /// throws. Each value is cast to the column's exact type, so a reader value of another
        /// type, such as DBNull, throws InvalidCastException.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            _tableInfo = (TZLocationTableInfo)tableInfo;

			// Persisted values
			_persistedTZLocationId = (int)reader[_tableInfo.TZLocationId];
			_persistedCountryId = (int)reader[_tableInfo.CountryId];
			_persistedLocationCode = (string)reader[_tableInfo.LocationCode];
			_persistedGroupName = (string)reader[_tableInfo.GroupName];
			_persistedRegionName = (string)reader[_tableInfo.RegionName];
			_persistedCities = (string)reader[_tableInfo.Cities];
			_persistedShortName = (string)reader[_tableInfo.ShortName];
			_persistedDescription = (string)reader[_tableInfo.Description];
			_persistedIsBuiltIn = (Int16)reader[_tableInfo.IsBuiltIn];
			_persistedIsActive = (Int16)reader[_tableInfo.IsActive];
			_persistedDeleted = (Int16)reader[_tableInfo.Deleted];
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (Int16)reader[_tableInfo.UpdatedCount];

            // Must stay after the reads so that the current values mirror what was just loaded.
            Reset();
        }
        /// <summary>
        /// Writes only the current id. The persisted id stays 0, and IsNew stays true, until
        /// OnSavedAsync copies the id across after a successful save.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentTZLocationId = primaryKey;
        }
        /// <summary>
        /// Adds no behaviour of its own and defers entirely to the base save step.
        /// </summary>
        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// After a save that succeeded as an insert or update, every current value becomes the
        /// persisted one. IsDirty then turns false, and with a nonzero id IsNew turns false. On
        /// failure, or for any other SqlType, both copies are left as they were, so the pending
        /// changes stay visible to IsDirty.
        /// </summary>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
					// Persisted values
					_persistedTZLocationId = _currentTZLocationId;
					_persistedCountryId = _currentCountryId;
					_persistedLocationCode = _currentLocationCode;
					_persistedGroupName = _currentGroupName;
					_persistedRegionName = _currentRegionName;
					_persistedCities = _currentCities;
					_persistedShortName = _currentShortName;
					_persistedDescription = _currentDescription;
					_persistedIsBuiltIn = _currentIsBuiltIn;
					_persistedIsActive = _currentIsActive;
					_persistedDeleted = _currentDeleted;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
                }
            }

            // Runs after the copy, so the base step sees the row already in its saved state.
            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>
        /// Perform optional validation of the fields in this row, adding messages to the supplied row validator as appropriate.
        /// </summary>
        /// <param name="rowValidator">RowValidator where validation messages are collected</param>
        public override void Validate(RowValidator rowValidator)
        {
			// Each current field is passed by reference, so the validator can rewrite a value in
			// place as well as record messages. The persisted copies are not passed, so a
			// rewritten value shows up as a change in IsDirty and InnerFieldValuePairs.
			rowValidator.ValidateField(ref _currentTZLocationId, _tableInfo.TZLocationId);
			rowValidator.ValidateField(ref _currentCountryId, _tableInfo.CountryId);
			rowValidator.ValidateField(ref _currentLocationCode, _tableInfo.LocationCode);
			rowValidator.ValidateField(ref _currentGroupName, _tableInfo.GroupName);
			rowValidator.ValidateField(ref _currentRegionName, _tableInfo.RegionName);
			rowValidator.ValidateField(ref _currentCities, _tableInfo.Cities);
			rowValidator.ValidateField(ref _currentShortName, _tableInfo.ShortName);
			rowValidator.ValidateField(ref _currentDescription, _tableInfo.Description);
			rowValidator.ValidateField(ref _currentIsBuiltIn, _tableInfo.IsBuiltIn);
			rowValidator.ValidateField(ref _currentIsActive, _tableInfo.IsActive);
			rowValidator.ValidateField(ref _currentDeleted, _tableInfo.Deleted);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }
        #endregion
        #region Idx's
        /// <summary>
        /// Base for every way of selecting TZLocation rows. It binds the shared TZLocation table
        /// info and turns the subclass's restriction into a loaded row or row collection, either
        /// asynchronously or synchronously.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class TZLocationRowIdxBase : IdxBase<TZLocationTableInfo>
        {
            /// <summary>
            /// The implicit conversion runs the synchronous ToTZLocationRow, so assigning an index
            /// to a TZLocationRow variable performs a blocking load.
            /// </summary>
            public static implicit operator TZLocationRow(TZLocationRowIdxBase pThis)
            {
                return pThis.ToTZLocationRow();
            }

            /// <summary>
            /// Likewise, assigning an index to a TZLocationRows variable runs the blocking
            /// collection load.
            /// </summary>
            public static implicit operator TZLocationRows(TZLocationRowIdxBase pThis)
            {
                return pThis.ToTZLocationRows();
            }

            /// <summary>
            /// Every index uses the shared table info from TablesInfo. The row constructor adopts
            /// it when ClassFactory passes the index along.
            /// </summary>
            protected TZLocationRowIdxBase() : base(TablesInfo.GetTZLocationTableInfo()) { }

            /// <summary>
            /// Specific table info for the current table.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public TZLocationTableInfo TZLocationTableInfo
            {
                // The same object as the inherited TableInfo, exposed under the table-specific
                // type.
                get { return TableInfo; }
            }

            [CreateSyncVersionAttribute(OmitNullableDirective = true)]
            public async Task<TZLocationRow> ToTZLocationRowAsync(CancellationToken cancellationToken = default)
            {
                // Delegates to the handler overload with a null handler.
                return await ToTZLocationRowAsync(null, cancellationToken);
            }

            [CreateSyncVersionAttribute(OmitNullableDirective = true)]
            public async Task<TZLocationRow> ToTZLocationRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // Passing this index to ClassFactory reaches the row constructor, which takes its
                // table info from the index. RowLoadAsync is then awaited before the row is
                // returned.
                TZLocationRow row = (TZLocationRow)ClassFactory.Create(typeof(TZLocationRow), this);
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            [CreateSyncVersionAttribute(OmitNullableDirective = true)]
            public async Task<TZLocationRows> ToTZLocationRowsAsync(CancellationToken cancellationToken = default)
            {
                return await ToTZLocationRowsAsync(null, cancellationToken);
            }

            [CreateSyncVersionAttribute(OmitNullableDirective = true)]
            public async Task<TZLocationRows> ToTZLocationRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // The collection is built around this index and returned only after RowsLoadAsync
                // completes.
                TZLocationRows rows = new TZLocationRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            public TZLocationRow ToTZLocationRow()
            {
                return ToTZLocationRow(null);
            }

            /// <summary>
            /// Synchronous form of the handler overload above: the same factory call, followed by
            /// the blocking RowLoad.
            /// </summary>
            public TZLocationRow ToTZLocationRow(ITableRowLoadHandler handler)
            {
                TZLocationRow row = (TZLocationRow)ClassFactory.Create(typeof(TZLocationRow), this);
                row.RowLoad(handler);
                return row;
            }
            public TZLocationRows ToTZLocationRows()
            {
                return ToTZLocationRows(null);
            }
            /// <summary>
            /// Synchronous form of the collection load: the collection is built around this index
            /// and filled by the blocking RowsLoad.
            /// </summary>
            public TZLocationRows ToTZLocationRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                TZLocationRows rows = new TZLocationRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }

        /// <summary>
        /// Intermediate abstract layer that adds no members. The key lookups and CustomSearch
        /// derive from it.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class TZLocationRowIdx : TZLocationRowIdxBase
        {
            protected TZLocationRowIdx()
            {
            }
        }

        /// <summary>
        /// Selects at most one row by its primary key.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxTZLocationId : TZLocationRowIdx
        {
            public IdxTZLocationId(int tZLocationId)
            {
                _tZLocationId = tZLocationId;
            }

            /// <summary>
            /// Copies the lookup key into the row's current id. The nested class can reach that
            /// protected field because it is declared inside TZLocationRow.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                TZLocationRow row = (TZLocationRow)baseRow;
                row._currentTZLocationId = _tZLocationId;
            }

            private int _tZLocationId;

            /// <summary>
            /// Example: new IdxTZLocationId(5) restricts on TZLocationId equal to S.Parameter(5).
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.TZLocationId.Equal(S.Parameter(_tZLocationId));
                }
            }
        }

        /// <summary>
        /// Selects rows by LocationCode equality.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxLocationCode : TZLocationRowIdx
        {
            public IdxLocationCode(string locationCode)
            {
                _locationCode = locationCode;
            }

            /// <summary>
            /// Writes the lookup code into the row's current value. On a saved row whose stored
            /// code differs, the row would then report IsDirty true.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                TZLocationRow row = (TZLocationRow)baseRow;
                row._currentLocationCode = _locationCode;
            }

            private string _locationCode;

            protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.LocationCode.Equal(S.Parameter(_locationCode));
                }
            }
        }

        /// <summary>
        /// Free-form search. Callers build the WHERE restriction with Restriction, RestrictionAnd
        /// and RestrictionOr and add sort terms to OrderBy, then load through the inherited To...
        /// methods.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : TZLocationRowIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch()
            {
                // OrderBy has no setter, so the instance created once here is the one callers add
                // their sort terms to.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A search has no single key to copy, so rows it loads are not adjusted.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override Restriction InnerRestriction
            {
                // Null until Restriction is set or RestrictionAnd or RestrictionOr is called.
                get { return _restriction; }
            }

            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Sets the where restrictions for this search. Once a restriction is set, other restrictions can be AND-ed and OR-ed with it using the methods provided in this class.
            /// </summary>
            public Restriction Restriction
            {
                get { return _restriction; }
                // Replaces whatever the And and Or calls have built so far.
                set { _restriction = value; }
            }

            /// <summary>
            /// The order clause for this search. To sort get the result in specific order, use the Add method in this collection.
            /// </summary>
            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Adds a new AND-restriction for the restrictions in this search. Use this to further restrict the search.
            /// </summary>
            /// <param name="rightHandSide">An SQL comparison</param>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first call only stores its argument, so RestrictionAnd and RestrictionOr
                // behave alike until a restriction exists.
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
            /// Adds a new OR-restriction for the restrictions in this search. Use this to extend the search.
            /// Please note that is not possible to mix multiple ORçs and ANDçs in the same call in this search.
            /// The following code be the correct way of specifying an SQL restriction:
            /// ... WHERE (A = 1 OR A = 2) AND (B = 1 OR B = 2) ...
            /// and will not result in the same as
            /// ... WHERE A = 1 OR A = 2 AND B = 1 OR B = 2 ...
            /// </summary>
            /// <param name="rightHandSide">An SQL comparison</param>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // Each call combines the whole restriction built so far with the new one.
                // RestrictionAnd(A), then RestrictionOr(B), then RestrictionAnd(C) yields
                // A.Or(B).And(C), so the order of calls decides how the terms are grouped.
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
        #endregion
    }
}
