
/*
 * Request message contracts for the resource substitution operations. Each class becomes one
 * wrapped SOAP body whose wrapper element takes the operation's name in the shared Services88
 * namespace, and its public fields are written as child elements in ascending Order. All of them
 * derive from SoWcfAuthenticatedRequest, so whatever that base declares goes with every request.
 * The activate, delete and set requests carry one ResourceName, while the two lookup requests
 * carry a ResourceNames array.
 */
namespace ZenreTix.Services88.Wcf.WcfResourceService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="ActivateResourceSubstitution", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class ActivateResourceSubstitutionRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order fixes where the element sits in the body; renumbering or reordering these
        /// attributes changes the wire format that existing clients send.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string ResourceName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public string Culture;

        /// <summary>
        /// Third element, after the name and the culture.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public bool IsActive;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteResourceSubstitution", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class DeleteResourceSubstitutionRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Same first two elements as the activate request, without the IsActive flag.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string ResourceName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public string Culture;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetResourceSubstitutions", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetResourceSubstitutionsRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// An array, so one call can cover several resource names in the same culture.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string[] ResourceNames;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public string Culture;

        /// <summary>
        /// Sent last, so the body order is ResourceNames, Culture, ActiveOnly.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public bool ActiveOnly;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="IsResourceSubstitutionActive", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class IsResourceSubstitutionActiveRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Same array-then-culture shape as GetResourceSubstitutionsRequest, without the trailing
        /// flag.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string[] ResourceNames;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public string Culture;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetResourceSubstitution", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class SetResourceSubstitutionRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string ResourceName;

        /// <summary>
        /// Placed between ResourceName and Culture, so in this request Culture is the third element
        /// rather than the second.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public string ResourceValues;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public string Culture;

        /// <summary>
        /// Fourth and last element; a client must send all four in this order.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
        public bool IsActive;
    }
}
