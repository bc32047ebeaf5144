/*
 * Describes the QuoteLineConfiguration table so that queries can be built from typed field
 * objects. The internal constructor creates one field descriptor per column, binding each to this
 * table with its data type and column name, and then registers them all with the base TableInfo.
 * Public properties expose those descriptors, and two join properties compare an associate id
 * column with the associate table's id to build inner joins. The table's dictionary definition is
 * looked up by name on first use and then cached.
 */
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using System;
namespace ZenreTix.CRM.Data {
 //This class is used to access the database efficiently, if possible avoid slow dictionary lookups
 [DatabaseTable("QuoteLineConfiguration") ]
 [ExcludeFromCodeCoverage]
 public class QuoteLineConfigurationTableInfo : TableInfo
 {
  /// <summary>
  /// The same name is passed to the DatabaseTable attribute and the base constructor, and it is the
  /// key for the dictionary lookups below.
  /// </summary>
  public const string DictionaryTableName = "QuoteLineConfiguration";

  public int DictionaryTableNumber
  {
      // Reads through Definition, so the first call triggers the dictionary lookup.
      get { return Definition.TableNumber; }
  }
  [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
  public static SoTable RuntimeDefinition => QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
  [DatabaseField("quotelineconfiguration_id")]
  private readonly Int32FieldInfo _quoteLineConfigurationId;

  [DatabaseField("FieldName")]
  private readonly StringFieldInfo _fieldName;

  [DatabaseField("LabelRes")]
  private readonly StringFieldInfo _labelRes;

  [DatabaseField("TooltipRes")]
  private readonly StringFieldInfo _tooltipRes;

  [DatabaseField("InUse")]
  private readonly UInt16FieldInfo _inUse;

  [DatabaseField("Mandatory")]
  private readonly UInt16FieldInfo _mandatory;

  [DatabaseField("Editable")]
  private readonly UInt16FieldInfo _editable;

  [DatabaseField("Rank")]
  private readonly Int32FieldInfo _rank;

  [DatabaseField("PreventHide")]
  private readonly UInt16FieldInfo _preventHide;

  [DatabaseField("RestrictEdit")]
  private readonly UInt16FieldInfo _restrictEdit;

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
  /// Stays null until Definition is first read, then holds the looked-up table for the life of this
  /// object.
  /// </summary>
  private SoTable? _definition;
  private object _defLock = new object();
  public override SoTable Definition {
   get {
    // Once the cache is set, later reads return it without taking the lock or querying the
    // dictionary.
    if (_definition ==null) { 
    lock (_defLock) { 
    // Looks the table up by DictionaryTableName in the dictionary of the current QuadaDor
    // instance.
    _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
    }
    }
   return _definition;
   }
  }
  /// <summary>
  /// Internal, so only code in this assembly creates instances; each field is built with this table
  /// as its owner.
  /// </summary>
  internal QuoteLineConfigurationTableInfo() : base("QuoteLineConfiguration")
  {
   _quoteLineConfigurationId = new Int32FieldInfo( this, FieldDataType.Long, "quotelineconfiguration_id");
   _fieldName = new StringFieldInfo( this, FieldDataType.NVarChar, "FieldName");
   _labelRes = new StringFieldInfo( this, FieldDataType.NVarChar, "LabelRes");
   _tooltipRes = new StringFieldInfo( this, FieldDataType.NVarChar, "TooltipRes");
   // Flag-like columns such as InUse, Mandatory and Editable are Short columns read as UInt16
   // values.
   _inUse = new UInt16FieldInfo( this, FieldDataType.Short, "InUse");
   _mandatory = new UInt16FieldInfo( this, FieldDataType.Short, "Mandatory");
   _editable = new UInt16FieldInfo( this, FieldDataType.Short, "Editable");
   _rank = new Int32FieldInfo( this, FieldDataType.Integer, "Rank");
   _preventHide = new UInt16FieldInfo( this, FieldDataType.Short, "PreventHide");
   _restrictEdit = new UInt16FieldInfo( this, FieldDataType.Short, "RestrictEdit");
   _registered = new DateTimeFieldInfo( this, FieldDataType.DateTime, "registered");
   _registeredAssociateId = new Int32FieldInfo( this, FieldDataType.Long, "registered_associate_id");
   _updated = new DateTimeFieldInfo( this, FieldDataType.DateTime, "updated");
   _updatedAssociateId = new Int32FieldInfo( this, FieldDataType.Long, "updated_associate_id");
   _updatedCount = new UInt16FieldInfo( this, FieldDataType.Short, "updatedCount");

   // All fifteen descriptors are registered with the base class in the same order as the column
   // declarations above.
   RegisterFields(
   _quoteLineConfigurationId,
   _fieldName,
   _labelRes,
   _tooltipRes,
   _inUse,
   _mandatory,
   _editable,
   _rank,
   _preventHide,
   _restrictEdit,
   _registered,
   _registeredAssociateId,
   _updated,
   _updatedAssociateId,
   _updatedCount
   );
  }

  //Public accessors for getting TableField classes
  public Int32FieldInfo QuoteLineConfigurationId => _quoteLineConfigurationId;
  public StringFieldInfo FieldName => _fieldName;
  public StringFieldInfo LabelRes => _labelRes;
  public StringFieldInfo TooltipRes => _tooltipRes;
  public UInt16FieldInfo InUse => _inUse;
  public UInt16FieldInfo Mandatory => _mandatory;
  public UInt16FieldInfo Editable => _editable;
  public Int32FieldInfo Rank => _rank;
  public UInt16FieldInfo PreventHide => _preventHide;
  public UInt16FieldInfo RestrictEdit => _restrictEdit;
  public DateTimeFieldInfo Registered => _registered;
  public Int32FieldInfo RegisteredAssociateId => _registeredAssociateId;
  public DateTimeFieldInfo Updated => _updated;
  public Int32FieldInfo UpdatedAssociateId => _updatedAssociateId;
  public UInt16FieldInfo UpdatedCount => _updatedCount;



  /// <summary>
  /// Build InnerJoin with table [ASSOCIATE] on field [Registered Associate Id (registered_associate_id)]
  /// </summary>
  public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate { 
   get {
    // A new join is built on every read, using the associate table info returned by TablesInfo.
    AssociateTableInfo associateTable = TablesInfo.GetAssociateTableInfo();
    // The join condition is registered_associate_id equal to the associate table's AssociateId
    // field.
    return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(associateTable.AssociateId));
   }
  }

  /// <summary>
  /// Build InnerJoin with table [ASSOCIATE] on field [Last Updated Associate Id (updated_associate_id)]
  /// </summary>
  public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate { 
   get {
    AssociateTableInfo associateTable = TablesInfo.GetAssociateTableInfo();
    // This is the same pattern as the registered join, but it keys on updated_associate_id, so it
    // joins to whoever last updated the row.
    return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(associateTable.AssociateId));
   }
  }

 }//QuoteLineConfigurationTableInfo
}//ZenreTix.CRM.Data
