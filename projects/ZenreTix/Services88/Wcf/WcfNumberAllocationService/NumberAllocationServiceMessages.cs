/*
 * Declares request and response message pairs for the number allocation operations: deleting,
 * reading and saving a RefCountEntity, and reading or setting a single boolean flag. Requests
 * derive from SoWcfAuthenticatedRequest and responses from SoWcfResponse. Each pair is matched by
 * wrapper name: the request uses the bare operation name and the response adds the Response
 * suffix. Three responses and one request declare no body members, so their wrapper element
 * carries no operation data of its own.
 */
using System.ServiceModel;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services88.Wcf.WcfNumberAllocationService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteRefCountEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class DeleteRefCountEntityRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The id is a value-type Int32, so a request built without setting it sends 0 rather than
        /// leaving the element out; DeleteRefCountEntity and GetRefCountEntity use the same field
        /// name and Order.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public System.Int32 RefCountEntityId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteRefCountEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class DeleteRefCountEntityResponse : ZenreTix.Services88.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNumberEachTemplate", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetNumberEachTemplateRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNumberEachTemplateResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetNumberEachTemplateResponse : ZenreTix.Services88.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The result travels as a single boolean named Response inside the
        /// GetNumberEachTemplateResponse wrapper, and SetNumberEachTemplateRequest.SetValue carries
        /// the matching value in the other direction.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public System.Boolean Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRefCountEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetRefCountEntityRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public System.Int32 RefCountEntityId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRefCountEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetRefCountEntityResponse : ZenreTix.Services88.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The whole RefCountEntity object is serialized as one body element, so any change to that
        /// type's serializable members changes this response as well.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public RefCountEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveDefaultNumbering", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class SaveDefaultNumberingRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Saving sends the complete entity back. The field and its type share the name
        /// RefCountEntity, and the element on the wire takes the field name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public RefCountEntity RefCountEntity;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveDefaultNumberingResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class SaveDefaultNumberingResponse : ZenreTix.Services88.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetNumberEachTemplate", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class SetNumberEachTemplateRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// SetValue pairs with GetNumberEachTemplateResponse.Response; a false set on purpose looks
        /// the same on the wire as a field left at its default.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public System.Boolean SetValue;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetNumberEachTemplateResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class SetNumberEachTemplateResponse : ZenreTix.Services88.Wcf.SoWcfResponse
    {
    }
}
