/*
 * Describes the PriceUnitGroupLink table so queries can refer to its columns and joins as typed
 * objects rather than raw names. Each row links one price unit to one group and records who
 * registered and last updated it. The constructor builds one field object per column and registers
 * them with the base TableInfo. The Definition property loads the table's dictionary entry from
 * the current database on first use and caches it. The join properties pair this table's
 * foreign-key columns with key columns of the PriceUnit, UserGroup and Associate table objects
 * that TablesInfo supplies.
 */
namespace ZenreTix.CRM.Data
{
  using System;
  using System.Collections.Generic;
  using System.Diagnostics.CodeAnalysis;
  using ZenreTix.Data;
  using ZenreTix.Data.Dictionary;
  using ZenreTix.Data.SQL;

  [DatabaseTable("PriceUnitGroupLink")]
  [ExcludeFromCodeCoverage]
  public class PriceUnitGroupLinkTableInfo : TableInfo
  {
    /// <summary>
    /// The column string appears both in this attribute and in the constructor call below, so
    /// renaming a column means changing both places.
    /// </summary>
    [DatabaseField("priceunitgrouplink_id")]
    private readonly Int32FieldInfo _priceUnitGroupLinkId;

    [DatabaseField("priceunit_id")]
    private readonly Int32FieldInfo _priceUnitId;

    [DatabaseField("group_id")]
    private readonly Int32FieldInfo _groupId;

    [DatabaseField("registered")]
    private readonly DateTimeFieldInfo _registered;

    [DatabaseField("registered_associate_id")]
    private readonly Int32FieldInfo _registeredAssociateId;

    [DatabaseField("updated")]
    private readonly DateTimeFieldInfo _updated;

    [DatabaseField("updated_associate_id")]
    private readonly Int32FieldInfo _updatedAssociateId;

    /// <summary>
    /// Held as UInt16, so the stored count ranges from 0 to 65535.
    /// </summary>
    [DatabaseField("updatedCount")]
    private readonly UInt16FieldInfo _updatedCount;

    /// <summary>
    /// Cached dictionary entry; null until Definition is first read.
    /// </summary>
    SoTable _definition;
    public const string DictionaryTableName = "PriceUnitGroupLink";
    public int DictionaryTableNumber { get { return Definition.TableNumber; } }

    /// <summary>
    /// Marked obsolete with error set to true, so any caller fails to compile. Unlike Definition,
    /// it queries the current dictionary on every call and caches nothing.
    /// </summary>
    [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
    public static SoTable RuntimeDefinition
    {
      get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
    }

    public override SoTable Definition
    {
      get
      {
        // The null test runs before taking the lock, so after the first load later reads return
        // the cached entry without locking.
        if (_definition == null)
        {
          lock (_defLock)
          {
            _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; // Get from Dictionary in currently set up database, lazily
          }
        }

        return _definition;
      }
    }

    /// <summary>
    /// Declared per instance, so the lock only orders first loads on this one object, not across
    /// other table objects.
    /// </summary>
    private object _defLock = new object();

    /// <summary>
    /// Internal, so only code in this assembly can create one; the base receives the table name
    /// used in SQL.
    /// </summary>
    internal PriceUnitGroupLinkTableInfo() : base("PriceUnitGroupLink")
    {
      _priceUnitGroupLinkId = new Int32FieldInfo(this, FieldDataType.Int32, "priceunitgrouplink_id");
      _priceUnitId = new Int32FieldInfo(this, FieldDataType.Int32, "priceunit_id");
      _groupId = new Int32FieldInfo(this, FieldDataType.Int32, "group_id");
      _registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
      _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
      _updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
      _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
      _updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");

      // All eight column objects are passed in one array, in the same order as the field
      // declarations.
      RegisterFields(new FieldInfo[] { _priceUnitGroupLinkId, _priceUnitId, _groupId, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount });
    }

    public Int32FieldInfo PriceUnitGroupLinkId { get { return _priceUnitGroupLinkId; } }
    public Int32FieldInfo PriceUnitId { get { return _priceUnitId; } }
    public Int32FieldInfo GroupId { get { return _groupId; } }
    public DateTimeFieldInfo Registered { get { return _registered; } }
    public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }
    public DateTimeFieldInfo Updated { get { return _updated; } }
    public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }
    public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }

    /// <summary>
    /// Each read builds a new join whose condition is PriceUnitGroupLink.priceunit_id =
    /// PriceUnit.PriceUnitId. As an inner join, it drops link rows that have no matching price
    /// unit.
    /// </summary>
    public TargetedInnerJoin<PriceUnitTableInfo> PriceUnitId_InnerJoin_PriceUnit
    {
      get
      {
        PriceUnitTableInfo priceUnit = TablesInfo.GetPriceUnitTableInfo();
        return new TargetedInnerJoin<PriceUnitTableInfo>(this.PriceUnitId.Equal(priceUnit.PriceUnitId));
      }
    }

    /// <summary>
    /// The group_id column is matched to UserGroup's UserGroupId, not to a table called Group.
    /// </summary>
    public TargetedInnerJoin<UserGroupTableInfo> GroupId_InnerJoin_UserGroup
    {
      get
      {
        UserGroupTableInfo userGroup = TablesInfo.GetUserGroupTableInfo();
        return new TargetedInnerJoin<UserGroupTableInfo>(this.GroupId.Equal(userGroup.UserGroupId));
      }
    }

    public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
    {
      get
      {
        AssociateTableInfo associate = TablesInfo.GetAssociateTableInfo();
        return new TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(associate.AssociateId));
      }
    }

    /// <summary>
    /// Matches the same Associate table as the registered join, but through the
    /// updated_associate_id column, so a query that uses both joins joins Associate twice.
    /// </summary>
    public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
    {
      get
      {
        AssociateTableInfo associate = TablesInfo.GetAssociateTableInfo();
        return new TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(associate.AssociateId));
      }
    }
  }
}
