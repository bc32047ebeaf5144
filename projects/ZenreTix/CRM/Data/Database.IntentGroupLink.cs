namespace ZenreTix.CRM.Data;

using System;
using System.Collections.Generic;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using System.Diagnostics.CodeAnalysis;

/// <summary>
/// A database table object. Represents the table 'IntentGroupLink' (the table is registered on construction).
/// </summary>
[DatabaseTable("IntentGroupLink")]
[ExcludeFromCodeCoverage]
public class IntentGroupLinkTableInfo : TableInfo
{
    /// <summary>
    /// Column handle for the row key. The attribute name must stay equal to the column name passed
    /// to its constructor call below.
    /// </summary>
    [DatabaseField("intentgrouplink_id")] private readonly Int32FieldInfo _intentgrouplinkId;

    /// <summary>
    /// The database table IntentGroupLink.
    /// </summary>
    public const string DictionaryTableName = "IntentGroupLink";

    // Note that it is a property instead of a field. This is to avoid the construction-order fiasco
    // where a static IntentGroupLink. would be referenced from another singleton.
    /// <summary>Gets the dictionary table definition.</summary>
    public int DictionaryTableNumber { get => Definition.TableNumber; }

    /// <summary>
    /// Full information about the database table. This information object has references to the entire meta-system.
    /// </summary>
    [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
    public static SoTable RuntimeDefinition
    {
        // Compile-time error for any caller because the Obsolete flag is true, so this body is
        // only reachable by reflection.
        get
        {
            // Unlike Definition, this looks the table up by name on every call and keeps no cached
            // copy.
            return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
        }
    }

    /// <summary>
    /// Links a row to an intent. IntentId_InnerJoin_Intent below pairs it with the intent key.
    /// </summary>
    [DatabaseField("intent_id")] private readonly Int32FieldInfo _intentId;

    /// <summary>
    /// Named group_id here, but it joins to user_group_id on the user group table, so the two
    /// column names differ.
    /// </summary>
    [DatabaseField("group_id")] private readonly Int32FieldInfo _groupId;

    [DatabaseField("registered")] private readonly DateTimeFieldInfo _registered;

    [DatabaseField("registered_associate_id")] private readonly Int32FieldInfo _registeredAssociateId;

    [DatabaseField("updated")] private readonly DateTimeFieldInfo _updated;

    [DatabaseField("updated_associate_id")] private readonly Int32FieldInfo _updatedAssociateId;

    /// <summary>
    /// Held as an unsigned 16-bit value, so the handle covers 0 to 65535.
    /// </summary>
    [DatabaseField("updatedCount")] private readonly UInt16FieldInfo _updatedCount;

    /// <summary>
    /// Stays null until Definition is first read; after that it holds the cached dictionary entry.
    /// </summary>
    SoTable _definition = null;

    /// <summary>
    /// Per-instance lock used only around the first assignment of _definition.
    /// </summary>
    object _defLock = new object();

    /// <summary>Full information about the database table. This information object has references to the entire meta-system.</summary>
    public override SoTable Definition
    {
        get
        {
            // Once the entry is cached, later reads return it without touching QuadaDor or the
            // lock.
            if (_definition == null)
            {
                lock (_defLock)
                {
                    // The lookup uses DictionaryTableName, so renaming that constant changes which
                    // dictionary entry is resolved.
                    _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                }
            }
            return _definition;
        }
    }

    /// <summary>
    /// Internal, so instances come from inside this assembly, such as through TablesInfo.
    /// </summary>
    internal IntentGroupLinkTableInfo()
        : base("IntentGroupLink")
    {
        // Each handle is built with this table as owner, which ties the column to IntentGroupLink
        // in generated queries.
        _intentgrouplinkId = new Int32FieldInfo(this, FieldDataType.Integer, "intentgrouplink_id");
        _intentId = new Int32FieldInfo(this, FieldDataType.Integer, "intent_id");
        _groupId = new Int32FieldInfo(this, FieldDataType.Integer, "group_id");
        _registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
        _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Integer, "registered_associate_id");
        _updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
        _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Integer, "updated_associate_id");
        _updatedCount = new UInt16FieldInfo(this, FieldDataType.SmallInt, "updatedCount");
        // Every handle created above must appear here. A handle left out of this array is not
        // registered with the table.
        RegisterFields(new FieldInfo[] { _intentgrouplinkId, _intentId, _groupId, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount });
    }

    /// <summary>Represents the database field intentgrouplink_id of type Integer.</summary>
    public Int32FieldInfo IntentgrouplinkId { get => _intentgrouplinkId; }

    /// <summary>Represents the database field intent_id of type Integer.</summary>
    public Int32FieldInfo IntentId { get => _intentId; }

    /// <summary>Represents the database field group_id of type Integer.</summary>
    public Int32FieldInfo GroupId { get => _groupId; }

    /// <summary>Represents the database field registered of type DateTime.</summary>
    public DateTimeFieldInfo Registered { get => _registered; }

    /// <summary>Represents the database field registered_associate_id of type Integer.</summary>
    public Int32FieldInfo RegisteredAssociateId { get => _registeredAssociateId; }

    /// <summary>Represents the database field updated of type DateTime.</summary>
    public DateTimeFieldInfo Updated { get => _updated; }

    /// <summary>Represents the database field updated_associate_id of type Integer.</summary>
    public Int32FieldInfo UpdatedAssociateId { get => _updatedAssociateId; }

    /// <summary>Represents the database field updatedCount of type SmallInt.</summary>
    public UInt16FieldInfo UpdatedCount { get => _updatedCount; }

    /// <summary>Represents the inner join between tables <see cref="IntentGroupLinkTableInfo"/> and <see cref="IntentTableInfo"/> on the ForeignKey intent_id, primary key intent_id. (IntentGroupLinkTable.IntentId_InnerJoin_Intent)</summary>
    public TargetedInnerJoin<IntentTableInfo> IntentId_InnerJoin_Intent
    {
        get
        {
            // The target handle is fetched on each read, and a new join object is built each time.
            var target = TablesInfo.GetIntentTableInfo();
            return new TargetedInnerJoin<IntentTableInfo>(IntentId.Equal(target.IntentId));
        }
    }

    /// <summary>Represents the inner join between tables <see cref="IntentGroupLinkTableInfo"/> and <see cref="UserGroupTableInfo"/> on the ForeignKey group_id, primary key user_group_id. (IntentGroupLinkTable.GroupId_InnerJoin_UserGroup)</summary>
    public TargetedInnerJoin<UserGroupTableInfo> GroupId_InnerJoin_UserGroup
    {
        get
        {
            // Joins group_id to UserGroupId. The columns are matched by handle, not by name.
            var target = TablesInfo.GetUserGroupTableInfo();
            return new TargetedInnerJoin<UserGroupTableInfo>(GroupId.Equal(target.UserGroupId));
        }
    }

    /// <summary>Represents the inner join between tables <see cref="IntentGroupLinkTableInfo"/> and <see cref="AssociateTableInfo"/> on the ForeignKey registered_associate_id, primary key associate_id. (IntentGroupLinkTable.RegisteredAssociateId_InnerJoin_Associate)</summary>
    public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
    {
        get
        {
            var target = TablesInfo.GetAssociateTableInfo();
            return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(target.AssociateId));
        }
    }

    /// <summary>Represents the inner join between tables <see cref="IntentGroupLinkTableInfo"/> and <see cref="AssociateTableInfo"/> on the ForeignKey updated_associate_id, primary key associate_id. (IntentGroupLinkTable.UpdatedAssociateId_InnerJoin_Associate)</summary>
    public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
    {
        get
        {
            // Same target table as the registered join. Only the source column differs.
            var target = TablesInfo.GetAssociateTableInfo();
            return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(target.AssociateId));
        }
    }

}
