/*
 * Describes the EjCategoryGroupLink database table as a set of typed column objects that query
 * code combines into restrictions and joins. The constructor creates one field object per column,
 * each owned by this instance, and registers all eight with the base TableInfo. The public
 * accessors hand out those same instances. Definition fetches the table's dictionary entry by name
 * from the current QuadaDor dictionary the first time it is read and then caches it. Each join
 * property builds a fresh inner-join condition that pairs a local column with the key column of a
 * target table info obtained from TablesInfo.
 */
namespace ZenreTix.CRM.Data
{
  [global::ZenreTix.Data.SQL.DatabaseTable("EjCategoryGroupLink")]
  [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class EjCategoryGroupLinkTableInfo : global::ZenreTix.Data.SQL.TableInfo
  {
    #region Field definitions
    
    /// <summary>
    /// Each attribute carries the database column name, and the constructor repeats the same string
    /// when it builds the field, so renaming a column means changing both places.
    /// </summary>
    [global::ZenreTix.Data.SQL.DatabaseField("ej_categorygrouplink_id")]
    private readonly global::ZenreTix.Data.SQL.Int32FieldInfo _ejCategorygrouplinkId;
    [global::ZenreTix.Data.SQL.DatabaseField("ej_category_id")]
    private readonly global::ZenreTix.Data.SQL.Int32FieldInfo _ejCategoryId;
    [global::ZenreTix.Data.SQL.DatabaseField("group_id")]
    private readonly global::ZenreTix.Data.SQL.Int32FieldInfo _groupId;
    [global::ZenreTix.Data.SQL.DatabaseField("registered")]
    private readonly global::ZenreTix.Data.SQL.DateTimeFieldInfo _registered;
    [global::ZenreTix.Data.SQL.DatabaseField("registered_associate_id")]
    private readonly global::ZenreTix.Data.SQL.Int32FieldInfo _registeredAssociateId;
    [global::ZenreTix.Data.SQL.DatabaseField("updated")]
    private readonly global::ZenreTix.Data.SQL.DateTimeFieldInfo _updated;
    [global::ZenreTix.Data.SQL.DatabaseField("updated_associate_id")]
    private readonly global::ZenreTix.Data.SQL.Int32FieldInfo _updatedAssociateId;
    [global::ZenreTix.Data.SQL.DatabaseField("updatedCount")]
    private readonly global::ZenreTix.Data.SQL.UInt16FieldInfo _updatedCount;
    #endregion

    /// <summary>
    /// The base constructor and the dictionary lookup in Definition both resolve the table by this
    /// name.
    /// </summary>
    public const string DictionaryTableName = "EjCategoryGroupLink";

    /// <summary>
    /// Reads through Definition, so the first call here also performs the dictionary lookup.
    /// </summary>
    public int DictionaryTableNumber { get { return Definition.TableNumber; } }

    /// <summary>
    /// The obsolete flag is set to error, so any reference to this property fails to compile. Its
    /// body looks the table up again on every access and does not cache.
    /// </summary>
    [System.Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
    public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition { get { return ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } }

    /// <summary>
    /// Cache behind Definition; it stays null until a lookup returns a value.
    /// </summary>
    private ZenreTix.Data.Dictionary.SoTable _definition;
    public override ZenreTix.Data.Dictionary.SoTable Definition 
    {
      get 
      {
        // Once a non-null table has been stored, later reads skip the lookup. If the lookup
        // returns null, every read repeats it.
        if (_definition == null)
        {
          lock(_defLock)
          {
            _definition = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
          }
        }
        return _definition;
      }
    }
    /// <summary>
    /// This is an instance field, so it serialises lookups only within one table info object, not
    /// across instances.
    /// </summary>
    private object _defLock = new object();
    

    /// <summary>
    /// Internal, so code outside this assembly cannot construct the table info; the join properties
    /// obtain other tables' infos through TablesInfo instead.
    /// </summary>
    internal EjCategoryGroupLinkTableInfo() : base(DictionaryTableName)
    {
      _ejCategorygrouplinkId = new global::ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "ej_categorygrouplink_id");
      _ejCategoryId = new global::ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "ej_category_id");
      _groupId = new global::ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "group_id");
      _registered = new global::ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "registered");
      _registeredAssociateId = new global::ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "registered_associate_id");
      _updated = new global::ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "updated");
      _updatedAssociateId = new global::ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "updated_associate_id");
      _updatedCount = new global::ZenreTix.Data.SQL.UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.SmallInt, "updatedCount");
      // Passes the columns to the base class in declaration order. Each field object was created
      // with this instance as its owning table.
      RegisterFields(
        _ejCategorygrouplinkId,
        _ejCategoryId,
        _groupId,
        _registered,
        _registeredAssociateId,
        _updated,
        _updatedAssociateId,
        _updatedCount
        );
    }

    #region Field accessors
    
    public global::ZenreTix.Data.SQL.Int32FieldInfo EjCategorygrouplinkId { get { return _ejCategorygrouplinkId; } }

    public global::ZenreTix.Data.SQL.Int32FieldInfo EjCategoryId { get { return _ejCategoryId; } }

    public global::ZenreTix.Data.SQL.Int32FieldInfo GroupId { get { return _groupId; } }

    public global::ZenreTix.Data.SQL.DateTimeFieldInfo Registered { get { return _registered; } }

    public global::ZenreTix.Data.SQL.Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }

    public global::ZenreTix.Data.SQL.DateTimeFieldInfo Updated { get { return _updated; } }

    public global::ZenreTix.Data.SQL.Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }

    public global::ZenreTix.Data.SQL.UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }
    #endregion

    #region Foreign key join accessors
    
    /// <summary>
    /// Builds a new join object on every read: ej_category_id equals the category table's key.
    /// Because it is an inner join, link rows without a matching category drop out of the result.
    /// </summary>
    public global::ZenreTix.Data.SQL.TargetedInnerJoin<EjCategoryTableInfo> EjCategoryId_InnerJoin_EjCategory 
    { 
      get 
      {
        var targetTable = global::ZenreTix.Data.TablesInfo.GetEjCategoryTableInfo();
        return new global::ZenreTix.Data.SQL.TargetedInnerJoin<EjCategoryTableInfo>(EjCategoryId.Equal(targetTable.EjCategoryId));
      }
    }
    
    /// <summary>
    /// Pairs group_id with the user group table's UserGroupId key, again as a new inner join on
    /// each read.
    /// </summary>
    public global::ZenreTix.Data.SQL.TargetedInnerJoin<UserGroupTableInfo> GroupId_InnerJoin_UserGroup 
    { 
      get 
      {
        var targetTable = global::ZenreTix.Data.TablesInfo.GetUserGroupTableInfo();
        return new global::ZenreTix.Data.SQL.TargetedInnerJoin<UserGroupTableInfo>(GroupId.Equal(targetTable.UserGroupId));
      }
    }
    
    /// <summary>
    /// Joins the registering associate. UpdatedAssociateId_InnerJoin_Associate below targets the
    /// same associate table through the other audit column, so the caller picks which audit column
    /// the join follows.
    /// </summary>
    public global::ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate 
    { 
      get 
      {
        var targetTable = global::ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
        return new global::ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(targetTable.AssociateId));
      }
    }
    
    /// <summary>
    /// Same associate target as the registered join, but keyed on updated_associate_id.
    /// </summary>
    public global::ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate 
    { 
      get 
      {
        var targetTable = global::ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
        return new global::ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(targetTable.AssociateId));
      }
    }
    #endregion
  }
}
