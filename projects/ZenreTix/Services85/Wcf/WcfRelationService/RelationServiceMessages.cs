/*
 * Declares the three wrapped WCF request contracts for contact relations, each deriving from
 * SoWcfAuthenticatedRequest and wrapped in an element in the Services85 namespace. Delete and get
 * each send one ContactRelationEntityId, and save sends a whole ContactRelationEntity.
 */
using ZenreTix.CRM.Services;

namespace ZenreTix.Services85.Wcf.WcfRelationService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteContactRelation", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class DeleteContactRelationRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The delete and get requests carry an identical id field, and only their wrapper names
        /// set them apart.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int ContactRelationEntityId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContactRelationEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetContactRelationEntityRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int ContactRelationEntityId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveContactRelation", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class SaveContactRelationRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The entity is a reference type and may be left null. Its field name is also its element
        /// name on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ContactRelationEntity ContactRelationEntity;
    }
}
