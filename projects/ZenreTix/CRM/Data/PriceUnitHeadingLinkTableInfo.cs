/*
 * Describes the PriceUnitHeadingLink table, where each row ties a price unit to a heading and
 * tracks its registration and last update. The constructor creates a typed field for each of the
 * eight columns and registers them with TableInfo in a fixed order. Definition fetches the table's
 * entry from the current database dictionary the first time it is read and keeps it afterward. The
 * join properties return new join conditions that match this table's foreign keys to PriceUnit,
 * Heading and Associate, whose table objects come from TablesInfo.
 */
namespace ZenreTix.CRM.Data
{
  using System;
  using System.Collections.Generic;
  using System.Diagnostics.CodeAnalysis;
  using ZenreTix.Data;
  using ZenreTix.Data.Dictionary;
  using ZenreTix.Data.SQL;

  [DatabaseTable("PriceUnitHeadingLink")]
  [ExcludeFromCodeCoverage]
  public class PriceUnitHeadingLinkTableInfo : TableInfo
  {
    /// <summary>
    /// Key of each link row; the name string must match the one passed in the constructor so both
    /// describe the same column.
    /// </summary>
    [DatabaseField("priceunitheadinglink_id")]
    private readonly Int32FieldInfo _priceUnitHeadingLinkId;

    [DatabaseField("priceunit_id")]
    private readonly Int32FieldInfo _priceUnitId;

    [DatabaseField("heading_id")]
    private readonly Int32FieldInfo _headingId;

    [DatabaseField("registered")]
    private readonly DateTimeFieldInfo _registered;

    [DatabaseField("registered_associate_id")]
    private readonly Int32FieldInfo _registeredAssociateId;

    [DatabaseField("updated")]
    private readonly DateTimeFieldInfo _updated;

    [DatabaseField("updated_associate_id")]
    private readonly Int32FieldInfo _updatedAssociateId;

    /// <summary>
    /// UInt16 field, so its values fall between 0 and 65535.
    /// </summary>
    [DatabaseField("updatedCount")]
    private readonly UInt16FieldInfo _updatedCount;

    /// <summary>
    /// Starts null and is filled by the first read of Definition.
    /// </summary>
    SoTable _definition;
    public const string DictionaryTableName = "PriceUnitHeadingLink";
    public int DictionaryTableNumber { get { return Definition.TableNumber; } }

    /// <summary>
    /// Using this property is a compile-time error because the Obsolete flag is true. It reads the
    /// dictionary again on each call instead of caching.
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
        // Checked outside the lock, so once _definition is set no later read takes the lock.
        if (_definition == null)
        {
          lock (_defLock)
          {
            // Resolves the entry by the name constant, so it depends on which database is current
            // when first read.
            _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; // Get from Dictionary in currently set up database, lazily
          }
        }

        return _definition;
      }
    }

    /// <summary>
    /// Each table object has its own lock, which guards only its own first load.
    /// </summary>
    private object _defLock = new object();

    /// <summary>
    /// Only callable inside this assembly; passes the SQL table name to the base class.
    /// </summary>
    internal PriceUnitHeadingLinkTableInfo() : base("PriceUnitHeadingLink")
    {
      _priceUnitHeadingLinkId = new Int32FieldInfo(this, FieldDataType.Int32, "priceunitheadinglink_id");
      _priceUnitId = new Int32FieldInfo(this, FieldDataType.Int32, "priceunit_id");
      _headingId = new Int32FieldInfo(this, FieldDataType.Int32, "heading_id");
      _registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
      _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
      _updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
      _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
      _updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");

      // Registers the eight columns as one array, in declaration order.
      RegisterFields(new FieldInfo[] { _priceUnitHeadingLinkId, _priceUnitId, _headingId, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount });
    }

    public Int32FieldInfo PriceUnitHeadingLinkId { get { return _priceUnitHeadingLinkId; } }
    public Int32FieldInfo PriceUnitId { get { return _priceUnitId; } }
    public Int32FieldInfo HeadingId { get { return _headingId; } }
    public DateTimeFieldInfo Registered { get { return _registered; } }
    public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }
    public DateTimeFieldInfo Updated { get { return _updated; } }
    public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }
    public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }

    /// <summary>
    /// A new join object is built on every read, with the condition
    /// PriceUnitHeadingLink.priceunit_id = PriceUnit.PriceUnitId; link rows without a matching
    /// price unit are left out of the result.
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
    /// Matches heading_id to HeadingTableInfo.HeadingId, again as an inner join built fresh on each
    /// read.
    /// </summary>
    public TargetedInnerJoin<HeadingTableInfo> HeadingId_InnerJoin_Heading
    {
      get
      {
        HeadingTableInfo heading = TablesInfo.GetHeadingTableInfo();
        return new TargetedInnerJoin<HeadingTableInfo>(this.HeadingId.Equal(heading.HeadingId));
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
    /// Uses updated_associate_id instead of registered_associate_id; otherwise it has the same form
    /// as the join above.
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
