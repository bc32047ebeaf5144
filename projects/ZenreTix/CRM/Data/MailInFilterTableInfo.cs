/*
 * Describes the mail_in_filter table to the data layer. The constructor builds one typed field
 * object per column, each given the same column name as its DatabaseField attribute, and hands all
 * of them to RegisterFields; read-only getters then expose those objects for building queries. The
 * table's dictionary definition is looked up by name in the current QuadaDor dictionary the first
 * time it is needed and then cached. The join getters build ready-made join conditions: inner
 * joins run from this table's reference columns to other tables' keys, and left outer joins run
 * from this table's id to tables whose rows point back at a filter.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// The table name in this attribute, in DictionaryTableName and in the base constructor
    /// argument is the same string, so a rename has to change all three.
    /// </summary>
    [DatabaseTable("mail_in_filter")]
    [ExcludeFromCodeCoverage]
    public class MailInFilterTableInfo : TableInfo
    {
        /// <summary>
        /// Each column appears in four places in this class: as an attributed field here, as a
        /// construction in the constructor with the same column name, as an entry in the
        /// RegisterFields array, and as a getter.
        /// </summary>
        [DatabaseField("id")]
		private readonly Int32FieldInfo _mailInFilterId;
        [DatabaseField("server_type")]
		private readonly MailboxTypeFieldInfo _serverType;
        [DatabaseField("pop_server")]
		private readonly StringFieldInfo _popServer;
        [DatabaseField("pop_user")]
		private readonly StringFieldInfo _popUser;
        [DatabaseField("pop_password")]
		private readonly StringFieldInfo _popPassword;
        [DatabaseField("domain")]
		private readonly StringFieldInfo _domain;
        [DatabaseField("address")]
		private readonly StringFieldInfo _address;
        [DatabaseField("category_id")]
		private readonly Int32FieldInfo _categoryId;
        [DatabaseField("priority")]
		private readonly Int32FieldInfo _priority;
        [DatabaseField("reply_template_id")]
		private readonly Int32FieldInfo _replyTemplateId;
        [DatabaseField("checkwait")]
		private readonly Int32FieldInfo _checkwait;
        [DatabaseField("next_check")]
		private readonly DateTimeFieldInfo _nextCheck;
        [DatabaseField("noautoreply")]
		private readonly UInt16FieldInfo _noautoreply;
        [DatabaseField("last_success")]
		private readonly DateTimeFieldInfo _lastSuccess;
        [DatabaseField("last_try")]
		private readonly DateTimeFieldInfo _lastTry;
        [DatabaseField("importmail_pid")]
		private readonly Int32FieldInfo _importmailPid;
        [DatabaseField("status")]
		private readonly UInt16FieldInfo _status;
        [DatabaseField("last_error")]
		private readonly StringFieldInfo _lastError;
        [DatabaseField("num_seq_failures")]
		private readonly Int32FieldInfo _numSeqFailures;
        [DatabaseField("keep_headers")]
		private readonly StringFieldInfo _keepHeaders;
        [DatabaseField("language_id")]
		private readonly Int32FieldInfo _languageId;
        [DatabaseField("autofaq")]
		private readonly UInt16FieldInfo _autofaq;
        [DatabaseField("autofaq_kb_category")]
		private readonly Int32FieldInfo _autofaqKbCategory;
        [DatabaseField("mailgun_dsn")]
		private readonly UInt16FieldInfo _mailgunDsn;
        [DatabaseField("ai_suggest_category")]
		private readonly UInt16FieldInfo _aiSuggestCategory;
        [DatabaseField("ai_text_analysis")]
		private readonly UInt16FieldInfo _aiTextAnalysis;
        [DatabaseField("ticket_type")]
		private readonly Int32FieldInfo _ticketType;
        /// <summary>
        /// Holds the result of the dictionary lookup. It stays null until Definition is first read.
        /// </summary>
        private ZenreTix.Data.Dictionary.SoTable _definition;

		/// <summary>
		/// This is the key used to look the table up in the dictionary, and it is also the name
		/// passed to the base constructor.
		/// </summary>
		public const string DictionaryTableName = "mail_in_filter";
		/// <summary>
		/// Reads Definition, so the first access through this property also triggers the dictionary
		/// lookup.
		/// </summary>
		public int DictionaryTableNumber { get { return Definition.TableNumber; } }

		/// <summary>
		/// Marked obsolete with error set to true, so any code that references it fails to compile.
		/// Unlike Definition, it repeats the dictionary lookup on every call instead of using the
		/// cached value.
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition { get { return ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } }

		/// <summary>
		/// Returns the cached dictionary entry for this table. When the cache is null it looks the
		/// entry up by DictionaryTableName; once the cache is set, later reads return the stored
		/// object without taking the lock.
		/// </summary>
		public override SoTable Definition
		{
			get
			{
				if (_definition == null)
				{
					// Only the lookup and the store happen inside the lock; the null test above
					// happens outside it.
					lock (this._defLock)
					{
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}
				return _definition;
			}
		}
		/// <summary>
		/// Field initializers run before the base constructor call, so this lock object already
		/// exists even if Definition is read while base(DictionaryTableName) runs.
		/// </summary>
		private object _defLock = new object();
        /// <summary>
        /// Internal, so only code in the same assembly can create instances. The body builds every
        /// field object first and then registers all of them in a single call.
        /// </summary>
        internal MailInFilterTableInfo()
            : base(DictionaryTableName)
        {
            // Each field is built with this table as its owner, a FieldDataType and a column name.
            // The constructor does not compare that name with the one in the DatabaseField
            // attribute.
            _mailInFilterId = new Int32FieldInfo(this, FieldDataType.Int32, "id");
            _serverType = new MailboxTypeFieldInfo(this, FieldDataType.Mapped, "server_type");
            _popServer = new StringFieldInfo(this, FieldDataType.String, "pop_server");
            _popUser = new StringFieldInfo(this, FieldDataType.String, "pop_user");
            _popPassword = new StringFieldInfo(this, FieldDataType.String, "pop_password");
            _domain = new StringFieldInfo(this, FieldDataType.String, "domain");
            _address = new StringFieldInfo(this, FieldDataType.String, "address");
            _categoryId = new Int32FieldInfo(this, FieldDataType.Int32, "category_id");
            _priority = new Int32FieldInfo(this, FieldDataType.Int32, "priority");
            _replyTemplateId = new Int32FieldInfo(this, FieldDataType.Int32, "reply_template_id");
            // checkwait, importmail_pid and num_seq_failures use FieldDataType.Integer. The id and
            // every column that has a join below use FieldDataType.Int32 instead.
            _checkwait = new Int32FieldInfo(this, FieldDataType.Integer, "checkwait");
            _nextCheck = new DateTimeFieldInfo(this, FieldDataType.DateTime, "next_check");
            // noautoreply, status, autofaq, mailgun_dsn and both ai_ columns are UInt16 fields
            // with FieldDataType.Mapped, and server_type above also uses Mapped.
            _noautoreply = new UInt16FieldInfo(this, FieldDataType.Mapped, "noautoreply");
            _lastSuccess = new DateTimeFieldInfo(this, FieldDataType.DateTime, "last_success");
            _lastTry = new DateTimeFieldInfo(this, FieldDataType.DateTime, "last_try");
            _importmailPid = new Int32FieldInfo(this, FieldDataType.Integer, "importmail_pid");
            _status = new UInt16FieldInfo(this, FieldDataType.Mapped, "status");
            // last_error is the only string column in this table declared with FieldDataType.Text;
            // the other string columns use FieldDataType.String.
            _lastError = new StringFieldInfo(this, FieldDataType.Text, "last_error");
            _numSeqFailures = new Int32FieldInfo(this, FieldDataType.Integer, "num_seq_failures");
            _keepHeaders = new StringFieldInfo(this, FieldDataType.String, "keep_headers");
            _languageId = new Int32FieldInfo(this, FieldDataType.Int32, "language_id");
            _autofaq = new UInt16FieldInfo(this, FieldDataType.Mapped, "autofaq");
            _autofaqKbCategory = new Int32FieldInfo(this, FieldDataType.Int32, "autofaq_kb_category");
            _mailgunDsn = new UInt16FieldInfo(this, FieldDataType.Mapped, "mailgun_dsn");
            _aiSuggestCategory = new UInt16FieldInfo(this, FieldDataType.Mapped, "ai_suggest_category");
            _aiTextAnalysis = new UInt16FieldInfo(this, FieldDataType.Mapped, "ai_text_analysis");
            _ticketType = new Int32FieldInfo(this, FieldDataType.Int32, "ticket_type");
            // The array lists all 27 fields in declaration order. A field that is built above but
            // left out of this array is never passed to RegisterFields.
            RegisterFields(new FieldInfo[] { _mailInFilterId, _serverType, _popServer, _popUser, _popPassword, _domain, _address, _categoryId, _priority, _replyTemplateId, _checkwait, _nextCheck, _noautoreply, _lastSuccess, _lastTry, _importmailPid, _status, _lastError, _numSeqFailures, _keepHeaders, _languageId, _autofaq, _autofaqKbCategory, _mailgunDsn, _aiSuggestCategory, _aiTextAnalysis, _ticketType });
        }

        /// <summary>
        /// These getters return the field objects created in the constructor, so all callers share
        /// one object per column for a given table object.
        /// </summary>
        public Int32FieldInfo MailInFilterId { get { return _mailInFilterId; } }
		public MailboxTypeFieldInfo ServerType { get { return _serverType; } }
		public StringFieldInfo PopServer { get { return _popServer; } }
		public StringFieldInfo PopUser { get { return _popUser; } }
		public StringFieldInfo PopPassword { get { return _popPassword; } }
		public StringFieldInfo Domain { get { return _domain; } }
		public StringFieldInfo Address { get { return _address; } }
		public Int32FieldInfo CategoryId { get { return _categoryId; } }
		public Int32FieldInfo Priority { get { return _priority; } }
		public Int32FieldInfo ReplyTemplateId { get { return _replyTemplateId; } }
		public Int32FieldInfo Checkwait { get { return _checkwait; } }
		public DateTimeFieldInfo NextCheck { get { return _nextCheck; } }
		public UInt16FieldInfo Noautoreply { get { return _noautoreply; } }
		public DateTimeFieldInfo LastSuccess { get { return _lastSuccess; } }
		public DateTimeFieldInfo LastTry { get { return _lastTry; } }
		public Int32FieldInfo ImportmailPid { get { return _importmailPid; } }
		public UInt16FieldInfo Status { get { return _status; } }
		public StringFieldInfo LastError { get { return _lastError; } }
		public Int32FieldInfo NumSeqFailures { get { return _numSeqFailures; } }
		public StringFieldInfo KeepHeaders { get { return _keepHeaders; } }
		public Int32FieldInfo LanguageId { get { return _languageId; } }
		public UInt16FieldInfo Autofaq { get { return _autofaq; } }
		public Int32FieldInfo AutofaqKbCategory { get { return _autofaqKbCategory; } }
		public UInt16FieldInfo MailgunDsn { get { return _mailgunDsn; } }
		public UInt16FieldInfo AiSuggestCategory { get { return _aiSuggestCategory; } }
		public UInt16FieldInfo AiTextAnalysis { get { return _aiTextAnalysis; } }
		public Int32FieldInfo TicketType { get { return _ticketType; } }

		/// <summary>
		/// Each join getter fetches the target table's description from TablesInfo and builds a new
		/// join object with an equality condition every time it is read. Here category_id is
		/// compared with EjCategoryId, so a filter whose category_id is 5 pairs with the category
		/// whose EjCategoryId is 5.
		/// </summary>
		public TargetedInnerJoin<EjCategoryTableInfo> CategoryId_InnerJoin_EjCategory { get {
					var join = ZenreTix.Data.TablesInfo.GetEjCategoryTableInfo();
					return new TargetedInnerJoin<EjCategoryTableInfo>(CategoryId.Equal(join.EjCategoryId));
				} }
		/// <summary>
		/// The priority column is used as a reference here and is matched against TicketPriorityId.
		/// </summary>
		public TargetedInnerJoin<TicketPriorityTableInfo> Priority_InnerJoin_TicketPriority { get {
					var join = ZenreTix.Data.TablesInfo.GetTicketPriorityTableInfo();
					return new TargetedInnerJoin<TicketPriorityTableInfo>(Priority.Equal(join.TicketPriorityId));
				} }
		public TargetedInnerJoin<ReplyTemplateTableInfo> ReplyTemplateId_InnerJoin_ReplyTemplate { get {
					var join = ZenreTix.Data.TablesInfo.GetReplyTemplateTableInfo();
					return new TargetedInnerJoin<ReplyTemplateTableInfo>(ReplyTemplateId.Equal(join.ReplyTemplateId));
				} }
		public TargetedInnerJoin<CustLangTableInfo> LanguageId_InnerJoin_CustLang { get {
					var join = ZenreTix.Data.TablesInfo.GetCustLangTableInfo();
					return new TargetedInnerJoin<CustLangTableInfo>(LanguageId.Equal(join.CustLangId));
				} }
		/// <summary>
		/// The join uses the autofaq_kb_category column; the autofaq flag itself has no join.
		/// </summary>
		public TargetedInnerJoin<KbCategoryTableInfo> AutofaqKbCategory_InnerJoin_KbCategory { get {
					var join = ZenreTix.Data.TablesInfo.GetKbCategoryTableInfo();
					return new TargetedInnerJoin<KbCategoryTableInfo>(AutofaqKbCategory.Equal(join.KbCategoryId));
				} }
		public TargetedInnerJoin<TicketTypeTableInfo> TicketType_InnerJoin_TicketType { get {
					var join = ZenreTix.Data.TablesInfo.GetTicketTypeTableInfo();
					return new TargetedInnerJoin<TicketTypeTableInfo>(TicketType.Equal(join.TicketTypeId));
				} }
		/// <summary>
		/// From here on the joins run the other way: this table's id is compared with a column in
		/// another table, and the joins are built as left outer joins rather than inner joins.
		/// </summary>
		public TargetedLeftOuterJoin<TicketTableInfo> LeftOuterJoin_Ticket_FilterId { get {
					var join = ZenreTix.Data.TablesInfo.GetTicketTableInfo();
					return new TargetedLeftOuterJoin<TicketTableInfo>(MailInFilterId.Equal(join.FilterId));
				} }
		public TargetedLeftOuterJoin<MailInUidlTableInfo> LeftOuterJoin_MailInUidl_FilterId { get {
					var join = ZenreTix.Data.TablesInfo.GetMailInUidlTableInfo();
					return new TargetedLeftOuterJoin<MailInUidlTableInfo>(MailInFilterId.Equal(join.FilterId));
				} }
		public TargetedLeftOuterJoin<MailAliasTableInfo> LeftOuterJoin_MailAlias_FilterId { get {
					var join = ZenreTix.Data.TablesInfo.GetMailAliasTableInfo();
					return new TargetedLeftOuterJoin<MailAliasTableInfo>(MailInFilterId.Equal(join.FilterId));
				} }
		public TargetedLeftOuterJoin<MsFilterMailTableInfo> LeftOuterJoin_MsFilterMail_MailInFilterId { get {
					var join = ZenreTix.Data.TablesInfo.GetMsFilterMailTableInfo();
					return new TargetedLeftOuterJoin<MsFilterMailTableInfo>(MailInFilterId.Equal(join.MailInFilterId));
				} }
		public TargetedLeftOuterJoin<MsTrashbinTableInfo> LeftOuterJoin_MsTrashbin_MailInFilterId { get {
					var join = ZenreTix.Data.TablesInfo.GetMsTrashbinTableInfo();
					return new TargetedLeftOuterJoin<MsTrashbinTableInfo>(MailInFilterId.Equal(join.MailInFilterId));
				} }
		/// <summary>
		/// The inbox table's matching column is named MailInFilter rather than ending in Id, but it
		/// is compared with this table's id in the same way.
		/// </summary>
		public TargetedLeftOuterJoin<InboxTableInfo> LeftOuterJoin_Inbox_MailInFilter { get {
					var join = ZenreTix.Data.TablesInfo.GetInboxTableInfo();
					return new TargetedLeftOuterJoin<InboxTableInfo>(MailInFilterId.Equal(join.MailInFilter));
				} }
    }
}
