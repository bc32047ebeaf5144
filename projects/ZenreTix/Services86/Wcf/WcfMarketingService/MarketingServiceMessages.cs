/*
 * Defines the wrapped SOAP request and response message contracts for the form and form-submission
 * operations: create default, delete, get and save, one pair per operation. Each request derives
 * from SoWcfAuthenticatedRequest and each response from SoWcfResponse, so any message members
 * declared on those bases travel with every message here. Because IsWrapped is true, WCF puts the
 * body members inside an element named by WrapperName in the shared namespace. The wrapper names
 * and field names together form the wire format, so renaming either changes what the other side
 * must send or read. The classes are partial, so other declarations can add members to them.
 */
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfMarketingService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultFormEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultFormEntityRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultFormEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultFormEntityResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The default FormEntity handed back to the caller. It is the only body member, so Order 0
        /// simply places it first inside the CreateDefaultFormEntityResponse wrapper. The request
        /// sends no body of its own.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public FormEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultFormSubmissionEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultFormSubmissionEntityRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultFormSubmissionEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultFormSubmissionEntityResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The default FormSubmissionEntity returned by CreateDefaultFormSubmissionEntity. It is
        /// built the same way as the form version above, and its request also carries no body
        /// member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public FormSubmissionEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteFormEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteFormEntityRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Id of the form entity to delete. Being an int it can never be null, so a request built
        /// without assigning it sends 0. The matching response declares no body, so success shows
        /// only as the reply arriving.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int FormEntityId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteFormEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteFormEntityResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteFormSubmissionEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteFormSubmissionEntityRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Id of the form submission to delete, with the same rules as FormEntityId above. An unset
        /// field goes out as 0, and the response adds no body member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int FormSubmissionEntityId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteFormSubmissionEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteFormSubmissionEntityResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFormEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetFormEntityRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Id that GetFormEntity looks up. It is a value type defaulting to 0, so a caller must set
        /// it explicitly to ask for any real entity.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int FormEntityId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFormEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetFormEntityResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The entity returned for the requested FormEntityId. Every single-result response in this
        /// file names its result field Response, so the element name on the wire is the same across
        /// operations.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public FormEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFormSubmissionEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetFormSubmissionEntityRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Id of the form submission to fetch. It defaults to 0 when left unassigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int FormSubmissionEntityId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFormSubmissionEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetFormSubmissionEntityResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The submission returned for FormSubmissionEntityId. It is deserialized into a new object
        /// on the receiving side.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public FormSubmissionEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveFormEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveFormEntityRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The form to store. It is the request's only body member, so a null reference sends no
        /// entity data beyond what the base request adds.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public FormEntity FormEntity;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveFormEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveFormEntityResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The form entity sent back after the save. The caller should read any server-set values
        /// from this object, because the one passed in SaveFormEntityRequest is a separate object
        /// once the message has crossed the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public FormEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveFormSubmissionEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveFormSubmissionEntityRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The submission to store. As with the form save, it is the single body element at Order
        /// 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public FormSubmissionEntity FormSubmissionEntity;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveFormSubmissionEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveFormSubmissionEntityResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The submission returned by the save, a separate deserialized object from the one the
        /// caller sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public FormSubmissionEntity Response;
    }
}
