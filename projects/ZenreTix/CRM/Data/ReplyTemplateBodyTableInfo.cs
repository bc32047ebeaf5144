/*
 * Maps the reply_template_body table, which holds the texts for a reply template: plain, HTML and
 * SMS bodies, a subject, headers and a flags byte. Each row is keyed by its own id and tied to a
 * template id and a language id. The constructor builds the nine field objects and registers them
 * with the base TableInfo, and queries are then written against these objects. The dictionary
 * definition is fetched on first access and cached for later reads. Two join properties link a
 * body row to its reply template and to its CustLang language entry.
 */
namespace ZenreTix.CRM.Data
{
    #region Using Directives
    using System.Diagnostics.CodeAnalysis;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Data.Dictionary;
    #endregion

    [DatabaseTable("reply_template_body")]
    [ExcludeFromCodeCoverage()]
    public class ReplyTemplateBodyTableInfo : TableInfo
    {

        #region Fields
        [DatabaseField("id")]
        private readonly Int32FieldInfo _replyTemplateBodyId;
        
        [DatabaseField("reply_template_id")]
        private readonly Int32FieldInfo _replyTemplateId;
        
        [DatabaseField("language_id")]
        private readonly Int32FieldInfo _languageId;
        
        /// <summary>
        /// The flags use their own ReplyTemplateBodyFlagsFieldInfo type rather than a plain integer
        /// field, and are created over a TinyInt column.
        /// </summary>
        [DatabaseField("flags")]
        private readonly ReplyTemplateBodyFlagsFieldInfo _flags;
        
        /// <summary>
        /// All five text columns, the three bodies, the subject and the headers, are built as
        /// StringFieldInfo with FieldDataType.Text.
        /// </summary>
        [DatabaseField("body_plain")]
        private readonly StringFieldInfo _bodyPlain;
        
        [DatabaseField("body_html")]
        private readonly StringFieldInfo _bodyHtml;
        
        [DatabaseField("subject")]
        private readonly StringFieldInfo _subject;
        
        [DatabaseField("headers")]
        private readonly StringFieldInfo _headers;
        
        [DatabaseField("body_sms")]
        private readonly StringFieldInfo _bodySms;
        
        /// <summary>
        /// Cached dictionary definition; null until Definition is first read.
        /// </summary>
        private SoTable _definition;
        #endregion
        
        #region DictionaryTableName
        /// <summary>
        /// Name of database table as defined in system tables (dd_table_def)
        /// </summary>
        public const string DictionaryTableName = "reply_template_body";
        #endregion
        
        #region DictionaryTableNumber
        /// <summary>
        /// Goes through Definition, so the first call also performs the dictionary lookup.
        /// </summary>
        public int DictionaryTableNumber {
            get {
                return this.Definition.TableNumber;
            }
        }
        #endregion
        
        #region Definition
        /// <summary>
        /// The error flag on the Obsolete attribute turns any reference into a compile error. It
        /// also looks the table up on every read instead of caching.
        /// </summary>
        [System.ObsoleteAttribute("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition {
            get {
                return ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[ReplyTemplateBodyTableInfo.DictionaryTableName];
            }
        }
        
        /// <summary>
        /// The first read, while _definition is still null, fetches the table by
        /// DictionaryTableName from the current QuadaDor dictionary and stores it; later reads
        /// return the stored object.
        /// </summary>
        public override SoTable Definition {
            get {
                if ((this._definition == null)) {
                    lock (this._defLock) {
                        // _defLock comes from a field initializer, which runs before the
                        // constructor body, so it is never null here despite being declared below
                        // this property.
                        this._definition = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[ReplyTemplateBodyTableInfo.DictionaryTableName];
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
        /// Internal constructor: only code in this assembly can create the table info.
        /// </summary>
        internal ReplyTemplateBodyTableInfo() : 
                base("reply_template_body") {
            _replyTemplateBodyId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, "id");
            _replyTemplateId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, "reply_template_id");
            _languageId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, "language_id");
            // The flags column is the only one built as TinyInt, a one-byte type, while the ids
            // are Integer and the texts are Text.
            _flags = new ReplyTemplateBodyFlagsFieldInfo(this, ZenreTix.Data.FieldDataType.TinyInt, "flags");
            _bodyPlain = new StringFieldInfo(this, ZenreTix.Data.FieldDataType.Text, "body_plain");
            _bodyHtml = new StringFieldInfo(this, ZenreTix.Data.FieldDataType.Text, "body_html");
            _subject = new StringFieldInfo(this, ZenreTix.Data.FieldDataType.Text, "subject");
            _headers = new StringFieldInfo(this, ZenreTix.Data.FieldDataType.Text, "headers");
            _bodySms = new StringFieldInfo(this, ZenreTix.Data.FieldDataType.Text, "body_sms");
            // Registers the nine fields with the base class in the order they are declared; adding
            // a column means adding a field, its attribute, a construction line and an entry in
            // this array.
            RegisterFields(new FieldInfo[] {
                        this._replyTemplateBodyId,
                        this._replyTemplateId,
                        this._languageId,
                        this._flags,
                        this._bodyPlain,
                        this._bodyHtml,
                        this._subject,
                        this._headers,
                        this._bodySms});
        }
        
        public Int32FieldInfo ReplyTemplateBodyId {
            get {
                return this._replyTemplateBodyId;
            }
        }
        
        public Int32FieldInfo ReplyTemplateId {
            get {
                return this._replyTemplateId;
            }
        }
        
        public Int32FieldInfo LanguageId {
            get {
                return this._languageId;
            }
        }
        
        public ReplyTemplateBodyFlagsFieldInfo Flags {
            get {
                return this._flags;
            }
        }
        
        public StringFieldInfo BodyPlain {
            get {
                return this._bodyPlain;
            }
        }
        
        public StringFieldInfo BodyHtml {
            get {
                return this._bodyHtml;
            }
        }
        
        public StringFieldInfo Subject {
            get {
                return this._subject;
            }
        }
        
        public StringFieldInfo Headers {
            get {
                return this._headers;
            }
        }
        
        public StringFieldInfo BodySms {
            get {
                return this._bodySms;
            }
        }
        #endregion
        

        #region Joins

        /// <summary>
        /// InnerJoin from ReplyTemplateBody.ReplyTemplateId to ReplyTemplate
        /// </summary>       
        public TargetedInnerJoin<ReplyTemplateTableInfo> ReplyTemplateId_InnerJoin_ReplyTemplate {
            get {
                // Each read asks TablesInfo for the reply template table info and wraps a fresh
                // equality condition in a new join.
                ReplyTemplateTableInfo joinTable = TablesInfo.GetReplyTemplateTableInfo();
                // Pairs this row's reply_template_id with the template's id; a body whose template
                // id matches no template drops out of an inner join.
                return new TargetedInnerJoin<ReplyTemplateTableInfo>(ReplyTemplateId.Equal(joinTable.ReplyTemplateId));
            }
        }
        
        /// <summary>
        /// InnerJoin from ReplyTemplateBody.LanguageId to CustLang
        /// </summary>       
        public TargetedInnerJoin<CustLangTableInfo> LanguageId_InnerJoin_CustLang {
            get {
                CustLangTableInfo joinTable = TablesInfo.GetCustLangTableInfo();
                // Joins on CustLangId, so language_id is compared with CustLang row ids; a body
                // whose language id has no CustLang row is dropped by the inner join.
                return new TargetedInnerJoin<CustLangTableInfo>(LanguageId.Equal(joinTable.CustLangId));
            }
        }
        #endregion
    }
}
