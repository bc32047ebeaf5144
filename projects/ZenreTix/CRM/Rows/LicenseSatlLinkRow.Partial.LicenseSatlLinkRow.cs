/*
 * Represents one row of the LicenseSatlLink table: an int key, module-license and satellite ids, a
 * validity range, an unsigned license number, comment and encrypted-check strings, and registered
 * and updated audit columns. Each column is kept twice. OnLoad reads database values into the
 * persisted fields, then Reset copies them into the current fields, which the properties, the
 * indexer and Validate edit. IsDirty and InnerFieldValuePairs compare the two copies to decide
 * whether to save and which columns to send, and OnSavedAsync copies current back to persisted
 * after a successful insert or update. Reads and writes through the properties are checked against
 * per-field rights in _sentries, and static helpers create empty rows, read one from a data
 * reader, or load one through the key or the module-license and satellite index.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows;

public partial class LicenseSatlLinkRow
{
    #region Fields

    /// <summary>
    /// Replaced in OnLoad by the table info passed to the loader, so a row always describes the
    /// table it was read through.
    /// </summary>
    private LicenseSatlLinkTableInfo _tableInfo;

    /// <summary>
    /// Persisted values mirror the database as last loaded or saved; current values hold pending
    /// edits. Their difference drives IsDirty and the UPDATE column list.
    /// </summary>
    protected int _persistedLicenseSatlLinkId;
    protected int _persistedModuleLicenseId;
    protected int _persistedSatelliteId;
    /// <summary>
    /// Dates start at DateTime.MinValue, which is also what a date property returns without read
    /// right, so a caller reading the property cannot tell an unset date from a hidden one.
    /// </summary>
    protected DateTime _persistedValidFrom = DateTime.MinValue;
    protected DateTime _persistedValidTo = DateTime.MinValue;
    /// <summary>
    /// LicenseNumber is the only unsigned column, so the indexer setter, InternalSetValue and
    /// OnLoad all need a boxed uint for it; a boxed int is rejected.
    /// </summary>
    protected uint _persistedLicenseNumber;
    /// <summary>
    /// Strings start empty rather than null, and ToString treats an empty comment or encrypted
    /// check as absent and leaves it out.
    /// </summary>
    protected string _persistedComment = string.Empty;
    protected string _persistedEncryptedCheck = string.Empty;
    protected DateTime _persistedRegistered = DateTime.MinValue;
    protected int _persistedRegisteredAssociateId;
    protected DateTime _persistedUpdated = DateTime.MinValue;
    protected int _persistedUpdatedAssociateId;
    /// <summary>
    /// UpdatedCount is a short, so anything assigning it from an object must supply a boxed short,
    /// not an int.
    /// </summary>
    protected short _persistedUpdatedCount;

    /// <summary>
    /// Both copies start with identical defaults, so a freshly constructed row is not dirty; its
    /// persisted key of 0 still makes IsNew true.
    /// </summary>
    protected int _currentLicenseSatlLinkId;
    protected int _currentModuleLicenseId;
    protected int _currentSatelliteId;
    protected DateTime _currentValidFrom = DateTime.MinValue;
    protected DateTime _currentValidTo = DateTime.MinValue;
    protected uint _currentLicenseNumber;
    protected string _currentComment = string.Empty;
    protected string _currentEncryptedCheck = string.Empty;
    protected DateTime _currentRegistered = DateTime.MinValue;
    protected int _currentRegisteredAssociateId;
    protected DateTime _currentUpdated = DateTime.MinValue;
    protected int _currentUpdatedAssociateId;
    protected short _currentUpdatedCount;

    #endregion

    #region Constructor

    /// <summary>
    /// Used when the class is getting created through the ClassFactory
    /// </summary>
    /// <param name="idx"></param>
    protected internal LicenseSatlLinkRow(LicenseSatlLinkRowIdxBase? idx) : base(idx)
    {
        // With no index, the shared table info from TablesInfo is used until OnLoad replaces it
        // with the table info it is given.
        if (idx != null)
        {
            // The row then shares one TableInfo instance with the lookup that created it, which
            // matters for the reference comparison in GetPersistedFieldValue and
            // IsPersistedFieldValueKnown.
            _tableInfo = idx.TableInfo;
        }
        else
        {
            _tableInfo = TablesInfo.GetLicenseSatlLinkTableInfo();
        }
    }

    #endregion

    #region operator[]

    /// <summary>
    /// The getter goes through the public properties, so read rights apply: a hidden field comes
    /// back as 0, DateTime.MinValue or an empty string. For example this["Valid_To"] becomes
    /// "validto" and returns ValidTo.
    /// </summary>
    public override object? this[string fieldName]
    {
        get
        {
            // Field names are matched ignoring case and underscores, so "Module_License_Id" and
            // "modulelicenseid" both resolve.
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                // The key property has no rights check, so the key is returned even when other
                // fields are hidden.
                case "licensesatllinkid":
                    return LicenseSatlLinkId;
                case "modulelicenseid":
                    return ModuleLicenseId;
                case "satelliteid":
                    return SatelliteId;
                case "validfrom":
                    return ValidFrom;
                case "validto":
                    return ValidTo;
                case "licensenumber":
                    return LicenseNumber;
                case "comment":
                    return Comment;
                case "encryptedcheck":
                    return EncryptedCheck;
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


                // An unknown name throws rather than yielding an empty value, so a misspelt field
                // name fails at once.
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        // Values are cast straight to the field's type; a boxed value of another type, such as a
        // long for an int field, throws InvalidCastException.
        set
        {
            // Assignments go through the properties, so write right is demanded only when the
            // value actually changes. Unboxing a null into an int, uint, short or DateTime field
            // throws NullReferenceException.
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                // The key comes only from the database, through OnLoad, SetPrimaryKey or the
                // primary-key index, never from a caller.
                case @"licensesatllinkid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case @"modulelicenseid":
                    ModuleLicenseId = (int)value;
                    break;
                case @"satelliteid":
                    SatelliteId = (int)value;
                    break;
                case @"validfrom":
                    ValidFrom = (DateTime)value;
                    break;
                case @"validto":
                    ValidTo = (DateTime)value;
                    break;
                case @"licensenumber":
                    // Passing the int 5 here throws InvalidCastException even though 5 fits in a
                    // uint; the value must be boxed as 5u.
                    LicenseNumber = (uint)value;
                    break;
                case @"comment":
                    // A null string is accepted and stored in the current field; it then differs
                    // from the empty persisted default, so the row turns dirty.
                    Comment = (string)value;
                    break;
                case @"encryptedcheck":
                    EncryptedCheck = (string)value;
                    break;
                case @"registered":
                    Registered = (DateTime)value;
                    break;
                case @"registeredassociateid":
                    RegisteredAssociateId = (int)value;
                    break;
                case @"updated":
                    Updated = (DateTime)value;
                    break;
                case @"updatedassociateid":
                    UpdatedAssociateId = (int)value;
                    break;
                case @"updatedcount":
                    // Likewise an int such as 3 must be passed as (short)3, or the unboxing cast
                    // throws.
                    UpdatedCount = (short)value;
                    break;


                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }
    }

    /// <summary>
    /// Same mapping as the indexer setter. Keep both in step when adding fields.
    /// </summary>
    protected override void InternalSetValue(string fieldName, object? value)
    {
        // Like the indexer, each assignment runs through a property setter, so write rights are
        // checked here as well.
        switch (fieldName.ToLowerInvariant().Replace("_", ""))
        {
            case @"licensesatllinkid":
                throw new SoException("It is not possible assign a value to the primary key.", true);
            case @"modulelicenseid":
                ModuleLicenseId = (int)value;
                break;
            case @"satelliteid":
                SatelliteId = (int)value;
                break;
            case @"validfrom":
                ValidFrom = (DateTime)value;
                break;
            case @"validto":
                ValidTo = (DateTime)value;
                break;
            case @"licensenumber":
                LicenseNumber = (uint)value;
                break;
            case @"comment":
                Comment = (string)value;
                break;
            case @"encryptedcheck":
                EncryptedCheck = (string)value;
                break;
            case @"registered":
                Registered = (DateTime)value;
                break;
            case @"registeredassociateid":
                RegisteredAssociateId = (int)value;
                break;
            case @"updated":
                Updated = (DateTime)value;
                break;
            case @"updatedassociateid":
                UpdatedAssociateId = (int)value;
                break;
            case @"updatedcount":
                UpdatedCount = (short)value;
                break;


            default:
                throw new ArgumentException("Unknown field: " + fieldName);
        }
    }

    /// <summary>
    /// A row that is not new only answers for fields of its own TableInfo instance; a new row
    /// accepts any table info for the same table. Otherwise it returns null.
    /// </summary>
    public override object? GetPersistedFieldValue(FieldInfo field)
    {
        if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
        {
            // Read rights are looked up on this row's own _tableInfo fields, not on the field
            // passed in, so a new row answering for another table info of the same table still
            // applies its own rights.
            switch (field.Name.ToLowerInvariant().Replace("_", ""))
            {
                case "licensesatllinkid":
                    // Without read right the type's empty value is returned, so callers cannot
                    // tell a hidden value from a stored zero; use IsPersistedFieldValueKnown for
                    // that.
                    return _sentries.FieldRight(_tableInfo.LicenseSatlLinkId).CanDo(EFieldRight.Read)
                        ? _persistedLicenseSatlLinkId
                        : 0;
                case "modulelicenseid":
                    return _sentries.FieldRight(_tableInfo.ModuleLicenseId).CanDo(EFieldRight.Read)
                        ? _persistedModuleLicenseId
                        : 0;
                case "satelliteid":
                    return _sentries.FieldRight(_tableInfo.SatelliteId).CanDo(EFieldRight.Read)
                        ? _persistedSatelliteId
                        : 0;
                case "validfrom":
                    return _sentries.FieldRight(_tableInfo.ValidFrom).CanDo(EFieldRight.Read)
                        ? _persistedValidFrom
                        : DateTime.MinValue;
                case "validto":
                    return _sentries.FieldRight(_tableInfo.ValidTo).CanDo(EFieldRight.Read)
                        ? _persistedValidTo
                        : DateTime.MinValue;
                case "licensenumber":
                    return _sentries.FieldRight(_tableInfo.LicenseNumber).CanDo(EFieldRight.Read)
                        ? (uint)_persistedLicenseNumber
                        : 0;
                case "comment":
                    return _sentries.FieldRight(_tableInfo.Comment).CanDo(EFieldRight.Read)
                        ? _persistedComment
                        : string.Empty;
                case "encryptedcheck":
                    return _sentries.FieldRight(_tableInfo.EncryptedCheck).CanDo(EFieldRight.Read)
                        ? _persistedEncryptedCheck
                        : string.Empty;
                case "registered":
                    return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read)
                        ? _persistedRegistered
                        : DateTime.MinValue;
                case "registeredassociateid":
                    return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read)
                        ? _persistedRegisteredAssociateId
                        : 0;
                case "updated":
                    return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read)
                        ? _persistedUpdated
                        : DateTime.MinValue;
                case "updatedassociateid":
                    return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read)
                        ? _persistedUpdatedAssociateId
                        : 0;
                case "updatedcount":
                    return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read)
                        ? _persistedUpdatedCount
                        : (short)0;


                default:
                    throw new ArgumentException("Unknown field: " + field.Name);
            }
        }

        // Null means the field belongs to another table or, for a loaded row, to a different table
        // info instance; it does not mean the stored value is empty.
        return null;
    }

    /// <summary>
    /// False for unknown field names, where GetPersistedFieldValue throws instead.
    /// </summary>
    public override bool IsPersistedFieldValueKnown(FieldInfo field)
    {
        // Same guard as GetPersistedFieldValue, so both methods answer for exactly the same
        // fields.
        if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
        {
            switch (field.Name.ToLowerInvariant().Replace("_", ""))
            {
                case "licensesatllinkid":
                    return _sentries.FieldRight(_tableInfo.LicenseSatlLinkId).CanDo(EFieldRight.Read);
                case "modulelicenseid":
                    return _sentries.FieldRight(_tableInfo.ModuleLicenseId).CanDo(EFieldRight.Read);
                case "satelliteid":
                    return _sentries.FieldRight(_tableInfo.SatelliteId).CanDo(EFieldRight.Read);
                case "validfrom":
                    return _sentries.FieldRight(_tableInfo.ValidFrom).CanDo(EFieldRight.Read);
                case "validto":
                    return _sentries.FieldRight(_tableInfo.ValidTo).CanDo(EFieldRight.Read);
                case "licensenumber":
                    return _sentries.FieldRight(_tableInfo.LicenseNumber).CanDo(EFieldRight.Read);
                case "comment":
                    return _sentries.FieldRight(_tableInfo.Comment).CanDo(EFieldRight.Read);
                case "encryptedcheck":
                    return _sentries.FieldRight(_tableInfo.EncryptedCheck).CanDo(EFieldRight.Read);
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

        // Reached for fields this row does not answer for, and for names the switch does not list,
        // since it has no default case.
        return false;
    }

    #endregion

    /// <summary>
    /// The null-forgiving cast assumes the factory returns a LicenseSatlLinkRow. The new row's
    /// persisted key is 0, so it reports IsNew until saved.
    /// </summary>
    public static LicenseSatlLinkRow CreateNew()
    {
        return (LicenseSatlLinkRow)ClassFactory.Create(typeof(LicenseSatlLinkRow))!;
    }

    /// <summary>
    /// If the key column reads as null, for example from an outer join with no match, the new empty
    /// row is returned rather than null.
    /// </summary>
    public static LicenseSatlLinkRow? GetFromReader(SoDataReader reader, LicenseSatlLinkTableInfo tableInfo)
    {
        LicenseSatlLinkRow licenseSatlLinkRow = CreateNew();

        // Only the key column is tested for null; once it is present, OnLoad casts every other
        // column directly, so each of those must also be non-null and of the exact type.
        if (reader[tableInfo.LicenseSatlLinkId] != null)
        {
            licenseSatlLinkRow.Load(reader, tableInfo);
        }

        return licenseSatlLinkRow;
    }

    public static async Task<LicenseSatlLinkRow?> GetFromIdxLicenseSatlLinkIdAsync(int licenseSatlLinkId,
        CancellationToken cancellationToken = default)
    {
        // The key index is handed to a new row through the factory, so the row is created with
        // this index's table info before it loads.
        var idxLicenseSatlLinkIdIndex = new IdxLicenseSatlLinkId(licenseSatlLinkId);
        return await idxLicenseSatlLinkIdIndex.ToLicenseSatlLinkRowAsync(cancellationToken);
    }

    public static async Task<LicenseSatlLinkRow?> GetFromIdxModuleLicenseIdSatelliteIdAsync(int moduleLicenseId,
        int satelliteId, CancellationToken cancellationToken = default)
    {
        // Looks the row up by the pair of module-license and satellite ids instead of the key,
        // through the same single-row load path as the key lookup.
        var idxModuleLicenseIdSatelliteIdIndex = new IdxModuleLicenseIdSatelliteId(moduleLicenseId, satelliteId);
        return await idxModuleLicenseIdSatelliteIdIndex.ToLicenseSatlLinkRowAsync(cancellationToken);
    }

    #region Properties

    /// <summary>
    /// Returns whatever _tableInfo holds now, which may be the constructor's choice or the table
    /// info OnLoad last received.
    /// </summary>
    public override TableInfo TableInfo => _tableInfo;

    /// <summary>
    /// Same object as TableInfo, typed so callers can reach this table's named fields without a
    /// cast.
    /// </summary>
    public LicenseSatlLinkTableInfo LicenseSatlLinkTableInfo => _tableInfo;

    #endregion

    #region Methods

    public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
    {
        // Defaults are chosen entirely by RowDefaulter according to the strategy; this row adds
        // nothing of its own.
        await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
    }

    public override string ToString()
    {
        // Trace: after SetRowAsNew with Comment "x" and an empty EncryptedCheck, the result is
        // "LicenseSatlLink [New] [Dirty] (-1) x, ", trailing comma and space included.
        string toString = @"LicenseSatlLink ";
        if (IsNew)
        {
            toString += @"[New] ";
        }

        if (IsDirty)
        {
            toString += @"[Dirty] ";
        }

        // A new row shows its placeholder key here: 0 from construction, or -1 after SetRowAsNew.
        toString += "(" + LicenseSatlLinkId.ToString(CultureInfo.CurrentCulture.NumberFormat) + ") ";

        // The raw current fields are used instead of the properties, so comment and encrypted
        // check appear here even without read right.
        if (_currentComment != string.Empty)
        {
            toString += _currentComment + ", ";
        }

        if (_currentEncryptedCheck != string.Empty)
        {
            toString += _currentEncryptedCheck + ", ";
        }


        return toString;
    }

    #endregion

    #region TableRowBase overrides

    /// <summary>
    /// Uses the current key, which SetPrimaryKey fills after an insert.
    /// </summary>
    protected override Parameter InnerPrimaryKeyValue => S.Parameter(Convert.ToInt32(_currentLicenseSatlLinkId));

    /// <summary>
    /// Names the key column of the row's current table info; InnerPrimaryKeyValue supplies the
    /// value that goes with it.
    /// </summary>
    protected override FieldInfo InnerPrimaryKey => _tableInfo.LicenseSatlLinkId;

    /// <summary>
    /// Newness rests only on the persisted key being 0, so a stored row with key 0 would be treated
    /// as new.
    /// </summary>
    public override bool IsNew => _persistedLicenseSatlLinkId == 0;

    /// <summary>
    /// Current -1 against persisted 0 makes IsDirty true even if no other field changed, so the row
    /// will be inserted.
    /// </summary>
    public override void SetRowAsNew()
    {
        // Only the key changes; the other persisted values stay. Because an insert sends every
        // current column, values carried over from a loaded row are inserted as they are.
        _persistedLicenseSatlLinkId = 0;
        _currentLicenseSatlLinkId = -1;
    }

    /// <summary>
    /// Values are compared, not edit history: changing ValidTo and then setting it back to its
    /// loaded value leaves the row clean again.
    /// </summary>
    public override bool IsDirty
    {
        get
        {
            // The key is compared too, so a row marked by SetRowAsNew counts as dirty.
            return _currentLicenseSatlLinkId != _persistedLicenseSatlLinkId ||
                   _currentModuleLicenseId != _persistedModuleLicenseId ||
                   _currentSatelliteId != _persistedSatelliteId || _currentValidFrom != _persistedValidFrom ||
                   _currentValidTo != _persistedValidTo || _currentLicenseNumber != _persistedLicenseNumber ||
                   _currentComment != _persistedComment ||
                   _currentEncryptedCheck != _persistedEncryptedCheck || _currentRegistered != _persistedRegistered ||
                   _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
                   _currentUpdated != _persistedUpdated ||
                   _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
                   _currentUpdatedCount != _persistedUpdatedCount;
        }
    }

    protected override ArgumentParameterCollection InnerFieldValuePairs
    {
        get
        {
            // A fresh collection is built on every read, so it reflects the current values at the
            // moment it is asked for.
            var fieldValuePairs = new ArgumentParameterCollection();

            // An insert sends every column, including the placeholder key.
            if (IsNew)
            {
                // For a row marked by SetRowAsNew this sends -1 as the key; a row that was only
                // constructed sends 0.
                fieldValuePairs[_tableInfo.LicenseSatlLinkId] = S.Parameter(_currentLicenseSatlLinkId);
                fieldValuePairs[_tableInfo.ModuleLicenseId] = S.Parameter(_currentModuleLicenseId);
                fieldValuePairs[_tableInfo.SatelliteId] = S.Parameter(_currentSatelliteId);
                fieldValuePairs[_tableInfo.ValidFrom] = S.Parameter(_currentValidFrom);
                fieldValuePairs[_tableInfo.ValidTo] = S.Parameter(_currentValidTo);
                fieldValuePairs[_tableInfo.LicenseNumber] = S.Parameter(_currentLicenseNumber);
                fieldValuePairs[_tableInfo.Comment] = S.Parameter(_currentComment);
                fieldValuePairs[_tableInfo.EncryptedCheck] = S.Parameter(_currentEncryptedCheck);
                fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                // Only UpdatedCount passes the extra true flag, in both the insert and the update
                // branch.
                fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
            }
            else
            {
                // An UPDATE targets the persisted key, so a changed current key is refused instead
                // of being written to another row.
                if (_currentLicenseSatlLinkId != _persistedLicenseSatlLinkId)
                {
                    // For example, SetPrimaryKey(7) on a row loaded with key 5 makes this throw
                    // until Reset restores 5.
                    throw new SoIllegalOperationException(
                        "The persisted and current primary key (e.g. LicenseSatlLink.LicenseSatlLinkId) should be the same for an SQL UPDATE command!", true);
                }

                // Only changed columns are sent, so an unchanged row yields an empty collection.
                if (_currentModuleLicenseId != _persistedModuleLicenseId)
                {
                    fieldValuePairs[_tableInfo.ModuleLicenseId] = S.Parameter(_currentModuleLicenseId);
                }

                if (_currentSatelliteId != _persistedSatelliteId)
                {
                    fieldValuePairs[_tableInfo.SatelliteId] = S.Parameter(_currentSatelliteId);
                }

                if (_currentValidFrom != _persistedValidFrom)
                {
                    fieldValuePairs[_tableInfo.ValidFrom] = S.Parameter(_currentValidFrom);
                }

                if (_currentValidTo != _persistedValidTo)
                {
                    fieldValuePairs[_tableInfo.ValidTo] = S.Parameter(_currentValidTo);
                }

                if (_currentLicenseNumber != _persistedLicenseNumber)
                {
                    fieldValuePairs[_tableInfo.LicenseNumber] = S.Parameter(_currentLicenseNumber);
                }

                if (_currentComment != _persistedComment)
                {
                    fieldValuePairs[_tableInfo.Comment] = S.Parameter(_currentComment);
                }

                if (_currentEncryptedCheck != _persistedEncryptedCheck)
                {
                    fieldValuePairs[_tableInfo.EncryptedCheck] = S.Parameter(_currentEncryptedCheck);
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

            // For a loaded row whose only edit was Comment, the collection holds just the Comment
            // column.
            return fieldValuePairs;
        }
    }

    #endregion

    #region Properties

    /// <summary>
    /// The key getter has no rights check and returns the current key, which may be the -1
    /// placeholder or a key from SetPrimaryKey whose save has not yet completed.
    /// </summary>
    public virtual int LicenseSatlLinkId => _currentLicenseSatlLinkId;

    public virtual int ModuleLicenseId
    {
        // While saving, the real value is returned even without read right, so hidden fields are
        // still written unchanged.
        get => IsSaving || _sentries.FieldRight(_tableInfo.ModuleLicenseId).CanDo(EFieldRight.Read)
            ? _currentModuleLicenseId
            : 0;
        set
        {
            // Write right is demanded only for a real change; assigning the same value never
            // throws.
            if (_currentModuleLicenseId != value)
            {
                _sentries.FieldRight(_tableInfo.ModuleLicenseId).DemandRight(EFieldRight.Write);
                _currentModuleLicenseId = value;
            }
        }
    }

    public virtual int SatelliteId
    {
        get => IsSaving || _sentries.FieldRight(_tableInfo.SatelliteId).CanDo(EFieldRight.Read)
            ? _currentSatelliteId
            : 0;
        set
        {
            if (_currentSatelliteId != value)
            {
                _sentries.FieldRight(_tableInfo.SatelliteId).DemandRight(EFieldRight.Write);
                _currentSatelliteId = value;
            }
        }
    }

    public virtual DateTime ValidFrom
    {
        get => IsSaving || _sentries.FieldRight(_tableInfo.ValidFrom).CanDo(EFieldRight.Read)
            ? _currentValidFrom
            : DateTime.MinValue;
        set
        {
            if (_currentValidFrom != value)
            {
                _sentries.FieldRight(_tableInfo.ValidFrom).DemandRight(EFieldRight.Write);
                _currentValidFrom = value;
            }
        }
    }

    public virtual DateTime ValidTo
    {
        get => IsSaving || _sentries.FieldRight(_tableInfo.ValidTo).CanDo(EFieldRight.Read)
            ? _currentValidTo
            : DateTime.MinValue;
        set
        {
            if (_currentValidTo != value)
            {
                _sentries.FieldRight(_tableInfo.ValidTo).DemandRight(EFieldRight.Write);
                _currentValidTo = value;
            }
        }
    }

    public virtual uint LicenseNumber
    {
        get => IsSaving || _sentries.FieldRight(_tableInfo.LicenseNumber).CanDo(EFieldRight.Read)
            ? _currentLicenseNumber
            : 0;
        set
        {
            if (_currentLicenseNumber != value)
            {
                _sentries.FieldRight(_tableInfo.LicenseNumber).DemandRight(EFieldRight.Write);
                _currentLicenseNumber = value;
            }
        }
    }

    public virtual string Comment
    {
        get => IsSaving || _sentries.FieldRight(_tableInfo.Comment).CanDo(EFieldRight.Read)
            ? _currentComment
            : string.Empty;
        set
        {
            if (_currentComment != value)
            {
                _sentries.FieldRight(_tableInfo.Comment).DemandRight(EFieldRight.Write);
                _currentComment = value;
            }
        }
    }

    public virtual string EncryptedCheck
    {
        get => IsSaving || _sentries.FieldRight(_tableInfo.EncryptedCheck).CanDo(EFieldRight.Read)
            ? _currentEncryptedCheck
            : string.Empty;
        set
        {
            if (_currentEncryptedCheck != value)
            {
                _sentries.FieldRight(_tableInfo.EncryptedCheck).DemandRight(EFieldRight.Write);
                _currentEncryptedCheck = value;
            }
        }
    }

    public virtual DateTime Registered
    {
        get => IsSaving || _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read)
            ? _currentRegistered
            : DateTime.MinValue;
        set
        {
            if (_currentRegistered != value)
            {
                _sentries.FieldRight(_tableInfo.Registered).DemandRight(EFieldRight.Write);
                _currentRegistered = value;
            }
        }
    }

    public virtual int RegisteredAssociateId
    {
        get => IsSaving || _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read)
            ? _currentRegisteredAssociateId
            : 0;
        set
        {
            if (_currentRegisteredAssociateId != value)
            {
                _sentries.FieldRight(_tableInfo.RegisteredAssociateId).DemandRight(EFieldRight.Write);
                _currentRegisteredAssociateId = value;
            }
        }
    }

    public virtual DateTime Updated
    {
        get => IsSaving || _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read)
            ? _currentUpdated
            : DateTime.MinValue;
        set
        {
            if (_currentUpdated != value)
            {
                _sentries.FieldRight(_tableInfo.Updated).DemandRight(EFieldRight.Write);
                _currentUpdated = value;
            }
        }
    }

    public virtual int UpdatedAssociateId
    {
        get => IsSaving || _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read)
            ? _currentUpdatedAssociateId
            : 0;
        set
        {
            if (_currentUpdatedAssociateId != value)
            {
                _sentries.FieldRight(_tableInfo.UpdatedAssociateId).DemandRight(EFieldRight.Write);
                _currentUpdatedAssociateId = value;
            }
        }
    }

    public virtual short UpdatedCount
    {
        get => IsSaving || _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read)
            ? _currentUpdatedCount
            : (short)0;
        set
        {
            if (_currentUpdatedCount != value)
            {
                _sentries.FieldRight(_tableInfo.UpdatedCount).DemandRight(EFieldRight.Write);
                _currentUpdatedCount = value;
            }
        }
    }

    #endregion

    /// <summary>
    /// Resets current values to be the same as the persisted values.
    /// </summary>
    protected override void Reset()
    {
        // The key is reset too, undoing SetRowAsNew and SetPrimaryKey.
        _currentLicenseSatlLinkId = _persistedLicenseSatlLinkId;
        _currentModuleLicenseId = _persistedModuleLicenseId;
        _currentSatelliteId = _persistedSatelliteId;
        _currentValidFrom = _persistedValidFrom;
        _currentValidTo = _persistedValidTo;
        _currentLicenseNumber = _persistedLicenseNumber;
        _currentComment = _persistedComment;
        _currentEncryptedCheck = _persistedEncryptedCheck;
        _currentRegistered = _persistedRegistered;
        _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
        _currentUpdated = _persistedUpdated;
        _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
        _currentUpdatedCount = _persistedUpdatedCount;
    }

    /// <summary>
    /// Direct casts need each column non-null and of the exact CLR type; a null or widened column
    /// throws InvalidCastException here.
    /// </summary>
    protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
    {
        // The cast needs a LicenseSatlLinkTableInfo; any other table info throws
        // InvalidCastException. Assigning it first makes every column read below use the loader's
        // table info.
        _tableInfo = (LicenseSatlLinkTableInfo)tableInfo;

        // Setting the persisted key from the reader is what makes a loaded row with a non-zero key
        // stop counting as new.
        _persistedLicenseSatlLinkId = (int)reader[_tableInfo.LicenseSatlLinkId];
        _persistedModuleLicenseId = (int)reader[_tableInfo.ModuleLicenseId];
        _persistedSatelliteId = (int)reader[_tableInfo.SatelliteId];
        _persistedValidFrom = (DateTime)reader[_tableInfo.ValidFrom];
        _persistedValidTo = (DateTime)reader[_tableInfo.ValidTo];
        _persistedLicenseNumber = (uint)reader[_tableInfo.LicenseNumber];
        _persistedComment = (string)reader[_tableInfo.Comment];
        _persistedEncryptedCheck = (string)reader[_tableInfo.EncryptedCheck];
        _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
        _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
        _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
        _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
        _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];


        // Current values are set equal to what was loaded, so a freshly loaded row is clean.
        Reset();
    }

    /// <summary>
    /// Changes only the current key; OnSavedAsync then copies it to the persisted key, ending
    /// IsNew.
    /// </summary>
    protected override void SetPrimaryKey(int primaryKey)
    {
        // Trace: a row marked new has current key -1; if an insert yields 42, this sets current to
        // 42 while persisted stays 0, so IsNew stays true until OnSavedAsync copies 42 across.
        _currentLicenseSatlLinkId = primaryKey;
    }

    protected override async Task OnSaveAsync(BatchSave batchSave)
    {
        // Passes the batch straight to the base class with no extra work for this table.
        await base.OnSaveAsync(batchSave);
    }

    protected override async Task OnSavedAsync(bool bSucceeded)
    {
        // After a failed save the persisted values stay as they were, so the row remains dirty and
        // can be saved again.
        if (bSucceeded)
        {
            // Only an insert or an update copies values; any other SqlType leaves the persisted
            // values untouched even when the save succeeded.
            if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                //WARNING: Add new fields here if they need to be updated when the row is saved
                //NOTE: If some fields are only saved in certain cases, the update must be done on an individual basis
                //in the OnSaveAndDo/OnSave unless this code is changed to do some if's
            {
                // Copying the key ends IsNew, as IsNew reads only this field, and copying every
                // column makes IsDirty false.
                _persistedLicenseSatlLinkId = _currentLicenseSatlLinkId;
                _persistedModuleLicenseId = _currentModuleLicenseId;
                _persistedSatelliteId = _currentSatelliteId;
                _persistedValidFrom = _currentValidFrom;
                _persistedValidTo = _currentValidTo;
                _persistedLicenseNumber = _currentLicenseNumber;
                _persistedComment = _currentComment;
                _persistedEncryptedCheck = _currentEncryptedCheck;
                _persistedRegistered = _currentRegistered;
                _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                _persistedUpdated = _currentUpdated;
                _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                _persistedUpdatedCount = _currentUpdatedCount;
            }
        }

        // The base handler runs after the copy, so IsNew and IsDirty already show the saved state
        // by then; it runs after a failed save too.
        await base.OnSavedAsync(bSucceeded);
    }

    /// <summary>
    /// Each current field is passed by ref, so the validator can change a value in place. Such a
    /// change lands only in the current copy and therefore makes the row dirty.
    /// </summary>
    public override void Validate(RowValidator rowValidator)
    {
        //WARNING: Add new fields here
        rowValidator.ValidateField(ref _currentLicenseSatlLinkId, _tableInfo.LicenseSatlLinkId);
        rowValidator.ValidateField(ref _currentModuleLicenseId, _tableInfo.ModuleLicenseId);
        rowValidator.ValidateField(ref _currentSatelliteId, _tableInfo.SatelliteId);
        rowValidator.ValidateField(ref _currentValidFrom, _tableInfo.ValidFrom);
        rowValidator.ValidateField(ref _currentValidTo, _tableInfo.ValidTo);
        rowValidator.ValidateField(ref _currentLicenseNumber, _tableInfo.LicenseNumber);
        rowValidator.ValidateField(ref _currentComment, _tableInfo.Comment);
        rowValidator.ValidateField(ref _currentEncryptedCheck, _tableInfo.EncryptedCheck);
        rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
        rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
        rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
        rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
        // Every column is validated, the key included, so a -1 placeholder from SetRowAsNew is
        // passed to the validator as well.
        rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
    }
}
