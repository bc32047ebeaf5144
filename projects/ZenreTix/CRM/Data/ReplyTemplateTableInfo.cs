/*
 * Maps the reply_template table, the main record of a reply template: id, name, description,
 * folder, owner, last change time, access level and flags. The constructor builds the eight field
 * objects and registers them with the base TableInfo, and Definition caches the dictionary entry
 * after its first lookup. Two inner joins lead from the template to its folder and to the owning
 * Ejuser. Left outer joins run from the template id to tables whose columns refer back to a
 * template: categories, mail-in filters, ticket alerts, attachments, bodies, MsFilter and ticket
 * types. ReplyTemplateBodyTableInfo and ReplyTemplateAttachmentTableInfo hold the matching inner
 * joins back to this table.
 */
namespace ZenreTix.CRM.Data
{
    #region Using Directives
    using System.Diagnostics.CodeAnalysis;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Data.Dictionary;
    #endregion

    [DatabaseTable("reply_template")]
    [ExcludeFromCodeCoverage()]
    public class ReplyTemplateTableInfo : TableInfo
    {

        #region Fields
        /// <summary>
        /// Matched by every left outer join in this class, and by the reverse joins from the body
        /// and attachment tables.
        /// </summary>
        [DatabaseField("id")]
        private readonly Int32FieldInfo _replyTemplateId;
        
        [DatabaseField("name")]
        private readonly StringFieldInfo _name;
        
        [DatabaseField("description")]
        private readonly StringFieldInfo _description;
        
        /// <summary>
        /// Compared with ReplyTemplateFolder.ReplyTemplateFolderId in
        /// FolderId_InnerJoin_ReplyTemplateFolder.
        /// </summary>
        [DatabaseField("folder_id")]
        private readonly Int32FieldInfo _folderId;
        
        /// <summary>
        /// An integer compared with EjuserId in OwnedBy_InnerJoin_Ejuser.
        /// </summary>
        [DatabaseField("owned_by")]
        private readonly Int32FieldInfo _ownedBy;
        
        /// <summary>
        /// Created with FieldDataType.SysLastUpdated rather than a plain date type.
        /// </summary>
        [DatabaseField("last_changed")]
        private readonly DateTimeFieldInfo _lastChanged;
        
        /// <summary>
        /// UInt16FieldInfo over a SmallInt column; the C# side is an unsigned 16-bit value, ranging
        /// from 0 to 65535.
        /// </summary>
        [DatabaseField("access_level")]
        private readonly UInt16FieldInfo _accessLevel;
        
        /// <summary>
        /// Built with FieldDataType.Flags, as the folder table's flags are.
        /// </summary>
        [DatabaseField("flags")]
        private readonly Int32FieldInfo _flags;
        
        /// <summary>
        /// Cached dictionary definition; null until Definition is first read.
        /// </summary>
        private SoTable _definition;
        #endregion
        
        #region DictionaryTableName
        /// <summary>
        /// Name of database table as defined in system tables (dd_table_def)
        /// </summary>
        public const string DictionaryTableName = "reply_template";
        #endregion
        
        #region DictionaryTableNumber
        /// <summary>
        /// Reads through Definition, so the first call also triggers the dictionary lookup.
        /// </summary>
        public int DictionaryTableNumber {
            get {
                return this.Definition.TableNumber;
            }
        }
        #endregion
        
        #region Definition
        /// <summary>
        /// The error flag on the Obsolete attribute makes every reference a compile error. Unlike
        /// Definition, it performs a lookup on each read.
        /// </summary>
        [System.ObsoleteAttribute("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition {
            get {
                return ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[ReplyTemplateTableInfo.DictionaryTableName];
            }
        }
        
        /// <summary>
        /// While _definition is still null, the table is fetched by DictionaryTableName from the
        /// current QuadaDor dictionary and stored; later reads return the stored object.
        /// </summary>
        public override SoTable Definition {
            get {
                if ((this._definition == null)) {
                    // _defLock is set by a field initializer before the constructor body runs, so
                    // it is available here although it is declared after this property.
                    lock (this._defLock) {
                        this._definition = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[ReplyTemplateTableInfo.DictionaryTableName];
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
        /// Internal, so table info objects can only be created inside this assembly.
        /// </summary>
        internal ReplyTemplateTableInfo() : 
                base("reply_template") {
            _replyTemplateId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, "id");
            _name = new StringFieldInfo(this, ZenreTix.Data.FieldDataType.String, "name");
            _description = new StringFieldInfo(this, ZenreTix.Data.FieldDataType.String, "description");
            _folderId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, "folder_id");
            _ownedBy = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, "owned_by");
            _lastChanged = new DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.SysLastUpdated, "last_changed");
            _accessLevel = new UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.SmallInt, "access_level");
            _flags = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Flags, "flags");
            // Registers the eight fields with the base class in declaration order; a new column
            // needs a field, its attribute, a construction line and an entry in this array.
            RegisterFields(new FieldInfo[] {
                        this._replyTemplateId,
                        this._name,
                        this._description,
                        this._folderId,
                        this._ownedBy,
                        this._lastChanged,
                        this._accessLevel,
                        this._flags});
        }
        
        public Int32FieldInfo ReplyTemplateId {
            get {
                return this._replyTemplateId;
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
        
        public Int32FieldInfo FolderId {
            get {
                return this._folderId;
            }
        }
        
        public Int32FieldInfo OwnedBy {
            get {
                return this._ownedBy;
            }
        }
        
        public DateTimeFieldInfo LastChanged {
            get {
                return this._lastChanged;
            }
        }
        
        public UInt16FieldInfo AccessLevel {
            get {
                return this._accessLevel;
            }
        }
        
        public Int32FieldInfo Flags {
            get {
                return this._flags;
            }
        }
        #endregion
        

        #region Joins

        /// <summary>
        /// InnerJoin from ReplyTemplate.FolderId to ReplyTemplateFolder
        /// </summary>       
        public TargetedInnerJoin<ReplyTemplateFolderTableInfo> FolderId_InnerJoin_ReplyTemplateFolder {
            // Like every join property here, each read fetches the target table info from
            // TablesInfo and builds a new join.
            get {
                ReplyTemplateFolderTableInfo joinTable = TablesInfo.GetReplyTemplateFolderTableInfo();
                // A template whose folder_id matches no folder id is dropped by this inner join.
                return new TargetedInnerJoin<ReplyTemplateFolderTableInfo>(FolderId.Equal(joinTable.ReplyTemplateFolderId));
            }
        }
        
        /// <summary>
        /// InnerJoin from ReplyTemplate.OwnedBy to Ejuser
        /// </summary>       
        public TargetedInnerJoin<EjuserTableInfo> OwnedBy_InnerJoin_Ejuser {
            get {
                EjuserTableInfo joinTable = TablesInfo.GetEjuserTableInfo();
                // owned_by is compared with EjuserId, so templates whose owner id has no Ejuser
                // row disappear from an inner-joined query.
                return new TargetedInnerJoin<EjuserTableInfo>(OwnedBy.Equal(joinTable.EjuserId));
            }
        }
        
        /// <summary>
        /// LeftOuterJoin from ReplyTemplate.ReplyTemplateId to EjCategory
        /// </summary>       
        public TargetedLeftOuterJoin<EjCategoryTableInfo> LeftOuterJoin_EjCategory_ReplyTemplate {
            get {
                EjCategoryTableInfo joinTable = TablesInfo.GetEjCategoryTableInfo();
                // Keeps every template and adds the EjCategory rows whose ReplyTemplate column
                // holds its id; a template used by two categories gives two rows.
                return new TargetedLeftOuterJoin<EjCategoryTableInfo>(ReplyTemplateId.Equal(joinTable.ReplyTemplate));
            }
        }
        
        /// <summary>
        /// LeftOuterJoin from ReplyTemplate.ReplyTemplateId to MailInFilter
        /// </summary>       
        public TargetedLeftOuterJoin<MailInFilterTableInfo> LeftOuterJoin_MailInFilter_ReplyTemplateId {
            get {
                MailInFilterTableInfo joinTable = TablesInfo.GetMailInFilterTableInfo();
                // Left outer join on MailInFilter.ReplyTemplateId; templates no filter uses stay
                // in the result with empty filter values.
                return new TargetedLeftOuterJoin<MailInFilterTableInfo>(ReplyTemplateId.Equal(joinTable.ReplyTemplateId));
            }
        }
        
        /// <summary>
        /// LeftOuterJoin from ReplyTemplate.ReplyTemplateId to TicketAlert
        /// </summary>       
        public TargetedLeftOuterJoin<TicketAlertTableInfo> LeftOuterJoin_TicketAlert_ReplyTemplateIdCustomer {
            get {
                TicketAlertTableInfo joinTable = TablesInfo.GetTicketAlertTableInfo();
                // The TicketAlert joins differ only in which TicketAlert column is compared with
                // this template's id; this one uses ReplyTemplateIdCustomer.
                return new TargetedLeftOuterJoin<TicketAlertTableInfo>(ReplyTemplateId.Equal(joinTable.ReplyTemplateIdCustomer));
            }
        }
        
        /// <summary>
        /// LeftOuterJoin from ReplyTemplate.ReplyTemplateId to TicketAlert
        /// </summary>       
        public TargetedLeftOuterJoin<TicketAlertTableInfo> LeftOuterJoin_TicketAlert_ReplyTemplateIdUser {
            get {
                TicketAlertTableInfo joinTable = TablesInfo.GetTicketAlertTableInfo();
                // Same shape as the other TicketAlert joins, comparing the id with
                // ReplyTemplateIdUser.
                return new TargetedLeftOuterJoin<TicketAlertTableInfo>(ReplyTemplateId.Equal(joinTable.ReplyTemplateIdUser));
            }
        }
        
        /// <summary>
        /// LeftOuterJoin from ReplyTemplate.ReplyTemplateId to TicketAlert
        /// </summary>       
        public TargetedLeftOuterJoin<TicketAlertTableInfo> LeftOuterJoin_TicketAlert_ReplyTemplateIdCatmast {
            get {
                TicketAlertTableInfo joinTable = TablesInfo.GetTicketAlertTableInfo();
                // Compares the template id with the ReplyTemplateIdCatmast column of TicketAlert.
                return new TargetedLeftOuterJoin<TicketAlertTableInfo>(ReplyTemplateId.Equal(joinTable.ReplyTemplateIdCatmast));
            }
        }
        
        /// <summary>
        /// LeftOuterJoin from ReplyTemplate.ReplyTemplateId to TicketAlert
        /// </summary>       
        public TargetedLeftOuterJoin<TicketAlertTableInfo> LeftOuterJoin_TicketAlert_ReplyTemplateIdEmail {
            get {
                TicketAlertTableInfo joinTable = TablesInfo.GetTicketAlertTableInfo();
                // Uses the ReplyTemplateIdEmail column; an alert using one template in two columns
                // is found through each join on its own.
                return new TargetedLeftOuterJoin<TicketAlertTableInfo>(ReplyTemplateId.Equal(joinTable.ReplyTemplateIdEmail));
            }
        }
        
        /// <summary>
        /// LeftOuterJoin from ReplyTemplate.ReplyTemplateId to TicketAlert
        /// </summary>       
        public TargetedLeftOuterJoin<TicketAlertTableInfo> LeftOuterJoin_TicketAlert_RtiCustomerSms {
            get {
                TicketAlertTableInfo joinTable = TablesInfo.GetTicketAlertTableInfo();
                // Uses the RtiCustomerSms column of TicketAlert.
                return new TargetedLeftOuterJoin<TicketAlertTableInfo>(ReplyTemplateId.Equal(joinTable.RtiCustomerSms));
            }
        }
        
        /// <summary>
        /// LeftOuterJoin from ReplyTemplate.ReplyTemplateId to TicketAlert
        /// </summary>       
        public TargetedLeftOuterJoin<TicketAlertTableInfo> LeftOuterJoin_TicketAlert_ReplyTemplateIdUserSms {
            get {
                TicketAlertTableInfo joinTable = TablesInfo.GetTicketAlertTableInfo();
                // Uses the ReplyTemplateIdUserSms column of TicketAlert.
                return new TargetedLeftOuterJoin<TicketAlertTableInfo>(ReplyTemplateId.Equal(joinTable.ReplyTemplateIdUserSms));
            }
        }
        
        /// <summary>
        /// LeftOuterJoin from ReplyTemplate.ReplyTemplateId to TicketAlert
        /// </summary>       
        public TargetedLeftOuterJoin<TicketAlertTableInfo> LeftOuterJoin_TicketAlert_ReplyTemplateIdCatmastSms {
            get {
                TicketAlertTableInfo joinTable = TablesInfo.GetTicketAlertTableInfo();
                // Uses the ReplyTemplateIdCatmastSms column of TicketAlert.
                return new TargetedLeftOuterJoin<TicketAlertTableInfo>(ReplyTemplateId.Equal(joinTable.ReplyTemplateIdCatmastSms));
            }
        }
        
        /// <summary>
        /// LeftOuterJoin from ReplyTemplate.ReplyTemplateId to TicketAlert
        /// </summary>       
        public TargetedLeftOuterJoin<TicketAlertTableInfo> LeftOuterJoin_TicketAlert_ReplyTemplateIdSms {
            get {
                TicketAlertTableInfo joinTable = TablesInfo.GetTicketAlertTableInfo();
                // Uses the ReplyTemplateIdSms column of TicketAlert.
                return new TargetedLeftOuterJoin<TicketAlertTableInfo>(ReplyTemplateId.Equal(joinTable.ReplyTemplateIdSms));
            }
        }
        
        /// <summary>
        /// LeftOuterJoin from ReplyTemplate.ReplyTemplateId to ReplyTemplateAttachment
        /// </summary>       
        public TargetedLeftOuterJoin<ReplyTemplateAttachmentTableInfo> LeftOuterJoin_ReplyTemplateAttachment_EntryId {
            get {
                ReplyTemplateAttachmentTableInfo joinTable = TablesInfo.GetReplyTemplateAttachmentTableInfo();
                // The id is matched with the attachment table's EntryId, the reverse of
                // EntryId_InnerJoin_ReplyTemplate. A template with two attachments yields two
                // rows, and one with none yields a single row.
                return new TargetedLeftOuterJoin<ReplyTemplateAttachmentTableInfo>(ReplyTemplateId.Equal(joinTable.EntryId));
            }
        }
        
        /// <summary>
        /// LeftOuterJoin from ReplyTemplate.ReplyTemplateId to ReplyTemplateBody
        /// </summary>       
        public TargetedLeftOuterJoin<ReplyTemplateBodyTableInfo> LeftOuterJoin_ReplyTemplateBody_ReplyTemplateId {
            get {
                ReplyTemplateBodyTableInfo joinTable = TablesInfo.GetReplyTemplateBodyTableInfo();
                // One row per body row pointing at the template, so a template with bodies in
                // three languages yields three rows.
                return new TargetedLeftOuterJoin<ReplyTemplateBodyTableInfo>(ReplyTemplateId.Equal(joinTable.ReplyTemplateId));
            }
        }
        
        /// <summary>
        /// LeftOuterJoin from ReplyTemplate.ReplyTemplateId to MsFilter
        /// </summary>       
        public TargetedLeftOuterJoin<MsFilterTableInfo> LeftOuterJoin_MsFilter_ReplyTemplate {
            get {
                MsFilterTableInfo joinTable = TablesInfo.GetMsFilterTableInfo();
                // Matches MsFilter.ReplyTemplate; the next join matches a different MsFilter
                // column, BodyTemplate, against the same id.
                return new TargetedLeftOuterJoin<MsFilterTableInfo>(ReplyTemplateId.Equal(joinTable.ReplyTemplate));
            }
        }
        
        /// <summary>
        /// LeftOuterJoin from ReplyTemplate.ReplyTemplateId to MsFilter
        /// </summary>       
        public TargetedLeftOuterJoin<MsFilterTableInfo> LeftOuterJoin_MsFilter_BodyTemplate {
            get {
                MsFilterTableInfo joinTable = TablesInfo.GetMsFilterTableInfo();
                // Compares the template id with MsFilter.BodyTemplate; filters using the template
                // in either column need both joins to be found.
                return new TargetedLeftOuterJoin<MsFilterTableInfo>(ReplyTemplateId.Equal(joinTable.BodyTemplate));
            }
        }
        
        /// <summary>
        /// LeftOuterJoin from ReplyTemplate.ReplyTemplateId to TicketType
        /// </summary>       
        public TargetedLeftOuterJoin<TicketTypeTableInfo> LeftOuterJoin_TicketType_ReplyTemplate {
            get {
                TicketTypeTableInfo joinTable = TablesInfo.GetTicketTypeTableInfo();
                // Left outer join on TicketType.ReplyTemplate, keeping templates that no ticket
                // type refers to.
                return new TargetedLeftOuterJoin<TicketTypeTableInfo>(ReplyTemplateId.Equal(joinTable.ReplyTemplate));
            }
        }
        #endregion
    }
}
