/*
 * Describes the ErpConnectionAccess table to the query layer. The constructor builds one typed
 * field object per column and hands them all to the TableInfo base. Read-only properties expose
 * those fields, and further properties build inner joins from the foreign-key columns to the
 * ErpConnection, Associate and UserGroup table infos obtained from TablesInfo. Definition looks up
 * its SoTable in QuadaDor.GetCurrent().Dictionary the first time it is read and caches it on the
 * instance, and DictionaryTableNumber reads through Definition.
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
/// Table definition accessor class for ErpConnectionAccess
/// </summary>
[DatabaseTable("ErpConnectionAccess")]
[ExcludeFromCodeCoverage]
public class ErpConnectionAccessTableInfo : TableInfo
{
    /// <summary>Name of the table</summary>
    public const string DictionaryTableName = "ErpConnectionAccess";

    /// <summary>Number in the Table DB dictionary </summary>
    public int DictionaryTableNumber { get { return this.Definition.TableNumber; } }

        

    /// <summary>
    /// Each attribute string matches the column name passed to the matching constructor call below,
    /// for example "erpconnectionaccess_id" in both places, so a renamed column has to change in
    /// both. Because the fields are readonly, only the constructor can assign them.
    /// </summary>
    [DatabaseField("erpconnectionaccess_id")] private readonly Int32FieldInfo _erpConnectionAccessId;
    [DatabaseField("ErpConnectionId")] private readonly Int32FieldInfo _erpConnectionId;
    [DatabaseField("AssociateId")] private readonly Int32FieldInfo _associateId;
    [DatabaseField("UserGroupId")] private readonly Int32FieldInfo _userGroupId;
    /// <summary>
    /// CanConnect and CanCreateERP are held in UInt16 field objects but are constructed with
    /// FieldDataType.Boolean. Their dictionary type is therefore boolean while the value is carried
    /// as a 16-bit number.
    /// </summary>
    [DatabaseField("CanConnect")] private readonly UInt16FieldInfo _canConnect;
    [DatabaseField("CanCreateERP")] private readonly UInt16FieldInfo _canCreateERP;
    /// <summary>
    /// The registered, updated and updatedCount columns and the two associate ids are the audit
    /// columns. The two associate ids are also the source side of the Associate joins further down.
    /// </summary>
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
        // On the first read the table is looked up by DictionaryTableName in the dictionary of the
        // current QuadaDor, and later reads return the cached SoTable. This instance does not see
        // a different dictionary that QuadaDor.GetCurrent() returns afterwards.
        get 
        {
            
            if ( _definition == null )
            {
                // The lookup and the assignment run under this instance's own lock object.
                lock ( _defLock )
                {
                       _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                }
            }
            return _definition; 
        }
    }
    /// <summary>
    /// Cached definition, which stays null until Definition is first read.
    /// </summary>
    SoTable _definition;
    
    /// <summary>
    /// The lock is per instance, so separate table info objects never block one another here.
    /// </summary>
    object _defLock = new object();


    /// <summary>
    /// Outside code cannot construct this class because the constructor is internal. The base
    /// receives the same table name as DictionaryTableName.
    /// </summary>
    internal ErpConnectionAccessTableInfo()
    : base("ErpConnectionAccess") 
    {
        // Each field gets this table as its owner, a FieldDataType and its column name.
        _erpConnectionAccessId = new Int32FieldInfo(this,FieldDataType.Int32, "erpconnectionaccess_id");
        _erpConnectionId = new Int32FieldInfo(this,FieldDataType.Int32, "ErpConnectionId");
        _associateId = new Int32FieldInfo(this,FieldDataType.Int32, "AssociateId");
        _userGroupId = new Int32FieldInfo(this,FieldDataType.Int32, "UserGroupId");
        _canConnect = new UInt16FieldInfo(this,FieldDataType.Boolean, "CanConnect");
        _canCreateERP = new UInt16FieldInfo(this,FieldDataType.Boolean, "CanCreateERP");
        _registered = new DateTimeFieldInfo(this,FieldDataType.Date, "registered");
        _registeredAssociateId = new Int32FieldInfo(this,FieldDataType.Int32, "registered_associate_id");
        _updated = new DateTimeFieldInfo(this,FieldDataType.Date, "updated");
        _updatedAssociateId = new Int32FieldInfo(this,FieldDataType.Int32, "updated_associate_id");
        _updatedCount = new UInt16FieldInfo(this,FieldDataType.UInt16, "updatedCount");

        // The array lists the fields in declaration order. A new column needs both a construction
        // line above and an entry here for RegisterFields to receive it.
        RegisterFields(new FieldInfo[] { _erpConnectionAccessId, _erpConnectionId, _associateId, _userGroupId, _canConnect, _canCreateERP, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount });
    }

    /// <summary>erpconnectionaccess_id</summary>
    public Int32FieldInfo ErpConnectionAccessId { get { return _erpConnectionAccessId; } }
    /// <summary>ErpConnectionId</summary>
    public Int32FieldInfo ErpConnectionId { get { return _erpConnectionId; } }
    /// <summary>AssociateId</summary>
    public Int32FieldInfo AssociateId { get { return _associateId; } }
    /// <summary>UserGroupId</summary>
    public Int32FieldInfo UserGroupId { get { return _userGroupId; } }
    /// <summary>CanConnect</summary>
    public UInt16FieldInfo CanConnect { get { return _canConnect; } }
    /// <summary>CanCreateERP</summary>
    public UInt16FieldInfo CanCreateERP { get { return _canCreateERP; } }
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
            // Every read fetches the ErpConnection table info from TablesInfo and builds a new
            // join object with the condition ErpConnectionId = ErpConnection.ErpConnectionId.
            // Because it is an inner join, access rows that have no matching connection are left
            // out.
            var info = TablesInfo.GetErpConnectionTableInfo();
            return new TargetedInnerJoin<ErpConnectionTableInfo>(ErpConnectionId.Equal(info.ErpConnectionId));
        }
    }

    /// <summary>Resolved AssociateId to Associate</summary>
    public  TargetedInnerJoin<AssociateTableInfo> AssociateId_InnerJoin_Associate
    {
        get
        {
            // Joins on AssociateId = Associate.AssociateId and builds a fresh join object on every
            // read.
            var info = TablesInfo.GetAssociateTableInfo();
            return new TargetedInnerJoin<AssociateTableInfo>(AssociateId.Equal(info.AssociateId));
        }
    }

    /// <summary>Resolved UserGroupId to UserGroup</summary>
    public  TargetedInnerJoin<UserGroupTableInfo> UserGroupId_InnerJoin_UserGroup
    {
        get
        {
            // Joins on UserGroupId = UserGroup.UserGroupId. As an inner join, it drops access rows
            // whose group id has no UserGroup row.
            var info = TablesInfo.GetUserGroupTableInfo();
            return new TargetedInnerJoin<UserGroupTableInfo>(UserGroupId.Equal(info.UserGroupId));
        }
    }

    /// <summary>Resolved registered_associate_id to Associate</summary>
    public  TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
    {
        get
        {
            // Targets the same Associate.AssociateId column as the AssociateId join, but starts
            // from the registering associate column.
            var info = TablesInfo.GetAssociateTableInfo();
            return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(info.AssociateId));
        }
    }

    /// <summary>Resolved updated_associate_id to Associate</summary>
    public  TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
    {
        get
        {
            // Matches the updating associate id against Associate.AssociateId.
            var info = TablesInfo.GetAssociateTableInfo();
            return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(info.AssociateId));
        }
    }
}

}
#pragma warning restore 1591 // No XML Documentation
