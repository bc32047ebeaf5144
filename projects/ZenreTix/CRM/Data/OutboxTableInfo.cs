using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data
{
	using Data = ZenreTix.Data;
    /// <summary>
    /// SQL table information object: Contains information about the Outbox table structure as registered in the active data dictionary
    /// </summary>
    [DatabaseTable(DictionaryTableName)]
    [ExcludeFromCodeCoverage]
    public class OutboxTableInfo : Data.SQL.TableInfo
    {
        /// <summary>
        /// The C# name OutboxId maps to the column "id", and each string must stay identical to the
        /// one in the constructor. The same rule holds for every attribute below.
        /// </summary>
        [DatabaseField("id")]
        readonly Data.SQL.Int32FieldInfo _outboxId;
        [DatabaseField("ticket_id")]
        readonly Data.SQL.Int32FieldInfo _ticketId;
        [DatabaseField("message_id")]
        readonly Data.SQL.Int32FieldInfo _messageId;
        [DatabaseField("subject")]
        readonly Data.SQL.StringFieldInfo _subject;
        [DatabaseField("from_email")]
        readonly Data.SQL.StringFieldInfo _fromEmail;
        [DatabaseField("from_envelope")]
        readonly Data.SQL.StringFieldInfo _fromEnvelope;
        [DatabaseField("rcpt")]
        readonly Data.SQL.StringFieldInfo _rcpt;
        [DatabaseField("mail_size")]
        readonly Data.SQL.Int32FieldInfo _mailSize;
        [DatabaseField("created")]
        readonly Data.SQL.DateTimeFieldInfo _created;
        [DatabaseField("status")]
        readonly Data.SQL.Int32FieldInfo _status;
        [DatabaseField("retries")]
        readonly Data.SQL.Int32FieldInfo _retries;
        [DatabaseField("next_retry")]
        readonly Data.SQL.DateTimeFieldInfo _nextRetry;
        [DatabaseField("pid")]
        readonly Data.SQL.Int32FieldInfo _pid;
        [DatabaseField("last_error")]
        readonly Data.SQL.StringFieldInfo _lastError;
        [DatabaseField("type")]
        readonly Data.SQL.UInt16FieldInfo _type;
        [DatabaseField("rfc822_content")]
        readonly Data.SQL.StringFieldInfo _rfc822Content;

        /// <summary>
        /// The SQL table name in the active data dictionary
        /// </summary>
        public const String DictionaryTableName = "outbox";
        /// <summary>
        /// The SQL table id in the active data dictionary. 
        /// </summary>
        /// <remarks>
        /// The static member <see cref="RuntimeDefinition"/> is obsolete, but it still exists and can be used for backwards compatibility. Using it generates a compiler error.
        /// </remarks>
        public Int32 DictionaryTableNumber
        {
            // Reading this resolves Definition, so the first call performs the dictionary lookup.
            get { return Definition.TableNumber; }
        }
        /// <summary>
        /// OBSOLETE - use the instance property <see cref="Definition"/> or static member <see cref="DictionaryTableNumber"/>
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static new ZenreTix.Data.Dictionary.SoTable RuntimeDefinition
        {
            // This bypasses the cached definition and queries the current dictionary on every
            // call. Using it is a compile error because of the Obsolete attribute.
            get { return ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
        }
        /// <summary>
        /// Gets the table definition
        /// </summary>
        public override ZenreTix.Data.Dictionary.SoTable Definition
        {
            get
            {
                // The dictionary lookup runs once per instance, on the first read, and the result
                // is reused afterwards.
                if (_definition == null)
                {
                    // The check is made before the lock and not repeated inside it, so concurrent
                    // first reads can each perform the lookup.
                    lock (this._defLock)
                    {
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return _definition;
            }
        }

        /// <summary>
        /// This remains null until Definition is first read.
        /// </summary>
        private ZenreTix.Data.Dictionary.SoTable? _definition;
        private readonly Object _defLock = new Object();

        /// <summary>
        /// The constructor is internal, so only this assembly creates instances.
        /// </summary>
        internal OutboxTableInfo() : base(DictionaryTableName)
        {
            // Primary and foreign key columns are declared as Int32. The mail_size, status,
            // retries and pid columns are declared as SInt32, and each declared type must match
            // the dictionary.
            _outboxId = new Data.SQL.Int32FieldInfo(this, FieldDataType.Int32, "id");
            _ticketId = new Data.SQL.Int32FieldInfo(this, FieldDataType.Int32, "ticket_id");
            _messageId = new Data.SQL.Int32FieldInfo(this, FieldDataType.Int32, "message_id");
            _subject = new Data.SQL.StringFieldInfo(this, FieldDataType.String, "subject");
            _fromEmail = new Data.SQL.StringFieldInfo(this, FieldDataType.String, "from_email");
            _fromEnvelope = new Data.SQL.StringFieldInfo(this, FieldDataType.String, "from_envelope");
            // Rcpt and Rfc822Content are StringFieldInfo objects declared with the Text data type,
            // unlike the other string columns, which use String.
            _rcpt = new Data.SQL.StringFieldInfo(this, FieldDataType.Text, "rcpt");
            _mailSize = new Data.SQL.Int32FieldInfo(this, FieldDataType.SInt32, "mail_size");
            // Created and NextRetry both use DateTimeVersion2.
            _created = new Data.SQL.DateTimeFieldInfo(this, FieldDataType.DateTimeVersion2, "created");
            _status = new Data.SQL.Int32FieldInfo(this, FieldDataType.SInt32, "status");
            _retries = new Data.SQL.Int32FieldInfo(this, FieldDataType.SInt32, "retries");
            _nextRetry = new Data.SQL.DateTimeFieldInfo(this, FieldDataType.DateTimeVersion2, "next_retry");
            _pid = new Data.SQL.Int32FieldInfo(this, FieldDataType.SInt32, "pid");
            _lastError = new Data.SQL.StringFieldInfo(this, FieldDataType.String, "last_error");
            _type = new Data.SQL.UInt16FieldInfo(this, FieldDataType.UInt16, "type");
            _rfc822Content = new Data.SQL.StringFieldInfo(this, FieldDataType.Text, "rfc822_content");
            
            // Fields missing from this array are not passed to RegisterFields, even though they
            // are constructed above.
            RegisterFields(new FieldInfo[]
            {
              _outboxId ,
              _ticketId ,
              _messageId ,
              _subject ,
              _fromEmail ,
              _fromEnvelope ,
              _rcpt ,
              _mailSize ,
              _created ,
              _status ,
              _retries ,
              _nextRetry ,
              _pid ,
              _lastError ,
              _type ,
              _rfc822Content ,
            });

        }


        #region SQL field and join properties

		/// <summary>
		/// Gets the SQL field information object for the Outbox.OutboxId field
		/// </summary>
		public Data.SQL.Int32FieldInfo OutboxId
		{
			get { return _outboxId; }
		}
		/// <summary>
		/// Gets the SQL field information object for the Outbox.TicketId field
		/// </summary>
		public Data.SQL.Int32FieldInfo TicketId
		{
			get { return _ticketId; }
		}
		/// <summary>
		/// Gets the SQL field information object for the Outbox.MessageId field
		/// </summary>
		public Data.SQL.Int32FieldInfo MessageId
		{
			get { return _messageId; }
		}
		/// <summary>
		/// Gets the SQL field information object for the Outbox.Subject field
		/// </summary>
		public Data.SQL.StringFieldInfo Subject
		{
			get { return _subject; }
		}
		/// <summary>
		/// Gets the SQL field information object for the Outbox.FromEmail field
		/// </summary>
		public Data.SQL.StringFieldInfo FromEmail
		{
			get { return _fromEmail; }
		}
		/// <summary>
		/// Gets the SQL field information object for the Outbox.FromEnvelope field
		/// </summary>
		public Data.SQL.StringFieldInfo FromEnvelope
		{
			get { return _fromEnvelope; }
		}
		/// <summary>
		/// Gets the SQL field information object for the Outbox.Rcpt field
		/// </summary>
		public Data.SQL.StringFieldInfo Rcpt
		{
			get { return _rcpt; }
		}
		/// <summary>
		/// Gets the SQL field information object for the Outbox.MailSize field
		/// </summary>
		public Data.SQL.Int32FieldInfo MailSize
		{
			get { return _mailSize; }
		}
		/// <summary>
		/// Gets the SQL field information object for the Outbox.Created field
		/// </summary>
		public Data.SQL.DateTimeFieldInfo Created
		{
			get { return _created; }
		}
		/// <summary>
		/// Gets the SQL field information object for the Outbox.Status field
		/// </summary>
		public Data.SQL.Int32FieldInfo Status
		{
			get { return _status; }
		}
		/// <summary>
		/// Gets the SQL field information object for the Outbox.Retries field
		/// </summary>
		public Data.SQL.Int32FieldInfo Retries
		{
			get { return _retries; }
		}
		/// <summary>
		/// Gets the SQL field information object for the Outbox.NextRetry field
		/// </summary>
		public Data.SQL.DateTimeFieldInfo NextRetry
		{
			get { return _nextRetry; }
		}
		/// <summary>
		/// Gets the SQL field information object for the Outbox.Pid field
		/// </summary>
		public Data.SQL.Int32FieldInfo Pid
		{
			get { return _pid; }
		}
		/// <summary>
		/// Gets the SQL field information object for the Outbox.LastError field
		/// </summary>
		public Data.SQL.StringFieldInfo LastError
		{
			get { return _lastError; }
		}
		/// <summary>
		/// Gets the SQL field information object for the Outbox.Type field
		/// </summary>
		public Data.SQL.UInt16FieldInfo Type
		{
			get { return _type; }
		}
		/// <summary>
		/// Gets the SQL field information object for the Outbox.Rfc822Content field
		/// </summary>
		public Data.SQL.StringFieldInfo Rfc822Content
		{
			get { return _rfc822Content; }
		}
		#endregion

        #region RelationName graph inner join properties joining to table Ticket
        /// <summary>
        /// Gets the SQL join information object for inner join to the Ticket table on the Ticket.TicketId <= Outbox.TicketId condition and Outbox as the input Targetable Table/>
        /// </summary>
		public TargetedInnerJoin<TicketTableInfo> TicketId_InnerJoin_Ticket
		{
			get
			{
				// Each read fetches the Ticket table info and returns a new join object.
				TicketTableInfo a = ZenreTix.Data.TablesInfo.GetTicketTableInfo();
				// This is an inner join, so outbox rows whose TicketId has no matching ticket are
				// excluded.
				return new Data.SQL.TargetedInnerJoin<TicketTableInfo>(TicketId.Equal(a.TicketId));
			}
		}
		#endregion

        #region RelationName graph inner join properties joining to table EjMessage
        /// <summary>
        /// Gets the SQL join information object for inner join to the EjMessage table on the EjMessage.EjMessageId <= Outbox.MessageId condition and Outbox as the input Targetable Table/>
        /// </summary>
		public TargetedInnerJoin<EjMessageTableInfo> MessageId_InnerJoin_EjMessage
		{
			get
			{
				EjMessageTableInfo a = ZenreTix.Data.TablesInfo.GetEjMessageTableInfo();
				// MessageId is matched against EjMessage.EjMessageId, not against the Message
				// table. With an inner join, outbox rows that have no matching EjMessage are
				// excluded.
				return new Data.SQL.TargetedInnerJoin<EjMessageTableInfo>(MessageId.Equal(a.EjMessageId));
			}
		}
		#endregion
 
        #region RelationName graph outer join properties joining to table Sms
        /// <summary>
        /// Gets the SQL join information object for a left outer join to the Sms table on the Sms.OutboxId <= Outbox.OutboxId condition and Outbox as the input Targetable Table/>
        /// </summary>
		public TargetedLeftOuterJoin<SmsTableInfo> LeftOuterJoin_Sms_OutboxId
		{
			get
			{
				SmsTableInfo a = ZenreTix.Data.TablesInfo.GetSmsTableInfo();
				// This is a left outer join on OutboxId, so outbox rows with no Sms rows still
				// appear, with empty Sms columns.
				return new Data.SQL.TargetedLeftOuterJoin<SmsTableInfo>(OutboxId.Equal(a.OutboxId));
			}
		}
        #endregion
    }
}
