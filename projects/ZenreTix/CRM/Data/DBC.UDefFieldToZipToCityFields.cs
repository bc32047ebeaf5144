/*
 * Holds string constants for field names, one static nested class per record kind inside the
 * static class DBC, so callers write DBC.WorkflowFields.Status instead of a literal. There are no
 * methods, no state and no call order, and every member is a public const string. Because they are
 * const, each value is copied into calling assemblies at compile time, so a changed value only
 * takes effect once those callers are rebuilt. Many classes repeat Registered,
 * RegisteredAssociateId, Updated, UpdatedAssociateId and UpdatedCount with identical values. Every
 * nested class carries ExcludeFromCodeCoverage, so coverage tools skip it.
 */
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data {
	
[ExcludeFromCodeCoverage()]
public static partial class DBC {
	/// <summary>
	/// Field names for UDefField: label and field position and size (LabelLeft to FieldHeight),
	/// flags such as Indexed, Mandatory, ReadOnly and HideLabel, and the audit set. Its key value
	/// is 'UDefField_Id', with a capital I.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public static class UDefFieldFields {
		public const string UDefFieldId = "UDefField_Id";
		public const string OwnerTableId = "ownerTable_id";
		public const string TabOrder = "tabOrder";
		public const string FieldType = "fieldType";
		public const string ListTableId = "listTableId";
		public const string UDListDefinitionId = "UDListDefinition_id";
		public const string ColumnId = "columnId";
		public const string TextLength = "textLength";
		public const string FieldDefault = "fieldDefault";
		public const string Indexed = "indexed";
		public const string Mandatory = "mandatory";
		public const string ReadOnly = "readOnly";
		public const string Tooltip = "tooltip";
		public const string FieldLabel = "fieldLabel";
		public const string LabelLeft = "labelLeft";
		public const string LabelTop = "labelTop";
		public const string LabelWidth = "labelWidth";
		public const string LabelHeight = "labelHeight";
		public const string FieldLeft = "fieldLeft";
		public const string FieldTop = "fieldTop";
		public const string FieldWidth = "fieldWidth";
		public const string FieldHeight = "fieldHeight";
		public const string Version = "version";
		public const string LastVersionId = "lastVersionId";
		public const string Page1LineNo = "page1LineNo";
		public const string Registered = "registered";
		public const string RegisteredAssociateId = "registered_associate_id";
		public const string Updated = "updated";
		public const string UpdatedAssociateId = "updated_associate_id";
		public const string UpdatedCount = "updatedCount";
		public const string UdefIdentity = "udefIdentity";
		public const string HideLabel = "hideLabel";
		public const string Justification = "justification";
		public const string ProgId = "progId";
		public const string FormatMask = "formatMask";
		public const string ShortLabel = "shortLabel";
	}
	/// <summary>
	/// Names for UDefFieldGL: a line number, a group id and the audit set.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public static class UDefFieldGLFields {
		public const string UDefFieldGLId = "UDefFieldGL_Id";
		/// <summary>
		/// Same member name as UDefFieldFields.UDefFieldId, but this value is 'UDefFieldId' with no
		/// underscore, so the two constants cannot stand in for each other.
		/// </summary>
		public const string UDefFieldId = "UDefFieldId";
		public const string FieldLineNo = "fieldLineNo";
		public const string GroupId = "group_id";
		public const string Registered = "registered";
		public const string RegisteredAssociateId = "registered_associate_id";
		public const string Updated = "updated";
		public const string UpdatedAssociateId = "updated_associate_id";
		public const string UpdatedCount = "updatedCount";
	}
	/// <summary>
	/// Names for URL entries: separate ContactId, PersonId and ProjectId, two reserved ids, Type,
	/// Description, UrlAddress ('url_address'), Rank ('rank') and the audit set.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public static class URLFields {
		public const string UrlId = "url_id";
		public const string ContactId = "contact_id";
		public const string PersonId = "person_id";
		public const string ProjectId = "project_id";
		public const string ReservedId1 = "reserved_id1";
		public const string ReservedId2 = "reserved_id2";
		public const string Type = "type";
		public const string Description = "description";
		public const string UrlAddress = "url_address";
		public const string Rank = "rank";
		public const string Registered = "registered";
		public const string RegisteredAssociateId = "registered_associate_id";
		public const string Updated = "updated";
		public const string UpdatedAssociateId = "updated_associate_id";
		public const string UpdatedCount = "updatedCount";
	}
	/// <summary>
	/// Key/value names with no audit fields. UserAttributeId is the bare string 'id', which
	/// UserCandidateFields, WordRelationsFields and WsdlDescriptionFields also use, so 'id' alone
	/// does not show which class it came from.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public static class UserAttributeFields {
		public const string UserAttributeId = "id";
		public const string UserId = "user_id";
		public const string AttKey = "att_key";
		public const string AttValue = "att_value";
	}
	/// <summary>
	/// Four names and no audit set; as in UserAttributeFields, the member name differs from its
	/// value ('UserCandidateId' holds 'id').
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public static class UserCandidateFields {
		public const string UserCandidateId = "id";
		public const string PersonId = "person_id";
		public const string SecretKey = "secret_key";
		public const string SecretValue = "secret_value";
	}
	/// <summary>
	/// Names for user groups, including Deleted and Type. UserGroupId is 'UserGroup_id', the same
	/// string as UserGroupLinkFields.UserGroupId.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public static class UserGroupFields {
		public const string UserGroupId = "UserGroup_id";
		public const string Name = "name";
		public const string Rank = "rank";
		public const string Tooltip = "tooltip";
		public const string Deleted = "deleted";
		public const string Type = "type";
		public const string Registered = "registered";
		public const string RegisteredAssociateId = "registered_associate_id";
		public const string Updated = "updated";
		public const string UpdatedAssociateId = "updated_associate_id";
		public const string UpdatedCount = "updatedCount";
	}
	/// <summary>
	/// Names for group links, with ValidFrom, ValidTo and EncryptedCheck. Its own key
	/// 'UserGroupLink_id' and the group key 'UserGroup_id' differ only by the word Link.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public static class UserGroupLinkFields {
		public const string UserGroupLinkId = "UserGroupLink_id";
		public const string AssocId = "assoc_id";
		public const string UserGroupId = "UserGroup_id";
		public const string Remark = "remark";
		public const string ValidFrom = "validFrom";
		public const string ValidTo = "validTo";
		public const string Registered = "registered";
		public const string RegisteredAssociateId = "registered_associate_id";
		public const string Updated = "updated";
		public const string UpdatedAssociateId = "updated_associate_id";
		public const string UpdatedCount = "updatedCount";
		public const string EncryptedCheck = "encryptedCheck";
	}
	/// <summary>
	/// Names keyed by Prefsection and Prefkey with Prefvalue, plus Deflevel and Maxlevel. These
	/// member names keep the lowercase spelling of their values instead of camel case.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public static class UserPreferenceFields {
		public const string UserpreferenceId = "userpreference_id";
		public const string Deflevel = "deflevel";
		public const string Maxlevel = "maxlevel";
		public const string OwnerId = "owner_id";
		public const string Prefsection = "prefsection";
		public const string Prefkey = "prefkey";
		public const string Prefvalue = "prefvalue";
		public const string Registered = "registered";
		public const string RegisteredAssociateId = "registered_associate_id";
		public const string Updated = "updated";
		public const string UpdatedAssociateId = "updated_associate_id";
		public const string UpdatedCount = "updatedCount";
	}
	/// <summary>
	/// Names for role links. The associate field here is AssociateId ('associate_id'), whereas
	/// UserGroupLinkFields uses AssocId ('assoc_id').
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public static class UserRoleLinkFields {
		public const string UserRoleLinkId = "UserRoleLink_id";
		public const string AssociateId = "associate_id";
		public const string RoleId = "role_id";
		public const string LinkType = "linkType";
		public const string EncryptedCheck = "encryptedCheck";
		public const string Registered = "registered";
		public const string RegisteredAssociateId = "registered_associate_id";
		public const string Updated = "updated";
		public const string UpdatedAssociateId = "updated_associate_id";
		public const string UpdatedCount = "updatedCount";
	}
	/// <summary>
	/// Two parallel sets of names: one prefixed 'firsttouch_' and one without a prefix (Source
	/// through When), plus ids for the created person and contact and the form submission. When
	/// holds the bare string 'when'.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public static class UtmParametersFields {
		public const string UtmParametersId = "utm_parameters_id";
		public const string CreatedPersonId = "created_person_id";
		public const string CreatedContactId = "created_contact_id";
		public const string FormSubmissionId = "form_submission_id";
		public const string FirsttouchSource = "firsttouch_source";
		public const string FirsttouchMedium = "firsttouch_medium";
		public const string FirsttouchCampaign = "firsttouch_campaign";
		public const string FirsttouchTerm = "firsttouch_term";
		public const string FirsttouchContent = "firsttouch_content";
		public const string FirsttouchReferrerdomain = "firsttouch_referrerdomain";
		public const string FirsttouchWhen = "firsttouch_when";
		public const string Source = "source";
		public const string Medium = "medium";
		public const string Campaign = "campaign";
		public const string Term = "term";
		public const string Content = "content";
		public const string Referrerdomain = "referrerdomain";
		public const string When = "when";
		public const string Registered = "registered";
		public const string RegisteredAssociateId = "registered_associate_id";
		public const string Updated = "updated";
		public const string UpdatedAssociateId = "updated_associate_id";
		public const string UpdatedCount = "updatedCount";
	}
	/// <summary>
	/// Names for visibility entries: a TableId and RecordId pair, the ForAll, ForGroupId and
	/// ForAssocId targets, and separate appointment, sale, sale history and selection ids. Values
	/// are camel case ('tableId'), not snake case.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public static class VisibleForFields {
		public const string VisibleForId = "VisibleFor_id";
		public const string TableId = "tableId";
		public const string RecordId = "recordId";
		public const string ForAll = "forAll";
		public const string ForGroupId = "forGroupId";
		public const string ForAssocId = "forAssocId";
		public const string EncryptedCheck = "encryptedCheck";
		public const string AppointmentId = "appointmentId";
		public const string SaleId = "saleId";
		public const string SaleHistId = "saleHistId";
		public const string SelectionId = "selectionId";
		public const string Registered = "registered";
		public const string RegisteredAssociateId = "registered_associate_id";
		public const string Updated = "updated";
		public const string UpdatedAssociateId = "updated_associate_id";
		public const string UpdatedCount = "updatedCount";
	}
	/// <summary>
	/// Usage names (Version, AssocId as 'assocId', Timestamp, ViewState, and an aggregate bin and
	/// count). This class has none of the shared audit fields.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public static class WebAppUsageFields {
		public const string WebAppUsageId = "WebAppUsage_id";
		public const string Version = "version";
		public const string AssocId = "assocId";
		public const string Timestamp = "timestamp";
		public const string ViewState = "viewState";
		public const string AggregateBin = "aggregateBin";
		public const string AggregateCount = "aggregateCount";
	}
	/// <summary>
	/// Webhook names: Events, TargetUrl, Type, ApplicationToken, Headers, Properties, Secret and
	/// State, the audit set, then ErrorsEmail. Declaration order does not matter, because each
	/// constant is read by name.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public static class WebhookFields {
		public const string WebhookId = "webhook_id";
		public const string Name = "name";
		public const string Events = "events";
		public const string TargetUrl = "target_url";
		public const string Type = "type";
		public const string ApplicationToken = "application_token";
		public const string Headers = "headers";
		public const string Properties = "properties";
		public const string Secret = "secret";
		public const string State = "state";
		public const string Registered = "registered";
		public const string RegisteredAssociateId = "registered_associate_id";
		public const string Updated = "updated";
		public const string UpdatedAssociateId = "updated_associate_id";
		public const string UpdatedCount = "updatedCount";
		public const string ErrorsEmail = "errors_email";
	}
	/// <summary>
	/// Counters (TotalCalls, TotalErrors, ConsecutiveErrors), LastError and the audit set. The key
	/// 'webhook_usage_id' is a different string from WebhookFields' 'webhook_id'.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public static class WebhookUsageFields {
		public const string WebhookUsageId = "webhook_usage_id";
		public const string TotalCalls = "total_calls";
		public const string TotalErrors = "total_errors";
		public const string ConsecutiveErrors = "consecutive_errors";
		public const string LastError = "last_error";
		public const string Registered = "registered";
		public const string RegisteredAssociateId = "registered_associate_id";
		public const string Updated = "updated";
		public const string UpdatedAssociateId = "updated_associate_id";
		public const string UpdatedCount = "updatedCount";
	}
	/// <summary>
	/// Window geometry names (LeftX, UpperY, Width, Height) with Owner, State, ExtraId and
	/// ExtraInfo. State is 'state', the same string as WebhookFields.State.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public static class WinPosSizeFields {
		public const string WinPosSizeId = "WinPosSize_id";
		public const string AssocId = "assoc_id";
		public const string Owner = "owner";
		public const string State = "state";
		public const string ExtraId = "extraId";
		public const string LeftX = "leftX";
		public const string UpperY = "upperY";
		public const string Width = "width";
		public const string Height = "height";
		public const string ExtraInfo = "extraInfo";
		public const string Registered = "registered";
		public const string RegisteredAssociateId = "registered_associate_id";
		public const string Updated = "updated";
		public const string UpdatedAssociateId = "updated_associate_id";
		public const string UpdatedCount = "updatedCount";
	}
	/// <summary>
	/// Five names with no audit fields. Member names do not always mirror values: RelationOrigin is
	/// 'origin' and WordRelationsId is 'id', so search by value when tracing a string back to its
	/// constant.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public static class WordRelationsFields {
		public const string WordRelationsId = "id";
		public const string EntryWordId = "entry_word_id";
		public const string EntryId = "entry_id";
		public const string Used = "used";
		public const string RelationOrigin = "origin";
	}
	/// <summary>
	/// The widest workflow class: visibility flags, switches paired with the start and
	/// enrollment-end values, RemoveFromFlows, BlockLists and two exit flow ids. TzLocationId is
	/// 'tzLocationId', in camel case among snake-case names.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public static class WorkflowFields {
		public const string WorkflowId = "workflow_id";
		public const string Name = "name";
		public const string Description = "description";
		public const string Status = "status";
		public const string AssociateId = "associate_id";
		public const string GroupId = "group_id";
		public const string StartOnlyOnce = "start_only_once";
		public const string JumpToFinish = "jump_to_finish";
		public const string VisibleForAll = "visible_for_all";
		public const string VisibleForAssociates = "visible_for_associates";
		public const string VisibleForGroups = "visible_for_groups";
		public const string Registered = "registered";
		public const string RegisteredAssociateId = "registered_associate_id";
		public const string Updated = "updated";
		public const string UpdatedAssociateId = "updated_associate_id";
		public const string UpdatedCount = "updatedCount";
		public const string UseWorkflowStart = "use_workflow_start";
		public const string WorkflowStart = "workflow_start";
		public const string UseEnrollmentEnd = "use_enrollment_end";
		public const string EnrollmentEnd = "enrollment_end";
		public const string TzLocationId = "tzLocationId";
		public const string RemoveFromFlows = "remove_from_flows";
		public const string BlockLists = "block_lists";
		public const string ExitFlowId = "exit_flow_id";
		public const string ExitSuccessFlowId = "exit_success_flow_id";
	}
	/// <summary>
	/// Goal names. WorkflowId is 'workflow_id', identical to WorkflowFields.WorkflowId.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public static class WorkflowGoalFields {
		public const string WorkflowGoalId = "workflow_goal_id";
		public const string WorkflowId = "workflow_id";
		public const string GoalType = "goal_type";
		public const string Registered = "registered";
		public const string RegisteredAssociateId = "registered_associate_id";
		public const string Updated = "updated";
		public const string UpdatedAssociateId = "updated_associate_id";
		public const string UpdatedCount = "updatedCount";
	}
	/// <summary>
	/// Per-instance names: person and contact ids, variables, and the step fields from CurrentStep
	/// to StepLevel. The step fields are declared after the audit set.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public static class WorkflowInstanceFields {
		public const string WorkflowInstanceId = "workflow_instance_id";
		public const string WorkflowId = "workflow_id";
		public const string Status = "status";
		public const string PersonId = "person_id";
		public const string ContactId = "contact_id";
		public const string Variables = "variables";
		public const string Registered = "registered";
		public const string RegisteredAssociateId = "registered_associate_id";
		public const string Updated = "updated";
		public const string UpdatedAssociateId = "updated_associate_id";
		public const string UpdatedCount = "updatedCount";
		public const string CurrentStep = "current_step";
		public const string WaitUntil = "wait_until";
		public const string LastCommunicationStep = "last_communication_step";
		public const string DropoutReason = "dropout_reason";
		public const string StepStarted = "step_started";
		public const string StepLevel = "step_level";
	}
	/// <summary>
	/// Links a workflow to a step. Rank holds 'Rank' with a capital R, while URLFields and others
	/// hold 'rank', so an ordinal string comparison treats the two as different.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public static class WorkflowRootStepLinkFields {
		public const string WorkflowRootStepLinkId = "workflow_root_step_link_id";
		public const string WorkflowId = "workflow_id";
		public const string WorkflowStepId = "workflow_step_id";
		public const string Rank = "Rank";
		public const string Registered = "registered";
		public const string RegisteredAssociateId = "registered_associate_id";
		public const string Updated = "updated";
		public const string UpdatedAssociateId = "updated_associate_id";
		public const string UpdatedCount = "updatedCount";
	}
	/// <summary>
	/// Step names: StepType, Settings and the audit set. 'workflow_step_id' appears in four other
	/// classes here as well.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public static class WorkflowStepFields {
		public const string WorkflowStepId = "workflow_step_id";
		public const string StepType = "step_type";
		public const string Settings = "settings";
		public const string Registered = "registered";
		public const string RegisteredAssociateId = "registered_associate_id";
		public const string Updated = "updated";
		public const string UpdatedAssociateId = "updated_associate_id";
		public const string UpdatedCount = "updatedCount";
	}
	/// <summary>
	/// Step option names: Name, Rank ('rank') and KeyId, with KeyId declared after the audit set.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public static class WorkflowStepOptionFields {
		public const string WorkflowStepOptionId = "workflow_step_option_id";
		public const string WorkflowStepId = "workflow_step_id";
		public const string Name = "name";
		public const string Rank = "rank";
		public const string Registered = "registered";
		public const string RegisteredAssociateId = "registered_associate_id";
		public const string Updated = "updated";
		public const string UpdatedAssociateId = "updated_associate_id";
		public const string UpdatedCount = "updatedCount";
		public const string KeyId = "key_id";
	}
	/// <summary>
	/// Holds both 'workflow_step_option_id' and 'workflow_step_id'. Rank is 'Rank', capitalized
	/// like WorkflowRootStepLinkFields and unlike WorkflowStepOptionFields.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public static class WorkflowStepOptionLinkFields {
		public const string WorkflowStepOptionLinkId = "workflow_step_option_link_id";
		public const string WorkflowStepOptionId = "workflow_step_option_id";
		public const string WorkflowStepId = "workflow_step_id";
		public const string Registered = "registered";
		public const string RegisteredAssociateId = "registered_associate_id";
		public const string Updated = "updated";
		public const string UpdatedAssociateId = "updated_associate_id";
		public const string UpdatedCount = "updatedCount";
		public const string Rank = "Rank";
	}
	/// <summary>
	/// Trigger names: WorkflowId, TriggerType and the audit set.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public static class WorkflowTriggerFields {
		public const string WorkflowTriggerId = "workflow_trigger_id";
		public const string WorkflowId = "workflow_id";
		public const string TriggerType = "trigger_type";
		public const string Registered = "registered";
		public const string RegisteredAssociateId = "registered_associate_id";
		public const string Updated = "updated";
		public const string UpdatedAssociateId = "updated_associate_id";
		public const string UpdatedCount = "updatedCount";
	}
	/// <summary>
	/// ActionType holds 'ActionType' in Pascal case, while the other values here are snake case or
	/// camel case, so it must be copied exactly.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public static class WorkflowWaitForActionFields {
		public const string WorkflowWaitForActionId = "workflow_wait_for_action_id";
		public const string WorkflowStepId = "workflow_step_id";
		public const string ActionType = "ActionType";
		public const string Rank = "rank";
		public const string Registered = "registered";
		public const string RegisteredAssociateId = "registered_associate_id";
		public const string Updated = "updated";
		public const string UpdatedAssociateId = "updated_associate_id";
		public const string UpdatedCount = "updatedCount";
	}
	/// <summary>
	/// Three names (id, name, body) with no audit fields. The key is again the bare 'id'.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public static class WsdlDescriptionFields {
		public const string WsdlDescriptionId = "id";
		public const string Name = "name";
		public const string Body = "body";
	}
	/// <summary>
	/// Country, zipcode and city names. Of the audit fields, only UpdatedCount is kept.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public static class ZipToCityFields {
		public const string ZiptocityId = "ziptocity_id";
		public const string CountryId = "country_id";
		public const string Zipcode = "zipcode";
		public const string City = "city";
		public const string UpdatedCount = "updatedCount";
	}
}
}
