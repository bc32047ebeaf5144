using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data
{

    #region Database: associatehistory
    #region TableInfo
    /// <summary>
    /// Provides type-safe references to table or column names in the database.
    /// Use this class when writing database queries using the ZenreTix.Data.Reader classes.
    /// </summary>
    [ZenreTix.Data.SQL.DatabaseTable("AssociateHistory")]
    [ExcludeFromCodeCoverage]
    public class AssociateHistoryTableInfo : ZenreTix.Data.SQL.TableInfo
    {
        #region Fields
        [ZenreTix.Data.SQL.DatabaseField("associatehistory_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _associateHistoryId;
        [ZenreTix.Data.SQL.DatabaseField("associateId")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _associateId;
        [ZenreTix.Data.SQL.DatabaseField("groupId")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _groupId;
        [ZenreTix.Data.SQL.DatabaseField("personId")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _personId;
        [ZenreTix.Data.SQL.DatabaseField("type")]
        private readonly ZenreTix.Data.SQL.AssociateTypeFieldInfo _type;
        [ZenreTix.Data.SQL.DatabaseField("originalRegistered")]
        private readonly ZenreTix.Data.SQL.DateTimeFieldInfo _originalRegistered;
        [ZenreTix.Data.SQL.DatabaseField("locationAddress")]
        private readonly ZenreTix.Data.SQL.StringFieldInfo _locationAddress;
        [ZenreTix.Data.SQL.DatabaseField("ejUserId")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _ejUserId;
        [ZenreTix.Data.SQL.DatabaseField("name")]
        private readonly ZenreTix.Data.SQL.StringFieldInfo _name;
        [ZenreTix.Data.SQL.DatabaseField("firstname")]
        private readonly ZenreTix.Data.SQL.StringFieldInfo _firstname;
        [ZenreTix.Data.SQL.DatabaseField("middleName")]
        private readonly ZenreTix.Data.SQL.StringFieldInfo _middleName;
        [ZenreTix.Data.SQL.DatabaseField("lastname")]
        private readonly ZenreTix.Data.SQL.StringFieldInfo _lastname;
        [ZenreTix.Data.SQL.DatabaseField("contactId")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _contactId;
        [ZenreTix.Data.SQL.DatabaseField("registered")]
        private readonly ZenreTix.Data.SQL.DateTimeFieldInfo _registered;
        [ZenreTix.Data.SQL.DatabaseField("registered_associate_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _registeredAssociateId;

        private ZenreTix.Data.Dictionary.SoTable _definition;

        /// <summary>
        /// The actual name of the AssociateHistory table in the database.
        /// </summary>
        public const string DictionaryTableName = "AssociateHistory";

        /// <summary>
        /// The actual number of the AssociateHistory table in the database.
        /// The number is only unique within the ZenreTix CRM database identified by its DataSource property.
        /// </summary>
        public int DictionaryTableNumber
        {
            get
            {
                // The table number is read through Definition, so the first read of this property
                // triggers the dictionary lookup. The number is only meaningful for the database
                // whose dictionary was current when Definition was first resolved.
                return Definition.TableNumber;
            }
        }

        /// <summary>
        /// [OBSOLETED]
        /// This property has been obsoleted and should not be used. Use instance member Definition instead.
        /// </summary>
        [System.Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition
        {
            get
            {
                // Each call looks the table up again in the current database's dictionary, with no
                // caching. The Obsolete attribute is marked as an error, so any code that
                // references this member fails to compile.
                return ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
            }
        }

        /// <summary>
        /// The ZenreTix Data definition of the AssociateHistory table in the database.
        /// </summary>
        public override ZenreTix.Data.Dictionary.SoTable Definition
        {
            get
            {
                // The definition is looked up on first access and then cached for the lifetime of
                // this descriptor. It comes from the database current at that moment, so a
                // descriptor first read under one database keeps that database's table definition
                // afterwards.
                if (_definition == null)
                {
                    // The lock serializes the dictionary lookup, so concurrent first readers each
                    // run it one at a time; whichever finishes last leaves its result in
                    // _definition.
                    lock (_defLock)
                    {
                        _definition = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }

                return _definition;
            }
        }
        /// <summary>
        /// This is a per-instance lock object that guards only the lazy load of _definition in this
        /// descriptor. It is never exposed outside the class.
        /// </summary>
        private object _defLock = new object();
        #endregion

        #region Constructors
        /// <summary>
        /// The constructor is internal, so instances are created inside this assembly. The join
        /// properties obtain their target descriptors through the ZenreTix.Data.TablesInfo getters
        /// rather than by calling this constructor. The name passed to the base constructor must
        /// match DictionaryTableName and the DatabaseTable attribute, or column references and the
        /// dictionary definition would point at different tables.
        /// </summary>
        internal AssociateHistoryTableInfo() : base("AssociateHistory")
        {
            // Each field descriptor receives this table, its storage type and its column name. The
            // column name string must match the DatabaseField attribute on the backing field.
            _associateHistoryId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "associatehistory_id");
            _associateId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int16, "associateId");
            _groupId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int16, "groupId");
            _personId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int16, "personId");
            // Type is stored as an unsigned 16-bit value and exposed through
            // AssociateTypeFieldInfo rather than a plain integer field. Per the property comment
            // below, 0 means associate, 1 means department and 2 means employee.
            _type = new ZenreTix.Data.SQL.AssociateTypeFieldInfo(this, ZenreTix.Data.FieldDataType.UInt16, "type");
            _originalRegistered = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "originalRegistered");
            _locationAddress = new ZenreTix.Data.SQL.StringFieldInfo(this, ZenreTix.Data.FieldDataType.String, "locationAddress");
            _ejUserId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int16, "ejUserId");
            _name = new ZenreTix.Data.SQL.StringFieldInfo(this, ZenreTix.Data.FieldDataType.String, "name");
            _firstname = new ZenreTix.Data.SQL.StringFieldInfo(this, ZenreTix.Data.FieldDataType.String, "firstname");
            _middleName = new ZenreTix.Data.SQL.StringFieldInfo(this, ZenreTix.Data.FieldDataType.String, "middleName");
            _lastname = new ZenreTix.Data.SQL.StringFieldInfo(this, ZenreTix.Data.FieldDataType.String, "lastname");
            _contactId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int16, "contactId");
            _registered = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "registered");
            _registeredAssociateId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "registered_associate_id");

            // Every field created above has to be passed here. A field that is left out is still
            // returned by its property, but it is unknown to the base TableInfo's registered field
            // set.
            RegisterFields(
                _associateHistoryId,
                _associateId,
                _groupId,
                _personId,
                _type,
                _originalRegistered,
                _locationAddress,
                _ejUserId,
                _name,
                _firstname,
                _middleName,
                _lastname,
                _contactId,
                _registered,
                _registeredAssociateId
                );
        }
        #endregion

        #region Properties
        /// <summary>
        /// Identificator of the record
        /// </summary>
        public ZenreTix.Data.SQL.Int32FieldInfo AssociateHistoryId
        {
            get
            {
                return _associateHistoryId;
            }
        }
        /// <summary>
        /// ID of the associate that created the group component
        /// </summary>
        public ZenreTix.Data.SQL.Int32FieldInfo AssociateId
        {
            get
            {
                return _associateId;
            }
        }
        /// <summary>
        /// ID of the Group
        /// </summary>
        public ZenreTix.Data.SQL.Int32FieldInfo GroupId
        {
            get
            {
                return _groupId;
            }
        }
        /// <summary>
        /// ID of the group member
        /// </summary>
        public ZenreTix.Data.SQL.Int32FieldInfo PersonId
        {
            get
            {
                return _personId;
            }
        }
        /// <summary>
        /// type od data. 0 = associate, 1 = department, 2 = employee
        /// </summary>
        public ZenreTix.Data.SQL.AssociateTypeFieldInfo Type
        {
            get
            {
                return _type;
            }
        }
        /// <summary>
        /// Date and time on when the group component was created
        /// </summary>
        public ZenreTix.Data.SQL.DateTimeFieldInfo OriginalRegistered
        {
            get
            {
                return _originalRegistered;
            }
        }
        /// <summary>
        /// Text to associate with database change
        /// </summary>
        public ZenreTix.Data.SQL.StringFieldInfo LocationAddress
        {
            get
            {
                return _locationAddress;
            }
        }
        /// <summary>
        /// User Id, If this is a User Assosiate, else null
        /// </summary>
        public ZenreTix.Data.SQL.Int32FieldInfo EjUserId
        {
            get
            {
                return _ejUserId;
            }
        }
        /// <summary>
        /// Associate Name, only filled if associate has been deleted.
        /// </summary>
        public ZenreTix.Data.SQL.StringFieldInfo Name
        {
            get
            {
                return _name;
            }
        }
        /// <summary>
        /// Firstname of person that has been deleted
        /// </summary>
        public ZenreTix.Data.SQL.StringFieldInfo Firstname
        {
            get
            {
                return _firstname;
            }
        }
        /// <summary>
        /// Middle name of person that has been deleted
        /// </summary>
        public ZenreTix.Data.SQL.StringFieldInfo MiddleName
        {
            get
            {
                return _middleName;
            }
        }
        /// <summary>
        /// Lastname of person that has been deleted
        /// </summary>
        public ZenreTix.Data.SQL.StringFieldInfo Lastname
        {
            get
            {
                return _lastname;
            }
        }
        /// <summary>
        /// ID of the Contact
        /// </summary>
        public ZenreTix.Data.SQL.Int32FieldInfo ContactId
        {
            get
            {
                return _contactId;
            }
        }
        /// <summary>
        /// DateTime the member was deleted
        /// </summary>
        public ZenreTix.Data.SQL.DateTimeFieldInfo Registered
        {
            get
            {
                return _registered;
            }
        }
        /// <summary>
        /// ID of the associate that deleted the member
        /// </summary>
        public ZenreTix.Data.SQL.Int32FieldInfo RegisteredAssociateId
        {
            get
            {
                return _registeredAssociateId;
            }
        }
        /// <summary>
        /// Starts an SQL statement with an INNER JOIN from AssociateHistory on RegisteredAssociateId to Associate on AssociateId
        /// </summary>
        public ZenreTix.Data.SQL.TargetedInnerJoin<ZenreTix.CRM.Data.AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                // A target descriptor is fetched on every read, and a new join object is built
                // each time. Callers must not expect two reads of this property to return the same
                // instance.
                ZenreTix.CRM.Data.AssociateTableInfo target = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
                // The join condition is built as RegisteredAssociateId equals
                // Associate.AssociateId. Because this is an inner join, history rows whose
                // registered associate has no matching Associate row drop out of the result.
                return new ZenreTix.Data.SQL.TargetedInnerJoin<ZenreTix.CRM.Data.AssociateTableInfo>(this.RegisteredAssociateId.Equal(target.AssociateId));
            }
        }

        #endregion //Properties
    }
    #endregion //TableInfo
    #endregion // Database: associatehistory

    #region Database: attachment
    #region TableInfo
    /// <summary>
    /// Provides type-safe references to table or column names in the database.
    /// Use this class when writing database queries using the ZenreTix.Data.Reader classes.
    /// </summary>
    [ZenreTix.Data.SQL.DatabaseTable("attachment")]
    [ExcludeFromCodeCoverage]
    public class AttachmentTableInfo : ZenreTix.Data.SQL.TableInfo
    {
        #region Fields
        [ZenreTix.Data.SQL.DatabaseField("id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _attachmentId;
        [ZenreTix.Data.SQL.DatabaseField("content_type")]
        private readonly ZenreTix.Data.SQL.StringFieldInfo _contentType;
        [ZenreTix.Data.SQL.DatabaseField("name")]
        private readonly ZenreTix.Data.SQL.StringFieldInfo _name;
        [ZenreTix.Data.SQL.DatabaseField("att_size")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _attSize;
        [ZenreTix.Data.SQL.DatabaseField("auth_key")]
        private readonly ZenreTix.Data.SQL.StringFieldInfo _authKey;
        [ZenreTix.Data.SQL.DatabaseField("charset")]
        private readonly ZenreTix.Data.SQL.StringFieldInfo _charset;
        [ZenreTix.Data.SQL.DatabaseField("dbi_agent_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _dbiAgentId;
        [ZenreTix.Data.SQL.DatabaseField("dbi_key")]
        private readonly ZenreTix.Data.SQL.StringFieldInfo _dbiKey;
        [ZenreTix.Data.SQL.DatabaseField("dbi_last_syncronized")]
        private readonly ZenreTix.Data.SQL.DateTimeFieldInfo _dbiLastSyncronized;
        [ZenreTix.Data.SQL.DatabaseField("dbi_last_modified")]
        private readonly ZenreTix.Data.SQL.DateTimeFieldInfo _dbiLastModified;
        [ZenreTix.Data.SQL.DatabaseField("attachment_location_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _attachmentLocationId;

        private ZenreTix.Data.Dictionary.SoTable _definition;

        /// <summary>
        /// The actual name of the attachment table in the database.
        /// </summary>
        public const string DictionaryTableName = "attachment";

        /// <summary>
        /// The actual number of the attachment table in the database.
        /// The number is only unique within the ZenreTix CRM database identified by its DataSource property.
        /// </summary>
        public int DictionaryTableNumber
        {
            get
            {
                return Definition.TableNumber;
            }
        }

        /// <summary>
        /// [OBSOLETED]
        /// This property has been obsoleted and should not be used. Use instance member Definition instead.
        /// </summary>
        [System.Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition
        {
            get
            {
                return ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
            }
        }

        /// <summary>
        /// The ZenreTix Data definition of the attachment table in the database.
        /// </summary>
        public override ZenreTix.Data.Dictionary.SoTable Definition
        {
            get
            {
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
        private object _defLock = new object();
        #endregion

        #region Constructors
        /// <summary>
        /// The base name "attachment" is lower case, matching the DatabaseTable attribute and
        /// DictionaryTableName exactly.
        /// </summary>
        internal AttachmentTableInfo() : base("attachment")
        {
            _attachmentId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "id");
            _contentType = new ZenreTix.Data.SQL.StringFieldInfo(this, ZenreTix.Data.FieldDataType.String, "content_type");
            _name = new ZenreTix.Data.SQL.StringFieldInfo(this, ZenreTix.Data.FieldDataType.String, "name");
            _attSize = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int16, "att_size");
            _authKey = new ZenreTix.Data.SQL.StringFieldInfo(this, ZenreTix.Data.FieldDataType.String, "auth_key");
            _charset = new ZenreTix.Data.SQL.StringFieldInfo(this, ZenreTix.Data.FieldDataType.String, "charset");
            _dbiAgentId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "dbi_agent_id");
            _dbiKey = new ZenreTix.Data.SQL.StringFieldInfo(this, ZenreTix.Data.FieldDataType.String, "dbi_key");
            // The two dbi timestamp columns use DateTimeLess, while the other date columns in
            // these tables use DateTime.
            _dbiLastSyncronized = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTimeLess, "dbi_last_syncronized");
            _dbiLastModified = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTimeLess, "dbi_last_modified");
            _attachmentLocationId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "attachment_location_id");

            RegisterFields(
                _attachmentId,
                _contentType,
                _name,
                _attSize,
                _authKey,
                _charset,
                _dbiAgentId,
                _dbiKey,
                _dbiLastSyncronized,
                _dbiLastModified,
                _attachmentLocationId
                );
        }
        #endregion

        #region Properties
        /// <summary>
        /// Id of the attachment
        /// </summary>
        public ZenreTix.Data.SQL.Int32FieldInfo AttachmentId
        {
            get
            {
                return _attachmentId;
            }
        }
        public ZenreTix.Data.SQL.StringFieldInfo ContentType
        {
            get
            {
                return _contentType;
            }
        }
        public ZenreTix.Data.SQL.StringFieldInfo Name
        {
            get
            {
                return _name;
            }
        }
        public ZenreTix.Data.SQL.Int32FieldInfo AttSize
        {
            get
            {
                return _attSize;
            }
        }
        public ZenreTix.Data.SQL.StringFieldInfo AuthKey
        {
            get
            {
                return _authKey;
            }
        }
        public ZenreTix.Data.SQL.StringFieldInfo Charset
        {
            get
            {
                return _charset;
            }
        }
        public ZenreTix.Data.SQL.Int32FieldInfo DbiAgentId
        {
            get
            {
                return _dbiAgentId;
            }
        }
        public ZenreTix.Data.SQL.StringFieldInfo DbiKey
        {
            get
            {
                return _dbiKey;
            }
        }
        /// <summary>
        /// The date this record was last syncronized with the agent
        /// </summary>
        public ZenreTix.Data.SQL.DateTimeFieldInfo DbiLastSyncronized
        {
            get
            {
                return _dbiLastSyncronized;
            }
        }
        /// <summary>
        /// The date this record was last modified, ie the last date this wrecord was either imported or exported.
        /// </summary>
        public ZenreTix.Data.SQL.DateTimeFieldInfo DbiLastModified
        {
            get
            {
                return _dbiLastModified;
            }
        }
        /// <summary>
        /// Id of the attachment location
        /// </summary>
        public ZenreTix.Data.SQL.Int32FieldInfo AttachmentLocationId
        {
            get
            {
                return _attachmentLocationId;
            }
        }
        /// <summary>
        /// Starts an SQL statement with an INNER JOIN from Attachment on DbiAgentId to DbiAgent on DbiAgentId
        /// </summary>
        public ZenreTix.Data.SQL.TargetedInnerJoin<ZenreTix.CRM.Data.DbiAgentTableInfo> DbiAgentId_InnerJoin_DbiAgent
        {
            get
            {
                ZenreTix.CRM.Data.DbiAgentTableInfo target = ZenreTix.Data.TablesInfo.GetDbiAgentTableInfo();
                // This inner join keeps only attachments whose DbiAgentId matches a DbiAgent row.
                // Attachments with no such match are excluded from the result.
                return new ZenreTix.Data.SQL.TargetedInnerJoin<ZenreTix.CRM.Data.DbiAgentTableInfo>(this.DbiAgentId.Equal(target.DbiAgentId));
            }
        }
        /// <summary>
        /// Starts an SQL statement with an INNER JOIN from Attachment on AttachmentLocationId to AttachmentLocation on AttachmentLocationId
        /// </summary>
        public ZenreTix.Data.SQL.TargetedInnerJoin<ZenreTix.CRM.Data.AttachmentLocationTableInfo> AttachmentLocationId_InnerJoin_AttachmentLocation
        {
            get
            {
                ZenreTix.CRM.Data.AttachmentLocationTableInfo target = ZenreTix.Data.TablesInfo.GetAttachmentLocationTableInfo();
                // This inner join keeps only attachments that have a matching AttachmentLocation
                // row. Attachments without a location match are excluded from the result.
                return new ZenreTix.Data.SQL.TargetedInnerJoin<ZenreTix.CRM.Data.AttachmentLocationTableInfo>(this.AttachmentLocationId.Equal(target.AttachmentLocationId));
            }
        }
        /// <summary>
        /// Starts an SQL statement with a LEFT OUTER JOIN from Attachment on AttachmentId to TicketAttachment on AttachmentId
        /// </summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.TicketAttachmentTableInfo> LeftOuterJoin_TicketAttachment_AttachmentId
        {
            get
            {
                ZenreTix.CRM.Data.TicketAttachmentTableInfo target = ZenreTix.Data.TablesInfo.GetTicketAttachmentTableInfo();
                // The left outer joins from here on keep every attachment row. Columns from the
                // joined table are null when nothing references the attachment. Because these are
                // one-to-many, an attachment that is referenced several times appears once per
                // referencing row.
                return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.TicketAttachmentTableInfo>(this.AttachmentId.Equal(target.AttachmentId));
            }
        }
        /// <summary>
        /// Starts an SQL statement with a LEFT OUTER JOIN from Attachment on AttachmentId to EjMessage on BodyAttachment
        /// </summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.EjMessageTableInfo> LeftOuterJoin_EjMessage_BodyAttachment
        {
            get
            {
                ZenreTix.CRM.Data.EjMessageTableInfo target = ZenreTix.Data.TablesInfo.GetEjMessageTableInfo();
                // EjMessage references an attachment in two different columns, BodyAttachment and
                // HtmlBodyAttachment. Each column has its own join property, and the two joins
                // match different message rows.
                return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.EjMessageTableInfo>(this.AttachmentId.Equal(target.BodyAttachment));
            }
        }
        /// <summary>
        /// Starts an SQL statement with a LEFT OUTER JOIN from Attachment on AttachmentId to EjMessage on HtmlBodyAttachment
        /// </summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.EjMessageTableInfo> LeftOuterJoin_EjMessage_HtmlBodyAttachment
        {
            get
            {
                ZenreTix.CRM.Data.EjMessageTableInfo target = ZenreTix.Data.TablesInfo.GetEjMessageTableInfo();
                return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.EjMessageTableInfo>(this.AttachmentId.Equal(target.HtmlBodyAttachment));
            }
        }
        /// <summary>
        /// Starts an SQL statement with a LEFT OUTER JOIN from Attachment on AttachmentId to ReplyTemplateAttachment on AttachmentId
        /// </summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.ReplyTemplateAttachmentTableInfo> LeftOuterJoin_ReplyTemplateAttachment_AttachmentId
        {
            get
            {
                ZenreTix.CRM.Data.ReplyTemplateAttachmentTableInfo target = ZenreTix.Data.TablesInfo.GetReplyTemplateAttachmentTableInfo();
                return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.ReplyTemplateAttachmentTableInfo>(this.AttachmentId.Equal(target.AttachmentId));
            }
        }
        /// <summary>
        /// Starts an SQL statement with a LEFT OUTER JOIN from Attachment on AttachmentId to DocDocument on AttachmentId
        /// </summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.DocDocumentTableInfo> LeftOuterJoin_DocDocument_AttachmentId
        {
            get
            {
                ZenreTix.CRM.Data.DocDocumentTableInfo target = ZenreTix.Data.TablesInfo.GetDocDocumentTableInfo();
                return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.DocDocumentTableInfo>(this.AttachmentId.Equal(target.AttachmentId));
            }
        }
        /// <summary>
        /// Starts an SQL statement with a LEFT OUTER JOIN from Attachment on AttachmentId to KbAttachment on AttachmentId
        /// </summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.KbAttachmentTableInfo> LeftOuterJoin_KbAttachment_AttachmentId
        {
            get
            {
                ZenreTix.CRM.Data.KbAttachmentTableInfo target = ZenreTix.Data.TablesInfo.GetKbAttachmentTableInfo();
                return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.KbAttachmentTableInfo>(this.AttachmentId.Equal(target.AttachmentId));
            }
        }
        /// <summary>
        /// Starts an SQL statement with a LEFT OUTER JOIN from Attachment on AttachmentId to EJUser on PictureId
        /// </summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.EjuserTableInfo> LeftOuterJoin_Ejuser_PictureId
        {
            get
            {
                ZenreTix.CRM.Data.EjuserTableInfo target = ZenreTix.Data.TablesInfo.GetEjuserTableInfo();
                // Here the matching column on the EJUser side is PictureId, not AttachmentId.
                return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.EjuserTableInfo>(this.AttachmentId.Equal(target.PictureId));
            }
        }
        /// <summary>
        /// Starts an SQL statement with a LEFT OUTER JOIN from Attachment on AttachmentId to SPictureEntry on AttachmentId
        /// </summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.SPictureEntryTableInfo> LeftOuterJoin_SPictureEntry_AttachmentId
        {
            get
            {
                ZenreTix.CRM.Data.SPictureEntryTableInfo target = ZenreTix.Data.TablesInfo.GetSPictureEntryTableInfo();
                return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.SPictureEntryTableInfo>(this.AttachmentId.Equal(target.AttachmentId));
            }
        }
        /// <summary>
        /// Starts an SQL statement with a LEFT OUTER JOIN from Attachment on AttachmentId to SAttachment on AttachmentId
        /// </summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.SAttachmentTableInfo> LeftOuterJoin_SAttachment_AttachmentId
        {
            get
            {
                ZenreTix.CRM.Data.SAttachmentTableInfo target = ZenreTix.Data.TablesInfo.GetSAttachmentTableInfo();
                return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.SAttachmentTableInfo>(this.AttachmentId.Equal(target.AttachmentId));
            }
        }
        /// <summary>
        /// Starts an SQL statement with a LEFT OUTER JOIN from Attachment on AttachmentId to EJPackage on AttachmentId
        /// </summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.EjpackageTableInfo> LeftOuterJoin_Ejpackage_AttachmentId
        {
            get
            {
                ZenreTix.CRM.Data.EjpackageTableInfo target = ZenreTix.Data.TablesInfo.GetEjpackageTableInfo();
                return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.EjpackageTableInfo>(this.AttachmentId.Equal(target.AttachmentId));
            }
        }
        /// <summary>
        /// Starts an SQL statement with a LEFT OUTER JOIN from Attachment on AttachmentId to ExternalDocument on AttachmentId
        /// </summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.ExternalDocumentTableInfo> LeftOuterJoin_ExternalDocument_AttachmentId
        {
            get
            {
                ZenreTix.CRM.Data.ExternalDocumentTableInfo target = ZenreTix.Data.TablesInfo.GetExternalDocumentTableInfo();
                return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.ExternalDocumentTableInfo>(this.AttachmentId.Equal(target.AttachmentId));
            }
        }


        #endregion //Properties
    }
    #endregion //TableInfo
    #endregion // Database: attachment

    #region Database: attachment_location
    #region TableInfo
    /// <summary>
    /// Provides type-safe references to table or column names in the database.
    /// Use this class when writing database queries using the ZenreTix.Data.Reader classes.
    /// </summary>
    [ZenreTix.Data.SQL.DatabaseTable("attachment_location")]
    [ExcludeFromCodeCoverage]
    public class AttachmentLocationTableInfo : ZenreTix.Data.SQL.TableInfo
    {
        #region Fields
        [ZenreTix.Data.SQL.DatabaseField("attachment_location_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _attachmentLocationId;
        [ZenreTix.Data.SQL.DatabaseField("path")]
        private readonly ZenreTix.Data.SQL.StringFieldInfo _path;
        [ZenreTix.Data.SQL.DatabaseField("registered")]
        private readonly ZenreTix.Data.SQL.DateTimeFieldInfo _registered;
        [ZenreTix.Data.SQL.DatabaseField("registered_associate_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _registeredAssociateId;
        [ZenreTix.Data.SQL.DatabaseField("updated")]
        private readonly ZenreTix.Data.SQL.DateTimeFieldInfo _updated;
        [ZenreTix.Data.SQL.DatabaseField("updated_associate_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _updatedAssociateId;
        [ZenreTix.Data.SQL.DatabaseField("updatedCount")]
        private readonly ZenreTix.Data.SQL.UInt16FieldInfo _updatedCount;

        private ZenreTix.Data.Dictionary.SoTable _definition;

        /// <summary>
        /// The actual name of the attachment_location table in the database.
        /// </summary>
        public const string DictionaryTableName = "attachment_location";

        /// <summary>
        /// The actual number of the attachment_location table in the database.
        /// The number is only unique within the ZenreTix CRM database identified by its DataSource property.
        /// </summary>
        public int DictionaryTableNumber
        {
            get
            {
                return Definition.TableNumber;
            }
        }

        /// <summary>
        /// [OBSOLETED]
        /// This property has been obsoleted and should not be used. Use instance member Definition instead.
        /// </summary>
        [System.Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition
        {
            get
            {
                return ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
            }
        }

        /// <summary>
        /// The ZenreTix Data definition of the attachment_location table in the database.
        /// </summary>
        public override ZenreTix.Data.Dictionary.SoTable Definition
        {
            get
            {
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
        private object _defLock = new object();
        #endregion

        #region Constructors
        /// <summary>
        /// As with the other descriptors, the base name has to agree with DictionaryTableName and
        /// the DatabaseTable attribute.
        /// </summary>
        internal AttachmentLocationTableInfo() : base("attachment_location")
        {
            _attachmentLocationId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "attachment_location_id");
            _path = new ZenreTix.Data.SQL.StringFieldInfo(this, ZenreTix.Data.FieldDataType.String, "path");
            _registered = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "registered");
            _registeredAssociateId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "registered_associate_id");
            _updated = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "updated");
            _updatedAssociateId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "updated_associate_id");
            // UpdatedCount is unsigned 16-bit, so it only holds values from 0 to 65535.
            _updatedCount = new ZenreTix.Data.SQL.UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.UInt16, "updatedCount");

            RegisterFields(
                _attachmentLocationId,
                _path,
                _registered,
                _registeredAssociateId,
                _updated,
                _updatedAssociateId,
                _updatedCount
                );
        }
        #endregion

        #region Properties
        /// <summary>
        /// Id of the attachment location
        /// </summary>
        public ZenreTix.Data.SQL.Int32FieldInfo AttachmentLocationId
        {
            get
            {
                return _attachmentLocationId;
            }
        }
        /// <summary>
        /// The absolute path of the attachment location
        /// </summary>
        public ZenreTix.Data.SQL.StringFieldInfo Path
        {
            get
            {
                return _path;
            }
        }
        /// <summary>
        /// The date and time that this attachment location record was created
        /// </summary>
        public ZenreTix.Data.SQL.DateTimeFieldInfo Registered
        {
            get
            {
                return _registered;
            }
        }
        /// <summary>
        /// The associate id of the associate that created this record
        /// </summary>
        public ZenreTix.Data.SQL.Int32FieldInfo RegisteredAssociateId
        {
            get
            {
                return _registeredAssociateId;
            }
        }
        /// <summary>
        /// The date and time that this record was last updated
        /// </summary>
        public ZenreTix.Data.SQL.DateTimeFieldInfo Updated
        {
            get
            {
                return _updated;
            }
        }
        /// <summary>
        /// The associate id of the associate that last updated this record
        /// </summary>
        public ZenreTix.Data.SQL.Int32FieldInfo UpdatedAssociateId
        {
            get
            {
                return _updatedAssociateId;
            }
        }
        /// <summary>
        /// Number of documents/attachments that have been updated with this path
        /// </summary>
        public ZenreTix.Data.SQL.UInt16FieldInfo UpdatedCount
        {
            get
            {
                return _updatedCount;
            }
        }
        /// <summary>
        /// Starts an SQL statement with an INNER JOIN from AttachmentLocation on RegisteredAssociateId to Associate on AssociateId
        /// </summary>
        public ZenreTix.Data.SQL.TargetedInnerJoin<ZenreTix.CRM.Data.AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                ZenreTix.CRM.Data.AssociateTableInfo target = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
                // Registered and updated associates each have their own inner join against
                // Associate.AssociateId. Combining both joins in one query needs two Associate
                // targets. Rows without a matching associate are dropped by either join.
                return new ZenreTix.Data.SQL.TargetedInnerJoin<ZenreTix.CRM.Data.AssociateTableInfo>(this.RegisteredAssociateId.Equal(target.AssociateId));
            }
        }
        /// <summary>
        /// Starts an SQL statement with an INNER JOIN from AttachmentLocation on UpdatedAssociateId to Associate on AssociateId
        /// </summary>
        public ZenreTix.Data.SQL.TargetedInnerJoin<ZenreTix.CRM.Data.AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                ZenreTix.CRM.Data.AssociateTableInfo target = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
                return new ZenreTix.Data.SQL.TargetedInnerJoin<ZenreTix.CRM.Data.AssociateTableInfo>(this.UpdatedAssociateId.Equal(target.AssociateId));
            }
        }
        /// <summary>
        /// Starts an SQL statement with a LEFT OUTER JOIN from AttachmentLocation on AttachmentLocationId to Attachment on AttachmentLocationId
        /// </summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.AttachmentTableInfo> LeftOuterJoin_Attachment_AttachmentLocationId
        {
            get
            {
                ZenreTix.CRM.Data.AttachmentTableInfo target = ZenreTix.Data.TablesInfo.GetAttachmentTableInfo();
                // This is the reverse of
                // Attachment.AttachmentLocationId_InnerJoin_AttachmentLocation, but as a left
                // outer join. A location with no attachments still appears once, with null
                // attachment columns, and a location with n attachments appears n times.
                return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.AttachmentTableInfo>(this.AttachmentLocationId.Equal(target.AttachmentLocationId));
            }
        }


        #endregion //Properties
    }
    #endregion //TableInfo
    #endregion // Database: attachment_location
}
