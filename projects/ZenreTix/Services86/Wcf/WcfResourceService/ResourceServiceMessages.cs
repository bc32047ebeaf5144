/*
 * Defines the wrapped WCF message contracts for the resource substitution operations. Each
 * operation pairs a request deriving from SoWcfAuthenticatedRequest with a response deriving from
 * SoWcfResponse. Because IsWrapped is set, the body members sit inside an element named by
 * WrapperName in the shared namespace and are written in ascending Order. Activate, Delete and Set
 * take one resource name and a culture and return empty responses. GetResourceSubstitutions and
 * IsResourceSubstitutionActive take an array of names and return ResourceOverride arrays. Field
 * names, orders and the namespace make up the wire format, so client and service must change them
 * together.
 */
using System;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services86.Wcf.WcfResourceService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="ActivateResourceSubstitution", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class ActivateResourceSubstitutionRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Written first inside the ActivateResourceSubstitution wrapper. The element name defaults
        /// to the field name, so renaming the field renames the element on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public String ResourceName;

        /// <summary>
        /// Culture follows ResourceName at Order 1. The contract sets no format for it, and the
        /// field stays null unless a caller assigns it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public String Culture;

        /// <summary>
        /// Boolean is a value type, so a field that is never assigned is sent as false rather than
        /// left out.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public Boolean IsActive;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ActivateResourceSubstitutionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class ActivateResourceSubstitutionResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteResourceSubstitution", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteResourceSubstitutionRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The first two members match the activate request in name and order; there is no IsActive
        /// flag.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public String ResourceName;

        /// <summary>
        /// At Order 1, Culture is written after ResourceName inside the DeleteResourceSubstitution
        /// wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public String Culture;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteResourceSubstitutionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteResourceSubstitutionResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetResourceSubstitutions", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetResourceSubstitutionsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Takes an array of names, unlike the single-name operations. As far as the contract goes,
        /// the array may be null or empty.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public String[] ResourceNames;

        /// <summary>
        /// A single Culture value covers every name in ResourceNames.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public String Culture;

        /// <summary>
        /// Third member. The IsResourceSubstitutionActive request has the same first two members
        /// but no such flag.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public Boolean ActiveOnly;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetResourceSubstitutionsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetResourceSubstitutionsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The reply is a ResourceOverride array held in Response, the same shape
        /// IsResourceSubstitutionActiveResponse returns.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ResourceOverride[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="IsResourceSubstitutionActive", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class IsResourceSubstitutionActiveRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Mirrors GetResourceSubstitutionsRequest at Orders 0 and 1, so the same names and culture
        /// can be sent to either call.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public String[] ResourceNames;

        /// <summary>
        /// One culture applies to every name in the request array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public String Culture;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="IsResourceSubstitutionActiveResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class IsResourceSubstitutionActiveResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns ResourceOverride items rather than plain flags. The contract does not tie their
        /// count or order to ResourceNames.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ResourceOverride[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetResourceSubstitution", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SetResourceSubstitutionRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Four members make up the SetResourceSubstitution body. Orders 0 to 3 write them as
        /// ResourceName, ResourceValues, Culture, IsActive.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public String ResourceName;

        /// <summary>
        /// ResourceValues is a single string, not an array. The contract describes no structure
        /// inside it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public String ResourceValues;

        /// <summary>
        /// Culture sits at Order 2 here but at Order 1 in the other requests, so its position
        /// depends on the operation.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public String Culture;

        /// <summary>
        /// Last member, at Order 3. False is sent when the caller never assigns it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public Boolean IsActive;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetResourceSubstitutionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SetResourceSubstitutionResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }
}
