/*
 * Implements ISelectionAgent as a client proxy that forwards selection, mail-merge, duplicate-rule
 * and dynamic-criteria operations to the Services86 WCF selection service. Nearly every method
 * follows one pattern: it calls the inherited Execute with two lambdas. The first fills a typed
 * request object from the method's arguments, and the second passes that request to the matching
 * IWcfSelectionService operation. When the operation returns data, the proxy reads the result's
 * Response and converts it back to the local type through a FromServices86 converter. Local
 * argument types go through the matching ToServices86 converter first, while primitives and int
 * arrays are assigned unchanged. The last five members make no service call and throw
 * NotSupportedException.
 */
using System;

using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Data;
using ZenreTix.Services86.Converters;
using ZenreTix.Services86.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services86
{
    /// <summary>
    /// The attribute names ISelectionAgent and ServiceAgentVersion.Services86 as its arguments,
    /// tying this class to that interface and that service version; IWcfSelectionService is the
    /// channel contract handed to the second lambda of each Execute call.
    /// </summary>
    [AgentRemote(typeof(ISelectionAgent), ServiceAgentVersion.Services86)]
    public class SelectionAgentWcfProxy : SoWcfClient<IWcfSelectionService>, ISelectionAgent
    {
        /// <summary>
        /// The fill lambda is empty, so the request goes out with no fields set. The Response it
        /// returns is converted into a local MailMergeSettings.
        /// </summary>
        public MailMergeSettings CreateDefaultMailMergeSettings()
        {
            return MailMergeSettingsConverter.FromServices86(Execute((WcfSelectionService.CreateDefaultMailMergeSettingsRequest request) =>
                {
                },
                (service, request) =>
                {
                    return service.CreateDefaultMailMergeSettings(request);
                }).Response);
        }

        /// <summary>
        /// Same shape as CreateDefaultMailMergeSettings, with an empty request; only the request
        /// type, the service operation and the converter differ.
        /// </summary>
        public MailMergeTask CreateDefaultMailMergeTask()
        {
            return MailMergeTaskConverter.FromServices86(Execute((WcfSelectionService.CreateDefaultMailMergeTaskRequest request) =>
                {
                },
                (service, request) =>
                {
                    return service.CreateDefaultMailMergeTask(request);
                }).Response);
        }

        /// <summary>
        /// Sends an empty request and converts the returned Services86 entity with
        /// SelectionEntityConverter.FromServices86.
        /// </summary>
        public SelectionEntity CreateDefaultSelectionEntity()
        {
            return SelectionEntityConverter.FromServices86(Execute((WcfSelectionService.CreateDefaultSelectionEntityRequest request) =>
                {
                },
                (service, request) =>
                {
                    return service.CreateDefaultSelectionEntity(request);
                }).Response);
        }

        /// <summary>
        /// The argument is converted before it goes into the request, and the value handed back is
        /// built from the service's Response rather than from the argument. Callers should keep the
        /// returned entity to see whatever the service assigned or changed.
        /// </summary>
        public SelectionEntity SaveSelectionEntity(SelectionEntity selectionEntity)
        {
            return SelectionEntityConverter.FromServices86(Execute((WcfSelectionService.SaveSelectionEntityRequest request) =>
                {
                    request.SelectionEntity = SelectionEntityConverter.ToServices86(selectionEntity);
                },
                (service, request) =>
                {
                    return service.SaveSelectionEntity(request);
                }).Response);
        }

        /// <summary>
        /// Execute's result is discarded here, so a normal return is the only outcome the caller
        /// sees.
        /// </summary>
        public void DeleteSelectionEntity(int selectionEntityId)
        {
            Execute((WcfSelectionService.DeleteSelectionEntityRequest request) =>
                {
                    request.SelectionEntityId = selectionEntityId;
                },
                (service, request) =>
                {
                    return service.DeleteSelectionEntity(request);
                });
        }

        public SelectionEntity GetSelectionEntity(int selectionEntityId)
        {
            return SelectionEntityConverter.FromServices86(Execute((WcfSelectionService.GetSelectionEntityRequest request) =>
                {
                    request.SelectionEntityId = selectionEntityId;
                },
                (service, request) =>
                {
                    return service.GetSelectionEntity(request);
                }).Response);
        }

        /// <summary>
        /// Only targetSelectionType needs conversion, through SelectionTypeConverter. The id, name
        /// and copyMembers flag are copied into the request as they are.
        /// </summary>
        public SelectionEntity CreateContactSelectionFromSelection(int selectionId, string name, SelectionType targetSelectionType, bool copyMembers)
        {
            return SelectionEntityConverter.FromServices86(Execute((WcfSelectionService.CreateContactSelectionFromSelectionRequest request) =>
                {
                    request.SelectionId = selectionId;
                    request.Name = name;
                    request.TargetSelectionType = SelectionTypeConverter.ToServices86(targetSelectionType);
                    request.CopyMembers = copyMembers;
                },
                (service, request) =>
                {
                    return service.CreateContactSelectionFromSelection(request);
                }).Response);
        }

        /// <summary>
        /// The whole ContactPersonId array is converted in one call to
        /// ContactPersonIdConverter.ToServices86 before it is put into the request.
        /// </summary>
        public SelectionEntity CreateTemporaryContactSelectionFromContactPersonIds(ContactPersonId[] contactPersonIds)
        {
            return SelectionEntityConverter.FromServices86(Execute((WcfSelectionService.CreateTemporaryContactSelectionFromContactPersonIdsRequest request) =>
                {
                    request.ContactPersonIds = ContactPersonIdConverter.ToServices86(contactPersonIds);
                },
                (service, request) =>
                {
                    return service.CreateTemporaryContactSelectionFromContactPersonIds(request);
                }).Response);
        }

        /// <summary>
        /// Only the project id is sent; the service builds the temporary selection and the proxy
        /// converts the entity it returns.
        /// </summary>
        public SelectionEntity CreateTemporaryContactSelectionFromProjectMembers(int projectId)
        {
            return SelectionEntityConverter.FromServices86(Execute((WcfSelectionService.CreateTemporaryContactSelectionFromProjectMembersRequest request) =>
                {
                    request.ProjectId = projectId;
                },
                (service, request) =>
                {
                    return service.CreateTemporaryContactSelectionFromProjectMembers(request);
                }).Response);
        }

        /// <summary>
        /// The two ids map by name to FromSelectionId and ToSelectionId. Swapping the arguments
        /// reverses the copy direction without raising any error in this proxy.
        /// </summary>
        public void CopyContactSelectionMembers(int fromSelectionId, int toSelectionId)
        {
            Execute((WcfSelectionService.CopyContactSelectionMembersRequest request) =>
                {
                    request.FromSelectionId = fromSelectionId;
                    request.ToSelectionId = toSelectionId;
                },
                (service, request) =>
                {
                    return service.CopyContactSelectionMembers(request);
                });
        }
        /// <summary>
        /// Each of the three recipient-statistics calls converts its Response with
        /// RecipientStatisticsConverter. This one identifies the recipients by a selection id.
        /// </summary>
        public RecipientStatistics GetRecipientStatistics(int selectionId)
        {
            return RecipientStatisticsConverter.FromServices86(Execute((WcfSelectionService.GetRecipientStatisticsRequest request) =>
                {
                    request.SelectionId = selectionId;
                },
                (service, request) =>
                {
                    return service.GetRecipientStatistics(request);
                }).Response);
        }
        /// <summary>
        /// Recipients are identified by a project id instead of a selection id.
        /// </summary>
        public RecipientStatistics GetRecipientStatisticsFromProjectMembers(int projectId)
        {
            return RecipientStatisticsConverter.FromServices86(Execute((WcfSelectionService.GetRecipientStatisticsFromProjectMembersRequest request) =>
                {
                    request.ProjectId = projectId;
                },
                (service, request) =>
                {
                    return service.GetRecipientStatisticsFromProjectMembers(request);
                }).Response);
        }

        /// <summary>
        /// Recipients are given as ContactPersonId values, which are converted before they are
        /// sent.
        /// </summary>
        public RecipientStatistics GetRecipientStatisticsFromContactPersonIds(ContactPersonId[] contactPersonIds)
        {
            return RecipientStatisticsConverter.FromServices86(Execute((WcfSelectionService.GetRecipientStatisticsFromContactPersonIdsRequest request) =>
                {
                    request.ContactPersonIds = ContactPersonIdConverter.ToServices86(contactPersonIds);
                },
                (service, request) =>
                {
                    return service.GetRecipientStatisticsFromContactPersonIds(request);
                }).Response);
        }

/// <summary>
/// The member list is converted with ContactPersonIdConverter. The service result is not returned
/// to the caller.
/// </summary>
public void AddContactSelectionMembers(int selectionId, ContactPersonId[] contactPersonIds) 
{ 
	 
Execute((WcfSelectionService.AddContactSelectionMembersRequest request) => 
{ 
request.SelectionId = selectionId;
request.ContactPersonIds = ContactPersonIdConverter.ToServices86(contactPersonIds);

	 
}, 
(service, request) => 
{ 
	return service.AddContactSelectionMembers(request); 
}); 
}

/// <summary>
/// Mirrors AddContactSelectionMembers, with the same request fields, converter and discarded
/// result.
/// </summary>
public void RemoveContactSelectionMembers(int selectionId, ContactPersonId[] contactPersonIds) 
{ 
	 
Execute((WcfSelectionService.RemoveContactSelectionMembersRequest request) => 
{ 
request.SelectionId = selectionId;
request.ContactPersonIds = ContactPersonIdConverter.ToServices86(contactPersonIds);

	 
}, 
(service, request) => 
{ 
	return service.RemoveContactSelectionMembers(request); 
}); 
}

/// <summary>
/// Unlike RemoveContactSelectionMembers, this takes plain int member ids and assigns the array to
/// the request without conversion.
/// </summary>
public void RemoveContactSelectionMembersFromIds(int selectionId, int[] selectionMembersIds) 
{ 
	 
Execute((WcfSelectionService.RemoveContactSelectionMembersFromIdsRequest request) => 
{ 
request.SelectionId = selectionId;
request.SelectionMembersIds = selectionMembersIds;

	 
}, 
(service, request) => 
{ 
	return service.RemoveContactSelectionMembersFromIds(request); 
}); 
}

/// <summary>
/// The int Response is returned as received, with no converter. The storage key string goes into
/// the request unchanged.
/// </summary>
public int AddContactSelectionMembersFromSearch(int selectionId, string storageKey) 
{ 
	return  Execute((WcfSelectionService.AddContactSelectionMembersFromSearchRequest request) => 
{ 
request.SelectionId = selectionId;
request.StorageKey = storageKey;

	 
}, 
(service, request) => 
{ 
	return service.AddContactSelectionMembersFromSearch(request); 
}).Response;
}

/// <summary>
/// Counterpart of AddContactSelectionMembersFromSearch with the same fields; its int Response is
/// also returned unconverted.
/// </summary>
public int RemoveContactSelectionMembersFromSearch(int selectionId, string storageKey) 
{ 
	return  Execute((WcfSelectionService.RemoveContactSelectionMembersFromSearchRequest request) => 
{ 
request.SelectionId = selectionId;
request.StorageKey = storageKey;

	 
}, 
(service, request) => 
{ 
	return service.RemoveContactSelectionMembersFromSearch(request); 
}).Response;
}

/// <summary>
/// Empty request; the returned entity is converted like the other create methods.
/// </summary>
public SelectionEntity CreateTemporaryContactSelection() 
{ 
	return SelectionEntityConverter.FromServices86( 
Execute((WcfSelectionService.CreateTemporaryContactSelectionRequest request) => 
{ 

	 
}, 
(service, request) => 
{ 
	return service.CreateTemporaryContactSelection(request); 
}).Response); 
}

/// <summary>
/// Both the selection id and the member id array are forwarded unchanged.
/// </summary>
public SelectionEntity CreateTemporaryContactSelectionFromSelectionMemberIds(int selectionId, int[] selectionMemberIds) 
{ 
	return SelectionEntityConverter.FromServices86( 
Execute((WcfSelectionService.CreateTemporaryContactSelectionFromSelectionMemberIdsRequest request) => 
{ 
request.SelectionId = selectionId;
request.SelectionMemberIds = selectionMemberIds;

	 
}, 
(service, request) => 
{ 
	return service.CreateTemporaryContactSelectionFromSelectionMemberIds(request); 
}).Response); 
}

/// <summary>
/// The four int arrays are assigned by position to AddCompanyInterests, RemoveCompanyInterests,
/// AddContactInterests and RemoveContactInterests. Passing them in the wrong order would add what
/// was meant to be removed, and nothing here would detect it.
/// </summary>
public void AddRemoveContactSelectionMemberInterests(int selectionId, int[] addCompanyInterests, int[] removeCompanyInterests, int[] addContactInterests, int[] removeContactInterests) 
{ 
	 
Execute((WcfSelectionService.AddRemoveContactSelectionMemberInterestsRequest request) => 
{ 
request.SelectionId = selectionId;
request.AddCompanyInterests = addCompanyInterests;
request.RemoveCompanyInterests = removeCompanyInterests;
request.AddContactInterests = addContactInterests;
request.RemoveContactInterests = removeContactInterests;

	 
}, 
(service, request) => 
{ 
	return service.AddRemoveContactSelectionMemberInterests(request); 
}); 
}

/// <summary>
/// The edit values are converted with SelectionMemberEditValuesConverter; the selection id is sent
/// as is.
/// </summary>
public void EditContactSelectionMemberDetails(int selectionId, SelectionMemberEditValues selectionMemberEditValues) 
{ 
	 
Execute((WcfSelectionService.EditContactSelectionMemberDetailsRequest request) => 
{ 
request.SelectionId = selectionId;
request.SelectionMemberEditValues = SelectionMemberEditValuesConverter.ToServices86(selectionMemberEditValues);

	 
}, 
(service, request) => 
{ 
	return service.EditContactSelectionMemberDetails(request); 
}); 
}

/// <summary>
/// Only the appointment entity is converted. The associate id and the two flags are copied straight
/// into the request, and the response is discarded.
/// </summary>
public void GenerateFollowUps(int selectionId, AppointmentEntity appointmentEntity, int associateId, bool saveOnContactOwner, bool uniqueContact) 
{ 
	 
Execute((WcfSelectionService.GenerateFollowUpsRequest request) => 
{ 
request.SelectionId = selectionId;
request.AppointmentEntity = AppointmentEntityConverter.ToServices86(appointmentEntity);
request.AssociateId = associateId;
request.SaveOnContactOwner = saveOnContactOwner;
request.UniqueContact = uniqueContact;

	 
}, 
(service, request) => 
{ 
	return service.GenerateFollowUps(request); 
}); 
}

/// <summary>
/// The byte array in Response is returned directly, with no conversion or copy made here.
/// </summary>
public byte[] ExportSelectionMembers(int selectionId, string templateName, bool useContacts) 
{ 
	return  Execute((WcfSelectionService.ExportSelectionMembersRequest request) => 
{ 
request.SelectionId = selectionId;
request.TemplateName = templateName;
request.UseContacts = useContacts;

	 
}, 
(service, request) => 
{ 
	return service.ExportSelectionMembers(request); 
}).Response;
}

/// <summary>
/// Same as ExportSelectionMembers, plus an orderBy string passed through untouched; this proxy does
/// not check it.
/// </summary>
public byte[] ExportSelectionMembersWithOrderBy(int selectionId, string templateName, bool useContacts, string orderBy) 
{ 
	return  Execute((WcfSelectionService.ExportSelectionMembersWithOrderByRequest request) => 
{ 
request.SelectionId = selectionId;
request.TemplateName = templateName;
request.UseContacts = useContacts;
request.OrderBy = orderBy;

	 
}, 
(service, request) => 
{ 
	return service.ExportSelectionMembersWithOrderBy(request); 
}).Response;
}

/// <summary>
/// Settings are converted with MailMergeSettingsConverter.ToServices86.
/// CreateDefaultMailMergeSettings above is one way to get a settings object to adjust before
/// calling this.
/// </summary>
public void StartMailMerge(MailMergeSettings settings) 
{ 
	 
Execute((WcfSelectionService.StartMailMergeRequest request) => 
{ 
request.Settings = MailMergeSettingsConverter.ToServices86(settings);

	 
}, 
(service, request) => 
{ 
	return service.StartMailMerge(request); 
}); 
}

/// <summary>
/// The rule array is converted as a whole with DuplicateRuleConverter, and the response is
/// discarded.
/// </summary>
public void SetDuplicateRulesStatus(DuplicateRule[] rules) 
{ 
	 
Execute((WcfSelectionService.SetDuplicateRulesStatusRequest request) => 
{ 
request.Rules = DuplicateRuleConverter.ToServices86(rules);

	 
}, 
(service, request) => 
{ 
	return service.SetDuplicateRulesStatus(request); 
}); 
}

/// <summary>
/// The name is the only request field; the returned DuplicateEntry array is converted with
/// DuplicateEntryConverter.FromServices86.
/// </summary>
public DuplicateEntry[] GetDuplicates(string name) 
{ 
	return DuplicateEntryConverter.FromServices86( 
Execute((WcfSelectionService.GetDuplicatesRequest request) => 
{ 
request.Name = name;

	 
}, 
(service, request) => 
{ 
	return service.GetDuplicates(request); 
}).Response); 
}

/// <summary>
/// Empty request. The rules come back through the same converter that SetDuplicateRulesStatus uses
/// in the other direction.
/// </summary>
public DuplicateRule[] GetDuplicateRules() 
{ 
	return DuplicateRuleConverter.FromServices86( 
Execute((WcfSelectionService.GetDuplicateRulesRequest request) => 
{ 

	 
}, 
(service, request) => 
{ 
	return service.GetDuplicateRules(request); 
}).Response); 
}

/// <summary>
/// The entry is converted before sending, and the int Response is returned unconverted.
/// </summary>
public int CreateNewEntry(DuplicateEntry duplicate) 
{ 
	return  Execute((WcfSelectionService.CreateNewEntryRequest request) => 
{ 
request.Duplicate = DuplicateEntryConverter.ToServices86(duplicate);

	 
}, 
(service, request) => 
{ 
	return service.CreateNewEntry(request); 
}).Response;
}

/// <summary>
/// Only the selection id is sent, and the result is discarded.
/// </summary>
public void DeleteContacts(int selectionId) 
{ 
	 
Execute((WcfSelectionService.DeleteContactsRequest request) => 
{ 
request.SelectionId = selectionId;

	 
}, 
(service, request) => 
{ 
	return service.DeleteContacts(request); 
}); 
}

/// <summary>
/// The ids array is forwarded as is, and the int Response is returned to the caller.
/// </summary>
public int AddSelectionMembers(int selectionId, int[] ids) 
{ 
	return  Execute((WcfSelectionService.AddSelectionMembersRequest request) => 
{ 
request.SelectionId = selectionId;
request.Ids = ids;

	 
}, 
(service, request) => 
{ 
	return service.AddSelectionMembers(request); 
}).Response;
}

/// <summary>
/// Sends the array in the SelectionMemberIds field, while RemoveSelectionMembersById below uses the
/// Ids field; the two calls are not interchangeable.
/// </summary>
public void RemoveSelectionMembers(int selectionId, int[] selectionMemberIds) 
{ 
	 
Execute((WcfSelectionService.RemoveSelectionMembersRequest request) => 
{ 
request.SelectionId = selectionId;
request.SelectionMemberIds = selectionMemberIds;

	 
}, 
(service, request) => 
{ 
	return service.RemoveSelectionMembers(request); 
}); 
}

/// <summary>
/// Same request shape as RemoveSelectionMembers, but the array goes into Ids and the call goes to a
/// different service operation.
/// </summary>
public void RemoveSelectionMembersById(int selectionId, int[] ids) 
{ 
	 
Execute((WcfSelectionService.RemoveSelectionMembersByIdRequest request) => 
{ 
request.SelectionId = selectionId;
request.Ids = ids;

	 
}, 
(service, request) => 
{ 
	return service.RemoveSelectionMembersById(request); 
}); 
}

/// <summary>
/// Like the contact variant, this sends a selection id and storage key and returns the int Response
/// directly.
/// </summary>
public int AddSelectionMembersFromSearch(int selectionId, string storageKey) 
{ 
	return  Execute((WcfSelectionService.AddSelectionMembersFromSearchRequest request) => 
{ 
request.SelectionId = selectionId;
request.StorageKey = storageKey;

	 
}, 
(service, request) => 
{ 
	return service.AddSelectionMembersFromSearch(request); 
}).Response;
}

/// <summary>
/// Counterpart of AddSelectionMembersFromSearch; its int Response is also returned unconverted.
/// </summary>
public int RemoveSelectionMembersFromSearch(int selectionId, string storageKey) 
{ 
	return  Execute((WcfSelectionService.RemoveSelectionMembersFromSearchRequest request) => 
{ 
request.SelectionId = selectionId;
request.StorageKey = storageKey;

	 
}, 
(service, request) => 
{ 
	return service.RemoveSelectionMembersFromSearch(request); 
}).Response;
}

/// <summary>
/// Argument order maps to FromSelectionId and ToSelectionId, as in CopyContactSelectionMembers.
/// </summary>
public void CopySelectionMembers(int fromSelectionId, int toSelectionId) 
{ 
	 
Execute((WcfSelectionService.CopySelectionMembersRequest request) => 
{ 
request.FromSelectionId = fromSelectionId;
request.ToSelectionId = toSelectionId;

	 
}, 
(service, request) => 
{ 
	return service.CopySelectionMembers(request); 
}); 
}

/// <summary>
/// The target table is given as a raw int, targetTableNumber, and forwarded together with the ids
/// array without checks.
/// </summary>
public SelectionEntity CreateTemporarySelectionFromIds(int[] ids, int targetTableNumber) 
{ 
	return SelectionEntityConverter.FromServices86( 
Execute((WcfSelectionService.CreateTemporarySelectionFromIdsRequest request) => 
{ 
request.Ids = ids;
request.TargetTableNumber = targetTableNumber;

	 
}, 
(service, request) => 
{ 
	return service.CreateTemporarySelectionFromIds(request); 
}).Response); 
}

/// <summary>
/// Same request fields and SelectionType conversion as CreateContactSelectionFromSelection, but it
/// calls the CreateSelectionFromSelection operation.
/// </summary>
public SelectionEntity CreateSelectionFromSelection(int selectionId, string name, SelectionType targetSelectionType, bool copyMembers) 
{ 
	return SelectionEntityConverter.FromServices86( 
Execute((WcfSelectionService.CreateSelectionFromSelectionRequest request) => 
{ 
request.SelectionId = selectionId;
request.Name = name;
request.TargetSelectionType = SelectionTypeConverter.ToServices86(targetSelectionType);
request.CopyMembers = copyMembers;

	 
}, 
(service, request) => 
{ 
	return service.CreateSelectionFromSelection(request); 
}).Response); 
}

/// <summary>
/// Sends only the source selection id and the new name; the returned entity is converted.
/// </summary>
public SelectionEntity CreateContactSelectionFromShadowSelection(int selectionId, string name) 
{ 
	return SelectionEntityConverter.FromServices86( 
Execute((WcfSelectionService.CreateContactSelectionFromShadowSelectionRequest request) => 
{ 
request.SelectionId = selectionId;
request.Name = name;

	 
}, 
(service, request) => 
{ 
	return service.CreateContactSelectionFromShadowSelection(request); 
}).Response); 
}

/// <summary>
/// Only the selection id is sent, and the result is discarded.
/// </summary>
public void DeleteEntities(int selectionId) 
{ 
	 
Execute((WcfSelectionService.DeleteEntitiesRequest request) => 
{ 
request.SelectionId = selectionId;

	 
}, 
(service, request) => 
{ 
	return service.DeleteEntities(request); 
}); 
}

/// <summary>
/// The int array from Response is returned as received.
/// </summary>
public int[] GetParentCombinedSelections(int selectionId) 
{ 
	return  Execute((WcfSelectionService.GetParentCombinedSelectionsRequest request) => 
{ 
request.SelectionId = selectionId;

	 
}, 
(service, request) => 
{ 
	return service.GetParentCombinedSelections(request); 
}).Response;
}

/// <summary>
/// The select string is forwarded unchanged, and each returned row is converted through
/// ArchiveListItemConverter.
/// </summary>
public ArchiveListItem[] GetSelectionMembersArchiveRows(int selectionId, string select) 
{ 
	return ArchiveListItemConverter.FromServices86( 
Execute((WcfSelectionService.GetSelectionMembersArchiveRowsRequest request) => 
{ 
request.SelectionId = selectionId;
request.Select = select;

	 
}, 
(service, request) => 
{ 
	return service.GetSelectionMembersArchiveRows(request); 
}).Response); 
}

/// <summary>
/// Same shape as GetSelectionMembersArchiveRows, but it calls the shadow-members operation.
/// </summary>
public ArchiveListItem[] GetSelectionShadowMembersArchiveRows(int selectionId, string select) 
{ 
	return ArchiveListItemConverter.FromServices86( 
Execute((WcfSelectionService.GetSelectionShadowMembersArchiveRowsRequest request) => 
{ 
request.SelectionId = selectionId;
request.Select = select;

	 
}, 
(service, request) => 
{ 
	return service.GetSelectionShadowMembersArchiveRows(request); 
}).Response); 
}

/// <summary>
/// Returns the selection's criteria converted with ArchiveRestrictionInfoConverter.FromServices86.
/// </summary>
public ArchiveRestrictionInfo[] GetDynamicSelectionCriteria(int selectionId) 
{ 
	return ArchiveRestrictionInfoConverter.FromServices86( 
Execute((WcfSelectionService.GetDynamicSelectionCriteriaRequest request) => 
{ 
request.SelectionId = selectionId;

	 
}, 
(service, request) => 
{ 
	return service.GetDynamicSelectionCriteria(request); 
}).Response); 
}

/// <summary>
/// The criteria go through the same converter in both directions. The caller gets back the criteria
/// from the service's response, converted, not the array it passed in.
/// </summary>
public ArchiveRestrictionInfo[] SetDynamicSelectionCriteria(int selectionId, ArchiveRestrictionInfo[] criteria) 
{ 
	return ArchiveRestrictionInfoConverter.FromServices86( 
Execute((WcfSelectionService.SetDynamicSelectionCriteriaRequest request) => 
{ 
request.SelectionId = selectionId;
request.Criteria = ArchiveRestrictionInfoConverter.ToServices86(criteria);

	 
}, 
(service, request) => 
{ 
	return service.SetDynamicSelectionCriteria(request); 
}).Response); 
}

/// <summary>
/// Takes a filter string instead of a criteria array; the string is sent as is and the response is
/// converted like the other overloads.
/// </summary>
public ArchiveRestrictionInfo[] SetDynamicSelectionCriteria2(int selectionId, string filter) 
{ 
	return ArchiveRestrictionInfoConverter.FromServices86( 
Execute((WcfSelectionService.SetDynamicSelectionCriteria2Request request) => 
{ 
request.SelectionId = selectionId;
request.Filter = filter;

	 
}, 
(service, request) => 
{ 
	return service.SetDynamicSelectionCriteria2(request); 
}).Response); 
}

/// <summary>
/// Sends both the converted criteria and the raw filter string in one request.
/// </summary>
public ArchiveRestrictionInfo[] SetDynamicSelectionCriteria3(int selectionId, ArchiveRestrictionInfo[] criteria, string filter) 
{ 
	return ArchiveRestrictionInfoConverter.FromServices86( 
Execute((WcfSelectionService.SetDynamicSelectionCriteria3Request request) => 
{ 
request.SelectionId = selectionId;
request.Criteria = ArchiveRestrictionInfoConverter.ToServices86(criteria);
request.Filter = filter;

	 
}, 
(service, request) => 
{ 
	return service.SetDynamicSelectionCriteria3(request); 
}).Response); 
}

/// <summary>
/// Only the selection id is sent, and the result is discarded.
/// </summary>
public void DeletePersons(int selectionId) 
{ 
	 
Execute((WcfSelectionService.DeletePersonsRequest request) => 
{ 
request.SelectionId = selectionId;

	 
}, 
(service, request) => 
{ 
	return service.DeletePersons(request); 
}); 
}

        /// <summary>
        /// This and the four members after it make no service call. Code that reaches them through
        /// ISelectionAgent on this proxy gets NotSupportedException, so it must avoid them or catch
        /// that exception.
        /// </summary>
        public SelectionEntity CreateSelectionEntity(string targetTableName)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Group-based criteria are not offered through this proxy; GetDynamicSelectionCriteria
        /// above returns flat ArchiveRestrictionInfo values instead.
        /// </summary>
        public ArchiveRestrictionGroup[] GetDynamicSelectionCriteriaGroups(int selectionId)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Throws for every input before anything is sent; SetDynamicSelectionCriteria and its
        /// numbered variants above are the supported setters.
        /// </summary>
        public ArchiveRestrictionGroup[] SetDynamicSelectionCriteriaGroups(int selectionId, ArchiveRestrictionGroup[] criteria)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Throws NotSupportedException whatever entity name and search id are passed.
        /// </summary>
        public SelectionForFind GetSelectionForFind(string entityName, int typicalSearchId)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Throws NotSupportedException without reading the searches argument.
        /// </summary>
        public string UpdateTypicalSearch(TypicalSearches searches)
        {
            throw new NotSupportedException();
        }
    }
}
