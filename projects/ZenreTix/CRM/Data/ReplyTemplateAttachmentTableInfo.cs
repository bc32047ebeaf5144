/*
 * Describes the reply_template_attachment link table to the data layer. It has three integer
 * columns: the row id, the id of the reply template entry, and the id of the attachment. The
 * constructor builds one field object per column and registers them with the base TableInfo. The
 * dictionary definition is looked up on first use and kept. The two join properties pair EntryId
 * with a reply template's id and AttachmentId with an attachment's id, so a query can reach both
 * ends of the link.
 */
namespace ZenreTix.CRM.Data
{
    #region Using Directives
    using System.Diagnostics.CodeAnalysis;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Data.Dictionary;
    #endregion

    [DatabaseTable("reply_template_attachment")]
    [ExcludeFromCodeCoverage()]
    public class ReplyTemplateAttachmentTableInfo : TableInfo
    {

        #region Fields
        /// <summary>
        /// The column name in each DatabaseField attribute is repeated as a string in the
        /// constructor, so a renamed column has to be changed in both places.
        /// </summary>
        [DatabaseField("id")]
        private readonly Int32FieldInfo _replyTemplateAttachmentId;
        
        [DatabaseField("entry_id")]
        private readonly Int32FieldInfo _entryId;
        
        [DatabaseField("attachment_id")]
        private readonly Int32FieldInfo _attachmentId;
        
        /// <summary>
        /// Cached dictionary definition; null until Definition is first read.
        /// </summary>
        private SoTable _definition;
        #endregion
        
        #region DictionaryTableName
        /// <summary>
        /// Name of database table as defined in system tables (dd_table_def)
        /// </summary>
        public const string DictionaryTableName = "reply_template_attachment";
        #endregion
        
        #region DictionaryTableNumber
        /// <summary>
        /// Goes through Definition, so the first call also triggers the dictionary lookup.
        /// </summary>
        public int DictionaryTableNumber {
            get {
                return this.Definition.TableNumber;
            }
        }
        #endregion
        
        #region Definition
        /// <summary>
        /// Marked obsolete with the error flag set to true, so any code that references it fails to
        /// compile. Unlike Definition, it queries the dictionary on every read.
        /// </summary>
        [System.ObsoleteAttribute("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition {
            get {
                return ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[ReplyTemplateAttachmentTableInfo.DictionaryTableName];
            }
        }
        
        /// <summary>
        /// When _definition is null, the table is fetched by DictionaryTableName from the current
        /// QuadaDor dictionary and stored; later reads return the stored object without a lookup.
        /// </summary>
        public override SoTable Definition {
            get {
                if ((this._definition == null)) {
                    // _defLock is set by a field initializer, and those run before any constructor
                    // code. It is therefore already set whenever this property can be reached,
                    // even though it is declared further down.
                    lock (this._defLock) {
                        this._definition = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[ReplyTemplateAttachmentTableInfo.DictionaryTableName];
                    }
                }
                return this._definition;
            }
        }
        #endregion
        
        // Lock object for the synchronization primitive.
        private object _defLock = new object();

        #region Database fields
        
        /// <summary>
        /// Internal, so instances can only be created inside this assembly.
        /// </summary>
        internal ReplyTemplateAttachmentTableInfo() : 
                base("reply_template_attachment") {
            _replyTemplateAttachmentId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, "id");
            _entryId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, "entry_id");
            _attachmentId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, "attachment_id");
            // Hands the three fields to the base class in the order they are declared; a new
            // column needs its own field, attribute, construction line and entry in this array.
            RegisterFields(new FieldInfo[] {
                        this._replyTemplateAttachmentId,
                        this._entryId,
                        this._attachmentId});
        }
        
        public Int32FieldInfo ReplyTemplateAttachmentId {
            get {
                return this._replyTemplateAttachmentId;
            }
        }
        
        public Int32FieldInfo EntryId {
            get {
                return this._entryId;
            }
        }
        
        public Int32FieldInfo AttachmentId {
            get {
                return this._attachmentId;
            }
        }
        #endregion
        

        #region Joins

        /// <summary>
        /// InnerJoin from ReplyTemplateAttachment.EntryId to ReplyTemplate
        /// </summary>       
        public TargetedInnerJoin<ReplyTemplateTableInfo> EntryId_InnerJoin_ReplyTemplate {
            get {
                // Each read builds a new join object around the table info that TablesInfo
                // returns.
                ReplyTemplateTableInfo joinTable = TablesInfo.GetReplyTemplateTableInfo();
                return new TargetedInnerJoin<ReplyTemplateTableInfo>(EntryId.Equal(joinTable.ReplyTemplateId));
            }
        }
        
        /// <summary>
        /// InnerJoin from ReplyTemplateAttachment.AttachmentId to Attachment
        /// </summary>       
        public TargetedInnerJoin<AttachmentTableInfo> AttachmentId_InnerJoin_Attachment {
            get {
                AttachmentTableInfo joinTable = TablesInfo.GetAttachmentTableInfo();
                // Matches attachment_id against the attachment table's AttachmentId; under an
                // inner join, a link row with no matching attachment drops out of the result.
                return new TargetedInnerJoin<AttachmentTableInfo>(AttachmentId.Equal(joinTable.AttachmentId));
            }
        }
        #endregion
    }
}
