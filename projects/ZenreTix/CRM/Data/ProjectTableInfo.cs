/*
 * Describes the "project" table to the query layer as one field descriptor per column, together
 * with ready-made join conditions to related tables. The constructor creates every descriptor
 * against this instance and passes all of them to RegisterFields, and read-only properties then
 * hand out those same objects. The table's dictionary entry is looked up in
 * QuadaDor.GetCurrent().Dictionary the first time Definition is read, and the result is cached in
 * _definition. Each join property builds a new join object on every read, pairing a column here
 * with a column of a table fetched from TablesInfo.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Microsoft.Extensions.Logging;
using ZenreTix;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Data
{
	/// <summary>
	/// The table name "project" appears in three places that must agree: this attribute, the base
	/// constructor call and DictionaryTableName.
	/// </summary>
	[ExcludeFromCodeCoverage]
	[DatabaseTable("project")]
	public class ProjectTableInfo : TableInfo
	{
		#region Member Variables
		/// <summary>
		/// In each pair below, the attribute's column name and the name passed to the matching
		/// constructor call are the same string, so renaming a column means changing both.
		/// </summary>
		[DatabaseField("project_id")]
		private readonly Int32FieldInfo _projectId;

		[DatabaseField("name")]
		private readonly StringFieldInfo _name;

		[DatabaseField("project_number")]
		private readonly StringFieldInfo _projectNumber;

		[DatabaseField("type_idx")]
		private readonly Int32FieldInfo _typeIdx;

		[DatabaseField("status_idx")]
		private readonly Int32FieldInfo _statusIdx;

		[DatabaseField("associate_id")]
		private readonly Int32FieldInfo _associateId;

		[DatabaseField("text_id")]
		private readonly Int32FieldInfo _textId;

		[DatabaseField("registered")]
		private readonly DateTimeFieldInfo _registered;

		[DatabaseField("registered_associate_id")]
		private readonly Int32FieldInfo _registeredAssociateId;

		[DatabaseField("updated")]
		private readonly DateTimeFieldInfo _updated;

		[DatabaseField("updated_associate_id")]
		private readonly Int32FieldInfo _updatedAssociateId;

		[DatabaseField("userdef_id")]
		private readonly Int32FieldInfo _userdefId;

		[DatabaseField("soundEx")]
		private readonly StringFieldInfo _soundEx;

		[DatabaseField("source")]
		private readonly UInt16FieldInfo _source;

		[DatabaseField("userdef2_id")]
		private readonly Int32FieldInfo _userdef2Id;

		[DatabaseField("postitText_id")]
		private readonly Int32FieldInfo _postitTextId;

		[DatabaseField("updatedCount")]
		private readonly UInt16FieldInfo _updatedCount;

		[DatabaseField("group_id")]
		private readonly Int32FieldInfo _groupId;

		[DatabaseField("tzLocationId")]
		private readonly Int32FieldInfo _tzLocationId;

		/// <summary>
		/// This is the only column held as a plain FieldInfo rather than a typed subclass, and its
		/// matching property exposes that base type too.
		/// </summary>
		[DatabaseField("activeLinks")]
		private readonly FieldInfo _activeLinks;

		[DatabaseField("done")]
		private readonly UInt16FieldInfo _done;

		[DatabaseField("endDate")]
		private readonly DateTimeFieldInfo _endDate;

		[DatabaseField("nextMilestoneDate")]
		private readonly DateTimeFieldInfo _nextMilestoneDate;

		[DatabaseField("nmdAppointment_id")]
		private readonly Int32FieldInfo _nmdAppointmentId;

		[DatabaseField("activeErpLinks")]
		private readonly Int32FieldInfo _activeErpLinks;

		[DatabaseField("event_id")]
		private readonly Int32FieldInfo _eventId;

		[DatabaseField("startDate")]
		private readonly DateTimeFieldInfo _startDate;

		/// <summary>
		/// Stays null until Definition is first read, and is then reused by later reads and by
		/// DictionaryTableNumber.
		/// </summary>
		private ZenreTix.Data.Dictionary.SoTable _definition;
		#endregion

		/// <summary>
		/// Used as the key for the dictionary lookup in both RuntimeDefinition and Definition.
		/// </summary>
		public const string DictionaryTableName = "project";
		/// <summary>
		/// Reads TableNumber through Definition, so the first call here also triggers and caches
		/// the dictionary lookup.
		/// </summary>
		public int DictionaryTableNumber
		{
			get
			{
				return Definition.TableNumber;
			}
		}

		/// <summary>
		/// Because the Obsolete attribute is given true, any code that references this property
		/// fails to compile. Its getter looks the table up again on every call and never caches the
		/// result.
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition
		{
			get
			{
				return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
			}
		}

		/// <summary>
		/// Lazily resolves and caches this table's dictionary entry; every read after the first
		/// cached value returns it without going back to the dictionary.
		/// </summary>
		public override ZenreTix.Data.Dictionary.SoTable Definition
		{
			get
			{
				// If the lookup yields null, the field stays null and the next read performs the
				// lookup again.
				if (_definition == null)
				{
					// The lock uses a per-instance object, so it only serializes lookups made
					// through this particular ProjectTableInfo.
					lock (_defLock)
					{
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}

				return _definition;
			}
		}

		/// <summary>
		/// Although declared after Definition, this field initializer runs before the constructor
		/// body, so the lock object exists before anything can read Definition.
		/// </summary>
		private object _defLock = new object();

		#region Constructor

		/// <summary>
		/// Internal, so instances come from inside this assembly, as TablesInfo's Get...TableInfo
		/// methods do for the other tables. Every descriptor receives this instance as its owner,
		/// so conditions built from it refer to this table.
		/// </summary>
		internal ProjectTableInfo()
			: base("project")
		{
			// Int32 columns use FieldDataType.Long throughout, except activeErpLinks further down.
			_projectId = new Int32FieldInfo(this, FieldDataType.Long, "project_id");

			_name = new StringFieldInfo(this, FieldDataType.String, "name");

			_projectNumber = new StringFieldInfo(this, FieldDataType.String, "project_number");

			_typeIdx = new Int32FieldInfo(this, FieldDataType.Long, "type_idx");

			_statusIdx = new Int32FieldInfo(this, FieldDataType.Long, "status_idx");

			_associateId = new Int32FieldInfo(this, FieldDataType.Long, "associate_id");

			_textId = new Int32FieldInfo(this, FieldDataType.Long, "text_id");

			// Registered and updated use DateTimeMinutes, while endDate, nextMilestoneDate and
			// startDate further down use Date.
			_registered = new DateTimeFieldInfo(this, FieldDataType.DateTimeMinutes, "registered");

			_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Long, "registered_associate_id");

			_updated = new DateTimeFieldInfo(this, FieldDataType.DateTimeMinutes, "updated");

			_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Long, "updated_associate_id");

			_userdefId = new Int32FieldInfo(this, FieldDataType.Long, "userdef_id");

			_soundEx = new StringFieldInfo(this, FieldDataType.String, "soundEx");

			// The UInt16 columns (source, updatedCount, done) are all paired with
			// FieldDataType.Word.
			_source = new UInt16FieldInfo(this, FieldDataType.Word, "source");

			_userdef2Id = new Int32FieldInfo(this, FieldDataType.Long, "userdef2_id");

			_postitTextId = new Int32FieldInfo(this, FieldDataType.Long, "postitText_id");

			_updatedCount = new UInt16FieldInfo(this, FieldDataType.Word, "updatedCount");

			_groupId = new Int32FieldInfo(this, FieldDataType.Long, "group_id");

			_tzLocationId = new Int32FieldInfo(this, FieldDataType.Long, "tzLocationId");

			// The plain FieldInfo for activeLinks is created with FieldDataType.Short.
			_activeLinks = new FieldInfo(this, FieldDataType.Short, "activeLinks");

			_done = new UInt16FieldInfo(this, FieldDataType.Word, "done");

			_endDate = new DateTimeFieldInfo(this, FieldDataType.Date, "endDate");

			_nextMilestoneDate = new DateTimeFieldInfo(this, FieldDataType.Date, "nextMilestoneDate");

			_nmdAppointmentId = new Int32FieldInfo(this, FieldDataType.Long, "nmdAppointment_id");

			// This pairs Int32FieldInfo with FieldDataType.Byte, so the wrapper class alone does
			// not show the width passed for this column.
			_activeErpLinks = new Int32FieldInfo(this, FieldDataType.Byte, "activeErpLinks");

			_eventId = new Int32FieldInfo(this, FieldDataType.Long, "event_id");

			_startDate = new DateTimeFieldInfo(this, FieldDataType.Date, "startDate");

			// This call has to come after all the assignments above, because readonly fields not
			// yet assigned are still null. The list holds all 27 descriptors in declaration order,
			// so a new column needs a field, a constructor line and an entry here.
			RegisterFields(
				_projectId,
				_name,
				_projectNumber,
				_typeIdx,
				_statusIdx,
				_associateId,
				_textId,
				_registered,
				_registeredAssociateId,
				_updated,
				_updatedAssociateId,
				_userdefId,
				_soundEx,
				_source,
				_userdef2Id,
				_postitTextId,
				_updatedCount,
				_groupId,
				_tzLocationId,
				_activeLinks,
				_done,
				_endDate,
				_nextMilestoneDate,
				_nmdAppointmentId,
				_activeErpLinks,
				_eventId,
				_startDate);
		}
		#endregion

		#region Property Wrappers
		/// <summary>
		/// Each wrapper returns the single instance made in the constructor rather than a new
		/// descriptor, so repeated reads give the same object.
		/// </summary>
		public Int32FieldInfo ProjectId
		{
			get
			{
				return _projectId;
			}
		}

		public StringFieldInfo Name
		{
			get
			{
				return _name;
			}
		}

		public StringFieldInfo ProjectNumber
		{
			get
			{
				return _projectNumber;
			}
		}

		public Int32FieldInfo TypeIdx
		{
			get
			{
				return _typeIdx;
			}
		}

		public Int32FieldInfo StatusIdx
		{
			get
			{
				return _statusIdx;
			}
		}

		public Int32FieldInfo AssociateId
		{
			get
			{
				return _associateId;
			}
		}

		public Int32FieldInfo TextId
		{
			get
			{
				return _textId;
			}
		}

		public DateTimeFieldInfo Registered
		{
			get
			{
				return _registered;
			}
		}

		public Int32FieldInfo RegisteredAssociateId
		{
			get
			{
				return _registeredAssociateId;
			}
		}

		public DateTimeFieldInfo Updated
		{
			get
			{
				return _updated;
			}
		}

		public Int32FieldInfo UpdatedAssociateId
		{
			get
			{
				return _updatedAssociateId;
			}
		}

		public Int32FieldInfo UserdefId
		{
			get
			{
				return _userdefId;
			}
		}

		public StringFieldInfo SoundEx
		{
			get
			{
				return _soundEx;
			}
		}

		public UInt16FieldInfo Source
		{
			get
			{
				return _source;
			}
		}

		public Int32FieldInfo Userdef2Id
		{
			get
			{
				return _userdef2Id;
			}
		}

		public Int32FieldInfo PostitTextId
		{
			get
			{
				return _postitTextId;
			}
		}

		public UInt16FieldInfo UpdatedCount
		{
			get
			{
				return _updatedCount;
			}
		}

		public Int32FieldInfo GroupId
		{
			get
			{
				return _groupId;
			}
		}

		public Int32FieldInfo TzLocationId
		{
			get
			{
				return _tzLocationId;
			}
		}

		public FieldInfo ActiveLinks
		{
			get
			{
				return _activeLinks;
			}
		}

		public UInt16FieldInfo Done
		{
			get
			{
				return _done;
			}
		}

		public DateTimeFieldInfo EndDate
		{
			get
			{
				return _endDate;
			}
		}

		public DateTimeFieldInfo NextMilestoneDate
		{
			get
			{
				return _nextMilestoneDate;
			}
		}

		public Int32FieldInfo NmdAppointmentId
		{
			get
			{
				return _nmdAppointmentId;
			}
		}

		public Int32FieldInfo ActiveErpLinks
		{
			get
			{
				return _activeErpLinks;
			}
		}

		public Int32FieldInfo EventId
		{
			get
			{
				return _eventId;
			}
		}

		public DateTimeFieldInfo StartDate
		{
			get
			{
				return _startDate;
			}
		}

		#endregion Property Wrappers

		#region Prearranged Joins

		/// <summary>
		/// Each read calls TablesInfo and builds a new join whose condition is TypeIdx equal to the
		/// project-type table's ProjTypeId. The inner joins in this region start from a reference
		/// column of this table and match it to the key of the table it points at.
		/// </summary>
		public TargetedInnerJoin<ProjTypeTableInfo> TypeIdx_InnerJoin_ProjType
		{
			get
			{
				ProjTypeTableInfo projTypeTable = TablesInfo.GetProjTypeTableInfo();
				return new TargetedInnerJoin<ProjTypeTableInfo>(TypeIdx.Equal(projTypeTable.ProjTypeId));
			}
		}

		public TargetedInnerJoin<ProjStatusTableInfo> StatusIdx_InnerJoin_ProjStatus
		{
			get
			{
				ProjStatusTableInfo projStatusTable = TablesInfo.GetProjStatusTableInfo();
				return new TargetedInnerJoin<ProjStatusTableInfo>(StatusIdx.Equal(projStatusTable.ProjStatusId));
			}
		}

		/// <summary>
		/// AssociateId, RegisteredAssociateId and UpdatedAssociateId all join the associate table
		/// on its AssociateId. They differ only in which project column is compared, so a query
		/// needing two of them joins the associate table twice.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> AssociateId_InnerJoin_Associate
		{
			get
			{
				AssociateTableInfo associateTable = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(AssociateId.Equal(associateTable.AssociateId));
			}
		}

		/// <summary>
		/// TextId and PostitTextId further down both target the text table's TextId, again
		/// differing only in the project column used.
		/// </summary>
		public TargetedInnerJoin<TextTableInfo> TextId_InnerJoin_Text
		{
			get
			{
				TextTableInfo textTable = TablesInfo.GetTextTableInfo();
				return new TargetedInnerJoin<TextTableInfo>(TextId.Equal(textTable.TextId));
			}
		}

		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
		{
			get
			{
				AssociateTableInfo associateTable = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(associateTable.AssociateId));
			}
		}

		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
		{
			get
			{
				AssociateTableInfo associateTable = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(associateTable.AssociateId));
			}
		}

		/// <summary>
		/// The UDProjectSmall and UDProjectLarge joins use different project columns: UserdefId for
		/// the small table and Userdef2Id for the large one.
		/// </summary>
		public TargetedInnerJoin<UDProjectSmallTableInfo> UserdefId_InnerJoin_UDProjectSmall
		{
			get
			{
				UDProjectSmallTableInfo uDProjectSmallTable = TablesInfo.GetUDProjectSmallTableInfo();
				return new TargetedInnerJoin<UDProjectSmallTableInfo>(UserdefId.Equal(uDProjectSmallTable.UdprojectSmallId));
			}
		}

		public TargetedInnerJoin<UDProjectLargeTableInfo> Userdef2Id_InnerJoin_UDProjectLarge
		{
			get
			{
				UDProjectLargeTableInfo uDProjectLargeTable = TablesInfo.GetUDProjectLargeTableInfo();
				return new TargetedInnerJoin<UDProjectLargeTableInfo>(Userdef2Id.Equal(uDProjectLargeTable.UdprojectLargeId));
			}
		}

		public TargetedInnerJoin<TextTableInfo> PostitTextId_InnerJoin_Text
		{
			get
			{
				TextTableInfo textTable = TablesInfo.GetTextTableInfo();
				return new TargetedInnerJoin<TextTableInfo>(PostitTextId.Equal(textTable.TextId));
			}
		}

		public TargetedInnerJoin<UserGroupTableInfo> GroupId_InnerJoin_UserGroup
		{
			get
			{
				UserGroupTableInfo userGroupTable = TablesInfo.GetUserGroupTableInfo();
				return new TargetedInnerJoin<UserGroupTableInfo>(GroupId.Equal(userGroupTable.UserGroupId));
			}
		}

		public TargetedInnerJoin<TZLocationTableInfo> TzLocationId_InnerJoin_TZLocation
		{
			get
			{
				TZLocationTableInfo tZLocationTable = TablesInfo.GetTZLocationTableInfo();
				return new TargetedInnerJoin<TZLocationTableInfo>(TzLocationId.Equal(tZLocationTable.TZLocationId));
			}
		}

		/// <summary>
		/// Matches NmdAppointmentId to the appointment table's own key. The left outer join just
		/// below uses the same table but compares the appointment's ProjectId column instead.
		/// </summary>
		public TargetedInnerJoin<AppointmentTableInfo> NmdAppointmentId_InnerJoin_Appointment
		{
			get
			{
				AppointmentTableInfo appointmentTable = TablesInfo.GetAppointmentTableInfo();
				return new TargetedInnerJoin<AppointmentTableInfo>(NmdAppointmentId.Equal(appointmentTable.AppointmentId));
			}
		}

		/// <summary>
		/// The left outer joins run the other way round: the condition always starts from this
		/// table's ProjectId and compares it with a project reference column on the other table.
		/// </summary>
		public TargetedLeftOuterJoin<AppointmentTableInfo> LeftOuterJoin_Appointment_ProjectId
		{
			get
			{
				AppointmentTableInfo appointmentTable = TablesInfo.GetAppointmentTableInfo();
				return new TargetedLeftOuterJoin<AppointmentTableInfo>(ProjectId.Equal(appointmentTable.ProjectId));
			}
		}

		public TargetedLeftOuterJoin<ProjectMemberTableInfo> LeftOuterJoin_ProjectMember_ProjectId
		{
			get
			{
				ProjectMemberTableInfo projectMemberTable = TablesInfo.GetProjectMemberTableInfo();
				return new TargetedLeftOuterJoin<ProjectMemberTableInfo>(ProjectId.Equal(projectMemberTable.ProjectId));
			}
		}

		public TargetedLeftOuterJoin<SaleTableInfo> LeftOuterJoin_Sale_ProjectId
		{
			get
			{
				SaleTableInfo saleTable = TablesInfo.GetSaleTableInfo();
				return new TargetedLeftOuterJoin<SaleTableInfo>(ProjectId.Equal(saleTable.ProjectId));
			}
		}

		public TargetedLeftOuterJoin<URLTableInfo> LeftOuterJoin_URL_ProjectId
		{
			get
			{
				URLTableInfo uRLTable = TablesInfo.GetURLTableInfo();
				return new TargetedLeftOuterJoin<URLTableInfo>(ProjectId.Equal(uRLTable.ProjectId));
			}
		}

		public TargetedLeftOuterJoin<EmailTableInfo> LeftOuterJoin_Email_ProjectId
		{
			get
			{
				EmailTableInfo emailTable = TablesInfo.GetEmailTableInfo();
				return new TargetedLeftOuterJoin<EmailTableInfo>(ProjectId.Equal(emailTable.ProjectId));
			}
		}

		public TargetedLeftOuterJoin<SaleHistTableInfo> LeftOuterJoin_SaleHist_ProjectId
		{
			get
			{
				SaleHistTableInfo saleHistTable = TablesInfo.GetSaleHistTableInfo();
				return new TargetedLeftOuterJoin<SaleHistTableInfo>(ProjectId.Equal(saleHistTable.ProjectId));
			}
		}

		public TargetedLeftOuterJoin<CounterValueTableInfo> LeftOuterJoin_CounterValue_ProjectId
		{
			get
			{
				CounterValueTableInfo counterValueTable = TablesInfo.GetCounterValueTableInfo();
				return new TargetedLeftOuterJoin<CounterValueTableInfo>(ProjectId.Equal(counterValueTable.ProjectId));
			}
		}

		public TargetedLeftOuterJoin<StatusValueTableInfo> LeftOuterJoin_StatusValue_ProjectId
		{
			get
			{
				StatusValueTableInfo statusValueTable = TablesInfo.GetStatusValueTableInfo();
				return new TargetedLeftOuterJoin<StatusValueTableInfo>(ProjectId.Equal(statusValueTable.ProjectId));
			}
		}

		public TargetedLeftOuterJoin<TicketTableInfo> LeftOuterJoin_Ticket_ProjectId
		{
			get
			{
				TicketTableInfo ticketTable = TablesInfo.GetTicketTableInfo();
				return new TargetedLeftOuterJoin<TicketTableInfo>(ProjectId.Equal(ticketTable.ProjectId));
			}
		}

		public TargetedLeftOuterJoin<ChatSessionTableInfo> LeftOuterJoin_ChatSession_ProjectId
		{
			get
			{
				ChatSessionTableInfo chatSessionTable = TablesInfo.GetChatSessionTableInfo();
				return new TargetedLeftOuterJoin<ChatSessionTableInfo>(ProjectId.Equal(chatSessionTable.ProjectId));
			}
		}

		public TargetedLeftOuterJoin<SShipmentTableInfo> LeftOuterJoin_SShipment_ProjectId
		{
			get
			{
				SShipmentTableInfo sShipmentTable = TablesInfo.GetSShipmentTableInfo();
				return new TargetedLeftOuterJoin<SShipmentTableInfo>(ProjectId.Equal(sShipmentTable.ProjectId));
			}
		}

		/// <summary>
		/// SLink is targeted by three joins, each comparing ProjectId with a different SLink
		/// column: AddProject, RemoveProject and TaskProject.
		/// </summary>
		public TargetedLeftOuterJoin<SLinkTableInfo> LeftOuterJoin_SLink_AddProject
		{
			get
			{
				SLinkTableInfo sLinkTable = TablesInfo.GetSLinkTableInfo();
				return new TargetedLeftOuterJoin<SLinkTableInfo>(ProjectId.Equal(sLinkTable.AddProject));
			}
		}

		public TargetedLeftOuterJoin<SLinkTableInfo> LeftOuterJoin_SLink_RemoveProject
		{
			get
			{
				SLinkTableInfo sLinkTable = TablesInfo.GetSLinkTableInfo();
				return new TargetedLeftOuterJoin<SLinkTableInfo>(ProjectId.Equal(sLinkTable.RemoveProject));
			}
		}

		/// <summary>
		/// Like every join getter here, this looks up the other table through TablesInfo on each
		/// read and returns a new join object, so callers that need the same join twice can read
		/// the property twice.
		/// </summary>
		public TargetedLeftOuterJoin<SLinkTableInfo> LeftOuterJoin_SLink_TaskProject
		{
			get
			{
				SLinkTableInfo sLinkTable = TablesInfo.GetSLinkTableInfo();
				return new TargetedLeftOuterJoin<SLinkTableInfo>(ProjectId.Equal(sLinkTable.TaskProject));
			}
		}

		#endregion Prearranged Joins
	}
}
