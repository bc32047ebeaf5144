/*
 * Describes the Webhook_usage table to the data layer. The constructor builds one typed field
 * descriptor per column, binds each one to this instance and registers them, and the properties
 * hand those descriptors out for building queries. The runtime table definition is looked up
 * lazily in the dictionary of QuadaDor.GetCurrent() on the first read of Definition and cached
 * after that. DictionaryTableNumber depends on that lookup. Two join properties link the
 * registered and updated associate id columns to AssociateId in the Associate table.
 */
#nullable disable

using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using ZenreTix.Data;
using ZenreTix.Data.Setup;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;

using System.Diagnostics.CodeAnalysis;



namespace ZenreTix.CRM.Data
{
  /// <summary>
  /// Info about the Webhook_usage table, including all foriegn keys to other tables.
  /// </summary>
  [DatabaseTable("Webhook_usage")]
  [ExcludeFromCodeCoverage]
  public class WebhookUsageTableInfo : TableInfo
  {
    /// <summary>
    /// Definition and RuntimeDefinition both use this key to find the table in the runtime
    /// dictionary, and it matches the name in the DatabaseTable attribute.
    /// </summary>
    public const string DictionaryTableName = "Webhook_usage";

    /// <summary>
    /// The unique table number in the runtime dictionary
    /// </summary>
    public int DictionaryTableNumber
    {
      // Reading this runs the lazy dictionary lookup in Definition if it has not happened yet.
      get { return this.Definition.TableNumber; }
    }

    /// <summary>
    /// Passing true to Obsolete makes any use of RuntimeDefinition a compile-time error. Unlike
    /// Definition, it looks the table up again on every read and caches nothing.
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
        // Once the first lookup has stored a non-null value, later reads return it without taking
        // the lock. The context used is whichever one QuadaDor.GetCurrent returned at that first
        // read.
        if (_definition == null)
        {
          lock(_defLock)
          {
            _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
          }
        }
        return _definition;
      }
    }
    private   SoTable _definition;
    private   object _defLock = new object();

    /// <summary>
    /// Each DatabaseField attribute names the same column string that the matching constructor call
    /// below passes, so a rename has to change both.
    /// </summary>
    [DatabaseField("webhook_usage_id")]
    private readonly Int32FieldInfo _webhookUsageId;

    [DatabaseField("total_calls")]
    private readonly Int32FieldInfo _totalCalls;

    [DatabaseField("total_errors")]
    private readonly Int32FieldInfo _totalErrors;

    [DatabaseField("consecutive_errors")]
    private readonly Int32FieldInfo _consecutiveErrors;

    [DatabaseField("last_error")]
    private readonly StringFieldInfo _lastError;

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

    internal WebhookUsageTableInfo()
      : base(DictionaryTableName)
    {
      // Each descriptor gets this instance as its owning table, along with the declared data type
      // and the column name.
      _webhookUsageId            = new Int32FieldInfo (this, FieldDataType.Integer,  @"webhook_usage_id");
      // The three counters are declared with FieldDataType.Integer and exposed through
      // Int32FieldInfo; comparisons made through these descriptors take Int32 values.
      _totalCalls                = new Int32FieldInfo (this, FieldDataType.Integer,  @"total_calls");
      _totalErrors               = new Int32FieldInfo (this, FieldDataType.Integer,  @"total_errors");
      _consecutiveErrors         = new Int32FieldInfo (this, FieldDataType.Integer,  @"consecutive_errors");
      _lastError                 = new StringFieldInfo   (this, FieldDataType.VarChar,  @"last_error");
      _registered                = new DateTimeFieldInfo (this, FieldDataType.DateTime, @"registered");
      _registeredAssociateId     = new Int32FieldInfo (this, FieldDataType.Integer,  @"registered_associate_id");
      _updated                   = new DateTimeFieldInfo (this, FieldDataType.DateTime, @"updated");
      _updatedAssociateId        = new Int32FieldInfo (this, FieldDataType.Integer,  @"updated_associate_id");
      // updatedCount is declared SmallInt and exposed through UInt16FieldInfo, unlike the Int32
      // counters above it.
      _updatedCount              = new UInt16FieldInfo (this, FieldDataType.SmallInt, @"updatedCount");

      // All ten descriptors built above are passed here. Adding a column takes a field, a
      // constructor call and an entry in this array.
      RegisterFields(new FieldInfo[]
      {
        _webhookUsageId,
        _totalCalls,
        _totalErrors,
        _consecutiveErrors,
        _lastError,
        _registered,
        _registeredAssociateId,
        _updated,
        _updatedAssociateId,
        _updatedCount,
      });
    }

    /// <summary>Specific info about the 'webhook_usage_id' database field</summary>
    public Int32FieldInfo WebhookUsageId
    {
      get { return _webhookUsageId; }
    }

    /// <summary>Specific info about the 'total_calls' database field</summary>
    public Int32FieldInfo TotalCalls
    {
      get { return _totalCalls; }
    }

    /// <summary>Specific info about the 'total_errors' database field</summary>
    public Int32FieldInfo TotalErrors
    {
      get { return _totalErrors; }
    }

    /// <summary>Specific info about the 'consecutive_errors' database field</summary>
    public Int32FieldInfo ConsecutiveErrors
    {
      get { return _consecutiveErrors; }
    }

    /// <summary>Specific info about the 'last_error' database field</summary>
    public StringFieldInfo LastError
    {
      get { return _lastError; }
    }

    /// <summary>Specific info about the 'registered' database field</summary>
    public DateTimeFieldInfo Registered
    {
      get { return _registered; }
    }

    /// <summary>Specific info about the 'registered_associate_id' database field</summary>
    public Int32FieldInfo RegisteredAssociateId
    {
      get { return _registeredAssociateId; }
    }

    /// <summary>Specific info about the 'updated' database field</summary>
    public DateTimeFieldInfo Updated
    {
      get { return _updated; }
    }

    /// <summary>Specific info about the 'updated_associate_id' database field</summary>
    public Int32FieldInfo UpdatedAssociateId
    {
      get { return _updatedAssociateId; }
    }

    /// <summary>Specific info about the 'updatedCount' database field</summary>
    public UInt16FieldInfo UpdatedCount
    {
      get { return _updatedCount; }
    }

    /// <summary>
    /// Each read fetches the Associate table info through TablesInfo and returns a new inner join
    /// whose condition is RegisteredAssociateId equal to that table's AssociateId.
    /// </summary>
    public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
    {
      get
      {
        AssociateTableInfo targetTable = TablesInfo.GetAssociateTableInfo();
        return new TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(targetTable.AssociateId));
      }
    }

    /// <summary>
    /// This has the same shape as the join above but is keyed on UpdatedAssociateId, and it also
    /// builds a fresh join object on every read.
    /// </summary>
    public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
    {
      get
      {
        AssociateTableInfo targetTable = TablesInfo.GetAssociateTableInfo();
        return new TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(targetTable.AssociateId));
      }
    }
  }
}
