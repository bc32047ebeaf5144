/*
 * Describes the FunctionRightRoleLink table, which pairs a role id with a function right id and
 * carries an encrypted check string plus registered and updated audit columns. The constructor
 * builds one typed field object per column and registers them together. Definition resolves the
 * table's dictionary entry by name on first use and caches it. Join properties connect each link
 * row to its role, its function right and the associates who registered and last updated it, and
 * IdxRoleId builds a lookup restriction by role.
 */
#pragma warning disable 0169
using System;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data {
  [DatabaseTable("FunctionRightRoleLink")]
  [ExcludeFromCodeCoverage]
  public class FunctionRightRoleLinkTableInfo : TableInfo {
    [DatabaseField("FunctionRightRoleLink_id")]
    private readonly Int32FieldInfo _functionRightRoleLinkId;
    [DatabaseField("roleId")]
    private readonly Int32FieldInfo _roleId;
    [DatabaseField("functionRightId")]
    private readonly Int32FieldInfo _functionRightId;
    [DatabaseField("encryptedCheck")]
    private readonly StringFieldInfo _encryptedCheck;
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
    
    private SoTable _definition;
    
    public const string DictionaryTableName = "FunctionRightRoleLink";
    public int DictionaryTableNumber { get { return Definition.TableNumber; } }

    [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
    public static SoTable RuntimeDefinition { get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } }
    
    /// <summary>
    /// If _definition is still null, the dictionary entry for DictionaryTableName is fetched under
    /// _defLock. The result is cached, so later reads and DictionaryTableNumber skip the lookup.
    /// </summary>
    public override SoTable Definition {
      get {
        if (_definition == null) {
          lock (_defLock) {
            _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
          }
        }
        return _definition;
      }
    }
    
    /// <summary>
    /// Set by its field initializer before any constructor code runs, so it exists whenever
    /// Definition is read.
    /// </summary>
    private object _defLock = new object();
    
    internal FunctionRightRoleLinkTableInfo() : base("FunctionRightRoleLink") {
      _functionRightRoleLinkId = new Int32FieldInfo(this, FieldDataType.Int32, "FunctionRightRoleLink_id");
      _roleId = new Int32FieldInfo(this, FieldDataType.Int32, "roleId");
      _functionRightId = new Int32FieldInfo(this, FieldDataType.Int32, "functionRightId");
      _encryptedCheck = new StringFieldInfo(this, FieldDataType.String, "encryptedCheck");
      _registered = new DateTimeFieldInfo(this, FieldDataType.SmartDateTime, "registered");
      _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
      _updated = new DateTimeFieldInfo(this, FieldDataType.SmartDateTime, "updated");
      _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
      // updatedCount is exposed through an unsigned 16-bit field object while its data type is
      // given as Int16.
      _updatedCount = new UInt16FieldInfo(this, FieldDataType.Int16, "updatedCount");
      // Every column declared above is listed exactly once here, in declaration order. Adding a
      // column means adding its field, its construction and its entry in this array.
      RegisterFields(new FieldInfo[] { _functionRightRoleLinkId, _roleId, _functionRightId, _encryptedCheck, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount });
    }
    
    #region FieldInfo properties
    
    public Int32FieldInfo FunctionRightRoleLinkId {
      get { return _functionRightRoleLinkId; }
    }
    public Int32FieldInfo RoleId {
      get { return _roleId; }
    }
    public Int32FieldInfo FunctionRightId {
      get { return _functionRightId; }
    }
    public StringFieldInfo EncryptedCheck {
      get { return _encryptedCheck; }
    }
    public DateTimeFieldInfo Registered {
      get { return _registered; }
    }
    public Int32FieldInfo RegisteredAssociateId {
      get { return _registeredAssociateId; }
    }
    public DateTimeFieldInfo Updated {
      get { return _updated; }
    }
    public Int32FieldInfo UpdatedAssociateId {
      get { return _updatedAssociateId; }
    }
    public UInt16FieldInfo UpdatedCount {
      get { return _updatedCount; }
    }
    #endregion
    
    #region Association - InnerJoin

    /// <summary>
    /// Each read builds a new inner join equating roleId with the role table's RoleId, so only link
    /// rows with a matching role survive the join.
    /// </summary>
    public TargetedInnerJoin<RoleTableInfo> RoleId_InnerJoin_Role {
      get {
        RoleTableInfo target = TablesInfo.GetRoleTableInfo();
        return new TargetedInnerJoin<RoleTableInfo>(RoleId.Equal(target.RoleId));
      }
    }
    
    public TargetedInnerJoin<FunctionRightTableInfo> FunctionRightId_InnerJoin_FunctionRight {
      get {
        FunctionRightTableInfo target = TablesInfo.GetFunctionRightTableInfo();
        return new TargetedInnerJoin<FunctionRightTableInfo>(FunctionRightId.Equal(target.FunctionRightId));
      }
    }
    
    /// <summary>
    /// The registered and updated joins target the same associate table through different columns:
    /// registered_associate_id here and updated_associate_id below.
    /// </summary>
    public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate {
      get {
        AssociateTableInfo target = TablesInfo.GetAssociateTableInfo();
        return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(target.AssociateId));
      }
    }
    
    public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate {
      get {
        AssociateTableInfo target = TablesInfo.GetAssociateTableInfo();
        return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(target.AssociateId));
      }
    }
    #endregion
    
    #region Index restrictions

    /// <summary>
    /// Returns an equality restriction on roleId for the given value. For example, IdxRoleId(7)
    /// matches link rows whose roleId is 7, which are the function rights linked to role 7.
    /// </summary>
    public Restriction IdxRoleId(int roleId) {
      return RoleId.Equal(S.Parameter(roleId));
    }
    #endregion
  }
}
