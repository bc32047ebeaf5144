/*
 * Defines the wrapped SOAP message contracts for the ref-count entity operations (create default,
 * delete, get, save), a default-numbering save, and a read/write pair over a single bool named
 * NumberEachTemplate. Requests derive from SoWcfAuthenticatedRequest and responses from
 * SoWcfResponse, so base message members go with each one, and IsWrapped places the body members
 * under the WrapperName element in the shared namespace. DeleteRefCountEntity,
 * SaveDefaultNumbering and SetNumberEachTemplate have responses with no body member of their own.
 * For those three, the caller learns only that the reply arrived, plus whatever the base response
 * carries.
 */
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfNumberAllocationService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultRefCountEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultRefCountEntityRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultRefCountEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultRefCountEntityResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The default RefCountEntity returned by CreateDefaultRefCountEntity, whose request sends
        /// no body member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public RefCountEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteRefCountEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteRefCountEntityRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Id of the ref-count entity to delete. It is a value type, so an unassigned field goes
        /// out as 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int RefCountEntityId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteRefCountEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteRefCountEntityResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNumberEachTemplate", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetNumberEachTemplateRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNumberEachTemplateResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetNumberEachTemplateResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The current NumberEachTemplate value, the read-side counterpart of
        /// SetNumberEachTemplateRequest.SetValue. A bool has no null state, so the reply is always
        /// either true or false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public bool Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRefCountEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetRefCountEntityRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Id that GetRefCountEntity fetches. It defaults to 0 when the caller leaves it unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int RefCountEntityId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRefCountEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetRefCountEntityResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The entity found for RefCountEntityId, carried in the usual Response element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public RefCountEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveDefaultNumbering", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveDefaultNumberingRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Takes the same RefCountEntity type as SaveRefCountEntityRequest. However,
        /// SaveDefaultNumberingResponse declares no body member, so unlike SaveRefCountEntity no
        /// stored entity comes back to the caller.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public RefCountEntity RefCountEntity;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveDefaultNumberingResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveDefaultNumberingResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveRefCountEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveRefCountEntityRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The entity to save. Its field name matches its type name, which becomes the element name
        /// inside the SaveRefCountEntity wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public RefCountEntity RefCountEntity;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveRefCountEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveRefCountEntityResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The entity returned after SaveRefCountEntity, deserialized as a new object separate from
        /// the one the caller sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public RefCountEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetNumberEachTemplate", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SetNumberEachTemplateRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The new NumberEachTemplate value. Being a bool, it is false unless assigned, so the
        /// contract cannot express "no change". Every SetNumberEachTemplate request sends a
        /// definite true or false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public bool SetValue;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetNumberEachTemplateResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SetNumberEachTemplateResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }
}
