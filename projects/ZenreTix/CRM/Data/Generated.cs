/*
 * Describes the ticket_type and ticket_type_priority tables as objects that query code can use in
 * place of raw column names. Each class builds one typed field descriptor per column in its
 * constructor, registers the whole set with the TableInfo base, and exposes each descriptor
 * through a read-only property. The table definition is looked up by name in
 * QuadaDor.GetCurrent().Dictionary on the first read of Definition and cached in the instance, and
 * DictionaryTableNumber reads through it. Relation properties pair a local field with a field of
 * another table's info object, taken from TablesInfo, to form an inner or left outer join
 * condition, and build a new join object on every read.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data
{
	/// <summary>
	/// Column map for ticket_type with twenty-two columns. It has five inner joins that follow its
	/// own id columns out to status, priority, reply template and associate, and seven left outer
	/// joins that match ticket_type_id against columns in six other tables.
	/// </summary>
	[DatabaseTable("ticket_type")]
	[ExcludeFromCodeCoverage]
	public class TicketTypeTableInfo : TableInfo
	{
		/// <summary>
		/// The key for the dictionary lookup in Definition. It repeats the name given to the
		/// DatabaseTable attribute and to the base constructor, so a rename has to change all three
		/// together.
		/// </summary>
		public const string DictionaryTableName = "ticket_type";

		/// <summary>
		/// Every column name appears twice, once in the DatabaseField attribute and once in the
		/// matching constructor call below, and the two strings are identical for each column here.
		/// </summary>
		[DatabaseField("ticket_type_id")]
		private readonly Int32FieldInfo _ticketTypeId;
		[DatabaseField("name")]
		private readonly StringFieldInfo _name;
		[DatabaseField("rank")]
		private readonly UInt16FieldInfo _rank;
		[DatabaseField("tooltip")]
		private readonly StringFieldInfo _tooltip;
		[DatabaseField("icon")]
		private readonly StringFieldInfo _icon;
		[DatabaseField("default_status")]
		private readonly Int32FieldInfo _defaultStatus;
		[DatabaseField("default_priority")]
		private readonly Int32FieldInfo _defaultPriority;
		[DatabaseField("reply_template")]
		private readonly Int32FieldInfo _replyTemplate;
		[DatabaseField("is_external")]
		private readonly UInt16FieldInfo _isExternal;
		[DatabaseField("registered")]
		private readonly DateTimeFieldInfo _registered;
		[DatabaseField("registered_associate_id")]
		private readonly Int32FieldInfo _registeredAssociateId;
		[DatabaseField("updated")]
		private readonly DateTimeFieldInfo _updated;
		[DatabaseField("updated_associate_id")]
		private readonly Int32FieldInfo _updatedAssociateId;
		/// <summary>
		/// The column name is camel-case, unlike the rest, and is used exactly as written in both
		/// places.
		/// </summary>
		[DatabaseField("updatedCount")]
		private readonly UInt16FieldInfo _updatedCount;
		[DatabaseField("is_default")]
		private readonly UInt16FieldInfo _isDefault;
		[DatabaseField("show_in_new")]
		private readonly UInt16FieldInfo _showInNew;
		[DatabaseField("exclude_signature")]
		private readonly UInt16FieldInfo _excludeSignature;
		[DatabaseField("exclude_email_recipients")]
		private readonly UInt16FieldInfo _excludeEmailRecipients;
		[DatabaseField("external_as_default")]
		private readonly UInt16FieldInfo _externalAsDefault;
		/// <summary>
		/// The only array-valued column in this class, paired with FieldDataType.IntegerArray in
		/// the constructor.
		/// </summary>
		[DatabaseField("visible_for_groups")]
		private readonly Int32ArrayFieldInfo _visibleForGroups;
		[DatabaseField("reply_forward_no_signature")]
		private readonly UInt16FieldInfo _replyForwardNoSignature;
		[DatabaseField("reply_external_as_default")]
		private readonly UInt16FieldInfo _replyExternalAsDefault;

		/// <summary>
		/// Only code in the same assembly can create an instance. Each descriptor is given this, so
		/// it belongs to this table object rather than being shared between tables.
		/// </summary>
		internal TicketTypeTableInfo() : base("ticket_type")
		{
			_ticketTypeId = new Int32FieldInfo(this, FieldDataType.Integer, "ticket_type_id");
			_name = new StringFieldInfo(this, FieldDataType.String, "name");
			_rank = new UInt16FieldInfo(this, FieldDataType.Bit, "rank");
			_tooltip = new StringFieldInfo(this, FieldDataType.String, "tooltip");
			_icon = new StringFieldInfo(this, FieldDataType.String, "icon");
			_defaultStatus = new Int32FieldInfo(this, FieldDataType.Integer, "default_status");
			_defaultPriority = new Int32FieldInfo(this, FieldDataType.Integer, "default_priority");
			_replyTemplate = new Int32FieldInfo(this, FieldDataType.Integer, "reply_template");
			_isExternal = new UInt16FieldInfo(this, FieldDataType.Bit, "is_external");
			_registered = new DateTimeFieldInfo(this, FieldDataType.Datetime, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Integer, "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, FieldDataType.Datetime, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Integer, "updated_associate_id");
			// Within this class it is the only UInt16FieldInfo declared as FieldDataType.UInt16;
			// the other UInt16FieldInfo columns use FieldDataType.Bit.
			_updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");
			_isDefault = new UInt16FieldInfo(this, FieldDataType.Bit, "is_default");
			_showInNew = new UInt16FieldInfo(this, FieldDataType.Bit, "show_in_new");
			_excludeSignature = new UInt16FieldInfo(this, FieldDataType.Bit, "exclude_signature");
			_excludeEmailRecipients = new UInt16FieldInfo(this, FieldDataType.Bit, "exclude_email_recipients");
			_externalAsDefault = new UInt16FieldInfo(this, FieldDataType.Bit, "external_as_default");
			_visibleForGroups = new Int32ArrayFieldInfo(this, FieldDataType.IntegerArray, "visible_for_groups");
			_replyForwardNoSignature = new UInt16FieldInfo(this, FieldDataType.Bit, "reply_forward_no_signature");
			_replyExternalAsDefault = new UInt16FieldInfo(this, FieldDataType.Bit, "reply_external_as_default");
			
			// Hands the base class the full list of descriptors, in declaration order. A new
			// column needs its field, attribute, construction line and an entry in this array, or
			// it stays out of the registered set.
			RegisterFields(new FieldInfo[]{_ticketTypeId, _name, _rank, _tooltip, _icon, _defaultStatus, _defaultPriority, _replyTemplate, _isExternal, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount, _isDefault, _showInNew, _excludeSignature, _excludeEmailRecipients, _externalAsDefault, _visibleForGroups, _replyForwardNoSignature, _replyExternalAsDefault});
		}

		/// <summary>
		/// Each property returns the same descriptor instance on every call, and the join
		/// properties below build their conditions from these.
		/// </summary>
		public Int32FieldInfo TicketTypeId { get { return _ticketTypeId; } }
		public StringFieldInfo Name { get { return _name; } }
		public UInt16FieldInfo Rank { get { return _rank; } }
		public StringFieldInfo Tooltip { get { return _tooltip; } }
		public StringFieldInfo Icon { get { return _icon; } }
		public Int32FieldInfo DefaultStatus { get { return _defaultStatus; } }
		public Int32FieldInfo DefaultPriority { get { return _defaultPriority; } }
		public Int32FieldInfo ReplyTemplate { get { return _replyTemplate; } }
		public UInt16FieldInfo IsExternal { get { return _isExternal; } }
		public DateTimeFieldInfo Registered { get { return _registered; } }
		public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }
		public DateTimeFieldInfo Updated { get { return _updated; } }
		public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }
		public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }
		public UInt16FieldInfo IsDefault { get { return _isDefault; } }
		public UInt16FieldInfo ShowInNew { get { return _showInNew; } }
		public UInt16FieldInfo ExcludeSignature { get { return _excludeSignature; } }
		public UInt16FieldInfo ExcludeEmailRecipients { get { return _excludeEmailRecipients; } }
		public UInt16FieldInfo ExternalAsDefault { get { return _externalAsDefault; } }
		public Int32ArrayFieldInfo VisibleForGroups { get { return _visibleForGroups; } }
		public UInt16FieldInfo ReplyForwardNoSignature { get { return _replyForwardNoSignature; } }
		public UInt16FieldInfo ReplyExternalAsDefault { get { return _replyExternalAsDefault; } }

		// Table Id
		// The number is database specific and the definition object must be updated in case of switch database
		public int DictionaryTableNumber { get { return Definition.TableNumber; } }

		/// <summary>
		/// Because the error flag is true, any reference to this property fails to compile. Its
		/// body looks the table up on every call and skips the cache used by Definition.
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition { get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } }

		/// <summary>
		/// A per-instance lock and cache, so each TableInfo object resolves its own definition.
		/// </summary>
		private object _defLock = new object();
		private SoTable _definition;
		public override SoTable Definition
		{
			get
			{
				// The null test is made before the lock and is not repeated inside it, so callers
				// that see null at the same time each do the lookup in turn, and the last
				// assignment stays. If the dictionary returns null, the cache remains empty and
				// the next read looks the table up again.
				if (_definition == null)
				{
					lock (_defLock)
					{
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}
				// Once a non-null definition is stored, later reads return it without touching
				// QuadaDor again.
				return _definition;
			}
		}

		// Relations

		public TargetedInnerJoin<TicketStatusTableInfo> DefaultStatus_InnerJoin_TicketStatus
		{
			get
			{
				// The target's fields come from the TicketStatusTableInfo object supplied by
				// TablesInfo, so the condition refers to that object's columns.
				TicketStatusTableInfo target = TablesInfo.GetTicketStatusTableInfo();
				// Pairs default_status with the status table's TicketStatusId. For example, a type
				// row whose default_status is 3 matches the status row whose id is 3.
				return new TargetedInnerJoin<TicketStatusTableInfo>
				(
					DefaultStatus.Equal(target.TicketStatusId)
				);
			}
		}

		/// <summary>
		/// Same shape as the status join, here pairing default_priority with TicketPriorityId.
		/// </summary>
		public TargetedInnerJoin<TicketPriorityTableInfo> DefaultPriority_InnerJoin_TicketPriority
		{
			get
			{
				TicketPriorityTableInfo target = TablesInfo.GetTicketPriorityTableInfo();
				return new TargetedInnerJoin<TicketPriorityTableInfo>
				(
					DefaultPriority.Equal(target.TicketPriorityId)
				);
			}
		}

		/// <summary>
		/// Pairs reply_template with the reply template table's ReplyTemplateId.
		/// </summary>
		public TargetedInnerJoin<ReplyTemplateTableInfo> ReplyTemplate_InnerJoin_ReplyTemplate
		{
			get
			{
				ReplyTemplateTableInfo target = TablesInfo.GetReplyTemplateTableInfo();
				return new TargetedInnerJoin<ReplyTemplateTableInfo>
				(
					ReplyTemplate.Equal(target.ReplyTemplateId)
				);
			}
		}

		/// <summary>
		/// This one and the next both target the associate table but use different local columns.
		/// The first tracks who registered the row and the second who last updated it.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
		{
			get
			{
				AssociateTableInfo target = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>
				(
					RegisteredAssociateId.Equal(target.AssociateId)
				);
			}
		}

		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
		{
			get
			{
				AssociateTableInfo target = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>
				(
					UpdatedAssociateId.Equal(target.AssociateId)
				);
			}
		}


		/// <summary>
		/// The direction is reversed here. This table's ticket_type_id is matched against the
		/// TicketType column of the ticket table, so the condition relates one type to the tickets
		/// that carry it.
		/// </summary>
		public TargetedLeftOuterJoin<TicketTableInfo> LeftOuterJoin_Ticket_TicketType
		{
			get
			{
				TicketTableInfo source = TablesInfo.GetTicketTableInfo();
				return new TargetedLeftOuterJoin<TicketTableInfo>
				(
					TicketTypeId.Equal(source.TicketType)
				);
			}
		}

		/// <summary>
		/// Matches ticket_type_id against the mail-in filter table's TicketType column.
		/// </summary>
		public TargetedLeftOuterJoin<MailInFilterTableInfo> LeftOuterJoin_MailInFilter_TicketType
		{
			get
			{
				MailInFilterTableInfo source = TablesInfo.GetMailInFilterTableInfo();
				return new TargetedLeftOuterJoin<MailInFilterTableInfo>
				(
					TicketTypeId.Equal(source.TicketType)
				);
			}
		}

		/// <summary>
		/// The MsFilter side uses its NewTicketType column rather than a column named TicketType.
		/// </summary>
		public TargetedLeftOuterJoin<MsFilterTableInfo> LeftOuterJoin_MsFilter_NewTicketType
		{
			get
			{
				MsFilterTableInfo source = TablesInfo.GetMsFilterTableInfo();
				return new TargetedLeftOuterJoin<MsFilterTableInfo>
				(
					TicketTypeId.Equal(source.NewTicketType)
				);
			}
		}

		/// <summary>
		/// Relates a type to its rows in ticket_type_priority. That table's own
		/// TicketTypeId_InnerJoin_TicketType joins the same pair of columns from the other side.
		/// </summary>
		public TargetedLeftOuterJoin<TicketTypePriorityTableInfo> LeftOuterJoin_TicketTypePriority_TicketTypeId
		{
			get
			{
				TicketTypePriorityTableInfo source = TablesInfo.GetTicketTypePriorityTableInfo();
				return new TargetedLeftOuterJoin<TicketTypePriorityTableInfo>
				(
					TicketTypeId.Equal(source.TicketTypeId)
				);
			}
		}

		/// <summary>
		/// Matches ticket_type_id against TicketTypeId in the ticket type status table.
		/// </summary>
		public TargetedLeftOuterJoin<TicketTypeStatusTableInfo> LeftOuterJoin_TicketTypeStatus_TicketTypeId
		{
			get
			{
				TicketTypeStatusTableInfo source = TablesInfo.GetTicketTypeStatusTableInfo();
				return new TargetedLeftOuterJoin<TicketTypeStatusTableInfo>
				(
					TicketTypeId.Equal(source.TicketTypeId)
				);
			}
		}

		/// <summary>
		/// This table and the next refer to the same relation definition table through different
		/// columns. This one uses SourceTicketTypeId, so the property name tells which end of a
		/// relation is joined.
		/// </summary>
		public TargetedLeftOuterJoin<TicketRelDefTicketTypeTableInfo> LeftOuterJoin_TicketRelDefTicketType_SourceTicketTypeId
		{
			get
			{
				TicketRelDefTicketTypeTableInfo source = TablesInfo.GetTicketRelDefTicketTypeTableInfo();
				return new TargetedLeftOuterJoin<TicketRelDefTicketTypeTableInfo>
				(
					TicketTypeId.Equal(source.SourceTicketTypeId)
				);
			}
		}

		/// <summary>
		/// Same table as above, joined through DestinationTicketTypeId.
		/// </summary>
		public TargetedLeftOuterJoin<TicketRelDefTicketTypeTableInfo> LeftOuterJoin_TicketRelDefTicketType_DestinationTicketTypeId
		{
			get
			{
				TicketRelDefTicketTypeTableInfo source = TablesInfo.GetTicketRelDefTicketTypeTableInfo();
				return new TargetedLeftOuterJoin<TicketRelDefTicketTypeTableInfo>
				(
					TicketTypeId.Equal(source.DestinationTicketTypeId)
				);
			}
		}

	}

	/// <summary>
	/// Column map for ticket_type_priority, with eight columns. Each row holds a ticket type id and
	/// a ticket priority id along with registration and update stamps, and it has inner joins to
	/// both of those tables and to the associate table twice.
	/// </summary>
	[DatabaseTable("ticket_type_priority")]
	[ExcludeFromCodeCoverage]
	public class TicketTypePriorityTableInfo : TableInfo
	{
		/// <summary>
		/// The lookup key for Definition. It has to stay equal to the DatabaseTable attribute and
		/// the base constructor argument.
		/// </summary>
		public const string DictionaryTableName = "ticket_type_priority";

		[DatabaseField("ticket_type_priority_id")]
		private readonly Int32FieldInfo _ticketTypePriorityId;
		[DatabaseField("ticket_type_id")]
		private readonly Int32FieldInfo _ticketTypeId;
		[DatabaseField("ticket_priority_id")]
		private readonly Int32FieldInfo _ticketPriorityId;
		[DatabaseField("registered")]
		private readonly DateTimeFieldInfo _registered;
		[DatabaseField("registered_associate_id")]
		private readonly Int32FieldInfo _registeredAssociateId;
		[DatabaseField("updated")]
		private readonly DateTimeFieldInfo _updated;
		[DatabaseField("updated_associate_id")]
		private readonly Int32FieldInfo _updatedAssociateId;
		[DatabaseField("updatedCount")]
		private readonly UInt16FieldInfo _updatedCount;

		/// <summary>
		/// Same construction pattern as TicketTypeTableInfo: each descriptor is bound to this
		/// instance, then all of them are registered.
		/// </summary>
		internal TicketTypePriorityTableInfo() : base("ticket_type_priority")
		{
			_ticketTypePriorityId = new Int32FieldInfo(this, FieldDataType.Integer, "ticket_type_priority_id");
			_ticketTypeId = new Int32FieldInfo(this, FieldDataType.Integer, "ticket_type_id");
			_ticketPriorityId = new Int32FieldInfo(this, FieldDataType.Integer, "ticket_priority_id");
			_registered = new DateTimeFieldInfo(this, FieldDataType.Datetime, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Integer, "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, FieldDataType.Datetime, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Integer, "updated_associate_id");
			// updatedCount is declared as FieldDataType.UInt16 here as well, matching the column
			// of the same name in ticket_type.
			_updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");
			
			// The array lists all eight descriptors once each, in declaration order. Leaving a
			// column out here would leave it out of the registered set.
			RegisterFields(new FieldInfo[]{_ticketTypePriorityId, _ticketTypeId, _ticketPriorityId, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount});
		}

		public Int32FieldInfo TicketTypePriorityId { get { return _ticketTypePriorityId; } }
		public Int32FieldInfo TicketTypeId { get { return _ticketTypeId; } }
		public Int32FieldInfo TicketPriorityId { get { return _ticketPriorityId; } }
		public DateTimeFieldInfo Registered { get { return _registered; } }
		public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }
		public DateTimeFieldInfo Updated { get { return _updated; } }
		public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }
		public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }

		// Table Id
		// The number is database specific and the definition object must be updated in case of switch database
		public int DictionaryTableNumber { get { return Definition.TableNumber; } }

		/// <summary>
		/// Any reference to this property is a compile error, and its body bypasses the cache
		/// below.
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition { get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } }

		private object _defLock = new object();
		private SoTable _definition;
		public override SoTable Definition
		{
			get
			{
				// Same lazy lookup as in TicketTypeTableInfo: checked before the lock, not
				// re-checked inside it, and retried on later reads while the result is null.
				if (_definition == null)
				{
					lock (_defLock)
					{
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}
				return _definition;
			}
		}

		// Relations

		public TargetedInnerJoin<TicketTypeTableInfo> TicketTypeId_InnerJoin_TicketType
		{
			// Pairs this row's ticket_type_id with TicketTypeId in ticket_type. A row holding 7
			// matches the ticket type whose id is 7.
			get
			{
				TicketTypeTableInfo target = TablesInfo.GetTicketTypeTableInfo();
				return new TargetedInnerJoin<TicketTypeTableInfo>
				(
					TicketTypeId.Equal(target.TicketTypeId)
				);
			}
		}

		public TargetedInnerJoin<TicketPriorityTableInfo> TicketPriorityId_InnerJoin_TicketPriority
		{
			// Pairs ticket_priority_id with the priority table's TicketPriorityId. Together with
			// the join above, it resolves both ends of the pairing.
			get
			{
				TicketPriorityTableInfo target = TablesInfo.GetTicketPriorityTableInfo();
				return new TargetedInnerJoin<TicketPriorityTableInfo>
				(
					TicketPriorityId.Equal(target.TicketPriorityId)
				);
			}
		}

		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
		{
			// This join and the next use the same target table but different local columns, one
			// for the registering associate and one for the updating associate.
			get
			{
				AssociateTableInfo target = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>
				(
					RegisteredAssociateId.Equal(target.AssociateId)
				);
			}
		}

		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
		{
			get
			{
				AssociateTableInfo target = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>
				(
					UpdatedAssociateId.Equal(target.AssociateId)
				);
			}
		}

	}
}
