using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;

namespace ZenreTix.CRM.Data
{
	/// <summary>
	/// A class representing the database table ticket_attachment.
	/// </summary>
	[DatabaseTable("ticket_attachment")]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class TicketAttachmentTableInfo : TableInfo
	{
        /// <summary>
        /// The name of the table in the database dictionary i.e. "ticket_attachment"
        /// <para>To get the dictionary id, use <see cref="DictionaryTableNumber"/></para> 
        /// </summary>
        public const string DictionaryTableName = "ticket_attachment";

		/// <summary>
		/// The dictionary id of this table, or zero if not specified in dictionary.xml
		/// </summary>
		public int DictionaryTableNumber { get { return Definition.TableNumber; } }
		
		/// <summary>
		/// Primary key of ticket_attachment. No join is generated on this column.
		/// </summary>
		[DatabaseField("id")]
        private readonly Int32FieldInfo _ticketAttachmentId;

		/// <summary>
		/// Holds an attachment key. AttachmentId_InnerJoin_Attachment joins on it.
		/// </summary>
		[DatabaseField("attachment_id")]
        private readonly Int32FieldInfo _attachmentId;

		/// <summary>
		/// Holds an ej_message key, so one message can have many attachment links.
		/// </summary>
		[DatabaseField("message_id")]
        private readonly Int32FieldInfo _messageId;

		[DatabaseField("content_id")]
        private readonly StringFieldInfo _contentId;

		/// <summary>
		/// Stored as UInt16, but declared with FieldDataType.Boolean, so it is used as a true/false
		/// flag.
		/// </summary>
		[DatabaseField("inline_image")]
        private readonly UInt16FieldInfo _inlineImage;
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
				// Same lazy, cached lookup as in the other table classes: the first access binds
				// to the database current at that moment.
				lock (_defLock)
				{
					_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
				}
			}
			return _definition;
		  }
		}
		
		internal TicketAttachmentTableInfo()
			: base(DictionaryTableName)
		{
			_ticketAttachmentId = new Int32FieldInfo(this, FieldDataType.Identity, "id");
			_attachmentId = new Int32FieldInfo(this, FieldDataType.Identity, "attachment_id");
			_messageId = new Int32FieldInfo(this, FieldDataType.Identity, "message_id");
			_contentId = new StringFieldInfo(this, FieldDataType.String, "content_id");
			// The data type given here, Boolean, differs from the field class, UInt16FieldInfo.
			// Keep both as they are when the schema is regenerated.
			_inlineImage = new UInt16FieldInfo(this, FieldDataType.Boolean, "inline_image");
			// Columns are known to TableInfo only after they are registered here.
			RegisterFields(new FieldInfo[]{_ticketAttachmentId,_attachmentId,_messageId,_contentId,_inlineImage});			
		}
		
		/// <summary>
        /// An Int32FieldInfo instance representing the id field in the database
        /// </summary>
        public Int32FieldInfo TicketAttachmentId { get { return _ticketAttachmentId; } }
		/// <summary>
        /// An Int32FieldInfo instance representing the attachment_id field in the database
        /// </summary>
        public Int32FieldInfo AttachmentId { get { return _attachmentId; } }
		/// <summary>
        /// An Int32FieldInfo instance representing the message_id field in the database
        /// </summary>
        public Int32FieldInfo MessageId { get { return _messageId; } }
		/// <summary>
        /// An StringFieldInfo instance representing the content_id field in the database
        /// </summary>
        public StringFieldInfo ContentId { get { return _contentId; } }
		/// <summary>
        /// An UInt16FieldInfo instance representing the inline_image field in the database
        /// </summary>
        public UInt16FieldInfo InlineImage { get { return _inlineImage; } }
		/// <summary>
		/// Returns an inner join expression with the Attachment table.
		/// </summary>
		public TargetedInnerJoin<AttachmentTableInfo> AttachmentId_InnerJoin_Attachment
		{
		  get 
		  {
		  	AttachmentTableInfo targetTable = TablesInfo.GetAttachmentTableInfo();
		  	// Inner join, so rows pointing at a missing attachment are excluded.
		  	return new TargetedInnerJoin<AttachmentTableInfo>(AttachmentId.Equal(targetTable.AttachmentId));
		  }
		}
		/// <summary>
		/// Returns an inner join expression with the Ej_message table.
		/// </summary>
		public TargetedInnerJoin<EjMessageTableInfo> MessageId_InnerJoin_EjMessage
		{
		  get 
		  {
		  	EjMessageTableInfo targetTable = TablesInfo.GetEjMessageTableInfo();
		  	return new TargetedInnerJoin<EjMessageTableInfo>(MessageId.Equal(targetTable.EjMessageId));
		  }
		}
	}
}
