
/*
 * Builds the request and response bodies for free-text search administration: stop words, index
 * status and regeneration, enable flags and search operators. Each operation pairs a request
 * derived from the authenticated request base with a response derived from the shared response
 * base. Every response wrapper name is the request wrapper name followed by "Response". Responses
 * that return data hold it in one body member named Response at Order 0. The rest declare no body
 * member, so their wrapper carries only what the base supplies. All elements use one service
 * namespace, so names and orders must stay in step with clients.
 */
namespace ZenreTix.Services88.Wcf.WcfFreeTextService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddWords", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class AddWordsRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Stop words go out as one string rather than an array, while the delete request below
        /// takes an array of numeric ids; this contract does not decide how the string is split
        /// into words.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string StopWords;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AddWordsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class AddWordsResponse : ZenreTix.Services88.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteStopWordsById", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class DeleteStopWordsByIdRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Stop words are deleted by numeric id rather than by text, yet GetStopWordListResponse
        /// returns only strings, so these ids cannot be read from that list response.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int[] StopWordIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteStopWordsByIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class DeleteStopWordsByIdResponse : ZenreTix.Services88.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetStatus", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetStatusRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetStatusResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetStatusResponse : ZenreTix.Services88.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Status comes back as a single FreeText object rather than a flag or string.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public FreeText Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetStopWordList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetStopWordListRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetStopWordListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetStopWordListResponse : ZenreTix.Services88.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The stop word list is plain strings with no ids alongside.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSuggestedStopWords", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetSuggestedStopWordsRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// CountWords is an int at Order 0; a caller that never sets it sends 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int CountWords;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSuggestedStopWordsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetSuggestedStopWordsResponse : ZenreTix.Services88.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Suggestions come back as MDOListItem entries, not the plain strings of
        /// GetStopWordListResponse, so code cannot treat the two lists as the same type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public MDOListItem[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RegenerateIndex", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class RegenerateIndexRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// RunAsBatch is a bool, so false is sent whenever the caller leaves it unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public bool RunAsBatch;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RegenerateIndexResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class RegenerateIndexResponse : ZenreTix.Services88.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Regeneration answers with a BatchTaskInfo, the only response in this file carrying that
        /// type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public BatchTaskInfo Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetAutoEnableTravelAreas", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class SetAutoEnableTravelAreasRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// AutoEnable is a plain bool at Order 0, and the matching response has no body member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public bool AutoEnable;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetAutoEnableTravelAreasResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class SetAutoEnableTravelAreasResponse : ZenreTix.Services88.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetEnabled", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class SetEnabledRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Enabled is a bool, so leaving it unset sends false; the response returns no body member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public bool Enabled;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetEnabledResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class SetEnabledResponse : ZenreTix.Services88.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetMultiWordOperator", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class SetMultiWordOperatorRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The multi-word and single-word operator requests use the same FreeTextOperator type and
        /// member name at Order 0; only their wrapper names tell them apart.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public FreeTextOperator FreeTextOperator;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetMultiWordOperatorResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class SetMultiWordOperatorResponse : ZenreTix.Services88.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetSingleWordOperator", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class SetSingleWordOperatorRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Same member as SetMultiWordOperatorRequest, so a value meant for one operator would
        /// deserialize cleanly under the other wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public FreeTextOperator FreeTextOperator;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetSingleWordOperatorResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class SetSingleWordOperatorResponse : ZenreTix.Services88.Wcf.SoWcfResponse
    {
    }
}
