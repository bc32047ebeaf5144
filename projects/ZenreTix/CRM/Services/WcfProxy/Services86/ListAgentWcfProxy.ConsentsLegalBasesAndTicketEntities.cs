/*
 * Forwards list-agent calls for document types, relation definitions, quick replies, consent
 * purposes and sources, legal bases, e-marketing strict mode and ticket categories, priorities and
 * statuses to a WCF list service. Every method takes the same path: it hands the inherited Execute
 * two delegates, one that fills a typed request object and one that calls the matching operation
 * on the service with that request. Entity arguments go through a converter's ToServices86 before
 * they are set on the request. Non-void methods read the Response property of Execute's result,
 * and most pass it through FromServices86, so callers only see agent-side types. The methods keep
 * no state of their own in this part of the class.
 */
namespace ZenreTix.CRM.Services.WcfProxy.Services86
{
    using ZenreTix.CRM.Services.Reflection;
    using ZenreTix.CRM.Services.WcfProxy;
    using ZenreTix.Services86.Converters;
    using ZenreTix.Services86.Wcf;

    /// <summary>
    /// WcfProxy class for "ListAgent".
    /// </summary>
    public partial class ListAgentWcfProxy : SoWcfClient<IWcfListService>, IListAgent
    {
        /// <summary>
        /// GetDocumentTypesForPlugin
        /// </summary>
        /// <param name="pluginId"> </param>
        /// <returns> IntStringDictionary </returns>
        public IntStringDictionary GetDocumentTypesForPlugin(int pluginId)
        {
            // Execute takes the request and response types as explicit generic arguments, and both
            // must belong to the same service operation, because the second delegate returns
            // service.GetDocumentTypesForPlugin(request). CustomConverters.FromServices86 wraps
            // the whole Execute call, so it works on Response only after the service call has
            // returned.
            return CustomConverters.FromServices86(Execute<WcfListService.GetDocumentTypesForPluginRequest, WcfListService.GetDocumentTypesForPluginResponse>(
                (WcfListService.GetDocumentTypesForPluginRequest request) =>
                {
                    // The plugin id is copied onto the request unchanged. No range check is made
                    // on this side, so zero or negative ids reach the service exactly as given.
                    request.PluginId = pluginId;
                },
                (service, request) =>
                {
                    // This delegate receives the service instance and the request filled by the
                    // first delegate. Its return value is the response object whose Response
                    // property the method reads.
                    return service.GetDocumentTypesForPlugin(request);
                }).Response);
        }

        /// <summary>
        /// GetRelationDefinitionEntity
        /// </summary>
        /// <param name="relationDefinitionEntityId"> </param>
        /// <returns> RelationDefinitionEntity </returns>
        public RelationDefinitionEntity GetRelationDefinitionEntity(int relationDefinitionEntityId)
        {
            // This is the same single-id lookup shape as GetDocumentTypesForPlugin.
            // RelationDefinitionEntityConverter maps the reply back to the agent-side
            // RelationDefinitionEntity.
            return RelationDefinitionEntityConverter.FromServices86(Execute<WcfListService.GetRelationDefinitionEntityRequest, WcfListService.GetRelationDefinitionEntityResponse>(
                (WcfListService.GetRelationDefinitionEntityRequest request) =>
                {
                    request.RelationDefinitionEntityId = relationDefinitionEntityId;
                },
                (service, request) =>
                {
                    // The service operation and the request type must agree, or this line does not
                    // compile.
                    return service.GetRelationDefinitionEntity(request);
                }).Response);
        }

        /// <summary>
        /// SaveQuickReplies
        /// </summary>
        /// <param name="quickReplies"> </param>
        public void SaveQuickReplies(QuickReply[] quickReplies)
        {
            // The SaveQuickRepliesResponse that Execute returns is discarded. No result is
            // inspected, so a failed save can reach the caller only as an exception from Execute.
            Execute<WcfListService.SaveQuickRepliesRequest, WcfListService.SaveQuickRepliesResponse>(
                (WcfListService.SaveQuickRepliesRequest request) =>
                {
                    // The whole agent-side array is mapped in one converter call and set on a
                    // single request, so all the replies passed in travel in one service call
                    // rather than one call each.
                    request.QuickReplies = QuickReplyConverter.ToServices86(quickReplies);
                },
                (service, request) =>
                {
                    return service.SaveQuickReplies(request);
                });
        }

        /// <summary>
        /// GetQuickReplies
        /// </summary>
        /// <returns> QuickReply[] </returns>
        public QuickReply[] GetQuickReplies()
        {
            // The fill delegate is empty because the operation takes no arguments, so no request
            // fields are set here. The reply array is mapped back with the array form of
            // QuickReplyConverter.FromServices86.
            return QuickReplyConverter.FromServices86(Execute<WcfListService.GetQuickRepliesRequest, WcfListService.GetQuickRepliesResponse>(
                (WcfListService.GetQuickRepliesRequest request) =>
                {
                },
                (service, request) =>
                {
                    return service.GetQuickReplies(request);
                }).Response);
        }

        /// <summary>
        /// GetConsentPurpose
        /// </summary>
        /// <param name="consentPurposeId"> </param>
        /// <returns> ConsentPurpose </returns>
        public ConsentPurpose GetConsentPurpose(int consentPurposeId)
        {
            // Looks up one consent purpose by id. The id is set on the request as is, and
            // ConsentPurposeConverter turns the returned object back into a ConsentPurpose.
            return ConsentPurposeConverter.FromServices86(Execute<WcfListService.GetConsentPurposeRequest, WcfListService.GetConsentPurposeResponse>(
                (WcfListService.GetConsentPurposeRequest request) =>
                {
                    request.ConsentPurposeId = consentPurposeId;
                },
                (service, request) =>
                {
                    return service.GetConsentPurpose(request);
                }).Response);
        }

        /// <summary>
        /// SaveConsentPurpose
        /// </summary>
        /// <param name="consentPurpose"> </param>
        /// <returns> ConsentPurpose </returns>
        public ConsentPurpose SaveConsentPurpose(ConsentPurpose consentPurpose)
        {
            // A save converts in both directions. The argument is mapped to the service form for
            // the request, and the returned ConsentPurpose is built from the service's reply, not
            // from the argument. Callers that need the stored state should use the return value.
            return ConsentPurposeConverter.FromServices86(Execute<WcfListService.SaveConsentPurposeRequest, WcfListService.SaveConsentPurposeResponse>(
                (WcfListService.SaveConsentPurposeRequest request) =>
                {
                    request.ConsentPurpose = ConsentPurposeConverter.ToServices86(consentPurpose);
                },
                (service, request) =>
                {
                    // This save operation returns a response that is used, unlike
                    // SaveQuickReplies, whose response is dropped.
                    return service.SaveConsentPurpose(request);
                }).Response);
        }

        /// <summary>
        /// SetEmarketingStrictMode
        /// </summary>
        /// <param name="enable"> </param>
        public void SetEmarketingStrictMode(bool enable)
        {
            // A single flag is sent. true and false go through the same request, and the response
            // is dropped as in SaveQuickReplies.
            Execute<WcfListService.SetEmarketingStrictModeRequest, WcfListService.SetEmarketingStrictModeResponse>(
                (WcfListService.SetEmarketingStrictModeRequest request) =>
                {
                    request.Enable = enable;
                },
                (service, request) =>
                {
                    return service.SetEmarketingStrictMode(request);
                });
        }

        /// <summary>
        /// GetEmarketingStrictMode
        /// </summary>
        /// <returns> Boolean </returns>
        public bool GetEmarketingStrictMode()
        {
            // This is the only getter here that uses no converter. The method returns Response
            // directly as its bool result.
            return Execute<WcfListService.GetEmarketingStrictModeRequest, WcfListService.GetEmarketingStrictModeResponse>(
                (WcfListService.GetEmarketingStrictModeRequest request) =>
                {
                },
                (service, request) =>
                {
                    // No fields are set on this request, so the service decides the answer with no
                    // input from this side.
                    return service.GetEmarketingStrictMode(request);
                }).Response;
        }

        /// <summary>
        /// GetConsentPurposeList
        /// </summary>
        /// <param name="consentPurposeIds"> </param>
        /// <returns> ConsentPurpose[] </returns>
        public ConsentPurpose[] GetConsentPurposeList(int[] consentPurposeIds)
        {
            // Fetches several consent purposes in one call. The reply array is mapped back as a
            // whole.
            return ConsentPurposeConverter.FromServices86(Execute<WcfListService.GetConsentPurposeListRequest, WcfListService.GetConsentPurposeListResponse>(
                (WcfListService.GetConsentPurposeListRequest request) =>
                {
                    // The id array is assigned directly, with no converter. Arrays are reference
                    // types, so the request holds the caller's own array rather than a copy.
                    request.ConsentPurposeIds = consentPurposeIds;
                },
                (service, request) =>
                {
                    return service.GetConsentPurposeList(request);
                }).Response);
        }

        /// <summary>
        /// GetConsentPurposes
        /// </summary>
        /// <returns> ConsentPurpose[] </returns>
        public ConsentPurpose[] GetConsentPurposes()
        {
            // This method takes no ids, so its fill delegate sets nothing. The reply array goes
            // through the array form of ConsentPurposeConverter.FromServices86.
            return ConsentPurposeConverter.FromServices86(Execute<WcfListService.GetConsentPurposesRequest, WcfListService.GetConsentPurposesResponse>(
                (WcfListService.GetConsentPurposesRequest request) =>
                {
                },
                (service, request) =>
                {
                    return service.GetConsentPurposes(request);
                }).Response);
        }

        /// <summary>
        /// GetConsentSource
        /// </summary>
        /// <param name="consentSourceId"> </param>
        /// <returns> ConsentSource </returns>
        public ConsentSource GetConsentSource(int consentSourceId)
        {
            // This is the consent source counterpart of GetConsentPurpose: the id goes in and the
            // reply is mapped through ConsentSourceConverter.
            return ConsentSourceConverter.FromServices86(Execute<WcfListService.GetConsentSourceRequest, WcfListService.GetConsentSourceResponse>(
                (WcfListService.GetConsentSourceRequest request) =>
                {
                    request.ConsentSourceId = consentSourceId;
                },
                (service, request) =>
                {
                    return service.GetConsentSource(request);
                }).Response);
        }

        /// <summary>
        /// SaveConsentSource
        /// </summary>
        /// <param name="consentSource"> </param>
        /// <returns> ConsentSource </returns>
        public ConsentSource SaveConsentSource(ConsentSource consentSource)
        {
            // The consent source save follows SaveConsentPurpose. The return value comes from the
            // service reply, not from the argument.
            return ConsentSourceConverter.FromServices86(Execute<WcfListService.SaveConsentSourceRequest, WcfListService.SaveConsentSourceResponse>(
                (WcfListService.SaveConsentSourceRequest request) =>
                {
                    request.ConsentSource = ConsentSourceConverter.ToServices86(consentSource);
                },
                (service, request) =>
                {
                    return service.SaveConsentSource(request);
                }).Response);
        }

        /// <summary>
        /// GetAllConsentSource
        /// </summary>
        /// <returns> ConsentSource[] </returns>
        public ConsentSource[] GetAllConsentSource()
        {
            // GetAllConsentSource and GetConsentSources both take no input and return
            // ConsentSource[]. Each calls its own service operation, and the proxy does not merge
            // or compare their results.
            return ConsentSourceConverter.FromServices86(Execute<WcfListService.GetAllConsentSourceRequest, WcfListService.GetAllConsentSourceResponse>(
                (WcfListService.GetAllConsentSourceRequest request) =>
                {
                },
                (service, request) =>
                {
                    return service.GetAllConsentSource(request);
                }).Response);
        }

        /// <summary>
        /// GetConsentSourceList
        /// </summary>
        /// <param name="consentSourceIds"> </param>
        /// <returns> ConsentSource[] </returns>
        public ConsentSource[] GetConsentSourceList(int[] consentSourceIds)
        {
            // The ids are sent as one array in one request, and the reply is converted as an
            // array.
            return ConsentSourceConverter.FromServices86(Execute<WcfListService.GetConsentSourceListRequest, WcfListService.GetConsentSourceListResponse>(
                (WcfListService.GetConsentSourceListRequest request) =>
                {
                    request.ConsentSourceIds = consentSourceIds;
                },
                (service, request) =>
                {
                    return service.GetConsentSourceList(request);
                }).Response);
        }

        /// <summary>
        /// GetConsentSources
        /// </summary>
        /// <returns> ConsentSource[] </returns>
        public ConsentSource[] GetConsentSources()
        {
            // This is the second parameterless consent source listing, kept separate from
            // GetAllConsentSource because it calls a different operation.
            return ConsentSourceConverter.FromServices86(Execute<WcfListService.GetConsentSourcesRequest, WcfListService.GetConsentSourcesResponse>(
                (WcfListService.GetConsentSourcesRequest request) =>
                {
                },
                (service, request) =>
                {
                    return service.GetConsentSources(request);
                }).Response);
        }

        /// <summary>
        /// GetLegalBase
        /// </summary>
        /// <param name="legalBaseId"> </param>
        /// <returns> LegalBase </returns>
        public LegalBase GetLegalBase(int legalBaseId)
        {
            // This is the legal base counterpart of the single-id lookups above, using
            // LegalBaseConverter in both directions.
            return LegalBaseConverter.FromServices86(Execute<WcfListService.GetLegalBaseRequest, WcfListService.GetLegalBaseResponse>(
                (WcfListService.GetLegalBaseRequest request) =>
                {
                    request.LegalBaseId = legalBaseId;
                },
                (service, request) =>
                {
                    return service.GetLegalBase(request);
                }).Response);
        }

        /// <summary>
        /// SaveLegalBase
        /// </summary>
        /// <param name="legalBase"> </param>
        /// <returns> LegalBase </returns>
        public LegalBase SaveLegalBase(LegalBase legalBase)
        {
            // The legal base save converts out and back like SaveConsentPurpose. Callers should
            // take the returned LegalBase.
            return LegalBaseConverter.FromServices86(Execute<WcfListService.SaveLegalBaseRequest, WcfListService.SaveLegalBaseResponse>(
                (WcfListService.SaveLegalBaseRequest request) =>
                {
                    request.LegalBase = LegalBaseConverter.ToServices86(legalBase);
                },
                (service, request) =>
                {
                    return service.SaveLegalBase(request);
                }).Response);
        }

        /// <summary>
        /// GetAllLegalBase
        /// </summary>
        /// <returns> LegalBase[] </returns>
        public LegalBase[] GetAllLegalBase()
        {
            // This parameterless listing mirrors GetAllConsentSource, with its own service
            // operation.
            return LegalBaseConverter.FromServices86(Execute<WcfListService.GetAllLegalBaseRequest, WcfListService.GetAllLegalBaseResponse>(
                (WcfListService.GetAllLegalBaseRequest request) =>
                {
                },
                (service, request) =>
                {
                    return service.GetAllLegalBase(request);
                }).Response);
        }

        /// <summary>
        /// GetLegalBaseList
        /// </summary>
        /// <param name="legalBaseIds"> </param>
        /// <returns> LegalBase[] </returns>
        public LegalBase[] GetLegalBaseList(int[] legalBaseIds)
        {
            // The id array goes onto the request unconverted, as in GetConsentPurposeList.
            return LegalBaseConverter.FromServices86(Execute<WcfListService.GetLegalBaseListRequest, WcfListService.GetLegalBaseListResponse>(
                (WcfListService.GetLegalBaseListRequest request) =>
                {
                    request.LegalBaseIds = legalBaseIds;
                },
                (service, request) =>
                {
                    return service.GetLegalBaseList(request);
                }).Response);
        }

        /// <summary>
        /// GetLegalBases
        /// </summary>
        /// <returns> LegalBase[] </returns>
        public LegalBase[] GetLegalBases()
        {
            // This is the second parameterless legal base listing. Its operation is distinct from
            // GetAllLegalBase, as with the consent source pair.
            return LegalBaseConverter.FromServices86(Execute<WcfListService.GetLegalBasesRequest, WcfListService.GetLegalBasesResponse>(
                (WcfListService.GetLegalBasesRequest request) =>
                {
                },
                (service, request) =>
                {
                    return service.GetLegalBases(request);
                }).Response);
        }

        /// <summary>
        /// GetTicketCategoryEntity
        /// </summary>
        /// <param name="ticketCategoryEntityId"> </param>
        /// <returns> TicketCategoryEntity </returns>
        public TicketCategoryEntity GetTicketCategoryEntity(int ticketCategoryEntityId)
        {
            // Looks up one ticket category entity by id and maps the reply through
            // TicketCategoryEntityConverter.
            return TicketCategoryEntityConverter.FromServices86(Execute<WcfListService.GetTicketCategoryEntityRequest, WcfListService.GetTicketCategoryEntityResponse>(
                (WcfListService.GetTicketCategoryEntityRequest request) =>
                {
                    request.TicketCategoryEntityId = ticketCategoryEntityId;
                },
                (service, request) =>
                {
                    return service.GetTicketCategoryEntity(request);
                }).Response);
        }

        /// <summary>
        /// MoveAllTickets
        /// </summary>
        /// <param name="fromTicketCategoryId"> </param>
        /// <param name="toTicketCategoryId"> </param>
        public void MoveAllTickets(int fromTicketCategoryId, int toTicketCategoryId)
        {
            // This is a bulk operation: both category ids go into one request, so the move is a
            // single service call, not one per ticket. Nothing is returned to the caller.
            Execute<WcfListService.MoveAllTicketsRequest, WcfListService.MoveAllTicketsResponse>(
                (WcfListService.MoveAllTicketsRequest request) =>
                {
                    // Argument order matters here. The first parameter is written to
                    // FromTicketCategoryId and the second to ToTicketCategoryId, so swapping the
                    // arguments reverses the move.
                    request.FromTicketCategoryId = fromTicketCategoryId;
                    request.ToTicketCategoryId = toTicketCategoryId;
                },
                (service, request) =>
                {
                    return service.MoveAllTickets(request);
                });
        }

        /// <summary>
        /// RebuildFullnames
        /// </summary>
        public void RebuildFullnames()
        {
            // This method takes no input and returns nothing. On this side, the only observable
            // outcome is whether Execute returns normally.
            Execute<WcfListService.RebuildFullnamesRequest, WcfListService.RebuildFullnamesResponse>(
                (WcfListService.RebuildFullnamesRequest request) =>
                {
                },
                (service, request) =>
                {
                    // Even with an empty request, a request object is still passed to the service
                    // operation, because the delegate signature requires one.
                    return service.RebuildFullnames(request);
                });
        }

        /// <summary>
        /// GetTicketPriorityEntity
        /// </summary>
        /// <param name="ticketPriorityEntityId"> </param>
        /// <returns> TicketPriorityEntity </returns>
        public TicketPriorityEntity GetTicketPriorityEntity(int ticketPriorityEntityId)
        {
            // Looks up one ticket priority entity by id, following the same shape as
            // GetTicketCategoryEntity.
            return TicketPriorityEntityConverter.FromServices86(Execute<WcfListService.GetTicketPriorityEntityRequest, WcfListService.GetTicketPriorityEntityResponse>(
                (WcfListService.GetTicketPriorityEntityRequest request) =>
                {
                    request.TicketPriorityEntityId = ticketPriorityEntityId;
                },
                (service, request) =>
                {
                    return service.GetTicketPriorityEntity(request);
                }).Response);
        }

        /// <summary>
        /// GetTicketStatusEntity
        /// </summary>
        /// <param name="ticketStatusEntityId"> </param>
        /// <returns> TicketStatusEntity </returns>
        public TicketStatusEntity GetTicketStatusEntity(int ticketStatusEntityId)
        {
            // Looks up one ticket status entity by id and maps the reply through
            // TicketStatusEntityConverter.
            return TicketStatusEntityConverter.FromServices86(Execute<WcfListService.GetTicketStatusEntityRequest, WcfListService.GetTicketStatusEntityResponse>(
                (WcfListService.GetTicketStatusEntityRequest request) =>
                {
                    request.TicketStatusEntityId = ticketStatusEntityId;
                },
                (service, request) =>
                {
                    return service.GetTicketStatusEntity(request);
                }).Response);
        }

        /// <summary>
        /// GlobalChangeTicketStatus
        /// </summary>
        /// <param name="fromTicketStatusId"> </param>
        /// <param name="toTicketStatusId"> </param>
        public void GlobalChangeTicketStatus(int fromTicketStatusId, int toTicketStatusId)
        {
            // This is the status counterpart of MoveAllTickets: one request carries both ids, and
            // the response is dropped.
            Execute<WcfListService.GlobalChangeTicketStatusRequest, WcfListService.GlobalChangeTicketStatusResponse>(
                (WcfListService.GlobalChangeTicketStatusRequest request) =>
                {
                    // The first parameter becomes FromTicketStatusId and the second becomes
                    // ToTicketStatusId, so the argument order sets the direction of the change.
                    request.FromTicketStatusId = fromTicketStatusId;
                    request.ToTicketStatusId = toTicketStatusId;
                },
                (service, request) =>
                {
                    // The response returned here is discarded by GlobalChangeTicketStatus, as with
                    // every void method in this part of the class.
                    return service.GlobalChangeTicketStatus(request);
                });
        }
    }
}
