/*
 * Declares wrapped SOAP messages for the list service. Requests derive from
 * SoWcfAuthenticatedRequest and carry either nothing, an entity to save or an id to delete.
 * Responses derive from SoWcfResponse and carry one body member named Response with the entity or
 * array returned. Request wrappers use the bare operation name and responses add a Response
 * suffix, and every member uses the shared Services84 namespace at Order 0. The create-default
 * requests declare no body members, so their wrapper element has no children of its own.
 */
using System.IO;
using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.DCF;
using ZenreTix.Messaging;

namespace ZenreTix.Services84.Wcf.WcfListService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultAmountClassEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class CreateDefaultAmountClassEntityRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultCurrencyEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class CreateDefaultCurrencyEntityRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultDocumentTemplateEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class CreateDefaultDocumentTemplateEntityResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Every response class here has exactly one body member, Response at Order 0, so the
        /// returned object is the wrapper's only child; here it is a DocumentTemplateEntity.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.DocumentTemplateEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultExtAppEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class CreateDefaultExtAppEntityResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The Response member carries an ExtAppEntity; the save counterpart below uses the same
        /// type and member name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.ExtAppEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultHeadingEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class CreateDefaultHeadingEntityRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultListEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class CreateDefaultListEntityRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultListItemEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class CreateDefaultListItemEntityRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultProjectTypeEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class CreateDefaultProjectTypeEntityRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultRelationDefinitionEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class CreateDefaultRelationDefinitionEntityResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Carries a RelationDefinitionEntity in the same single Response slot used by
        /// SaveRelationDefinitionEntityResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.RelationDefinitionEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultResourceEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class CreateDefaultResourceEntityResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns a ResourceEntity, the same type SaveResourceEntityResponse carries.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.ResourceEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultSaleStageEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class CreateDefaultSaleStageEntityResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A SaleStageEntity is the sole body member of this wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.SaleStageEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultSaleTypeEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class CreateDefaultSaleTypeEntityResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A SaleTypeEntity is the sole body member, with the same type as the save response below.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.SaleTypeEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultWebPanelEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class CreateDefaultWebPanelEntityResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns a WebPanelEntity; like the other create-default responses, the entity sits
        /// directly in Response with no extra fields.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.WebPanelEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteListEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class DeleteListEntityRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Deletion is keyed only by the integer list entity id, with no entity object; an unset id
        /// is sent as 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int ListEntityId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteResourceEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class DeleteResourceEntityResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetBusinessListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetBusinessListResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns an array of Business in a single element; GetBusinessesResponse has the same
        /// member and type, so only the wrapper name separates the two.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.Business[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetBusinessResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetBusinessResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A single Business rather than an array, unlike the list and plural responses.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.Business Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetBusinessesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetBusinessesResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Same Business[] shape as GetBusinessListResponse under a different wrapper name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.Business[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCategoriesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetCategoriesResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        /// <summary>
        /// An array of Category, matching the layout of GetCategoryListResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.Category[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCategoryListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetCategoryListResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Category[] again; clients tell this apart from GetCategoriesResponse only by the wrapper
        /// name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.Category[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCategoryResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetCategoryResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A single Category, the singular counterpart of the two category array responses.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.Category Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveAmountClassEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class SaveAmountClassEntityRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Save requests send the full entity as their only body member, named after its type
        /// rather than Response; here it is an AmountClassEntity.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.AmountClassEntity AmountClassEntity;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveCurrencyEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class SaveCurrencyEntityRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The CurrencyEntity to store is the only body member of the SaveCurrencyEntity wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.CurrencyEntity CurrencyEntity;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveDocumentTemplateEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class SaveDocumentTemplateEntityResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Uses the same DocumentTemplateEntity type as
        /// CreateDefaultDocumentTemplateEntityResponse, so both operations return the same shape.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.DocumentTemplateEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveExtAppEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class SaveExtAppEntityResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns an ExtAppEntity in the same form as the create-default response above.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.ExtAppEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveHeadingEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class SaveHeadingEntityRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The HeadingEntity to save, sent as the only child of the SaveHeadingEntity wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.HeadingEntity HeadingEntity;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveListEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class SaveListEntityRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Sends the whole ListEntity; the matching delete request sends only its id.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.ListEntity ListEntity;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveProjectTypeEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class SaveProjectTypeEntityResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns a ProjectTypeEntity in the standard single Response member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.ProjectTypeEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveRelationDefinitionEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class SaveRelationDefinitionEntityResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns a RelationDefinitionEntity in the same shape as the create-default response.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.RelationDefinitionEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveResourceEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class SaveResourceEntityResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns a ResourceEntity, the same type as the create-default resource response.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.ResourceEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveSaleStageEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class SaveSaleStageEntityResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns a SaleStageEntity in the standard single Response member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.SaleStageEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveSaleTypeEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class SaveSaleTypeEntityResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns a SaleTypeEntity, the same type as CreateDefaultSaleTypeEntityResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.SaleTypeEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveWebPanelEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class SaveWebPanelEntityResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns a WebPanelEntity, the last of the save responses, each of which has a
        /// create-default counterpart with the same Response type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.WebPanelEntity Response;
    }

}
