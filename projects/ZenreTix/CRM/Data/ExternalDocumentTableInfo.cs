/*
 * Maps the external_document table to typed field objects for query building. As with the other
 * table-infos, the constructor creates and registers one field object per column, plain getters
 * return them, and Definition caches the dictionary entry fetched through QuadaDor on first read.
 * Five inner-join properties link the hierarchy, attachment, creator, changer and s_message
 * columns to the matching table-infos from TablesInfo. Each join property builds a fresh join
 * object every time it is read.
 */
#pragma warning disable 1591

// ReSharper disable CheckNamespace
namespace ZenreTix.CRM.Data
{    
using System;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SqlClient;




[DatabaseTable("external_document")]
[ExcludeFromCodeCoverage]
public class ExternalDocumentTableInfo : TableInfo
{
    [DatabaseField("id")]
    private readonly Int32FieldInfo _externalDocumentId;
    [DatabaseField("hierarchy_id")]
    private readonly Int32FieldInfo _hierarchyId;
    [DatabaseField("attachment_id")]
    private readonly Int32FieldInfo _attachmentId;
    [DatabaseField("title")]
    private readonly StringFieldInfo _title;
    [DatabaseField("description")]
    private readonly StringFieldInfo _description;
    [DatabaseField("created_at")]
    private readonly DateTimeFieldInfo _createdAt;
    [DatabaseField("created_by")]
    private readonly Int32FieldInfo _createdBy;
    [DatabaseField("last_changed")]
    private readonly DateTimeFieldInfo _lastChanged;
    [DatabaseField("changed_by")]
    private readonly Int32FieldInfo _changedBy;
    /// <summary>
    /// deleted is a Char column wrapped in UInt16FieldInfo rather than a string or boolean field
    /// type.
    /// </summary>
    [DatabaseField("deleted")]
    private readonly UInt16FieldInfo _deleted;
    [DatabaseField("s_message")]
    private readonly Int32FieldInfo _sMessage;

    /// <summary>
    /// Cache behind Definition; it stays null until a lookup returns a value.
    /// </summary>
    private ZenreTix.Data.Dictionary.SoTable _definition;

    public const string DictionaryTableName = "external_document";
    /// <summary>
    /// Goes through Definition, so the first call triggers the dictionary lookup for
    /// "external_document".
    /// </summary>
    public int DictionaryTableNumber { get { return Definition.TableNumber; } }

    [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
    public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition { get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } }
    /// <summary>
    /// Uses the same lazy pattern as the other table-infos: the lock and the QuadaDor dictionary
    /// lookup happen only while the cache is null.
    /// </summary>
    public override ZenreTix.Data.Dictionary.SoTable Definition { 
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
    /// Created by an instance initializer, which runs before the constructor, so it exists before
    /// any Definition read.
    /// </summary>
    private object _defLock = new object();

    internal ExternalDocumentTableInfo() : base("external_document")
    {
        _externalDocumentId = new Int32FieldInfo(this,FieldDataType.Integer, "id");
        _hierarchyId = new Int32FieldInfo(this,FieldDataType.Integer, "hierarchy_id");
        _attachmentId = new Int32FieldInfo(this,FieldDataType.Integer, "attachment_id");
        _title = new StringFieldInfo(this,FieldDataType.String, "title");
        // description is declared as Text, while title uses String.
        _description = new StringFieldInfo(this,FieldDataType.Text, "description");
        _createdAt = new DateTimeFieldInfo(this,FieldDataType.DateTime, "created_at");
        _createdBy = new Int32FieldInfo(this,FieldDataType.Integer, "created_by");
        _lastChanged = new DateTimeFieldInfo(this,FieldDataType.DateTime, "last_changed");
        _changedBy = new Int32FieldInfo(this,FieldDataType.Integer, "changed_by");
        // The Char column type is paired with UInt16FieldInfo, so values come through as a 16-bit
        // unsigned number.
        _deleted = new UInt16FieldInfo(this,FieldDataType.Char, "deleted");
        _sMessage = new Int32FieldInfo(this,FieldDataType.Integer, "s_message");

        // All 11 fields are registered here, in declaration order; keep this list in step with the
        // attributes and getters.
        RegisterFields(_externalDocumentId, _hierarchyId, _attachmentId, _title, _description, _createdAt, _createdBy, _lastChanged, _changedBy, _deleted, _sMessage);


    }


    public Int32FieldInfo ExternalDocumentId
    {
        get { return _externalDocumentId; }
    }

    public Int32FieldInfo HierarchyId
    {
        get { return _hierarchyId; }
    }

    public Int32FieldInfo AttachmentId
    {
        get { return _attachmentId; }
    }

    public StringFieldInfo Title
    {
        get { return _title; }
    }

    public StringFieldInfo Description
    {
        get { return _description; }
    }

    public DateTimeFieldInfo CreatedAt
    {
        get { return _createdAt; }
    }

    public Int32FieldInfo CreatedBy
    {
        get { return _createdBy; }
    }

    public DateTimeFieldInfo LastChanged
    {
        get { return _lastChanged; }
    }

    public Int32FieldInfo ChangedBy
    {
        get { return _changedBy; }
    }

    public UInt16FieldInfo Deleted
    {
        get { return _deleted; }
    }

    public Int32FieldInfo SMessage
    {
        get { return _sMessage; }
    }


    /// <summary>
    /// Each read fetches the hierarchy table-info and joins on HierarchyId equal to that table's
    /// HierarchyId.
    /// </summary>
    public TargetedInnerJoin<HierarchyTableInfo> HierarchyId_InnerJoin_Hierarchy
    {
        get
        {
            HierarchyTableInfo joinedTable = TablesInfo.GetHierarchyTableInfo();
            return new TargetedInnerJoin<HierarchyTableInfo>(HierarchyId.Equal(joinedTable.HierarchyId));
        }
    }

    public TargetedInnerJoin<AttachmentTableInfo> AttachmentId_InnerJoin_Attachment
    {
        get
        {
            AttachmentTableInfo joinedTable = TablesInfo.GetAttachmentTableInfo();
            return new TargetedInnerJoin<AttachmentTableInfo>(AttachmentId.Equal(joinedTable.AttachmentId));
        }
    }

    /// <summary>
    /// CreatedBy and ChangedBy both join to EjuserId on the same ejuser table-info, so these two
    /// properties differ only in the source column.
    /// </summary>
    public TargetedInnerJoin<EjuserTableInfo> CreatedBy_InnerJoin_Ejuser
    {
        get
        {
            EjuserTableInfo joinedTable = TablesInfo.GetEjuserTableInfo();
            return new TargetedInnerJoin<EjuserTableInfo>(CreatedBy.Equal(joinedTable.EjuserId));
        }
    }

    public TargetedInnerJoin<EjuserTableInfo> ChangedBy_InnerJoin_Ejuser
    {
        get
        {
            EjuserTableInfo joinedTable = TablesInfo.GetEjuserTableInfo();
            return new TargetedInnerJoin<EjuserTableInfo>(ChangedBy.Equal(joinedTable.EjuserId));
        }
    }

    /// <summary>
    /// s_message is matched against SMessageId of the s_message table-info.
    /// </summary>
    public TargetedInnerJoin<SMessageTableInfo> SMessage_InnerJoin_SMessage
    {
        get
        {
            SMessageTableInfo joinedTable = TablesInfo.GetSMessageTableInfo();
            return new TargetedInnerJoin<SMessageTableInfo>(SMessage.Equal(joinedTable.SMessageId));
        }
    }

}


} // ZenreTix.CRM.Data
#pragma warning restore 1591
