/*
 * Describes the PriceUnit table, a ranked list of named entries with a tooltip, a deleted flag and
 * registration and update audit columns. The constructor builds a typed field object for each of
 * its ten columns and hands them to TableInfo. Definition looks up the table's dictionary entry in
 * the current database on first use and caches it. Inner joins lead out to Associate through the
 * two audit columns. Left outer joins lead in from PriceUnitGroupLink and PriceUnitHeadingLink,
 * which both point back to this table's key.
 */
namespace ZenreTix.CRM.Data
{
  using System;
  using System.Collections.Generic;
  using System.Diagnostics.CodeAnalysis;
  using ZenreTix.Data;
  using ZenreTix.Data.Dictionary;
  using ZenreTix.Data.SQL;

  [DatabaseTable("PriceUnit")]
  [ExcludeFromCodeCoverage]
  public class PriceUnitTableInfo : TableInfo
  {
    /// <summary>
    /// Primary key; PriceUnitGroupLink and PriceUnitHeadingLink both match their priceunit_id
    /// columns to this field.
    /// </summary>
    [DatabaseField("priceunit_id")]
    private readonly Int32FieldInfo _priceUnitId;

    [DatabaseField("name")]
    private readonly StringFieldInfo _name;

    /// <summary>
    /// Stored as UInt16, so values range from 0 to 65535.
    /// </summary>
    [DatabaseField("rank")]
    private readonly UInt16FieldInfo _rank;

    [DatabaseField("tooltip")]
    private readonly StringFieldInfo _tooltip;

    /// <summary>
    /// Also a UInt16 column rather than a boolean; it takes part in no condition in this class.
    /// </summary>
    [DatabaseField("deleted")]
    private readonly UInt16FieldInfo _deleted;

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

    /// <summary>
    /// Dictionary entry cache, null until the first read of Definition.
    /// </summary>
    SoTable _definition;
    public const string DictionaryTableName = "PriceUnit";
    public int DictionaryTableNumber { get { return Definition.TableNumber; } }

    /// <summary>
    /// Obsolete with the error flag set, so it cannot be compiled against. When it is called, it
    /// does a fresh dictionary lookup with no caching.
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
        // The test runs before the lock, so a cached entry is returned with no locking.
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
    /// An instance field, so each PriceUnitTableInfo locks separately.
    /// </summary>
    private object _defLock = new object();

    /// <summary>
    /// Internal constructor; the base call gets the SQL table name.
    /// </summary>
    internal PriceUnitTableInfo() : base("PriceUnit")
    {
      _priceUnitId = new Int32FieldInfo(this, FieldDataType.Int32, "priceunit_id");
      _name = new StringFieldInfo(this, FieldDataType.String, "name");
      _rank = new UInt16FieldInfo(this, FieldDataType.UInt16, "rank");
      _tooltip = new StringFieldInfo(this, FieldDataType.String, "tooltip");
      _deleted = new UInt16FieldInfo(this, FieldDataType.UInt16, "deleted");
      _registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
      _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
      _updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
      _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
      _updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");

      // Passes all ten columns in one array, in the order they are declared.
      RegisterFields(new FieldInfo[] { _priceUnitId, _name, _rank, _tooltip, _deleted, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount });
    }

    public Int32FieldInfo PriceUnitId { get { return _priceUnitId; } }
    public StringFieldInfo Name { get { return _name; } }
    public UInt16FieldInfo Rank { get { return _rank; } }
    public StringFieldInfo Tooltip { get { return _tooltip; } }
    public UInt16FieldInfo Deleted { get { return _deleted; } }
    public DateTimeFieldInfo Registered { get { return _registered; } }
    public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }
    public DateTimeFieldInfo Updated { get { return _updated; } }
    public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }
    public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }

    /// <summary>
    /// New inner join on each read: PriceUnit.registered_associate_id = Associate.AssociateId. A
    /// price unit with no matching associate drops out.
    /// </summary>
    public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
    {
      get
      {
        AssociateTableInfo associate = TablesInfo.GetAssociateTableInfo();
        return new TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(associate.AssociateId));
      }
    }

    /// <summary>
    /// Same as the join above but through updated_associate_id.
    /// </summary>
    public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
    {
      get
      {
        AssociateTableInfo associate = TablesInfo.GetAssociateTableInfo();
        return new TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(associate.AssociateId));
      }
    }

    // LEFT OUTER JOIN PriceUnitGroupLink ON PriceUnit.PriceUnitId = PriceUnitGroupLink.PriceUnitId
    public TargetedLeftOuterJoin<PriceUnitGroupLinkTableInfo> LeftOuterJoin_PriceUnitGroupLink_PriceUnitId
    {
      // Because this is a left outer join, price units with no group link are kept. A price unit
      // linked to three groups yields three rows, and one with no links yields one row with null
      // link columns.
      get
      {
        PriceUnitGroupLinkTableInfo priceUnitGroupLink = TablesInfo.GetPriceUnitGroupLinkTableInfo();
        return new TargetedLeftOuterJoin<PriceUnitGroupLinkTableInfo>(this.PriceUnitId.Equal(priceUnitGroupLink.PriceUnitId));
      }
    }

    // LEFT OUTER JOIN PriceUnitHeadingLink ON PriceUnit.PriceUnitId = PriceUnitHeadingLink.PriceUnitId
    public TargetedLeftOuterJoin<PriceUnitHeadingLinkTableInfo> LeftOuterJoin_PriceUnitHeadingLink_PriceUnitId
    {
      // Works like the group-link join: price units with no heading link stay in the result, and
      // each heading link adds one row.
      get
      {
        PriceUnitHeadingLinkTableInfo priceUnitHeadingLink = TablesInfo.GetPriceUnitHeadingLinkTableInfo();
        return new TargetedLeftOuterJoin<PriceUnitHeadingLinkTableInfo>(this.PriceUnitId.Equal(priceUnitHeadingLink.PriceUnitId));
      }
    }
  }
}
