/*
 * Describes the email_item table for the query layer, with one typed field object per column,
 * created in the constructor and passed to the base class as a single array. Read-only properties
 * expose those fields and a lazily resolved dictionary definition. Further properties give join
 * conditions from an item to the account, folder, associate, person, contact, document,
 * appointment and sale tables, plus a left outer join to its attachments. One method builds a
 * restriction on account_id. Each join and the restriction are new objects built when the property
 * or method is called.
 */
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data
{
    [DatabaseTable("email_item")]
    [ExcludeFromCodeCoverage]
    public class EmailItemTableInfo : TableInfo
    {
        [DatabaseField("email_item_id")] private readonly Int32FieldInfo _emailItemId;

        [DatabaseField("account_id")] private readonly Int32FieldInfo _accountId;

        [DatabaseField("server_id")] private readonly Int32FieldInfo _serverId;

        /// <summary>
        /// Flags and priority use their own field info types rather than plain UInt16FieldInfo,
        /// though both are constructed with FieldDataType.UInt16.
        /// </summary>
        [DatabaseField("flags")] private readonly EMailFlagsFieldInfo _flags;

        [DatabaseField("email_folder_id")] private readonly Int32FieldInfo _emailFolderId;

        /// <summary>
        /// mime, plain_body, html_body and cal_data are built as Clob in the constructor, while
        /// subject, from, to, cc, messageId and in_reply_to use String.
        /// </summary>
        [DatabaseField("mime")] private readonly StringFieldInfo _mime;

        [DatabaseField("messageId")] private readonly StringFieldInfo _messageId;

        /// <summary>
        /// sent_at, received_at and replied_at are built with FieldDataType.DateTime, whereas
        /// registered and updated use UtcDateTime, so the two groups carry different date types.
        /// </summary>
        [DatabaseField("sent_at")] private readonly DateTimeFieldInfo _sentAt;

        [DatabaseField("received_at")] private readonly DateTimeFieldInfo _receivedAt;

        [DatabaseField("subject")] private readonly StringFieldInfo _subject;

        [DatabaseField("plain_body")] private readonly StringFieldInfo _plainBody;

        [DatabaseField("html_body")] private readonly StringFieldInfo _htmlBody;

        [DatabaseField("priority")] private readonly EMailPriorityFieldInfo _priority;

        [DatabaseField("registered")] private readonly DateTimeFieldInfo _registered;

        [DatabaseField("registered_associate_id")] private readonly Int32FieldInfo _registeredAssociateId;

        [DatabaseField("updated")] private readonly DateTimeFieldInfo _updated;

        [DatabaseField("updated_associate_id")] private readonly Int32FieldInfo _updatedAssociateId;

        [DatabaseField("updatedCount")] private readonly UInt16FieldInfo _updatedCount;

        /// <summary>
        /// has_attachment is a UInt16 field, not a boolean type, so restrictions on it compare
        /// against a number.
        /// </summary>
        [DatabaseField("has_attachment")] private readonly UInt16FieldInfo _hasAttachment;

        [DatabaseField("from")] private readonly StringFieldInfo _from;

        [DatabaseField("to")] private readonly StringFieldInfo _to;

        [DatabaseField("size")] private readonly Int32FieldInfo _size;

        /// <summary>
        /// person_id through sale_id are RecordId columns, and each backs one inner-join property
        /// further down.
        /// </summary>
        [DatabaseField("person_id")] private readonly Int32FieldInfo _personId;

        [DatabaseField("contact_id")] private readonly Int32FieldInfo _contactId;

        [DatabaseField("document_id")] private readonly Int32FieldInfo _documentId;

        [DatabaseField("appointment_id")] private readonly Int32FieldInfo _appointmentId;

        [DatabaseField("sale_id")] private readonly Int32FieldInfo _saleId;

        [DatabaseField("replied_at")] private readonly DateTimeFieldInfo _repliedAt;

        [DatabaseField("in_reply_to")] private readonly StringFieldInfo _inReplyTo;

        [DatabaseField("cc")] private readonly StringFieldInfo _cc;

        [DatabaseField("cal_data")] private readonly StringFieldInfo _calData;
        /// <summary>
        /// Shared by the base constructor and the Definition lookup as the table's dictionary key.
        /// </summary>
        public const string DictionaryTableName = "email_item";

        private SoTable _definition;

        /// <summary>
        /// Goes through Definition, so reading the number also performs the first dictionary lookup
        /// if none has happened yet.
        /// </summary>
        public int DictionaryTableNumber => Definition.TableNumber;

        /// <summary>
        /// The obsolete attribute has error set to true, so code that references this member does
        /// not compile.
        /// </summary>
        [System.Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition => QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

        public override SoTable Definition
        {
            get
            {
                // After the first lookup the cached entry is returned directly, without taking the
                // lock.
                if (_definition == null)
                {
                    lock (_defLock)
                    {
                        // The dictionary entry is resolved on first use from the current QuadaDor
                        // instance, so reading Definition needs a current instance and a loaded
                        // dictionary.
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }

                return _definition;
            }
        }
        /// <summary>
        /// Set by a field initializer, which runs before the constructor body, so the lock object
        /// exists before Definition can be read.
        /// </summary>
        private object _defLock = new object();

        /// <summary>
        /// Internal, so instances are created only from within this assembly; each field gets this
        /// instance as its owner together with its column name.
        /// </summary>
        internal EmailItemTableInfo() : base(DictionaryTableName)
        {
            _emailItemId = new Int32FieldInfo(this, FieldDataType.RecordId, "email_item_id");
            _accountId = new Int32FieldInfo(this, FieldDataType.RecordId, "account_id");
            _serverId = new Int32FieldInfo(this, FieldDataType.Int32, "server_id");
            _flags = new EMailFlagsFieldInfo(this, FieldDataType.UInt16, "flags");
            _emailFolderId = new Int32FieldInfo(this, FieldDataType.RecordId, "email_folder_id");
            _mime = new StringFieldInfo(this, FieldDataType.Clob, "mime");
            _messageId = new StringFieldInfo(this, FieldDataType.String, "messageId");
            _sentAt = new DateTimeFieldInfo(this, FieldDataType.DateTime, "sent_at");
            _receivedAt = new DateTimeFieldInfo(this, FieldDataType.DateTime, "received_at");
            _subject = new StringFieldInfo(this, FieldDataType.String, "subject");
            _plainBody = new StringFieldInfo(this, FieldDataType.Clob, "plain_body");
            _htmlBody = new StringFieldInfo(this, FieldDataType.Clob, "html_body");
            _priority = new EMailPriorityFieldInfo(this, FieldDataType.UInt16, "priority");
            _registered = new DateTimeFieldInfo(this, FieldDataType.UtcDateTime, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.RecordId, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.UtcDateTime, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.RecordId, "updated_associate_id");
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");
            _hasAttachment = new UInt16FieldInfo(this, FieldDataType.UInt16, "has_attachment");
            _from = new StringFieldInfo(this, FieldDataType.String, "from");
            _to = new StringFieldInfo(this, FieldDataType.String, "to");
            _size = new Int32FieldInfo(this, FieldDataType.Int32, "size");
            _personId = new Int32FieldInfo(this, FieldDataType.RecordId, "person_id");
            _contactId = new Int32FieldInfo(this, FieldDataType.RecordId, "contact_id");
            _documentId = new Int32FieldInfo(this, FieldDataType.RecordId, "document_id");
            _appointmentId = new Int32FieldInfo(this, FieldDataType.RecordId, "appointment_id");
            _saleId = new Int32FieldInfo(this, FieldDataType.RecordId, "sale_id");
            _repliedAt = new DateTimeFieldInfo(this, FieldDataType.DateTime, "replied_at");
            _inReplyTo = new StringFieldInfo(this, FieldDataType.String, "in_reply_to");
            _cc = new StringFieldInfo(this, FieldDataType.String, "cc");
            _calData = new StringFieldInfo(this, FieldDataType.Clob, "cal_data");
            // The fields are registered in the same order as the column declarations above; a
            // field that is constructed but missing from this array is not passed to
            // RegisterFields.
            RegisterFields(new FieldInfo[] { _emailItemId, _accountId, _serverId, _flags, _emailFolderId, _mime, _messageId, _sentAt, _receivedAt, _subject, _plainBody, _htmlBody, _priority, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount, _hasAttachment, _from, _to, _size, _personId, _contactId, _documentId, _appointmentId, _saleId, _repliedAt, _inReplyTo, _cc, _calData });
        }

        public Int32FieldInfo EmailItemId => _emailItemId;
        public Int32FieldInfo AccountId => _accountId;
        public Int32FieldInfo ServerId => _serverId;
        public EMailFlagsFieldInfo Flags => _flags;
        public Int32FieldInfo EmailFolderId => _emailFolderId;
        public StringFieldInfo Mime => _mime;
        public StringFieldInfo MessageId => _messageId;
        public DateTimeFieldInfo SentAt => _sentAt;
        public DateTimeFieldInfo ReceivedAt => _receivedAt;
        public StringFieldInfo Subject => _subject;
        public StringFieldInfo PlainBody => _plainBody;
        public StringFieldInfo HtmlBody => _htmlBody;
        public EMailPriorityFieldInfo Priority => _priority;
        public DateTimeFieldInfo Registered => _registered;
        public Int32FieldInfo RegisteredAssociateId => _registeredAssociateId;
        public DateTimeFieldInfo Updated => _updated;
        public Int32FieldInfo UpdatedAssociateId => _updatedAssociateId;
        public UInt16FieldInfo UpdatedCount => _updatedCount;
        public UInt16FieldInfo HasAttachment => _hasAttachment;
        public StringFieldInfo From => _from;
        public StringFieldInfo To => _to;
        public Int32FieldInfo Size => _size;
        public Int32FieldInfo PersonId => _personId;
        public Int32FieldInfo ContactId => _contactId;
        public Int32FieldInfo DocumentId => _documentId;
        public Int32FieldInfo AppointmentId => _appointmentId;
        public Int32FieldInfo SaleId => _saleId;
        public DateTimeFieldInfo RepliedAt => _repliedAt;
        public StringFieldInfo InReplyTo => _inReplyTo;
        public StringFieldInfo Cc => _cc;
        public StringFieldInfo CalData => _calData;
        /// <summary>
        /// Inner join on account_id against EmailAccountId of the account table info from
        /// TablesInfo; items whose account_id has no matching account row drop out of joined
        /// results.
        /// </summary>
        public TargetedInnerJoin<EmailAccountTableInfo> AccountId_InnerJoin_EmailAccount
        {
            get
            {
                var t = TablesInfo.GetEmailAccountTableInfo();
                return new TargetedInnerJoin<EmailAccountTableInfo>(AccountId.Equal(t.EmailAccountId));
            }
        }
        /// <summary>
        /// Links each item to its folder by email_folder_id; the folder table exposes the reverse
        /// direction as a left outer join.
        /// </summary>
        public TargetedInnerJoin<EmailFolderTableInfo> EmailFolderId_InnerJoin_EmailFolder
        {
            get
            {
                var t = TablesInfo.GetEmailFolderTableInfo();
                return new TargetedInnerJoin<EmailFolderTableInfo>(EmailFolderId.Equal(t.EmailFolderId));
            }
        }
        /// <summary>
        /// Both associate joins target the associate table, matching registered_associate_id here
        /// and updated_associate_id below against AssociateId.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                var t = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(t.AssociateId));
            }
        }
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                var t = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(t.AssociateId));
            }
        }
        /// <summary>
        /// The person, contact, document, appointment and sale joins follow one pattern: fetch the
        /// target table info from TablesInfo, then wrap an equality between this item's key column
        /// and the target's id field in an inner join, which leaves out items whose key finds no
        /// target row.
        /// </summary>
        public TargetedInnerJoin<PersonTableInfo> PersonId_InnerJoin_Person
        {
            get
            {
                var t = TablesInfo.GetPersonTableInfo();
                return new TargetedInnerJoin<PersonTableInfo>(PersonId.Equal(t.PersonId));
            }
        }
        public TargetedInnerJoin<ContactTableInfo> ContactId_InnerJoin_Contact
        {
            get
            {
                var t = TablesInfo.GetContactTableInfo();
                return new TargetedInnerJoin<ContactTableInfo>(ContactId.Equal(t.ContactId));
            }
        }
        public TargetedInnerJoin<DocumentTableInfo> DocumentId_InnerJoin_Document
        {
            get
            {
                var t = TablesInfo.GetDocumentTableInfo();
                return new TargetedInnerJoin<DocumentTableInfo>(DocumentId.Equal(t.DocumentId));
            }
        }
        public TargetedInnerJoin<AppointmentTableInfo> AppointmentId_InnerJoin_Appointment
        {
            get
            {
                var t = TablesInfo.GetAppointmentTableInfo();
                return new TargetedInnerJoin<AppointmentTableInfo>(AppointmentId.Equal(t.AppointmentId));
            }
        }
        public TargetedInnerJoin<SaleTableInfo> SaleId_InnerJoin_Sale
        {
            get
            {
                var t = TablesInfo.GetSaleTableInfo();
                return new TargetedInnerJoin<SaleTableInfo>(SaleId.Equal(t.SaleId));
            }
        }
        /// <summary>
        /// Points the other way: attachment rows carry email_item_id, and the left outer join keeps
        /// items that have no attachments, with the attachment columns null for them.
        /// </summary>
        public TargetedLeftOuterJoin<EmailAttachmentTableInfo> LeftOuterJoin_EmailAttachment_EmailItemId
        {
            get
            {
                var t = TablesInfo.GetEmailAttachmentTableInfo();
                return new TargetedLeftOuterJoin<EmailAttachmentTableInfo>(EmailItemId.Equal(t.EmailItemId));
            }
        }

        /// <summary>
        /// Compares account_id with the value wrapped by S.Parameter; for example IdxAccountId(42)
        /// yields an equality restriction between account_id and that wrapped 42.
        /// </summary>
        public Restriction IdxAccountId(int accountId) => AccountId.Equal(S.Parameter(accountId));
    }
}
