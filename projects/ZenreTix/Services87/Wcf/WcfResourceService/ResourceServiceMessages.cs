
/*
 * Defines the SOAP message shapes for the resource-substitution operations, with each request
 * class paired with a response class. WCF wraps each message's body fields in one element named by
 * WrapperName, inside the shared namespace. Requests inherit from SoWcfAuthenticatedRequest and
 * responses from SoWcfResponse, so anything those bases declare travels with the fields here. The
 * Order values fix the element order inside the wrapper, and both ends must agree on names,
 * namespace and order. Renaming a wrapper, field or namespace, or renumbering Order, therefore
 * changes the wire format for every existing client.
 */
namespace ZenreTix.Services87.Wcf.WcfResourceService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="ActivateResourceSubstitution", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class ActivateResourceSubstitutionRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// With Order 0, 1 and 2, the ActivateResourceSubstitution wrapper holds ResourceName, then
        /// Culture, then IsActive. A new field has to be appended after Order 2, or the fields
        /// renumbered, for older clients to still line up.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string ResourceName;

        /// <summary>
        /// Culture is a plain string that nothing in this class parses or checks, so an empty or
        /// null value reaches the service unchanged.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string Culture;

        /// <summary>
        /// IsActive is a non-nullable bool, so the message cannot express an unset state: it always
        /// carries true or false, and a client that never sets it sends false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public bool IsActive;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ActivateResourceSubstitutionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class ActivateResourceSubstitutionResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteResourceSubstitution", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class DeleteResourceSubstitutionRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Unlike the activate and set requests, this one has no IsActive flag, so ResourceName and
        /// Culture make up the whole body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string ResourceName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string Culture;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteResourceSubstitutionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class DeleteResourceSubstitutionResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetResourceSubstitutions", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetResourceSubstitutionsRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ResourceNames is an array, so one call can name several resources, and nothing here
        /// rejects a null, empty or repeated-name array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string[] ResourceNames;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string Culture;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public bool ActiveOnly;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetResourceSubstitutionsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetResourceSubstitutionsResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Response has the same type and field name as
        /// IsResourceSubstitutionActiveResponse.Response, so only the wrapper element name tells
        /// the two results apart on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ResourceOverride[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="IsResourceSubstitutionActive", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class IsResourceSubstitutionActiveRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string[] ResourceNames;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string Culture;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="IsResourceSubstitutionActiveResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class IsResourceSubstitutionActiveResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ResourceOverride[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetResourceSubstitution", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SetResourceSubstitutionRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Orders 0 to 3 place ResourceValues between ResourceName and Culture, whereas in the
        /// other requests here Culture follows the name directly. Clients must follow these Order
        /// values rather than the field layout of another class.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string ResourceName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string ResourceValues;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public string Culture;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public bool IsActive;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetResourceSubstitutionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SetResourceSubstitutionResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
    }
}
