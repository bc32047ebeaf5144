using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;

namespace ZenreTix.CRM.Data
{
	/// <summary>
	/// A class representing the database table ticket_alert.
	/// </summary>
	[DatabaseTable("ticket_alert")]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class TicketAlertTableInfo : TableInfo
	{
        /// <summary>
        /// The name of the table in the database dictionary i.e. "ticket_alert"
        /// <para>To get the dictionary id, use <see cref="DictionaryTableNumber"/></para> 
        /// </summary>
        public const string DictionaryTableName = "ticket_alert";

		/// <summary>
		/// The dictionary id of this table, or zero if not specified in dictionary.xml
		/// </summary>
		public int DictionaryTableNumber { get { return Definition.TableNumber; } }
		
		/// <summary>
		/// Primary key of ticket_alert. The Notify left outer join matches it against the notify
		/// table's TicketAlertId.
		/// </summary>
		[DatabaseField("id")]
        private readonly Int32FieldInfo _ticketAlertId;

		/// <summary>
		/// Typed as Identity because it holds the key of a ticket_priority row.
		/// Priority_InnerJoin_TicketPriority compares it with TicketPriorityId.
		/// </summary>
		[DatabaseField("priority")]
        private readonly Int32FieldInfo _priority;

		/// <summary>
		/// The only 16-bit column in this table. Comparisons must use Int16 values to match the
		/// Int16FieldInfo.
		/// </summary>
		[DatabaseField("alert_level")]
        private readonly Int16FieldInfo _alertLevel;

		[DatabaseField("alert_timeout")]
        private readonly Int32FieldInfo _alertTimeout;

		[DatabaseField("action")]
        private readonly Int32FieldInfo _action;

		/// <summary>
		/// Holds an ejuser key. DelegateTo_InnerJoin_Ejuser joins it to EjuserId.
		/// </summary>
		[DatabaseField("delegate_to")]
        private readonly Int32FieldInfo _delegateTo;

		[DatabaseField("script_id")]
        private readonly Int32FieldInfo _scriptId;

		/// <summary>
		/// The recipient columns are plain strings, not keys, so no join is generated for them.
		/// </summary>
		[DatabaseField("email_to")]
        private readonly StringFieldInfo _emailTo;

		[DatabaseField("sms_to")]
        private readonly StringFieldInfo _smsTo;

		/// <summary>
		/// Each reply template column below references reply_template by id. Every one has its own
		/// inner join property, so a query can join the same template table several times, once per
		/// role.
		/// </summary>
		[DatabaseField("reply_template_id_customer")]
        private readonly Int32FieldInfo _replyTemplateIdCustomer;

		[DatabaseField("reply_template_id_user")]
        private readonly Int32FieldInfo _replyTemplateIdUser;

		[DatabaseField("reply_template_id_catmast")]
        private readonly Int32FieldInfo _replyTemplateIdCatmast;

		[DatabaseField("reply_template_id_email")]
        private readonly Int32FieldInfo _replyTemplateIdEmail;

		/// <summary>
		/// Abbreviated name, but it still references reply_template like its neighbours, through
		/// RtiCustomerSms_InnerJoin_ReplyTemplate.
		/// </summary>
		[DatabaseField("rti_customer_sms")]
        private readonly Int32FieldInfo _rtiCustomerSms;

		[DatabaseField("reply_template_id_user_sms")]
        private readonly Int32FieldInfo _replyTemplateIdUserSms;

		[DatabaseField("reply_template_id_catmast_sms")]
        private readonly Int32FieldInfo _replyTemplateIdCatmastSms;

		[DatabaseField("reply_template_id_sms")]
        private readonly Int32FieldInfo _replyTemplateIdSms;
		/// <summary>
		/// Marked obsolete with error set to true, so any use fails to compile. The getter remains
		/// only so the member still exists.
		/// </summary>
		[System.Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition
		{
			get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
		}

		private object _defLock = new object();
		private SoTable _definition;
		/// <summary>
		/// Gets definition of this table from the open database. See <see cref="DictionaryTableNumber"/>
		/// </summary>
		public override SoTable Definition
		{
		  get 
		  { 
			// Unsynchronised first check. Once _definition is set, later reads skip the lock. Two
			// threads can both see null and both run the lookup, but each assigns the same
			// dictionary entry, so the result is the same.
			if (_definition == null)
			{
				lock (_defLock)
				{
					// The lookup goes through the database that is current at first access. The
					// result is then cached for the life of this instance and is not refreshed if
					// another database is opened later.
					_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
				}
			}
			return _definition;
		  }
		}
		
		/// <summary>
		/// Internal, so instances come from within the assembly, for example through the TablesInfo
		/// getters used by the join properties.
		/// </summary>
		internal TicketAlertTableInfo()
			: base(DictionaryTableName)
		{
			// The column names passed here must match the DatabaseField attributes on the fields.
			// The FieldDataType marks key-like columns as Identity and plain numbers as Int32.
			_ticketAlertId = new Int32FieldInfo(this, FieldDataType.Identity, "id");
			_priority = new Int32FieldInfo(this, FieldDataType.Identity, "priority");
			_alertLevel = new Int16FieldInfo(this, FieldDataType.Int16, "alert_level");
			_alertTimeout = new Int32FieldInfo(this, FieldDataType.Int32, "alert_timeout");
			_action = new Int32FieldInfo(this, FieldDataType.Int32, "action");
			_delegateTo = new Int32FieldInfo(this, FieldDataType.Identity, "delegate_to");
			_scriptId = new Int32FieldInfo(this, FieldDataType.Identity, "script_id");
			_emailTo = new StringFieldInfo(this, FieldDataType.String, "email_to");
			_smsTo = new StringFieldInfo(this, FieldDataType.String, "sms_to");
			_replyTemplateIdCustomer = new Int32FieldInfo(this, FieldDataType.Identity, "reply_template_id_customer");
			_replyTemplateIdUser = new Int32FieldInfo(this, FieldDataType.Identity, "reply_template_id_user");
			_replyTemplateIdCatmast = new Int32FieldInfo(this, FieldDataType.Identity, "reply_template_id_catmast");
			_replyTemplateIdEmail = new Int32FieldInfo(this, FieldDataType.Identity, "reply_template_id_email");
			_rtiCustomerSms = new Int32FieldInfo(this, FieldDataType.Identity, "rti_customer_sms");
			_replyTemplateIdUserSms = new Int32FieldInfo(this, FieldDataType.Identity, "reply_template_id_user_sms");
			_replyTemplateIdCatmastSms = new Int32FieldInfo(this, FieldDataType.Identity, "reply_template_id_catmast_sms");
			_replyTemplateIdSms = new Int32FieldInfo(this, FieldDataType.Identity, "reply_template_id_sms");
			// All seventeen fields are registered here in declaration order. A column added above
			// is unknown to the base TableInfo until it is also listed in this array.
			RegisterFields(new FieldInfo[]{_ticketAlertId,_priority,_alertLevel,_alertTimeout,_action,_delegateTo,_scriptId,_emailTo,_smsTo,_replyTemplateIdCustomer,_replyTemplateIdUser,_replyTemplateIdCatmast,_replyTemplateIdEmail,_rtiCustomerSms,_replyTemplateIdUserSms,_replyTemplateIdCatmastSms,_replyTemplateIdSms});			
		}
		
		/// <summary>
        /// An Int32FieldInfo instance representing the id field in the database
        /// </summary>
        public Int32FieldInfo TicketAlertId { get { return _ticketAlertId; } }
		/// <summary>
        /// An Int32FieldInfo instance representing the priority field in the database
        /// </summary>
        public Int32FieldInfo Priority { get { return _priority; } }
		/// <summary>
        /// An Int16FieldInfo instance representing the alert_level field in the database
        /// </summary>
        public Int16FieldInfo AlertLevel { get { return _alertLevel; } }
		/// <summary>
        /// An Int32FieldInfo instance representing the alert_timeout field in the database
        /// </summary>
        public Int32FieldInfo AlertTimeout { get { return _alertTimeout; } }
		/// <summary>
        /// An Int32FieldInfo instance representing the action field in the database
        /// </summary>
        public Int32FieldInfo Action { get { return _action; } }
		/// <summary>
        /// An Int32FieldInfo instance representing the delegate_to field in the database
        /// </summary>
        public Int32FieldInfo DelegateTo { get { return _delegateTo; } }
		/// <summary>
        /// An Int32FieldInfo instance representing the script_id field in the database
        /// </summary>
        public Int32FieldInfo ScriptId { get { return _scriptId; } }
		/// <summary>
        /// An StringFieldInfo instance representing the email_to field in the database
        /// </summary>
        public StringFieldInfo EmailTo { get { return _emailTo; } }
		/// <summary>
        /// An StringFieldInfo instance representing the sms_to field in the database
        /// </summary>
        public StringFieldInfo SmsTo { get { return _smsTo; } }
		/// <summary>
        /// An Int32FieldInfo instance representing the reply_template_id_customer field in the database
        /// </summary>
        public Int32FieldInfo ReplyTemplateIdCustomer { get { return _replyTemplateIdCustomer; } }
		/// <summary>
        /// An Int32FieldInfo instance representing the reply_template_id_user field in the database
        /// </summary>
        public Int32FieldInfo ReplyTemplateIdUser { get { return _replyTemplateIdUser; } }
		/// <summary>
        /// An Int32FieldInfo instance representing the reply_template_id_catmast field in the database
        /// </summary>
        public Int32FieldInfo ReplyTemplateIdCatmast { get { return _replyTemplateIdCatmast; } }
		/// <summary>
        /// An Int32FieldInfo instance representing the reply_template_id_email field in the database
        /// </summary>
        public Int32FieldInfo ReplyTemplateIdEmail { get { return _replyTemplateIdEmail; } }
		/// <summary>
        /// An Int32FieldInfo instance representing the rti_customer_sms field in the database
        /// </summary>
        public Int32FieldInfo RtiCustomerSms { get { return _rtiCustomerSms; } }
		/// <summary>
        /// An Int32FieldInfo instance representing the reply_template_id_user_sms field in the database
        /// </summary>
        public Int32FieldInfo ReplyTemplateIdUserSms { get { return _replyTemplateIdUserSms; } }
		/// <summary>
        /// An Int32FieldInfo instance representing the reply_template_id_catmast_sms field in the database
        /// </summary>
        public Int32FieldInfo ReplyTemplateIdCatmastSms { get { return _replyTemplateIdCatmastSms; } }
		/// <summary>
        /// An Int32FieldInfo instance representing the reply_template_id_sms field in the database
        /// </summary>
        public Int32FieldInfo ReplyTemplateIdSms { get { return _replyTemplateIdSms; } }
		/// <summary>
		/// Returns an inner join expression with the Ticket_priority table.
		/// </summary>
		public TargetedInnerJoin<TicketPriorityTableInfo> Priority_InnerJoin_TicketPriority
		{
		  get 
		  {
		  	// The target table is fetched on each get, and each get returns a new join object
		  	// built from it.
		  	TicketPriorityTableInfo targetTable = TablesInfo.GetTicketPriorityTableInfo();
		  	// Inner join, so alert rows whose priority has no matching ticket_priority row drop
		  	// out of the result.
		  	return new TargetedInnerJoin<TicketPriorityTableInfo>(Priority.Equal(targetTable.TicketPriorityId));
		  }
		}
		/// <summary>
		/// Returns an inner join expression with the Ejuser table.
		/// </summary>
		public TargetedInnerJoin<EjuserTableInfo> DelegateTo_InnerJoin_Ejuser
		{
		  get 
		  {
		  	EjuserTableInfo targetTable = TablesInfo.GetEjuserTableInfo();
		  	return new TargetedInnerJoin<EjuserTableInfo>(DelegateTo.Equal(targetTable.EjuserId));
		  }
		}
		/// <summary>
		/// Returns an inner join expression with the Ejscript table.
		/// </summary>
		public TargetedInnerJoin<EjscriptTableInfo> ScriptId_InnerJoin_Ejscript
		{
		  get 
		  {
		  	EjscriptTableInfo targetTable = TablesInfo.GetEjscriptTableInfo();
		  	return new TargetedInnerJoin<EjscriptTableInfo>(ScriptId.Equal(targetTable.EjscriptId));
		  }
		}
		/// <summary>
		/// Returns an inner join expression with the Reply_template table.
		/// </summary>
		public TargetedInnerJoin<ReplyTemplateTableInfo> ReplyTemplateIdCustomer_InnerJoin_ReplyTemplate
		{
		  get 
		  {
		  	ReplyTemplateTableInfo targetTable = TablesInfo.GetReplyTemplateTableInfo();
		  	return new TargetedInnerJoin<ReplyTemplateTableInfo>(ReplyTemplateIdCustomer.Equal(targetTable.ReplyTemplateId));
		  }
		}
		/// <summary>
		/// Returns an inner join expression with the Reply_template table.
		/// </summary>
		public TargetedInnerJoin<ReplyTemplateTableInfo> ReplyTemplateIdUser_InnerJoin_ReplyTemplate
		{
		  get 
		  {
		  	ReplyTemplateTableInfo targetTable = TablesInfo.GetReplyTemplateTableInfo();
		  	return new TargetedInnerJoin<ReplyTemplateTableInfo>(ReplyTemplateIdUser.Equal(targetTable.ReplyTemplateId));
		  }
		}
		/// <summary>
		/// Returns an inner join expression with the Reply_template table.
		/// </summary>
		public TargetedInnerJoin<ReplyTemplateTableInfo> ReplyTemplateIdCatmast_InnerJoin_ReplyTemplate
		{
		  get 
		  {
		  	ReplyTemplateTableInfo targetTable = TablesInfo.GetReplyTemplateTableInfo();
		  	return new TargetedInnerJoin<ReplyTemplateTableInfo>(ReplyTemplateIdCatmast.Equal(targetTable.ReplyTemplateId));
		  }
		}
		/// <summary>
		/// Returns an inner join expression with the Reply_template table.
		/// </summary>
		public TargetedInnerJoin<ReplyTemplateTableInfo> ReplyTemplateIdEmail_InnerJoin_ReplyTemplate
		{
		  get 
		  {
		  	ReplyTemplateTableInfo targetTable = TablesInfo.GetReplyTemplateTableInfo();
		  	return new TargetedInnerJoin<ReplyTemplateTableInfo>(ReplyTemplateIdEmail.Equal(targetTable.ReplyTemplateId));
		  }
		}
		/// <summary>
		/// Returns an inner join expression with the Reply_template table.
		/// </summary>
		public TargetedInnerJoin<ReplyTemplateTableInfo> RtiCustomerSms_InnerJoin_ReplyTemplate
		{
		  get 
		  {
		  	ReplyTemplateTableInfo targetTable = TablesInfo.GetReplyTemplateTableInfo();
		  	return new TargetedInnerJoin<ReplyTemplateTableInfo>(RtiCustomerSms.Equal(targetTable.ReplyTemplateId));
		  }
		}
		/// <summary>
		/// Returns an inner join expression with the Reply_template table.
		/// </summary>
		public TargetedInnerJoin<ReplyTemplateTableInfo> ReplyTemplateIdUserSms_InnerJoin_ReplyTemplate
		{
		  get 
		  {
		  	ReplyTemplateTableInfo targetTable = TablesInfo.GetReplyTemplateTableInfo();
		  	return new TargetedInnerJoin<ReplyTemplateTableInfo>(ReplyTemplateIdUserSms.Equal(targetTable.ReplyTemplateId));
		  }
		}
		/// <summary>
		/// Returns an inner join expression with the Reply_template table.
		/// </summary>
		public TargetedInnerJoin<ReplyTemplateTableInfo> ReplyTemplateIdCatmastSms_InnerJoin_ReplyTemplate
		{
		  get 
		  {
		  	ReplyTemplateTableInfo targetTable = TablesInfo.GetReplyTemplateTableInfo();
		  	return new TargetedInnerJoin<ReplyTemplateTableInfo>(ReplyTemplateIdCatmastSms.Equal(targetTable.ReplyTemplateId));
		  }
		}
		/// <summary>
		/// Returns an inner join expression with the Reply_template table.
		/// </summary>
		public TargetedInnerJoin<ReplyTemplateTableInfo> ReplyTemplateIdSms_InnerJoin_ReplyTemplate
		{
		  get 
		  {
		  	ReplyTemplateTableInfo targetTable = TablesInfo.GetReplyTemplateTableInfo();
		  	return new TargetedInnerJoin<ReplyTemplateTableInfo>(ReplyTemplateIdSms.Equal(targetTable.ReplyTemplateId));
		  }
		}
		/// <summary>
		/// Returns a left outer join expression with the Notify table.
		/// </summary>
		public TargetedLeftOuterJoin<NotifyTableInfo> LeftOuterJoin_Notify_TicketAlertId
		{
		  // Left outer join in the opposite direction. Alerts with no notify row are kept, and the
		  // notify columns come back empty for them.
		  get
		  {		  
			NotifyTableInfo joinedTable = TablesInfo.GetNotifyTableInfo();
		    return new TargetedLeftOuterJoin<NotifyTableInfo>(TicketAlertId.Equal(joinedTable.TicketAlertId));
		  }
		}
	}
}
