/*
 * Request envelopes for the user-defined field info service. These are wrapped WCF message
 * contracts derived from SoWcfAuthenticatedRequest, each named after its operation in the
 * Services84 namespace. The create request sends no arguments of its own, delete sends one id, and
 * save sends a complete UserDefinedFieldInfo object.
 */
using ZenreTix.CRM.Services;

namespace ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultUserDefinedFieldInfo", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class CreateDefaultUserDefinedFieldInfoRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteUserDefinedFieldInfo", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class DeleteUserDefinedFieldInfoRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The id goes out as a plain int, and it is 0 when the caller does not set it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int UserDefinedFieldInfoId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveUserDefinedFieldInfo", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class SaveUserDefinedFieldInfoRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The whole UserDefinedFieldInfo is serialized as one element, so the message carries that
        /// object's full state rather than individual changed values.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public UserDefinedFieldInfo UserDefinedFieldInfo;
    }
}
