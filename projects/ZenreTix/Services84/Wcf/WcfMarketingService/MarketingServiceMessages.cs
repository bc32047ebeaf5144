/*
 * Defines the request contracts for form and form-submission operations, pairing each entity kind
 * with a create-default, get, save or delete call. The create-default requests declare no body
 * members of their own, get and delete requests carry one int id, and save requests carry a whole
 * FormEntity or FormSubmissionEntity. Every class is a wrapped message whose element name is its
 * WrapperName in the shared namespace. Each derives from SoWcfAuthenticatedRequest, so the base's
 * members travel with every request.
 */
using ZenreTix.CRM.Services;
using ZenreTix.Services84;
using ZenreTix.Types;

namespace ZenreTix.Services84.Wcf.WcfMarketingService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultFormEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class CreateDefaultFormEntityRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultFormSubmissionEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class CreateDefaultFormSubmissionEntityRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteFormEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class DeleteFormEntityRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// A single member at Order 0 means the wrapper holds exactly one child element. An int
        /// field starts at 0, so a request whose id is never assigned names id 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int FormEntityId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteFormSubmissionEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class DeleteFormSubmissionEntityRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int FormSubmissionEntityId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFormEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetFormEntityRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Get and Delete for forms use the same FormEntityId body, so only the wrapper name tells
        /// the two operations apart on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int FormEntityId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFormSubmissionEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetFormSubmissionEntityRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int FormSubmissionEntityId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveFormEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class SaveFormEntityRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The whole entity object is the body member, so the serialized shape of FormEntity
        /// becomes part of this message's contract.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.FormEntity FormEntity;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveFormSubmissionEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class SaveFormSubmissionEntityRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// No Name is given in the attribute, so the field name FormSubmissionEntity is also the
        /// element name. Renaming the field changes the element the service reads.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.FormSubmissionEntity FormSubmissionEntity;
    }
}
