/*
 * Describes the columns of the `s_link` table as typed field descriptors and offers ready-made
 * join conditions from this table to the tables its columns point at. The constructor builds one
 * descriptor per column and registers them with the `TableInfo` base. Callers read the descriptors
 * through the properties and combine them with other tables' descriptors through the join
 * properties, which look up the target table via `TablesInfo`. The dictionary entry behind
 * `Definition` is looked up on first use and then reused by this instance.
 */
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data
{
	/// <summary>
	/// The table name in the attribute, the base constructor argument and `DictionaryTableName` are
	/// all `s_link`; if the table is renamed, all three must change together or the attribute
	/// mapping and the dictionary lookup will point at different tables.
	/// </summary>
	[DatabaseTable("s_link"), ExcludeFromCodeCoverage]
	public class SLinkTableInfo : TableInfo
	{

		#region InstanceFields
			/// <summary>
			/// Each column name in a `DatabaseField` attribute is repeated as the last argument of
			/// the matching constructor call below, so renaming a column means editing both places.
			/// </summary>
			[DatabaseField ("id")]
			readonly Int32FieldInfo _sLinkId;
			[DatabaseField ("url")]
			readonly StringFieldInfo _url;
			[DatabaseField ("hits")]
			readonly Int32FieldInfo _hits;
			[DatabaseField ("description")]
			readonly StringFieldInfo _description;
			[DatabaseField ("last_reset")]
			readonly DateTimeFieldInfo _lastReset;
			[DatabaseField ("status")]
			readonly UInt16FieldInfo _status;
			[DatabaseField ("extra_field")]
			readonly StringFieldInfo _extraField;
			[DatabaseField ("value")]
			readonly StringFieldInfo _linkValue;
			[DatabaseField ("folder_id")]
			readonly Int32FieldInfo _folderId;
			[DatabaseField ("script_id")]
			readonly Int32FieldInfo _scriptId;
			[DatabaseField ("ticket_title")]
			readonly StringFieldInfo _ticketTitle;
			[DatabaseField ("ticket_category")]
			readonly Int32FieldInfo _ticketCategory;
			[DatabaseField ("ticket_priority")]
			readonly Int32FieldInfo _ticketPriority;
			[DatabaseField ("ticket_owned_by")]
			readonly Int32FieldInfo _ticketOwnedBy;
			[DatabaseField ("remove_from_selection")]
			readonly Int32FieldInfo _removeFromSelection;
			[DatabaseField ("add_to_selection")]
			readonly Int32FieldInfo _addToSelection;
			[DatabaseField ("template_text")]
			readonly StringFieldInfo _templateText;
			/// <summary>
			/// `action_flags`, `task_flags` and `redirect_kind` use their own descriptor types
			/// instead of `UInt16FieldInfo`, although the constructor still declares them with the
			/// `Word` data type like `status` and `updatedCount`.
			/// </summary>
			[DatabaseField ("action_flags")]
			readonly ShipmentLinkActionFieldInfo _actionFlags;
			[DatabaseField ("add_contact_interest")]
			readonly Int32FieldInfo _addContactInterest;
			[DatabaseField ("remove_contact_interest")]
			readonly Int32FieldInfo _removeContactInterest;
			[DatabaseField ("add_person_interest")]
			readonly Int32FieldInfo _addPersonInterest;
			[DatabaseField ("remove_person_interest")]
			readonly Int32FieldInfo _removePersonInterest;
			[DatabaseField ("add_contact_selection")]
			readonly Int32FieldInfo _addContactSelection;
			[DatabaseField ("remove_contact_selection")]
			readonly Int32FieldInfo _removeContactSelection;
			[DatabaseField ("add_project")]
			readonly Int32FieldInfo _addProject;
			[DatabaseField ("remove_project")]
			readonly Int32FieldInfo _removeProject;
			[DatabaseField ("task_text")]
			readonly StringFieldInfo _taskText;
			[DatabaseField ("task_idx")]
			readonly Int32FieldInfo _taskIdx;
			[DatabaseField ("task_flags")]
			readonly ShipmentLinkTaskFlagsFieldInfo _taskFlags;
			[DatabaseField ("task_associate_id")]
			readonly Int32FieldInfo _taskAssociateId;
			[DatabaseField ("task_creating_associate_id")]
			readonly Int32FieldInfo _taskCreatingAssociateId;
			[DatabaseField ("task_project")]
			readonly Int32FieldInfo _taskProject;
			[DatabaseField ("task_start")]
			readonly DateTimeFieldInfo _taskStart;
			[DatabaseField ("task_duration")]
			readonly Int32FieldInfo _taskDuration;
			[DatabaseField ("registered")]
			readonly DateTimeFieldInfo _registered;
			[DatabaseField ("registered_associate_id")]
			readonly Int32FieldInfo _registeredAssociateId;
			[DatabaseField ("updated")]
			readonly DateTimeFieldInfo _updated;
			[DatabaseField ("updated_associate_id")]
			readonly Int32FieldInfo _updatedAssociateId;
			[DatabaseField ("updatedCount")]
			readonly UInt16FieldInfo _updatedCount;
			[DatabaseField ("local_link")]
			readonly Int32FieldInfo _localLink;
			[DatabaseField ("redirect_kind")]
			readonly ShipmentLinkRedirectKindFieldInfo _redirectKind;
			[DatabaseField ("link_parameters")]
			readonly StringFieldInfo _linkParameters;
			[DatabaseField ("form_id")]
			readonly Int32FieldInfo _formId;
			[DatabaseField ("form_parameters")]
			readonly StringFieldInfo _formParameters;
			/// <summary>
			/// Starts null and is filled by the first read of `Definition`; it is never reset, so
			/// the first dictionary entry found stays in use for the lifetime of this instance.
			/// </summary>
			private SoTable _definition = null;
		#endregion
		/// <summary>
		/// The constant is the name that `Definition` and `RuntimeDefinition` use to find this
		/// table in the current dictionary.
		/// </summary>
		public const string DictionaryTableName = "s_link";

		/// <summary>
		/// Reading this property goes through `Definition`, so the first call also triggers the
		/// dictionary lookup and caches its result.
		/// </summary>
		public int DictionaryTableNumber
		{
			get {return Definition.TableNumber;}
		}

		/// <summary>
		/// Because the `Obsolete` flag is set to error, any code that references this property
		/// fails to compile, even though its getter still performs a fresh dictionary lookup on
		/// every read.
		/// </summary>
		[Obsolete ("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition
		{
			get
			{
				return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
			}
		}

		/// <summary>
		/// Resolves the table's dictionary entry on first read and caches it on this instance.
		/// Later reads return the cached SoTable, so a dictionary swapped in later through
		/// QuadaDor.GetCurrent() is not seen by this instance. The lock is taken only while the
		/// cache is still null. There is no second null check inside it, so threads that race on
		/// the first read can each run the lookup and assign in turn.
		/// </summary>
		public override SoTable Definition
		{
			get
			{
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

		/// <summary>
		/// The lock object belongs to each instance, so the lock only orders first reads of
		/// `Definition` within one instance; separate instances never block each other. The field
		/// initializer runs before the constructor body, so the lock exists before any property can
		/// be read.
		/// </summary>
		object _defLock = new object();

		/// <summary>
		/// The constructor is internal, so instances can only be created inside this assembly. It
		/// first passes the table name to the base class, then builds every descriptor with this
		/// instance as its owning table, and finally registers them.
		/// </summary>
		internal SLinkTableInfo()
			: base("s_link")
		{
			// `id` is the only column that `SLinkId` exposes, and all three outward joins at the
			// end of the class match other tables against it.
			_sLinkId = new Int32FieldInfo(this, FieldDataType.AutoincrementInteger, "id");
			_url = new StringFieldInfo(this, FieldDataType.Text, "url");
			_hits = new Int32FieldInfo(this, FieldDataType.Integer, "hits");
			_description = new StringFieldInfo(this, FieldDataType.Text, "description");
			_lastReset = new DateTimeFieldInfo(this, FieldDataType.DateTime, "last_reset");
			_status = new UInt16FieldInfo(this, FieldDataType.Word, "status");
			_extraField = new StringFieldInfo(this, FieldDataType.Text, "extra_field");
			_linkValue = new StringFieldInfo(this, FieldDataType.Text, "value");
			_folderId = new Int32FieldInfo(this, FieldDataType.Integer, "folder_id");
			_scriptId = new Int32FieldInfo(this, FieldDataType.AutoincrementInteger, "script_id");
			_ticketTitle = new StringFieldInfo(this, FieldDataType.Text, "ticket_title");
			_ticketCategory = new Int32FieldInfo(this, FieldDataType.AutoincrementInteger, "ticket_category");
			_ticketPriority = new Int32FieldInfo(this, FieldDataType.AutoincrementInteger, "ticket_priority");
			_ticketOwnedBy = new Int32FieldInfo(this, FieldDataType.AutoincrementInteger, "ticket_owned_by");
			_removeFromSelection = new Int32FieldInfo(this, FieldDataType.AutoincrementInteger, "remove_from_selection");
			_addToSelection = new Int32FieldInfo(this, FieldDataType.AutoincrementInteger, "add_to_selection");
			// `template_text` and `link_parameters` are declared as `Memo` while the other string
			// columns use `Text`; the data type given here is what each descriptor carries, so
			// changing it changes how the column is described to the data layer.
			_templateText = new StringFieldInfo(this, FieldDataType.Memo, "template_text");
			_actionFlags = new ShipmentLinkActionFieldInfo(this, FieldDataType.Word, "action_flags");
			_addContactInterest = new Int32FieldInfo(this, FieldDataType.AutoincrementInteger, "add_contact_interest");
			_removeContactInterest = new Int32FieldInfo(this, FieldDataType.AutoincrementInteger, "remove_contact_interest");
			_addPersonInterest = new Int32FieldInfo(this, FieldDataType.AutoincrementInteger, "add_person_interest");
			_removePersonInterest = new Int32FieldInfo(this, FieldDataType.AutoincrementInteger, "remove_person_interest");
			_addContactSelection = new Int32FieldInfo(this, FieldDataType.AutoincrementInteger, "add_contact_selection");
			_removeContactSelection = new Int32FieldInfo(this, FieldDataType.AutoincrementInteger, "remove_contact_selection");
			_addProject = new Int32FieldInfo(this, FieldDataType.AutoincrementInteger, "add_project");
			_removeProject = new Int32FieldInfo(this, FieldDataType.AutoincrementInteger, "remove_project");
			_taskText = new StringFieldInfo(this, FieldDataType.Text, "task_text");
			_taskIdx = new Int32FieldInfo(this, FieldDataType.AutoincrementInteger, "task_idx");
			_taskFlags = new ShipmentLinkTaskFlagsFieldInfo(this, FieldDataType.Word, "task_flags");
			_taskAssociateId = new Int32FieldInfo(this, FieldDataType.AutoincrementInteger, "task_associate_id");
			_taskCreatingAssociateId = new Int32FieldInfo(this, FieldDataType.AutoincrementInteger, "task_creating_associate_id");
			_taskProject = new Int32FieldInfo(this, FieldDataType.AutoincrementInteger, "task_project");
			_taskStart = new DateTimeFieldInfo(this, FieldDataType.DateTime, "task_start");
			_taskDuration = new Int32FieldInfo(this, FieldDataType.Integer, "task_duration");
			// `registered` and `updated` both use `SystemUpdateDateTime`, while `last_reset` and
			// `task_start` use plain `DateTime`; each pairs with an associate id column that has
			// its own join to the associate table below.
			_registered = new DateTimeFieldInfo(this, FieldDataType.SystemUpdateDateTime, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.AutoincrementInteger, "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, FieldDataType.SystemUpdateDateTime, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.AutoincrementInteger, "updated_associate_id");
			// The column name keeps its mixed case, `updatedCount`, unlike the snake_case names of
			// the other columns, and it must match the attribute above exactly.
			_updatedCount = new UInt16FieldInfo(this, FieldDataType.Word, "updatedCount");
			_localLink = new Int32FieldInfo(this, FieldDataType.AutoincrementInteger, "local_link");
			_redirectKind = new ShipmentLinkRedirectKindFieldInfo(this, FieldDataType.Word, "redirect_kind");
			_linkParameters = new StringFieldInfo(this, FieldDataType.Memo, "link_parameters");
			_formId = new Int32FieldInfo(this, FieldDataType.AutoincrementInteger, "form_id");
			_formParameters = new StringFieldInfo(this, FieldDataType.Text, "form_parameters");
			// Registration happens only after every descriptor has been assigned. The array lists
			// every field declared above in declaration order, so a new column needs a field, an
			// attribute, a constructor assignment, an entry in this array and, usually, a
			// property.
			RegisterFields(new FieldInfo[]
			{
				_sLinkId,
				_url,
				_hits,
				_description,
				_lastReset,
				_status,
				_extraField,
				_linkValue,
				_folderId,
				_scriptId,
				_ticketTitle,
				_ticketCategory,
				_ticketPriority,
				_ticketOwnedBy,
				_removeFromSelection,
				_addToSelection,
				_templateText,
				_actionFlags,
				_addContactInterest,
				_removeContactInterest,
				_addPersonInterest,
				_removePersonInterest,
				_addContactSelection,
				_removeContactSelection,
				_addProject,
				_removeProject,
				_taskText,
				_taskIdx,
				_taskFlags,
				_taskAssociateId,
				_taskCreatingAssociateId,
				_taskProject,
				_taskStart,
				_taskDuration,
				_registered,
				_registeredAssociateId,
				_updated,
				_updatedAssociateId,
				_updatedCount,
				_localLink,
				_redirectKind,
				_linkParameters,
				_formId,
				_formParameters
			});
		}

		#region Properties
		/// <summary>
		/// Each property returns the descriptor created in the constructor, so repeated reads give
		/// the same object; the descriptors are readonly fields and cannot be replaced after
		/// construction.
		/// </summary>
		public Int32FieldInfo SLinkId { get { return _sLinkId; } }
		public StringFieldInfo Url { get { return _url; } }
		public Int32FieldInfo Hits { get { return _hits; } }
		public StringFieldInfo Description { get { return _description; } }
		public DateTimeFieldInfo LastReset { get { return _lastReset; } }
		public UInt16FieldInfo Status { get { return _status; } }
		public StringFieldInfo ExtraField { get { return _extraField; } }
		public StringFieldInfo LinkValue { get { return _linkValue; } }
		public Int32FieldInfo FolderId { get { return _folderId; } }
		public Int32FieldInfo ScriptId { get { return _scriptId; } }
		public StringFieldInfo TicketTitle { get { return _ticketTitle; } }
		public Int32FieldInfo TicketCategory { get { return _ticketCategory; } }
		public Int32FieldInfo TicketPriority { get { return _ticketPriority; } }
		public Int32FieldInfo TicketOwnedBy { get { return _ticketOwnedBy; } }
		public Int32FieldInfo RemoveFromSelection { get { return _removeFromSelection; } }
		public Int32FieldInfo AddToSelection { get { return _addToSelection; } }
		public StringFieldInfo TemplateText { get { return _templateText; } }
		public ShipmentLinkActionFieldInfo ActionFlags { get { return _actionFlags; } }
		public Int32FieldInfo AddContactInterest { get { return _addContactInterest; } }
		public Int32FieldInfo RemoveContactInterest { get { return _removeContactInterest; } }
		public Int32FieldInfo AddPersonInterest { get { return _addPersonInterest; } }
		public Int32FieldInfo RemovePersonInterest { get { return _removePersonInterest; } }
		public Int32FieldInfo AddContactSelection { get { return _addContactSelection; } }
		public Int32FieldInfo RemoveContactSelection { get { return _removeContactSelection; } }
		public Int32FieldInfo AddProject { get { return _addProject; } }
		public Int32FieldInfo RemoveProject { get { return _removeProject; } }
		public StringFieldInfo TaskText { get { return _taskText; } }
		public Int32FieldInfo TaskIdx { get { return _taskIdx; } }
		public ShipmentLinkTaskFlagsFieldInfo TaskFlags { get { return _taskFlags; } }
		public Int32FieldInfo TaskAssociateId { get { return _taskAssociateId; } }
		public Int32FieldInfo TaskCreatingAssociateId { get { return _taskCreatingAssociateId; } }
		public Int32FieldInfo TaskProject { get { return _taskProject; } }
		public DateTimeFieldInfo TaskStart { get { return _taskStart; } }
		public Int32FieldInfo TaskDuration { get { return _taskDuration; } }
		public DateTimeFieldInfo Registered { get { return _registered; } }
		public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }
		public DateTimeFieldInfo Updated { get { return _updated; } }
		public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }
		public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }
		public Int32FieldInfo LocalLink { get { return _localLink; } }
		public ShipmentLinkRedirectKindFieldInfo RedirectKind { get { return _redirectKind; } }
		public StringFieldInfo LinkParameters { get { return _linkParameters; } }
		public Int32FieldInfo FormId { get { return _formId; } }
		public StringFieldInfo FormParameters { get { return _formParameters; } }
		#endregion
		#region Joins

		/// <summary>
		/// Each join getter fetches the target table's descriptor set from `TablesInfo` and builds
		/// the condition "this column equals the target's key" with `Equal`. A new join object is
		/// created on every read. As an inner join, it keeps only `s_link` rows whose column finds
		/// a match.
		/// </summary>
		public TargetedInnerJoin<EjscriptTableInfo> ScriptId_InnerJoin_Ejscript
		{
			get
			{
				var tableInfo = TablesInfo.GetEjscriptTableInfo();
				return new TargetedInnerJoin<EjscriptTableInfo>(ScriptId.Equal(tableInfo.EjscriptId));
			}
		}
		
		public TargetedInnerJoin<EjCategoryTableInfo> TicketCategory_InnerJoin_EjCategory
		{
			get
			{
				var tableInfo = TablesInfo.GetEjCategoryTableInfo();
				return new TargetedInnerJoin<EjCategoryTableInfo>(TicketCategory.Equal(tableInfo.EjCategoryId));
			}
		}

		public TargetedInnerJoin<TicketPriorityTableInfo> TicketPriority_InnerJoin_TicketPriority
		{
			get
			{
				var tableInfo = TablesInfo.GetTicketPriorityTableInfo();
				return new TargetedInnerJoin<TicketPriorityTableInfo>(TicketPriority.Equal(tableInfo.TicketPriorityId));
			}
		}

		public TargetedInnerJoin<EjuserTableInfo> TicketOwnedBy_InnerJoin_Ejuser
		{
			get
			{
				var tableInfo = TablesInfo.GetEjuserTableInfo();
				return new TargetedInnerJoin<EjuserTableInfo>(TicketOwnedBy.Equal(tableInfo.EjuserId));
			}
		}
		
		/// <summary>
		/// `remove_from_selection` and `add_to_selection` both join to the same target key, so a
		/// query using both joins has two conditions against one target table type.
		/// </summary>
		public TargetedInnerJoin<EjselectionTableInfo> RemoveFromSelection_InnerJoin_Ejselection
		{
			get
			{
				var tableInfo = TablesInfo.GetEjselectionTableInfo();
				return new TargetedInnerJoin<EjselectionTableInfo>(RemoveFromSelection.Equal(tableInfo.EjselectionId));
			}
		}

		public TargetedInnerJoin<EjselectionTableInfo> AddToSelection_InnerJoin_Ejselection
		{
			get
			{
				var tableInfo = TablesInfo.GetEjselectionTableInfo();
				return new TargetedInnerJoin<EjselectionTableInfo>(AddToSelection.Equal(tableInfo.EjselectionId));
			}
		}
		
		/// <summary>
		/// The add and remove interest columns come in pairs, each pair targeting the same table:
		/// contact interests here, person interests in the next pair.
		/// </summary>
		public TargetedInnerJoin<ContIntTableInfo> AddContactInterest_InnerJoin_ContInt
		{
			get
			{
				var tableInfo = TablesInfo.GetContIntTableInfo();
				return new TargetedInnerJoin<ContIntTableInfo>(AddContactInterest.Equal(tableInfo.ContIntId));
			}
		}

		public TargetedInnerJoin<ContIntTableInfo> RemoveContactInterest_InnerJoin_ContInt
		{
			get
			{
				var tableInfo = TablesInfo.GetContIntTableInfo();
				return new TargetedInnerJoin<ContIntTableInfo>(RemoveContactInterest.Equal(tableInfo.ContIntId));
			}
		}

		public TargetedInnerJoin<PersIntTableInfo> AddPersonInterest_InnerJoin_PersInt
		{
			get
			{
				var tableInfo = TablesInfo.GetPersIntTableInfo();
				return new TargetedInnerJoin<PersIntTableInfo>(AddPersonInterest.Equal(tableInfo.PersIntId));
			}
		}

		public TargetedInnerJoin<PersIntTableInfo> RemovePersonInterest_InnerJoin_PersInt
		{
			get
			{
				var tableInfo = TablesInfo.GetPersIntTableInfo();
				return new TargetedInnerJoin<PersIntTableInfo>(RemovePersonInterest.Equal(tableInfo.PersIntId));
			}
		}

		/// <summary>
		/// These two joins target `SelectionTableInfo`, not the `EjselectionTableInfo` used by the
		/// selection joins above, even though the names are alike.
		/// </summary>
		public TargetedInnerJoin<SelectionTableInfo> AddContactSelection_InnerJoin_Selection
		{
			get
			{
				var tableInfo = TablesInfo.GetSelectionTableInfo();
				return new TargetedInnerJoin<SelectionTableInfo>(AddContactSelection.Equal(tableInfo.SelectionId));
			}
		}

		public TargetedInnerJoin<SelectionTableInfo> RemoveContactSelection_InnerJoin_Selection
		{
			get
			{
				var tableInfo = TablesInfo.GetSelectionTableInfo();
				return new TargetedInnerJoin<SelectionTableInfo>(RemoveContactSelection.Equal(tableInfo.SelectionId));
			}
		}
		
		/// <summary>
		/// `add_project`, `remove_project` and `task_project` all compare against `ProjectId`, so
		/// joining more than one of them brings the project table in several times.
		/// </summary>
		public TargetedInnerJoin<ProjectTableInfo> AddProject_InnerJoin_Project
		{
			get
			{
				var tableInfo = TablesInfo.GetProjectTableInfo();
				return new TargetedInnerJoin<ProjectTableInfo>(AddProject.Equal(tableInfo.ProjectId));
			}
		}

		public TargetedInnerJoin<ProjectTableInfo> RemoveProject_InnerJoin_Project
		{
			get
			{
				var tableInfo = TablesInfo.GetProjectTableInfo();
				return new TargetedInnerJoin<ProjectTableInfo>(RemoveProject.Equal(tableInfo.ProjectId));
			}
		}
		
		public TargetedInnerJoin<TaskTableInfo> TaskIdx_InnerJoin_Task
		{
			get
			{
				var tableInfo = TablesInfo.GetTaskTableInfo();
				return new TargetedInnerJoin<TaskTableInfo>(TaskIdx.Equal(tableInfo.TaskId));
			}
		}

		/// <summary>
		/// Four columns join to `AssociateId`: the task's associate, the task's creator, and the
		/// registering and updating associates. Each getter builds its own condition from its own
		/// column.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> TaskAssociateId_InnerJoin_Associate
		{
			get
			{
				var tableInfo = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(TaskAssociateId.Equal(tableInfo.AssociateId));
			}
		}
		
		public TargetedInnerJoin<AssociateTableInfo> TaskCreatingAssociateId_InnerJoin_Associate
		{
			get
			{
				var tableInfo = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(TaskCreatingAssociateId.Equal(tableInfo.AssociateId));
			}
		}
		
		public TargetedInnerJoin<ProjectTableInfo> TaskProject_InnerJoin_Project
		{
			get
			{
				var tableInfo = TablesInfo.GetProjectTableInfo();
				return new TargetedInnerJoin<ProjectTableInfo>(TaskProject.Equal(tableInfo.ProjectId));
			}
		}
		
		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
		{
			get
			{
				var tableInfo = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(tableInfo.AssociateId));
			}
		}
		
		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
		{
			get
			{
				var tableInfo = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(tableInfo.AssociateId));
			}
		}
		
		/// <summary>
		/// `local_link` joins to the `SMessage` table's id, not to another row of `s_link`, despite
		/// its name.
		/// </summary>
		public TargetedInnerJoin<SMessageTableInfo> LocalLink_InnerJoin_SMessage
		{
			get
			{
				var tableInfo = TablesInfo.GetSMessageTableInfo();
				return new TargetedInnerJoin<SMessageTableInfo>(LocalLink.Equal(tableInfo.SMessageId));
			}
		}
		
		public TargetedInnerJoin<FormTableInfo> FormId_InnerJoin_Form
		{
			get
			{
				var tableInfo = TablesInfo.GetFormTableInfo();
				return new TargetedInnerJoin<FormTableInfo>(FormId.Equal(tableInfo.FormId));
			}
		}
		
		/// <summary>
		/// These last three joins run the other way: another table's link column is matched against
		/// this table's `id`. As left outer joins, they keep every `s_link` row, and the joined
		/// side's columns come back null where no row refers to it.
		/// </summary>
		public TargetedLeftOuterJoin<SLinkCustomerTableInfo> LeftOuterJoin_SLinkCustomer_LinkId
		{
			get
			{
				var tableInfo = TablesInfo.GetSLinkCustomerTableInfo();
				return new TargetedLeftOuterJoin<SLinkCustomerTableInfo>(SLinkId.Equal(tableInfo.LinkId));
			}
		}
		
		public TargetedLeftOuterJoin<SLinkCustomerStaticalTableInfo> LeftOuterJoin_SLinkCustomerStatical_LinkId
		{
			get
			{
				var tableInfo = TablesInfo.GetSLinkCustomerStaticalTableInfo();
				return new TargetedLeftOuterJoin<SLinkCustomerStaticalTableInfo>(SLinkId.Equal(tableInfo.LinkId));
			}
		}
		
		/// <summary>
		/// The target column here is named `SLinkId`, unlike the `LinkId` used by the two customer
		/// tables above, so each getter must read the key name its own target table exposes.
		/// </summary>
		public TargetedLeftOuterJoin<EmailFlowContentLinkTableInfo> LeftOuterJoin_EmailFlowContentLink_SLinkId
		{
			get
			{
				var tableInfo = TablesInfo.GetEmailFlowContentLinkTableInfo();
				return new TargetedLeftOuterJoin<EmailFlowContentLinkTableInfo>(SLinkId.Equal(tableInfo.SLinkId));
			}
		}
		#endregion
	}
}
