using System;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;

namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// Provides strongly-typed static access to metadata about the database
    /// table s_picture_entry.
    /// For more documentation on the s_picture_entry table, please refer to the online ZenreTix database dictionary.
    /// </summary>
    [DatabaseTable("s_picture_entry")]
    [ExcludeFromCodeCoverage]
    public class SPictureEntryTableInfo : TableInfo
    {
        /// <summary>
        /// The property name differs from the column name; the column itself is "id", as the
        /// constructor also passes.
        /// </summary>
        [DatabaseField("id")]
        private readonly Int32FieldInfo _sPictureEntryId;

        [DatabaseField("attachment_id")]
        private readonly Int32FieldInfo _attachmentId;

        [DatabaseField("description")]
        private readonly StringFieldInfo _description;

        [DatabaseField("folder_id")]
        private readonly Int32FieldInfo _folderId;

        /// <summary>
        /// This field is declared with the base FieldInfo type rather than a typed subclass, so
        /// callers get no typed comparisons for it.
        /// </summary>
        [DatabaseField("flags")]
        private readonly FieldInfo _flags;

        [DatabaseField("status")]
        private readonly Int16FieldInfo _status;

        [DatabaseField("hits")]
        private readonly Int32FieldInfo _hits;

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

        /// <summary>
        /// The current runtime's Dictionary.SQL's name for the table.
        /// </summary>
        public const string DictionaryTableName = "s_picture_entry";

        //... Non-field properties

        /// <summary>
        /// The current runtime's Dictionary.SQL's number for the table.
        /// </summary>
        public int DictionaryTableNumber { get { return Definition.TableNumber; } }

        /// <summary>
        /// Obtains metadata from the current runtime's Dictionary.SQL about
        /// the table.
        /// </summary>
        [ObsoleteAttribute("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition { get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } }

        /// <summary>
        /// Gets a class describing runtime Dictionary.SQL metadata for this
        /// table: its' tables, fields and indexes.
        /// </summary>
        public override SoTable Definition
        {
            get
            {
                // The check runs without holding the lock, so concurrent first callers may each
                // perform the lookup.
                if (_definition == null)
                {
                    lock (_defLock)
                    {
                        // The result is cached from the database that is current at first access.
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return _definition;
            }
        }
        /// <summary>
        /// Each instance has its own lock object.
        /// </summary>
        private object _defLock = new object();

        /// <summary>
        /// The table name passed to the base class uses the lowercase underscore form, matching
        /// DictionaryTableName.
        /// </summary>
        internal SPictureEntryTableInfo() :
            base("s_picture_entry")
        {
            _sPictureEntryId = new Int32FieldInfo(this, FieldDataType.Int32, "id");
            _attachmentId = new Int32FieldInfo(this, FieldDataType.Int32, "attachment_id");
            _description = new StringFieldInfo(this, FieldDataType.String, "description");
            // The wrapper type is Int32 while the declared data type is UInt32, so the two type
            // descriptions for this column differ.
            _folderId = new Int32FieldInfo(this, FieldDataType.UInt32, "folder_id");
            // The column is declared as Byte while the wrapper is the untyped FieldInfo.
            _flags = new FieldInfo(this, FieldDataType.Byte, "flags");
            _status = new Int16FieldInfo(this, FieldDataType.Int16, "status");
            // As with folder_id, the wrapper is Int32 while the declared data type is UInt32.
            _hits = new Int32FieldInfo(this, FieldDataType.UInt32, "hits");
            _registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");
            // The registration list must match the twelve fields created above.
            RegisterFields(new FieldInfo[]
            {
                _sPictureEntryId, _attachmentId, _description, _folderId, 
                 _flags, _status, _hits, _registered, 
                 _registeredAssociateId, _updated, _updatedAssociateId, 
                 _updatedCount
            });
        }

        //... Field accessors
        /// <summary>
        /// The table's field id.
        /// </summary>
        public Int32FieldInfo SPictureEntryId { get { return _sPictureEntryId; } }

        /// <summary>
        /// The table's field attachment_id.
        /// </summary>
        public Int32FieldInfo AttachmentId { get { return _attachmentId; } }

        /// <summary>
        /// The table's field description.
        /// </summary>
        public StringFieldInfo Description { get { return _description; } }

        /// <summary>
        /// The table's field folder_id.
        /// </summary>
        public Int32FieldInfo FolderId { get { return _folderId; } }

        /// <summary>
        /// The table's field flags.
        /// </summary>
        public FieldInfo Flags { get { return _flags; } }

        /// <summary>
        /// The table's field status.
        /// </summary>
        public Int16FieldInfo Status { get { return _status; } }

        /// <summary>
        /// The table's field hits.
        /// </summary>
        public Int32FieldInfo Hits { get { return _hits; } }

        /// <summary>
        /// The table's field registered.
        /// </summary>
        public DateTimeFieldInfo Registered { get { return _registered; } }

        /// <summary>
        /// The table's field registered_associate_id.
        /// </summary>
        public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }

        /// <summary>
        /// The table's field updated.
        /// </summary>
        public DateTimeFieldInfo Updated { get { return _updated; } }

        /// <summary>
        /// The table's field updated_associate_id.
        /// </summary>
        public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }

        /// <summary>
        /// The table's field updatedCount.
        /// </summary>
        public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }

        /// <summary>
        /// Inner joins the SPictureEntry table with the Attachment table.
        /// </summary>
        /// <returns>An inner join specification.</returns>
        public TargetedInnerJoin<AttachmentTableInfo> AttachmentId_InnerJoin_Attachment
        {
            get
            {
                var t = TablesInfo.GetAttachmentTableInfo();
                // An inner join drops picture entries whose attachment_id has no matching
                // Attachment row.
                return new TargetedInnerJoin<AttachmentTableInfo>(
                    AttachmentId.Equal(t.AttachmentId));
            }
        }


        /// <summary>
        /// Inner joins the SPictureEntry table with the Associate table.
        /// </summary>
        /// <returns>An inner join specification.</returns>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                var t = TablesInfo.GetAssociateTableInfo();
                // An inner join drops rows whose registered associate has no matching Associate
                // row.
                return new TargetedInnerJoin<AssociateTableInfo>(
                    RegisteredAssociateId.Equal(t.AssociateId));
            }
        }


        /// <summary>
        /// Inner joins the SPictureEntry table with the Associate table.
        /// </summary>
        /// <returns>An inner join specification.</returns>
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                var t = TablesInfo.GetAssociateTableInfo();
                // This uses the updating associate, not the registering one.
                return new TargetedInnerJoin<AssociateTableInfo>(
                    UpdatedAssociateId.Equal(t.AssociateId));
            }
        }

    }
}
