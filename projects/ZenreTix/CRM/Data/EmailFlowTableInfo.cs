using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;
using System;
using System.Diagnostics.CodeAnalysis;
#pragma warning disable 1591
#pragma warning disable BC2001

namespace ZenreTix.CRM.Data
{
	///<summary>
	///A specific implementation of the <see cref="TableInfo" /> class that represents the database table email_flow in the runtime database.
	///</summary>
	[DatabaseTable("email_flow")]
	[ExcludeFromCodeCoverage]
	public class EmailFlowTableInfo : TableInfo
	{
		/// <summary>
		/// The <see cref="Int32FieldInfo" /> representing the auto-generated primary key for this table.
		/// </summary>
		[DatabaseField("email_flow_id")] readonly Int32FieldInfo _emailFlowId;

		/// <summary>
		/// The <see cref="Int32FieldInfo" /> representing the foreign key field workflow_id.
		/// </summary>
		[DatabaseField("workflow_id")] readonly Int32FieldInfo _workflowId;

		/// <summary>
		/// The <see cref="Int32FieldInfo" /> representing the foreign key field shipment_type_id.
		/// </summary>
		[DatabaseField("shipment_type_id")] readonly Int32FieldInfo _shipmentTypeId;

		/// <summary>
		/// The <see cref="UInt16FieldInfo" /> representing the field override_consent_subscription.
		/// </summary>
		[DatabaseField("override_consent_subscription")] readonly UInt16FieldInfo _overrideConsentSubscription;

		/// <summary>
		/// The <see cref="DateTimeFieldInfo" /> representing the field registered.
		/// </summary>
		[DatabaseField("registered")] readonly DateTimeFieldInfo _registered;

		/// <summary>
		/// The <see cref="Int32FieldInfo" /> representing the foreign key field registered_associate_id.
		/// </summary>
		[DatabaseField("registered_associate_id")] readonly Int32FieldInfo _registeredAssociateId;

		/// <summary>
		/// The <see cref="DateTimeFieldInfo" /> representing the field updated.
		/// </summary>
		[DatabaseField("updated")] readonly DateTimeFieldInfo _updated;

		/// <summary>
		/// The <see cref="Int32FieldInfo" /> representing the foreign key field updated_associate_id.
		/// </summary>
		[DatabaseField("updated_associate_id")] readonly Int32FieldInfo _updatedAssociateId;

		/// <summary>
		/// The <see cref="UInt16FieldInfo" /> representing the field updatedCount.
		/// </summary>
		[DatabaseField("updatedCount")] readonly UInt16FieldInfo _updatedCount;

		/// <summary>
		/// The <see cref="Int32FieldInfo" /> representing the foreign key field hierarchy_id.
		/// </summary>
		[DatabaseField("hierarchy_id")] readonly Int32FieldInfo _hierarchyId;

		/// <summary>
		/// The <see cref="StringFieldInfo" /> representing the field from_name.
		/// </summary>
		[DatabaseField("from_name")] readonly StringFieldInfo _fromName;

		/// <summary>
		/// The <see cref="StringFieldInfo" /> representing the field from_addr.
		/// </summary>
		[DatabaseField("from_addr")] readonly StringFieldInfo _fromAddr;

		/// <summary>
		/// The <see cref="StringFieldInfo" /> representing the field reply_to_addr.
		/// </summary>
		[DatabaseField("reply_to_addr")] readonly StringFieldInfo _replyToAddr;

		/// <summary>
		/// The <see cref="StringFieldInfo" /> representing the field sms_sender.
		/// </summary>
		[DatabaseField("sms_sender")] readonly StringFieldInfo _smsSender;

		/// <summary>
		/// The <see cref="UInt16FieldInfo" /> representing the field use_timeframe.
		/// </summary>
		[DatabaseField("use_timeframe")] readonly UInt16FieldInfo _useTimeframe;

		/// <summary>
		/// The <see cref="WeekdayFieldInfo" /> representing the field selected_days.
		/// </summary>
		[DatabaseField("selected_days")] readonly WeekdayFieldInfo _selectedDays;

		/// <summary>
		/// The <see cref="DateTimeFieldInfo" /> representing the field timeframe_start.
		/// </summary>
		[DatabaseField("timeframe_start")] readonly DateTimeFieldInfo _timeframeStart;

		/// <summary>
		/// The <see cref="DateTimeFieldInfo" /> representing the field timeframe_end.
		/// </summary>
		[DatabaseField("timeframe_end")] readonly DateTimeFieldInfo _timeframeEnd;

		/// <summary>
		/// The <see cref="UInt16FieldInfo" /> representing the field use_google_analytics.
		/// </summary>
		[DatabaseField("use_google_analytics")] readonly UInt16FieldInfo _useGoogleAnalytics;

		/// <summary>
		/// The <see cref="StringFieldInfo" /> representing the field ga_source.
		/// </summary>
		[DatabaseField("ga_source")] readonly StringFieldInfo _gaSource;

		/// <summary>
		/// The <see cref="StringFieldInfo" /> representing the field ga_campaign.
		/// </summary>
		[DatabaseField("ga_campaign")] readonly StringFieldInfo _gaCampaign;

		/// <summary>
		/// The <see cref="EmailFromTypeFieldInfo" /> representing the field from_type.
		/// </summary>
		[DatabaseField("from_type")] readonly EmailFromTypeFieldInfo _fromType;

		/// <summary>
		/// The <see cref="EmailReplyToTypeFieldInfo" /> representing the field reply_to_type.
		/// </summary>
		[DatabaseField("reply_to_type")] readonly EmailReplyToTypeFieldInfo _replyToType;

		/// <summary>
		/// The <see cref="StringFieldInfo" /> representing the field reply_to_name.
		/// </summary>
		[DatabaseField("reply_to_name")] readonly StringFieldInfo _replyToName;

		/// <summary>
		/// The <see cref="Int32FieldInfo" /> representing the foreign key field main_message_id.
		/// </summary>
		[DatabaseField("main_message_id")] readonly Int32FieldInfo _mainMessageId;

		/// <summary>
		/// The name of the runtime database table.
		/// </summary>
		public const string DictionaryTableName = "email_flow";

		/// <summary>
		/// The corresponding id number of this table in the runtime database.
		/// </summary>
		public Int32 DictionaryTableNumber
		{
			get
			{
				// Reads through Definition, so asking for the table number triggers the dictionary
				// lookup on first use.
				return Definition.TableNumber;
			}
		}

		/// <summary>
		/// The definition of this table in the database dictionary.
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition
		{
			// Marked obsolete as an error, so any reference to this property fails to compile. It
			// would look the table up on every call with no caching.
			get
			{
				return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
			}
		}

		/// <summary>
		/// Cached entry for this instance only, null until Definition is first read.
		/// </summary>
		private SoTable _definition;
		/// <summary>
		/// The definition of this table in the database dictionary.
		/// </summary>
		public override SoTable Definition
		{
			get
			{
				// The dictionary entry is fetched on first read rather than in the constructor, so
				// building the field descriptors never touches the dictionary. The lookup uses
				// whichever QuadaDor is current at that first read, and later reads return the
				// cached entry even if the current one has changed.
				if (_definition == null)
				{
					// The lookup and assignment run under this instance's own lock, not a lock
					// shared across instances.
					lock (_defLock)
					{
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}
				return _definition;
			}
		}

		/// <summary>
		/// Field initializers run before the constructor body, so this lock object exists before
		/// Definition can be read.
		/// </summary>
		private Object _defLock = new Object();

		/// <summary>
		/// Internal, so code outside this assembly cannot create instances.
		/// </summary>
		internal EmailFlowTableInfo()
			: base("email_flow")
		{
			// Each column name string here must match the DatabaseField attribute on the field it
			// is assigned to. The base constructor receives the same table name as
			// DictionaryTableName.
			_emailFlowId = new Int32FieldInfo(this, FieldDataType.Integer, "email_flow_id");
			_workflowId = new Int32FieldInfo(this, FieldDataType.Integer, "workflow_id");
			_shipmentTypeId = new Int32FieldInfo(this, FieldDataType.Integer, "shipment_type_id");
			// override_consent_subscription, updatedCount, use_timeframe and use_google_analytics
			// all pair UInt16FieldInfo with FieldDataType.Flags.
			_overrideConsentSubscription = new UInt16FieldInfo(this, FieldDataType.Flags, "override_consent_subscription");
			_registered = new DateTimeFieldInfo(this, FieldDataType.SuperDateTime, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Integer, "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, FieldDataType.SuperDateTime, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Integer, "updated_associate_id");
			_updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");
			_hierarchyId = new Int32FieldInfo(this, FieldDataType.Integer, "hierarchy_id");
			_fromName = new StringFieldInfo(this, FieldDataType.String, "from_name");
			_fromAddr = new StringFieldInfo(this, FieldDataType.String, "from_addr");
			_replyToAddr = new StringFieldInfo(this, FieldDataType.String, "reply_to_addr");
			_smsSender = new StringFieldInfo(this, FieldDataType.String, "sms_sender");
			_useTimeframe = new UInt16FieldInfo(this, FieldDataType.Flags, "use_timeframe");
			// selected_days is a Flags column read through WeekdayFieldInfo rather than a plain
			// UInt16FieldInfo.
			_selectedDays = new WeekdayFieldInfo(this, FieldDataType.Flags, "selected_days");
			// timeframe_start and timeframe_end use SuperDateTime, the same type as registered and
			// updated.
			_timeframeStart = new DateTimeFieldInfo(this, FieldDataType.SuperDateTime, "timeframe_start");
			_timeframeEnd = new DateTimeFieldInfo(this, FieldDataType.SuperDateTime, "timeframe_end");
			_useGoogleAnalytics = new UInt16FieldInfo(this, FieldDataType.Flags, "use_google_analytics");
			_gaSource = new StringFieldInfo(this, FieldDataType.String, "ga_source");
			_gaCampaign = new StringFieldInfo(this, FieldDataType.String, "ga_campaign");
			// from_type and reply_to_type are Flags columns with their own descriptor types.
			_fromType = new EmailFromTypeFieldInfo(this, FieldDataType.Flags, "from_type");
			_replyToType = new EmailReplyToTypeFieldInfo(this, FieldDataType.Flags, "reply_to_type");
			_replyToName = new StringFieldInfo(this, FieldDataType.String, "reply_to_name");
			_mainMessageId = new Int32FieldInfo(this, FieldDataType.Integer, "main_message_id");
			// Every descriptor created above is passed here, in declaration order. A descriptor
			// left out of this call is still created but is not registered with the base
			// TableInfo.
			RegisterFields(_emailFlowId, _workflowId, _shipmentTypeId, _overrideConsentSubscription, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount, _hierarchyId, _fromName, _fromAddr, _replyToAddr, _smsSender, _useTimeframe, _selectedDays, _timeframeStart, _timeframeEnd, _useGoogleAnalytics, _gaSource, _gaCampaign, _fromType, _replyToType, _replyToName, _mainMessageId);
		}

		/// <summary>
		/// The <see cref="Int32FieldInfo" /> representing the auto-generated primary key for this table.
		/// </summary>
		public Int32FieldInfo EmailFlowId
		{
			get
			{
				return _emailFlowId;
			}
		}

		/// <summary>
		/// The <see cref="Int32FieldInfo" /> representing the foreign key field workflow_id.
		/// </summary>
		public Int32FieldInfo WorkflowId
		{
			get
			{
				return _workflowId;
			}
		}

		/// <summary>
		/// The <see cref="Int32FieldInfo" /> representing the foreign key field shipment_type_id.
		/// </summary>
		public Int32FieldInfo ShipmentTypeId
		{
			get
			{
				return _shipmentTypeId;
			}
		}

		/// <summary>
		/// The <see cref="UInt16FieldInfo" /> representing the field override_consent_subscription.
		/// </summary>
		public UInt16FieldInfo OverrideConsentSubscription
		{
			get
			{
				return _overrideConsentSubscription;
			}
		}

		/// <summary>
		/// The <see cref="DateTimeFieldInfo" /> representing the field registered.
		/// </summary>
		public DateTimeFieldInfo Registered
		{
			get
			{
				return _registered;
			}
		}

		/// <summary>
		/// The <see cref="Int32FieldInfo" /> representing the foreign key field registered_associate_id.
		/// </summary>
		public Int32FieldInfo RegisteredAssociateId
		{
			get
			{
				return _registeredAssociateId;
			}
		}

		/// <summary>
		/// The <see cref="DateTimeFieldInfo" /> representing the field updated.
		/// </summary>
		public DateTimeFieldInfo Updated
		{
			get
			{
				return _updated;
			}
		}

		/// <summary>
		/// The <see cref="Int32FieldInfo" /> representing the foreign key field updated_associate_id.
		/// </summary>
		public Int32FieldInfo UpdatedAssociateId
		{
			get
			{
				return _updatedAssociateId;
			}
		}

		/// <summary>
		/// The <see cref="UInt16FieldInfo" /> representing the field updatedCount.
		/// </summary>
		public UInt16FieldInfo UpdatedCount
		{
			get
			{
				return _updatedCount;
			}
		}

		/// <summary>
		/// The <see cref="Int32FieldInfo" /> representing the foreign key field hierarchy_id.
		/// </summary>
		public Int32FieldInfo HierarchyId
		{
			get
			{
				return _hierarchyId;
			}
		}

		/// <summary>
		/// The <see cref="StringFieldInfo" /> representing the field from_name.
		/// </summary>
		public StringFieldInfo FromName
		{
			get
			{
				return _fromName;
			}
		}

		/// <summary>
		/// The <see cref="StringFieldInfo" /> representing the field from_addr.
		/// </summary>
		public StringFieldInfo FromAddr
		{
			get
			{
				return _fromAddr;
			}
		}

		/// <summary>
		/// The <see cref="StringFieldInfo" /> representing the field reply_to_addr.
		/// </summary>
		public StringFieldInfo ReplyToAddr
		{
			get
			{
				return _replyToAddr;
			}
		}

		/// <summary>
		/// The <see cref="StringFieldInfo" /> representing the field sms_sender.
		/// </summary>
		public StringFieldInfo SmsSender
		{
			get
			{
				return _smsSender;
			}
		}

		/// <summary>
		/// The <see cref="UInt16FieldInfo" /> representing the field use_timeframe.
		/// </summary>
		public UInt16FieldInfo UseTimeframe
		{
			get
			{
				return _useTimeframe;
			}
		}

		/// <summary>
		/// The <see cref="WeekdayFieldInfo" /> representing the field selected_days.
		/// </summary>
		public WeekdayFieldInfo SelectedDays
		{
			get
			{
				return _selectedDays;
			}
		}

		/// <summary>
		/// The <see cref="DateTimeFieldInfo" /> representing the field timeframe_start.
		/// </summary>
		public DateTimeFieldInfo TimeframeStart
		{
			get
			{
				return _timeframeStart;
			}
		}

		/// <summary>
		/// The <see cref="DateTimeFieldInfo" /> representing the field timeframe_end.
		/// </summary>
		public DateTimeFieldInfo TimeframeEnd
		{
			get
			{
				return _timeframeEnd;
			}
		}

		/// <summary>
		/// The <see cref="UInt16FieldInfo" /> representing the field use_google_analytics.
		/// </summary>
		public UInt16FieldInfo UseGoogleAnalytics
		{
			get
			{
				return _useGoogleAnalytics;
			}
		}

		/// <summary>
		/// The <see cref="StringFieldInfo" /> representing the field ga_source.
		/// </summary>
		public StringFieldInfo GaSource
		{
			get
			{
				return _gaSource;
			}
		}

		/// <summary>
		/// The <see cref="StringFieldInfo" /> representing the field ga_campaign.
		/// </summary>
		public StringFieldInfo GaCampaign
		{
			get
			{
				return _gaCampaign;
			}
		}

		/// <summary>
		/// The <see cref="EmailFromTypeFieldInfo" /> representing the field from_type.
		/// </summary>
		public EmailFromTypeFieldInfo FromType
		{
			get
			{
				return _fromType;
			}
		}

		/// <summary>
		/// The <see cref="EmailReplyToTypeFieldInfo" /> representing the field reply_to_type.
		/// </summary>
		public EmailReplyToTypeFieldInfo ReplyToType
		{
			get
			{
				return _replyToType;
			}
		}

		/// <summary>
		/// The <see cref="StringFieldInfo" /> representing the field reply_to_name.
		/// </summary>
		public StringFieldInfo ReplyToName
		{
			get
			{
				return _replyToName;
			}
		}

		/// <summary>
		/// The <see cref="Int32FieldInfo" /> representing the foreign key field main_message_id.
		/// </summary>
		public Int32FieldInfo MainMessageId
		{
			get
			{
				return _mainMessageId;
			}
		}

		/// <summary>
		/// A <see cref="TargetedInnerJoin{TargetTable}" /> referring to  ON email_flow.workflow_id = workflow.workflow_id.
		/// </summary>
		public TargetedInnerJoin<WorkflowTableInfo> WorkflowId_InnerJoin_Workflow
		{
			get
			{
				// Each read builds a new join object and fetches the target table info from
				// TablesInfo.
				var simpleTable = TablesInfo.GetWorkflowTableInfo();
				// As an inner join, this drops any flow whose workflow_id has no matching workflow
				// row.
				return new TargetedInnerJoin<WorkflowTableInfo>(WorkflowId.Equal(simpleTable.WorkflowId));
			}
		}

		/// <summary>
		/// A <see cref="TargetedInnerJoin{TargetTable}" /> referring to  ON email_flow.shipment_type_id = shipment_type.shipment_type_id.
		/// </summary>
		public TargetedInnerJoin<ShipmentTypeTableInfo> ShipmentTypeId_InnerJoin_ShipmentType
		{
			get
			{
				var simpleTable = TablesInfo.GetShipmentTypeTableInfo();
				return new TargetedInnerJoin<ShipmentTypeTableInfo>(ShipmentTypeId.Equal(simpleTable.ShipmentTypeId));
			}
		}

		/// <summary>
		/// A <see cref="TargetedInnerJoin{TargetTable}" /> referring to  ON email_flow.registered_associate_id = associate.associate_id.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
		{
			get
			{
				// The registered and updated associate joins both target AssociateTableInfo and
				// differ only in the column on this side.
				var simpleTable = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(simpleTable.AssociateId));
			}
		}

		/// <summary>
		/// A <see cref="TargetedInnerJoin{TargetTable}" /> referring to  ON email_flow.updated_associate_id = associate.associate_id.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
		{
			get
			{
				var simpleTable = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(simpleTable.AssociateId));
			}
		}

		/// <summary>
		/// A <see cref="TargetedInnerJoin{TargetTable}" /> referring to  ON email_flow.hierarchy_id = hierarchy.hierarchy_id.
		/// </summary>
		public TargetedInnerJoin<HierarchyTableInfo> HierarchyId_InnerJoin_Hierarchy
		{
			get
			{
				var simpleTable = TablesInfo.GetHierarchyTableInfo();
				return new TargetedInnerJoin<HierarchyTableInfo>(HierarchyId.Equal(simpleTable.HierarchyId));
			}
		}

		/// <summary>
		/// A <see cref="TargetedInnerJoin{TargetTable}" /> referring to  ON email_flow.main_message_id = s_message.s_message_id.
		/// </summary>
		public TargetedInnerJoin<SMessageTableInfo> MainMessageId_InnerJoin_SMessage
		{
			get
			{
				var simpleTable = TablesInfo.GetSMessageTableInfo();
				// As an inner join, this drops any flow whose main_message_id has no matching
				// s_message row.
				return new TargetedInnerJoin<SMessageTableInfo>(MainMessageId.Equal(simpleTable.SMessageId));
			}
		}

		/// <summary>
		/// This is a left outer join from this table's primary key to the child link table, so
		/// every flow is kept. A flow with 3 link rows yields 3 result rows. A flow with none
		/// yields one row whose link columns are null.
		/// </summary>
		public TargetedLeftOuterJoin<EmailFlowContentLinkTableInfo> LeftOuterJoin_EmailFlowContentLink_EmailFlowId
		{
			get
			{
				EmailFlowContentLinkTableInfo tableContent = TablesInfo.GetEmailFlowContentLinkTableInfo();
				// Uses the same equality as EmailFlowId_InnerJoin_EmailFlow on the link table, but
				// keeps flows that have no links.
				return new TargetedLeftOuterJoin<EmailFlowContentLinkTableInfo>(EmailFlowId.Equal(tableContent.EmailFlowId));
			}
		}
	}
}
#pragma warning restore BC2001
#pragma warning restore 1591
