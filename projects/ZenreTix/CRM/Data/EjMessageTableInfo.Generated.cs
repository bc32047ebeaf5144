// ******************** WARNING ********************
// This file is generated through a automated process. Do not alter this file, or your changes will be overwritten upon re-generation.

namespace ZenreTix.CRM.Data 
{
  /// <summary>
  /// This file is the complete definition for the table ej_message in the database
  /// 
  /// If this class need to be changed to suit your needs, make a subclass an override the method
  /// that need changing.
  /// 
  /// </summary>
  [global::ZenreTix.Data.SQL.DatabaseTable("ej_message")]
  [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public partial class EjMessageTableInfo : global::ZenreTix.Data.SQL.TableInfo
  {
    #region Field definitions
    
    /// <summary>
    /// The key field is mapped from the column named plain id. Every referencing join further down
    /// matches another table's MessageId against this field, not against the message_id string
    /// column.
    /// </summary>
    [global::ZenreTix.Data.SQL.DatabaseField("id")]
    private readonly global::ZenreTix.Data.SQL.Int32FieldInfo _ejMessageId;
    /// <summary>
    /// ticket_id, created_by, customer_id, both attachment columns, inbox and changed_by each have
    /// a matching inner-join property in the foreign-key region below.
    /// </summary>
    [global::ZenreTix.Data.SQL.DatabaseField("ticket_id")]
    private readonly global::ZenreTix.Data.SQL.Int32FieldInfo _ticketId;
    [global::ZenreTix.Data.SQL.DatabaseField("search_title")]
    private readonly global::ZenreTix.Data.SQL.StringFieldInfo _searchTitle;
    [global::ZenreTix.Data.SQL.DatabaseField("created_at")]
    private readonly global::ZenreTix.Data.SQL.DateTimeFieldInfo _createdAt;
    [global::ZenreTix.Data.SQL.DatabaseField("created_by")]
    private readonly global::ZenreTix.Data.SQL.Int32FieldInfo _createdBy;
    /// <summary>
    /// type, message_category and slevel each use their own dedicated field info type rather than a
    /// plain integer field, and the constructor builds each one over a SmallInt column.
    /// </summary>
    [global::ZenreTix.Data.SQL.DatabaseField("type")]
    private readonly global::ZenreTix.Data.SQL.TicketMessageTypeFieldInfo _type;
    [global::ZenreTix.Data.SQL.DatabaseField("message_category")]
    private readonly global::ZenreTix.Data.SQL.TicketMessageCategoryFieldInfo _messageCategory;
    [global::ZenreTix.Data.SQL.DatabaseField("author")]
    private readonly global::ZenreTix.Data.SQL.StringFieldInfo _author;
    [global::ZenreTix.Data.SQL.DatabaseField("slevel")]
    private readonly global::ZenreTix.Data.SQL.TicketSecurityLevelFieldInfo _slevel;
    /// <summary>
    /// message_id is a Varchar string column and is separate from the integer id key in
    /// _ejMessageId.
    /// </summary>
    [global::ZenreTix.Data.SQL.DatabaseField("message_id")]
    private readonly global::ZenreTix.Data.SQL.StringFieldInfo _messageId;
    [global::ZenreTix.Data.SQL.DatabaseField("time_spent")]
    private readonly global::ZenreTix.Data.SQL.Int32FieldInfo _timeSpent;
    [global::ZenreTix.Data.SQL.DatabaseField("time_charge")]
    private readonly global::ZenreTix.Data.SQL.Int32FieldInfo _timeCharge;
    /// <summary>
    /// body, html_body, email_header and debug_info are built as Text columns, while the shorter
    /// string columns such as author and language are built as Varchar.
    /// </summary>
    [global::ZenreTix.Data.SQL.DatabaseField("body")]
    private readonly global::ZenreTix.Data.SQL.StringFieldInfo _body;
    [global::ZenreTix.Data.SQL.DatabaseField("html_body")]
    private readonly global::ZenreTix.Data.SQL.StringFieldInfo _htmlBody;
    [global::ZenreTix.Data.SQL.DatabaseField("email_header")]
    private readonly global::ZenreTix.Data.SQL.StringFieldInfo _emailHeader;
    [global::ZenreTix.Data.SQL.DatabaseField("debug_info")]
    private readonly global::ZenreTix.Data.SQL.StringFieldInfo _debugInfo;
    [global::ZenreTix.Data.SQL.DatabaseField("mail_sorter")]
    private readonly global::ZenreTix.Data.SQL.StringFieldInfo _mailSorter;
    [global::ZenreTix.Data.SQL.DatabaseField("customer_id")]
    private readonly global::ZenreTix.Data.SQL.Int32FieldInfo _customerId;
    /// <summary>
    /// body_attachment and html_body_attachment are integer columns, and each one has its own inner
    /// join to the attachment table.
    /// </summary>
    [global::ZenreTix.Data.SQL.DatabaseField("body_attachment")]
    private readonly global::ZenreTix.Data.SQL.Int32FieldInfo _bodyAttachment;
    [global::ZenreTix.Data.SQL.DatabaseField("html_body_attachment")]
    private readonly global::ZenreTix.Data.SQL.Int32FieldInfo _htmlBodyAttachment;
    /// <summary>
    /// html_body_inline_converted and important are UInt16 field infos built over SmallInt columns.
    /// </summary>
    [global::ZenreTix.Data.SQL.DatabaseField("html_body_inline_converted")]
    private readonly global::ZenreTix.Data.SQL.UInt16FieldInfo _htmlBodyInlineConverted;
    [global::ZenreTix.Data.SQL.DatabaseField("inbox")]
    private readonly global::ZenreTix.Data.SQL.Int32FieldInfo _inbox;
    [global::ZenreTix.Data.SQL.DatabaseField("important")]
    private readonly global::ZenreTix.Data.SQL.UInt16FieldInfo _important;
    [global::ZenreTix.Data.SQL.DatabaseField("language")]
    private readonly global::ZenreTix.Data.SQL.StringFieldInfo _language;
    [global::ZenreTix.Data.SQL.DatabaseField("sentiment")]
    private readonly global::ZenreTix.Data.SQL.Int32FieldInfo _sentiment;
    /// <summary>
    /// This column name is written in camel case, unlike the snake_case names around it. The
    /// attribute and the constructor string both use that exact spelling.
    /// </summary>
    [global::ZenreTix.Data.SQL.DatabaseField("sentimentConfidence")]
    private readonly global::ZenreTix.Data.SQL.Int32FieldInfo _sentimentConfidence;
    [global::ZenreTix.Data.SQL.DatabaseField("changed_at")]
    private readonly global::ZenreTix.Data.SQL.DateTimeFieldInfo _changedAt;
    [global::ZenreTix.Data.SQL.DatabaseField("changed_by")]
    private readonly global::ZenreTix.Data.SQL.Int32FieldInfo _changedBy;
    /// <summary>
    /// badge uses its own field info type, built over a SmallInt column.
    /// </summary>
    [global::ZenreTix.Data.SQL.DatabaseField("badge")]
    private readonly global::ZenreTix.Data.SQL.BadgeTypeFieldInfo _badge;
    #endregion

    /// <summary>
    /// Names the table for the base constructor and for the dictionary lookup in Definition. It
    /// matches the name given in the DatabaseTable attribute on the class.
    /// </summary>
    public const string DictionaryTableName = "ej_message";

    /// <summary>
    /// Resolves through Definition, so the first read triggers the dictionary lookup.
    /// </summary>
    public int DictionaryTableNumber { get { return Definition.TableNumber; } }

    /// <summary>
    /// The obsolete attribute's error flag turns any use of this property into a compile error. Its
    /// body repeats the lookup on each access without caching.
    /// </summary>
    [System.Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
    public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition { get { return ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } }

    /// <summary>
    /// Lazily filled cache for Definition; it holds null until the dictionary returns this table.
    /// </summary>
    private ZenreTix.Data.Dictionary.SoTable _definition;
    public override ZenreTix.Data.Dictionary.SoTable Definition 
    {
      get 
      {
        // A stored non-null value short-circuits later reads. A null lookup result leaves the
        // cache empty, so the next read repeats the lookup.
        if (_definition == null)
        {
          lock(_defLock)
          {
            _definition = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
          }
        }
        return _definition;
      }
    }
    /// <summary>
    /// A per-instance lock, so it only orders lookups made on this one table info object.
    /// </summary>
    private object _defLock = new object();
    

    /// <summary>
    /// Creates all 29 column objects with this instance as their owner, giving each one a data type
    /// and a column name, and then hands them to the base class. The constructor is internal, so
    /// only code in this assembly can create instances.
    /// </summary>
    internal EjMessageTableInfo() : base(DictionaryTableName)
    {
      _ejMessageId = new global::ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "id");
      _ticketId = new global::ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "ticket_id");
      _searchTitle = new global::ZenreTix.Data.SQL.StringFieldInfo(this, ZenreTix.Data.FieldDataType.Varchar, "search_title");
      // created_at and changed_at are declared as DateTime2. The category-group link table's
      // timestamps use DateTime instead.
      _createdAt = new global::ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime2, "created_at");
      _createdBy = new global::ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "created_by");
      _type = new global::ZenreTix.Data.SQL.TicketMessageTypeFieldInfo(this, ZenreTix.Data.FieldDataType.SmallInt, "type");
      _messageCategory = new global::ZenreTix.Data.SQL.TicketMessageCategoryFieldInfo(this, ZenreTix.Data.FieldDataType.SmallInt, "message_category");
      _author = new global::ZenreTix.Data.SQL.StringFieldInfo(this, ZenreTix.Data.FieldDataType.Varchar, "author");
      _slevel = new global::ZenreTix.Data.SQL.TicketSecurityLevelFieldInfo(this, ZenreTix.Data.FieldDataType.SmallInt, "slevel");
      // The message_id string column; the integer key is created above as _ejMessageId from the
      // column id.
      _messageId = new global::ZenreTix.Data.SQL.StringFieldInfo(this, ZenreTix.Data.FieldDataType.Varchar, "message_id");
      _timeSpent = new global::ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Double, "time_spent");
      _timeCharge = new global::ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Double, "time_charge");
      _body = new global::ZenreTix.Data.SQL.StringFieldInfo(this, ZenreTix.Data.FieldDataType.Text, "body");
      _htmlBody = new global::ZenreTix.Data.SQL.StringFieldInfo(this, ZenreTix.Data.FieldDataType.Text, "html_body");
      _emailHeader = new global::ZenreTix.Data.SQL.StringFieldInfo(this, ZenreTix.Data.FieldDataType.Text, "email_header");
      _debugInfo = new global::ZenreTix.Data.SQL.StringFieldInfo(this, ZenreTix.Data.FieldDataType.Text, "debug_info");
      _mailSorter = new global::ZenreTix.Data.SQL.StringFieldInfo(this, ZenreTix.Data.FieldDataType.Varchar, "mail_sorter");
      _customerId = new global::ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "customer_id");
      _bodyAttachment = new global::ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "body_attachment");
      _htmlBodyAttachment = new global::ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "html_body_attachment");
      _htmlBodyInlineConverted = new global::ZenreTix.Data.SQL.UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.SmallInt, "html_body_inline_converted");
      _inbox = new global::ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "inbox");
      _important = new global::ZenreTix.Data.SQL.UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.SmallInt, "important");
      _language = new global::ZenreTix.Data.SQL.StringFieldInfo(this, ZenreTix.Data.FieldDataType.Varchar, "language");
      _sentiment = new global::ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Double, "sentiment");
      _sentimentConfidence = new global::ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Double, "sentimentConfidence");
      _changedAt = new global::ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime2, "changed_at");
      _changedBy = new global::ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "changed_by");
      _badge = new global::ZenreTix.Data.SQL.BadgeTypeFieldInfo(this, ZenreTix.Data.FieldDataType.SmallInt, "badge");
      // The base class receives the fields in this order. Adding a column means declaring its
      // field, constructing it above and appending it to this list.
      RegisterFields(
        _ejMessageId,
        _ticketId,
        _searchTitle,
        _createdAt,
        _createdBy,
        _type,
        _messageCategory,
        _author,
        _slevel,
        _messageId,
        _timeSpent,
        _timeCharge,
        _body,
        _htmlBody,
        _emailHeader,
        _debugInfo,
        _mailSorter,
        _customerId,
        _bodyAttachment,
        _htmlBodyAttachment,
        _htmlBodyInlineConverted,
        _inbox,
        _important,
        _language,
        _sentiment,
        _sentimentConfidence,
        _changedAt,
        _changedBy,
        _badge
        );
    }

    #region Field accessors
    
    /// <summary>
    /// Every accessor returns the instance built in the constructor, so repeated reads yield the
    /// same field object.
    /// </summary>
    public global::ZenreTix.Data.SQL.Int32FieldInfo EjMessageId { get { return _ejMessageId; } }

    public global::ZenreTix.Data.SQL.Int32FieldInfo TicketId { get { return _ticketId; } }

    public global::ZenreTix.Data.SQL.StringFieldInfo SearchTitle { get { return _searchTitle; } }

    public global::ZenreTix.Data.SQL.DateTimeFieldInfo CreatedAt { get { return _createdAt; } }

    public global::ZenreTix.Data.SQL.Int32FieldInfo CreatedBy { get { return _createdBy; } }

    public global::ZenreTix.Data.SQL.TicketMessageTypeFieldInfo Type { get { return _type; } }

    public global::ZenreTix.Data.SQL.TicketMessageCategoryFieldInfo MessageCategory { get { return _messageCategory; } }

    public global::ZenreTix.Data.SQL.StringFieldInfo Author { get { return _author; } }

    public global::ZenreTix.Data.SQL.TicketSecurityLevelFieldInfo Slevel { get { return _slevel; } }

    /// <summary>
    /// Returns the message_id string column. Queries that need the numeric key should use
    /// EjMessageId.
    /// </summary>
    public global::ZenreTix.Data.SQL.StringFieldInfo MessageId { get { return _messageId; } }

    public global::ZenreTix.Data.SQL.Int32FieldInfo TimeSpent { get { return _timeSpent; } }

    public global::ZenreTix.Data.SQL.Int32FieldInfo TimeCharge { get { return _timeCharge; } }

    public global::ZenreTix.Data.SQL.StringFieldInfo Body { get { return _body; } }

    public global::ZenreTix.Data.SQL.StringFieldInfo HtmlBody { get { return _htmlBody; } }

    public global::ZenreTix.Data.SQL.StringFieldInfo EmailHeader { get { return _emailHeader; } }

    public global::ZenreTix.Data.SQL.StringFieldInfo DebugInfo { get { return _debugInfo; } }

    public global::ZenreTix.Data.SQL.StringFieldInfo MailSorter { get { return _mailSorter; } }

    public global::ZenreTix.Data.SQL.Int32FieldInfo CustomerId { get { return _customerId; } }

    public global::ZenreTix.Data.SQL.Int32FieldInfo BodyAttachment { get { return _bodyAttachment; } }

    public global::ZenreTix.Data.SQL.Int32FieldInfo HtmlBodyAttachment { get { return _htmlBodyAttachment; } }

    public global::ZenreTix.Data.SQL.UInt16FieldInfo HtmlBodyInlineConverted { get { return _htmlBodyInlineConverted; } }

    public global::ZenreTix.Data.SQL.Int32FieldInfo Inbox { get { return _inbox; } }

    public global::ZenreTix.Data.SQL.UInt16FieldInfo Important { get { return _important; } }

    public global::ZenreTix.Data.SQL.StringFieldInfo Language { get { return _language; } }

    public global::ZenreTix.Data.SQL.Int32FieldInfo Sentiment { get { return _sentiment; } }

    public global::ZenreTix.Data.SQL.Int32FieldInfo SentimentConfidence { get { return _sentimentConfidence; } }

    public global::ZenreTix.Data.SQL.DateTimeFieldInfo ChangedAt { get { return _changedAt; } }

    public global::ZenreTix.Data.SQL.Int32FieldInfo ChangedBy { get { return _changedBy; } }

    public global::ZenreTix.Data.SQL.BadgeTypeFieldInfo Badge { get { return _badge; } }
    #endregion

    #region Foreign key join accessors
    
    /// <summary>
    /// Each foreign-key property fetches the target table info from TablesInfo and returns a new
    /// inner join that equates a local column with the target's key. Rows without a match are
    /// excluded from the result.
    /// </summary>
    public global::ZenreTix.Data.SQL.TargetedInnerJoin<TicketTableInfo> TicketId_InnerJoin_Ticket 
    { 
      get 
      {
        var targetTable = global::ZenreTix.Data.TablesInfo.GetTicketTableInfo();
        return new global::ZenreTix.Data.SQL.TargetedInnerJoin<TicketTableInfo>(TicketId.Equal(targetTable.TicketId));
      }
    }
    
    /// <summary>
    /// CreatedBy and ChangedBy both target the user table's EjuserId, and each read builds a
    /// separate join object.
    /// </summary>
    public global::ZenreTix.Data.SQL.TargetedInnerJoin<EjuserTableInfo> CreatedBy_InnerJoin_Ejuser 
    { 
      get 
      {
        var targetTable = global::ZenreTix.Data.TablesInfo.GetEjuserTableInfo();
        return new global::ZenreTix.Data.SQL.TargetedInnerJoin<EjuserTableInfo>(CreatedBy.Equal(targetTable.EjuserId));
      }
    }
    
    /// <summary>
    /// customer_id is joined to the person table's PersonId key.
    /// </summary>
    public global::ZenreTix.Data.SQL.TargetedInnerJoin<PersonTableInfo> CustomerId_InnerJoin_Person 
    { 
      get 
      {
        var targetTable = global::ZenreTix.Data.TablesInfo.GetPersonTableInfo();
        return new global::ZenreTix.Data.SQL.TargetedInnerJoin<PersonTableInfo>(CustomerId.Equal(targetTable.PersonId));
      }
    }
    
    /// <summary>
    /// The two attachment columns get separate joins to the same attachment table. As inner joins,
    /// a message whose column has no matching attachment drops out of the result.
    /// </summary>
    public global::ZenreTix.Data.SQL.TargetedInnerJoin<AttachmentTableInfo> BodyAttachment_InnerJoin_Attachment 
    { 
      get 
      {
        var targetTable = global::ZenreTix.Data.TablesInfo.GetAttachmentTableInfo();
        return new global::ZenreTix.Data.SQL.TargetedInnerJoin<AttachmentTableInfo>(BodyAttachment.Equal(targetTable.AttachmentId));
      }
    }
    
    public global::ZenreTix.Data.SQL.TargetedInnerJoin<AttachmentTableInfo> HtmlBodyAttachment_InnerJoin_Attachment 
    { 
      get 
      {
        var targetTable = global::ZenreTix.Data.TablesInfo.GetAttachmentTableInfo();
        return new global::ZenreTix.Data.SQL.TargetedInnerJoin<AttachmentTableInfo>(HtmlBodyAttachment.Equal(targetTable.AttachmentId));
      }
    }
    
    /// <summary>
    /// The inbox column is matched against the inbox table's InboxId.
    /// </summary>
    public global::ZenreTix.Data.SQL.TargetedInnerJoin<InboxTableInfo> Inbox_InnerJoin_Inbox 
    { 
      get 
      {
        var targetTable = global::ZenreTix.Data.TablesInfo.GetInboxTableInfo();
        return new global::ZenreTix.Data.SQL.TargetedInnerJoin<InboxTableInfo>(Inbox.Equal(targetTable.InboxId));
      }
    }
    
    public global::ZenreTix.Data.SQL.TargetedInnerJoin<EjuserTableInfo> ChangedBy_InnerJoin_Ejuser 
    { 
      get 
      {
        var targetTable = global::ZenreTix.Data.TablesInfo.GetEjuserTableInfo();
        return new global::ZenreTix.Data.SQL.TargetedInnerJoin<EjuserTableInfo>(ChangedBy.Equal(targetTable.EjuserId));
      }
    }
    #endregion

    #region Referencing key join accessors
    
    /// <summary>
    /// Referencing joins run the other way: the other table's MessageId column points back at this
    /// table's id key. Because they are left outer joins, messages with no matching rows are kept,
    /// and the joined columns come back as null.
    /// </summary>
    public global::ZenreTix.Data.SQL.TargetedLeftOuterJoin<TicketAttachmentTableInfo> LeftOuterJoin_TicketAttachment_MessageId 
    { 
      get 
      {
        var targetTable = global::ZenreTix.Data.TablesInfo.GetTicketAttachmentTableInfo();
        return new global::ZenreTix.Data.SQL.TargetedLeftOuterJoin<TicketAttachmentTableInfo>(EjMessageId.Equal(targetTable.MessageId));
      }
    }
    
    /// <summary>
    /// A left outer join repeats the message row once for each matching header row.
    /// </summary>
    public global::ZenreTix.Data.SQL.TargetedLeftOuterJoin<MessageHeaderTableInfo> LeftOuterJoin_MessageHeader_MessageId 
    { 
      get 
      {
        var targetTable = global::ZenreTix.Data.TablesInfo.GetMessageHeaderTableInfo();
        return new global::ZenreTix.Data.SQL.TargetedLeftOuterJoin<MessageHeaderTableInfo>(EjMessageId.Equal(targetTable.MessageId));
      }
    }
    
    /// <summary>
    /// Matches message customer rows to the message key; messages without such rows remain in the
    /// result.
    /// </summary>
    public global::ZenreTix.Data.SQL.TargetedLeftOuterJoin<MessageCustomersTableInfo> LeftOuterJoin_MessageCustomers_MessageId 
    { 
      get 
      {
        var targetTable = global::ZenreTix.Data.TablesInfo.GetMessageCustomersTableInfo();
        return new global::ZenreTix.Data.SQL.TargetedLeftOuterJoin<MessageCustomersTableInfo>(EjMessageId.Equal(targetTable.MessageId));
      }
    }
    
    /// <summary>
    /// Change-log and action-log rows are joined separately. Using both joins in one query
    /// multiplies a message's rows by the match counts on each side.
    /// </summary>
    public global::ZenreTix.Data.SQL.TargetedLeftOuterJoin<TicketLogChangeTableInfo> LeftOuterJoin_TicketLogChange_MessageId 
    { 
      get 
      {
        var targetTable = global::ZenreTix.Data.TablesInfo.GetTicketLogChangeTableInfo();
        return new global::ZenreTix.Data.SQL.TargetedLeftOuterJoin<TicketLogChangeTableInfo>(EjMessageId.Equal(targetTable.MessageId));
      }
    }
    
    public global::ZenreTix.Data.SQL.TargetedLeftOuterJoin<TicketLogActionTableInfo> LeftOuterJoin_TicketLogAction_MessageId 
    { 
      get 
      {
        var targetTable = global::ZenreTix.Data.TablesInfo.GetTicketLogActionTableInfo();
        return new global::ZenreTix.Data.SQL.TargetedLeftOuterJoin<TicketLogActionTableInfo>(EjMessageId.Equal(targetTable.MessageId));
      }
    }
    
    /// <summary>
    /// Keeps each message whether or not outbox rows refer to it.
    /// </summary>
    public global::ZenreTix.Data.SQL.TargetedLeftOuterJoin<OutboxTableInfo> LeftOuterJoin_Outbox_MessageId 
    { 
      get 
      {
        var targetTable = global::ZenreTix.Data.TablesInfo.GetOutboxTableInfo();
        return new global::ZenreTix.Data.SQL.TargetedLeftOuterJoin<OutboxTableInfo>(EjMessageId.Equal(targetTable.MessageId));
      }
    }
    
    /// <summary>
    /// Matches invoice entries whose MessageId equals this message's id key.
    /// </summary>
    public global::ZenreTix.Data.SQL.TargetedLeftOuterJoin<InvoiceEntryTableInfo> LeftOuterJoin_InvoiceEntry_MessageId 
    { 
      get 
      {
        var targetTable = global::ZenreTix.Data.TablesInfo.GetInvoiceEntryTableInfo();
        return new global::ZenreTix.Data.SQL.TargetedLeftOuterJoin<InvoiceEntryTableInfo>(EjMessageId.Equal(targetTable.MessageId));
      }
    }
    
    /// <summary>
    /// Matches SMS rows by MessageId, and like the other referencing joins it builds a new join
    /// object on each read.
    /// </summary>
    public global::ZenreTix.Data.SQL.TargetedLeftOuterJoin<SmsTableInfo> LeftOuterJoin_Sms_MessageId 
    { 
      get 
      {
        var targetTable = global::ZenreTix.Data.TablesInfo.GetSmsTableInfo();
        return new global::ZenreTix.Data.SQL.TargetedLeftOuterJoin<SmsTableInfo>(EjMessageId.Equal(targetTable.MessageId));
      }
    }
    #endregion
  }
}
