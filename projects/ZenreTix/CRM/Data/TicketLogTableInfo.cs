using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;

namespace ZenreTix.CRM.Data
{
	/// <summary>
	/// A class representing the database table ticket_log.
	/// </summary>
	[DatabaseTable("ticket_log")]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class TicketLogTableInfo : TableInfo
	{
        /// <summary>
        /// The name of the table in the database dictionary i.e. "ticket_log"
        /// <para>To get the dictionary id, use <see cref="DictionaryTableNumber"/></para> 
        /// </summary>
        public const string DictionaryTableName = "ticket_log";

		/// <summary>
		/// The dictionary id of this table, or zero if not specified in dictionary.xml
		/// </summary>
		public int DictionaryTableNumber { get { return Definition.TableNumber; } }
		
		/// <summary>
		/// Primary key of ticket_log. Rows reference their request through ticket_id.
		/// </summary>
		[DatabaseField("id")]
        private readonly Int32FieldInfo _ticketLogId;

		[DatabaseField("ticket_id")]
        private readonly Int32FieldInfo _ticketId;

		/// <summary>
		/// A UInt16 column declared with FieldDataType.Boolean, like inline_image in
		/// ticket_attachment.
		/// </summary>
		[DatabaseField("log_code")]
        private readonly UInt16FieldInfo _logCode;

		[DatabaseField("log_who")]
        private readonly StringFieldInfo _logWho;

		/// <summary>
		/// The time of the history entry. This is the only DateTime column among these tables.
		/// </summary>
		[DatabaseField("log_when")]
        private readonly DateTimeFieldInfo _logWhen;

		/// <summary>
		/// Declared as TextString, unlike the String columns such as log_who, so the dictionary
		/// treats it as a long text column.
		/// </summary>
		[DatabaseField("log_description")]
        private readonly StringFieldInfo _logDescription;

		[DatabaseField("log_what_value2")]
        private readonly Int32FieldInfo _logWhatValue2;
		/// <summary>
		/// Obsolete with error set to true: any reference fails to build.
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
			if (_definition == null)
			{
				lock (_defLock)
				{
					// The result is cached after the first call and bound to the database that was
					// current at that moment.
					_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
				}
			}
			return _definition;
		  }
		}
		
		internal TicketLogTableInfo()
			: base(DictionaryTableName)
		{
			_ticketLogId = new Int32FieldInfo(this, FieldDataType.Identity, "id");
			_ticketId = new Int32FieldInfo(this, FieldDataType.Int32, "ticket_id");
			_logCode = new UInt16FieldInfo(this, FieldDataType.Boolean, "log_code");
			_logWho = new StringFieldInfo(this, FieldDataType.String, "log_who");
			_logWhen = new DateTimeFieldInfo(this, FieldDataType.DateTime, "log_when");
			_logDescription = new StringFieldInfo(this, FieldDataType.TextString, "log_description");
			_logWhatValue2 = new Int32FieldInfo(this, FieldDataType.Int32, "log_what_value2");
			// Registration order follows the declarations. A new column must be added both here
			// and above.
			RegisterFields(new FieldInfo[]{_ticketLogId,_ticketId,_logCode,_logWho,_logWhen,_logDescription,_logWhatValue2});			
		}
		
		/// <summary>
        /// An Int32FieldInfo instance representing the id field in the database
        /// </summary>
        public Int32FieldInfo TicketLogId { get { return _ticketLogId; } }
		/// <summary>
        /// An Int32FieldInfo instance representing the ticket_id field in the database
        /// </summary>
        public Int32FieldInfo TicketId { get { return _ticketId; } }
		/// <summary>
        /// An UInt16FieldInfo instance representing the log_code field in the database
        /// </summary>
        public UInt16FieldInfo LogCode { get { return _logCode; } }
		/// <summary>
        /// An StringFieldInfo instance representing the log_who field in the database
        /// </summary>
        public StringFieldInfo LogWho { get { return _logWho; } }
		/// <summary>
        /// An DateTimeFieldInfo instance representing the log_when field in the database
        /// </summary>
        public DateTimeFieldInfo LogWhen { get { return _logWhen; } }
		/// <summary>
        /// An StringFieldInfo instance representing the log_description field in the database
        /// </summary>
        public StringFieldInfo LogDescription { get { return _logDescription; } }
		/// <summary>
        /// An Int32FieldInfo instance representing the log_what_value2 field in the database
        /// </summary>
        public Int32FieldInfo LogWhatValue2 { get { return _logWhatValue2; } }
		/// <summary>
		/// Returns an inner join expression with the Ticket table.
		/// </summary>
		public TargetedInnerJoin<TicketTableInfo> TicketId_InnerJoin_Ticket
		{
		  get 
		  {
		  	TicketTableInfo targetTable = TablesInfo.GetTicketTableInfo();
		  	// Inner join, so log rows whose ticket_id has no matching ticket row drop out.
		  	return new TargetedInnerJoin<TicketTableInfo>(TicketId.Equal(targetTable.TicketId));
		  }
		}
	}
}
