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
  /// Info about the WebAppUsage table, including all foriegn keys to other tables.
  /// <para>Table comment:</para>
  /// <para>Each row represents a dialog box that is loaded</para>
  /// <para>Table CommentL=24</para>
  /// </summary>
  [DatabaseTable("WebAppUsage")]
  [ExcludeFromCodeCoverage]
  public class WebAppUsageTableInfo : TableInfo
  {
    /// <summary>
    /// The dictionary lookup key for this table; it must match the name in the DatabaseTable
    /// attribute and the one passed to the base constructor.
    /// </summary>
    public const string DictionaryTableName = "WebAppUsage";

    /// <summary>
    /// The unique table number in the runtime dictionary
    /// </summary>
    public int DictionaryTableNumber
    {
      // Resolves through Definition, so the first read triggers the dictionary lookup and fails
      // the same way if the table is absent.
      get { return this.Definition.TableNumber; }
    }

    /// <summary>
    /// Marked obsolete with error set to true, so any compiled reference is rejected; it stays only
    /// so the member name is reserved.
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
        // The null check runs outside the lock, so two threads may both enter and each assign the
        // same dictionary entry; the lock only serialises the assignments and does not stop the
        // repeated lookup.
        if (_definition == null)
        {
          lock(_defLock)
          {
            // The table is looked up in the dictionary of whatever context QuadaDor.GetCurrent
            // returns at first use, and that result is cached for the life of this instance.
            _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
          }
        }
        return _definition;
      }
    }
    /// <summary>
    /// Written once by Definition and never cleared, so a later change of current context is not
    /// picked up.
    /// </summary>
    private   SoTable _definition;
    /// <summary>
    /// Per-instance lock object, so each table info guards only its own cached definition.
    /// </summary>
    private   object _defLock = new object();

    [DatabaseField("WebAppUsage_id")]
    private readonly Int32FieldInfo _webAppUsageId;

    [DatabaseField("version")]
    private readonly FieldInfo _version;

    [DatabaseField("assocId")]
    private readonly Int32FieldInfo _assocId;

    [DatabaseField("timestamp")]
    private readonly DateTimeFieldInfo _timestamp;

    [DatabaseField("viewState")]
    private readonly StringFieldInfo _viewState;

    [DatabaseField("aggregateBin")]
    private readonly FieldInfo _aggregateBin;

    [DatabaseField("aggregateCount")]
    private readonly FieldInfo _aggregateCount;

    internal WebAppUsageTableInfo()
      : base(DictionaryTableName)
    {
      // Each descriptor names its column as a literal that must match the DatabaseField attribute
      // on the backing field.
      _webAppUsageId             = new Int32FieldInfo (this, FieldDataType.Integer,  @"WebAppUsage_id");
      _version                   = new FieldInfo      (this, FieldDataType.Binary,   @"version");
      _assocId                   = new Int32FieldInfo (this, FieldDataType.Integer,  @"assocId");
      // Declared as a TimeStamp column yet exposed as a DateTimeFieldInfo, so comparisons use
      // DateTime parameters.
      _timestamp                 = new DateTimeFieldInfo (this, FieldDataType.TimeStamp, @"timestamp");
      _viewState                 = new StringFieldInfo   (this, FieldDataType.VarChar,  @"viewState");
      _aggregateBin              = new FieldInfo      (this, FieldDataType.Binary,   @"aggregateBin");
      _aggregateCount            = new FieldInfo      (this, FieldDataType.Binary,   @"aggregateCount");

      // Only fields registered here are known to the base TableInfo; a column added above but left
      // out of this list is not part of the table's field set.
      RegisterFields(new FieldInfo[]
      {
        _webAppUsageId,
        _version,
        _assocId,
        _timestamp,
        _viewState,
        _aggregateBin,
        _aggregateCount,
      });
    }

    /// <summary>Specific info about the 'WebAppUsage_id' database field</summary>
    public Int32FieldInfo WebAppUsageId
    {
      get { return _webAppUsageId; }
    }

    /// <summary>Specific info about the 'version' database field</summary>
    public FieldInfo Version
    {
      get { return _version; }
    }

    /// <summary>Specific info about the 'assocId' database field</summary>
    public Int32FieldInfo AssocId
    {
      get { return _assocId; }
    }

    /// <summary>Specific info about the 'timestamp' database field</summary>
    public DateTimeFieldInfo Timestamp
    {
      get { return _timestamp; }
    }

    /// <summary>Specific info about the 'viewState' database field</summary>
    public StringFieldInfo ViewState
    {
      get { return _viewState; }
    }

    /// <summary>Specific info about the 'aggregateBin' database field</summary>
    public FieldInfo AggregateBin
    {
      get { return _aggregateBin; }
    }

    /// <summary>Specific info about the 'aggregateCount' database field</summary>
    public FieldInfo AggregateCount
    {
      get { return _aggregateCount; }
    }

    /// <summary>
    /// <para>Inner join WebAppUsage.assocId to Associate.associateId</para>
    /// </summary>
    public TargetedInnerJoin<AssociateTableInfo> AssocId_InnerJoin_Associate
    {
      get
      {
        AssociateTableInfo targetTable = TablesInfo.GetAssociateTableInfo();
        // Builds a fresh join object on each read; the Associate table info is fetched from
        // TablesInfo each time rather than stored.
        return new TargetedInnerJoin<AssociateTableInfo>(this.AssocId.Equal(targetTable.AssociateId));
      }
    }

    /// <summary>
    /// Equality restriction on viewState alone, passed as a parameter rather than inlined into the
    /// SQL text.
    /// </summary>
    public Restriction IdxViewState(string viewState)
    {
      return this.ViewState.Equal(S.Parameter(viewState));
    }

    /// <summary>
    /// Both conditions must match exactly: the timestamp is compared for equality, not a range, so
    /// a caller needs the stored value to the same precision.
    /// </summary>
    public Restriction IdxViewStateTimestamp(string viewState, DateTime timestamp)
    {
      return this.ViewState.Equal(S.Parameter(viewState))
        .And(this.Timestamp.Equal(S.Parameter(timestamp)));
    }
  }
}
