/*
 * Describes the ErpConnector table. Each of its columns, including URL, display name, a deleted
 * flag and a large XML configuration string, becomes a typed field that the constructor registers
 * with the TableInfo base. Join properties reach the registering and updating Associate rows and,
 * through a left outer join, every ErpConnection that refers to the connector. The SoTable
 * definition is looked up through QuadaDor.GetCurrent() on first use and cached on the instance.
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
/// Table definition accessor class for ErpConnector
/// </summary>
[DatabaseTable("ErpConnector")]
[ExcludeFromCodeCoverage]
public class ErpConnectorTableInfo : TableInfo
{
    /// <summary>Name of the table</summary>
    public const string DictionaryTableName = "ErpConnector";

    /// <summary>Number in the Table DB dictionary </summary>
    public int DictionaryTableNumber { get { return this.Definition.TableNumber; } }

        

    /// <summary>
    /// Each attribute name matches the column string passed to the corresponding constructor call.
    /// </summary>
    [DatabaseField("erpconnector_id")] private readonly Int32FieldInfo _erpConnectorId;
    /// <summary>
    /// The backing field keeps the name _uRL for the URL column.
    /// </summary>
    [DatabaseField("URL")] private readonly StringFieldInfo _uRL;
    [DatabaseField("DisplayName")] private readonly StringFieldInfo _displayName;
    /// <summary>
    /// Deleted is a UInt16 field typed as FieldDataType.Boolean.
    /// </summary>
    [DatabaseField("Deleted")] private readonly UInt16FieldInfo _deleted;
    /// <summary>
    /// ConfigXml uses StringFieldInfo but is constructed as FieldDataType.BigString, unlike URL and
    /// DisplayName, which are String.
    /// </summary>
    [DatabaseField("ConfigXml")] private readonly StringFieldInfo _configXml;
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
        // The first read caches the dictionary entry found under DictionaryTableName, and later
        // reads skip the lookup.
        get 
        {
            
            if ( _definition == null )
            {
                // The lookup runs under the per-instance lock object.
                lock ( _defLock )
                {
                       _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                }
            }
            return _definition; 
        }
    }
    SoTable _definition;
    
    object _defLock = new object();


    /// <summary>
    /// The internal constructor passes the same name as DictionaryTableName to the base.
    /// </summary>
    internal ErpConnectorTableInfo()
    : base("ErpConnector") 
    {
        _erpConnectorId = new Int32FieldInfo(this,FieldDataType.Int32, "erpconnector_id");
        _uRL = new StringFieldInfo(this,FieldDataType.String, "URL");
        _displayName = new StringFieldInfo(this,FieldDataType.String, "DisplayName");
        _deleted = new UInt16FieldInfo(this,FieldDataType.Boolean, "Deleted");
        // BigString is chosen here, while the other string columns use String.
        _configXml = new StringFieldInfo(this,FieldDataType.BigString, "ConfigXml");
        _registered = new DateTimeFieldInfo(this,FieldDataType.Date, "registered");
        _registeredAssociateId = new Int32FieldInfo(this,FieldDataType.Int32, "registered_associate_id");
        _updated = new DateTimeFieldInfo(this,FieldDataType.Date, "updated");
        _updatedAssociateId = new Int32FieldInfo(this,FieldDataType.Int32, "updated_associate_id");
        _updatedCount = new UInt16FieldInfo(this,FieldDataType.UInt16, "updatedCount");

        // Array order follows the field declarations. A new column must be both constructed above
        // and added here.
        RegisterFields(new FieldInfo[] { _erpConnectorId, _uRL, _displayName, _deleted, _configXml, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount });
    }

    /// <summary>erpconnector_id</summary>
    public Int32FieldInfo ErpConnectorId { get { return _erpConnectorId; } }
    /// <summary>URL</summary>
    public StringFieldInfo URL { get { return _uRL; } }
    /// <summary>DisplayName</summary>
    public StringFieldInfo DisplayName { get { return _displayName; } }
    /// <summary>Deleted</summary>
    public UInt16FieldInfo Deleted { get { return _deleted; } }
    /// <summary>ConfigXml</summary>
    public StringFieldInfo ConfigXml { get { return _configXml; } }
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

    /// <summary>Resolved registered_associate_id to Associate</summary>
    public  TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
    {
        get
        {
            // Builds a new inner join on RegisteredAssociateId = Associate.AssociateId on each
            // read.
            var info = TablesInfo.GetAssociateTableInfo();
            return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(info.AssociateId));
        }
    }

    /// <summary>Resolved updated_associate_id to Associate</summary>
    public  TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
    {
        get
        {
            // Joins the updating associate id to the same Associate.AssociateId column.
            var info = TablesInfo.GetAssociateTableInfo();
            return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(info.AssociateId));
        }
    }

    /// <summary>Resolved ErpConnectorId to ErpConnection[0..n]</summary>
    public  TargetedLeftOuterJoin<ErpConnectionTableInfo> LeftOuterJoin_ErpConnection_ErpConnectorId
    {
        get
        {
            // A left outer join keeps connectors that have no ErpConnection row. A connector
            // referenced by three connections yields three joined rows.
            var info = TablesInfo.GetErpConnectionTableInfo();
            return new TargetedLeftOuterJoin<ErpConnectionTableInfo>(ErpConnectorId.Equal(info.ErpConnectorId));
        }
    }
}

}
#pragma warning restore 1591 // No XML Documentation
