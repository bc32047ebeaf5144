using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data
{
  /// <summary>
  /// Strongly typed representation of the database table "ProjStatusGroupLink"
  /// <para>
  /// Hints are available for table: 8,  field: 23
  /// </para>
  /// </summary>
  // Add MagicStrings::TAG_CODE_COVERAGE_EXCLUDETABLEINFOCLASS to exclude this class from code coverage
  [DatabaseTable("ProjStatusGroupLink")]
  [ExcludeFromCodeCoverage]
  public class ProjStatusGroupLinkTableInfo: TableInfo
  {
    #region Field Info Data members

    /// <summary>
    /// Each DatabaseField attribute names the column the field below it maps to, so the attribute
    /// text and the string passed to its constructor must stay the same.
    /// </summary>
    [DatabaseField("projstatusgrouplink_id")]
    private readonly Int32FieldInfo _projstatusgrouplinkId;
    [DatabaseField("projstatus_id")]
    private readonly Int32FieldInfo _projStatusId;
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
    [DatabaseField("updatedCount")]
    private readonly UInt16FieldInfo _updatedCount;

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
    public const string DictionaryTableName = "ProjStatusGroupLink";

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

    internal ProjStatusGroupLinkTableInfo()
      : base( DictionaryTableName )
    {
      // Fields
      _projstatusgrouplinkId = new Int32FieldInfo( this, FieldDataType.AutoKeyInt32 , "projstatusgrouplink_id");
      // Foreign keys to other tables use the same AutoKeyInt32 type as the primary key, so
      // equality joins compare matching types.
      _projStatusId = new Int32FieldInfo( this, FieldDataType.AutoKeyInt32 , "projstatus_id");
      _groupId = new Int32FieldInfo( this, FieldDataType.AutoKeyInt32 , "group_id");
      _registered = new DateTimeFieldInfo( this, FieldDataType.DateTime , "registered");
      _registeredAssociateId = new Int32FieldInfo( this, FieldDataType.AutoKeyInt32 , "registered_associate_id");
      _updated = new DateTimeFieldInfo( this, FieldDataType.DateTime , "updated");
      _updatedAssociateId = new Int32FieldInfo( this, FieldDataType.AutoKeyInt32 , "updated_associate_id");
      // updatedCount is an unsigned 16-bit field, so it ranges from 0 to 65535.
      _updatedCount = new UInt16FieldInfo( this, FieldDataType.UInt16 , "updatedCount");
      
      // Keep field registration after Fields
      RegisterFields(
        _projstatusgrouplinkId,
        _projStatusId,
        _groupId,
        _registered,
        _registeredAssociateId,
        _updated,
        _updatedAssociateId,
        _updatedCount
      );
      
    }

    #endregion

    #region Field Properties

    /// <summary>
    /// Get reference to the field <c>projstatusgrouplink_id</c> in the SQL Table <c>ProjStatusGroupLink</c> 
    /// </summary>
    /// <remarks>
    /// No description for the field is available
    /// <para>
    /// 
    /// Hints: Primary Key, 
    /// </para>
    /// </remarks>
    public Int32FieldInfo ProjstatusgrouplinkId => _projstatusgrouplinkId;

    /// <summary>
    /// Get reference to the field <c>projstatus_id</c> in the SQL Table <c>ProjStatusGroupLink</c> 
    /// </summary>
    /// <remarks>
    /// No description for the field is available
    /// <para>
    /// 
    /// Hints: Trunk Mandatory, 
    /// </para>
    /// </remarks>
    public Int32FieldInfo ProjStatusId => _projStatusId;

    /// <summary>
    /// Get reference to the field <c>group_id</c> in the SQL Table <c>ProjStatusGroupLink</c> 
    /// </summary>
    /// <remarks>
    /// No description for the field is available
    /// <para>
    /// 
    /// Hints: Mandatory, 
    /// </para>
    /// </remarks>
    public Int32FieldInfo GroupId => _groupId;

    /// <summary>
    /// Get reference to the field <c>registered</c> in the SQL Table <c>ProjStatusGroupLink</c> 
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
    /// Get reference to the field <c>registered_associate_id</c> in the SQL Table <c>ProjStatusGroupLink</c> 
    /// </summary>
    /// <remarks>
    /// No description for the field is available
    /// <para>
    /// 
    /// Hints: Read Only, 
    /// </para>
    /// </remarks>
    public Int32FieldInfo RegisteredAssociateId => _registeredAssociateId;

    /// <summary>
    /// Get reference to the field <c>updated</c> in the SQL Table <c>ProjStatusGroupLink</c> 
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
    /// Get reference to the field <c>updated_associate_id</c> in the SQL Table <c>ProjStatusGroupLink</c> 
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
    /// Get reference to the field <c>updatedCount</c> in the SQL Table <c>ProjStatusGroupLink</c> 
    /// </summary>
    /// <remarks>
    /// No description for the field is available
    /// <para>
    /// 
    /// Hints: Read Only, 
    /// </para>
    /// </remarks>
    public UInt16FieldInfo UpdatedCount => _updatedCount;


    #endregion

    #region Joins

    /// <summary>
    /// Inner join from this link to ProjStatus on projstatus_id, so a link row with no matching
    /// status is dropped from the result.
    /// </summary>
    public TargetedInnerJoin<ProjStatusTableInfo> ProjStatusId_InnerJoin_ProjStatus
    {
      get
      {
          ProjStatusTableInfo right = ZenreTix.Data.TablesInfo.GetProjStatusTableInfo();
          return new TargetedInnerJoin<ProjStatusTableInfo>( this.ProjStatusId.Equal( right.ProjStatusId ) );
      }
    }
  

    /// <summary>
    /// The right-hand side is UserGroup, so group_id is matched against UserGroupId and not against
    /// a column named group_id.
    /// </summary>
    public TargetedInnerJoin<UserGroupTableInfo> GroupId_InnerJoin_UserGroup
    {
      get
      {
          UserGroupTableInfo right = ZenreTix.Data.TablesInfo.GetUserGroupTableInfo();
          return new TargetedInnerJoin<UserGroupTableInfo>( this.GroupId.Equal( right.UserGroupId ) );
      }
    }
  

    /// <summary>
    /// There are two separate joins to Associate, one on the registering and one on the updating
    /// associate; using both in one query joins Associate twice.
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
  
  #endregion
  }
}
