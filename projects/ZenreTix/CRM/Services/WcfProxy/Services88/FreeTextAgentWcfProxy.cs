/*
 * Exposes free-text search settings and stop-word maintenance over a WCF service, turning each
 * agent call into one request/response exchange. Every method passes the inherited Execute two
 * delegates: one fills the typed request from the method's arguments, and the other invokes the
 * matching service operation with that request. Results are read from the response's Response
 * property and passed through a Services88 converter where the agent's type differs. Void methods
 * ignore the response, and the class keeps no state between calls.
 */
using WcfFreeTextService = ZenreTix.Services88.Wcf.WcfFreeTextService;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services88.Converters;
using ZenreTix.Services88.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services88;

/// <summary>
/// The attribute pairs this proxy with IFreeTextAgent under the Services88 service version.
/// </summary>
[AgentRemote(typeof(IFreeTextAgent), ServiceAgentVersion.Services88)]
public class FreeTextAgentWcfProxy : SoWcfClient<IWcfFreeTextService>, IFreeTextAgent
{
    #region Implementation of IFreeTextAgent

    public FreeText GetStatus()
    {
        // The request initializer is empty because GetStatus takes no arguments; the response
        // payload is converted back to the agent's FreeText type.
        return FreeTextConverter.FromServices88(Execute<WcfFreeTextService.GetStatusRequest, WcfFreeTextService.GetStatusResponse>(
            request =>
            {
            }, (service, request) => service.GetStatus(request)).Response);
    }

    public void SetEnabled(bool enabled)
    {
        Execute<WcfFreeTextService.SetEnabledRequest, WcfFreeTextService.SetEnabledResponse>(
            request =>
            {
                request.Enabled = enabled;
            }, (service, request) => service.SetEnabled(request));
    }

    public void SetAutoEnableTravelAreas(bool autoEnable)
    {
        Execute<WcfFreeTextService.SetAutoEnableTravelAreasRequest, WcfFreeTextService.SetAutoEnableTravelAreasResponse>(
            request =>
            {
                request.AutoEnable = autoEnable;
            }, (service, request) => service.SetAutoEnableTravelAreas(request));
    }

    public void SetSingleWordOperator(ZenreTix.Data.FreeTextOperator freeTextOperator)
    {
        Execute<WcfFreeTextService.SetSingleWordOperatorRequest, WcfFreeTextService.SetSingleWordOperatorResponse>(
            request =>
            {
                // The operator value from the ZenreTix.Data namespace is mapped to its Services88
                // form before sending; SetMultiWordOperator does the same.
                request.FreeTextOperator = FreeTextOperatorConverter.ToServices88(freeTextOperator);
            }, (service, request) => service.SetSingleWordOperator(request));
    }

    public void SetMultiWordOperator(ZenreTix.Data.FreeTextOperator freeTextOperator)
    {
        Execute<WcfFreeTextService.SetMultiWordOperatorRequest, WcfFreeTextService.SetMultiWordOperatorResponse>(
            request =>
            {
                request.FreeTextOperator = FreeTextOperatorConverter.ToServices88(freeTextOperator);
            }, (service, request) => service.SetMultiWordOperator(request));
    }

    public string[] GetStopWordList()
    {
        // The string array in Response is returned without a converter, since it already matches
        // the agent's return type.
        return Execute<WcfFreeTextService.GetStopWordListRequest, WcfFreeTextService.GetStopWordListResponse>(
            request =>
            {
            }, (service, request) => service.GetStopWordList(request)).Response;
    }

    public void AddWords(string stopWords)
    {
        Execute<WcfFreeTextService.AddWordsRequest, WcfFreeTextService.AddWordsResponse>(
            request =>
            {
                // All stop words travel as one string in a single request, unlike deletion, which
                // takes an array of ids.
                request.StopWords = stopWords;
            }, (service, request) => service.AddWords(request));
    }

    public void DeleteStopWordsById(int[] stopWordIds)
    {
        Execute<WcfFreeTextService.DeleteStopWordsByIdRequest, WcfFreeTextService.DeleteStopWordsByIdResponse>(
            request =>
            {
                request.StopWordIds = stopWordIds;
            }, (service, request) => service.DeleteStopWordsById(request));
    }

    public MDOListItem[] GetSuggestedStopWords(int countWords)
    {
        return MDOListItemConverter.FromServices88(Execute<WcfFreeTextService.GetSuggestedStopWordsRequest, WcfFreeTextService.GetSuggestedStopWordsResponse>(
            request =>
            {
                request.CountWords = countWords;
            }, (service, request) => service.GetSuggestedStopWords(request)).Response);
    }

    public BatchTaskInfo RegenerateIndex(bool runAsBatch)
    {
        // runAsBatch is only forwarded; the returned BatchTaskInfo is converted from whatever the
        // service reports for the regeneration.
        return BatchTaskInfoConverter.FromServices88(Execute<WcfFreeTextService.RegenerateIndexRequest, WcfFreeTextService.RegenerateIndexResponse>(
            request =>
            {
                request.RunAsBatch = runAsBatch;
            }, (service, request) => service.RegenerateIndex(request)).Response);
    }
    #endregion
}
