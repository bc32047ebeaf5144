
/*
 * Declares the wrapped SOAP request bodies for the free-text operations. Each class is a message
 * contract: its WrapperName becomes the outer XML element, and its attributed fields are written
 * inside that element in ascending Order under the shared service namespace. Every class derives
 * from SoWcfAuthenticatedRequest and adds only parameter fields, so none of them holds logic or
 * keeps state between calls. GetStatusRequest and GetStopWordListRequest add no body members, so
 * their wrapper element carries only what the base type contributes.
 */
namespace ZenreTix.Services85.Wcf.WcfFreeTextService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddWords", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class AddWordsRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The stop words travel as one string element named StopWords. The contract does no
        /// splitting, so how several words are packed into it is up to the code that reads the
        /// field.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string StopWords;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteStopWordsById", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class DeleteStopWordsByIdRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// An array field, so it can be null or empty as well as filled. The contract sets no limit
        /// on how many ids arrive.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int[] StopWordIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetStatus", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetStatusRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetStopWordList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetStopWordListRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSuggestedStopWords", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetSuggestedStopWordsRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// A plain int with no range set here, so zero or a negative count deserializes as readily
        /// as a positive one. A request without this element leaves it at 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int CountWords;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RegenerateIndex", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class RegenerateIndexRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// If the sender leaves this element out, the field stays false, so batch mode is on only
        /// when the caller sets it explicitly.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public bool RunAsBatch;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetAutoEnableTravelAreas", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class SetAutoEnableTravelAreasRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Same single-bool body shape as SetEnabledRequest. A missing element is read as false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public bool AutoEnable;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetEnabled", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class SetEnabledRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Because the default is false, a request that omits this element cannot be told apart
        /// from one that explicitly sends false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public bool Enabled;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetMultiWordOperator", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class SetMultiWordOperatorRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Both operator requests carry the same FreeTextOperator enum under the same element name.
        /// Only the wrapper element, SetMultiWordOperator or SetSingleWordOperator, tells the two
        /// messages apart.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ZenreTix.Services85.FreeTextOperator FreeTextOperator;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetSingleWordOperator", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class SetSingleWordOperatorRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Enum values are serialized by their member names, so renaming a member of
        /// FreeTextOperator changes what this element must contain on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ZenreTix.Services85.FreeTextOperator FreeTextOperator;
    }
}
