/*
 * Describes the RejectReason table for query building. Its ten columns are an integer id, name and
 * tooltip text, rank and deleted as small integers, and registered and updated timestamps with
 * their associate ids and an update counter. The constructor creates and registers their
 * descriptors, and Definition caches this table's dictionary entry after its first lookup. Inner
 * joins link the associate columns to Associate, and left outer joins link RejectReasonId to the
 * rejectreason_id columns of RejectReasonGroupLink and RejectReasonHeadingLink.
 */
using ZenreTix.Data.Dictionary;

namespace ZenreTix.CRM.Data;

#pragma warning disable
[ZenreTix.Data.SQL.DatabaseTable("RejectReason")]
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class RejectReasonTableInfo : ZenreTix.Data.SQL.TableInfo
{
    /// <summary>
    /// "RejectReason_Id" is the column that RejectReasonGroupLink's inner join targets, and the one
    /// the two left outer joins below start from.
    /// </summary>
    [ZenreTix.Data.SQL.DatabaseField("RejectReason_Id")]
    readonly ZenreTix.Data.SQL.Int32FieldInfo _rejectReasonId;
    [ZenreTix.Data.SQL.DatabaseField("name")]
    readonly ZenreTix.Data.SQL.StringFieldInfo _name;
    /// <summary>
    /// rank and deleted both use UInt16FieldInfo over SmallInt data, the same pairing as
    /// updatedCount.
    /// </summary>
    [ZenreTix.Data.SQL.DatabaseField("rank")]
    readonly ZenreTix.Data.SQL.UInt16FieldInfo _rank;
    [ZenreTix.Data.SQL.DatabaseField("tooltip")]
    readonly ZenreTix.Data.SQL.StringFieldInfo _tooltip;
    [ZenreTix.Data.SQL.DatabaseField("deleted")]
    readonly ZenreTix.Data.SQL.UInt16FieldInfo _deleted;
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


    private SoTable _definition = null;
    public const string DictionaryTableName = "RejectReason";
    /// <summary>
    /// The first read runs the Definition lookup, so a current QuadaDor whose dictionary has a
    /// "RejectReason" entry must exist by then.
    /// </summary>
    public int DictionaryTableNumber => Definition.TableNumber;

    /// <summary>
    /// The true flag on Obsolete makes any use a compile error; Definition replaces it with a
    /// cached lookup.
    /// </summary>
    [System.Obsolete($"Use instance property {nameof(Definition)} or static member {nameof(DictionaryTableNumber)}", true)]
    public static SoTable RuntimeDefinition => ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
    public override SoTable Definition
    {
        get
        {
            // Outside the lock, cached reads return directly; while the cache is null, each read
            // takes the lock and looks up again.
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
    /// Internal constructor; other tables' descriptors come from TablesInfo getters rather than
    /// from this class.
    /// </summary>
    internal RejectReasonTableInfo() : base("RejectReason")
    {
        _rejectReasonId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, "RejectReason_Id");
        _name = new ZenreTix.Data.SQL.StringFieldInfo(this, ZenreTix.Data.FieldDataType.Text, "name");
        _rank = new ZenreTix.Data.SQL.UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.SmallInt, "rank");
        _tooltip = new ZenreTix.Data.SQL.StringFieldInfo(this, ZenreTix.Data.FieldDataType.Text, "tooltip");
        _deleted = new ZenreTix.Data.SQL.UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.SmallInt, "deleted");
        _registered = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "registered");
        _registeredAssociateId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, "registered_associate_id");
        _updated = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "updated");
        _updatedAssociateId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, "updated_associate_id");
        _updatedCount = new ZenreTix.Data.SQL.UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.SmallInt, "updatedCount");
        // Registers all ten descriptors after they are assigned; an earlier call would capture
        // nulls.
        RegisterFields(new ZenreTix.Data.SQL.FieldInfo[] { _rejectReasonId, _name, _rank, _tooltip, _deleted, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount });
    }

    public ZenreTix.Data.SQL.Int32FieldInfo RejectReasonId => _rejectReasonId;
    public ZenreTix.Data.SQL.StringFieldInfo Name => _name;
    public ZenreTix.Data.SQL.UInt16FieldInfo Rank => _rank;
    public ZenreTix.Data.SQL.StringFieldInfo Tooltip => _tooltip;
    public ZenreTix.Data.SQL.UInt16FieldInfo Deleted => _deleted;
    public ZenreTix.Data.SQL.DateTimeFieldInfo Registered => _registered;
    public ZenreTix.Data.SQL.Int32FieldInfo RegisteredAssociateId => _registeredAssociateId;
    public ZenreTix.Data.SQL.DateTimeFieldInfo Updated => _updated;
    public ZenreTix.Data.SQL.Int32FieldInfo UpdatedAssociateId => _updatedAssociateId;
    public ZenreTix.Data.SQL.UInt16FieldInfo UpdatedCount => _updatedCount;

    /// <summary>
    /// Each read builds a new inner join that equates registered_associate_id with the AssociateId
    /// column of the Associate descriptor.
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

    /// <summary>
    /// A left outer join, so in SQL terms a RejectReason row with no group link row is kept and the
    /// link columns come back null. The match is RejectReasonId against the link table's
    /// rejectreason_id column.
    /// </summary>
    public ZenreTix.Data.SQL.TargetedLeftOuterJoin<RejectReasonGroupLinkTableInfo> LeftOuterJoin_RejectReasonGroupLink_RejectreasonId
    {
        get
        {
            var tableInfo = ZenreTix.Data.TablesInfo.GetRejectReasonGroupLinkTableInfo();
            return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<RejectReasonGroupLinkTableInfo>(RejectReasonId.Equal(tableInfo.RejectreasonId));
        }
    }

    /// <summary>
    /// Same left outer join shape against RejectReasonHeadingLink, matched on its RejectreasonId
    /// column.
    /// </summary>
    public ZenreTix.Data.SQL.TargetedLeftOuterJoin<RejectReasonHeadingLinkTableInfo> LeftOuterJoin_RejectReasonHeadingLink_RejectreasonId
    {
        get
        {
            var tableInfo = ZenreTix.Data.TablesInfo.GetRejectReasonHeadingLinkTableInfo();
            return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<RejectReasonHeadingLinkTableInfo>(RejectReasonId.Equal(tableInfo.RejectreasonId));
        }
    }
}
