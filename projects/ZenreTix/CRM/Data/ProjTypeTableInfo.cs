using System.Diagnostics.CodeAnalysis;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data
{
  /// <summary>
  /// Strongly typed representation of the database table "ProjType"
  /// <para>Type: Configuration</para>
  /// <para>
  /// Hints are available for table: 8,  field: 23
  /// </para>
  /// </summary>
  // Add MagicStrings::TAG_CODE_COVERAGE_EXCLUDETABLEINFOCLASS to exclude this class from code coverage
  [DatabaseTable("ProjType")]
  [ExcludeFromCodeCoverage]
  public class ProjTypeTableInfo: TableInfo
  {
    #region Field Info Data members

    /// <summary>
    /// The key column is spelled ProjType_id with this exact casing in both the attribute and the
    /// constructor, and the two must stay the same.
    /// </summary>
    [DatabaseField("ProjType_id")]
    private readonly Int32FieldInfo _projTypeId;
    [DatabaseField("name")]
    private readonly StringFieldInfo _name;
    [DatabaseField("rank")]
    private readonly UInt16FieldInfo _rank;
    [DatabaseField("tooltip")]
    private readonly StringFieldInfo _tooltip;
    /// <summary>
    /// Stored as an unsigned 16-bit number, not a boolean, like hasGuide and isAutoAdvance below.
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
    [DatabaseField("projectDuration")]
    private readonly Int32FieldInfo _projectDuration;
    /// <summary>
    /// This column has its own field info type, but it is still constructed with the UInt16 data
    /// type.
    /// </summary>
    [DatabaseField("durationUnit")]
    private readonly DurationUnitFieldInfo _durationUnit;
    [DatabaseField("hasGuide")]
    private readonly UInt16FieldInfo _hasGuide;
    [DatabaseField("isAutoAdvance")]
    private readonly UInt16FieldInfo _isAutoAdvance;

    #endregion

    #region Table Info

    /// <summary>
    /// Left null until Definition is first read, so the dictionary lookup happens on demand and its
    /// result is kept for the life of this instance.
    /// </summary>
    private SoTable _definition;

    /// <summary>
    /// Actual name of the table in the database. Use TableName property for the name in code.
    /// </summary>
    public const string DictionaryTableName = "ProjType";

    /// <summary>
    /// The runtime table number
    /// </summary>
    public int DictionaryTableNumber => Definition.TableNumber;

    /// <summary>
    /// The table definition in the SoDictionary
    /// </summary>
    /// <remarks>With E1-17348 obsoleting this method, but it has to be here as base member is virtual static</remarks>
    [System.Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
    public new static SoTable RuntimeDefinition => QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

    /// <summary>
    /// The table definition in the SoDictionary
    /// </summary>
    public override SoTable Definition
    {
      get
      {
        // Reads outside the lock see the cached definition without taking it; only the first
        // callers, while it is still null, go on to the lookup.
        if (_definition == null)
        {
          // There is no second null check inside the lock, so callers that race past the outer
          // check each repeat the lookup and assign in turn; the lock only serialises those
          // assignments.
          lock (_defLock)
            _definition = QuadaDor.GetCurrent().Dictionary[ DictionaryTableName ];
        }

        return _definition;
      }
    }

    /// <summary>
    /// A separate private object is locked rather than this instance, so outside code that locks on
    /// the table info cannot contend with the definition lookup.
    /// </summary>
    private object _defLock = new object();

    #endregion

    #region Constructor

    internal ProjTypeTableInfo()
      : base( DictionaryTableName )
    {
      // Fields
      _projTypeId = new Int32FieldInfo( this, FieldDataType.AutoKeyInt32 , "ProjType_id");
      // name and tooltip share the String50 type, so both are sized for 50 characters.
      _name = new StringFieldInfo( this, FieldDataType.String50 , "name");
      _rank = new UInt16FieldInfo( this, FieldDataType.UInt16 , "rank");
      _tooltip = new StringFieldInfo( this, FieldDataType.String50 , "tooltip");
      _deleted = new UInt16FieldInfo( this, FieldDataType.UInt16 , "deleted");
      _registered = new DateTimeFieldInfo( this, FieldDataType.DateTime , "registered");
      _registeredAssociateId = new Int32FieldInfo( this, FieldDataType.AutoKeyInt32 , "registered_associate_id");
      _updated = new DateTimeFieldInfo( this, FieldDataType.DateTime , "updated");
      _updatedAssociateId = new Int32FieldInfo( this, FieldDataType.AutoKeyInt32 , "updated_associate_id");
      _updatedCount = new UInt16FieldInfo( this, FieldDataType.UInt16 , "updatedCount");
      // projectDuration is a signed Int32, unlike the other numeric columns, and it pairs with
      // durationUnit to give a length of time.
      _projectDuration = new Int32FieldInfo( this, FieldDataType.Int32 , "projectDuration");
      _durationUnit = new DurationUnitFieldInfo( this, FieldDataType.UInt16 , "durationUnit");
      _hasGuide = new UInt16FieldInfo( this, FieldDataType.UInt16 , "hasGuide");
      _isAutoAdvance = new UInt16FieldInfo( this, FieldDataType.UInt16 , "isAutoAdvance");
      
      // Keep field registration after Fields
      RegisterFields(
        _projTypeId,
        _name,
        _rank,
        _tooltip,
        _deleted,
        _registered,
        _registeredAssociateId,
        _updated,
        _updatedAssociateId,
        _updatedCount,
        _projectDuration,
        _durationUnit,
        _hasGuide,
        _isAutoAdvance
      );
      
    }

    #endregion

    #region Field Properties

    /// <summary>
    /// Get reference to the field <c>ProjType_id</c> in the SQL Table <c>ProjType</c> 
    /// </summary>
    /// <remarks>
    /// No description for the field is available
    /// <para>Export OK</para>
    /// <para>
    /// 
    /// Hints: Primary Key, 
    /// </para>
    /// </remarks>
    public Int32FieldInfo ProjTypeId => _projTypeId;

    /// <summary>
    /// Get reference to the field <c>name</c> in the SQL Table <c>ProjType</c> 
    /// </summary>
    /// <remarks>
    /// No description for the field is available
    /// <para>Export OK</para>
    /// <para>
    /// 
    /// Hints: Mandatory, 
    /// </para>
    /// </remarks>
    public StringFieldInfo Name => _name;

    /// <summary>
    /// Get reference to the field <c>rank</c> in the SQL Table <c>ProjType</c> 
    /// </summary>
    /// <remarks>
    /// No description for the field is available
    /// <para>Export OK</para>
    /// <para>
    /// 
    /// Hints: 
    /// </para>
    /// </remarks>
    public UInt16FieldInfo Rank => _rank;

    /// <summary>
    /// Get reference to the field <c>tooltip</c> in the SQL Table <c>ProjType</c> 
    /// </summary>
    /// <remarks>
    /// No description for the field is available
    /// <para>Export OK</para>
    /// <para>
    /// 
    /// Hints: 
    /// </para>
    /// </remarks>
    public StringFieldInfo Tooltip => _tooltip;

    /// <summary>
    /// Get reference to the field <c>deleted</c> in the SQL Table <c>ProjType</c> 
    /// </summary>
    /// <remarks>
    /// No description for the field is available
    /// <para>Export OK</para>
    /// <para>
    /// 
    /// Hints: 
    /// </para>
    /// </remarks>
    public UInt16FieldInfo Deleted => _deleted;

    /// <summary>
    /// Get reference to the field <c>registered</c> in the SQL Table <c>ProjType</c> 
    /// </summary>
    /// <remarks>
    /// No description for the field is available
    /// <para>
    /// 
    /// Hints: Read Only, 
    /// </para>
    /// </remarks>
    public DateTimeFieldInfo Registered => _registered;

    /// <summary>
    /// Get reference to the field <c>registered_associate_id</c> in the SQL Table <c>ProjType</c> 
    /// </summary>
    /// <remarks>
    /// No description for the field is available
    /// <para>
    /// 
    /// Hints: containsAssociateGuid References_ASSOCIATE_MainKey, Read Only, 
    /// </para>
    /// </remarks>
    public Int32FieldInfo RegisteredAssociateId => _registeredAssociateId;

    /// <summary>
    /// Get reference to the field <c>updated</c> in the SQL Table <c>ProjType</c> 
    /// </summary>
    /// <remarks>
    /// No description for the field is available
    /// <para>
    /// 
    /// Hints: Read Only, 
    /// </para>
    /// </remarks>
    public DateTimeFieldInfo Updated => _updated;

    /// <summary>
    /// Get reference to the field <c>updated_associate_id</c> in the SQL Table <c>ProjType</c> 
    /// </summary>
    /// <remarks>
    /// No description for the field is available
    /// <para>
    /// 
    /// Hints: containsAssociateGuid References_ASSOCIATE_MainKey, Read Only, 
    /// </para>
    /// </remarks>
    public Int32FieldInfo UpdatedAssociateId => _updatedAssociateId;

    /// <summary>
    /// Get reference to the field <c>updatedCount</c> in the SQL Table <c>ProjType</c> 
    /// </summary>
    /// <remarks>
    /// No description for the field is available
    /// <para>
    /// 
    /// Hints: Read Only, 
    /// </para>
    /// </remarks>
    public UInt16FieldInfo UpdatedCount => _updatedCount;

    /// <summary>
    /// Get reference to the field <c>projectDuration</c> in the SQL Table <c>ProjType</c> 
    /// </summary>
    /// <remarks>
    /// No description for the field is available
    /// <para>Export OK</para>
    /// <para>
    /// 
    /// Hints: 
    /// </para>
    /// </remarks>
    public Int32FieldInfo ProjectDuration => _projectDuration;

    /// <summary>
    /// Get reference to the field <c>durationUnit</c> in the SQL Table <c>ProjType</c> 
    /// </summary>
    /// <remarks>
    /// No description for the field is available
    /// <para>Export OK</para>
    /// <para>
    /// 
    /// Hints: 
    /// </para>
    /// </remarks>
    public DurationUnitFieldInfo DurationUnit => _durationUnit;

    /// <summary>
    /// Get reference to the field <c>hasGuide</c> in the SQL Table <c>ProjType</c> 
    /// </summary>
    /// <remarks>
    /// No description for the field is available
    /// <para>Export OK</para>
    /// <para>
    /// 
    /// Hints: 
    /// </para>
    /// </remarks>
    public UInt16FieldInfo HasGuide => _hasGuide;

    /// <summary>
    /// Get reference to the field <c>isAutoAdvance</c> in the SQL Table <c>ProjType</c> 
    /// </summary>
    /// <remarks>
    /// No description for the field is available
    /// <para>Export OK</para>
    /// <para>
    /// 
    /// Hints: 
    /// </para>
    /// </remarks>
    public UInt16FieldInfo IsAutoAdvance => _isAutoAdvance;


    #endregion

    #region Joins

    /// <summary>
    /// These associate joins are inner joins, so a type whose registering or updating associate has
    /// no Associate row drops out of the result.
    /// </summary>
    public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
    {
      get
      {
          AssociateTableInfo right = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
          return new TargetedInnerJoin<AssociateTableInfo>( this.RegisteredAssociateId.Equal( right.AssociateId ) );
      }
    }
  

    public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
    {
      get
      {
          AssociateTableInfo right = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
          return new TargetedInnerJoin<AssociateTableInfo>( this.UpdatedAssociateId.Equal( right.AssociateId ) );
      }
    }
  

    /// <summary>
    /// Outer joins from the type to rows that refer to it. A type with no projects still appears,
    /// with the project columns null, and a type with several projects repeats once per project.
    /// </summary>
    public TargetedLeftOuterJoin<ProjectTableInfo> LeftOuterJoin_Project_TypeIdx
    {
      get
      {
        var right = ZenreTix.Data.TablesInfo.GetProjectTableInfo();
        // Project links to its type through TypeIdx, not through a column named ProjType_id, so
        // the join condition uses that field.
        return new TargetedLeftOuterJoin<ProjectTableInfo>( this.ProjTypeId.Equal( right.TypeIdx ) );
      }
    }
  

    /// <summary>
    /// Like the Project join, each matching group link adds a row, so a type with several links
    /// repeats once per link.
    /// </summary>
    public TargetedLeftOuterJoin<ProjTypeGroupLinkTableInfo> LeftOuterJoin_ProjTypeGroupLink_ProjTypeId
    {
      get
      {
        var right = ZenreTix.Data.TablesInfo.GetProjTypeGroupLinkTableInfo();
        return new TargetedLeftOuterJoin<ProjTypeGroupLinkTableInfo>( this.ProjTypeId.Equal( right.ProjTypeId ) );
      }
    }
  

    public TargetedLeftOuterJoin<ProjTypeHeadingLinkTableInfo> LeftOuterJoin_ProjTypeHeadingLink_ProjTypeId
    {
      get
      {
        var right = ZenreTix.Data.TablesInfo.GetProjTypeHeadingLinkTableInfo();
        return new TargetedLeftOuterJoin<ProjTypeHeadingLinkTableInfo>( this.ProjTypeId.Equal( right.ProjTypeId ) );
      }
    }
  

    public TargetedLeftOuterJoin<ProjectTypeStatusLinkTableInfo> LeftOuterJoin_ProjectTypeStatusLink_ProjTypeId
    {
      get
      {
        var right = ZenreTix.Data.TablesInfo.GetProjectTypeStatusLinkTableInfo();
        return new TargetedLeftOuterJoin<ProjectTypeStatusLinkTableInfo>( this.ProjTypeId.Equal( right.ProjTypeId ) );
      }
    }
  
  #endregion
  }
}
