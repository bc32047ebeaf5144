/*
 * Implements the free-text search agent by forwarding each call to a Services85 WCF free-text
 * service. Every method passes two lambdas to Execute: the first fills in the request's fields,
 * and the second invokes the matching service operation with that request. Setters send one value
 * and ignore the response. Getters read the call's Response, converting it back to the CRM-side
 * type where a converter applies. The class declares no fields of its own, so any state lives in
 * the SoWcfClient base.
 */
using ZenreTix.CRM.Services;
using ZenreTix.Services85.Converters;
using ZenreTix.Services85.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services85;

using ZenreTix.CRM.Services.Reflection;

/// <summary>
/// The attribute pairs this proxy with IFreeTextAgent for the Services85 service version.
/// </summary>
[AgentRemoteAttribute(typeof(IFreeTextAgent), ServiceAgentVersion.Services85)]
public class FreeTextAgentWcfProxy : SoWcfClient<IWcfFreeTextService>, IFreeTextAgent, IAgent
{
    public FreeText GetStatus()
    {
        // The empty first lambda sends the request with no fields set; the Response is mapped back
        // to FreeText through FreeTextConverter.
        return FreeTextConverter.FromServices85(Execute<WcfFreeTextService.GetStatusRequest, WcfFreeTextService.GetStatusResponse>(request =>
        {
        }, (service, request) => service.GetStatus(request)).Response);
    }

    public void SetEnabled(bool enabled)
    {
        Execute<WcfFreeTextService.SetEnabledRequest, WcfFreeTextService.SetEnabledResponse>(request =>
        {
            request.Enabled = enabled;
        }, (service, request) => service.SetEnabled(request));
    }

    public void SetAutoEnableTravelAreas(bool autoEnable)
    {
        Execute<WcfFreeTextService.SetAutoEnableTravelAreasRequest, WcfFreeTextService.SetAutoEnableTravelAreasResponse>(request =>
        {
            request.AutoEnable = autoEnable;
        }, (service, request) => service.SetAutoEnableTravelAreas(request));
    }

    public void SetSingleWordOperator(ZenreTix.Data.FreeTextOperator freeTextOperator)
    {
        Execute<WcfFreeTextService.SetSingleWordOperatorRequest, WcfFreeTextService.SetSingleWordOperatorResponse>(request =>
        {
            // The CRM-side operator enum is mapped to its Services85 counterpart first, because
            // the request field holds the wire type.
            request.FreeTextOperator = ZenreTix.Services85.Converters.FreeTextOperatorConverter.ToServices85(freeTextOperator);
        }, (service, request) => service.SetSingleWordOperator(request));
    }

    public void SetMultiWordOperator(ZenreTix.Data.FreeTextOperator freeTextOperator)
    {
        Execute<WcfFreeTextService.SetMultiWordOperatorRequest, WcfFreeTextService.SetMultiWordOperatorResponse>(request =>
        {
            // Uses the same operator mapping as SetSingleWordOperator; only the target service
            // operation differs.
            request.FreeTextOperator = ZenreTix.Services85.Converters.FreeTextOperatorConverter.ToServices85(freeTextOperator);
        }, (service, request) => service.SetMultiWordOperator(request));
    }

    public string[] GetStopWordList()
    {
        // Unlike the other getters, the Response string array is returned as it is, with no
        // converter.
        return Execute<WcfFreeTextService.GetStopWordListRequest, WcfFreeTextService.GetStopWordListResponse>(request =>
        {
        }, (service, request) => service.GetStopWordList(request)).Response;
    }

    public void AddWords(string stopWords)
    {
        // The whole stopWords string goes into the request unchanged; this method does no
        // splitting into separate words.
        Execute<WcfFreeTextService.AddWordsRequest, WcfFreeTextService.AddWordsResponse>(request =>
        {
            request.StopWords = stopWords;
        }, (service, request) => service.AddWords(request));
    }

    public void DeleteStopWordsById(int[] stopWordIds)
    {
        // The id array is forwarded unchanged, and the response is discarded.
        Execute<WcfFreeTextService.DeleteStopWordsByIdRequest, WcfFreeTextService.DeleteStopWordsByIdResponse>(request =>
        {
            request.StopWordIds = stopWordIds;
        }, (service, request) => service.DeleteStopWordsById(request));
    }

    public MDOListItem[] GetSuggestedStopWords(int countWords)
    {
        // countWords is sent unchanged, and each returned item is mapped back through
        // MDOListItemConverter.
        return MDOListItemConverter.FromServices85(Execute<WcfFreeTextService.GetSuggestedStopWordsRequest, WcfFreeTextService.GetSuggestedStopWordsResponse>(request =>
        {
            request.CountWords = countWords;
        }, (service, request) => service.GetSuggestedStopWords(request)).Response);
    }

    public BatchTaskInfo RegenerateIndex(bool runAsBatch)
    {
        // runAsBatch is forwarded as is, and the Response is converted to a BatchTaskInfo
        // whichever value was sent.
        return BatchTaskInfoConverter.FromServices85(Execute<WcfFreeTextService.RegenerateIndexRequest, WcfFreeTextService.RegenerateIndexResponse>(request =>
        {
            request.RunAsBatch = runAsBatch;
        }, (service, request) => service.RegenerateIndex(request)).Response);
    }
}
