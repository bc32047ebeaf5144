using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data;

/// <summary>
/// Describes the UserGroupLink table, which links an associate (assoc_id) to a user group
/// (UserGroup_id) over a validity period.
/// </summary>
[DatabaseTable("UserGroupLink")]
[ExcludeFromCodeCoverage]
public class UserGroupLinkTableInfo : TableInfo
{
    [DatabaseField("UserGroupLink_id")]
    private readonly Int32FieldInfo _userGroupLinkId;

    [DatabaseField("assoc_id")]
    private readonly Int32FieldInfo _assocId;

    [DatabaseField("UserGroup_id")]
    private readonly Int32FieldInfo _userGroupId;

    [DatabaseField("remark")]
    private readonly StringFieldInfo _remark;

    [DatabaseField("validFrom")]
    private readonly DateTimeFieldInfo _validFrom;

    [DatabaseField("validTo")]
    private readonly DateTimeFieldInfo _validTo;

    [DatabaseField("registered")]
    private readonly DateTimeFieldInfo _registered;

    [DatabaseField("registered_associate_id")]
    private readonly Int32FieldInfo _registeredAssociateId;

    [DatabaseField("updated")]
    private readonly DateTimeFieldInfo _updated;

    [DatabaseField("updated_associate_id")]
    private readonly Int32FieldInfo _updatedAssociateId;

    /// <summary>
    /// Concurrency counter, which the other tables declare with the same UInt16 type and the same
    /// FieldDataType value.
    /// </summary>
    [DatabaseField("updatedCount")]
    private readonly UInt16FieldInfo _updatedCount;

    /// <summary>
    /// A checksum column. It is registered like any other string field, and its contents are not
    /// produced or checked in this class.
    /// </summary>
    [DatabaseField("encryptedCheck")]
    private readonly StringFieldInfo _encryptedCheck;

    private SoTable _definition;
    /// <summary>
    /// This name is passed to the base constructor and used as the dictionary lookup key for
    /// Definition, so it must match the DatabaseTable attribute above.
    /// </summary>
    public const string DictionaryTableName = "UserGroupLink";

    /// <summary>
    /// Returns the Dictionary table number for this table.
    /// </summary>
    public int DictionaryTableNumber => Definition.TableNumber;

    /// <summary>
    /// Returns the current runtime (database specific) definition of this table.
    /// </summary>
    [Obsolete("Use instance property Definition or static member DictionaryTableNumber", error: true)]
    public static SoTable RuntimeDefinition => QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

    /// <summary>
    /// Returns the current runtime (database specific) definition of this table.
    /// </summary>
    public override SoTable Definition
    {
        get
        {
            // Definition is resolved on first read and cached in this instance, so later reads
            // return the same SoTable without consulting the dictionary again.
            if (_definition == null)
            {
                lock (_defLock)
                {
                    // The table is looked up by its dictionary name rather than a fixed number,
                    // because the table number comes from the runtime, database-specific
                    // dictionary and is only known once QuadaDor.GetCurrent() is available.
                    _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                }
            }
            return _definition;
        }
    }

    /// <summary>
    /// Each instance has its own lock object, so lazy resolution of Definition in one table
    /// description never waits on another.
    /// </summary>
    private readonly object _defLock = new object();

    /// <summary>
    /// Every field is created against this instance with its column name. The name must match the
    /// DatabaseField attribute on the backing field.
    /// </summary>
    internal UserGroupLinkTableInfo() : base(DictionaryTableName)
    {
        _userGroupLinkId = new Int32FieldInfo(this, (FieldDataType)5, "UserGroupLink_id");
        _assocId = new Int32FieldInfo(this, (FieldDataType)5, "assoc_id");
        _userGroupId = new Int32FieldInfo(this, (FieldDataType)5, "UserGroup_id");
        _remark = new StringFieldInfo(this, (FieldDataType)13, "remark");
        _validFrom = new DateTimeFieldInfo(this, (FieldDataType)14, "validFrom");
        // ValidTo is nullable, and NULL means the link never expires. Filters on the validity
        // period must treat NULL as open-ended.
        _validTo = new DateTimeFieldInfo(this, (FieldDataType)14, "validTo");
        _registered = new DateTimeFieldInfo(this, (FieldDataType)15, "registered");
        _registeredAssociateId = new Int32FieldInfo(this, (FieldDataType)5, "registered_associate_id");
        _updated = new DateTimeFieldInfo(this, (FieldDataType)15, "updated");
        _updatedAssociateId = new Int32FieldInfo(this, (FieldDataType)5, "updated_associate_id");
        _updatedCount = new UInt16FieldInfo(this, (FieldDataType)7, "updatedCount");
        _encryptedCheck = new StringFieldInfo(this, (FieldDataType)13, "encryptedCheck");
        // Every field declared above must be passed here. A field left out is not registered with
        // the base TableInfo, even though its accessor still returns it.
        RegisterFields(_userGroupLinkId, _assocId, _userGroupId, _remark, _validFrom, _validTo, _registered, _registeredAssociateId, _updated, _updatedAssociateId,
            _updatedCount, _encryptedCheck);
    }

    public Int32FieldInfo UserGroupLinkId => _userGroupLinkId;

    /// <summary>Associate ID for the link</summary>
    public Int32FieldInfo AssocId => _assocId;

    public Int32FieldInfo UserGroupId => _userGroupId;

    /// <summary>Remark about this link</summary>
    public StringFieldInfo Remark => _remark;

    /// <summary>First date (inclusively) that the link is valid</summary>
    public DateTimeFieldInfo ValidFrom => _validFrom;

    /// <summary>
    /// Last date (inclusively) that the link is valid - NULL if it is valid indefinitely
    /// </summary>
    public DateTimeFieldInfo ValidTo => _validTo;

    /// <summary>Datestamp of record's registration</summary>
    public DateTimeFieldInfo Registered => _registered;

    /// <summary>Associate ID for who registered the record</summary>
    public Int32FieldInfo RegisteredAssociateId => _registeredAssociateId;

    /// <summary>Datestamp of record's last update</summary>
    public DateTimeFieldInfo Updated => _updated;

    /// <summary>Associate ID for who last updated the record</summary>
    public Int32FieldInfo UpdatedAssociateId => _updatedAssociateId;

    /// <summary>Concurrency counter</summary>
    public UInt16FieldInfo UpdatedCount => _updatedCount;

    /// <summary>Encrypted checksum for record</summary>
    public StringFieldInfo EncryptedCheck => _encryptedCheck;

    /// <summary>
    /// Inner join with table Associate on AssocId = Associate.AssociateId
    /// </summary>
    public TargetedInnerJoin<AssociateTableInfo> AssocId_InnerJoin_Associate
    {
        get
        {
            AssociateTableInfo associateTableInfo = TablesInfo.GetAssociateTableInfo();
            // A new join is built on every read, matching AssocId against Associate.AssociateId.
            // Being an inner join, it drops link rows with no matching associate.
            return new TargetedInnerJoin<AssociateTableInfo>(AssocId.Equal(associateTableInfo.AssociateId));
        }
    }

    /// <summary>
    /// Inner join with table UserGroup on UserGroupId = UserGroup.UserGroupId
    /// </summary>
    public TargetedInnerJoin<UserGroupTableInfo> UserGroupId_InnerJoin_UserGroup
    {
        get
        {
            UserGroupTableInfo userGroupTableInfo = TablesInfo.GetUserGroupTableInfo();
            // Link rows whose UserGroup_id has no matching UserGroup row are excluded by this
            // inner join.
            return new TargetedInnerJoin<UserGroupTableInfo>(UserGroupId.Equal(userGroupTableInfo.UserGroupId));
        }
    }

    /// <summary>
    /// Inner join with table Associate on RegisteredAssociateId = Associate.AssociateId
    /// </summary>
    public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
    {
        get
        {
            AssociateTableInfo associateTableInfo = TablesInfo.GetAssociateTableInfo();
            // RegisteredAssociateId and UpdatedAssociateId both join to Associate, so a query
            // using both joins refers to that table twice.
            return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(associateTableInfo.AssociateId));
        }
    }

    /// <summary>
    /// Inner join with table Associate on UpdatedAssociateId = Associate.AssociateId
    /// </summary>
    public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
    {
        get
        {
            AssociateTableInfo associateTableInfo = TablesInfo.GetAssociateTableInfo();
            return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(associateTableInfo.AssociateId));
        }
    }
}

/// <summary>
/// Describes the UserPreference table, where each row holds one value under a section and key, at a
/// preference level, for an owner.
/// </summary>
[DatabaseTable("UserPreference")]
[ExcludeFromCodeCoverage]
public class UserPreferenceTableInfo : TableInfo
{
    [DatabaseField("userpreference_id")]
    private readonly Int32FieldInfo _userpreferenceId;

    [DatabaseField("deflevel")]
    private readonly PreferenceLevelFieldInfo _deflevel;

    [DatabaseField("maxlevel")]
    private readonly PreferenceLevelFieldInfo _maxlevel;

    [DatabaseField("owner_id")]
    private readonly Int32FieldInfo _ownerId;

    [DatabaseField("prefsection")]
    private readonly StringFieldInfo _prefsection;

    [DatabaseField("prefkey")]
    private readonly StringFieldInfo _prefkey;

    [DatabaseField("prefvalue")]
    private readonly StringFieldInfo _prefvalue;

    [DatabaseField("registered")]
    private readonly DateTimeFieldInfo _registered;

    [DatabaseField("registered_associate_id")]
    private readonly Int32FieldInfo _registeredAssociateId;

    [DatabaseField("updated")]
    private readonly DateTimeFieldInfo _updated;

    [DatabaseField("updated_associate_id")]
    private readonly Int32FieldInfo _updatedAssociateId;

    [DatabaseField("updatedCount")]
    private readonly UInt16FieldInfo _updatedCount;

    private SoTable _definition;
    public const string DictionaryTableName = "UserPreference";

    /// <summary>
    /// Returns the Dictionary table number for this table.
    /// </summary>
    public int DictionaryTableNumber => Definition.TableNumber;

    /// <summary>
    /// Returns the current runtime (database specific) definition of this table.
    /// </summary>
    [Obsolete("Use instance property Definition or static member DictionaryTableNumber", error: true)]
    public static SoTable RuntimeDefinition => QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

    /// <summary>
    /// Returns the current runtime (database specific) definition of this table.
    /// </summary>
    public override SoTable Definition
    {
        get
        {
            if (_definition == null)
            {
                lock (_defLock)
                {
                    _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                }
            }
            return _definition;
        }
    }

    private readonly object _defLock = new object();

    /// <summary>
    /// Registration order follows the order of the field declarations and includes all twelve
    /// columns of UserPreference.
    /// </summary>
    internal UserPreferenceTableInfo() : base(DictionaryTableName)
    {
        _userpreferenceId = new Int32FieldInfo(this, (FieldDataType)5, "userpreference_id");
        // deflevel and maxlevel are typed as PreferenceLevel and built with the same FieldDataType
        // value as the UInt16 updatedCount.
        _deflevel = new PreferenceLevelFieldInfo(this, (FieldDataType)7, "deflevel");
        _maxlevel = new PreferenceLevelFieldInfo(this, (FieldDataType)7, "maxlevel");
        // owner_id holds either an associate id or a contact (person) id, so no join to Associate
        // is offered for it.
        _ownerId = new Int32FieldInfo(this, (FieldDataType)5, "owner_id");
        _prefsection = new StringFieldInfo(this, (FieldDataType)13, "prefsection");
        _prefkey = new StringFieldInfo(this, (FieldDataType)13, "prefkey");
        _prefvalue = new StringFieldInfo(this, (FieldDataType)13, "prefvalue");
        _registered = new DateTimeFieldInfo(this, (FieldDataType)15, "registered");
        _registeredAssociateId = new Int32FieldInfo(this, (FieldDataType)5, "registered_associate_id");
        _updated = new DateTimeFieldInfo(this, (FieldDataType)15, "updated");
        _updatedAssociateId = new Int32FieldInfo(this, (FieldDataType)5, "updated_associate_id");
        _updatedCount = new UInt16FieldInfo(this, (FieldDataType)7, "updatedCount");
        RegisterFields(_userpreferenceId, _deflevel, _maxlevel, _ownerId, _prefsection, _prefkey, _prefvalue, _registered, _registeredAssociateId, _updated,
            _updatedAssociateId, _updatedCount);
    }

    public Int32FieldInfo UserpreferenceId => _userpreferenceId;

    public PreferenceLevelFieldInfo Deflevel => _deflevel;

    public PreferenceLevelFieldInfo Maxlevel => _maxlevel;

    /// <summary>User associate or contact (person) id if not Assoc</summary>
    public Int32FieldInfo OwnerId => _ownerId;

    public StringFieldInfo Prefsection => _prefsection;

    public StringFieldInfo Prefkey => _prefkey;

    public StringFieldInfo Prefvalue => _prefvalue;

    /// <summary>Registration time</summary>
    public DateTimeFieldInfo Registered => _registered;

    /// <summary>Registered by associate</summary>
    public Int32FieldInfo RegisteredAssociateId => _registeredAssociateId;

    /// <summary>Update timestamp</summary>
    public DateTimeFieldInfo Updated => _updated;

    /// <summary>Which Associate who did the update</summary>
    public Int32FieldInfo UpdatedAssociateId => _updatedAssociateId;

    /// <summary>Concurrency count</summary>
    public UInt16FieldInfo UpdatedCount => _updatedCount;

    /// <summary>
    /// Inner join with table Associate on RegisteredAssociateId = Associate.AssociateId
    /// </summary>
    public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
    {
        get
        {
            AssociateTableInfo associateTableInfo = TablesInfo.GetAssociateTableInfo();
            return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(associateTableInfo.AssociateId));
        }
    }

    /// <summary>
    /// Inner join with table Associate on UpdatedAssociateId = Associate.AssociateId
    /// </summary>
    public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
    {
        get
        {
            AssociateTableInfo associateTableInfo = TablesInfo.GetAssociateTableInfo();
            return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(associateTableInfo.AssociateId));
        }
    }

    /// <summary>
    /// Restriction matching a single preference section, for use in a query's where clause. The
    /// value is sent as a query parameter rather than being written into the SQL text.
    /// </summary>
    public Restriction IdxPrefsection(string prefsection)
    {
        return Prefsection.Equal(S.Parameter(prefsection));
    }

    public Restriction IdxPrefsectionPrefkey(string prefsection, string prefkey)
    {
        // Section and key are combined with AND, so a row must match both. For example, ("mail",
        // "signature") matches only rows whose prefsection is "mail" and whose prefkey is
        // "signature".
        return Prefsection.Equal(S.Parameter(prefsection)).And(Prefkey.Equal(S.Parameter(prefkey)));
    }

    public Restriction IdxPrefsectionPrefkeyDeflevel(string prefsection, string prefkey, PreferenceLevel deflevel)
    {
        // Adds the deflevel condition to the section and key match. The three conditions are
        // chained in the same order as in the method name.
        return Prefsection.Equal(S.Parameter(prefsection)).And(Prefkey.Equal(S.Parameter(prefkey))).And(Deflevel.Equal(S.Parameter(deflevel)));
    }
}

/// <summary>
/// Describes the UserRoleLink table, which links an associate (associate_id) to a role (role_id).
/// </summary>
[DatabaseTable("UserRoleLink")]
[ExcludeFromCodeCoverage]
public class UserRoleLinkTableInfo : TableInfo
{
    [DatabaseField("UserRoleLink_id")]
    private readonly Int32FieldInfo _userRoleLinkId;

    [DatabaseField("associate_id")]
    private readonly Int32FieldInfo _associateId;

    [DatabaseField("role_id")]
    private readonly Int32FieldInfo _roleId;

    /// <summary>
    /// linkType is declared as a plain FieldInfo rather than a typed subclass, so queries get only
    /// the comparisons available on the base class.
    /// </summary>
    [DatabaseField("linkType")]
    private readonly FieldInfo _linkType;

    [DatabaseField("encryptedCheck")]
    private readonly StringFieldInfo _encryptedCheck;

    [DatabaseField("registered")]
    private readonly DateTimeFieldInfo _registered;

    [DatabaseField("registered_associate_id")]
    private readonly Int32FieldInfo _registeredAssociateId;

    [DatabaseField("updated")]
    private readonly DateTimeFieldInfo _updated;

    [DatabaseField("updated_associate_id")]
    private readonly Int32FieldInfo _updatedAssociateId;

    [DatabaseField("updatedCount")]
    private readonly UInt16FieldInfo _updatedCount;

    private SoTable _definition;
    public const string DictionaryTableName = "UserRoleLink";

    /// <summary>
    /// Returns the Dictionary table number for this table.
    /// </summary>
    public int DictionaryTableNumber => Definition.TableNumber;

    /// <summary>
    /// Returns the current runtime (database specific) definition of this table.
    /// </summary>
    [Obsolete("Use instance property Definition or static member DictionaryTableNumber", error: true)]
    public static SoTable RuntimeDefinition => QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

    /// <summary>
    /// Returns the current runtime (database specific) definition of this table.
    /// </summary>
    public override SoTable Definition
    {
        get
        {
            if (_definition == null)
            {
                lock (_defLock)
                {
                    _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                }
            }
            return _definition;
        }
    }

    private readonly object _defLock = new object();

    /// <summary>
    /// The ten fields are created and registered here. The join accessors below rely on
    /// AssociateId, RoleId and the audit ids already being set.
    /// </summary>
    internal UserRoleLinkTableInfo() : base(DictionaryTableName)
    {
        _userRoleLinkId = new Int32FieldInfo(this, (FieldDataType)5, "UserRoleLink_id");
        _associateId = new Int32FieldInfo(this, (FieldDataType)5, "associate_id");
        _roleId = new Int32FieldInfo(this, (FieldDataType)5, "role_id");
        // linkType is built with a different FieldDataType value from the other field kinds in
        // this file, which is why the untyped FieldInfo is used for it.
        _linkType = new FieldInfo(this, (FieldDataType)10, "linkType");
        _encryptedCheck = new StringFieldInfo(this, (FieldDataType)13, "encryptedCheck");
        _registered = new DateTimeFieldInfo(this, (FieldDataType)15, "registered");
        _registeredAssociateId = new Int32FieldInfo(this, (FieldDataType)5, "registered_associate_id");
        _updated = new DateTimeFieldInfo(this, (FieldDataType)15, "updated");
        _updatedAssociateId = new Int32FieldInfo(this, (FieldDataType)5, "updated_associate_id");
        _updatedCount = new UInt16FieldInfo(this, (FieldDataType)7, "updatedCount");
        RegisterFields(_userRoleLinkId, _associateId, _roleId, _linkType, _encryptedCheck, _registered, _registeredAssociateId, _updated, _updatedAssociateId,
            _updatedCount);
    }

    public Int32FieldInfo UserRoleLinkId => _userRoleLinkId;

    public Int32FieldInfo AssociateId => _associateId;

    public Int32FieldInfo RoleId => _roleId;

    public FieldInfo LinkType => _linkType;

    /// <summary>Encrypted checksum for record</summary>
    public StringFieldInfo EncryptedCheck => _encryptedCheck;

    /// <summary>Datestamp of record's registration</summary>
    public DateTimeFieldInfo Registered => _registered;

    /// <summary>Associate ID for who registered the record</summary>
    public Int32FieldInfo RegisteredAssociateId => _registeredAssociateId;

    /// <summary>Datestamp of record's last update</summary>
    public DateTimeFieldInfo Updated => _updated;

    /// <summary>Associate ID for who last updated the record</summary>
    public Int32FieldInfo UpdatedAssociateId => _updatedAssociateId;

    /// <summary>Concurrency counter</summary>
    public UInt16FieldInfo UpdatedCount => _updatedCount;

    /// <summary>
    /// Inner join with table Associate on AssociateId = Associate.AssociateId
    /// </summary>
    public TargetedInnerJoin<AssociateTableInfo> AssociateId_InnerJoin_Associate
    {
        get
        {
            AssociateTableInfo associateTableInfo = TablesInfo.GetAssociateTableInfo();
            // This inner join on associate_id omits link rows whose associate has no Associate
            // row.
            return new TargetedInnerJoin<AssociateTableInfo>(AssociateId.Equal(associateTableInfo.AssociateId));
        }
    }

    /// <summary>
    /// Inner join with table Role on RoleId = Role.RoleId
    /// </summary>
    public TargetedInnerJoin<RoleTableInfo> RoleId_InnerJoin_Role
    {
        get
        {
            RoleTableInfo roleTableInfo = TablesInfo.GetRoleTableInfo();
            // This inner join on role_id omits link rows whose role has no Role row.
            return new TargetedInnerJoin<RoleTableInfo>(RoleId.Equal(roleTableInfo.RoleId));
        }
    }

    /// <summary>
    /// Inner join with table Associate on RegisteredAssociateId = Associate.AssociateId
    /// </summary>
    public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
    {
        get
        {
            AssociateTableInfo associateTableInfo = TablesInfo.GetAssociateTableInfo();
            return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(associateTableInfo.AssociateId));
        }
    }

    /// <summary>
    /// Inner join with table Associate on UpdatedAssociateId = Associate.AssociateId
    /// </summary>
    public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
    {
        get
        {
            AssociateTableInfo associateTableInfo = TablesInfo.GetAssociateTableInfo();
            return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(associateTableInfo.AssociateId));
        }
    }
}
