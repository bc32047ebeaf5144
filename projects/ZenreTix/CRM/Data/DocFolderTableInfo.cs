/*
 * Maps the doc_folder table onto typed field objects for building queries. The internal
 * constructor creates nine field objects, one per column, and registers them with the base
 * TableInfo; the properties return those same instances. Each join property pairs one of them with
 * a field from a descriptor obtained through TablesInfo. Definition looks the table up in the
 * current QuadaDor dictionary on first read and caches it per instance, and DictionaryTableNumber
 * reads through Definition. The joins reach three places: the parent folder through folder_id, the
 * creating user through created_by, and documents whose folder_id equals this folder's id.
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
    /// Describes the archive folder table. folder_id refers back to the same table, so folders form
    /// a tree.
    /// </summary>
    [DatabaseTable("doc_folder")]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class DocFolderTableInfo: TableInfo
    {
        /// <summary>
        /// id is the target of both the self-join on folder_id and doc_document.folder_id in the
        /// outer join below.
        /// </summary>
        [DatabaseField("id")]
        private readonly Int32FieldInfo _docFolderId;
        /// <summary>
        /// folder_id holds a parent folder's id; the self-join compares it with DocFolderId of a
        /// second descriptor.
        /// </summary>
        [DatabaseField("folder_id")]
        private readonly Int32FieldInfo _folderId;
        [DatabaseField("title")]
        private readonly StringFieldInfo _title;
        [DatabaseField("created_at")]
        private readonly DateTimeFieldInfo _createdAt;
        [DatabaseField("created_by")]
        private readonly Int32FieldInfo _createdBy;
        [DatabaseField("status")]
        private readonly UInt16FieldInfo _status;
        [DatabaseField("access_level")]
        private readonly UInt16FieldInfo _accessLevel;
        [DatabaseField("inherited_access_level")]
        private readonly UInt16FieldInfo _inheritedAccessLevel;
        [DatabaseField("fullname")]
        private readonly StringFieldInfo _fullname;
        /// <summary>
        /// Null until Definition is first read, so constructing the descriptor never reaches the
        /// dictionary.
        /// </summary>
        private SoTable _definition = null;
        public const string DictionaryTableName = "doc_folder";
        public int DictionaryTableNumber
        {
            get
            {
                return Definition.TableNumber;
            }
        }
        /// <summary>
        /// Obsolete with error set to true makes any reference fail to compile; the getter also
        /// bypasses the per-instance cache.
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
                // A double lookup is possible before the cache is set, but every lookup returns
                // the same dictionary entry.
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
        /// <summary>
        /// Per-instance lock, set by a field initializer before the constructor body runs.
        /// </summary>
        private object _defLock = new Object();
        internal DocFolderTableInfo():
            base(DictionaryTableName)
        {
            _docFolderId = new Int32FieldInfo(this, FieldDataType.Int, "id");
            _folderId = new Int32FieldInfo(this, FieldDataType.Int, "folder_id");
            _title = new StringFieldInfo(this, FieldDataType.Unicode, "title");
            // created_at is a DateTimeOffset column carried in a DateTimeFieldInfo, so offsets
            // matter when comparing it with plain DateTime values.
            _createdAt = new DateTimeFieldInfo(this, FieldDataType.DateTimeOffset, "created_at");
            _createdBy = new Int32FieldInfo(this, FieldDataType.Int, "created_by");
            // status and access_level are Short columns read as unsigned 16-bit fields, so they
            // hold 0 to 65535 on the C# side.
            _status = new UInt16FieldInfo(this, FieldDataType.Short, "status");
            _accessLevel = new UInt16FieldInfo(this, FieldDataType.Short, "access_level");
            // inherited_access_level is a separate column from access_level; both are Short
            // columns read as unsigned 16-bit fields.
            _inheritedAccessLevel = new UInt16FieldInfo(this, FieldDataType.Short, "inherited_access_level");
            // fullname is an ASCII string column, while title is Unicode.
            _fullname = new StringFieldInfo(this, FieldDataType.AsciiString, "fullname");
            // Registers all nine fields in declaration order; a column left out of this array is
            // not registered, even if it has a DatabaseField attribute.
            RegisterFields(new FieldInfo[] { _docFolderId, _folderId, _title, _createdAt, _createdBy, _status, _accessLevel, _inheritedAccessLevel, _fullname});
        }
        public Int32FieldInfo DocFolderId
        {
            get
            {
                return _docFolderId;
            }
        }
        public Int32FieldInfo FolderId
        {
            get
            {
                return _folderId;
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
        public UInt16FieldInfo InheritedAccessLevel
        {
            get
            {
                return _inheritedAccessLevel;
            }
        }
        public StringFieldInfo Fullname
        {
            get
            {
                return _fullname;
            }
        }

#region Join extensions
        /// <summary>
        /// Self-join on folder_id to id. Because it is an inner join, folders whose folder_id
        /// matches no folder row are left out.
        /// </summary>
        public TargetedInnerJoin<DocFolderTableInfo> FolderId_InnerJoin_DocFolder
        {
            get
            {
                var tableInfo = TablesInfo.GetDocFolderTableInfo();
                // The child's folder_id is on the left and the other descriptor's id on the right,
                // so each result row pairs a folder with its parent.
                return new TargetedInnerJoin<DocFolderTableInfo>(FolderId.Equal(tableInfo.DocFolderId));
            }
        }
        public TargetedInnerJoin<EjuserTableInfo> CreatedBy_InnerJoin_Ejuser
        {
            get
            {
                var tableInfo = TablesInfo.GetEjuserTableInfo();
                // Inner join, so a folder whose created_by matches no user id drops out of the
                // result.
                return new TargetedInnerJoin<EjuserTableInfo>(CreatedBy.Equal(tableInfo.EjuserId));
            }
        }
        /// <summary>
        /// Left outer join from folder to documents keeps folders with no documents; their document
        /// columns come back null.
        /// </summary>
        public TargetedLeftOuterJoin<DocDocumentTableInfo> LeftOuterJoin_DocDocument_FolderId
        {
            get
            {
                var tableInfo = TablesInfo.GetDocDocumentTableInfo();
                // The direction is reversed from the self-join: this folder's id is matched
                // against each document's folder_id, so a folder row repeats once per matching
                // document.
                return new TargetedLeftOuterJoin<DocDocumentTableInfo>(DocFolderId.Equal(tableInfo.FolderId));
            }
        }
#endregion
    }
}
