/*
 * Forwards ISelectionAgent calls to a remote IWcfSelectionService that uses the Services85
 * contract, so agent callers never handle the WCF request and response classes themselves. Most
 * members use a request and response pair nested in WcfSelectionService and named after the
 * member. They pass Execute one delegate that copies the arguments onto the request and one that
 * calls the matching service operation, then read Response from what Execute returns. Values go
 * through the Services85 converters wherever the agent type and the contract type differ. The
 * class declares no fields, so no call leaves state in it for a later call.
 */
using System;


using ZenreTix.Services85;
using ZenreTix.CRM.Services.Reflection;

namespace ZenreTix.CRM.Services.WcfProxy.Services85
{
	using ZenreTix.Services85.Converters;
	using ZenreTix.Services85.Wcf;

	/// <summary>
	/// The attribute ties this class to ISelectionAgent at ServiceAgentVersion.Services85. Every call is
	/// routed through the inherited Execute, which takes two delegates: the first fills an empty
	/// request, and the second sends that request through the given service. Only the second
	/// delegate talks to IWcfSelectionService.
	/// </summary>
	[AgentRemote(typeof(ISelectionAgent), ServiceAgentVersion.Services85)]
	public class SelectionAgentWcfProxy : SoWcfClient<IWcfSelectionService>, ISelectionAgent

	{
        #region ISelectionAgent Members

        /// <summary>
        /// Every public member follows the same shape. Agent-side values are turned into the
        /// Services85 form with a ToServices85 converter inside the fill delegate. The reply's
        /// Response is mapped back with the matching FromServices85 converter. Plain ints, bools,
        /// strings and int arrays need no converter and are assigned as they stand.
        /// </summary>
        public MailMergeSettings CreateDefaultMailMergeSettings()
        {
            // The empty fill delegate is deliberate: this request carries no fields, so the
            // request is sent as Execute created it.
            return MailMergeSettingsConverter.FromServices85(Execute<WcfSelectionService.CreateDefaultMailMergeSettingsRequest, WcfSelectionService.CreateDefaultMailMergeSettingsResponse>(
                delegate(WcfSelectionService.CreateDefaultMailMergeSettingsRequest request)
                {},
                delegate(IWcfSelectionService service, WcfSelectionService.CreateDefaultMailMergeSettingsRequest request)
                {
                    // Whatever this delegate returns goes back to Execute. The enclosing
                    // expression then reads Response from Execute's result and passes it to
                    // MailMergeSettingsConverter.FromServices85.
                    return service.CreateDefaultMailMergeSettings(request);
                })
            .Response);
        }

        /// <summary>
        /// Takes no arguments, so every value in the returned MailMergeTask comes from the service
        /// reply after MailMergeTaskConverter.FromServices85 has mapped it.
        /// </summary>
        public MailMergeTask CreateDefaultMailMergeTask()
        {
            // The explicit type on the fill delegate's parameter repeats the first generic
            // argument of Execute. Changing one without the other stops the anonymous method from
            // matching.
            return MailMergeTaskConverter.FromServices85(Execute<WcfSelectionService.CreateDefaultMailMergeTaskRequest, WcfSelectionService.CreateDefaultMailMergeTaskResponse>(
                delegate(WcfSelectionService.CreateDefaultMailMergeTaskRequest request)
                {},
                delegate(IWcfSelectionService service, WcfSelectionService.CreateDefaultMailMergeTaskRequest request)
                {
                    return service.CreateDefaultMailMergeTask(request);
                })
            .Response);
        }

        /// <summary>
        /// CreateDefaultSelectionEntity and CreateTemporaryContactSelection have the same shape. An
        /// empty request goes out, and a SelectionEntity comes back through
        /// SelectionEntityConverter.FromServices85.
        /// </summary>
        public SelectionEntity CreateDefaultSelectionEntity()
        {
            return SelectionEntityConverter.FromServices85(Execute<WcfSelectionService.CreateDefaultSelectionEntityRequest, WcfSelectionService.CreateDefaultSelectionEntityResponse>(
                delegate(WcfSelectionService.CreateDefaultSelectionEntityRequest request)
                {},
                delegate(IWcfSelectionService service, WcfSelectionService.CreateDefaultSelectionEntityRequest request)
                {
                    return service.CreateDefaultSelectionEntity(request);
                })
            .Response);
        }

        /// <summary>
        /// The entity makes a round trip. ToServices85 fills the request and FromServices85 maps
        /// the reply, so the caller gets the service's saved form rather than the argument it
        /// passed.
        /// </summary>
        public SelectionEntity SaveSelectionEntity(SelectionEntity selectionEntity)
        {
            return SelectionEntityConverter.FromServices85(Execute<WcfSelectionService.SaveSelectionEntityRequest, WcfSelectionService.SaveSelectionEntityResponse>(
                delegate(WcfSelectionService.SaveSelectionEntityRequest request)
                {
                    // Conversion happens inside the fill delegate, so a failure in the converter
                    // surfaces from within Execute.
                    request.SelectionEntity = SelectionEntityConverter.ToServices85(selectionEntity);
                },
                delegate(IWcfSelectionService service, WcfSelectionService.SaveSelectionEntityRequest request)
                {
                    // The reply returned here becomes, through Execute, the source of the Response
                    // that the enclosing return converts back to an agent SelectionEntity.
                    return service.SaveSelectionEntity(request);
                })
            .Response);
        }

        /// <summary>
        /// Only the id leaves this method. Nothing else describes the entity, so the service alone
        /// decides what the deletion covers.
        /// </summary>
        public void DeleteSelectionEntity(int selectionEntityId)
        {
            // The Response of the reply is not read here because the method returns void; only the
            // call itself matters.
            Execute<WcfSelectionService.DeleteSelectionEntityRequest, WcfSelectionService.DeleteSelectionEntityResponse>(
                delegate(WcfSelectionService.DeleteSelectionEntityRequest request)
                {
                    // The id is copied as given. Zero or negative values are not rejected on this
                    // side.
                    request.SelectionEntityId = selectionEntityId;
                },
                delegate(IWcfSelectionService service, WcfSelectionService.DeleteSelectionEntityRequest request)
                {
                    return service.DeleteSelectionEntity(request);
                });
        }

        /// <summary>
        /// Read counterpart of SaveSelectionEntity. An id goes out, and the reply is mapped with
        /// the same SelectionEntityConverter that the save path uses.
        /// </summary>
        public SelectionEntity GetSelectionEntity(int selectionEntityId)
        {
            return SelectionEntityConverter.FromServices85(Execute<WcfSelectionService.GetSelectionEntityRequest, WcfSelectionService.GetSelectionEntityResponse>(
                delegate(WcfSelectionService.GetSelectionEntityRequest request)
                {
                    request.SelectionEntityId = selectionEntityId;
                },
                delegate(IWcfSelectionService service, WcfSelectionService.GetSelectionEntityRequest request)
                {
                    return service.GetSelectionEntity(request);
                })
            .Response);
        }

        /// <summary>
        /// Of the four arguments only targetSelectionType needs a converter.
        /// CreateSelectionFromSelection further down fills a request with the same four fields but
        /// calls a different operation.
        /// </summary>
        public SelectionEntity CreateContactSelectionFromSelection(
            int selectionId,
            string name,
            ZenreTix.Data.SelectionType targetSelectionType,
            bool copyMembers)
        {
            return SelectionEntityConverter.FromServices85(Execute<WcfSelectionService.CreateContactSelectionFromSelectionRequest, WcfSelectionService.CreateContactSelectionFromSelectionResponse>(
                delegate(WcfSelectionService.CreateContactSelectionFromSelectionRequest request)
                {
                    // The source selection is named only by id. The service resolves it, and an
                    // unknown id is not detected here.
                    request.SelectionId = selectionId;
                    // The name string travels unchanged. Null or empty names are not checked
                    // before sending.
                    request.Name = name;
                    // Data.SelectionType is an agent-side enum, so it has to go through
                    // SelectionTypeConverter rather than be assigned directly.
                    request.TargetSelectionType = SelectionTypeConverter.ToServices85(targetSelectionType);
                    // copyMembers is a plain bool passed through. The service acts on it, and this
                    // proxy does nothing with members itself.
                    request.CopyMembers = copyMembers;
                },
                delegate(IWcfSelectionService service, WcfSelectionService.CreateContactSelectionFromSelectionRequest request)
                {
                    return service.CreateContactSelectionFromSelection(request);
                })
            .Response);
        }

        /// <summary>
        /// Builds a selection from a caller-supplied list of people. The array is converted as a
        /// whole, and the resulting SelectionEntity comes back in agent form.
        /// </summary>
        public SelectionEntity CreateTemporaryContactSelectionFromContactPersonIds(ContactPersonId[] contactPersonIds)
        {
            return SelectionEntityConverter.FromServices85(Execute<WcfSelectionService.CreateTemporaryContactSelectionFromContactPersonIdsRequest, WcfSelectionService.CreateTemporaryContactSelectionFromContactPersonIdsResponse>(
                delegate(WcfSelectionService.CreateTemporaryContactSelectionFromContactPersonIdsRequest request)
                {
                    // ContactPersonId values need a converter, unlike the plain int id arrays
                    // elsewhere in this class.
                    request.ContactPersonIds = ContactPersonIdConverter.ToServices85(contactPersonIds);
                },
                delegate(IWcfSelectionService service, WcfSelectionService.CreateTemporaryContactSelectionFromContactPersonIdsRequest request)
                {
                    return service.CreateTemporaryContactSelectionFromContactPersonIds(request);
                })
            .Response);
        }

        /// <summary>
        /// Only the project id is sent. The service works out the people from the project, and the
        /// reply is mapped like that of the other Create methods.
        /// </summary>
        public SelectionEntity CreateTemporaryContactSelectionFromProjectMembers(int projectId)
        {
            return SelectionEntityConverter.FromServices85(Execute<WcfSelectionService.CreateTemporaryContactSelectionFromProjectMembersRequest, WcfSelectionService.CreateTemporaryContactSelectionFromProjectMembersResponse>(
                delegate(WcfSelectionService.CreateTemporaryContactSelectionFromProjectMembersRequest request)
                {
                    request.ProjectId = projectId;
                },
                delegate(IWcfSelectionService service, WcfSelectionService.CreateTemporaryContactSelectionFromProjectMembersRequest request)
                {
                    return service.CreateTemporaryContactSelectionFromProjectMembers(request);
                })
            .Response);
        }

        /// <summary>
        /// Copies membership between two selections given by id. No value comes back from this
        /// method.
        /// </summary>
        public void CopyContactSelectionMembers(int fromSelectionId, int toSelectionId)
        {
            Execute<WcfSelectionService.CopyContactSelectionMembersRequest, WcfSelectionService.CopyContactSelectionMembersResponse>(
                delegate(WcfSelectionService.CopyContactSelectionMembersRequest request)
                {
                    // The two ids go into separate fields in parameter order. Arguments passed the
                    // other way round compile and are sent swapped.
                    request.FromSelectionId = fromSelectionId;
                    request.ToSelectionId = toSelectionId;
                },
                delegate(IWcfSelectionService service, WcfSelectionService.CopyContactSelectionMembersRequest request)
                {
                    // The reply is returned to Execute, but the outer call discards Execute's
                    // result, so no Response is read.
                    return service.CopyContactSelectionMembers(request);
                });
        }

        /// <summary>
        /// This and the two GetRecipientStatistics variants below share
        /// RecipientStatisticsConverter.FromServices85. They differ only in what names the
        /// recipients: a selection id, a project id or a ContactPersonId array.
        /// </summary>
        public RecipientStatistics GetRecipientStatistics(int selectionId)
        {
            return RecipientStatisticsConverter.FromServices85(Execute<WcfSelectionService.GetRecipientStatisticsRequest, WcfSelectionService.GetRecipientStatisticsResponse>(
                delegate(WcfSelectionService.GetRecipientStatisticsRequest request)
                {
                    // Only the selection id is sent. The statistics are computed by the service,
                    // not by this proxy.
                    request.SelectionId = selectionId;
                },
                delegate(IWcfSelectionService service, WcfSelectionService.GetRecipientStatisticsRequest request)
                {
                    return service.GetRecipientStatistics(request);
                })
            .Response);
        }

        /// <summary>
        /// The same statistics type as GetRecipientStatistics, but the recipients come from a
        /// project's members instead of a selection.
        /// </summary>
        public RecipientStatistics GetRecipientStatisticsFromProjectMembers(int projectId)
        {
            return RecipientStatisticsConverter.FromServices85(Execute<WcfSelectionService.GetRecipientStatisticsFromProjectMembersRequest, WcfSelectionService.GetRecipientStatisticsFromProjectMembersResponse>(
                delegate(WcfSelectionService.GetRecipientStatisticsFromProjectMembersRequest request)
                {
                    request.ProjectId = projectId;
                },
                delegate(IWcfSelectionService service, WcfSelectionService.GetRecipientStatisticsFromProjectMembersRequest request)
                {
                    return service.GetRecipientStatisticsFromProjectMembers(request);
                })
            .Response);
        }

        /// <summary>
        /// Recipients are given directly as people. The array goes through
        /// ContactPersonIdConverter, and the statistics come back through
        /// RecipientStatisticsConverter.
        /// </summary>
        public RecipientStatistics GetRecipientStatisticsFromContactPersonIds(ContactPersonId[] contactPersonIds)
        {
            return RecipientStatisticsConverter.FromServices85(Execute<WcfSelectionService.GetRecipientStatisticsFromContactPersonIdsRequest, WcfSelectionService.GetRecipientStatisticsFromContactPersonIdsResponse>(
                delegate(WcfSelectionService.GetRecipientStatisticsFromContactPersonIdsRequest request)
                {
                    request.ContactPersonIds = ContactPersonIdConverter.ToServices85(contactPersonIds);
                },
                delegate(IWcfSelectionService service, WcfSelectionService.GetRecipientStatisticsFromContactPersonIdsRequest request)
                {
                    return service.GetRecipientStatisticsFromContactPersonIds(request);
                })
            .Response);
        }

        /// <summary>
        /// AddContactSelectionMembers and RemoveContactSelectionMembers fill request shapes of the
        /// same kind, a selection id plus converted ContactPersonIds, and differ only in the
        /// operation called.
        /// </summary>
        public void AddContactSelectionMembers(int selectionId, ContactPersonId[] contactPersonIds)
        {
            Execute<WcfSelectionService.AddContactSelectionMembersRequest, WcfSelectionService.AddContactSelectionMembersResponse>(
                delegate(WcfSelectionService.AddContactSelectionMembersRequest request)
                {
                    // The selection id is plain and needs no converter, unlike the people array on
                    // the next line.
                    request.SelectionId = selectionId;
                    request.ContactPersonIds = ContactPersonIdConverter.ToServices85(contactPersonIds);
                },
                delegate(IWcfSelectionService service, WcfSelectionService.AddContactSelectionMembersRequest request)
                {
                    return service.AddContactSelectionMembers(request);
                });
        }

        /// <summary>
        /// Removes people given as ContactPersonId values. RemoveContactSelectionMembersFromIds
        /// below does the same job with plain member ids.
        /// </summary>
        public void RemoveContactSelectionMembers(int selectionId, ContactPersonId[] contactPersonIds)
        {
            Execute<WcfSelectionService.RemoveContactSelectionMembersRequest, WcfSelectionService.RemoveContactSelectionMembersResponse>(
                delegate(WcfSelectionService.RemoveContactSelectionMembersRequest request)
                {
                    request.SelectionId = selectionId;
                    // The same conversion as in AddContactSelectionMembers, so a caller can pass
                    // one array to both methods to add and later remove the same people.
                    request.ContactPersonIds = ContactPersonIdConverter.ToServices85(contactPersonIds);
                },
                delegate(IWcfSelectionService service, WcfSelectionService.RemoveContactSelectionMembersRequest request)
                {
                    return service.RemoveContactSelectionMembers(request);
                });
        }

        /// <summary>
        /// This variant needs no ContactPersonIdConverter because the members are named by plain
        /// int ids.
        /// </summary>
        public void RemoveContactSelectionMembersFromIds(int selectionId, int[] selectionMembersIds)
        {
            Execute<WcfSelectionService.RemoveContactSelectionMembersFromIdsRequest, WcfSelectionService.RemoveContactSelectionMembersFromIdsResponse>(
                delegate(WcfSelectionService.RemoveContactSelectionMembersFromIdsRequest request)
                {
                    // selectionId scopes the member ids that follow. The ids are not checked
                    // against it here.
                    request.SelectionId = selectionId;
                    // The int array is passed as the same reference, with no copy. Changes the
                    // caller makes to it before the request is serialized would be sent.
                    request.SelectionMembersIds = selectionMembersIds;
                },
                delegate(IWcfSelectionService service, WcfSelectionService.RemoveContactSelectionMembersFromIdsRequest request)
                {
                    return service.RemoveContactSelectionMembersFromIds(request);
                });
        }

        /// <summary>
        /// Adds members from a stored search named by storageKey.
        /// RemoveContactSelectionMembersFromSearch sends the same two fields to the opposite
        /// operation.
        /// </summary>
        public Int32 AddContactSelectionMembersFromSearch(int selectionId, string storageKey)
        {
            // The Int32 Response is returned as the remote service gave it, with no conversion on
            // the way back.
            return Execute<WcfSelectionService.AddContactSelectionMembersFromSearchRequest, WcfSelectionService.AddContactSelectionMembersFromSearchResponse>(
                delegate(WcfSelectionService.AddContactSelectionMembersFromSearchRequest request)
                {
                    request.SelectionId = selectionId;
                    // The storage key is forwarded unchanged. Its meaning is defined by the remote
                    // service, not by this proxy.
                    request.StorageKey = storageKey;
                },
                delegate(IWcfSelectionService service, WcfSelectionService.AddContactSelectionMembersFromSearchRequest request)
                {
                    return service.AddContactSelectionMembersFromSearch(request);
                })
            .Response;
        }

        /// <summary>
        /// Mirror of AddContactSelectionMembersFromSearch. The same SelectionId and StorageKey
        /// fields go out, and the Int32 Response is returned unchanged.
        /// </summary>
        public Int32 RemoveContactSelectionMembersFromSearch(int selectionId, string storageKey)
        {
            return Execute<WcfSelectionService.RemoveContactSelectionMembersFromSearchRequest, WcfSelectionService.RemoveContactSelectionMembersFromSearchResponse>(
                delegate(WcfSelectionService.RemoveContactSelectionMembersFromSearchRequest request)
                {
                    request.SelectionId = selectionId;
                    // A null or empty storage key is sent as is. This proxy applies no rule to it.
                    request.StorageKey = storageKey;
                },
                delegate(IWcfSelectionService service, WcfSelectionService.RemoveContactSelectionMembersFromSearchRequest request)
                {
                    return service.RemoveContactSelectionMembersFromSearch(request);
                })
            .Response;
        }

        /// <summary>
        /// Takes no arguments. The request is sent empty, and the reply is mapped with
        /// SelectionEntityConverter like that of CreateDefaultSelectionEntity.
        /// </summary>
        public SelectionEntity CreateTemporaryContactSelection()
        {
            return SelectionEntityConverter.FromServices85(Execute<WcfSelectionService.CreateTemporaryContactSelectionRequest, WcfSelectionService.CreateTemporaryContactSelectionResponse>(
                delegate(WcfSelectionService.CreateTemporaryContactSelectionRequest request)
                {},
                delegate(IWcfSelectionService service, WcfSelectionService.CreateTemporaryContactSelectionRequest request)
                {
                    return service.CreateTemporaryContactSelection(request);
                })
            .Response);
        }

        /// <summary>
        /// Builds a temporary selection from a subset of an existing selection's members. Both the
        /// id and the int array are copied without conversion.
        /// </summary>
        public SelectionEntity CreateTemporaryContactSelectionFromSelectionMemberIds(int selectionId, int[] selectionMemberIds)
        {
            return SelectionEntityConverter.FromServices85(Execute<WcfSelectionService.CreateTemporaryContactSelectionFromSelectionMemberIdsRequest, WcfSelectionService.CreateTemporaryContactSelectionFromSelectionMemberIdsResponse>(
                delegate(WcfSelectionService.CreateTemporaryContactSelectionFromSelectionMemberIdsRequest request)
                {
                    request.SelectionId = selectionId;
                    // These ids are selection member ids within selectionId, passed as given.
                    request.SelectionMemberIds = selectionMemberIds;
                },
                delegate(IWcfSelectionService service, WcfSelectionService.CreateTemporaryContactSelectionFromSelectionMemberIdsRequest request)
                {
                    // The service reply carries the new selection, which the enclosing return maps
                    // back to an agent SelectionEntity.
                    return service.CreateTemporaryContactSelectionFromSelectionMemberIds(request);
                })
            .Response);
        }

        /// <summary>
        /// The four interest arrays go into separate request fields in the same order as the
        /// parameters. Swapping two arguments of the same type would still compile but would send
        /// the wrong list.
        /// </summary>
        public void AddRemoveContactSelectionMemberInterests(
            int selectionId,
            int[] addCompanyInterests,
            int[] removeCompanyInterests,
            int[] addContactInterests,
            int[] removeContactInterests)
        {
            // One request carries all four lists, so additions and removals of company and contact
            // interests travel in a single service call.
            Execute<WcfSelectionService.AddRemoveContactSelectionMemberInterestsRequest, WcfSelectionService.AddRemoveContactSelectionMemberInterestsResponse>(
                delegate(WcfSelectionService.AddRemoveContactSelectionMemberInterestsRequest request)
                {
                    // Only the selection id names which members are affected. The interest arrays
                    // hold interest ids, not member ids.
                    request.SelectionId = selectionId;
                    // Each array is assigned by reference. Null or empty arrays are passed on, and
                    // any of the four may be empty while the others are not.
                    request.AddCompanyInterests = addCompanyInterests;
                    request.RemoveCompanyInterests = removeCompanyInterests;
                    request.AddContactInterests = addContactInterests;
                    request.RemoveContactInterests = removeContactInterests;
                },
                delegate(IWcfSelectionService service, WcfSelectionService.AddRemoveContactSelectionMemberInterestsRequest request)
                {
                    // The reply goes back to Execute, and the void method ignores it.
                    return service.AddRemoveContactSelectionMemberInterests(request);
                });
        }

        /// <summary>
        /// Applies one set of edit values to the members of a selection. The caller receives
        /// nothing back from the service.
        /// </summary>
        public void EditContactSelectionMemberDetails(int selectionId, SelectionMemberEditValues selectionMemberEditValues)
        {
            Execute<WcfSelectionService.EditContactSelectionMemberDetailsRequest, WcfSelectionService.EditContactSelectionMemberDetailsResponse>(
                delegate(WcfSelectionService.EditContactSelectionMemberDetailsRequest request)
                {
                    request.SelectionId = selectionId;
                    // Edit values are converted before sending; only selectionId is passed raw.
                    request.SelectionMemberEditValues = SelectionMemberEditValuesConverter.ToServices85(selectionMemberEditValues);
                },
                delegate(IWcfSelectionService service, WcfSelectionService.EditContactSelectionMemberDetailsRequest request)
                {
                    return service.EditContactSelectionMemberDetails(request);
                });
        }

        /// <summary>
        /// Sends the selection id, one converted AppointmentEntity and three plain values in a
        /// single request. No result is passed back to the caller.
        /// </summary>
        public void GenerateFollowUps(
            int selectionId,
            AppointmentEntity appointmentEntity,
            int associateId,
            bool saveOnContactOwner,
            bool uniqueContact)
        {
            Execute<WcfSelectionService.GenerateFollowUpsRequest, WcfSelectionService.GenerateFollowUpsResponse>(
                delegate(WcfSelectionService.GenerateFollowUpsRequest request)
                {
                    request.SelectionId = selectionId;
                    // The appointment entity is converted, while associateId and the two flags are
                    // copied straight into the request.
                    request.AppointmentEntity = AppointmentEntityConverter.ToServices85(appointmentEntity);
                    request.AssociateId = associateId;
                    // saveOnContactOwner and uniqueContact are independent flags, each copied into
                    // its own field in the order the parameters are declared.
                    request.SaveOnContactOwner = saveOnContactOwner;
                    request.UniqueContact = uniqueContact;
                },
                delegate(IWcfSelectionService service, WcfSelectionService.GenerateFollowUpsRequest request)
                {
                    return service.GenerateFollowUps(request);
                });
        }

        /// <summary>
        /// The meaning of the returned bytes depends on templateName and the service. This proxy
        /// neither inspects nor decodes them.
        /// </summary>
        public Byte[] ExportSelectionMembers(int selectionId, string templateName, bool useContacts)
        {
            // The exported bytes are returned as the Response array itself, without copying or
            // conversion.
            return Execute<WcfSelectionService.ExportSelectionMembersRequest, WcfSelectionService.ExportSelectionMembersResponse>(
                delegate(WcfSelectionService.ExportSelectionMembersRequest request)
                {
                    request.SelectionId = selectionId;
                    // The template name is sent as a plain string. A name the service does not
                    // know is not caught on this side.
                    request.TemplateName = templateName;
                    request.UseContacts = useContacts;
                },
                delegate(IWcfSelectionService service, WcfSelectionService.ExportSelectionMembersRequest request)
                {
                    return service.ExportSelectionMembers(request);
                })
            .Response;
        }

        /// <summary>
        /// Apart from orderBy, the request fields match ExportSelectionMembers. Both return the
        /// byte array from the reply.
        /// </summary>
        public Byte[] ExportSelectionMembersWithOrderBy(int selectionId, string templateName, bool useContacts, string orderBy)
        {
            // This is the same as ExportSelectionMembers except that it also sends orderBy, which
            // is forwarded as an unchecked string.
            return Execute<WcfSelectionService.ExportSelectionMembersWithOrderByRequest, WcfSelectionService.ExportSelectionMembersWithOrderByResponse>(
                delegate(WcfSelectionService.ExportSelectionMembersWithOrderByRequest request)
                {
                    request.SelectionId = selectionId;
                    request.TemplateName = templateName;
                    request.UseContacts = useContacts;
                    // A null or empty orderBy is still assigned and sent, so the request goes out
                    // whatever its value.
                    request.OrderBy = orderBy;
                },
                delegate(IWcfSelectionService service, WcfSelectionService.ExportSelectionMembersWithOrderByRequest request)
                {
                    return service.ExportSelectionMembersWithOrderBy(request);
                })
            .Response;
        }

        /// <summary>
        /// Settings go out through MailMergeSettingsConverter.ToServices85, the reverse of the
        /// converter used by CreateDefaultMailMergeSettings. Settings obtained there can be changed
        /// and passed back here.
        /// </summary>
        public void StartMailMerge(MailMergeSettings settings)
        {
            Execute<WcfSelectionService.StartMailMergeRequest, WcfSelectionService.StartMailMergeResponse>(
                delegate(WcfSelectionService.StartMailMergeRequest request)
                {
                    request.Settings = MailMergeSettingsConverter.ToServices85(settings);
                },
                delegate(IWcfSelectionService service, WcfSelectionService.StartMailMergeRequest request)
                {
                    // Execute's result is discarded, so the caller learns nothing back from the
                    // service about the merge.
                    return service.StartMailMerge(request);
                });
        }

        /// <summary>
        /// Sends the rules array in one request. Nothing from the reply is read, so the caller gets
        /// no report of which statuses changed.
        /// </summary>
        public void SetDuplicateRulesStatus(DuplicateRule[] rules)
        {
            Execute<WcfSelectionService.SetDuplicateRulesStatusRequest, WcfSelectionService.SetDuplicateRulesStatusResponse>(
                delegate(WcfSelectionService.SetDuplicateRulesStatusRequest request)
                {
                    // The whole rules array is converted and sent in one request. Its content
                    // decides which rule statuses the service sets.
                    request.Rules = DuplicateRuleConverter.ToServices85(rules);
                },
                delegate(IWcfSelectionService service, WcfSelectionService.SetDuplicateRulesStatusRequest request)
                {
                    return service.SetDuplicateRulesStatus(request);
                });
        }

        /// <summary>
        /// The name string goes out unchanged, and the reply comes back as an array of agent
        /// DuplicateEntry values.
        /// </summary>
        public DuplicateEntry[] GetDuplicates(string name)
        {
            // The array of duplicate entries is mapped back element form through
            // DuplicateEntryConverter.FromServices85.
            return DuplicateEntryConverter.FromServices85(Execute<WcfSelectionService.GetDuplicatesRequest, WcfSelectionService.GetDuplicatesResponse>(
                delegate(WcfSelectionService.GetDuplicatesRequest request)
                {
                    request.Name = name;
                },
                delegate(IWcfSelectionService service, WcfSelectionService.GetDuplicatesRequest request)
                {
                    return service.GetDuplicates(request);
                })
            .Response);
        }

        /// <summary>
        /// The request is empty. The DuplicateRule array returned is the type
        /// SetDuplicateRulesStatus accepts, so a caller can read the rules, change them and send
        /// them back.
        /// </summary>
        public DuplicateRule[] GetDuplicateRules()
        {
            return DuplicateRuleConverter.FromServices85(Execute<WcfSelectionService.GetDuplicateRulesRequest, WcfSelectionService.GetDuplicateRulesResponse>(
                delegate(WcfSelectionService.GetDuplicateRulesRequest request)
                {},
                delegate(IWcfSelectionService service, WcfSelectionService.GetDuplicateRulesRequest request)
                {
                    return service.GetDuplicateRules(request);
                })
            .Response);
        }

        /// <summary>
        /// One DuplicateEntry is converted with DuplicateEntryConverter.ToServices85, the converter
        /// GetDuplicates uses in the other direction.
        /// </summary>
        public int CreateNewEntry(DuplicateEntry duplicate)
        {
            // The int Response is returned unconverted.
            return Execute<WcfSelectionService.CreateNewEntryRequest, WcfSelectionService.CreateNewEntryResponse>(
                delegate(WcfSelectionService.CreateNewEntryRequest request)
                {
                    // The whole entry is converted before sending, and nothing else goes into the
                    // request.
                    request.Duplicate = DuplicateEntryConverter.ToServices85(duplicate);
                },
                delegate(IWcfSelectionService service, WcfSelectionService.CreateNewEntryRequest request)
                {
                    return service.CreateNewEntry(request);
                })
            .Response;
        }

        /// <summary>
        /// DeleteContacts, DeletePersons and DeleteEntities each send only a selection id and
        /// ignore the reply. They differ only in the service operation they call.
        /// </summary>
        public void DeleteContacts(int selectionId)
        {
            Execute<WcfSelectionService.DeleteContactsRequest, WcfSelectionService.DeleteContactsResponse>(
                delegate(WcfSelectionService.DeleteContactsRequest request)
                {
                    request.SelectionId = selectionId;
                },
                delegate(IWcfSelectionService service, WcfSelectionService.DeleteContactsRequest request)
                {
                    return service.DeleteContacts(request);
                });
        }

        /// <summary>
        /// Member ids are plain ints assigned by reference, unlike the ContactPersonId arrays that
        /// other member methods convert.
        /// </summary>
        public int AddSelectionMembers(int selectionId, int[] ids)
        {
            // The int returned is the service's Response, passed through as given.
            return Execute<WcfSelectionService.AddSelectionMembersRequest, WcfSelectionService.AddSelectionMembersResponse>(
                delegate(WcfSelectionService.AddSelectionMembersRequest request)
                {
                    request.SelectionId = selectionId;
                    // A null, empty or duplicate-laden array is passed on unchanged for the
                    // service to handle.
                    request.Ids = ids;
                },
                delegate(IWcfSelectionService service, WcfSelectionService.AddSelectionMembersRequest request)
                {
                    return service.AddSelectionMembers(request);
                })
            .Response;
        }

        /// <summary>
        /// RemoveSelectionMembers and RemoveSelectionMembersById both send a selection id and an
        /// int array but into differently named fields, SelectionMemberIds and Ids. The operation
        /// decides how each array is read.
        /// </summary>
        public void RemoveSelectionMembers(int selectionId, int[] selectionMemberIds)
        {
            Execute<WcfSelectionService.RemoveSelectionMembersRequest, WcfSelectionService.RemoveSelectionMembersResponse>(
                delegate(WcfSelectionService.RemoveSelectionMembersRequest request)
                {
                    request.SelectionId = selectionId;
                    request.SelectionMemberIds = selectionMemberIds;
                },
                delegate(IWcfSelectionService service, WcfSelectionService.RemoveSelectionMembersRequest request)
                {
                    return service.RemoveSelectionMembers(request);
                });
        }

        /// <summary>
        /// Uses the Ids field rather than SelectionMemberIds. The operation called, not this proxy,
        /// gives the array its meaning.
        /// </summary>
        public void RemoveSelectionMembersById(int selectionId, int[] ids)
        {
            Execute<WcfSelectionService.RemoveSelectionMembersByIdRequest, WcfSelectionService.RemoveSelectionMembersByIdResponse>(
                delegate(WcfSelectionService.RemoveSelectionMembersByIdRequest request)
                {
                    request.SelectionId = selectionId;
                    request.Ids = ids;
                },
                delegate(IWcfSelectionService service, WcfSelectionService.RemoveSelectionMembersByIdRequest request)
                {
                    return service.RemoveSelectionMembersById(request);
                });
        }

        /// <summary>
        /// Same request shape as AddContactSelectionMembersFromSearch, but calls the
        /// AddSelectionMembersFromSearch operation and returns its Int32 Response unchanged.
        /// </summary>
        public Int32 AddSelectionMembersFromSearch(int selectionId, string storageKey)
        {
            return Execute<WcfSelectionService.AddSelectionMembersFromSearchRequest, WcfSelectionService.AddSelectionMembersFromSearchResponse>(
                delegate(WcfSelectionService.AddSelectionMembersFromSearchRequest request)
                {
                    request.SelectionId = selectionId;
                    request.StorageKey = storageKey;
                },
                delegate(IWcfSelectionService service, WcfSelectionService.AddSelectionMembersFromSearchRequest request)
                {
                    return service.AddSelectionMembersFromSearch(request);
                })
            .Response;

        }

        /// <summary>
        /// Counterpart to AddSelectionMembersFromSearch, with the same two fields. The count in the
        /// reply is passed back without conversion.
        /// </summary>
        public Int32 RemoveSelectionMembersFromSearch(int selectionId, string storageKey)
        {
            return Execute<WcfSelectionService.RemoveSelectionMembersFromSearchRequest, WcfSelectionService.RemoveSelectionMembersFromSearchResponse>(
                delegate(WcfSelectionService.RemoveSelectionMembersFromSearchRequest request)
                {
                    request.SelectionId = selectionId;
                    request.StorageKey = storageKey;
                },
                delegate(IWcfSelectionService service, WcfSelectionService.RemoveSelectionMembersFromSearchRequest request)
                {
                    return service.RemoveSelectionMembersFromSearch(request);
                })
            .Response;
        }

        /// <summary>
        /// Fills the same two fields as CopyContactSelectionMembers and calls a different
        /// operation. The reply is ignored.
        /// </summary>
        public void CopySelectionMembers(int fromSelectionId, int toSelectionId)
        {
            Execute<WcfSelectionService.CopySelectionMembersRequest, WcfSelectionService.CopySelectionMembersResponse>(
                delegate(WcfSelectionService.CopySelectionMembersRequest request)
                {
                    // Parameter order decides the direction. The first id goes to FromSelectionId
                    // and the second to ToSelectionId.
                    request.FromSelectionId = fromSelectionId;
                    request.ToSelectionId = toSelectionId;
                },
                delegate(IWcfSelectionService service, WcfSelectionService.CopySelectionMembersRequest request)
                {
                    return service.CopySelectionMembers(request);
                });
        }

        /// <summary>
        /// targetTableNumber is sent as a raw int alongside the ids, and nothing here checks that
        /// they match.
        /// </summary>
        public SelectionEntity CreateTemporarySelectionFromIds(int[] ids, int targetTableNumber)
        {
            return SelectionEntityConverter.FromServices85(Execute<WcfSelectionService.CreateTemporarySelectionFromIdsRequest, WcfSelectionService.CreateTemporarySelectionFromIdsResponse>(
                delegate(WcfSelectionService.CreateTemporarySelectionFromIdsRequest request)
                {
                    // The id array is assigned by reference without conversion.
                    request.Ids = ids;
                    request.TargetTableNumber = targetTableNumber;
                },
                delegate(IWcfSelectionService service, WcfSelectionService.CreateTemporarySelectionFromIdsRequest request)
                {
                    return service.CreateTemporarySelectionFromIds(request);
                })
            .Response);
        }

        /// <summary>
        /// Same four fields as CreateContactSelectionFromSelection. targetSelectionType is
        /// converted by SelectionTypeConverter, and the reply is mapped by
        /// SelectionEntityConverter.
        /// </summary>
        public SelectionEntity CreateSelectionFromSelection(
            int selectionId,
            string name,
            ZenreTix.Data.SelectionType targetSelectionType,
            bool copyMembers)
        {
            return SelectionEntityConverter.FromServices85(Execute<WcfSelectionService.CreateSelectionFromSelectionRequest, WcfSelectionService.CreateSelectionFromSelectionResponse>(
                delegate(WcfSelectionService.CreateSelectionFromSelectionRequest request)
                {
                    request.SelectionId = selectionId;
                    request.Name = name;
                    // Every agent-side SelectionType value passes through the same converter as in
                    // CreateContactSelectionFromSelection, so both methods map types alike.
                    request.TargetSelectionType = SelectionTypeConverter.ToServices85(targetSelectionType);
                    request.CopyMembers = copyMembers;
                },
                delegate(IWcfSelectionService service, WcfSelectionService.CreateSelectionFromSelectionRequest request)
                {
                    return service.CreateSelectionFromSelection(request);
                })
            .Response);
        }

        /// <summary>
        /// Sends only an id and a name. The caller does not choose a target type here, unlike
        /// CreateContactSelectionFromSelection.
        /// </summary>
        public SelectionEntity CreateContactSelectionFromShadowSelection(int selectionId, string name)
        {
            return SelectionEntityConverter.FromServices85(Execute<WcfSelectionService.CreateContactSelectionFromShadowSelectionRequest, WcfSelectionService.CreateContactSelectionFromShadowSelectionResponse>(
                delegate(WcfSelectionService.CreateContactSelectionFromShadowSelectionRequest request)
                {
                    request.SelectionId = selectionId;
                    request.Name = name;
                },
                delegate(IWcfSelectionService service, WcfSelectionService.CreateContactSelectionFromShadowSelectionRequest request)
                {
                    return service.CreateContactSelectionFromShadowSelection(request);
                })
            .Response);
        }

        /// <summary>
        /// Only the selection id is sent, and the void method discards Execute's result.
        /// </summary>
        public void DeleteEntities(int selectionId)
        {
            Execute<WcfSelectionService.DeleteEntitiesRequest, WcfSelectionService.DeleteEntitiesResponse>(
                delegate(WcfSelectionService.DeleteEntitiesRequest request)
                {
                    request.SelectionId = selectionId;
                },
                delegate(IWcfSelectionService service, WcfSelectionService.DeleteEntitiesRequest request)
                {
                    return service.DeleteEntities(request);
                });
        }

        /// <summary>
        /// A null or empty array in the reply reaches the caller unchanged, since nothing here
        /// inspects it.
        /// </summary>
        public int[] GetParentCombinedSelections(int selectionId)
        {
            // The int array Response is returned directly, with no converter involved.
            return Execute<WcfSelectionService.GetParentCombinedSelectionsRequest, WcfSelectionService.GetParentCombinedSelectionsResponse>(
                delegate(WcfSelectionService.GetParentCombinedSelectionsRequest request)
                {
                    request.SelectionId = selectionId;
                },
                delegate(IWcfSelectionService service, WcfSelectionService.GetParentCombinedSelectionsRequest request)
                {
                    return service.GetParentCombinedSelections(request);
                })
            .Response;
        }

        public ArchiveListItem[] GetSelectionMembersArchiveRows(int selectionId, string select)
        {
            // The select string is forwarded as is, and the returned rows are converted with
            // ArchiveListItemConverter.
            return ArchiveListItemConverter.FromServices85(Execute<WcfSelectionService.GetSelectionMembersArchiveRowsRequest, WcfSelectionService.GetSelectionMembersArchiveRowsResponse>(
                delegate(WcfSelectionService.GetSelectionMembersArchiveRowsRequest request)
                {
                    request.SelectionId = selectionId;
                    request.Select = select;
                },
                delegate(IWcfSelectionService service, WcfSelectionService.GetSelectionMembersArchiveRowsRequest request)
                {
                    return service.GetSelectionMembersArchiveRows(request);
                })
            .Response);
        }

        /// <summary>
        /// Same shape as GetSelectionMembersArchiveRows but calls the shadow-members operation. The
        /// select string and the returned rows are handled the same way.
        /// </summary>
        public ArchiveListItem[] GetSelectionShadowMembersArchiveRows(int selectionId, string select)
        {
            return ArchiveListItemConverter.FromServices85(Execute<WcfSelectionService.GetSelectionShadowMembersArchiveRowsRequest, WcfSelectionService.GetSelectionShadowMembersArchiveRowsResponse>(
                delegate(WcfSelectionService.GetSelectionShadowMembersArchiveRowsRequest request)
                {
                    request.SelectionId = selectionId;
                    // The select string is assigned as is. Its syntax is interpreted only by the
                    // service.
                    request.Select = select;
                },
                delegate(IWcfSelectionService service, WcfSelectionService.GetSelectionShadowMembersArchiveRowsRequest request)
                {
                    return service.GetSelectionShadowMembersArchiveRows(request);
                })
            .Response);
        }

        /// <summary>
        /// Reads the flat criteria list for one selection. The SetDynamicSelectionCriteria
        /// overloads return the same element type, so their results can be compared with this one.
        /// </summary>
        public ArchiveLists.ArchiveRestrictionInfo[] GetDynamicSelectionCriteria(int selectionId)
        {
            return ArchiveRestrictionInfoConverter.FromServices85(Execute<WcfSelectionService.GetDynamicSelectionCriteriaRequest, WcfSelectionService.GetDynamicSelectionCriteriaResponse>(
                delegate(WcfSelectionService.GetDynamicSelectionCriteriaRequest request)
                {
                    request.SelectionId = selectionId;
                },
                delegate(IWcfSelectionService service, WcfSelectionService.GetDynamicSelectionCriteriaRequest request)
                {
                    return service.GetDynamicSelectionCriteria(request);
                })
            .Response);
        }

        public ArchiveLists.ArchiveRestrictionInfo[] SetDynamicSelectionCriteria(int selectionId, ArchiveLists.ArchiveRestrictionInfo[] criteria)
        {
            // Criteria are converted on the way out and again on the way back. The caller receives
            // the service's returned set, not the array it passed in.
            return ArchiveRestrictionInfoConverter.FromServices85(Execute<WcfSelectionService.SetDynamicSelectionCriteriaRequest, WcfSelectionService.SetDynamicSelectionCriteriaResponse>(
                delegate(WcfSelectionService.SetDynamicSelectionCriteriaRequest request)
                {
                    request.SelectionId = selectionId;
                    // The caller's criteria array is converted here, and the reply's criteria are
                    // converted separately on return. The two arrays are distinct values for the
                    // caller.
                    request.Criteria = ArchiveRestrictionInfoConverter.ToServices85(criteria);
                },
                delegate(IWcfSelectionService service, WcfSelectionService.SetDynamicSelectionCriteriaRequest request)
                {
                    return service.SetDynamicSelectionCriteria(request);
                })
            .Response);
        }

        public ArchiveLists.ArchiveRestrictionInfo[] SetDynamicSelectionCriteria2(int selectionId, string filter)
        {
            // This overload sends a filter string in place of criteria objects. The result is
            // still converted with ArchiveRestrictionInfoConverter.
            return ArchiveRestrictionInfoConverter.FromServices85(Execute<WcfSelectionService.SetDynamicSelectionCriteria2Request, WcfSelectionService.SetDynamicSelectionCriteria2Response>(
                delegate(WcfSelectionService.SetDynamicSelectionCriteria2Request request)
                {
                    request.SelectionId = selectionId;
                    // filter is forwarded as an unchecked string. A null or empty filter is still
                    // sent.
                    request.Filter = filter;
                },
                delegate(IWcfSelectionService service, WcfSelectionService.SetDynamicSelectionCriteria2Request request)
                {
                    return service.SetDynamicSelectionCriteria2(request);
                })
            .Response);
        }

        public ArchiveLists.ArchiveRestrictionInfo[] SetDynamicSelectionCriteria3(
            int selectionId,
            ArchiveLists.ArchiveRestrictionInfo[] criteria,
            string filter)
        {
            // This overload sends both converted criteria and the filter string in one request.
            return ArchiveRestrictionInfoConverter.FromServices85(Execute<WcfSelectionService.SetDynamicSelectionCriteria3Request, WcfSelectionService.SetDynamicSelectionCriteria3Response>(
                delegate(WcfSelectionService.SetDynamicSelectionCriteria3Request request)
                {
                    request.SelectionId = selectionId;
                    // Criteria and filter both go into one request. This proxy neither merges them
                    // nor decides which one prevails.
                    request.Criteria = ArchiveRestrictionInfoConverter.ToServices85(criteria);
                    request.Filter = filter;
                },
                delegate(IWcfSelectionService service, WcfSelectionService.SetDynamicSelectionCriteria3Request request)
                {
                    return service.SetDynamicSelectionCriteria3(request);
                })
            .Response);
        }

        public void DeletePersons(int selectionId)
        {
            Execute<WcfSelectionService.DeletePersonsRequest, WcfSelectionService.DeletePersonsResponse>(
                delegate(WcfSelectionService.DeletePersonsRequest request)
                {
                    request.SelectionId = selectionId;
                },
                delegate(IWcfSelectionService service, WcfSelectionService.DeletePersonsRequest request)
                {
                    return service.DeletePersons(request);
                });
        }

        public SelectionEntity CreateSelectionEntity(string targetTableName)
        {
            // This member always throws NotImplementedException, so callers bound to this proxy
            // must not reach it; nothing is sent to the remote service.
            throw new NotImplementedException();
        }

        public ArchiveLists.ArchiveRestrictionGroup[] GetDynamicSelectionCriteriaGroups(int selectionId)
        {
            // Always throws NotImplementedException. The grouped criteria cannot be read through
            // this proxy; GetDynamicSelectionCriteria returns the flat ArchiveRestrictionInfo list
            // instead.
            throw new NotImplementedException();
        }

        public ArchiveLists.ArchiveRestrictionGroup[] SetDynamicSelectionCriteriaGroups(
            int selectionId,
            ArchiveLists.ArchiveRestrictionGroup[] criteria)
        {
            // Always throws NotImplementedException. Grouped criteria cannot be written here; the
            // SetDynamicSelectionCriteria overloads take the flat list instead.
            throw new NotImplementedException();
        }

        public SelectionForFind GetSelectionForFind(string entityName, int typicalSearchId)
        {
            // Always throws NotImplementedException, so no SelectionForFind is ever produced by
            // this proxy.
            throw new NotImplementedException();
        }

        public string UpdateTypicalSearch(TypicalSearches searches)
        {
            // Always throws NotImplementedException, and the searches argument is never read.
            throw new NotImplementedException();
        }

        #endregion
    }
}
