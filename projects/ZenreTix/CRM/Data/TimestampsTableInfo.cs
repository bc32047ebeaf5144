/*
 * Describes the timestamps table: one Int32 key field and thirteen DateTimeFieldInfo columns
 * declared DATE, each built in the internal constructor, registered with the base TableInfo and
 * exposed as a read-only property. The table's dictionary definition is fetched by name from
 * QuadaDor.GetCurrent() on the first read of Definition and cached in the instance. Unlike the two
 * table infos before it, it declares no join or index helpers.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Where;

namespace ZenreTix.CRM.Data
{

	/// <summary>
	/// TimestampsTableInfo(timestamps) tableinfo 
	///</summary>
	[DatabaseTable(@"timestamps")]
	[ExcludeFromCodeCoverage]
	public class TimestampsTableInfo : ZenreTix.Data.SQL.TableInfo
	{
		/// <summary>
		/// Dictionary key read by Definition and RuntimeDefinition; the same name goes to the base
		/// constructor and the DatabaseTable attribute.
		/// </summary>
		public const string DictionaryTableName = "timestamps";
		/// <summary>
		/// The key column is named plain id in the database, while the field and its property are
		/// named TimestampsId; code referring to the column by name must use id.
		/// </summary>
		[DatabaseField("id")] private readonly ZenreTix.Data.SQL.Int32FieldInfo _timestampsId;
		/// <summary>
		/// Each remaining column holds a DateTime field; activate_tickets and active_tickets are
		/// separate columns with separate fields despite their similar names.
		/// </summary>
		[DatabaseField("mail_filter")] private readonly ZenreTix.Data.SQL.DateTimeFieldInfo _mailFilter;
		[DatabaseField("mail_sender")] private readonly ZenreTix.Data.SQL.DateTimeFieldInfo _mailSender;
		[DatabaseField("ejournal_cron")] private readonly ZenreTix.Data.SQL.DateTimeFieldInfo _ejournalCron;
		[DatabaseField("autologout")] private readonly ZenreTix.Data.SQL.DateTimeFieldInfo _autologout;
		[DatabaseField("activate_tickets")] private readonly ZenreTix.Data.SQL.DateTimeFieldInfo _activateTickets;
		[DatabaseField("ticket_alert")] private readonly ZenreTix.Data.SQL.DateTimeFieldInfo _ticketAlert;
		[DatabaseField("delete_temp_ticket")] private readonly ZenreTix.Data.SQL.DateTimeFieldInfo _deleteTempTicket;
		[DatabaseField("active_tickets")] private readonly ZenreTix.Data.SQL.DateTimeFieldInfo _activeTickets;
		[DatabaseField("critical_email")] private readonly ZenreTix.Data.SQL.DateTimeFieldInfo _criticalEmail;
		[DatabaseField("last_ticketdel")] private readonly ZenreTix.Data.SQL.DateTimeFieldInfo _lastTicketdel;
		[DatabaseField("build_faq")] private readonly ZenreTix.Data.SQL.DateTimeFieldInfo _buildFaq;
		[DatabaseField("week_stat")] private readonly ZenreTix.Data.SQL.DateTimeFieldInfo _weekStat;
		[DatabaseField("mailsync")] private readonly ZenreTix.Data.SQL.DateTimeFieldInfo _mailsync;
		
		private ZenreTix.Data.Dictionary.SoTable _definition;
		public int DictionaryTableNumber
		{
			// Reads TableNumber through Definition, so the first call performs the dictionary
			// lookup.
			get { return this.Definition.TableNumber;}
		}
		/// <summary>
		/// Marked obsolete with error set to true, so any reference fails to compile; it performs a
		/// fresh lookup on each read and never touches _definition.
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)] 
		public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition
		{
			get { return ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
		}
		public override ZenreTix.Data.Dictionary.SoTable Definition
		{
			get {
				// Fills _definition only while it is null; after that the cached table is returned
				// without locking, tied to whichever QuadaDor instance was current at first read.
				if (_definition == null) 
				{
					lock (_defLock)
					{
						_definition = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					} 
				}
				return _definition; 
			}
		}
		/// <summary>
		/// Lock object used only inside Definition; it belongs to each instance and is created by
		/// its field initializer before the constructor body runs.
		/// </summary>
		private object _defLock = new object();
		
		#region Constructors
		/// <summary>
		/// Every field object gets this table as owner, a FieldDataType and a column name that must
		/// equal its DatabaseField attribute; all thirteen time columns here use DATE rather than
		/// TIMESTAMP.
		/// </summary>
		internal TimestampsTableInfo():base(@"timestamps")
		{
			_timestampsId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.INTEGER,"id");
			_mailFilter = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DATE,"mail_filter");
			_mailSender = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DATE,"mail_sender");
			_ejournalCron = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DATE,"ejournal_cron");
			_autologout = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DATE,"autologout");
			_activateTickets = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DATE,"activate_tickets");
			_ticketAlert = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DATE,"ticket_alert");
			_deleteTempTicket = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DATE,"delete_temp_ticket");
			_activeTickets = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DATE,"active_tickets");
			_criticalEmail = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DATE,"critical_email");
			_lastTicketdel = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DATE,"last_ticketdel");
			_buildFaq = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DATE,"build_faq");
			_weekStat = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DATE,"week_stat");
			_mailsync = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DATE,"mailsync");
			
			// Registers all fourteen fields in declaration order; a field left out of this array
			// would exist as a property but would not be registered with the base class.
			this.RegisterFields(new FieldInfo[]{_timestampsId, _mailFilter, _mailSender, _ejournalCron, _autologout, _activateTickets, _ticketAlert, _deleteTempTicket, _activeTickets, _criticalEmail, _lastTicketdel, _buildFaq, _weekStat,  _mailsync,  }
			);

		}
		#endregion Constructors
	
		#region Fields

        /// <summary>
        /// TimestampsTableInfo___TimestampsId(id);
        /// </summary>
        public Int32FieldInfo TimestampsId => _timestampsId;
        /// <summary>
        /// TimestampsTableInfo___MailFilter(mail_filter);
        /// </summary>
        public DateTimeFieldInfo MailFilter => _mailFilter;
        /// <summary>
        /// TimestampsTableInfo___MailSender(mail_sender);
        /// </summary>
        public DateTimeFieldInfo MailSender => _mailSender;
        /// <summary>
        /// TimestampsTableInfo___EjournalCron(ejournal_cron);
        /// </summary>
        public DateTimeFieldInfo EjournalCron => _ejournalCron;
        /// <summary>
        /// TimestampsTableInfo___Autologout(autologout);
        /// </summary>
        public DateTimeFieldInfo Autologout => _autologout;
        /// <summary>
        /// TimestampsTableInfo___ActivateTickets(activate_tickets);
        /// </summary>
        public DateTimeFieldInfo ActivateTickets => _activateTickets;
        /// <summary>
        /// TimestampsTableInfo___TicketAlert(ticket_alert);
        /// </summary>
        public DateTimeFieldInfo TicketAlert => _ticketAlert;
        /// <summary>
        /// TimestampsTableInfo___DeleteTempTicket(delete_temp_ticket);
        /// </summary>
        public DateTimeFieldInfo DeleteTempTicket => _deleteTempTicket;
        /// <summary>
        /// TimestampsTableInfo___ActiveTickets(active_tickets);
        /// </summary>
        public DateTimeFieldInfo ActiveTickets => _activeTickets;
        /// <summary>
        /// TimestampsTableInfo___CriticalEmail(critical_email);
        /// </summary>
        public DateTimeFieldInfo CriticalEmail => _criticalEmail;
        /// <summary>
        /// TimestampsTableInfo___LastTicketdel(last_ticketdel);
        /// </summary>
        public DateTimeFieldInfo LastTicketdel => _lastTicketdel;
        /// <summary>
        /// TimestampsTableInfo___BuildFaq(build_faq);
        /// </summary>
        public DateTimeFieldInfo BuildFaq => _buildFaq;
        /// <summary>
        /// TimestampsTableInfo___WeekStat(week_stat);
        /// </summary>
        public DateTimeFieldInfo WeekStat => _weekStat;
        /// <summary>
        /// TimestampsTableInfo___Mailsync(mailsync);
        /// </summary>
        public DateTimeFieldInfo Mailsync => _mailsync;
     
        #endregion Fields

    } // close class
}
