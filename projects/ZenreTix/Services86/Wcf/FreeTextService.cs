/*
 * Exposes the free-text operations as a web service by forwarding each one to a FreeTextAgent
 * supplied through the inherited Execute method. Every method hands Execute the incoming request
 * plus a lambda that receives the agent, calls one agent method with values read from the request,
 * and builds the matching response object. Whatever Execute returns goes straight back to the
 * caller. Setters build an empty response, while getters copy the agent's result into the
 * response's Response property.
 */
namespace ZenreTix.Services86.Wcf
{
    /// <summary>
    /// Web service class of IWcfFreeTextService: each operation runs on the versioned FreeTextAgent.
    /// </summary>
    public class FreeTextService : SoWcfService<ZenreTix.Services86.FreeTextAgent>, IWcfFreeTextService
    {
        /// <summary>
        /// Takes no input from the request; the agent's status is copied into Response.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfFreeTextService.GetStatusResponse GetStatus(global::ZenreTix.Services86.Wcf.WcfFreeTextService.GetStatusRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfFreeTextService.GetStatusResponse { Response = agent.GetStatus() });
        }

        /// <summary>
        /// The lambda reads Enabled from the captured outer request rather than from a lambda
        /// argument, so it relies on the same request object that Execute received; an empty
        /// response is still built so a completed call has a reply object.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfFreeTextService.SetEnabledResponse SetEnabled(global::ZenreTix.Services86.Wcf.WcfFreeTextService.SetEnabledRequest request)
        {
            return Execute(request, agent => { agent.SetEnabled(request.Enabled); return new global::ZenreTix.Services86.Wcf.WcfFreeTextService.SetEnabledResponse(); });
        }

        /// <summary>
        /// Same shape as SetEnabled: the single AutoEnable value is passed through unchanged, then
        /// an empty response is returned.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfFreeTextService.SetAutoEnableTravelAreasResponse SetAutoEnableTravelAreas(global::ZenreTix.Services86.Wcf.WcfFreeTextService.SetAutoEnableTravelAreasRequest request)
        {
            return Execute(request, agent => { agent.SetAutoEnableTravelAreas(request.AutoEnable); return new global::ZenreTix.Services86.Wcf.WcfFreeTextService.SetAutoEnableTravelAreasResponse(); });
        }

        /// <summary>
        /// Both operator setters forward FreeTextOperator untouched; the single-word and multi-word
        /// variants differ only in which agent method receives it.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfFreeTextService.SetSingleWordOperatorResponse SetSingleWordOperator(global::ZenreTix.Services86.Wcf.WcfFreeTextService.SetSingleWordOperatorRequest request)
        {
            return Execute(request, agent => { agent.SetSingleWordOperator(request.FreeTextOperator); return new global::ZenreTix.Services86.Wcf.WcfFreeTextService.SetSingleWordOperatorResponse(); });
        }

        public global::ZenreTix.Services86.Wcf.WcfFreeTextService.SetMultiWordOperatorResponse SetMultiWordOperator(global::ZenreTix.Services86.Wcf.WcfFreeTextService.SetMultiWordOperatorRequest request)
        {
            return Execute(request, agent => { agent.SetMultiWordOperator(request.FreeTextOperator); return new global::ZenreTix.Services86.Wcf.WcfFreeTextService.SetMultiWordOperatorResponse(); });
        }

        public global::ZenreTix.Services86.Wcf.WcfFreeTextService.GetStopWordListResponse GetStopWordList(global::ZenreTix.Services86.Wcf.WcfFreeTextService.GetStopWordListRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfFreeTextService.GetStopWordListResponse { Response = agent.GetStopWordList() });
        }

        /// <summary>
        /// StopWords is handed to the agent as is; no filtering, de-duplication or null check
        /// happens at this layer.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfFreeTextService.AddWordsResponse AddWords(global::ZenreTix.Services86.Wcf.WcfFreeTextService.AddWordsRequest request)
        {
            return Execute(request, agent => { agent.AddWords(request.StopWords); return new global::ZenreTix.Services86.Wcf.WcfFreeTextService.AddWordsResponse(); });
        }

        /// <summary>
        /// StopWordIds likewise passes through unchecked, so empty or unknown ids are left to the
        /// agent.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfFreeTextService.DeleteStopWordsByIdResponse DeleteStopWordsById(global::ZenreTix.Services86.Wcf.WcfFreeTextService.DeleteStopWordsByIdRequest request)
        {
            return Execute(request, agent => { agent.DeleteStopWordsById(request.StopWordIds); return new global::ZenreTix.Services86.Wcf.WcfFreeTextService.DeleteStopWordsByIdResponse(); });
        }

        /// <summary>
        /// CountWords becomes the argument of the agent's GetSuggestedStopWords, and its result
        /// fills Response.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfFreeTextService.GetSuggestedStopWordsResponse GetSuggestedStopWords(global::ZenreTix.Services86.Wcf.WcfFreeTextService.GetSuggestedStopWordsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfFreeTextService.GetSuggestedStopWordsResponse { Response = agent.GetSuggestedStopWords(request.CountWords) });
        }

        /// <summary>
        /// RunAsBatch is forwarded, and the agent's return value, whatever it reports about the
        /// regeneration, is placed in Response.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfFreeTextService.RegenerateIndexResponse RegenerateIndex(global::ZenreTix.Services86.Wcf.WcfFreeTextService.RegenerateIndexRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfFreeTextService.RegenerateIndexResponse { Response = agent.RegenerateIndex(request.RunAsBatch) });
        }
    }
}
