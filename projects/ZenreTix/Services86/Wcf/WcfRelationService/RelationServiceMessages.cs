/*
 * Declares the SOAP request messages for contact relation operations: each class becomes a wrapped
 * body whose wrapper element takes the operation name in the shared Services86 namespace, and its
 * fields are serialized as child elements in Order sequence. Every request inherits from
 * SoWcfAuthenticatedRequest. The create-default request declares no body fields of its own.
 */
using System;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services86.Wcf.WcfRelationService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultContactRelationEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultContactRelationEntityRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteContactRelation", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteContactRelationRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Id of the relation to delete; it is the only body member, so it sits at Order 0 inside
        /// the DeleteContactRelation wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 ContactRelationEntityId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContactRelationEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetContactRelationEntityRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Has the same element name and namespace as the delete request, but it sits under the
        /// GetContactRelationEntity wrapper, so the two messages stay distinct on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 ContactRelationEntityId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveContactRelation", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveContactRelationRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The whole entity travels as one body element, and its inner layout comes from the
        /// ContactRelationEntity type rather than from this class.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ContactRelationEntity ContactRelationEntity;
    }
}
