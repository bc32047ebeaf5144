/*
 * Describes the twelve columns of doc_document as typed field objects bound to this instance for
 * use in queries. The constructor builds and registers them. Definition resolves the runtime table
 * by name from the current QuadaDor dictionary on first use and then keeps it. The join properties
 * connect folder_id, attachment_id, created_by and changed_by to the key columns of DocFolder,
 * Attachment and Ejuser.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Reflection;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Globalization;
using FieldInfo = ZenreTix.Data.SQL.FieldInfo;
namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// Matches DictionaryTableName, which the constructor passes to the base class and which
    /// Definition uses as the dictionary key.
    /// </summary>
    [DatabaseTable("doc_document")]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class DocDocumentTableInfo: TableInfo
    {
        [DatabaseField("id")]
        private readonly Int32FieldInfo _docDocumentId;
        [DatabaseField("folder_id")]
        private readonly Int32FieldInfo _folderId;
        [DatabaseField("attachment_id")]
        private readonly Int32FieldInfo _attachmentId;
        [DatabaseField("title")]
        private readonly StringFieldInfo _title;
        [DatabaseField("created_at")]
        private readonly DateTimeFieldInfo _createdAt;
        [DatabaseField("created_by")]
        private readonly Int32FieldInfo _createdBy;
        [DatabaseField("last_changed")]
        private readonly DateTimeFieldInfo _lastChanged;
        [DatabaseField("changed_by")]
        private readonly Int32FieldInfo _changedBy;
        /// <summary>
        /// status and access_level are declared as FieldDataType.Short and held in UInt16FieldInfo
        /// objects.
        /// </summary>
        [DatabaseField("status")]
        private readonly UInt16FieldInfo _status;
        [DatabaseField("access_level")]
        private readonly UInt16FieldInfo _accessLevel;
        [DatabaseField("description")]
        private readonly StringFieldInfo _description;
        [DatabaseField("id_string")]
        private readonly StringFieldInfo _idString;
        /// <summary>
        /// Set by the first Definition read and never cleared, so the instance keeps the table it
        /// resolved first.
        /// </summary>
        private SoTable _definition = null;
        public const string DictionaryTableName = "doc_document";
        /// <summary>
        /// Reads through Definition, so whichever of the two properties is read first triggers the
        /// dictionary lookup.
        /// </summary>
        public int DictionaryTableNumber
        {
            get
            {
                return Definition.TableNumber;
            }
        }
        /// <summary>
        /// The error flag on Obsolete makes any reference to this static property a compile error.
        /// It resolves the definition on each call instead of caching it.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            get
            {
                return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
            }
        }
        public override SoTable Definition
        {
            get
            {
                // The lock is entered only while _definition is still null. The assignment inside
                // it stores whatever the current dictionary returns for doc_document.
                if(_definition == null)
                {
                    lock(_defLock)
                    {
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return _definition;
            }
        }
        private object _defLock = new Object();
        internal DocDocumentTableInfo():
            base(DictionaryTableName)
        {
            _docDocumentId = new Int32FieldInfo(this, FieldDataType.Int, "id");
            _folderId = new Int32FieldInfo(this, FieldDataType.Int, "folder_id");
            _attachmentId = new Int32FieldInfo(this, FieldDataType.Int, "attachment_id");
            _title = new StringFieldInfo(this, FieldDataType.Unicode, "title");
            // Both timestamp columns, created_at and last_changed, use DateTimeOffset as their
            // data type while still being held in DateTimeFieldInfo objects.
            _createdAt = new DateTimeFieldInfo(this, FieldDataType.DateTimeOffset, "created_at");
            _createdBy = new Int32FieldInfo(this, FieldDataType.Int, "created_by");
            _lastChanged = new DateTimeFieldInfo(this, FieldDataType.DateTimeOffset, "last_changed");
            _changedBy = new Int32FieldInfo(this, FieldDataType.Int, "changed_by");
            _status = new UInt16FieldInfo(this, FieldDataType.Short, "status");
            _accessLevel = new UInt16FieldInfo(this, FieldDataType.Short, "access_level");
            // description is declared as AsciiString, unlike title and id_string, which are
            // Unicode.
            _description = new StringFieldInfo(this, FieldDataType.AsciiString, "description");
            _idString = new StringFieldInfo(this, FieldDataType.Unicode, "id_string");
            // Registers all twelve field objects with the base class, in the same order as the
            // field declarations.
            RegisterFields(new FieldInfo[] { _docDocumentId, _folderId, _attachmentId, _title, _createdAt, _createdBy, _lastChanged, _changedBy, _status, _accessLevel, _description, _idString});
        }
        public Int32FieldInfo DocDocumentId
        {
            get
            {
                return _docDocumentId;
            }
        }
        public Int32FieldInfo FolderId
        {
            get
            {
                return _folderId;
            }
        }
        public Int32FieldInfo AttachmentId
        {
            get
            {
                return _attachmentId;
            }
        }
        public StringFieldInfo Title
        {
            get
            {
                return _title;
            }
        }
        public DateTimeFieldInfo CreatedAt
        {
            get
            {
                return _createdAt;
            }
        }
        public Int32FieldInfo CreatedBy
        {
            get
            {
                return _createdBy;
            }
        }
        public DateTimeFieldInfo LastChanged
        {
            get
            {
                return _lastChanged;
            }
        }
        public Int32FieldInfo ChangedBy
        {
            get
            {
                return _changedBy;
            }
        }
        public UInt16FieldInfo Status
        {
            get
            {
                return _status;
            }
        }
        public UInt16FieldInfo AccessLevel
        {
            get
            {
                return _accessLevel;
            }
        }
        public StringFieldInfo Description
        {
            get
            {
                return _description;
            }
        }
        public StringFieldInfo IdString
        {
            get
            {
                return _idString;
            }
        }

#region Join extensions
        /// <summary>
        /// Each join property returns a new TargetedInnerJoin whose condition equates one column
        /// here with the key column of a table info fetched from TablesInfo.
        /// </summary>
        public TargetedInnerJoin<DocFolderTableInfo> FolderId_InnerJoin_DocFolder
        {
            get
            {
                var tableInfo = TablesInfo.GetDocFolderTableInfo();
                return new TargetedInnerJoin<DocFolderTableInfo>(FolderId.Equal(tableInfo.DocFolderId));
            }
        }
        public TargetedInnerJoin<AttachmentTableInfo> AttachmentId_InnerJoin_Attachment
        {
            get
            {
                var tableInfo = TablesInfo.GetAttachmentTableInfo();
                return new TargetedInnerJoin<AttachmentTableInfo>(AttachmentId.Equal(tableInfo.AttachmentId));
            }
        }
        /// <summary>
        /// created_by and changed_by are both matched against EjuserId, so these two joins reach
        /// the same target table from different columns.
        /// </summary>
        public TargetedInnerJoin<EjuserTableInfo> CreatedBy_InnerJoin_Ejuser
        {
            get
            {
                var tableInfo = TablesInfo.GetEjuserTableInfo();
                return new TargetedInnerJoin<EjuserTableInfo>(CreatedBy.Equal(tableInfo.EjuserId));
            }
        }
        public TargetedInnerJoin<EjuserTableInfo> ChangedBy_InnerJoin_Ejuser
        {
            get
            {
                var tableInfo = TablesInfo.GetEjuserTableInfo();
                return new TargetedInnerJoin<EjuserTableInfo>(ChangedBy.Equal(tableInfo.EjuserId));
            }
        }
#endregion
    }
}
