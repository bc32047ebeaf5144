/*
 * Maps the reply_template_folder table. Each folder row has an id, a parent_id that points to
 * another folder in the same table, a name, a description, flags and a full name. The constructor
 * builds the six field objects and registers them with the base TableInfo, and Definition caches
 * the dictionary entry after its first lookup. One inner join goes up to the parent folder. Two
 * left outer joins go outward to the reply templates filed in a folder and to MsFilter rows whose
 * AutofaqReplyCategory holds the folder's id.
 */
namespace ZenreTix.CRM.Data
{
    #region Using Directives
    using System.Diagnostics.CodeAnalysis;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Data.Dictionary;
    #endregion

    [DatabaseTable("reply_template_folder")]
    [ExcludeFromCodeCoverage()]
    public class ReplyTemplateFolderTableInfo : TableInfo
    {

        #region Fields
        /// <summary>
        /// Target of the self-join from ParentId and of ReplyTemplate.FolderId.
        /// </summary>
        [DatabaseField("id")]
        private readonly Int32FieldInfo _replyTemplateFolderId;
        
        [DatabaseField("parent_id")]
        private readonly Int32FieldInfo _parentId;
        
        [DatabaseField("name")]
        private readonly StringFieldInfo _name;
        
        [DatabaseField("description")]
        private readonly StringFieldInfo _description;
        
        /// <summary>
        /// Declared as Int32FieldInfo but created with FieldDataType.Flags rather than Integer.
        /// </summary>
        [DatabaseField("flags")]
        private readonly Int32FieldInfo _flags;
        
        /// <summary>
        /// fullname is created with FieldDataType.Text, while name and description use
        /// FieldDataType.String.
        /// </summary>
        [DatabaseField("fullname")]
        private readonly StringFieldInfo _fullname;
        
        /// <summary>
        /// Cached dictionary definition; null until Definition is first read.
        /// </summary>
        private SoTable _definition;
        #endregion
        
        #region DictionaryTableName
        /// <summary>
        /// Name of database table as defined in system tables (dd_table_def)
        /// </summary>
        public const string DictionaryTableName = "reply_template_folder";
        #endregion
        
        #region DictionaryTableNumber
        /// <summary>
        /// Goes through Definition, so the first call also performs the lookup.
        /// </summary>
        public int DictionaryTableNumber {
            get {
                return this.Definition.TableNumber;
            }
        }
        #endregion
        
        #region Definition
        /// <summary>
        /// Obsolete with the error flag set to true, so referencing it does not compile. It would
        /// query the dictionary on every read.
        /// </summary>
        [System.ObsoleteAttribute("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition {
            get {
                return ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[ReplyTemplateFolderTableInfo.DictionaryTableName];
            }
        }
        
        /// <summary>
        /// While _definition is null, the table is fetched by DictionaryTableName from the current
        /// QuadaDor dictionary and stored; afterwards the stored object is returned directly.
        /// </summary>
        public override SoTable Definition {
            get {
                if ((this._definition == null)) {
                    lock (this._defLock) {
                        // _defLock is created by its field initializer before any constructor code
                        // runs, so it exists even though it is declared below.
                        this._definition = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[ReplyTemplateFolderTableInfo.DictionaryTableName];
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
        /// Internal, so only this assembly can create folder table info objects.
        /// </summary>
        internal ReplyTemplateFolderTableInfo() : 
                base("reply_template_folder") {
            _replyTemplateFolderId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, "id");
            _parentId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, "parent_id");
            _name = new StringFieldInfo(this, ZenreTix.Data.FieldDataType.String, "name");
            _description = new StringFieldInfo(this, ZenreTix.Data.FieldDataType.String, "description");
            _flags = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Flags, "flags");
            _fullname = new StringFieldInfo(this, ZenreTix.Data.FieldDataType.Text, "fullname");
            // Registers the six fields with the base class in declaration order; a new column also
            // needs a field, an attribute and a construction line.
            RegisterFields(new FieldInfo[] {
                        this._replyTemplateFolderId,
                        this._parentId,
                        this._name,
                        this._description,
                        this._flags,
                        this._fullname});
        }
        
        public Int32FieldInfo ReplyTemplateFolderId {
            get {
                return this._replyTemplateFolderId;
            }
        }
        
        public Int32FieldInfo ParentId {
            get {
                return this._parentId;
            }
        }
        
        public StringFieldInfo Name {
            get {
                return this._name;
            }
        }
        
        public StringFieldInfo Description {
            get {
                return this._description;
            }
        }
        
        public Int32FieldInfo Flags {
            get {
                return this._flags;
            }
        }
        
        public StringFieldInfo Fullname {
            get {
                return this._fullname;
            }
        }
        #endregion
        

        #region Joins

        /// <summary>
        /// InnerJoin from ReplyTemplateFolder.ParentId to ReplyTemplateFolder
        /// </summary>       
        public TargetedInnerJoin<ReplyTemplateFolderTableInfo> ParentId_InnerJoin_ReplyTemplateFolder {
            // Both sides of this join are ReplyTemplateFolderTableInfo: a fresh one is taken from
            // TablesInfo on every read to stand for the parent folder.
            get {
                ReplyTemplateFolderTableInfo joinTable = TablesInfo.GetReplyTemplateFolderTableInfo();
                // This folder's parent_id is matched against the other folder's id; as an inner
                // join, a folder whose parent_id matches no folder id drops out.
                return new TargetedInnerJoin<ReplyTemplateFolderTableInfo>(ParentId.Equal(joinTable.ReplyTemplateFolderId));
            }
        }
        
        /// <summary>
        /// LeftOuterJoin from ReplyTemplateFolder.ReplyTemplateFolderId to ReplyTemplate
        /// </summary>       
        public TargetedLeftOuterJoin<ReplyTemplateTableInfo> LeftOuterJoin_ReplyTemplate_FolderId {
            get {
                ReplyTemplateTableInfo joinTable = TablesInfo.GetReplyTemplateTableInfo();
                // Keeps each folder row even when no template has it as FolderId. A folder holding
                // three templates yields three rows, and an empty folder yields one row with no
                // template values.
                return new TargetedLeftOuterJoin<ReplyTemplateTableInfo>(ReplyTemplateFolderId.Equal(joinTable.FolderId));
            }
        }
        
        /// <summary>
        /// LeftOuterJoin from ReplyTemplateFolder.ReplyTemplateFolderId to MsFilter
        /// </summary>       
        public TargetedLeftOuterJoin<MsFilterTableInfo> LeftOuterJoin_MsFilter_AutofaqReplyCategory {
            get {
                MsFilterTableInfo joinTable = TablesInfo.GetMsFilterTableInfo();
                // Matches the folder id against MsFilter.AutofaqReplyCategory; folders no filter
                // refers to are kept, because the join is left outer.
                return new TargetedLeftOuterJoin<MsFilterTableInfo>(ReplyTemplateFolderId.Equal(joinTable.AutofaqReplyCategory));
            }
        }
        #endregion
    }
}
