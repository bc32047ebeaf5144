/*
 * Describes the ejpackage table, a package record with name, version strings, an attachment,
 * upload details, an install script and a locked flag. The constructor creates the ten typed field
 * objects with this table as owner and registers them with the TableInfo base, and the read-only
 * properties return those same objects. Definition fetches the dictionary entry by
 * DictionaryTableName from the current QuadaDor on first access and caches it in the instance. The
 * join getters build fresh equality conditions to the attachment, the uploading user and the
 * package's items on every read.
 */
using System;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data.Dictionary;

namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// Must equal DictionaryTableName, since Definition looks the table up by that constant.
    /// </summary>
    [DatabaseTable("ejpackage")]
    [ExcludeFromCodeCoverage]
    public class EjpackageTableInfo : TableInfo
    {
        [DatabaseField("id")] private readonly Int32FieldInfo _ejpackageId;
        [DatabaseField("name")] private readonly StringFieldInfo _name;
        [DatabaseField("ej_version")] private readonly StringFieldInfo _ejVersion;
        [DatabaseField("package_version")] private readonly StringFieldInfo _packageVersion;
        [DatabaseField("description")] private readonly StringFieldInfo _description;
        [DatabaseField("attachment_id")] private readonly Int32FieldInfo _attachmentId;
        /// <summary>
        /// The only DateTime column in this table, held in a DateTimeFieldInfo.
        /// </summary>
        [DatabaseField("uploaded_at")] private readonly DateTimeFieldInfo _uploadedAt;
        [DatabaseField("uploaded_by")] private readonly Int32FieldInfo _uploadedBy;
        /// <summary>
        /// install_script is typed Text rather than UnicodeString255 in the constructor, so it is
        /// not held to the 255-character string type used by the other string columns.
        /// </summary>
        [DatabaseField("install_script")] private readonly StringFieldInfo _installScript;
        /// <summary>
        /// WORD column held as UInt16FieldInfo, with values from 0 to 65535.
        /// </summary>
        [DatabaseField("locked")] private readonly UInt16FieldInfo _locked;
        #region Creation
        private SoTable _definition;
        public const string DictionaryTableName = "ejpackage";
        /// <summary>
        /// Forces the Definition lookup if it has not happened yet.
        /// </summary>
        public int DictionaryTableNumber { get { return Definition.TableNumber; } }
        /// <summary>
        /// The error flag makes every reference a compile error. The body looks the table up again
        /// on each call.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            get {
                QuadaDor db = QuadaDor.GetCurrent();
                ZenreTix.Data.Dictionary.SoDictionary dict = db.Dictionary;

                return dict[DictionaryTableName];
            }
        }

        public override SoTable Definition
        {
            get {
                // Once a definition is stored, the dictionary is not consulted again.
                if (_definition == null)
                {
                    lock (_defLock)
                    {
                        // The definition comes from the QuadaDor current at first access and stays
                        // for this instance.
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }

                return _definition;
            }
        }

        /// <summary>
        /// As a field initializer it runs before the base constructor, so the lock exists before
        /// any virtual call could reach Definition.
        /// </summary>
        private object _defLock = new object();
        
        /// <summary>
        /// Column names and types here must agree with the DatabaseField attributes above.
        /// install_script uses Text, while the other strings use UnicodeString255.
        /// </summary>
        internal EjpackageTableInfo()
            :base(DictionaryTableName)
        {
            _ejpackageId = new Int32FieldInfo(this, FieldDataType.ID, "id");
            _name = new StringFieldInfo(this, FieldDataType.UnicodeString255, "name");
            _ejVersion = new StringFieldInfo(this, FieldDataType.UnicodeString255, "ej_version");
            _packageVersion = new StringFieldInfo(this, FieldDataType.UnicodeString255, "package_version");
            _description = new StringFieldInfo(this, FieldDataType.UnicodeString255, "description");
            _attachmentId = new Int32FieldInfo(this, FieldDataType.ID, "attachment_id");
            _uploadedAt = new DateTimeFieldInfo(this, FieldDataType.DateTime, "uploaded_at");
            _uploadedBy = new Int32FieldInfo(this, FieldDataType.ID, "uploaded_by");
            _installScript = new StringFieldInfo(this, FieldDataType.Text, "install_script");
            _locked = new UInt16FieldInfo(this, FieldDataType.WORD, "locked");

            // Registers the same ten instances the properties expose, in declaration order.
            RegisterFields(new FieldInfo[] {_ejpackageId
                ,_name
                ,_ejVersion
                ,_packageVersion
                ,_description
                ,_attachmentId
                ,_uploadedAt
                ,_uploadedBy
                ,_installScript
                ,_locked
                });
        }
        #endregion

        #region Properties
        public Int32FieldInfo EjpackageId { get { return _ejpackageId; } }
        public StringFieldInfo Name { get { return _name; } }
        public StringFieldInfo EjVersion { get { return _ejVersion; } }
        public StringFieldInfo PackageVersion { get { return _packageVersion; } }
        public StringFieldInfo Description { get { return _description; } }
        public Int32FieldInfo AttachmentId { get { return _attachmentId; } }
        public DateTimeFieldInfo UploadedAt { get { return _uploadedAt; } }
        public Int32FieldInfo UploadedBy { get { return _uploadedBy; } }
        public StringFieldInfo InstallScript { get { return _installScript; } }
        public UInt16FieldInfo Locked { get { return _locked; } }
        #endregion

        #region Joins
        /// <summary>
        /// Inner join on AttachmentId equal to Attachment.AttachmentId, so packages without a
        /// matching attachment row are left out.
        /// </summary>
        public TargetedInnerJoin<AttachmentTableInfo> AttachmentId_InnerJoin_Attachment
        {
            get {
                AttachmentTableInfo tableInfo = TablesInfo.GetAttachmentTableInfo();
                return new TargetedInnerJoin<AttachmentTableInfo>(AttachmentId.Equal(tableInfo.AttachmentId));
            }
            
        }
        /// <summary>
        /// Inner join matching UploadedBy to Ejuser.EjuserId, so packages whose uploader row is
        /// missing are dropped.
        /// </summary>
        public TargetedInnerJoin<EjuserTableInfo> UploadedBy_InnerJoin_Ejuser
        {
            get {
                EjuserTableInfo tableInfo = TablesInfo.GetEjuserTableInfo();
                return new TargetedInnerJoin<EjuserTableInfo>(UploadedBy.Equal(tableInfo.EjuserId));
            }
            
        }


        /// <summary>
        /// Left outer join to ejpackage_item on its Ejpackage column keeps packages with no items,
        /// whose item columns come back empty. It is the reverse of the item table's
        /// Ejpackage_InnerJoin_Ejpackage.
        /// </summary>
        public TargetedLeftOuterJoin<EjpackageItemTableInfo> LeftOuterJoin_EjpackageItem_Ejpackage
        {
            get {
                EjpackageItemTableInfo tableInfo = TablesInfo.GetEjpackageItemTableInfo();
                return new TargetedLeftOuterJoin<EjpackageItemTableInfo>(EjpackageId.Equal(tableInfo.Ejpackage));
            }
            
        }

        #endregion


    }
}
