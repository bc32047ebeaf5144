/*
 * Describes the RejectReasonGroupLink table for query building. The constructor builds and
 * registers eight column descriptors, and Definition looks up this table's dictionary entry and
 * keeps it. Four join properties connect columns to other tables: rejectreason_id to RejectReason,
 * group_id to UserGroup, and the registered and updated associate columns to Associate. Each join
 * is built fresh from the descriptor that TablesInfo returns.
 */
using ZenreTix.Data.Dictionary;

namespace ZenreTix.CRM.Data;

#pragma warning disable
[ZenreTix.Data.SQL.DatabaseTable("RejectReasonGroupLink")]
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class RejectReasonGroupLinkTableInfo : ZenreTix.Data.SQL.TableInfo
{
    /// <summary>
    /// The column strings in these attributes match the ones passed to the constructor, so both
    /// must change together.
    /// </summary>
    [ZenreTix.Data.SQL.DatabaseField("rejectreasongrouplink_id")]
    readonly ZenreTix.Data.SQL.Int32FieldInfo _rejectreasongrouplinkId;
    [ZenreTix.Data.SQL.DatabaseField("rejectreason_id")]
    readonly ZenreTix.Data.SQL.Int32FieldInfo _rejectreasonId;
    [ZenreTix.Data.SQL.DatabaseField("group_id")]
    readonly ZenreTix.Data.SQL.Int32FieldInfo _groupId;
    [ZenreTix.Data.SQL.DatabaseField("registered")]
    readonly ZenreTix.Data.SQL.DateTimeFieldInfo _registered;
    [ZenreTix.Data.SQL.DatabaseField("registered_associate_id")]
    readonly ZenreTix.Data.SQL.Int32FieldInfo _registeredAssociateId;
    [ZenreTix.Data.SQL.DatabaseField("updated")]
    readonly ZenreTix.Data.SQL.DateTimeFieldInfo _updated;
    [ZenreTix.Data.SQL.DatabaseField("updated_associate_id")]
    readonly ZenreTix.Data.SQL.Int32FieldInfo _updatedAssociateId;
    [ZenreTix.Data.SQL.DatabaseField("updatedCount")]
    readonly ZenreTix.Data.SQL.UInt16FieldInfo _updatedCount;


    /// <summary>
    /// Cached dictionary entry, looked up from the current QuadaDor on first use.
    /// </summary>
    private SoTable _definition = null;
    public const string DictionaryTableName = "RejectReasonGroupLink";
    /// <summary>
    /// Goes through Definition, so the first read performs the dictionary lookup.
    /// </summary>
    public int DictionaryTableNumber => Definition.TableNumber;

    /// <summary>
    /// Obsolete with the error flag set, so any reference does not compile; it would also bypass
    /// the cache.
    /// </summary>
    [System.Obsolete($"Use instance property {nameof(Definition)} or static member {nameof(DictionaryTableNumber)}", true)]
    public static SoTable RuntimeDefinition => ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
    public override SoTable Definition
    {
        get
        {
            // Checked before the lock, so cached reads never lock; a null lookup result leaves the
            // cache empty and the next read looks up again.
            if (_definition == null)
            {
                lock (_defLock)
                {
                    _definition = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                }
            }
            return _definition;
        }
    }
    private readonly object _defLock = new object();

    /// <summary>
    /// Internal constructor; the join properties reach other tables' descriptors through TablesInfo
    /// getters.
    /// </summary>
    internal RejectReasonGroupLinkTableInfo() : base("RejectReasonGroupLink")
    {
        _rejectreasongrouplinkId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, "rejectreasongrouplink_id");
        _rejectreasonId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, "rejectreason_id");
        _groupId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, "group_id");
        _registered = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "registered");
        _registeredAssociateId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, "registered_associate_id");
        _updated = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "updated");
        _updatedAssociateId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, "updated_associate_id");
        _updatedCount = new ZenreTix.Data.SQL.UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.SmallInt, "updatedCount");
        // Lists all eight descriptors only after they are created; calling this earlier would
        // register nulls.
        RegisterFields(new ZenreTix.Data.SQL.FieldInfo[] { _rejectreasongrouplinkId, _rejectreasonId, _groupId, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount });
    }

    public ZenreTix.Data.SQL.Int32FieldInfo RejectreasongrouplinkId => _rejectreasongrouplinkId;
    public ZenreTix.Data.SQL.Int32FieldInfo RejectreasonId => _rejectreasonId;
    public ZenreTix.Data.SQL.Int32FieldInfo GroupId => _groupId;
    public ZenreTix.Data.SQL.DateTimeFieldInfo Registered => _registered;
    public ZenreTix.Data.SQL.Int32FieldInfo RegisteredAssociateId => _registeredAssociateId;
    public ZenreTix.Data.SQL.DateTimeFieldInfo Updated => _updated;
    public ZenreTix.Data.SQL.Int32FieldInfo UpdatedAssociateId => _updatedAssociateId;
    public ZenreTix.Data.SQL.UInt16FieldInfo UpdatedCount => _updatedCount;

    /// <summary>
    /// The join condition equates this table's rejectreason_id with the RejectReasonId column of
    /// the RejectReason descriptor; each read creates a new join object.
    /// </summary>
    public ZenreTix.Data.SQL.TargetedInnerJoin<RejectReasonTableInfo> RejectreasonId_InnerJoin_RejectReason
    {
        get
        {
            var tableInfo = ZenreTix.Data.TablesInfo.GetRejectReasonTableInfo();
            return new ZenreTix.Data.SQL.TargetedInnerJoin<RejectReasonTableInfo>(RejectreasonId.Equal(tableInfo.RejectReasonId));
        }
    }

    /// <summary>
    /// Same pattern, with group_id matched against the UserGroupId column of the UserGroup
    /// descriptor.
    /// </summary>
    public ZenreTix.Data.SQL.TargetedInnerJoin<UserGroupTableInfo> GroupId_InnerJoin_UserGroup
    {
        get
        {
            var tableInfo = ZenreTix.Data.TablesInfo.GetUserGroupTableInfo();
            return new ZenreTix.Data.SQL.TargetedInnerJoin<UserGroupTableInfo>(GroupId.Equal(tableInfo.UserGroupId));
        }
    }

    /// <summary>
    /// One Associate join exists per associate column: this one uses registered_associate_id, and
    /// the one below uses updated_associate_id.
    /// </summary>
    public ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
    {
        get
        {
            var tableInfo = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
            return new ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(tableInfo.AssociateId));
        }
    }

    public ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
    {
        get
        {
            var tableInfo = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
            return new ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(tableInfo.AssociateId));
        }
    }
}
