/*
 * Describes the FunctionRight table, where each right has a name, a right type, a built-in flag,
 * an encrypted check, a required module name and registered and updated audit columns. The
 * constructor creates one field object per column and registers them, and Definition looks up the
 * dictionary entry by name on first use and keeps it. Join properties reach the registering and
 * updating associates and, by left outer join, the role links that reference each right.
 */
#pragma warning disable 0169
using System;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data {
  [DatabaseTable("FunctionRight")]
  [ExcludeFromCodeCoverage]
  public class FunctionRightTableInfo : TableInfo {
    [DatabaseField("FunctionRight_id")]
    private readonly Int32FieldInfo _functionRightId;
    [DatabaseField("name")]
    private readonly StringFieldInfo _name;
    /// <summary>
    /// The only column held as the base FieldInfo type rather than a typed subclass, although its
    /// data type is Int16.
    /// </summary>
    [DatabaseField("rightType")]
    private readonly FieldInfo _rightType;
    /// <summary>
    /// Exposed as an unsigned 16-bit field though declared with the Int16 data type, the same
    /// pairing used for updatedCount.
    /// </summary>
    [DatabaseField("isBuiltIn")]
    private readonly UInt16FieldInfo _isBuiltIn;
    [DatabaseField("encryptedCheck")]
    private readonly StringFieldInfo _encryptedCheck;
    /// <summary>
    /// The field and property are named RequiredModuleName but map to the column requiredModule, so
    /// renaming the property leaves the database mapping unchanged.
    /// </summary>
    [DatabaseField("requiredModule")]
    private readonly StringFieldInfo _requiredModuleName;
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
    
    public const string DictionaryTableName = "FunctionRight";
    public int DictionaryTableNumber { get { return Definition.TableNumber; } }

    /// <summary>
    /// Obsolete with the error flag set, so code referencing it does not compile. Unlike
    /// Definition, it performs a fresh dictionary lookup on every call.
    /// </summary>
    [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
    public static SoTable RuntimeDefinition { get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } }
    
    /// <summary>
    /// The first caller to find _definition null fetches it from the current QuadaDor dictionary
    /// under _defLock and stores it; later callers get the stored instance.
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
    
    private object _defLock = new object();
    
    internal FunctionRightTableInfo() : base("FunctionRight") {
      _functionRightId = new Int32FieldInfo(this, FieldDataType.Int32, "FunctionRight_id");
      _name = new StringFieldInfo(this, FieldDataType.String, "name");
      _rightType = new FieldInfo(this, FieldDataType.Int16, "rightType");
      _isBuiltIn = new UInt16FieldInfo(this, FieldDataType.Int16, "isBuiltIn");
      _encryptedCheck = new StringFieldInfo(this, FieldDataType.String, "encryptedCheck");
      _requiredModuleName = new StringFieldInfo(this, FieldDataType.String, "requiredModule");
      _registered = new DateTimeFieldInfo(this, FieldDataType.SmartDateTime, "registered");
      _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
      _updated = new DateTimeFieldInfo(this, FieldDataType.SmartDateTime, "updated");
      _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
      _updatedCount = new UInt16FieldInfo(this, FieldDataType.Int16, "updatedCount");
      // The array follows the order of the field declarations. Each of the eleven fields is built
      // just above, so none is null when registered.
      RegisterFields(new FieldInfo[] { _functionRightId, _name, _rightType, _isBuiltIn, _encryptedCheck, _requiredModuleName, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount });
    }
    
    #region FieldInfo properties
    
    public Int32FieldInfo FunctionRightId {
      get { return _functionRightId; }
    }
    public StringFieldInfo Name {
      get { return _name; }
    }
    public FieldInfo RightType {
      get { return _rightType; }
    }
    public UInt16FieldInfo IsBuiltIn {
      get { return _isBuiltIn; }
    }
    public StringFieldInfo EncryptedCheck {
      get { return _encryptedCheck; }
    }
    public StringFieldInfo RequiredModuleName {
      get { return _requiredModuleName; }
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
    /// A new join object is built on each read, matching registered_associate_id to the associate
    /// table's AssociateId as an inner join, so rights without a matching associate drop out.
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
    
    #region Association - LeftOuterJoin

    /// <summary>
    /// Matches FunctionRight_id to functionRightId in the link table as a left outer join. A right
    /// with no role links still yields one row with empty link columns, while a right linked to
    /// three roles yields three rows.
    /// </summary>
    public TargetedLeftOuterJoin<FunctionRightRoleLinkTableInfo> LeftOuterJoin_FunctionRightRoleLink_FunctionRightId {
      get {
        FunctionRightRoleLinkTableInfo target = TablesInfo.GetFunctionRightRoleLinkTableInfo();
        return new TargetedLeftOuterJoin<FunctionRightRoleLinkTableInfo>(FunctionRightId.Equal(target.FunctionRightId));
      }
    }
    #endregion
  }
}
