using System;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using System.Diagnostics.CodeAnalysis;

#nullable disable




namespace ZenreTix.CRM.Data
{
	/// <summary>
	/// This class provides the table information necessary to create SQL statement objects related to the Task table.
	///
	/// A static instance of this object is available using TablesInfo.GetTaskTableInfo() or TableInfo.Get(typeof(TaskTableInfo)).
	/// </summary>
	[DatabaseTable("Task")]
	[ExcludeFromCodeCoverage]
	public class TaskTableInfo : TableInfo
	{
		/// <summary>
		/// Task_id keeps its capital T. The string here must match the attribute and the dictionary
		/// exactly.
		/// </summary>
		[DatabaseField("Task_id")]
		readonly Int32FieldInfo _taskId;
		[DatabaseField("name")]
		readonly StringFieldInfo _name;
		[DatabaseField("rank")]
		readonly UInt16FieldInfo _rank;
		[DatabaseField("tooltip")]
		readonly StringFieldInfo _tooltip;
		[DatabaseField("deleted")]
		readonly UInt16FieldInfo _deleted;
		[DatabaseField("record_type")]
		readonly TaskTypeFieldInfo _recordType;
		[DatabaseField("direction")]
		readonly TaskDirectionFieldInfo _direction;
		[DatabaseField("color_index")]
		readonly UInt16FieldInfo _colorIndex;
		[DatabaseField("registered")]
		readonly DateTimeFieldInfo _registered;
		[DatabaseField("registered_associate_id")]
		readonly Int32FieldInfo _registeredAssociateId;
		[DatabaseField("updated")]
		readonly DateTimeFieldInfo _updated;
		[DatabaseField("updated_associate_id")]
		readonly Int32FieldInfo _updatedAssociateId;
		[DatabaseField("updatedCount")]
		readonly UInt16FieldInfo _updatedCount;
		[DatabaseField("defaultAlldayEvent")]
		readonly AllDayEventFieldInfo _defaultAlldayEvent;
		[DatabaseField("defaultFreeBusy")]
		readonly FreeBusyFieldInfo _defaultFreeBusy;
		[DatabaseField("defaultPublishType")]
		readonly PublishTypeFieldInfo _defaultPublishType;
		[DatabaseField("intentId")]
		readonly Int32FieldInfo _intentId;
		[DatabaseField("default_videomeeting_status")]
		readonly VideoMeetingStatusFieldInfo _defaultVideomeetingStatus;
		SoTable _definition;


		//--------------------------------------------------
		// Constructors
		//--------------------------------------------------
		internal TaskTableInfo()
			: base("Task")
		{
			_taskId = new(this, FieldDataType.Int, "Task_id");
			// Name and tooltip are declared as StringList rather than plain string, though both
			// are exposed as StringFieldInfo.
			_name = new(this, FieldDataType.StringList, "name");
			_rank = new(this, FieldDataType.UInt16, "rank");
			_tooltip = new(this, FieldDataType.StringList, "tooltip");
			_deleted = new(this, FieldDataType.UInt16, "deleted");
			// Record type, direction and the default* columns are all stored as UInt16 and exposed
			// through their own enum field types. Their values must fit in 16 bits.
			_recordType = new(this, FieldDataType.UInt16, "record_type");
			_direction = new(this, FieldDataType.UInt16, "direction");
			_colorIndex = new(this, FieldDataType.UInt16, "color_index");
			_registered = new(this, FieldDataType.DateTime, "registered");
			_registeredAssociateId = new(this, FieldDataType.Int, "registered_associate_id");
			_updated = new(this, FieldDataType.DateTime, "updated");
			_updatedAssociateId = new(this, FieldDataType.Int, "updated_associate_id");
			_updatedCount = new(this, FieldDataType.UInt16, "updatedCount");
			_defaultAlldayEvent = new(this, FieldDataType.UInt16, "defaultAlldayEvent");
			_defaultFreeBusy = new(this, FieldDataType.UInt16, "defaultFreeBusy");
			_defaultPublishType = new(this, FieldDataType.UInt16, "defaultPublishType");
			_intentId = new(this, FieldDataType.Int, "intentId");
			_defaultVideomeetingStatus = new(this, FieldDataType.UInt16, "default_videomeeting_status");

			// Every field constructed above must appear in this list, or the base class does not
			// know the column. The order follows the declarations.
			RegisterFields(_taskId, _name, _rank, _tooltip, _deleted, _recordType, _direction, _colorIndex, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount, _defaultAlldayEvent, _defaultFreeBusy, _defaultPublishType, _intentId, _defaultVideomeetingStatus);
		}


		//--------------------------------------------------
		// Properties
		//--------------------------------------------------

		/// <summary>
		/// Dictionary table name is 'Task'
		/// </summary>
		public const string DictionaryTableName = "Task";


		/// <summary>
		/// Dictionary table number for 'Task'
		/// </summary>
		public int DictionaryTableNumber => Definition.TableNumber;


		/// <summary>
		/// Passing true to Obsolete turns any remaining use into a compile error instead of a
		/// warning.
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition => QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

		object _defLock = new object();

		/// <summary>
		/// Get runtime table definition.
		/// </summary>
		/// <returns>table definition.</returns>
		public override SoTable Definition
		{
			get
			{
				// The check runs outside the lock with no second check inside it. Simultaneous
				// first callers may each fetch the dictionary entry, and the last write is kept.
				if (_definition == null)
				{
					lock (_defLock)
					{
						// The entry is cached for the life of this instance. It reflects the
						// database that was current on first access, not on later calls.
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}
				return _definition;
			}
		}


		/// <summary>
		/// Get the TaskTableInfo.TaskIdField field
		/// </summary>
		public Int32FieldInfo TaskId => _taskId;

		/// <summary>
		/// Get the TaskTableInfo.NameField field
		/// </summary>
		public StringFieldInfo Name => _name;

		/// <summary>
		/// Get the TaskTableInfo.RankField field
		/// </summary>
		public UInt16FieldInfo Rank => _rank;

		/// <summary>
		/// Get the TaskTableInfo.TooltipField field
		/// </summary>
		public StringFieldInfo Tooltip => _tooltip;

		/// <summary>
		/// Get the TaskTableInfo.DeletedField field
		/// </summary>
		public UInt16FieldInfo Deleted => _deleted;

		/// <summary>
		/// Get the TaskTableInfo.RecordTypeField field
		/// </summary>
		public TaskTypeFieldInfo RecordType => _recordType;

		/// <summary>
		/// Get the TaskTableInfo.DirectionField field
		/// </summary>
		public TaskDirectionFieldInfo Direction => _direction;

		/// <summary>
		/// Get the TaskTableInfo.ColorIndexField field
		/// </summary>
		public UInt16FieldInfo ColorIndex => _colorIndex;

		/// <summary>
		/// Get the TaskTableInfo.RegisteredField field
		/// </summary>
		public DateTimeFieldInfo Registered => _registered;

		/// <summary>
		/// Get the TaskTableInfo.RegisteredAssociateIdField field
		/// </summary>
		public Int32FieldInfo RegisteredAssociateId => _registeredAssociateId;

		/// <summary>
		/// Get the TaskTableInfo.UpdatedField field
		/// </summary>
		public DateTimeFieldInfo Updated => _updated;

		/// <summary>
		/// Get the TaskTableInfo.UpdatedAssociateIdField field
		/// </summary>
		public Int32FieldInfo UpdatedAssociateId => _updatedAssociateId;

		/// <summary>
		/// Get the TaskTableInfo.UpdatedCountField field
		/// </summary>
		public UInt16FieldInfo UpdatedCount => _updatedCount;

		/// <summary>
		/// Get the TaskTableInfo.DefaultAlldayEventField field
		/// </summary>
		public AllDayEventFieldInfo DefaultAlldayEvent => _defaultAlldayEvent;

		/// <summary>
		/// Get the TaskTableInfo.DefaultFreeBusyField field
		/// </summary>
		public FreeBusyFieldInfo DefaultFreeBusy => _defaultFreeBusy;

		/// <summary>
		/// Get the TaskTableInfo.DefaultPublishTypeField field
		/// </summary>
		public PublishTypeFieldInfo DefaultPublishType => _defaultPublishType;

		/// <summary>
		/// Get the TaskTableInfo.IntentIdField field
		/// </summary>
		public Int32FieldInfo IntentId => _intentId;

		/// <summary>
		/// Get the TaskTableInfo.DefaultVideomeetingStatusField field
		/// </summary>
		public VideoMeetingStatusFieldInfo DefaultVideomeetingStatus => _defaultVideomeetingStatus;

		//--------------------------------------------------
		// Target joins
		//--------------------------------------------------

		/// <summary>
		/// Target fields for this join: registered_associate_id
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
		{
			// Each access creates a new join object, so callers can hold or combine these joins
			// without affecting one another.
			get
			{
				var tInfo = TablesInfo.GetAssociateTableInfo();
				// As an inner join, it excludes tasks whose registered_associate_id matches no
				// associate row.
				return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(tInfo.AssociateId));
			}
		}

		/// <summary>
		/// Target fields for this join: updated_associate_id
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
		{
			get
			{
				var tInfo = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(tInfo.AssociateId));
			}
		}

		/// <summary>
		/// Target fields for this join: intentId
		/// </summary>
		public TargetedInnerJoin<IntentTableInfo> IntentId_InnerJoin_Intent
		{
			get
			{
				var tInfo = TablesInfo.GetIntentTableInfo();
				// As an inner join, it excludes tasks whose intentId has no matching intent row.
				return new TargetedInnerJoin<IntentTableInfo>(IntentId.Equal(tInfo.IntentId));
			}
		}
		/// <summary>
		/// Target fields for this join: appointment.TaskIdx
		/// </summary>
		public TargetedLeftOuterJoin<AppointmentTableInfo> LeftOuterJoin_Appointment_TaskIdx
		{
			// The joins below run from Task_id to columns in other tables. As left outer joins,
			// they keep tasks with no referencing rows, with null columns from the other table,
			// and they repeat a task once per referencing row.
			get
			{
				var tInfo = TablesInfo.GetAppointmentTableInfo();
				return new TargetedLeftOuterJoin<AppointmentTableInfo>(TaskId.Equal(tInfo.TaskIdx));
			}
		}
		/// <summary>
		/// Target fields for this join: TaskGroup_link.TaskId
		/// </summary>
		public TargetedLeftOuterJoin<TaskGroupLinkTableInfo> LeftOuterJoin_TaskGroupLink_TaskId
		{
			get
			{
				var tInfo = TablesInfo.GetTaskGroupLinkTableInfo();
				return new TargetedLeftOuterJoin<TaskGroupLinkTableInfo>(TaskId.Equal(tInfo.TaskId));
			}
		}
		/// <summary>
		/// Target fields for this join: taskHeading_link.TaskId
		/// </summary>
		public TargetedLeftOuterJoin<TaskHeadingLinkTableInfo> LeftOuterJoin_TaskHeadingLink_TaskId
		{
			get
			{
				var tInfo = TablesInfo.GetTaskHeadingLinkTableInfo();
				return new TargetedLeftOuterJoin<TaskHeadingLinkTableInfo>(TaskId.Equal(tInfo.TaskId));
			}
		}
		/// <summary>
		/// Target fields for this join: suggestedAppointment.TaskId
		/// </summary>
		public TargetedLeftOuterJoin<SuggestedAppointmentTableInfo> LeftOuterJoin_SuggestedAppointment_TaskId
		{
			get
			{
				var tInfo = TablesInfo.GetSuggestedAppointmentTableInfo();
				return new TargetedLeftOuterJoin<SuggestedAppointmentTableInfo>(TaskId.Equal(tInfo.TaskId));
			}
		}
		/// <summary>
		/// Target fields for this join: statusDef.DefaultTask
		/// </summary>
		public TargetedLeftOuterJoin<StatusDefTableInfo> LeftOuterJoin_StatusDef_DefaultTask
		{
			get
			{
				var tInfo = TablesInfo.GetStatusDefTableInfo();
				// Here the task is matched against statusDef's DefaultTask column rather than a
				// column named TaskId.
				return new TargetedLeftOuterJoin<StatusDefTableInfo>(TaskId.Equal(tInfo.DefaultTask));
			}
		}
		/// <summary>
		/// Target fields for this join: ExternalEvent.SignOnTaskId
		/// </summary>
		public TargetedLeftOuterJoin<ExternalEventTableInfo> LeftOuterJoin_ExternalEvent_SignOnTaskId
		{
			get
			{
				var tInfo = TablesInfo.GetExternalEventTableInfo();
				// ExternalEvent is reached through two columns, SignOnTaskId here and
				// SignOffTaskId below. Each join matches only its own column.
				return new TargetedLeftOuterJoin<ExternalEventTableInfo>(TaskId.Equal(tInfo.SignOnTaskId));
			}
		}
		/// <summary>
		/// Target fields for this join: ExternalEvent.SignOffTaskId
		/// </summary>
		public TargetedLeftOuterJoin<ExternalEventTableInfo> LeftOuterJoin_ExternalEvent_SignOffTaskId
		{
			get
			{
				var tInfo = TablesInfo.GetExternalEventTableInfo();
				return new TargetedLeftOuterJoin<ExternalEventTableInfo>(TaskId.Equal(tInfo.SignOffTaskId));
			}
		}
		/// <summary>
		/// Target fields for this join: s.TaskIdx
		/// </summary>
		public TargetedLeftOuterJoin<SLinkTableInfo> LeftOuterJoin_SLink_TaskIdx
		{
			get
			{
				var tInfo = TablesInfo.GetSLinkTableInfo();
				// The target column is TaskIdx, as in the appointment join, not TaskId.
				return new TargetedLeftOuterJoin<SLinkTableInfo>(TaskId.Equal(tInfo.TaskIdx));
			}
		}
	}
}
