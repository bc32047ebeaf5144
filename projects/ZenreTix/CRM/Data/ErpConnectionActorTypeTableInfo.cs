/*
 * Describes the ErpConnectionActorType table, which maps each ErpConnection's ERP actor type to a
 * CRM actor type with an active flag. The constructor creates and registers one typed field per
 * column, and properties expose them. Join properties link ErpConnection and the audit Associate
 * rows with inner joins, and link the one-to-many ErpField rows with a left outer join.
 * IdxErpConnectionId builds the restriction that matches the ErpConnectionId index. The table
 * definition is fetched lazily through QuadaDor.GetCurrent() and cached per instance.
 */
#pragma warning disable 1591 // No XML Documentation
using System;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;


namespace ZenreTix.CRM.Data
{

/// <summary>
/// Table definition accessor class for ErpConnectionActorType
/// </summary>
[DatabaseTable("ErpConnectionActorType")]
[ExcludeFromCodeCoverage]
public class ErpConnectionActorTypeTableInfo : TableInfo
{
    /// <summary>Name of the table</summary>
    public const string DictionaryTableName = "ErpConnectionActorType";

    /// <summary>Number in the Table DB dictionary </summary>
    public int DictionaryTableNumber { get { return this.Definition.TableNumber; } }

        

    /// <summary>
    /// Attribute names must equal the column strings given to the constructors below. The readonly
    /// fields are assigned only in the constructor.
    /// </summary>
    [DatabaseField("erpconnectionactortype_id")] private readonly Int32FieldInfo _erpConnectionActorTypeId;
    [DatabaseField("ErpConnectionId")] private readonly Int32FieldInfo _erpConnectionId;
    /// <summary>
    /// The actor-type columns use the specialised ErpActorTypeFieldInfo and CrmActorTypeFieldInfo
    /// field classes rather than a plain integer field.
    /// </summary>
    [DatabaseField("ActorTypeErp")] private readonly ErpActorTypeFieldInfo _actorTypeErp;
    [DatabaseField("ActorTypeCrm")] private readonly CrmActorTypeFieldInfo _actorTypeCrm;
    /// <summary>
    /// IsActive is a UInt16 field constructed with FieldDataType.Boolean.
    /// </summary>
    [DatabaseField("IsActive")] private readonly UInt16FieldInfo _isActive;
    [DatabaseField("registered")] private readonly DateTimeFieldInfo _registered;
    [DatabaseField("registered_associate_id")] private readonly Int32FieldInfo _registeredAssociateId;
    [DatabaseField("updated")] private readonly DateTimeFieldInfo _updated;
    [DatabaseField("updated_associate_id")] private readonly Int32FieldInfo _updatedAssociateId;
    [DatabaseField("updatedCount")] private readonly UInt16FieldInfo _updatedCount;

    /// <summary>Static table definition accessor</summary>
    [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
    static public  SoTable RuntimeDefinition { get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } }

    /// <summary>Table definition accessor</summary>
    public override SoTable Definition
    {
        // The first read resolves DictionaryTableName in the current dictionary, and every later
        // read returns the cached SoTable.
        get 
        {
            
            if ( _definition == null )
            {
                // The assignment runs under this instance's own lock.
                lock ( _defLock )
                {
                       _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                }
            }
            return _definition; 
        }
    }
    /// <summary>
    /// Stays null until Definition is first read.
    /// </summary>
    SoTable _definition;
    
    object _defLock = new object();


    /// <summary>
    /// The constructor is internal, and the base receives the same name as DictionaryTableName.
    /// </summary>
    internal ErpConnectionActorTypeTableInfo()
    : base("ErpConnectionActorType") 
    {
        _erpConnectionActorTypeId = new Int32FieldInfo(this,FieldDataType.Int32, "erpconnectionactortype_id");
        _erpConnectionId = new Int32FieldInfo(this,FieldDataType.Int32, "ErpConnectionId");
        // Both actor-type fields are created with FieldDataType.Boolean, alongside their
        // specialised field classes.
        _actorTypeErp = new ErpActorTypeFieldInfo(this,FieldDataType.Boolean, "ActorTypeErp");
        _actorTypeCrm = new CrmActorTypeFieldInfo(this,FieldDataType.Boolean, "ActorTypeCrm");
        _isActive = new UInt16FieldInfo(this,FieldDataType.Boolean, "IsActive");
        _registered = new DateTimeFieldInfo(this,FieldDataType.Date, "registered");
        _registeredAssociateId = new Int32FieldInfo(this,FieldDataType.Int32, "registered_associate_id");
        _updated = new DateTimeFieldInfo(this,FieldDataType.Date, "updated");
        _updatedAssociateId = new Int32FieldInfo(this,FieldDataType.Int32, "updated_associate_id");
        _updatedCount = new UInt16FieldInfo(this,FieldDataType.UInt16, "updatedCount");

        // Array order follows declaration order. Any new column must be constructed above and
        // listed here for RegisterFields to receive it.
        RegisterFields(new FieldInfo[] { _erpConnectionActorTypeId, _erpConnectionId, _actorTypeErp, _actorTypeCrm, _isActive, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount });
    }

    /// <summary>erpconnectionactortype_id</summary>
    public Int32FieldInfo ErpConnectionActorTypeId { get { return _erpConnectionActorTypeId; } }
    /// <summary>ErpConnectionId</summary>
    public Int32FieldInfo ErpConnectionId { get { return _erpConnectionId; } }
    /// <summary>ActorTypeErp</summary>
    public ErpActorTypeFieldInfo ActorTypeErp { get { return _actorTypeErp; } }
    /// <summary>ActorTypeCrm</summary>
    public CrmActorTypeFieldInfo ActorTypeCrm { get { return _actorTypeCrm; } }
    /// <summary>IsActive</summary>
    public UInt16FieldInfo IsActive { get { return _isActive; } }
    /// <summary>registered</summary>
    public DateTimeFieldInfo Registered { get { return _registered; } }
    /// <summary>registered_associate_id</summary>
    public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }
    /// <summary>updated</summary>
    public DateTimeFieldInfo Updated { get { return _updated; } }
    /// <summary>updated_associate_id</summary>
    public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }
    /// <summary>updatedCount</summary>
    public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }

    /// <summary>Resolved ErpConnectionId to ErpConnection</summary>
    public  TargetedInnerJoin<ErpConnectionTableInfo> ErpConnectionId_InnerJoin_ErpConnection
    {
        get
        {
            // Builds a new inner join on ErpConnectionId = ErpConnection.ErpConnectionId on each
            // read, so actor-type rows without a matching connection are excluded.
            var info = TablesInfo.GetErpConnectionTableInfo();
            return new TargetedInnerJoin<ErpConnectionTableInfo>(ErpConnectionId.Equal(info.ErpConnectionId));
        }
    }

    /// <summary>Resolved registered_associate_id to Associate</summary>
    public  TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
    {
        get
        {
            // Joins the registering associate id to Associate.AssociateId.
            var info = TablesInfo.GetAssociateTableInfo();
            return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(info.AssociateId));
        }
    }

    /// <summary>Resolved updated_associate_id to Associate</summary>
    public  TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
    {
        get
        {
            // Joins the updating associate id to Associate.AssociateId, using the same target
            // column as the registration join.
            var info = TablesInfo.GetAssociateTableInfo();
            return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(info.AssociateId));
        }
    }

    /// <summary>Resolved ErpConnectionActorTypeId to ErpField[0..n]</summary>
    public  TargetedLeftOuterJoin<ErpFieldTableInfo> LeftOuterJoin_ErpField_ErpConnectionActorTypeId
    {
        get
        {
            // A left outer join keeps actor-type rows that have zero ErpField rows. When several
            // ErpField rows carry this ErpConnectionActorTypeId, the actor-type row appears once
            // per match.
            var info = TablesInfo.GetErpFieldTableInfo();
            return new TargetedLeftOuterJoin<ErpFieldTableInfo>(ErpConnectionActorTypeId.Equal(info.ErpConnectionActorTypeId));
        }
    }

    /// <summary>Resolve index Idx_ErpConnectionId(ErpConnectionId)</summary>
    public Restriction IdxErpConnectionId(int erpConnectionId)
    {
        // The id is wrapped in S.Parameter rather than written as a literal. For example,
        // IdxErpConnectionId(7) gives ErpConnectionId = a parameter holding 7.
        return ErpConnectionId.Equal(S.Parameter(erpConnectionId));
    }
}

}
#pragma warning restore 1591 // No XML Documentation
