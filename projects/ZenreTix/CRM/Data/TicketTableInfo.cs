/*
 * Describes the "ticket" database table to a query-building layer as one typed field object per
 * column, plus ready-made join conditions to related tables. The constructor creates every field
 * with its storage type and column name and hands the whole set to the base class through
 * RegisterFields. The properties then expose those same instances, so callers can build conditions
 * such as ConnectId.Equal(...). Definition resolves the table's runtime dictionary entry by name
 * from QuadaDor.GetCurrent() on first use and caches it per instance. Each join property builds a
 * new condition on every read, pairing a column here with a key column of another table-info
 * object obtained from TablesInfo.
 */
using System;
using System.Diagnostics.CodeAnalysis;  
using System.ComponentModel;
using System.Reflection;

using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using FieldInfo = ZenreTix.Data.SQL.FieldInfo;

namespace ZenreTix.CRM.Data
{
	/// <summary>
	/// The table name "ticket" is written three times: in this attribute, in DictionaryTableName
	/// and in the base constructor call. Nothing in this class ties them together, so a rename has
	/// to change all three.
	/// </summary>
	[ExcludeFromCodeCoverage]
	[DatabaseTable("ticket")]
	public class TicketTableInfo : TableInfo
	{
		/// <summary>
		/// Internal reference to the RuntimeDefinition for the underlying database table
		/// </summary>
		private SoTable _definition;

		#region Constructors and static	declarations
	
		/// <summary>
		/// Key used for the dictionary lookup in both Definition and RuntimeDefinition, so it has
		/// to match the name under which the runtime dictionary knows the table.
		/// </summary>
		public const string DictionaryTableName = "ticket";
		/// <summary>
		/// Goes through Definition, so the first read of this property also performs the lazy
		/// dictionary lookup; if that lookup returns null, reading TableNumber throws a
		/// NullReferenceException.
		/// </summary>
		public int DictionaryTableNumber
		{
			get { return Definition.TableNumber; }
		}

		/// <summary>
		/// Passing true to Obsolete turns any reference to this member into a compile error rather
		/// than a warning, and new hides the base class's static member of the same name. Unlike
		/// Definition, it would perform the dictionary lookup on every call with no caching.
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)] 
		public new static SoTable RuntimeDefinition
		{
			get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
		}

		/// <summary>
		/// The lookup cached in _definition stands in for the base class's definition.
		/// </summary>
		public override SoTable Definition
		{
			get
			{
				// Only a null cache triggers the lookup. If the dictionary itself yields null, the
				// cache stays null and the next read repeats the lookup instead of remembering the
				// miss.
				if(_definition == null)
				{
					// The lock object belongs to this instance, so separate TicketTableInfo
					// objects never wait on each other here.
					lock(_defLock)
					{
						// QuadaDor.GetCurrent() is evaluated only at this first lookup, so the
						// cached entry comes from whatever current context existed then; later
						// reads keep returning that entry even if the current context changes.
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}

				return _definition;
			}
		}

		/// <summary>
		/// Set by a field initializer, which runs before the constructor body, so it exists before
		/// Definition can first be read even though it is declared after it.
		/// </summary>
		private object _defLock = new object();

		#endregion

		/// <summary>
		/// Internal, so instances can only be created from within this assembly. Fields are built
		/// first and registered last: any readonly field not yet assigned when RegisterFields runs
		/// would still be null in the array. To add a column, create its field here, add it to the
		/// array, and declare the attributed field and its property below.
		/// </summary>
		internal TicketTableInfo ()
			: base ("ticket")
		{
			// Each field takes this table as owner, a storage type from FieldDataType and the
			// column name. The field class fixes the value type callers work with, and
			// FieldDataType names the column type. The two are not paired one to one; for example,
			// Int32FieldInfo is used with both Int and BigInt columns further down.
			_ticketId = new Int32FieldInfo (this, FieldDataType.Int, "id");
			_connectId = new Int32FieldInfo (this, FieldDataType.Int, "connect_id");
			_title = new StringFieldInfo (this, FieldDataType.Varchar, "title");
			_createdAt = new DateTimeFieldInfo (this, FieldDataType.CalendarTime, "created_at");
			_lastChanged = new DateTimeFieldInfo (this, FieldDataType.CalendarTime, "last_changed");
			_activate = new DateTimeFieldInfo (this, FieldDataType.CalendarTime, "activate");
			_closedAt = new DateTimeFieldInfo (this, FieldDataType.CalendarTime, "closed_at");
			_createdBy = new Int32FieldInfo (this, FieldDataType.Int, "created_by");
			_author = new StringFieldInfo (this, FieldDataType.Varchar, "author");
			_ownedBy = new Int32FieldInfo (this, FieldDataType.Int, "owned_by");
			_category = new Int32FieldInfo (this, FieldDataType.Int, "category");
			_origCategory = new Int32FieldInfo (this, FieldDataType.Int, "orig_category");
			// slevel, status, read_status and origin are SmallInt columns wrapped in their own
			// field types instead of a plain integer field; how values map is up to those classes.
			_slevel = new TicketSecurityLevelFieldInfo (this, FieldDataType.SmallInt, "slevel");
			_status = new TicketBaseStatusFieldInfo (this, FieldDataType.SmallInt, "status");
			_ticketStatus = new Int32FieldInfo (this, FieldDataType.Int, "ticket_status");
			_custId = new Int32FieldInfo (this, FieldDataType.Int, "cust_id");
			_priority = new Int32FieldInfo (this, FieldDataType.Int, "priority");
			_origPriority = new Int32FieldInfo (this, FieldDataType.Int, "orig_priority");
			_alertLevel = new Int16FieldInfo (this, FieldDataType.TinyInt, "alert_level");
			_alertTimeout = new DateTimeFieldInfo (this, FieldDataType.CalendarTime, "alert_timeout");
			_alertStop = new Int32FieldInfo (this, FieldDataType.BigInt, "alert_stop");
			_readByOwner = new DateTimeFieldInfo (this, FieldDataType.CalendarTime, "read_by_owner");
			_firstReadByOwner = new DateTimeFieldInfo (this, FieldDataType.CalendarTime, "first_read_by_owner");
			_firstReadByUser = new DateTimeFieldInfo (this, FieldDataType.CalendarTime, "first_read_by_user");
			_readByCustomer = new DateTimeFieldInfo (this, FieldDataType.CalendarTime, "read_by_customer");
			_filterId = new Int32FieldInfo (this, FieldDataType.Int, "filter_id");
			_displayFilter = new StringFieldInfo (this, FieldDataType.Varchar, "display_filter");
			_repliedAt = new DateTimeFieldInfo (this, FieldDataType.CalendarTime, "replied_at");
			_timeToReply = new Int32FieldInfo (this, FieldDataType.BigInt, "time_to_reply");
			_timeToClose = new Int32FieldInfo (this, FieldDataType.BigInt, "time_to_close");
			_realTimeToReply = new Int32FieldInfo (this, FieldDataType.BigInt, "real_time_to_reply");
			_realTimeToClose = new Int32FieldInfo (this, FieldDataType.BigInt, "real_time_to_close");
			_readStatus = new TicketReadStatusFieldInfo (this, FieldDataType.SmallInt, "read_status");
			_hasAttachment = new UInt16FieldInfo (this, FieldDataType.SmallInt, "has_attachment");
			_deadline = new DateTimeFieldInfo (this, FieldDataType.CalendarTime, "deadline");
			_filterAddress = new StringFieldInfo (this, FieldDataType.Varchar, "filter_address");
			_dbiAgentId = new Int32FieldInfo (this, FieldDataType.Int, "dbi_agent_id");
			_dbiKey = new StringFieldInfo (this, FieldDataType.Varchar, "dbi_key");
			_dbiLastSyncronized = new DateTimeFieldInfo (this, FieldDataType.CalendarTime, "dbi_last_syncronized");
			_dbiLastModified = new DateTimeFieldInfo (this, FieldDataType.CalendarTime, "dbi_last_modified");
			_origin = new TicketOriginFieldInfo (this, FieldDataType.SmallInt, "origin");
			_timeSpentInternally = new Int32FieldInfo (this, FieldDataType.BigInt, "time_spent_internally");
			_timeSpentExternally = new Int32FieldInfo (this, FieldDataType.BigInt, "time_spent_externally");
			_timeSpentQueue = new Int32FieldInfo (this, FieldDataType.BigInt, "time_spent_queue");
			_realTimeSpentInternally = new Int32FieldInfo (this, FieldDataType.BigInt, "real_time_spent_internally");
			_realTimeSpentExternally = new Int32FieldInfo (this, FieldDataType.BigInt, "real_time_spent_externally");
			_realTimeSpentQueue = new Int32FieldInfo (this, FieldDataType.BigInt, "real_time_spent_queue");
			_timeSpentCalculated = new DateTimeFieldInfo (this, FieldDataType.CalendarTime, "time_spent_calculated");
			_numReplies = new Int32FieldInfo (this, FieldDataType.BigInt, "num_replies");
			_numMessages = new Int32FieldInfo (this, FieldDataType.BigInt, "num_messages");
			_fromAddress = new StringFieldInfo (this, FieldDataType.Varchar, "from_address");
			// The tags column is stored as variable-size binary but exposed through an Int32 array
			// field; converting between the array and the stored bytes is left to
			// Int32ArrayFieldInfo.
			_tags = new Int32ArrayFieldInfo (this, FieldDataType.VarSizeBinary, "tags");
			_contactId = new Int32FieldInfo (this, FieldDataType.Int, "contact_id");
			_language = new StringFieldInfo (this, FieldDataType.Varchar, "language");
			_sentiment = new Int32FieldInfo (this, FieldDataType.BigInt, "sentiment");
			// Column names are passed exactly as the database spells them, so this camelCase name,
			// suggestedCategory_id and origHumanCategory_id keep their mixed case and must not be
			// rewritten to snake_case.
			_sentimentConfidence = new Int32FieldInfo (this, FieldDataType.BigInt, "sentimentConfidence");
			_formSubmissionId = new Int32FieldInfo (this, FieldDataType.Int, "form_submission_id");
			_createdByWorkflowId = new Int32FieldInfo (this, FieldDataType.Int, "created_by_workflow_id");
			_suggestedCategoryId = new Int32FieldInfo (this, FieldDataType.Int, "suggestedCategory_id");
			_origHumanCategoryId = new Int32FieldInfo (this, FieldDataType.Int, "origHumanCategory_id");
			_saleId = new Int32FieldInfo (this, FieldDataType.Int, "sale_id");
			_projectId = new Int32FieldInfo (this, FieldDataType.Int, "project_id");
			_timeSpent = new Int32FieldInfo (this, FieldDataType.BigInt, "time_spent");
			_ticketType = new Int32FieldInfo (this, FieldDataType.Int, "ticket_type");
			// Hands every field created above to the base class in the order they were built. A
			// field that is created but left out of this array is not registered with the base
			// class even though its property below still works.
			RegisterFields (new FieldInfo [] {
				_ticketId,
				_connectId,
				_title,
				_createdAt,
				_lastChanged,
				_activate,
				_closedAt,
				_createdBy,
				_author,
				_ownedBy,
				_category,
				_origCategory,
				_slevel,
				_status,
				_ticketStatus,
				_custId,
				_priority,
				_origPriority,
				_alertLevel,
				_alertTimeout,
				_alertStop,
				_readByOwner,
				_firstReadByOwner,
				_firstReadByUser,
				_readByCustomer,
				_filterId,
				_displayFilter,
				_repliedAt,
				_timeToReply,
				_timeToClose,
				_realTimeToReply,
				_realTimeToClose,
				_readStatus,
				_hasAttachment,
				_deadline,
				_filterAddress,
				_dbiAgentId,
				_dbiKey,
				_dbiLastSyncronized,
				_dbiLastModified,
				_origin,
				_timeSpentInternally,
				_timeSpentExternally,
				_timeSpentQueue,
				_realTimeSpentInternally,
				_realTimeSpentExternally,
				_realTimeSpentQueue,
				_timeSpentCalculated,
				_numReplies,
				_numMessages,
				_fromAddress,
				_tags,
				_contactId,
				_language,
				_sentiment,
				_sentimentConfidence,
				_formSubmissionId,
				_createdByWorkflowId,
				_suggestedCategoryId,
				_origHumanCategoryId,
				_saleId,
				_projectId,
				_timeSpent,
				_ticketType
			});
		}

		/// <summary>
		/// The DatabaseField attribute repeats the constructor's column name as a separate literal,
		/// so both strings have to be kept in step when a column is renamed. Every field below
		/// follows the same pattern: readonly, assigned once in the constructor, and returned by a
		/// getter-only property, so each read yields the same instance.
		/// </summary>
		[DatabaseField("id")]
		private readonly Int32FieldInfo _ticketId;
		/// <summary>
		/// Key column of the table. The self-join through connect_id and every left outer join at
		/// the end match against it.
		/// </summary>
		public Int32FieldInfo TicketId
		{
			get { return _ticketId; }
		}

		[DatabaseField("connect_id")]
		private readonly Int32FieldInfo _connectId;
		public Int32FieldInfo ConnectId
		{
			get { return _connectId; }
		}

		[DatabaseField("title")]
		private readonly StringFieldInfo _title;
		public StringFieldInfo Title
		{
			get { return _title; }
		}

		[DatabaseField("created_at")]
		private readonly DateTimeFieldInfo _createdAt;
		public DateTimeFieldInfo CreatedAt
		{
			get { return _createdAt; }
		}

		[DatabaseField("last_changed")]
		private readonly DateTimeFieldInfo _lastChanged;
		public DateTimeFieldInfo LastChanged
		{
			get { return _lastChanged; }
		}

		[DatabaseField("activate")]
		private readonly DateTimeFieldInfo _activate;
		public DateTimeFieldInfo Activate
		{
			get { return _activate; }
		}

		[DatabaseField("closed_at")]
		private readonly DateTimeFieldInfo _closedAt;
		public DateTimeFieldInfo ClosedAt
		{
			get { return _closedAt; }
		}

		[DatabaseField("created_by")]
		private readonly Int32FieldInfo _createdBy;
		public Int32FieldInfo CreatedBy
		{
			get { return _createdBy; }
		}

		[DatabaseField("author")]
		private readonly StringFieldInfo _author;
		public StringFieldInfo Author
		{
			get { return _author; }
		}

		[DatabaseField("owned_by")]
		private readonly Int32FieldInfo _ownedBy;
		public Int32FieldInfo OwnedBy
		{
			get { return _ownedBy; }
		}

		[DatabaseField("category")]
		private readonly Int32FieldInfo _category;
		public Int32FieldInfo Category
		{
			get { return _category; }
		}

		[DatabaseField("orig_category")]
		private readonly Int32FieldInfo _origCategory;
		public Int32FieldInfo OrigCategory
		{
			get { return _origCategory; }
		}

		[DatabaseField("slevel")]
		private readonly TicketSecurityLevelFieldInfo _slevel;
		public TicketSecurityLevelFieldInfo Slevel
		{
			get { return _slevel; }
		}

		/// <summary>
		/// The SmallInt status column has its own field type, and no join property uses it. The
		/// separate integer ticket_status below is the column joined to the ticket status table.
		/// </summary>
		[DatabaseField("status")]
		private readonly TicketBaseStatusFieldInfo _status;
		public TicketBaseStatusFieldInfo Status
		{
			get { return _status; }
		}

		[DatabaseField("ticket_status")]
		private readonly Int32FieldInfo _ticketStatus;
		public Int32FieldInfo TicketStatus
		{
			get { return _ticketStatus; }
		}

		[DatabaseField("cust_id")]
		private readonly Int32FieldInfo _custId;
		public Int32FieldInfo CustId
		{
			get { return _custId; }
		}

		[DatabaseField("priority")]
		private readonly Int32FieldInfo _priority;
		public Int32FieldInfo Priority
		{
			get { return _priority; }
		}

		[DatabaseField("orig_priority")]
		private readonly Int32FieldInfo _origPriority;
		public Int32FieldInfo OrigPriority
		{
			get { return _origPriority; }
		}

		/// <summary>
		/// An Int16 field over a TinyInt column; the field class, not the storage type, decides the
		/// value type callers see.
		/// </summary>
		[DatabaseField("alert_level")]
		private readonly Int16FieldInfo _alertLevel;
		public Int16FieldInfo AlertLevel
		{
			get { return _alertLevel; }
		}

		[DatabaseField("alert_timeout")]
		private readonly DateTimeFieldInfo _alertTimeout;
		public DateTimeFieldInfo AlertTimeout
		{
			get { return _alertTimeout; }
		}

		[DatabaseField("alert_stop")]
		private readonly Int32FieldInfo _alertStop;
		public Int32FieldInfo AlertStop
		{
			get { return _alertStop; }
		}

		[DatabaseField("read_by_owner")]
		private readonly DateTimeFieldInfo _readByOwner;
		public DateTimeFieldInfo ReadByOwner
		{
			get { return _readByOwner; }
		}

		[DatabaseField("first_read_by_owner")]
		private readonly DateTimeFieldInfo _firstReadByOwner;
		public DateTimeFieldInfo FirstReadByOwner
		{
			get { return _firstReadByOwner; }
		}

		[DatabaseField("first_read_by_user")]
		private readonly DateTimeFieldInfo _firstReadByUser;
		public DateTimeFieldInfo FirstReadByUser
		{
			get { return _firstReadByUser; }
		}

		[DatabaseField("read_by_customer")]
		private readonly DateTimeFieldInfo _readByCustomer;
		public DateTimeFieldInfo ReadByCustomer
		{
			get { return _readByCustomer; }
		}

		[DatabaseField("filter_id")]
		private readonly Int32FieldInfo _filterId;
		public Int32FieldInfo FilterId
		{
			get { return _filterId; }
		}

		[DatabaseField("display_filter")]
		private readonly StringFieldInfo _displayFilter;
		public StringFieldInfo DisplayFilter
		{
			get { return _displayFilter; }
		}

		[DatabaseField("replied_at")]
		private readonly DateTimeFieldInfo _repliedAt;
		public DateTimeFieldInfo RepliedAt
		{
			get { return _repliedAt; }
		}

		[DatabaseField("time_to_reply")]
		private readonly Int32FieldInfo _timeToReply;
		public Int32FieldInfo TimeToReply
		{
			get { return _timeToReply; }
		}

		[DatabaseField("time_to_close")]
		private readonly Int32FieldInfo _timeToClose;
		public Int32FieldInfo TimeToClose
		{
			get { return _timeToClose; }
		}

		[DatabaseField("real_time_to_reply")]
		private readonly Int32FieldInfo _realTimeToReply;
		public Int32FieldInfo RealTimeToReply
		{
			get { return _realTimeToReply; }
		}

		[DatabaseField("real_time_to_close")]
		private readonly Int32FieldInfo _realTimeToClose;
		public Int32FieldInfo RealTimeToClose
		{
			get { return _realTimeToClose; }
		}

		[DatabaseField("read_status")]
		private readonly TicketReadStatusFieldInfo _readStatus;
		public TicketReadStatusFieldInfo ReadStatus
		{
			get { return _readStatus; }
		}

		/// <summary>
		/// An unsigned 16-bit field over a SmallInt column, the only UInt16FieldInfo in this table.
		/// </summary>
		[DatabaseField("has_attachment")]
		private readonly UInt16FieldInfo _hasAttachment;
		public UInt16FieldInfo HasAttachment
		{
			get { return _hasAttachment; }
		}

		[DatabaseField("deadline")]
		private readonly DateTimeFieldInfo _deadline;
		public DateTimeFieldInfo Deadline
		{
			get { return _deadline; }
		}

		[DatabaseField("filter_address")]
		private readonly StringFieldInfo _filterAddress;
		public StringFieldInfo FilterAddress
		{
			get { return _filterAddress; }
		}

		[DatabaseField("dbi_agent_id")]
		private readonly Int32FieldInfo _dbiAgentId;
		public Int32FieldInfo DbiAgentId
		{
			get { return _dbiAgentId; }
		}

		[DatabaseField("dbi_key")]
		private readonly StringFieldInfo _dbiKey;
		public StringFieldInfo DbiKey
		{
			get { return _dbiKey; }
		}

		[DatabaseField("dbi_last_syncronized")]
		private readonly DateTimeFieldInfo _dbiLastSyncronized;
		public DateTimeFieldInfo DbiLastSyncronized
		{
			get { return _dbiLastSyncronized; }
		}

		[DatabaseField("dbi_last_modified")]
		private readonly DateTimeFieldInfo _dbiLastModified;
		public DateTimeFieldInfo DbiLastModified
		{
			get { return _dbiLastModified; }
		}

		[DatabaseField("origin")]
		private readonly TicketOriginFieldInfo _origin;
		public TicketOriginFieldInfo Origin
		{
			get { return _origin; }
		}

		[DatabaseField("time_spent_internally")]
		private readonly Int32FieldInfo _timeSpentInternally;
		public Int32FieldInfo TimeSpentInternally
		{
			get { return _timeSpentInternally; }
		}

		[DatabaseField("time_spent_externally")]
		private readonly Int32FieldInfo _timeSpentExternally;
		public Int32FieldInfo TimeSpentExternally
		{
			get { return _timeSpentExternally; }
		}

		[DatabaseField("time_spent_queue")]
		private readonly Int32FieldInfo _timeSpentQueue;
		public Int32FieldInfo TimeSpentQueue
		{
			get { return _timeSpentQueue; }
		}

		[DatabaseField("real_time_spent_internally")]
		private readonly Int32FieldInfo _realTimeSpentInternally;
		public Int32FieldInfo RealTimeSpentInternally
		{
			get { return _realTimeSpentInternally; }
		}

		[DatabaseField("real_time_spent_externally")]
		private readonly Int32FieldInfo _realTimeSpentExternally;
		public Int32FieldInfo RealTimeSpentExternally
		{
			get { return _realTimeSpentExternally; }
		}

		[DatabaseField("real_time_spent_queue")]
		private readonly Int32FieldInfo _realTimeSpentQueue;
		public Int32FieldInfo RealTimeSpentQueue
		{
			get { return _realTimeSpentQueue; }
		}

		[DatabaseField("time_spent_calculated")]
		private readonly DateTimeFieldInfo _timeSpentCalculated;
		public DateTimeFieldInfo TimeSpentCalculated
		{
			get { return _timeSpentCalculated; }
		}

		[DatabaseField("num_replies")]
		private readonly Int32FieldInfo _numReplies;
		public Int32FieldInfo NumReplies
		{
			get { return _numReplies; }
		}

		[DatabaseField("num_messages")]
		private readonly Int32FieldInfo _numMessages;
		public Int32FieldInfo NumMessages
		{
			get { return _numMessages; }
		}

		[DatabaseField("from_address")]
		private readonly StringFieldInfo _fromAddress;
		public StringFieldInfo FromAddress
		{
			get { return _fromAddress; }
		}

		/// <summary>
		/// Returns the array-valued field, whose conditions work on the packed binary column
		/// described in the constructor.
		/// </summary>
		[DatabaseField("tags")]
		private readonly Int32ArrayFieldInfo _tags;
		public Int32ArrayFieldInfo Tags
		{
			get { return _tags; }
		}

		[DatabaseField("contact_id")]
		private readonly Int32FieldInfo _contactId;
		public Int32FieldInfo ContactId
		{
			get { return _contactId; }
		}

		[DatabaseField("language")]
		private readonly StringFieldInfo _language;
		public StringFieldInfo Language
		{
			get { return _language; }
		}

		[DatabaseField("sentiment")]
		private readonly Int32FieldInfo _sentiment;
		public Int32FieldInfo Sentiment
		{
			get { return _sentiment; }
		}

		[DatabaseField("sentimentConfidence")]
		private readonly Int32FieldInfo _sentimentConfidence;
		public Int32FieldInfo SentimentConfidence
		{
			get { return _sentimentConfidence; }
		}

		[DatabaseField("form_submission_id")]
		private readonly Int32FieldInfo _formSubmissionId;
		public Int32FieldInfo FormSubmissionId
		{
			get { return _formSubmissionId; }
		}

		[DatabaseField("created_by_workflow_id")]
		private readonly Int32FieldInfo _createdByWorkflowId;
		public Int32FieldInfo CreatedByWorkflowId
		{
			get { return _createdByWorkflowId; }
		}

		[DatabaseField("suggestedCategory_id")]
		private readonly Int32FieldInfo _suggestedCategoryId;
		public Int32FieldInfo SuggestedCategoryId
		{
			get { return _suggestedCategoryId; }
		}

		[DatabaseField("origHumanCategory_id")]
		private readonly Int32FieldInfo _origHumanCategoryId;
		public Int32FieldInfo OrigHumanCategoryId
		{
			get { return _origHumanCategoryId; }
		}

		[DatabaseField("sale_id")]
		private readonly Int32FieldInfo _saleId;
		public Int32FieldInfo SaleId
		{
			get { return _saleId; }
		}

		[DatabaseField("project_id")]
		private readonly Int32FieldInfo _projectId;
		public Int32FieldInfo ProjectId
		{
			get { return _projectId; }
		}

		[DatabaseField("time_spent")]
		private readonly Int32FieldInfo _timeSpent;
		public Int32FieldInfo TimeSpent
		{
			get { return _timeSpent; }
		}

		[DatabaseField("ticket_type")]
		private readonly Int32FieldInfo _ticketType;
		public Int32FieldInfo TicketType
		{
			get { return _ticketType; }
		}

		/// <summary>
		/// Joins the ticket table to itself: this instance's connect_id has to equal the id column
		/// of the ticket table info returned by TablesInfo.
		/// </summary>
		public TargetedInnerJoin<TicketTableInfo> ConnectId_InnerJoin_Ticket
		{
			get
			{
				// The right side is fetched from TablesInfo on each read instead of being taken
				// from this instance, and a new join object is built every time.
				TicketTableInfo right = TablesInfo.GetTicketTableInfo ();
				return new TargetedInnerJoin<TicketTableInfo>(ConnectId.Equal(right.TicketId));
			}
		}

		/// <summary>
		/// created_by and owned_by both point at EjuserId, so the same target table can be joined
		/// twice through these two properties, one per column.
		/// </summary>
		public TargetedInnerJoin<EjuserTableInfo> CreatedBy_InnerJoin_Ejuser
		{
			get
			{
				EjuserTableInfo right = TablesInfo.GetEjuserTableInfo ();
				return new TargetedInnerJoin<EjuserTableInfo>(CreatedBy.Equal(right.EjuserId));
			}
		}

		public TargetedInnerJoin<EjuserTableInfo> OwnedBy_InnerJoin_Ejuser
		{
			get
			{
				EjuserTableInfo right = TablesInfo.GetEjuserTableInfo ();
				return new TargetedInnerJoin<EjuserTableInfo>(OwnedBy.Equal(right.EjuserId));
			}
		}

		/// <summary>
		/// Four columns here, category, orig_category, suggestedCategory_id and
		/// origHumanCategory_id, each have their own inner join to EjCategoryId, all built the same
		/// way.
		/// </summary>
		public TargetedInnerJoin<EjCategoryTableInfo> Category_InnerJoin_EjCategory
		{
			get
			{
				EjCategoryTableInfo right = TablesInfo.GetEjCategoryTableInfo ();
				return new TargetedInnerJoin<EjCategoryTableInfo>(Category.Equal(right.EjCategoryId));
			}
		}

		public TargetedInnerJoin<EjCategoryTableInfo> OrigCategory_InnerJoin_EjCategory
		{
			get
			{
				EjCategoryTableInfo right = TablesInfo.GetEjCategoryTableInfo ();
				return new TargetedInnerJoin<EjCategoryTableInfo>(OrigCategory.Equal(right.EjCategoryId));
			}
		}

		/// <summary>
		/// Only ticket_status joins to the status table; the left side is the integer column, not
		/// the SmallInt status field.
		/// </summary>
		public TargetedInnerJoin<TicketStatusTableInfo> TicketStatus_InnerJoin_TicketStatus
		{
			get
			{
				TicketStatusTableInfo right = TablesInfo.GetTicketStatusTableInfo ();
				return new TargetedInnerJoin<TicketStatusTableInfo>(TicketStatus.Equal(right.TicketStatusId));
			}
		}

		/// <summary>
		/// cust_id is matched against PersonId of the person table.
		/// </summary>
		public TargetedInnerJoin<PersonTableInfo> CustId_InnerJoin_Person
		{
			get
			{
				PersonTableInfo right = TablesInfo.GetPersonTableInfo ();
				return new TargetedInnerJoin<PersonTableInfo>(CustId.Equal(right.PersonId));
			}
		}

		/// <summary>
		/// priority and orig_priority both point at TicketPriorityId, giving two separate joins to
		/// the same priority table.
		/// </summary>
		public TargetedInnerJoin<TicketPriorityTableInfo> Priority_InnerJoin_TicketPriority
		{
			get
			{
				TicketPriorityTableInfo right = TablesInfo.GetTicketPriorityTableInfo ();
				return new TargetedInnerJoin<TicketPriorityTableInfo>(Priority.Equal(right.TicketPriorityId));
			}
		}

		public TargetedInnerJoin<TicketPriorityTableInfo> OrigPriority_InnerJoin_TicketPriority
		{
			get
			{
				TicketPriorityTableInfo right = TablesInfo.GetTicketPriorityTableInfo ();
				return new TargetedInnerJoin<TicketPriorityTableInfo>(OrigPriority.Equal(right.TicketPriorityId));
			}
		}

		/// <summary>
		/// filter_id is the only filter-related column with a join; filter_address and
		/// display_filter are plain string columns.
		/// </summary>
		public TargetedInnerJoin<MailInFilterTableInfo> FilterId_InnerJoin_MailInFilter
		{
			get
			{
				MailInFilterTableInfo right = TablesInfo.GetMailInFilterTableInfo ();
				return new TargetedInnerJoin<MailInFilterTableInfo>(FilterId.Equal(right.MailInFilterId));
			}
		}

		/// <summary>
		/// dbi_agent_id joins to the agent table; dbi_key and the two dbi timestamps are plain
		/// columns without joins.
		/// </summary>
		public TargetedInnerJoin<DbiAgentTableInfo> DbiAgentId_InnerJoin_DbiAgent
		{
			get
			{
				DbiAgentTableInfo right = TablesInfo.GetDbiAgentTableInfo ();
				return new TargetedInnerJoin<DbiAgentTableInfo>(DbiAgentId.Equal(right.DbiAgentId));
			}
		}

		/// <summary>
		/// contact_id is matched against ContactId of the contact table.
		/// </summary>
		public TargetedInnerJoin<ContactTableInfo> ContactId_InnerJoin_Contact
		{
			get
			{
				ContactTableInfo right = TablesInfo.GetContactTableInfo ();
				return new TargetedInnerJoin<ContactTableInfo>(ContactId.Equal(right.ContactId));
			}
		}

		public TargetedInnerJoin<FormSubmissionTableInfo> FormSubmissionId_InnerJoin_FormSubmission
		{
			get
			{
				FormSubmissionTableInfo right = TablesInfo.GetFormSubmissionTableInfo ();
				return new TargetedInnerJoin<FormSubmissionTableInfo>(FormSubmissionId.Equal(right.FormSubmissionId));
			}
		}

		/// <summary>
		/// Matches created_by_workflow_id against WorkflowId.
		/// </summary>
		public TargetedInnerJoin<WorkflowTableInfo> CreatedByWorkflowId_InnerJoin_Workflow
		{
			get
			{
				WorkflowTableInfo right = TablesInfo.GetWorkflowTableInfo ();
				return new TargetedInnerJoin<WorkflowTableInfo>(CreatedByWorkflowId.Equal(right.WorkflowId));
			}
		}

		public TargetedInnerJoin<EjCategoryTableInfo> SuggestedCategoryId_InnerJoin_EjCategory
		{
			get
			{
				EjCategoryTableInfo right = TablesInfo.GetEjCategoryTableInfo ();
				return new TargetedInnerJoin<EjCategoryTableInfo>(SuggestedCategoryId.Equal(right.EjCategoryId));
			}
		}

		public TargetedInnerJoin<EjCategoryTableInfo> OrigHumanCategoryId_InnerJoin_EjCategory
		{
			get
			{
				EjCategoryTableInfo right = TablesInfo.GetEjCategoryTableInfo ();
				return new TargetedInnerJoin<EjCategoryTableInfo>(OrigHumanCategoryId.Equal(right.EjCategoryId));
			}
		}

		/// <summary>
		/// sale_id and project_id, below, each join to the key column of their own table.
		/// </summary>
		public TargetedInnerJoin<SaleTableInfo> SaleId_InnerJoin_Sale
		{
			get
			{
				SaleTableInfo right = TablesInfo.GetSaleTableInfo ();
				return new TargetedInnerJoin<SaleTableInfo>(SaleId.Equal(right.SaleId));
			}
		}

		public TargetedInnerJoin<ProjectTableInfo> ProjectId_InnerJoin_Project
		{
			get
			{
				ProjectTableInfo right = TablesInfo.GetProjectTableInfo ();
				return new TargetedInnerJoin<ProjectTableInfo>(ProjectId.Equal(right.ProjectId));
			}
		}

		/// <summary>
		/// ticket_type is matched against TicketTypeId. It is the last inner join; the properties
		/// after it are left outer joins.
		/// </summary>
		public TargetedInnerJoin<TicketTypeTableInfo> TicketType_InnerJoin_TicketType
		{
			get
			{
				TicketTypeTableInfo right = TablesInfo.GetTicketTypeTableInfo ();
				return new TargetedInnerJoin<TicketTypeTableInfo>(TicketType.Equal(right.TicketTypeId));
			}
		}

		/// <summary>
		/// The left outer joins reverse direction: this table's id is always on the left and the
		/// other table's ticket column on the right, so they reach rows that point at a ticket
		/// rather than rows a ticket points at.
		/// </summary>
		public TargetedLeftOuterJoin<EjMessageTableInfo> LeftOuterJoin_EjMessage_TicketId
		{
			get
			{
				EjMessageTableInfo right = TablesInfo.GetEjMessageTableInfo ();
				return new TargetedLeftOuterJoin<EjMessageTableInfo>(TicketId.Equal(right.TicketId));
			}
		}

		public TargetedLeftOuterJoin<TicketStatusHistoryTableInfo> LeftOuterJoin_TicketStatusHistory_TicketId
		{
			get
			{
				TicketStatusHistoryTableInfo right = TablesInfo.GetTicketStatusHistoryTableInfo ();
				return new TargetedLeftOuterJoin<TicketStatusHistoryTableInfo>(TicketId.Equal(right.TicketId));
			}
		}

		public TargetedLeftOuterJoin<TicketCustomersTableInfo> LeftOuterJoin_TicketCustomers_TicketId
		{
			get
			{
				TicketCustomersTableInfo right = TablesInfo.GetTicketCustomersTableInfo ();
				return new TargetedLeftOuterJoin<TicketCustomersTableInfo>(TicketId.Equal(right.TicketId));
			}
		}

		public TargetedLeftOuterJoin<TicketLogTableInfo> LeftOuterJoin_TicketLog_TicketId
		{
			get
			{
				TicketLogTableInfo right = TablesInfo.GetTicketLogTableInfo ();
				return new TargetedLeftOuterJoin<TicketLogTableInfo>(TicketId.Equal(right.TicketId));
			}
		}

		public TargetedLeftOuterJoin<TicketLogChangeTableInfo> LeftOuterJoin_TicketLogChange_TicketId
		{
			get
			{
				TicketLogChangeTableInfo right = TablesInfo.GetTicketLogChangeTableInfo ();
				return new TargetedLeftOuterJoin<TicketLogChangeTableInfo>(TicketId.Equal(right.TicketId));
			}
		}

		public TargetedLeftOuterJoin<TicketLogActionTableInfo> LeftOuterJoin_TicketLogAction_TicketId
		{
			get
			{
				TicketLogActionTableInfo right = TablesInfo.GetTicketLogActionTableInfo ();
				return new TargetedLeftOuterJoin<TicketLogActionTableInfo>(TicketId.Equal(right.TicketId));
			}
		}

		/// <summary>
		/// A second join into the same log-action table, matching the ticket id against OrgTicketId
		/// instead of TicketId.
		/// </summary>
		public TargetedLeftOuterJoin<TicketLogActionTableInfo> LeftOuterJoin_TicketLogAction_OrgTicketId
		{
			get
			{
				TicketLogActionTableInfo right = TablesInfo.GetTicketLogActionTableInfo ();
				return new TargetedLeftOuterJoin<TicketLogActionTableInfo>(TicketId.Equal(right.OrgTicketId));
			}
		}

		public TargetedLeftOuterJoin<NotifyTableInfo> LeftOuterJoin_Notify_TicketId
		{
			get
			{
				NotifyTableInfo right = TablesInfo.GetNotifyTableInfo ();
				return new TargetedLeftOuterJoin<NotifyTableInfo>(TicketId.Equal(right.TicketId));
			}
		}

		public TargetedLeftOuterJoin<ChatSessionTableInfo> LeftOuterJoin_ChatSession_TicketId
		{
			get
			{
				ChatSessionTableInfo right = TablesInfo.GetChatSessionTableInfo ();
				return new TargetedLeftOuterJoin<ChatSessionTableInfo>(TicketId.Equal(right.TicketId));
			}
		}

		public TargetedLeftOuterJoin<SShipmentAddrTableInfo> LeftOuterJoin_SShipmentAddr_TicketId
		{
			get
			{
				SShipmentAddrTableInfo right = TablesInfo.GetSShipmentAddrTableInfo ();
				return new TargetedLeftOuterJoin<SShipmentAddrTableInfo>(TicketId.Equal(right.TicketId));
			}
		}

		public TargetedLeftOuterJoin<OutboxTableInfo> LeftOuterJoin_Outbox_TicketId
		{
			get
			{
				OutboxTableInfo right = TablesInfo.GetOutboxTableInfo ();
				return new TargetedLeftOuterJoin<OutboxTableInfo>(TicketId.Equal(right.TicketId));
			}
		}

		public TargetedLeftOuterJoin<HotlistTableInfo> LeftOuterJoin_Hotlist_TicketId
		{
			get
			{
				HotlistTableInfo right = TablesInfo.GetHotlistTableInfo ();
				return new TargetedLeftOuterJoin<HotlistTableInfo>(TicketId.Equal(right.TicketId));
			}
		}

		/// <summary>
		/// Matches this ticket's id against SourceTicketId; the next property covers
		/// DestinationTicketId, so each direction of a relation is reached through its own join.
		/// </summary>
		public TargetedLeftOuterJoin<TicketRelationTableInfo> LeftOuterJoin_TicketRelation_SourceTicketId
		{
			get
			{
				TicketRelationTableInfo right = TablesInfo.GetTicketRelationTableInfo ();
				return new TargetedLeftOuterJoin<TicketRelationTableInfo>(TicketId.Equal(right.SourceTicketId));
			}
		}

		/// <summary>
		/// Destination side of the relation table, matching this ticket's id against
		/// DestinationTicketId.
		/// </summary>
		public TargetedLeftOuterJoin<TicketRelationTableInfo> LeftOuterJoin_TicketRelation_DestinationTicketId
		{
			get
			{
				TicketRelationTableInfo right = TablesInfo.GetTicketRelationTableInfo ();
				return new TargetedLeftOuterJoin<TicketRelationTableInfo>(TicketId.Equal(right.DestinationTicketId));
			}
		}

	}
}
