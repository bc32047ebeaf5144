using System.ServiceModel;
using System.Xml.Serialization;
using System.Web.Services.Description;

namespace ZenreTix.Services88.Wcf
{
    /// <summary>
    /// Declaration of Wcf web services for Selection
    /// </summary>
    [ServiceContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Name = "Selection", ConfigurationName = "WcfSelectionService")]
    [WsdlDocumentation("Declaration of Wcf web services for Selection")]
    public interface IWcfSelectionService
    {
        /// <summary>
        /// Loading default values into a new MailMergeSettings.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.
        /// </summary>
        [OperationContract]
        [WsdlDocumentation("Loading default values into a new MailMergeSettings.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.")]
        WcfSelectionService.CreateDefaultMailMergeSettingsResponse CreateDefaultMailMergeSettings(WcfSelectionService.CreateDefaultMailMergeSettingsRequest request);

        /// <summary>
        /// Loading default values into a new MailMergeTask.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.
        /// </summary>
        [OperationContract]
        [WsdlDocumentation("Loading default values into a new MailMergeTask.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.")]
        WcfSelectionService.CreateDefaultMailMergeTaskResponse CreateDefaultMailMergeTask(WcfSelectionService.CreateDefaultMailMergeTaskRequest request);

        /// <summary>
        /// Loading default values into a new SelectionEntity.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.
        /// </summary>
        [OperationContract]
        [WsdlDocumentation("Loading default values into a new SelectionEntity.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.")]
        WcfSelectionService.CreateDefaultSelectionEntityResponse CreateDefaultSelectionEntity(WcfSelectionService.CreateDefaultSelectionEntityRequest request);

        /// <summary>
        /// Updates the existing SelectionEntity or creates a new SelectionEntity if the id parameter is empty.
        /// </summary>
        [OperationContract]
        [WsdlDocumentation("Updates the existing SelectionEntity or creates a new SelectionEntity if the id parameter is empty.")]
        WcfSelectionService.SaveSelectionEntityResponse SaveSelectionEntity(WcfSelectionService.SaveSelectionEntityRequest request);

        /// <summary>
        /// Deletes the SelectionEntity
        /// </summary>
        [OperationContract]
        [WsdlDocumentation("Deletes the SelectionEntity")]
        WcfSelectionService.DeleteSelectionEntityResponse DeleteSelectionEntity(WcfSelectionService.DeleteSelectionEntityRequest request);

        /// <summary>
        /// Gets a SelectionEntity object..
        /// </summary>
        [OperationContract]
        [WsdlDocumentation("Gets a SelectionEntity object..")]
        WcfSelectionService.GetSelectionEntityResponse GetSelectionEntity(WcfSelectionService.GetSelectionEntityRequest request);

        /// <summary>
        /// Create (but do not save) a new selection entity, for the current user and the given target table; other fields populated as by CreateDefaultSelectionEntity()
        /// </summary>
        [OperationContract]
        [WsdlDocumentation("Create (but do not save) a new selection entity, for the current user and the given target table; other fields populated as by CreateDefaultSelectionEntity()")]
        WcfSelectionService.CreateSelectionEntityResponse CreateSelectionEntity(WcfSelectionService.CreateSelectionEntityRequest request);

        /// <summary>
        /// Creates a new selection based on selection members from an existing selection.
        /// </summary>
        [OperationContract]
        [WsdlDocumentation("Creates a new selection based on selection members from an existing selection.")]
        WcfSelectionService.CreateContactSelectionFromSelectionResponse CreateContactSelectionFromSelection(WcfSelectionService.CreateContactSelectionFromSelectionRequest request);

        /// <summary>
        /// Creates a temporary selection with members from a collection of ContactPerson id's.
        /// </summary>
        [OperationContract]
        [WsdlDocumentation("Creates a temporary selection with members from a collection of ContactPerson id's.")]
        WcfSelectionService.CreateTemporaryContactSelectionFromContactPersonIdsResponse CreateTemporaryContactSelectionFromContactPersonIds(WcfSelectionService.CreateTemporaryContactSelectionFromContactPersonIdsRequest request);

        /// <summary>
        /// Creates a temporary selection with members from an existing project.
        /// </summary>
        [OperationContract]
        [WsdlDocumentation("Creates a temporary selection with members from an existing project.")]
        WcfSelectionService.CreateTemporaryContactSelectionFromProjectMembersResponse CreateTemporaryContactSelectionFromProjectMembers(WcfSelectionService.CreateTemporaryContactSelectionFromProjectMembersRequest request);

        /// <summary>
        /// Copy contact selection members from selection into an existing selection.
        /// </summary>
        [OperationContract]
        [WsdlDocumentation("Copy contact selection members from selection into an existing selection.")]
        WcfSelectionService.CopyContactSelectionMembersResponse CopyContactSelectionMembers(WcfSelectionService.CopyContactSelectionMembersRequest request);

        /// <summary>
        /// Returns a RecipientStatistics object with a count of addresses, emailaddresses and emailaddresses.
        /// </summary>
        [OperationContract]
        [WsdlDocumentation("Returns a RecipientStatistics object with a count of addresses, emailaddresses and emailaddresses.")]
        WcfSelectionService.GetRecipientStatisticsResponse GetRecipientStatistics(WcfSelectionService.GetRecipientStatisticsRequest request);

        /// <summary>
        /// Returns a RecipientStatistics object with a count of addresses, emailaddresses and emailaddresses based on members in a project.
        /// </summary>
        [OperationContract]
        [WsdlDocumentation("Returns a RecipientStatistics object with a count of addresses, emailaddresses and emailaddresses based on members in a project.")]
        WcfSelectionService.GetRecipientStatisticsFromProjectMembersResponse GetRecipientStatisticsFromProjectMembers(WcfSelectionService.GetRecipientStatisticsFromProjectMembersRequest request);

        /// <summary>
        /// Returns a RecipientStatistics object with a count of addresses, emailaddresses and emailaddresses based on contact and persons in a collection of ContactPersonId.
        /// </summary>
        [OperationContract]
        [WsdlDocumentation("Returns a RecipientStatistics object with a count of addresses, emailaddresses and emailaddresses based on contact and persons in a collection of ContactPersonId.")]
        WcfSelectionService.GetRecipientStatisticsFromContactPersonIdsResponse GetRecipientStatisticsFromContactPersonIds(WcfSelectionService.GetRecipientStatisticsFromContactPersonIdsRequest request);

        /// <summary>
        /// Adds the collection of ContactPersonId as members to the static selection
        /// </summary>
        [OperationContract]
        [WsdlDocumentation("Adds the collection of ContactPersonId as members to the static selection")]
        WcfSelectionService.AddContactSelectionMembersResponse AddContactSelectionMembers(WcfSelectionService.AddContactSelectionMembersRequest request);

        /// <summary>
        /// Removes members from the selection as  specified in the collection of ContactPersonId.
        /// </summary>
        [OperationContract]
        [WsdlDocumentation("Removes members from the selection as  specified in the collection of ContactPersonId.")]
        WcfSelectionService.RemoveContactSelectionMembersResponse RemoveContactSelectionMembers(WcfSelectionService.RemoveContactSelectionMembersRequest request);

        /// <summary>
        /// Removes members from the selection using a collection a selectionmember id's. Members can only be removed from single selection.
        /// </summary>
        [OperationContract]
        [WsdlDocumentation("Removes members from the selection using a collection a selectionmember id's. Members can only be removed from single selection.")]
        WcfSelectionService.RemoveContactSelectionMembersFromIdsResponse RemoveContactSelectionMembersFromIds(WcfSelectionService.RemoveContactSelectionMembersFromIdsRequest request);

        /// <summary>
        /// Adds members to the selection from the search result.
        /// </summary>
        [OperationContract]
        [WsdlDocumentation("Adds members to the selection from the search result.")]
        WcfSelectionService.AddContactSelectionMembersFromSearchResponse AddContactSelectionMembersFromSearch(WcfSelectionService.AddContactSelectionMembersFromSearchRequest request);

        /// <summary>
        /// Removes members from the selection using the search result.
        /// </summary>
        [OperationContract]
        [WsdlDocumentation("Removes members from the selection using the search result.")]
        WcfSelectionService.RemoveContactSelectionMembersFromSearchResponse RemoveContactSelectionMembersFromSearch(WcfSelectionService.RemoveContactSelectionMembersFromSearchRequest request);

        /// <summary>
        /// Creates a temporary selection.
        /// </summary>
        [OperationContract]
        [WsdlDocumentation("Creates a temporary selection.")]
        WcfSelectionService.CreateTemporaryContactSelectionResponse CreateTemporaryContactSelection(WcfSelectionService.CreateTemporaryContactSelectionRequest request);

        /// <summary>
        /// Creates a temporary selection with members from a collection of selectionmember id's.
        /// </summary>
        [OperationContract]
        [WsdlDocumentation("Creates a temporary selection with members from a collection of selectionmember id's.")]
        WcfSelectionService.CreateTemporaryContactSelectionFromSelectionMemberIdsResponse CreateTemporaryContactSelectionFromSelectionMemberIds(WcfSelectionService.CreateTemporaryContactSelectionFromSelectionMemberIdsRequest request);

        /// <summary>
        /// Adds or removes interests on companies and persons in a selection.
        /// </summary>
        [OperationContract]
        [WsdlDocumentation("Adds or removes interests on companies and persons in a selection.")]
        WcfSelectionService.AddRemoveContactSelectionMemberInterestsResponse AddRemoveContactSelectionMemberInterests(WcfSelectionService.AddRemoveContactSelectionMemberInterestsRequest request);

        /// <summary>
        /// Edit company and contact details in a selection based on contents in selectionMemberEditValues.
        /// </summary>
        [OperationContract]
        [WsdlDocumentation("Edit company and contact details in a selection based on contents in selectionMemberEditValues.")]
        WcfSelectionService.EditContactSelectionMemberDetailsResponse EditContactSelectionMemberDetails(WcfSelectionService.EditContactSelectionMemberDetailsRequest request);

        /// <summary>
        /// Generate follow-ups for members in the selection.
        /// </summary>
        [OperationContract]
        [WsdlDocumentation("Generate follow-ups for members in the selection.")]
        WcfSelectionService.GenerateFollowUpsResponse GenerateFollowUps(WcfSelectionService.GenerateFollowUpsRequest request);

        /// <summary>
        /// ExportSelectionMembers will generate a string that is the result of substituting the template variables with values from selectionmembers.
        /// </summary>
        [OperationContract]
        [WsdlDocumentation("ExportSelectionMembers will generate a string that is the result of substituting the template variables with values from selectionmembers.")]
        WcfSelectionService.ExportSelectionMembersResponse ExportSelectionMembers(WcfSelectionService.ExportSelectionMembersRequest request);

        /// <summary>
        /// ExportSelectionMembers will generate a string that is the result of substituting the template variables with values from selectionmembers.
        /// </summary>
        [OperationContract]
        [WsdlDocumentation("ExportSelectionMembers will generate a string that is the result of substituting the template variables with values from selectionmembers.")]
        WcfSelectionService.ExportSelectionMembersWithOrderByResponse ExportSelectionMembersWithOrderBy(WcfSelectionService.ExportSelectionMembersWithOrderByRequest request);

        /// <summary>
        /// Start a mailmerge operation with specified settings.
        /// </summary>
        [OperationContract]
        [WsdlDocumentation("Start a mailmerge operation with specified settings.")]
        WcfSelectionService.StartMailMergeResponse StartMailMerge(WcfSelectionService.StartMailMergeRequest request);

        /// <summary>
        /// Set which duplicate rules should be active or not
        /// </summary>
        [OperationContract]
        [WsdlDocumentation("Set which duplicate rules should be active or not")]
        WcfSelectionService.SetDuplicateRulesStatusResponse SetDuplicateRulesStatus(WcfSelectionService.SetDuplicateRulesStatusRequest request);

        /// <summary>
        /// Get duplicates(exact or similar in the database) based on the name
        /// </summary>
        [OperationContract]
        [WsdlDocumentation("Get duplicates(exact or similar in the database) based on the name")]
        WcfSelectionService.GetDuplicatesResponse GetDuplicates(WcfSelectionService.GetDuplicatesRequest request);

        /// <summary>
        /// Retrieve all available duplicate rules for selection
        /// </summary>
        [OperationContract]
        [WsdlDocumentation("Retrieve all available duplicate rules for selection")]
        WcfSelectionService.GetDuplicateRulesResponse GetDuplicateRules(WcfSelectionService.GetDuplicateRulesRequest request);

        /// <summary>
        /// This operation sits with the duplicate operations above it (SetDuplicateRulesStatus,
        /// GetDuplicates, GetDuplicateRules), and like every other operation here it takes a single
        /// request wrapper and returns a single response wrapper. Changing its name or those
        /// wrapper types changes the published contract, so existing clients would have to be
        /// regenerated.
        /// </summary>
        [OperationContract]
        [WsdlDocumentation("Creates a new selection based on external duplicate")]
        WcfSelectionService.CreateNewEntryResponse CreateNewEntry(WcfSelectionService.CreateNewEntryRequest request);

        /// <summary>
        /// Deletes all contacts from a selection. If a contact does not have delete rights, it will be skipped.
        /// </summary>
        [OperationContract]
        [WsdlDocumentation("Deletes all contacts from a selection. If a contact does not have delete rights, it will be skipped.")]
        WcfSelectionService.DeleteContactsResponse DeleteContacts(WcfSelectionService.DeleteContactsRequest request);

        /// <summary>
        /// Add selection members to a static selection of type others than contacts.
        /// </summary>
        [OperationContract]
        [WsdlDocumentation("Add selection members to a static selection of type others than contacts.")]
        WcfSelectionService.AddSelectionMembersResponse AddSelectionMembers(WcfSelectionService.AddSelectionMembersRequest request);

        /// <summary>
        /// Removes members from the selection as  specified in the collection of entity ids. The ids are selection member ids (selection member primary key)
        /// </summary>
        [OperationContract]
        [WsdlDocumentation("Removes members from the selection as  specified in the collection of entity ids. The ids are selection member ids (selection member primary key)")]
        WcfSelectionService.RemoveSelectionMembersResponse RemoveSelectionMembers(WcfSelectionService.RemoveSelectionMembersRequest request);

        /// <summary>
        /// Removes members from the selection as  specified in the collection of entity ids. The ids can be a collection of sale ids, or other supported types.
        /// </summary>
        [OperationContract]
        [WsdlDocumentation("Removes members from the selection as specified in the collection of entity ids. The ids can be a collection of sale ids, or other supported types.")]
        WcfSelectionService.RemoveSelectionMembersByIdResponse RemoveSelectionMembersById(WcfSelectionService.RemoveSelectionMembersByIdRequest request);

        /// <summary>
        /// Adds members from the selection using the search result.
        /// </summary>
        [OperationContract]
        [WsdlDocumentation("Adds members from the selection using the search result.")]
        WcfSelectionService.AddSelectionMembersFromSearchResponse AddSelectionMembersFromSearch(WcfSelectionService.AddSelectionMembersFromSearchRequest request);

        /// <summary>
        /// Removes members from the selection using the search result.
        /// </summary>
        [OperationContract]
        [WsdlDocumentation("Removes members from the selection using the search result.")]
        WcfSelectionService.RemoveSelectionMembersFromSearchResponse RemoveSelectionMembersFromSearch(WcfSelectionService.RemoveSelectionMembersFromSearchRequest request);

        /// <summary>
        /// Copy selection members from selection into an existing selection.
        /// </summary>
        [OperationContract]
        [WsdlDocumentation("Copy selection members from selection into an existing selection.")]
        WcfSelectionService.CopySelectionMembersResponse CopySelectionMembers(WcfSelectionService.CopySelectionMembersRequest request);

        /// <summary>
        /// Creates a temporary selection with members from a collection of entity id's.
        /// </summary>
        [OperationContract]
        [WsdlDocumentation("Creates a temporary selection with members from a collection of entity id's.")]
        WcfSelectionService.CreateTemporarySelectionFromIdsResponse CreateTemporarySelectionFromIds(WcfSelectionService.CreateTemporarySelectionFromIdsRequest request);

        /// <summary>
        /// Creates a new selection based on selection members from an existing selection.
        /// </summary>
        [OperationContract]
        [WsdlDocumentation("Creates a new selection based on selection members from an existing selection.")]
        WcfSelectionService.CreateSelectionFromSelectionResponse CreateSelectionFromSelection(WcfSelectionService.CreateSelectionFromSelectionRequest request);

        /// <summary>
        /// Creates a new contact selection based on contact selection members from an existing shadow sale, appointment, project or document selection. The new selection will always be static even if the original selection is dynamic.
        /// </summary>
        [OperationContract]
        [WsdlDocumentation("Creates a new contact selection based on contact selection members from an existing shadow sale, appointment, project or document selection. The new selection will always be static even if the original selection is dynamic.")]
        WcfSelectionService.CreateContactSelectionFromShadowSelectionResponse CreateContactSelectionFromShadowSelection(WcfSelectionService.CreateContactSelectionFromShadowSelectionRequest request);

        /// <summary>
        /// Deletes all entities from a selection. If an entity does not have delete rights, it will be skipped.
        /// </summary>
        [OperationContract]
        [WsdlDocumentation("Deletes all entities from a selection. If an entity does not have delete rights, it will be skipped.")]
        WcfSelectionService.DeleteEntitiesResponse DeleteEntities(WcfSelectionService.DeleteEntitiesRequest request);

        /// <summary>
        /// Get a list of all selection ids where the given selection is used to create a combined selection.
        /// </summary>
        [OperationContract]
        [WsdlDocumentation("Get a list of all selection ids where the given selection is used to create a combined selection.")]
        WcfSelectionService.GetParentCombinedSelectionsResponse GetParentCombinedSelections(WcfSelectionService.GetParentCombinedSelectionsRequest request);

        /// <summary>
        /// Get the list of members in this selection. The type of members depends on the target table of the selection.
        /// </summary>
        [OperationContract]
        [WsdlDocumentation("Get the list of members in this selection. The type of members depends on the target table of the selection.")]
        WcfSelectionService.GetSelectionMembersArchiveRowsResponse GetSelectionMembersArchiveRows(WcfSelectionService.GetSelectionMembersArchiveRowsRequest request);

        /// <summary>
        /// Get the list of members in this selection's shadow (i.e. the list of contacts + persons referenced in the main selection).
        /// </summary>
        [OperationContract]
        [WsdlDocumentation("Get the list of members in this selection's shadow (i.e. the list of contacts + persons referenced in the main selection).")]
        WcfSelectionService.GetSelectionShadowMembersArchiveRowsResponse GetSelectionShadowMembersArchiveRows(WcfSelectionService.GetSelectionShadowMembersArchiveRowsRequest request);

        /// <summary>
        /// Get the criteria for this dynamic selection.
        /// </summary>
        [OperationContract]
        [WsdlDocumentation("Get the criteria for this dynamic selection.")]
        WcfSelectionService.GetDynamicSelectionCriteriaResponse GetDynamicSelectionCriteria(WcfSelectionService.GetDynamicSelectionCriteriaRequest request);

        /// <summary>
        /// Update the criteria for this dynamic selection. Replaces existing criteria with the new values.
        /// </summary>
        [OperationContract]
        [WsdlDocumentation("Update the criteria for this dynamic selection. Replaces existing criteria with the new values.")]
        WcfSelectionService.SetDynamicSelectionCriteriaResponse SetDynamicSelectionCriteria(WcfSelectionService.SetDynamicSelectionCriteriaRequest request);

        /// <summary>
        /// Update the criteria for this dynamic selection using string. Criteria are parsed from the OData filter form: ''name startswith 'foo' and category in (1,2,3)''
        /// </summary>
        [OperationContract]
        [WsdlDocumentation("Update the criteria for this dynamic selection using string. Criteria are parsed from the OData filter form: ''name startswith 'foo' and category in (1,2,3)''")]
        WcfSelectionService.SetDynamicSelectionCriteria2Response SetDynamicSelectionCriteria2(WcfSelectionService.SetDynamicSelectionCriteria2Request request);

        /// <summary>
        /// Update the criteria for this dynamic selection. Use criteria as either restriction objects or OData string format. Criteria are parsed from the OData filter form: ''name startswith 'foo' and category in (1,2,3)''
        /// </summary>
        [OperationContract]
        [WsdlDocumentation("Update the criteria for this dynamic selection. Use criteria as either restriction objects or OData string format. Criteria are parsed from the OData filter form: ''name startswith 'foo' and category in (1,2,3)''")]
        WcfSelectionService.SetDynamicSelectionCriteria3Response SetDynamicSelectionCriteria3(WcfSelectionService.SetDynamicSelectionCriteria3Request request);

        /// <summary>
        /// Deletes all persons from a selection. If a person does not have delete rights, it will be skipped.
        /// </summary>
        [OperationContract]
        [WsdlDocumentation("Deletes all persons from a selection. If a person does not have delete rights, it will be skipped.")]
        WcfSelectionService.DeletePersonsResponse DeletePersons(WcfSelectionService.DeletePersonsRequest request);

        /// <summary>
        /// Get the criteria for this dynamic selection. This call supports multiple criteria groups.
        /// </summary>
        [OperationContract]
        [WsdlDocumentation("Get the criteria for this dynamic selection. This call supports multiple criteria groups.")]
        WcfSelectionService.GetDynamicSelectionCriteriaGroupsResponse GetDynamicSelectionCriteriaGroups(WcfSelectionService.GetDynamicSelectionCriteriaGroupsRequest request);

        /// <summary>
        /// Update the criteria for this dynamic selection. Replaces existing criteria with the new values. This call supports multiple criteria groups.
        /// </summary>
        [OperationContract]
        [WsdlDocumentation("Update the criteria for this dynamic selection. Replaces existing criteria with the new values. This call supports multiple criteria groups.")]
        WcfSelectionService.SetDynamicSelectionCriteriaGroupsResponse SetDynamicSelectionCriteriaGroups(WcfSelectionService.SetDynamicSelectionCriteriaGroupsRequest request);

        /// <summary>
        /// Obtain a selection for the given entity, for the current user, of type WorkingSetForFind. Optionally populate criteria from the TypicalSearches system
        /// </summary>
        [OperationContract]
        [WsdlDocumentation("Obtain a selection for the given entity, for the current user, of type WorkingSetForFind. Optionally populate criteria from the TypicalSearches system")]
        WcfSelectionService.GetSelectionForFindResponse GetSelectionForFind(WcfSelectionService.GetSelectionForFindRequest request);

        /// <summary>
        /// Update (import) TypicalSearch information in the database
        /// </summary>
        [OperationContract]
        [WsdlDocumentation("Update (import) TypicalSearch information in the database")]
        WcfSelectionService.UpdateTypicalSearchResponse UpdateTypicalSearch(WcfSelectionService.UpdateTypicalSearchRequest request);
    }
}
