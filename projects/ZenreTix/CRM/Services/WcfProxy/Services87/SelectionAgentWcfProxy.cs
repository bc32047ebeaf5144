/*
 * Forwards the ISelectionAgent calls below to a remote selection service over WCF, translating
 * between the client's data types and the Services87 wire types. Each public method hands the
 * inherited Execute helper two delegates: the first writes the method's arguments onto a typed
 * request object, and the second calls the matching operation on the IWcfSelectionService channel
 * with that same request. Complex arguments go through a Converters ToServices87 call before they
 * are stored on the request, while ints, strings, bools and int arrays are copied across as they
 * are. Results arrive in response.Response and are turned back into client types with the matching
 * FromServices87 converter, or returned unchanged when they are plain values. Methods that return
 * void never read the response, and the class declares no fields of its own.
 */
using System.ServiceModel;
using ZenreTix.Data;
using Wcf = ZenreTix.Services87.Wcf;
using Converters = ZenreTix.Services87.Converters;

namespace ZenreTix.CRM.Services.WcfProxy.Services87
{
    /// <exclude/>
    /// <seealso cref="ISelectionAgent"/>
    [Reflection.AgentRemote(typeof(ISelectionAgent), Reflection.ServiceAgentVersion.Services87)]
    public class SelectionAgentWcfProxy : SoWcfClient<Wcf.IWcfSelectionService>, ISelectionAgent
    {
        #region ISelectionAgent Members
        
        /// <summary>
        /// Asks the service for a default MailMergeSettings object; the request carries no
        /// arguments, so every value in the result comes from the service reply.
        /// </summary>
        public MailMergeSettings CreateDefaultMailMergeSettings()
        {
            // Execute is typed by the request and response pair for this operation; the empty
            // first lambda means nothing is written onto the request before the second lambda
            // passes it to the service operation.
            var response = Execute<Wcf.WcfSelectionService.CreateDefaultMailMergeSettingsRequest, Wcf.WcfSelectionService.CreateDefaultMailMergeSettingsResponse>(
                request =>
                {
                },
                (service, request) =>
                {
                    return service.CreateDefaultMailMergeSettings(request);
                });

            // response.Response holds the Services87 wire object, and
            // MailMergeSettingsConverter.FromServices87 maps it to the client MailMergeSettings so
            // callers never handle wire types directly.
            return Converters.MailMergeSettingsConverter.FromServices87(response.Response);
        }

        /// <summary>
        /// Follows the same empty-request pattern as CreateDefaultMailMergeSettings; the wire task
        /// in the reply is mapped to the client MailMergeTask by MailMergeTaskConverter.
        /// </summary>
        public MailMergeTask CreateDefaultMailMergeTask()
        {
            var response = Execute<Wcf.WcfSelectionService.CreateDefaultMailMergeTaskRequest, Wcf.WcfSelectionService.CreateDefaultMailMergeTaskResponse>(
                request =>
                {
                },
                (service, request) =>
                {
                    return service.CreateDefaultMailMergeTask(request);
                });

            return Converters.MailMergeTaskConverter.FromServices87(response.Response);
        }

        /// <summary>
        /// Requests a default selection with an empty request and converts the wire entity in the
        /// reply with SelectionEntityConverter, the same converter every SelectionEntity-returning
        /// method in this class uses.
        /// </summary>
        public SelectionEntity CreateDefaultSelectionEntity()
        {
            var response = Execute<Wcf.WcfSelectionService.CreateDefaultSelectionEntityRequest, Wcf.WcfSelectionService.CreateDefaultSelectionEntityResponse>(
                request =>
                {
                },
                (service, request) =>
                {
                    return service.CreateDefaultSelectionEntity(request);
                });

            return Converters.SelectionEntityConverter.FromServices87(response.Response);
        }

        /// <summary>
        /// Sends a selection to the service and returns the entity from the reply, so the result is
        /// a conversion of what the service sent back, not the argument object itself; callers
        /// should use the returned value.
        /// </summary>
        public SelectionEntity SaveSelectionEntity(SelectionEntity selectionEntity)
        {
            var response = Execute<Wcf.WcfSelectionService.SaveSelectionEntityRequest, Wcf.WcfSelectionService.SaveSelectionEntityResponse>(
                request =>
                {
                    // The client entity is converted inside the request delegate, so the
                    // conversion runs only when Execute invokes that delegate to fill the request.
                    request.SelectionEntity = Converters.SelectionEntityConverter.ToServices87(selectionEntity);
                },
                (service, request) =>
                {
                    return service.SaveSelectionEntity(request);
                });

            // Converts the saved entity from the reply with the same SelectionEntityConverter used
            // for the outgoing request, keeping both directions of the round trip on one mapping.
            return Converters.SelectionEntityConverter.FromServices87(response.Response);
        }

        /// <summary>
        /// Only the integer id goes on the request; the response returned by Execute is not read,
        /// so the caller gets no result value from this call.
        /// </summary>
        public void DeleteSelectionEntity(int selectionEntityId)
        {
            Execute<Wcf.WcfSelectionService.DeleteSelectionEntityRequest, Wcf.WcfSelectionService.DeleteSelectionEntityResponse>(
                request =>
                {
                    request.SelectionEntityId = selectionEntityId;
                },
                (service, request) =>
                {
                    return service.DeleteSelectionEntity(request);
                }
            );
        }

        /// <summary>
        /// Fetches one selection by id; the id is copied unchanged onto the request, and the wire
        /// entity in the reply is converted to the client SelectionEntity.
        /// </summary>
        public SelectionEntity GetSelectionEntity(int selectionEntityId)
        {
            var response = Execute<Wcf.WcfSelectionService.GetSelectionEntityRequest, Wcf.WcfSelectionService.GetSelectionEntityResponse>(
                request =>
                {
                    request.SelectionEntityId = selectionEntityId;
                },
                (service, request) =>
                {
                    return service.GetSelectionEntity(request);
                });

            return Converters.SelectionEntityConverter.FromServices87(response.Response);
        }

        /// <summary>
        /// Builds a selection from an existing one: selectionId names the source, name is copied as
        /// given, targetSelectionType is mapped to its wire enum, and copyMembers is sent as a
        /// plain flag.
        /// </summary>
        public SelectionEntity CreateContactSelectionFromSelection(int selectionId, string name, SelectionType targetSelectionType, bool copyMembers)
        {
            var response = Execute<Wcf.WcfSelectionService.CreateContactSelectionFromSelectionRequest, Wcf.WcfSelectionService.CreateContactSelectionFromSelectionResponse>(
                request =>
                {
                    request.SelectionId = selectionId;
                    request.Name = name;
                    // SelectionTypeConverter is needed here because the client SelectionType and
                    // the request's field are separate types; assigning the client value directly
                    // would not match the wire type.
                    request.TargetSelectionType = Converters.SelectionTypeConverter.ToServices87(targetSelectionType);
                    request.CopyMembers = copyMembers;
                },
                (service, request) =>
                {
                    return service.CreateContactSelectionFromSelection(request);
                });

            return Converters.SelectionEntityConverter.FromServices87(response.Response);
        }

        /// <summary>
        /// The whole ContactPersonId array is converted in one ContactPersonIdConverter call before
        /// being put on the request; the reply entity is converted back like the other selection
        /// results.
        /// </summary>
        public SelectionEntity CreateTemporaryContactSelectionFromContactPersonIds(ContactPersonId[] contactPersonIds)
        {
            var response = Execute<Wcf.WcfSelectionService.CreateTemporaryContactSelectionFromContactPersonIdsRequest, Wcf.WcfSelectionService.CreateTemporaryContactSelectionFromContactPersonIdsResponse>(
                request =>
                {
                    // This is the same conversion used by
                    // GetRecipientStatisticsFromContactPersonIds and the add and remove member
                    // methods, so all of them send contact person ids in the same wire shape.
                    request.ContactPersonIds = Converters.ContactPersonIdConverter.ToServices87(contactPersonIds);
                },
                (service, request) =>
                {
                    return service.CreateTemporaryContactSelectionFromContactPersonIds(request);
                });

            return Converters.SelectionEntityConverter.FromServices87(response.Response);
        }

        /// <summary>
        /// Takes only a project id, sent as a plain int; the reply is converted with
        /// SelectionEntityConverter like every other selection-returning method here.
        /// </summary>
        public SelectionEntity CreateTemporaryContactSelectionFromProjectMembers(int projectId)
        {
            var response = Execute<Wcf.WcfSelectionService.CreateTemporaryContactSelectionFromProjectMembersRequest, Wcf.WcfSelectionService.CreateTemporaryContactSelectionFromProjectMembersResponse>(
                request =>
                {
                    request.ProjectId = projectId;
                },
                (service, request) =>
                {
                    return service.CreateTemporaryContactSelectionFromProjectMembers(request);
                });

            return Converters.SelectionEntityConverter.FromServices87(response.Response);
        }

        /// <summary>
        /// Both ids are plain ints placed in separate FromSelectionId and ToSelectionId fields, so
        /// swapping the arguments reverses the direction of the copy; the response is not read.
        /// </summary>
        public void CopyContactSelectionMembers(int fromSelectionId, int toSelectionId)
        {
            Execute<Wcf.WcfSelectionService.CopyContactSelectionMembersRequest, Wcf.WcfSelectionService.CopyContactSelectionMembersResponse>(
                request =>
                {
                    request.FromSelectionId = fromSelectionId;
                    request.ToSelectionId = toSelectionId;
                },
                (service, request) =>
                {
                    return service.CopyContactSelectionMembers(request);
                }
            );
        }

        /// <summary>
        /// Sends a selection id and maps the wire statistics in the reply to the client
        /// RecipientStatistics through RecipientStatisticsConverter.
        /// </summary>
        public RecipientStatistics GetRecipientStatistics(int selectionId)
        {
            var response = Execute<Wcf.WcfSelectionService.GetRecipientStatisticsRequest, Wcf.WcfSelectionService.GetRecipientStatisticsResponse>(
                request =>
                {
                    request.SelectionId = selectionId;
                },
                (service, request) =>
                {
                    return service.GetRecipientStatistics(request);
                });

            return Converters.RecipientStatisticsConverter.FromServices87(response.Response);
        }

        /// <summary>
        /// Same as GetRecipientStatistics but keyed by a project id rather than a selection id,
        /// using its own request type and service operation.
        /// </summary>
        public RecipientStatistics GetRecipientStatisticsFromProjectMembers(int projectId)
        {
            var response = Execute<Wcf.WcfSelectionService.GetRecipientStatisticsFromProjectMembersRequest, Wcf.WcfSelectionService.GetRecipientStatisticsFromProjectMembersResponse>(
                request =>
                {
                    request.ProjectId = projectId;
                },
                (service, request) =>
                {
                    return service.GetRecipientStatisticsFromProjectMembers(request);
                });

            return Converters.RecipientStatisticsConverter.FromServices87(response.Response);
        }

        /// <summary>
        /// Statistics for an ad hoc list of contact persons; the ids are converted with
        /// ContactPersonIdConverter before sending and the reply goes through
        /// RecipientStatisticsConverter.
        /// </summary>
        public RecipientStatistics GetRecipientStatisticsFromContactPersonIds(ContactPersonId[] contactPersonIds)
        {
            var response = Execute<Wcf.WcfSelectionService.GetRecipientStatisticsFromContactPersonIdsRequest, Wcf.WcfSelectionService.GetRecipientStatisticsFromContactPersonIdsResponse>(
                request =>
                {
                    // Converting the array here matches what the service's request field expects;
                    // the client ContactPersonId array is not assigned directly.
                    request.ContactPersonIds = Converters.ContactPersonIdConverter.ToServices87(contactPersonIds);
                },
                (service, request) =>
                {
                    return service.GetRecipientStatisticsFromContactPersonIds(request);
                });

            return Converters.RecipientStatisticsConverter.FromServices87(response.Response);
        }

        /// <summary>
        /// Sends the target selection id with a converted ContactPersonId array; nothing is read
        /// from the response, so the caller learns no count of added members.
        /// </summary>
        public void AddContactSelectionMembers(int selectionId, ContactPersonId[] contactPersonIds)
        {
            Execute<Wcf.WcfSelectionService.AddContactSelectionMembersRequest, Wcf.WcfSelectionService.AddContactSelectionMembersResponse>(
                request =>
                {
                    request.SelectionId = selectionId;
                    request.ContactPersonIds = Converters.ContactPersonIdConverter.ToServices87(contactPersonIds);
                },
                (service, request) =>
                {
                    return service.AddContactSelectionMembers(request);
                }
            );
        }

        /// <summary>
        /// Mirror of AddContactSelectionMembers that calls the remove operation with the same two
        /// inputs: a plain selection id and a converted ContactPersonId array.
        /// </summary>
        public void RemoveContactSelectionMembers(int selectionId, ContactPersonId[] contactPersonIds)
        {
            Execute<Wcf.WcfSelectionService.RemoveContactSelectionMembersRequest, Wcf.WcfSelectionService.RemoveContactSelectionMembersResponse>(
                request =>
                {
                    request.SelectionId = selectionId;
                    request.ContactPersonIds = Converters.ContactPersonIdConverter.ToServices87(contactPersonIds);
                },
                (service, request) =>
                {
                    return service.RemoveContactSelectionMembers(request);
                }
            );
        }

        /// <summary>
        /// Unlike RemoveContactSelectionMembers, this takes plain int member ids, which go onto the
        /// request as they are with no converter.
        /// </summary>
        public void RemoveContactSelectionMembersFromIds(int selectionId, int[] selectionMembersIds)
        {
            Execute<Wcf.WcfSelectionService.RemoveContactSelectionMembersFromIdsRequest, Wcf.WcfSelectionService.RemoveContactSelectionMembersFromIdsResponse>(
                request =>
                {
                    request.SelectionId = selectionId;
                    // The int array reference is assigned directly to SelectionMembersIds, which
                    // is spelled differently from the SelectionMemberIds field used by other
                    // requests in this class.
                    request.SelectionMembersIds = selectionMembersIds;
                },
                (service, request) =>
                {
                    return service.RemoveContactSelectionMembersFromIds(request);
                }
            );
        }

        /// <summary>
        /// Adds members using a stored search identified by storageKey, which is sent as a plain
        /// string; the int reply is returned without conversion.
        /// </summary>
        public int AddContactSelectionMembersFromSearch(int selectionId, string storageKey)
        {
            var response = Execute<Wcf.WcfSelectionService.AddContactSelectionMembersFromSearchRequest, Wcf.WcfSelectionService.AddContactSelectionMembersFromSearchResponse>(
                request =>
                {
                    request.SelectionId = selectionId;
                    request.StorageKey = storageKey;
                },
                (service, request) =>
                {
                    return service.AddContactSelectionMembersFromSearch(request);
                });

            // response.Response is already an int on the wire type, so it is handed back to the
            // caller unchanged.
            return response.Response;
        }

        /// <summary>
        /// Counterpart of AddContactSelectionMembersFromSearch that calls the remove operation with
        /// the same selection id and storageKey, returning the int reply as is.
        /// </summary>
        public int RemoveContactSelectionMembersFromSearch(int selectionId, string storageKey)
        {
            var response = Execute<Wcf.WcfSelectionService.RemoveContactSelectionMembersFromSearchRequest, Wcf.WcfSelectionService.RemoveContactSelectionMembersFromSearchResponse>(
                request =>
                {
                    request.SelectionId = selectionId;
                    request.StorageKey = storageKey;
                },
                (service, request) =>
                {
                    return service.RemoveContactSelectionMembersFromSearch(request);
                });

            return response.Response;
        }

        /// <summary>
        /// Creates a temporary selection without any input; the request delegate is empty and the
        /// reply entity is converted with SelectionEntityConverter.
        /// </summary>
        public SelectionEntity CreateTemporaryContactSelection()
        {
            var response = Execute<Wcf.WcfSelectionService.CreateTemporaryContactSelectionRequest, Wcf.WcfSelectionService.CreateTemporaryContactSelectionResponse>(
                request =>
                {
                },
                (service, request) =>
                {
                    return service.CreateTemporaryContactSelection(request);
                });

            return Converters.SelectionEntityConverter.FromServices87(response.Response);
        }

        /// <summary>
        /// Builds a temporary selection from chosen members of an existing selection; both the
        /// selection id and the int member ids are sent unconverted.
        /// </summary>
        public SelectionEntity CreateTemporaryContactSelectionFromSelectionMemberIds(int selectionId, int[] selectionMemberIds)
        {
            var response = Execute<Wcf.WcfSelectionService.CreateTemporaryContactSelectionFromSelectionMemberIdsRequest, Wcf.WcfSelectionService.CreateTemporaryContactSelectionFromSelectionMemberIdsResponse>(
                request =>
                {
                    request.SelectionId = selectionId;
                    // The caller's int array is assigned directly to the request field, with no
                    // copy or conversion in this method.
                    request.SelectionMemberIds = selectionMemberIds;
                },
                (service, request) =>
                {
                    return service.CreateTemporaryContactSelectionFromSelectionMemberIds(request);
                });

            return Converters.SelectionEntityConverter.FromServices87(response.Response);
        }

        /// <summary>
        /// Four int arrays are copied onto the request unconverted, keeping company and contact
        /// interests and add and remove lists in separate fields; because all four share one type,
        /// passing arrays in the wrong order would go unnoticed at compile time.
        /// </summary>
        public void AddRemoveContactSelectionMemberInterests(int selectionId, int[] addCompanyInterests, int[] removeCompanyInterests, int[] addContactInterests, int[] removeContactInterests)
        {
            Execute<Wcf.WcfSelectionService.AddRemoveContactSelectionMemberInterestsRequest, Wcf.WcfSelectionService.AddRemoveContactSelectionMemberInterestsResponse>(
                request =>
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
                }
            );
        }

        /// <summary>
        /// The edit values object is converted with SelectionMemberEditValuesConverter and sent
        /// with the selection id; the response is not read.
        /// </summary>
        public void EditContactSelectionMemberDetails(int selectionId, SelectionMemberEditValues selectionMemberEditValues)
        {
            Execute<Wcf.WcfSelectionService.EditContactSelectionMemberDetailsRequest, Wcf.WcfSelectionService.EditContactSelectionMemberDetailsResponse>(
                request =>
                {
                    request.SelectionId = selectionId;
                    request.SelectionMemberEditValues = Converters.SelectionMemberEditValuesConverter.ToServices87(selectionMemberEditValues);
                },
                (service, request) =>
                {
                    return service.EditContactSelectionMemberDetails(request);
                }
            );
        }

        /// <summary>
        /// Bundles a selection id, an appointment converted by AppointmentEntityConverter, an
        /// associate id and two boolean flags into one request; nothing is returned to the caller.
        /// </summary>
        public void GenerateFollowUps(int selectionId, AppointmentEntity appointmentEntity, int associateId, bool saveOnContactOwner, bool uniqueContact)
        {
            Execute<Wcf.WcfSelectionService.GenerateFollowUpsRequest, Wcf.WcfSelectionService.GenerateFollowUpsResponse>(
                request =>
                {
                    request.SelectionId = selectionId;
                    // Only the appointment needs conversion; the associate id and both flags are
                    // plain values copied straight onto the request.
                    request.AppointmentEntity = Converters.AppointmentEntityConverter.ToServices87(appointmentEntity);
                    request.AssociateId = associateId;
                    request.SaveOnContactOwner = saveOnContactOwner;
                    request.UniqueContact = uniqueContact;
                },
                (service, request) =>
                {
                    return service.GenerateFollowUps(request);
                }
            );
        }

        /// <summary>
        /// Sends a selection id, a template name and a flag, and returns response.Response as a
        /// byte array with no converter applied.
        /// </summary>
        public byte[] ExportSelectionMembers(int selectionId, string templateName, bool useContacts)
        {
            var response = Execute<Wcf.WcfSelectionService.ExportSelectionMembersRequest, Wcf.WcfSelectionService.ExportSelectionMembersResponse>(
                request =>
                {
                    request.SelectionId = selectionId;
                    request.TemplateName = templateName;
                    request.UseContacts = useContacts;
                },
                (service, request) =>
                {
                    return service.ExportSelectionMembers(request);
                });

            // The bytes are returned exactly as they arrive in response.Response; any
            // interpretation of them is left to the caller.
            return response.Response;
        }

        /// <summary>
        /// Identical to ExportSelectionMembers except for the extra orderBy string, which is put on
        /// the request as given and travels through a separate request type and operation.
        /// </summary>
        public byte[] ExportSelectionMembersWithOrderBy(int selectionId, string templateName, bool useContacts, string orderBy)
        {
            var response = Execute<Wcf.WcfSelectionService.ExportSelectionMembersWithOrderByRequest, Wcf.WcfSelectionService.ExportSelectionMembersWithOrderByResponse>(
                request =>
                {
                    request.SelectionId = selectionId;
                    request.TemplateName = templateName;
                    request.UseContacts = useContacts;
                    request.OrderBy = orderBy;
                },
                (service, request) =>
                {
                    return service.ExportSelectionMembersWithOrderBy(request);
                });

            return response.Response;
        }

        /// <summary>
        /// Sends converted mail merge settings and reads nothing back;
        /// CreateDefaultMailMergeSettings in this class is one way to obtain a settings object to
        /// pass in.
        /// </summary>
        public void StartMailMerge(MailMergeSettings settings)
        {
            Execute<Wcf.WcfSelectionService.StartMailMergeRequest, Wcf.WcfSelectionService.StartMailMergeResponse>(
                request =>
                {
                    // MailMergeSettingsConverter is used in both directions in this class,
                    // ToServices87 here and FromServices87 in CreateDefaultMailMergeSettings.
                    request.Settings = Converters.MailMergeSettingsConverter.ToServices87(settings);
                },
                (service, request) =>
                {
                    return service.StartMailMerge(request);
                }
            );
        }

        /// <summary>
        /// Converts the whole DuplicateRule array with DuplicateRuleConverter and sends it; the
        /// response is ignored, so the caller gets no confirmation value.
        /// </summary>
        public void SetDuplicateRulesStatus(DuplicateRule[] rules)
        {
            Execute<Wcf.WcfSelectionService.SetDuplicateRulesStatusRequest, Wcf.WcfSelectionService.SetDuplicateRulesStatusResponse>(
                request =>
                {
                    request.Rules = Converters.DuplicateRuleConverter.ToServices87(rules);
                },
                (service, request) =>
                {
                    return service.SetDuplicateRulesStatus(request);
                }
            );
        }

        /// <summary>
        /// Sends a name string and converts the returned array of wire entries into client
        /// DuplicateEntry objects with DuplicateEntryConverter.
        /// </summary>
        public DuplicateEntry[] GetDuplicates(string name)
        {
            var response = Execute<Wcf.WcfSelectionService.GetDuplicatesRequest, Wcf.WcfSelectionService.GetDuplicatesResponse>(
                request =>
                {
                    request.Name = name;
                },
                (service, request) =>
                {
                    return service.GetDuplicates(request);
                });

            return Converters.DuplicateEntryConverter.FromServices87(response.Response);
        }

        /// <summary>
        /// Empty request that fetches duplicate rules; the same DuplicateRuleConverter that
        /// SetDuplicateRulesStatus uses for sending handles the reply here.
        /// </summary>
        public DuplicateRule[] GetDuplicateRules()
        {
            var response = Execute<Wcf.WcfSelectionService.GetDuplicateRulesRequest, Wcf.WcfSelectionService.GetDuplicateRulesResponse>(
                request =>
                {
                },
                (service, request) =>
                {
                    return service.GetDuplicateRules(request);
                });

            return Converters.DuplicateRuleConverter.FromServices87(response.Response);
        }

        /// <summary>
        /// Converts one DuplicateEntry for the request and returns the int from the reply
        /// unchanged.
        /// </summary>
        public int CreateNewEntry(DuplicateEntry duplicate)
        {
            var response = Execute<Wcf.WcfSelectionService.CreateNewEntryRequest, Wcf.WcfSelectionService.CreateNewEntryResponse>(
                request =>
                {
                    request.Duplicate = Converters.DuplicateEntryConverter.ToServices87(duplicate);
                },
                (service, request) =>
                {
                    return service.CreateNewEntry(request);
                });

            // The int in response.Response is passed back without conversion, as with the other
            // int-returning methods in this class.
            return response.Response;
        }

        /// <summary>
        /// Sends only a selection id and reads nothing from the response.
        /// </summary>
        public void DeleteContacts(int selectionId)
        {
            Execute<Wcf.WcfSelectionService.DeleteContactsRequest, Wcf.WcfSelectionService.DeleteContactsResponse>(
                request =>
                {
                    request.SelectionId = selectionId;
                },
                (service, request) =>
                {
                    return service.DeleteContacts(request);
                }
            );
        }

        /// <summary>
        /// General counterpart to AddContactSelectionMembers: ids is a plain int array placed on
        /// the request unconverted, and the int reply is returned as is.
        /// </summary>
        public int AddSelectionMembers(int selectionId, int[] ids)
        {
            var response = Execute<Wcf.WcfSelectionService.AddSelectionMembersRequest, Wcf.WcfSelectionService.AddSelectionMembersResponse>(
                request =>
                {
                    request.SelectionId = selectionId;
                    request.Ids = ids;
                },
                (service, request) =>
                {
                    return service.AddSelectionMembers(request);
                });

            return response.Response;
        }

        /// <summary>
        /// Removes members by member id; the array goes into the request's SelectionMemberIds
        /// field, unlike RemoveSelectionMembersById, which fills an Ids field.
        /// </summary>
        public void RemoveSelectionMembers(int selectionId, int[] selectionMemberIds)
        {
            Execute<Wcf.WcfSelectionService.RemoveSelectionMembersRequest, Wcf.WcfSelectionService.RemoveSelectionMembersResponse>(
                request =>
                {
                    request.SelectionId = selectionId;
                    request.SelectionMemberIds = selectionMemberIds;
                },
                (service, request) =>
                {
                    return service.RemoveSelectionMembers(request);
                }
            );
        }

        /// <summary>
        /// Same inputs as RemoveSelectionMembers but sent through a different request type whose
        /// Ids field is filled instead of SelectionMemberIds, so the two calls are not
        /// interchangeable.
        /// </summary>
        public void RemoveSelectionMembersById(int selectionId, int[] ids)
        {
            Execute<Wcf.WcfSelectionService.RemoveSelectionMembersByIdRequest, Wcf.WcfSelectionService.RemoveSelectionMembersByIdResponse>(
                request =>
                {
                    request.SelectionId = selectionId;
                    request.Ids = ids;
                },
                (service, request) =>
                {
                    return service.RemoveSelectionMembersById(request);
                }
            );
        }

        /// <summary>
        /// Adds members from a stored search keyed by storageKey; the selection id and key are sent
        /// unchanged and the int reply is returned as is.
        /// </summary>
        public int AddSelectionMembersFromSearch(int selectionId, string storageKey)
        {
            var response = Execute<Wcf.WcfSelectionService.AddSelectionMembersFromSearchRequest, Wcf.WcfSelectionService.AddSelectionMembersFromSearchResponse>(
                request =>
                {
                    request.SelectionId = selectionId;
                    request.StorageKey = storageKey;
                },
                (service, request) =>
                {
                    return service.AddSelectionMembersFromSearch(request);
                });

            return response.Response;
        }

        /// <summary>
        /// Remove counterpart of AddSelectionMembersFromSearch with the same inputs and the same
        /// unconverted int result.
        /// </summary>
        public int RemoveSelectionMembersFromSearch(int selectionId, string storageKey)
        {
            var response = Execute<Wcf.WcfSelectionService.RemoveSelectionMembersFromSearchRequest, Wcf.WcfSelectionService.RemoveSelectionMembersFromSearchResponse>(
                request =>
                {
                    request.SelectionId = selectionId;
                    request.StorageKey = storageKey;
                },
                (service, request) =>
                {
                    return service.RemoveSelectionMembersFromSearch(request);
                });

            return response.Response;
        }

        /// <summary>
        /// As with CopyContactSelectionMembers, the first argument fills FromSelectionId and the
        /// second ToSelectionId, so argument order sets the copy direction.
        /// </summary>
        public void CopySelectionMembers(int fromSelectionId, int toSelectionId)
        {
            Execute<Wcf.WcfSelectionService.CopySelectionMembersRequest, Wcf.WcfSelectionService.CopySelectionMembersResponse>(
                request =>
                {
                    request.FromSelectionId = fromSelectionId;
                    request.ToSelectionId = toSelectionId;
                },
                (service, request) =>
                {
                    return service.CopySelectionMembers(request);
                }
            );
        }

        /// <summary>
        /// Sends a plain int id array together with targetTableNumber, an int copied unchanged, and
        /// converts the reply entity with SelectionEntityConverter.
        /// </summary>
        public SelectionEntity CreateTemporarySelectionFromIds(int[] ids, int targetTableNumber)
        {
            var response = Execute<Wcf.WcfSelectionService.CreateTemporarySelectionFromIdsRequest, Wcf.WcfSelectionService.CreateTemporarySelectionFromIdsResponse>(
                request =>
                {
                    request.Ids = ids;
                    request.TargetTableNumber = targetTableNumber;
                },
                (service, request) =>
                {
                    return service.CreateTemporarySelectionFromIds(request);
                });

            return Converters.SelectionEntityConverter.FromServices87(response.Response);
        }

        /// <summary>
        /// Same argument handling as CreateContactSelectionFromSelection, including the
        /// SelectionTypeConverter mapping, but calls the separate CreateSelectionFromSelection
        /// operation.
        /// </summary>
        public SelectionEntity CreateSelectionFromSelection(int selectionId, string name, SelectionType targetSelectionType, bool copyMembers)
        {
            var response = Execute<Wcf.WcfSelectionService.CreateSelectionFromSelectionRequest, Wcf.WcfSelectionService.CreateSelectionFromSelectionResponse>(
                request =>
                {
                    request.SelectionId = selectionId;
                    request.Name = name;
                    // The target type must be converted here just as in
                    // CreateContactSelectionFromSelection, since the request field uses the wire
                    // enum type.
                    request.TargetSelectionType = Converters.SelectionTypeConverter.ToServices87(targetSelectionType);
                    request.CopyMembers = copyMembers;
                },
                (service, request) =>
                {
                    return service.CreateSelectionFromSelection(request);
                });

            return Converters.SelectionEntityConverter.FromServices87(response.Response);
        }

        /// <summary>
        /// Takes a source selection id and a new name, both sent unchanged, and converts the reply
        /// with SelectionEntityConverter.
        /// </summary>
        public SelectionEntity CreateContactSelectionFromShadowSelection(int selectionId, string name)
        {
            var response = Execute<Wcf.WcfSelectionService.CreateContactSelectionFromShadowSelectionRequest, Wcf.WcfSelectionService.CreateContactSelectionFromShadowSelectionResponse>(
                request =>
                {
                    request.SelectionId = selectionId;
                    request.Name = name;
                },
                (service, request) =>
                {
                    return service.CreateContactSelectionFromShadowSelection(request);
                });

            return Converters.SelectionEntityConverter.FromServices87(response.Response);
        }

        /// <summary>
        /// Sends a selection id only; no result is read from the response.
        /// </summary>
        public void DeleteEntities(int selectionId)
        {
            Execute<Wcf.WcfSelectionService.DeleteEntitiesRequest, Wcf.WcfSelectionService.DeleteEntitiesResponse>(
                request =>
                {
                    request.SelectionId = selectionId;
                },
                (service, request) =>
                {
                    return service.DeleteEntities(request);
                }
            );
        }

        /// <summary>
        /// Returns the int array from response.Response directly, without conversion or copying in
        /// this method.
        /// </summary>
        public int[] GetParentCombinedSelections(int selectionId)
        {
            var response = Execute<Wcf.WcfSelectionService.GetParentCombinedSelectionsRequest, Wcf.WcfSelectionService.GetParentCombinedSelectionsResponse>(
                request =>
                {
                    request.SelectionId = selectionId;
                },
                (service, request) =>
                {
                    return service.GetParentCombinedSelections(request);
                });

            return response.Response;
        }

        /// <summary>
        /// Sends the selection id and the select string unchanged, then maps each wire row in the
        /// reply to a client ArchiveListItem with ArchiveListItemConverter.
        /// </summary>
        public ArchiveListItem[] GetSelectionMembersArchiveRows(int selectionId, string select)
        {
            var response = Execute<Wcf.WcfSelectionService.GetSelectionMembersArchiveRowsRequest, Wcf.WcfSelectionService.GetSelectionMembersArchiveRowsResponse>(
                request =>
                {
                    request.SelectionId = selectionId;
                    request.Select = select;
                },
                (service, request) =>
                {
                    return service.GetSelectionMembersArchiveRows(request);
                });

            return Converters.ArchiveListItemConverter.FromServices87(response.Response);
        }

        /// <summary>
        /// Same request shape and conversion as GetSelectionMembersArchiveRows but calls the shadow
        /// members operation.
        /// </summary>
        public ArchiveListItem[] GetSelectionShadowMembersArchiveRows(int selectionId, string select)
        {
            var response = Execute<Wcf.WcfSelectionService.GetSelectionShadowMembersArchiveRowsRequest, Wcf.WcfSelectionService.GetSelectionShadowMembersArchiveRowsResponse>(
                request =>
                {
                    request.SelectionId = selectionId;
                    request.Select = select;
                },
                (service, request) =>
                {
                    return service.GetSelectionShadowMembersArchiveRows(request);
                });

            return Converters.ArchiveListItemConverter.FromServices87(response.Response);
        }

        /// <summary>
        /// Returns the criteria in client form; ArchiveRestrictionInfoConverter maps the wire array
        /// from the reply into CRM.ArchiveLists.ArchiveRestrictionInfo objects.
        /// </summary>
        public CRM.ArchiveLists.ArchiveRestrictionInfo[] GetDynamicSelectionCriteria(int selectionId)
        {
            var response = Execute<Wcf.WcfSelectionService.GetDynamicSelectionCriteriaRequest, Wcf.WcfSelectionService.GetDynamicSelectionCriteriaResponse>(
                request =>
                {
                    request.SelectionId = selectionId;
                },
                (service, request) =>
                {
                    return service.GetDynamicSelectionCriteria(request);
                });

            return Converters.ArchiveRestrictionInfoConverter.FromServices87(response.Response);
        }

        /// <summary>
        /// Criteria are converted in both directions: out through ToServices87 on the request and
        /// back through FromServices87 on the reply, so the returned array is built from the
        /// service's reply rather than being the input array.
        /// </summary>
        public CRM.ArchiveLists.ArchiveRestrictionInfo[] SetDynamicSelectionCriteria(int selectionId, CRM.ArchiveLists.ArchiveRestrictionInfo[] criteria)
        {
            var response = Execute<Wcf.WcfSelectionService.SetDynamicSelectionCriteriaRequest, Wcf.WcfSelectionService.SetDynamicSelectionCriteriaResponse>(
                request =>
                {
                    request.SelectionId = selectionId;
                    request.Criteria = Converters.ArchiveRestrictionInfoConverter.ToServices87(criteria);
                },
                (service, request) =>
                {
                    return service.SetDynamicSelectionCriteria(request);
                });

            return Converters.ArchiveRestrictionInfoConverter.FromServices87(response.Response);
        }

        /// <summary>
        /// Variant that sends a filter string in place of a criteria array; the reply is still
        /// converted to an ArchiveRestrictionInfo array.
        /// </summary>
        public CRM.ArchiveLists.ArchiveRestrictionInfo[] SetDynamicSelectionCriteria2(int selectionId, string filter)
        {
            var response = Execute<Wcf.WcfSelectionService.SetDynamicSelectionCriteria2Request, Wcf.WcfSelectionService.SetDynamicSelectionCriteria2Response>(
                request =>
                {
                    request.SelectionId = selectionId;
                    request.Filter = filter;
                },
                (service, request) =>
                {
                    return service.SetDynamicSelectionCriteria2(request);
                });

            return Converters.ArchiveRestrictionInfoConverter.FromServices87(response.Response);
        }

        /// <summary>
        /// Sends both a converted criteria array and a filter string in one request and converts
        /// the returned criteria the same way as SetDynamicSelectionCriteria.
        /// </summary>
        public CRM.ArchiveLists.ArchiveRestrictionInfo[] SetDynamicSelectionCriteria3(int selectionId, CRM.ArchiveLists.ArchiveRestrictionInfo[] criteria, string filter)
        {
            var response = Execute<Wcf.WcfSelectionService.SetDynamicSelectionCriteria3Request, Wcf.WcfSelectionService.SetDynamicSelectionCriteria3Response>(
                request =>
                {
                    request.SelectionId = selectionId;
                    request.Criteria = Converters.ArchiveRestrictionInfoConverter.ToServices87(criteria);
                    request.Filter = filter;
                },
                (service, request) =>
                {
                    return service.SetDynamicSelectionCriteria3(request);
                });

            return Converters.ArchiveRestrictionInfoConverter.FromServices87(response.Response);
        }

        /// <summary>
        /// Sends only the selection id; like the other delete methods here, it ignores the
        /// response.
        /// </summary>
        public void DeletePersons(int selectionId)
        {
            Execute<Wcf.WcfSelectionService.DeletePersonsRequest, Wcf.WcfSelectionService.DeletePersonsResponse>(
                request =>
                {
                    request.SelectionId = selectionId;
                },
                (service, request) =>
                {
                    return service.DeletePersons(request);
                }
            );
        }
        #endregion
    }
}
