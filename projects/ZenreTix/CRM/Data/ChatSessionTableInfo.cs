/*
 * Describes the chat_session table as typed column objects for building queries. The internal
 * constructor creates one field descriptor per column, binding each to this table with a data type
 * and column name, then hands them all to RegisterFields in one call. Read-only properties expose
 * those descriptors. The join properties build join conditions to related tables on each read, and
 * the two Idx methods build parameterized filters. Definition lazily loads and caches the
 * dictionary's table definition by name, and DictionaryTableNumber reads through it.
 */
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// The table name "chat_session" appears three times: in this attribute, in the base
    /// constructor call and in DictionaryTableName. The code keeps all three identical, so a rename
    /// has to change every one of them together.
    /// </summary>
    [ZenreTix.Data.SQL.DatabaseTable("chat_session")]
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ChatSessionTableInfo : global::ZenreTix.Data.SQL.TableInfo
    {
        /// <summary>
        /// Maps the id column, which the ChatMessage left outer join matches against. Here and for
        /// every field below, the DatabaseField name equals the name string passed to the field's
        /// constructor, so renaming a column means editing both places.
        /// </summary>
        [ZenreTix.Data.SQL.DatabaseField("id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _chatSessionId;

        [ZenreTix.Data.SQL.DatabaseField("topic_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _topicId;

        [ZenreTix.Data.SQL.DatabaseField("user_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _userId;

        [ZenreTix.Data.SQL.DatabaseField("customer_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _customerId;

        [ZenreTix.Data.SQL.DatabaseField("customer_alias")]
        private readonly ZenreTix.Data.SQL.StringFieldInfo _customerAlias;

        /// <summary>
        /// Status uses a dedicated status field type whose column is declared UShort in the
        /// constructor. IdxStatus and IdxStatusTopicId filter on it with a ChatSessionStatus value.
        /// </summary>
        [ZenreTix.Data.SQL.DatabaseField("status")]
        private readonly ZenreTix.Data.SQL.ChatSessionStatusFieldInfo _status;

        [ZenreTix.Data.SQL.DatabaseField("when_requested")]
        private readonly ZenreTix.Data.SQL.DateTimeFieldInfo _whenRequested;

        [ZenreTix.Data.SQL.DatabaseField("when_started")]
        private readonly ZenreTix.Data.SQL.DateTimeFieldInfo _whenStarted;

        [ZenreTix.Data.SQL.DatabaseField("when_ended")]
        private readonly ZenreTix.Data.SQL.DateTimeFieldInfo _whenEnded;

        [ZenreTix.Data.SQL.DatabaseField("idle")]
        private readonly ZenreTix.Data.SQL.DateTimeFieldInfo _idle;

        [ZenreTix.Data.SQL.DatabaseField("customer_fetch")]
        private readonly ZenreTix.Data.SQL.DateTimeFieldInfo _customerFetch;

        /// <summary>
        /// The field holds the session key column as a plain string descriptor; nothing in this
        /// class gives it special handling.
        /// </summary>
        [ZenreTix.Data.SQL.DatabaseField("session_key")]
        private readonly ZenreTix.Data.SQL.StringFieldInfo _sessionKey;

        [ZenreTix.Data.SQL.DatabaseField("initial_queue_pos")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _initialQueuePos;

        [ZenreTix.Data.SQL.DatabaseField("customer_host")]
        private readonly ZenreTix.Data.SQL.StringFieldInfo _customerHost;

        [ZenreTix.Data.SQL.DatabaseField("alert_level")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _alertLevel;

        [ZenreTix.Data.SQL.DatabaseField("rank")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _rank;

        [ZenreTix.Data.SQL.DatabaseField("name")]
        private readonly ZenreTix.Data.SQL.StringFieldInfo _name;

        [ZenreTix.Data.SQL.DatabaseField("company_name")]
        private readonly ZenreTix.Data.SQL.StringFieldInfo _companyName;

        [ZenreTix.Data.SQL.DatabaseField("email")]
        private readonly ZenreTix.Data.SQL.StringFieldInfo _email;

        [ZenreTix.Data.SQL.DatabaseField("phone")]
        private readonly ZenreTix.Data.SQL.StringFieldInfo _phone;

        [ZenreTix.Data.SQL.DatabaseField("first_message")]
        private readonly ZenreTix.Data.SQL.StringFieldInfo _firstMessage;

        [ZenreTix.Data.SQL.DatabaseField("last_message")]
        private readonly ZenreTix.Data.SQL.StringFieldInfo _lastMessage;

        /// <summary>
        /// Flags, like status, has its own field type and is declared UShort in the constructor.
        /// </summary>
        [ZenreTix.Data.SQL.DatabaseField("flags")]
        private readonly ZenreTix.Data.SQL.ChatSessionFlagsFieldInfo _flags;

        [ZenreTix.Data.SQL.DatabaseField("project_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _projectId;

        [ZenreTix.Data.SQL.DatabaseField("sale_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _saleId;

        [ZenreTix.Data.SQL.DatabaseField("ticket_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _ticketId;

        [ZenreTix.Data.SQL.DatabaseField("contact_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _contactId;

        [ZenreTix.Data.SQL.DatabaseField("transfer_to")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _transferTo;

        /// <summary>
        /// Consented and chatbot_isactive are the only columns using the UInt16 field type, each
        /// declared UShort in the constructor.
        /// </summary>
        [ZenreTix.Data.SQL.DatabaseField("consented")]
        private readonly ZenreTix.Data.SQL.UInt16FieldInfo _consented;

        [ZenreTix.Data.SQL.DatabaseField("chatbot_isactive")]
        private readonly ZenreTix.Data.SQL.UInt16FieldInfo _chatbotIsactive;

        [ZenreTix.Data.SQL.DatabaseField("country")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _country;

        [ZenreTix.Data.SQL.DatabaseField("rating")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _rating;

        /// <summary>
        /// Cached dictionary definition, null until Definition is first read; after that it is
        /// never cleared or replaced.
        /// </summary>
        private ZenreTix.Data.Dictionary.SoTable _definition;
        /// <summary>
        /// Dictionary lookup key used by Definition and by the obsolete RuntimeDefinition.
        /// </summary>
        public const string DictionaryTableName = "chat_session";

        /// <summary>
        /// Has no storage of its own; the first read goes through Definition and so triggers the
        /// dictionary lookup if nothing is cached yet.
        /// </summary>
        public int DictionaryTableNumber
        {
            get { return Definition.TableNumber; }
        }

        /// <summary>
        /// Marked obsolete with error set to true, so any code that references it fails to compile.
        /// Unlike Definition, it would look the table up on every read and cache nothing.
        /// </summary>
        [System.Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition
        {
            get { return ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
        }

        /// <summary>
        /// The first read with _definition still null asks the current QuadaDor's Dictionary for
        /// "chat_session" and stores the result. Every later read returns that stored object, even
        /// if GetCurrent would by then return a different instance.
        /// </summary>
        public override ZenreTix.Data.Dictionary.SoTable Definition
        {
            get
            {
                // The null test runs outside the lock, so several threads can see null at the same
                // time. Each of them then performs the same lookup in turn under the lock, and the
                // last assignment is the one kept.
                if (_definition == null)
                {
                    lock (_defLock)
                    {
                        // There is no second null check inside the lock, so the assignment repeats
                        // for every thread that got past the outer test.
                        _definition = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }

                return _definition;
            }
        }

        /// <summary>
        /// Each instance has its own lock object, so separate ChatSessionTableInfo instances load
        /// and cache their definitions independently. Being a field initializer, it is set before
        /// the base constructor runs.
        /// </summary>
        private object _defLock = new object();

        /// <summary>
        /// Internal, so only code in the same assembly can create instances. The base constructor
        /// receives the table name before any field descriptor is built.
        /// </summary>
        internal ChatSessionTableInfo()
            : base("chat_session")
        {
            // Every descriptor receives this instance as its owning table, a FieldDataType and the
            // column name. RegisterFields at the end depends on all of these assignments having
            // run first.
            _chatSessionId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "id");
            _topicId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "topic_id");
            _userId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "user_id");
            _customerId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "customer_id");
            _customerAlias = new ZenreTix.Data.SQL.StringFieldInfo(this, ZenreTix.Data.FieldDataType.String, "customer_alias");
            // Status passes FieldDataType.UShort to its dedicated field type, matching the storage
            // declared for flags below.
            _status = new ZenreTix.Data.SQL.ChatSessionStatusFieldInfo(this, ZenreTix.Data.FieldDataType.UShort, "status");
            _whenRequested = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "when_requested");
            _whenStarted = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "when_started");
            _whenEnded = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "when_ended");
            _idle = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "idle");
            _customerFetch = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "customer_fetch");
            _sessionKey = new ZenreTix.Data.SQL.StringFieldInfo(this, ZenreTix.Data.FieldDataType.String, "session_key");
            // initial_queue_pos uses the 32-bit field type but declares its data type as Short.
            // The same pairing is used for alert_level, rank, country and rating.
            _initialQueuePos = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Short, "initial_queue_pos");
            _customerHost = new ZenreTix.Data.SQL.StringFieldInfo(this, ZenreTix.Data.FieldDataType.String, "customer_host");
            _alertLevel = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Short, "alert_level");
            _rank = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Short, "rank");
            _name = new ZenreTix.Data.SQL.StringFieldInfo(this, ZenreTix.Data.FieldDataType.String, "name");
            _companyName = new ZenreTix.Data.SQL.StringFieldInfo(this, ZenreTix.Data.FieldDataType.String, "company_name");
            _email = new ZenreTix.Data.SQL.StringFieldInfo(this, ZenreTix.Data.FieldDataType.String, "email");
            _phone = new ZenreTix.Data.SQL.StringFieldInfo(this, ZenreTix.Data.FieldDataType.String, "phone");
            _firstMessage = new ZenreTix.Data.SQL.StringFieldInfo(this, ZenreTix.Data.FieldDataType.String, "first_message");
            _lastMessage = new ZenreTix.Data.SQL.StringFieldInfo(this, ZenreTix.Data.FieldDataType.String, "last_message");
            _flags = new ZenreTix.Data.SQL.ChatSessionFlagsFieldInfo(this, ZenreTix.Data.FieldDataType.UShort, "flags");
            _projectId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "project_id");
            _saleId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "sale_id");
            _ticketId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "ticket_id");
            _contactId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "contact_id");
            _transferTo = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "transfer_to");
            // consented and chatbot_isactive pair the UInt16 field type with FieldDataType.UShort.
            _consented = new ZenreTix.Data.SQL.UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.UShort, "consented");
            _chatbotIsactive = new ZenreTix.Data.SQL.UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.UShort, "chatbot_isactive");
            _country = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Short, "country");
            _rating = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Short, "rating");
            // Passes every descriptor created above exactly once, in the same order as the field
            // declarations. A new column needs its field, its construction line and an entry here.
            RegisterFields(_chatSessionId, _topicId, _userId, _customerId, _customerAlias, _status, _whenRequested, _whenStarted, _whenEnded, _idle, _customerFetch, _sessionKey, _initialQueuePos, _customerHost, _alertLevel, _rank, _name, _companyName, _email, _phone, _firstMessage, _lastMessage, _flags, _projectId, _saleId, _ticketId, _contactId, _transferTo, _consented, _chatbotIsactive, _country, _rating);
        }

        /// <summary>
        /// The column properties below only return the readonly fields assigned in the constructor;
        /// they never create new descriptors.
        /// </summary>
        public ZenreTix.Data.SQL.Int32FieldInfo ChatSessionId
        {
            get { return _chatSessionId; }
        }

        public ZenreTix.Data.SQL.Int32FieldInfo TopicId
        {
            get { return _topicId; }
        }

        public ZenreTix.Data.SQL.Int32FieldInfo UserId
        {
            get { return _userId; }
        }

        public ZenreTix.Data.SQL.Int32FieldInfo CustomerId
        {
            get { return _customerId; }
        }

        public ZenreTix.Data.SQL.StringFieldInfo CustomerAlias
        {
            get { return _customerAlias; }
        }

        public ZenreTix.Data.SQL.ChatSessionStatusFieldInfo Status
        {
            get { return _status; }
        }

        public ZenreTix.Data.SQL.DateTimeFieldInfo WhenRequested
        {
            get { return _whenRequested; }
        }

        public ZenreTix.Data.SQL.DateTimeFieldInfo WhenStarted
        {
            get { return _whenStarted; }
        }

        public ZenreTix.Data.SQL.DateTimeFieldInfo WhenEnded
        {
            get { return _whenEnded; }
        }

        public ZenreTix.Data.SQL.DateTimeFieldInfo Idle
        {
            get { return _idle; }
        }

        public ZenreTix.Data.SQL.DateTimeFieldInfo CustomerFetch
        {
            get { return _customerFetch; }
        }

        public ZenreTix.Data.SQL.StringFieldInfo SessionKey
        {
            get { return _sessionKey; }
        }

        public ZenreTix.Data.SQL.Int32FieldInfo InitialQueuePos
        {
            get { return _initialQueuePos; }
        }

        public ZenreTix.Data.SQL.StringFieldInfo CustomerHost
        {
            get { return _customerHost; }
        }

        public ZenreTix.Data.SQL.Int32FieldInfo AlertLevel
        {
            get { return _alertLevel; }
        }

        public ZenreTix.Data.SQL.Int32FieldInfo Rank
        {
            get { return _rank; }
        }

        public ZenreTix.Data.SQL.StringFieldInfo Name
        {
            get { return _name; }
        }

        public ZenreTix.Data.SQL.StringFieldInfo CompanyName
        {
            get { return _companyName; }
        }

        public ZenreTix.Data.SQL.StringFieldInfo Email
        {
            get { return _email; }
        }

        public ZenreTix.Data.SQL.StringFieldInfo Phone
        {
            get { return _phone; }
        }

        public ZenreTix.Data.SQL.StringFieldInfo FirstMessage
        {
            get { return _firstMessage; }
        }

        public ZenreTix.Data.SQL.StringFieldInfo LastMessage
        {
            get { return _lastMessage; }
        }

        public ZenreTix.Data.SQL.ChatSessionFlagsFieldInfo Flags
        {
            get { return _flags; }
        }

        public ZenreTix.Data.SQL.Int32FieldInfo ProjectId
        {
            get { return _projectId; }
        }

        public ZenreTix.Data.SQL.Int32FieldInfo SaleId
        {
            get { return _saleId; }
        }

        public ZenreTix.Data.SQL.Int32FieldInfo TicketId
        {
            get { return _ticketId; }
        }

        public ZenreTix.Data.SQL.Int32FieldInfo ContactId
        {
            get { return _contactId; }
        }

        public ZenreTix.Data.SQL.Int32FieldInfo TransferTo
        {
            get { return _transferTo; }
        }

        public ZenreTix.Data.SQL.UInt16FieldInfo Consented
        {
            get { return _consented; }
        }

        public ZenreTix.Data.SQL.UInt16FieldInfo ChatbotIsactive
        {
            get { return _chatbotIsactive; }
        }

        public ZenreTix.Data.SQL.Int32FieldInfo Country
        {
            get { return _country; }
        }

        public ZenreTix.Data.SQL.Int32FieldInfo Rating
        {
            get { return _rating; }
        }

        /// <summary>
        /// Each join property builds a new join object on every read. It fetches the target table's
        /// info from TablesInfo and pairs this table's column with the target's key using Equal.
        /// Here TopicId is matched to ChatTopicId.
        /// </summary>
        public ZenreTix.Data.SQL.TargetedInnerJoin<ZenreTix.CRM.Data.ChatTopicTableInfo> TopicId_InnerJoin_ChatTopic
        {
            get
            {
                ZenreTix.CRM.Data.ChatTopicTableInfo chatTopicTable = ZenreTix.Data.TablesInfo.GetChatTopicTableInfo();
                return new ZenreTix.Data.SQL.TargetedInnerJoin<ZenreTix.CRM.Data.ChatTopicTableInfo>(TopicId.Equal(chatTopicTable.ChatTopicId));
            }
        }

        /// <summary>
        /// The first of two joins to Ejuser; this one goes through UserId, while
        /// TransferTo_InnerJoin_Ejuser matches TransferTo against the same EjuserId key.
        /// </summary>
        public ZenreTix.Data.SQL.TargetedInnerJoin<ZenreTix.CRM.Data.EjuserTableInfo> UserId_InnerJoin_Ejuser
        {
            get
            {
                ZenreTix.CRM.Data.EjuserTableInfo ejuserTable = ZenreTix.Data.TablesInfo.GetEjuserTableInfo();
                return new ZenreTix.Data.SQL.TargetedInnerJoin<ZenreTix.CRM.Data.EjuserTableInfo>(UserId.Equal(ejuserTable.EjuserId));
            }
        }

        /// <summary>
        /// CustomerId is matched against PersonId; the join type is parameterized on
        /// PersonTableInfo.
        /// </summary>
        public ZenreTix.Data.SQL.TargetedInnerJoin<ZenreTix.CRM.Data.PersonTableInfo> CustomerId_InnerJoin_Person
        {
            get
            {
                ZenreTix.CRM.Data.PersonTableInfo personTable = ZenreTix.Data.TablesInfo.GetPersonTableInfo();
                return new ZenreTix.Data.SQL.TargetedInnerJoin<ZenreTix.CRM.Data.PersonTableInfo>(CustomerId.Equal(personTable.PersonId));
            }
        }

        /// <summary>
        /// The Project, Sale, Ticket and Contact joins below follow the same pattern, each matching
        /// the like-named id column here to that table's key.
        /// </summary>
        public ZenreTix.Data.SQL.TargetedInnerJoin<ZenreTix.CRM.Data.ProjectTableInfo> ProjectId_InnerJoin_Project
        {
            get
            {
                ZenreTix.CRM.Data.ProjectTableInfo projectTable = ZenreTix.Data.TablesInfo.GetProjectTableInfo();
                return new ZenreTix.Data.SQL.TargetedInnerJoin<ZenreTix.CRM.Data.ProjectTableInfo>(ProjectId.Equal(projectTable.ProjectId));
            }
        }

        public ZenreTix.Data.SQL.TargetedInnerJoin<ZenreTix.CRM.Data.SaleTableInfo> SaleId_InnerJoin_Sale
        {
            get
            {
                ZenreTix.CRM.Data.SaleTableInfo saleTable = ZenreTix.Data.TablesInfo.GetSaleTableInfo();
                return new ZenreTix.Data.SQL.TargetedInnerJoin<ZenreTix.CRM.Data.SaleTableInfo>(SaleId.Equal(saleTable.SaleId));
            }
        }

        public ZenreTix.Data.SQL.TargetedInnerJoin<ZenreTix.CRM.Data.TicketTableInfo> TicketId_InnerJoin_Ticket
        {
            get
            {
                ZenreTix.CRM.Data.TicketTableInfo ticketTable = ZenreTix.Data.TablesInfo.GetTicketTableInfo();
                return new ZenreTix.Data.SQL.TargetedInnerJoin<ZenreTix.CRM.Data.TicketTableInfo>(TicketId.Equal(ticketTable.TicketId));
            }
        }

        public ZenreTix.Data.SQL.TargetedInnerJoin<ZenreTix.CRM.Data.ContactTableInfo> ContactId_InnerJoin_Contact
        {
            get
            {
                ZenreTix.CRM.Data.ContactTableInfo contactTable = ZenreTix.Data.TablesInfo.GetContactTableInfo();
                return new ZenreTix.Data.SQL.TargetedInnerJoin<ZenreTix.CRM.Data.ContactTableInfo>(ContactId.Equal(contactTable.ContactId));
            }
        }

        /// <summary>
        /// Same target and key as UserId_InnerJoin_Ejuser but starts from TransferTo. A query that
        /// needs both would involve the Ejuser table twice.
        /// </summary>
        public ZenreTix.Data.SQL.TargetedInnerJoin<ZenreTix.CRM.Data.EjuserTableInfo> TransferTo_InnerJoin_Ejuser
        {
            get
            {
                ZenreTix.CRM.Data.EjuserTableInfo ejuserTable = ZenreTix.Data.TablesInfo.GetEjuserTableInfo();
                return new ZenreTix.Data.SQL.TargetedInnerJoin<ZenreTix.CRM.Data.EjuserTableInfo>(TransferTo.Equal(ejuserTable.EjuserId));
            }
        }

        /// <summary>
        /// The only outer join here, and the direction is reversed: this table's id is matched
        /// against ChatMessage's SessionId. Under left outer join semantics, a session with no
        /// messages still yields a row, with the ChatMessage columns empty.
        /// </summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.ChatMessageTableInfo> LeftOuterJoin_ChatMessage_SessionId
        {
            get
            {
                ZenreTix.CRM.Data.ChatMessageTableInfo chatMessageTable = ZenreTix.Data.TablesInfo.GetChatMessageTableInfo();
                return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.ChatMessageTableInfo>(ChatSessionId.Equal(chatMessageTable.SessionId));
            }
        }

        /// <summary>
        /// Returns an equality restriction on Status with the value wrapped by S.Parameter, so the
        /// value is passed as a parameter rather than built into the query text.
        /// </summary>
        public ZenreTix.Data.SQL.Restriction IdxStatus(ZenreTix.Data.ChatSessionStatus status)
        {
            return Status.Equal(ZenreTix.Data.S.Parameter(status));
        }

        /// <summary>
        /// Combines two parameterized equalities with And. For example, a status value together
        /// with topicId 7 yields Status equal to the first parameter and TopicId equal to a second
        /// parameter holding 7.
        /// </summary>
        public ZenreTix.Data.SQL.Restriction IdxStatusTopicId(ZenreTix.Data.ChatSessionStatus status, System.Int32 topicId)
        {
            // Status is written first and TopicId second; the And call joins the two restrictions
            // in that order.
            return Status.Equal(ZenreTix.Data.S.Parameter(status)).And(TopicId.Equal(ZenreTix.Data.S.Parameter(topicId)));
        }
    }
}
