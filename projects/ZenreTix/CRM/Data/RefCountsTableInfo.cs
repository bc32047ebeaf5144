/*
 * Describes the RefCounts table for query building. The constructor creates one typed descriptor
 * per column, ties each to this table by column name and data type, and registers them with the
 * base TableInfo. Definition fetches and caches this table's dictionary entry, and
 * DictionaryTableNumber reads through it. The join properties pair this table's columns with
 * columns of the Associate and RefCountRange descriptors that TablesInfo returns, and IdxFieldId
 * builds a filter on fieldId.
 */
using ZenreTix.Data.Dictionary;

namespace ZenreTix.CRM.Data;

#pragma warning disable
[ZenreTix.Data.SQL.DatabaseTable("RefCounts")]
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class RefCountsTableInfo : ZenreTix.Data.SQL.TableInfo
{
    /// <summary>
    /// Each DatabaseField name matches the column string passed to the matching constructor call
    /// below, for all twelve columns, so a rename has to change both places.
    /// </summary>
    [ZenreTix.Data.SQL.DatabaseField("RefCounts_id")]
    readonly ZenreTix.Data.SQL.Int32FieldInfo _refCountsId;
    [ZenreTix.Data.SQL.DatabaseField("fieldId")]
    readonly ZenreTix.Data.SQL.Int32FieldInfo _fieldId;
    [ZenreTix.Data.SQL.DatabaseField("recordId")]
    readonly ZenreTix.Data.SQL.Int32FieldInfo _recordId;
    [ZenreTix.Data.SQL.DatabaseField("currentValue")]
    readonly ZenreTix.Data.SQL.Int32FieldInfo _currentValue;
    [ZenreTix.Data.SQL.DatabaseField("travelPrefix")]
    readonly ZenreTix.Data.SQL.FieldInfo _travelPrefix;
    [ZenreTix.Data.SQL.DatabaseField("satPrefix")]
    readonly ZenreTix.Data.SQL.FieldInfo _satPrefix;
    [ZenreTix.Data.SQL.DatabaseField("flags")]
    readonly ZenreTix.Data.SQL.RefcountFlagsFieldInfo _flags;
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
    /// Stays null until a lookup returns an entry; a null result from the dictionary leaves it
    /// null, so the next read looks up again.
    /// </summary>
    private SoTable _definition = null;
    public const string DictionaryTableName = "RefCounts";
    /// <summary>
    /// The first read of this property runs the Definition lookup, so a current QuadaDor with a
    /// RefCounts entry must exist by then.
    /// </summary>
    public int DictionaryTableNumber => Definition.TableNumber;

    /// <summary>
    /// Obsolete with the error flag set to true, so any reference fails to compile; unlike
    /// Definition it would look up the entry on every read, without caching.
    /// </summary>
    [System.Obsolete($"Use instance property {nameof(Definition)} or static member {nameof(DictionaryTableNumber)}", true)]
    public static SoTable RuntimeDefinition => ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
    public override SoTable Definition
    {
        get
        {
            // The null check sits outside the lock, so once an entry is cached, later reads return
            // it without locking.
            if (_definition == null)
            {
                lock (_defLock)
                {
                    // Reads from the dictionary of whatever QuadaDor instance is current at first
                    // access; later changes to the current instance are not picked up by this
                    // object.
                    _definition = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                }
            }
            return _definition;
        }
    }
    private readonly object _defLock = new object();

    /// <summary>
    /// Internal constructor; the join properties get other tables' descriptors through TablesInfo
    /// getters instead of constructing them.
    /// </summary>
    internal RefCountsTableInfo() : base("RefCounts")
    {
        _refCountsId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, "RefCounts_id");
        _fieldId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, "fieldId");
        _recordId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, "recordId");
        _currentValue = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, "currentValue");
        _travelPrefix = new ZenreTix.Data.SQL.FieldInfo(this, ZenreTix.Data.FieldDataType.NVarChar, "travelPrefix");
        _satPrefix = new ZenreTix.Data.SQL.FieldInfo(this, ZenreTix.Data.FieldDataType.NVarChar, "satPrefix");
        _flags = new ZenreTix.Data.SQL.RefcountFlagsFieldInfo(this, ZenreTix.Data.FieldDataType.SmallInt, "flags");
        _registered = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "registered");
        _registeredAssociateId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, "registered_associate_id");
        _updated = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "updated");
        _updatedAssociateId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, "updated_associate_id");
        _updatedCount = new ZenreTix.Data.SQL.UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.SmallInt, "updatedCount");
        // Registration comes after every assignment because the array captures the field
        // references as they are at this call; moving it earlier would register nulls.
        RegisterFields(new ZenreTix.Data.SQL.FieldInfo[] { _refCountsId, _fieldId, _recordId, _currentValue, _travelPrefix, _satPrefix, _flags, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount });
    }

    public ZenreTix.Data.SQL.Int32FieldInfo RefCountsId => _refCountsId;
    public ZenreTix.Data.SQL.Int32FieldInfo FieldId => _fieldId;
    public ZenreTix.Data.SQL.Int32FieldInfo RecordId => _recordId;
    public ZenreTix.Data.SQL.Int32FieldInfo CurrentValue => _currentValue;
    public ZenreTix.Data.SQL.FieldInfo TravelPrefix => _travelPrefix;
    public ZenreTix.Data.SQL.FieldInfo SatPrefix => _satPrefix;
    public ZenreTix.Data.SQL.RefcountFlagsFieldInfo Flags => _flags;
    public ZenreTix.Data.SQL.DateTimeFieldInfo Registered => _registered;
    public ZenreTix.Data.SQL.Int32FieldInfo RegisteredAssociateId => _registeredAssociateId;
    public ZenreTix.Data.SQL.DateTimeFieldInfo Updated => _updated;
    public ZenreTix.Data.SQL.Int32FieldInfo UpdatedAssociateId => _updatedAssociateId;
    public ZenreTix.Data.SQL.UInt16FieldInfo UpdatedCount => _updatedCount;

    /// <summary>
    /// Each read builds a new inner join whose condition equates registered_associate_id with the
    /// AssociateId column of the Associate descriptor.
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
    /// A left outer join, so in SQL terms RefCounts rows with no RefCountRange row of matching
    /// RefCountsId are kept rather than dropped.
    /// </summary>
    public ZenreTix.Data.SQL.TargetedLeftOuterJoin<RefCountRangeTableInfo> LeftOuterJoin_RefCountRange_RefCountsId
    {
        get
        {
            var tableInfo = ZenreTix.Data.TablesInfo.GetRefCountRangeTableInfo();
            return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<RefCountRangeTableInfo>(RefCountsId.Equal(tableInfo.RefCountsId));
        }
    }

    /// <summary>
    /// Builds a restriction that fieldId equals the argument passed through S.Parameter; for
    /// example, IdxFieldId(7) matches rows whose fieldId is 7.
    /// </summary>
    public ZenreTix.Data.SQL.Restriction IdxFieldId(int fieldId)
    {
        return FieldId.Equal(ZenreTix.Data.S.Parameter(fieldId));
    }
}
