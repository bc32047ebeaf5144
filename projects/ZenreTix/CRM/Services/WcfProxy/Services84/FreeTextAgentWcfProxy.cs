/*
 * Carries out the free-text agent operations by forwarding each call to a remote WCF free-text
 * service through the base client's generic Execute helper. Each method passes Execute two
 * lambdas. The first fills a typed request object from the method's arguments. The second calls
 * the matching service operation with that request. Plain results such as string arrays come back
 * from the Response value unchanged, while service-specific types pass through a Services84
 * converter to become local types, and the setter methods ignore the response.
 */
using ZenreTix.Data;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Reflection;
using SW = ZenreTix.Services84.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services84
{
    #region Agent
    /// <summary>
    /// The attribute pairs this proxy with the IFreeTextAgent interface and the Services84 agent
    /// version, so it only covers that version's service contract.
    /// </summary>
    [AgentRemote(typeof(IFreeTextAgent), ServiceAgentVersion.Services84)]
    public class FreeTextAgentWcfProxy : SoWcfClient<SW.IWcfFreeTextService>, IFreeTextAgent
    {
	    #region GetStatus
	    public FreeText GetStatus()
	    {
            // The request-filling lambda is empty because the status request carries no arguments.
            // The response's Response value is turned into the local FreeText type by
            // FreeTextConverter.
            return ZenreTix.Services84.Converters.FreeTextConverter.FromServices84(
                Execute<SW.WcfFreeTextService.GetStatusRequest, SW.WcfFreeTextService.GetStatusResponse>(
                    (request) =>
                    {
                    },
                    (service, request) =>
                    {
                        return service.GetStatus(request);
                    }
                ).Response);
        }
        #endregion

        #region SetEnabled
        public void SetEnabled(bool enabled)
        {
            // The response is not used, so the caller only gets the effect on the service. Any
            // failure surfaces in whatever way Execute reports it, not as a return value.
            Execute<SW.WcfFreeTextService.SetEnabledRequest, SW.WcfFreeTextService.SetEnabledResponse>(
                (request) =>
                {
                    request.Enabled = enabled;
                },
                (service, request) =>
                {
                    return service.SetEnabled(request);
                }
            );
        }
        #endregion

        #region SetAutoEnableTravelAreas
        public void SetAutoEnableTravelAreas(bool autoEnable)
        {
            Execute<SW.WcfFreeTextService.SetAutoEnableTravelAreasRequest, SW.WcfFreeTextService.SetAutoEnableTravelAreasResponse>(
                (request) =>
                {
                    request.AutoEnable = autoEnable;
                },
                (service, request) =>
                {
                    return service.SetAutoEnableTravelAreas(request);
                }
            );
        }
        #endregion

        #region SetSingleWordOperator
        public void SetSingleWordOperator(FreeTextOperator freeTextOperator)
        {
            Execute<SW.WcfFreeTextService.SetSingleWordOperatorRequest, SW.WcfFreeTextService.SetSingleWordOperatorResponse>(
                (request) =>
                {
                    // The local FreeTextOperator value is converted to its Services84 form because
                    // the request field holds the service's own operator type, not the local one.
                    request.FreeTextOperator = ZenreTix.Services84.Converters.FreeTextOperatorConverter.ToServices84(freeTextOperator);
                },
                (service, request) =>
                {
                    return service.SetSingleWordOperator(request);
                }
            );
        }
        #endregion

        #region SetMultiWordOperator
        public void SetMultiWordOperator(FreeTextOperator freeTextOperator)
        {
            Execute<SW.WcfFreeTextService.SetMultiWordOperatorRequest, SW.WcfFreeTextService.SetMultiWordOperatorResponse>(
                (request) =>
                {
                    // This is the same conversion as in SetSingleWordOperator, but the result is
                    // sent to the multi-word operation instead.
                    request.FreeTextOperator = ZenreTix.Services84.Converters.FreeTextOperatorConverter.ToServices84(freeTextOperator);
                },
                (service, request) =>
                {
                    return service.SetMultiWordOperator(request);
                }
            );
        }
        #endregion

        #region GetStopWordList
        public string[] GetStopWordList()
        {
            // The stop-word list is returned straight from Response with no converter, since it is
            // already a string array.
            return Execute<SW.WcfFreeTextService.GetStopWordListRequest, SW.WcfFreeTextService.GetStopWordListResponse>(
                (request) =>
                {
                },
                (service, request) =>
                {
                    return service.GetStopWordList(request);
                }
            ).Response;
        }
        #endregion

        #region AddWords
        public void AddWords(string stopWords)
        {
            Execute<SW.WcfFreeTextService.AddWordsRequest, SW.WcfFreeTextService.AddWordsResponse>(
                (request) =>
                {
                    // All the stop words travel as one string in StopWords, passed unchanged,
                    // including null or empty values.
                    request.StopWords = stopWords;
                },
                (service, request) =>
                {
                    return service.AddWords(request);
                }
            );
        }
        #endregion

        #region DeleteStopWordsById
        public void DeleteStopWordsById(int[] stopWordIds)
        {
            Execute<SW.WcfFreeTextService.DeleteStopWordsByIdRequest, SW.WcfFreeTextService.DeleteStopWordsByIdResponse>(
                (request) =>
                {
                    // The id array is forwarded as given, with no null, empty or duplicate check
                    // in this proxy.
                    request.StopWordIds = stopWordIds;
                },
                (service, request) =>
                {
                    return service.DeleteStopWordsById(request);
                }
            );
        }
        #endregion

        #region GetSuggestedStopWords
        public MDOListItem[] GetSuggestedStopWords(int countWords)
        {
            return ZenreTix.Services84.Converters.MDOListItemConverter.FromServices84(
                Execute<SW.WcfFreeTextService.GetSuggestedStopWordsRequest, SW.WcfFreeTextService.GetSuggestedStopWordsResponse>(
                    (request) =>
                    {
                        // countWords goes to the service unchanged, and the returned items are
                        // converted to local MDOListItem objects.
                        request.CountWords = countWords;
                    },
                    (service, request) =>
                    {
                        return service.GetSuggestedStopWords(request);
                    }
                ).Response);
        }
        #endregion

        #region RegenerateIndex
        public BatchTaskInfo RegenerateIndex(bool runAsBatch)
        {
            return ZenreTix.Services84.Converters.BatchTaskInfoConverter.FromServices84(
                Execute<SW.WcfFreeTextService.RegenerateIndexRequest, SW.WcfFreeTextService.RegenerateIndexResponse>(
                    (request) =>
                    {
                        // runAsBatch is sent as given. The service's task description is converted
                        // to a local BatchTaskInfo, whatever mode was chosen.
                        request.RunAsBatch = runAsBatch;
                    },
                    (service, request) =>
                    {
                        return service.RegenerateIndex(request);
                    }
                ).Response);
        }
        #endregion
	}
    #endregion
}
