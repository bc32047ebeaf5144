/*
 * Declares the message contracts for the list service. Response classes each wrap exactly one
 * member named Response, which holds either a single entity or an array of entities. Request
 * classes carry the parameters for user-defined list operations. Responses derive from
 * SoWcfResponse and keep the Response suffix in their wrapper element; requests derive from
 * SoWcfAuthenticatedRequest and drop the Request suffix, so GetHeadingsRequest travels as a
 * GetHeadings element. Most request operations come in two forms, one addressing the list by
 * UdListDefinitionId and one by UdListDefinitionName, with otherwise parallel members. Unqualified
 * types such as Country resolve through the enclosing namespaces and using directives.
 */
using System;
using System.Collections.Generic;

namespace ZenreTix.Services85.Wcf.WcfListService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultCountryResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class CreateDefaultCountryResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Country is also the payload of GetCountryResponse and SaveCountryResponse, so changing
        /// that type alters all three replies at once.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public Country Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultDocumentTemplateEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class CreateDefaultDocumentTemplateEntityResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// DocumentTemplateEntity is also carried by SaveDocumentTemplateEntityResponse. Both place
        /// it in an element named Response.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public DocumentTemplateEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultExtAppEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class CreateDefaultExtAppEntityResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The same ExtAppEntity type travels in SaveExtAppEntityResponse, so a change to its
        /// serialized shape affects both replies.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ExtAppEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultRelationDefinitionEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class CreateDefaultRelationDefinitionEntityResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Every response class here names its member Response, so only the wrapper element,
        /// CreateDefaultRelationDefinitionEntityResponse, identifies this reply. The same type is
        /// reused by SaveRelationDefinitionEntityResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public RelationDefinitionEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultWebPanelEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class CreateDefaultWebPanelEntityResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// WebPanelEntity also forms the body of SaveWebPanelEntityResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public WebPanelEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllCountriesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetAllCountriesResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// An array field, so both null and an empty array are possible results. Code reading
        /// Response should handle both.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public Country[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllReasonSoldResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetAllReasonSoldResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// ReasonSold[] is also returned by GetReasonSoldListResponse, giving two wrapper names for
        /// the same payload shape.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ReasonSold[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllReasonStalledResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetAllReasonStalledResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Same payload shape as GetReasonStalledListResponse. A single ReasonStalled comes back in
        /// GetReasonStalledResponse instead.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ReasonStalled[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllSaleStagesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetAllSaleStagesResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// An array of SaleStageEntity, whereas GetSaleStageEntityResponse carries one
        /// SaleStageEntity.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public SaleStageEntity[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllSaleTypeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetAllSaleTypeResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns SaleType, not SaleTypeEntity. GetSaleTypeEntityResponse is the only message here
        /// that carries the Entity type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public SaleType[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllSelectionCategoryResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetAllSelectionCategoryResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// SelectionCategory[] appears here and in GetSelectionCategoryListResponse. Single items
        /// come back in GetSelectionCategoryResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public SelectionCategory[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetBusinessListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetBusinessListResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Business[] is the body of both GetBusinessListResponse and GetBusinessesResponse, which
        /// differ only in wrapper name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public Business[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetBusinessResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetBusinessResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A single Business, unlike the two replies that return arrays of Business.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public Business Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetBusinessesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetBusinessesResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The body is identical to GetBusinessListResponse, but the wrapper element still has to
        /// be GetBusinessesResponse for this reply to match.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public Business[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCategoriesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetCategoriesResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Category[] is shared with GetCategoryListResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public Category[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCategoryListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetCategoryListResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Same member type as GetCategoriesResponse. The array can be null or empty.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public Category[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCategoryResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetCategoryResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// One Category rather than an array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public Category Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCompetitorListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetCompetitorListResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Competitor[] also appears in GetCompetitorsResponse under a different wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public Competitor[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCompetitorResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetCompetitorResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The single-item form of the competitor replies.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public Competitor Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCompetitorsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetCompetitorsResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Same body shape as GetCompetitorListResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public Competitor[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCountriesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetCountriesResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Country[] is the body of three replies here: GetAllCountriesResponse,
        /// GetCountriesResponse and GetCountryListResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public Country[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCountryListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetCountryListResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The third reply with a Country[] body. Only its wrapper name sets it apart.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public Country[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCountryResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetCountryResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// One Country, the same type that the create-default and save replies carry.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public Country Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetHeadingsForListItemFromListName", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetHeadingsForListItemFromListNameRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The list is addressed by name here, whereas GetHeadingsRequest addresses it by
        /// UdListDefinitionId. Otherwise the two bodies match member for member. A missing name
        /// reads as null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string UdListDefinitionName;

        /// <summary>
        /// ListItemId is Order 1 in both the by-name and the by-id form, so only the first element
        /// differs between them.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public int ListItemId;

        /// <summary>
        /// A request that leaves this element out gets the false setting.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public bool ShowDeleted;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetHeadings", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetHeadingsRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// An int id. A request that omits it reads as 0, not as missing.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int UdListDefinitionId;

        /// <summary>
        /// A plain int with no range set by the contract.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public int ListItemId;

        /// <summary>
        /// Defaults to false, matching the by-name variant.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public bool ShowDeleted;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetListItemsForHeading", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetListItemsForHeadingRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The by-id list address, as in the other id-based list requests.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int UdListDefinitionId;

        /// <summary>
        /// Only this request carries a HeadingId; the other list requests here identify a list item
        /// or a group instead.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public int HeadingId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetListItemsForUserGroupFromListName", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetListItemsForUserGroupFromListNameRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// By-name counterpart of GetListItemsForUserGroupRequest. Both have two members.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string UdListDefinitionName;

        /// <summary>
        /// Named GroupId in the get requests but UsergroupId in the set requests, so the element
        /// names on the wire differ.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public int GroupId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetListItemsForUserGroup", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetListItemsForUserGroupRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0, the by-id form of the list address.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int UdListDefinitionId;

        /// <summary>
        /// Same GroupId element as in the by-name variant. An omitted value reads as 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public int GroupId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRatingListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetRatingListResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Rating[] is also the body of GetRatingsResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public Rating[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRatingResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetRatingResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A single Rating in the Response element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public Rating Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRatingsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetRatingsResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Same body as GetRatingListResponse, under its own wrapper name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public Rating[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetReasonListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetReasonListResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Reason[] appears here and in GetReasonsResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public Reason[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetReasonResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetReasonResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// One Reason, the single-item form.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public Reason Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetReasonSoldListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetReasonSoldListResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Same payload type as GetAllReasonSoldResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ReasonSold[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetReasonSoldResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetReasonSoldResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A single ReasonSold.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ReasonSold Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetReasonStalledListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetReasonStalledListResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Same payload type as GetAllReasonStalledResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ReasonStalled[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetReasonStalledResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetReasonStalledResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A single ReasonStalled.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ReasonStalled Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetReasonsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetReasonsResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Same body as GetReasonListResponse, under a different wrapper element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public Reason[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetResourceEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetResourceEntityResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// ResourceEntity appears only in this reply among the messages here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ResourceEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSaleStageEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetSaleStageEntityResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A single SaleStageEntity, the item type of GetAllSaleStagesResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public SaleStageEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSaleTypeEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetSaleTypeEntityResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// SaleTypeEntity, a type distinct from the SaleType used by the list replies.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public SaleTypeEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSaleTypeListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetSaleTypeListResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// SaleType[], the same body as GetAllSaleTypeResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public SaleType[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSaleTypeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetSaleTypeResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A single SaleType rather than SaleTypeEntity.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public SaleType Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSelectionCategoryListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetSelectionCategoryListResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Same array type as GetAllSelectionCategoryResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public SelectionCategory[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSelectionCategoryResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetSelectionCategoryResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A single SelectionCategory.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public SelectionCategory Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSourceResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetSourceResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Source appears only in this reply among the messages here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public Source Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetVisibleForUserGroupsFromListName", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetVisibleForUserGroupsFromListNameRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// By-name address of the list. Apart from this element, the body matches
        /// GetVisibleForUserGroupsRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string UdListDefinitionName;

        /// <summary>
        /// Order 1, as in the by-id form.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public int ListItemId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetVisibleForUserGroups", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetVisibleForUserGroupsRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The by-id form of the list address, at Order 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int UdListDefinitionId;

        /// <summary>
        /// An int that reads as 0 when the element is absent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public int ListItemId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="MoveListItem", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class MoveListItemRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Identifies the list by id. This request has no by-name counterpart here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int UdListDefinitionId;

        /// <summary>
        /// The item being moved, sent at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public int ListItemId;

        /// <summary>
        /// A plain int with no range set in the contract, so any value, including 0 or a negative
        /// one, deserializes unchanged.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public int Direction;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveCountryResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class SaveCountryResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Country again, shared with the create-default and get replies.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public Country Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveDocumentTemplateEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class SaveDocumentTemplateEntityResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Same payload type as CreateDefaultDocumentTemplateEntityResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public DocumentTemplateEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveExtAppEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class SaveExtAppEntityResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Same payload type as CreateDefaultExtAppEntityResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ExtAppEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveHeadingsForListItemFromListDefinition", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class SaveHeadingsForListItemFromListDefinitionRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The by-id form of the headings save. Despite the FromListDefinition wrapper name, it
        /// carries an int id, not a list definition object.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int UdListDefinitionId;

        /// <summary>
        /// The list item whose headings are sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public int ListItemId;

        /// <summary>
        /// Headings travel as SelectableMDOListItem entries rather than bare ids. The array may be
        /// null or empty.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public SelectableMDOListItem[] Headings;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveHeadingsForListItemFromListName", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class SaveHeadingsForListItemFromListNameRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// By-name form. The rest of the body matches
        /// SaveHeadingsForListItemFromListDefinitionRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string UdListDefinitionName;

        /// <summary>
        /// Order 1 in both headings-save variants.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public int ListItemId;

        /// <summary>
        /// Same SelectableMDOListItem[] element as in the by-id variant.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public SelectableMDOListItem[] Headings;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveRelationDefinitionEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class SaveRelationDefinitionEntityResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Same payload type as CreateDefaultRelationDefinitionEntityResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public RelationDefinitionEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveWebPanelEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class SaveWebPanelEntityResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Same payload type as CreateDefaultWebPanelEntityResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public WebPanelEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetListItemsForUserGroupFromListName", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class SetListItemsForUserGroupFromListNameRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// By-name form of SetListItemsForUserGroupRequest, with four members in the same order.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string UdListDefinitionName;

        /// <summary>
        /// Spelled UsergroupId here and in the by-id variant, unlike the GroupId of the get
        /// requests.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public int UsergroupId;

        /// <summary>
        /// The element is named ListItemsID, exactly as spelled, because the field name becomes the
        /// element name. A sender must use this spelling for this message.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public int[] ListItemsID;

        /// <summary>
        /// A single flag applied to the whole ListItemsID array. It reads as false when omitted.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=3)]
        public bool Enable;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetListItemsForUserGroup", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class SetListItemsForUserGroupRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The by-id list address at Order 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int UdListDefinitionId;

        /// <summary>
        /// Same UsergroupId element as in the by-name variant.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public int UsergroupId;

        /// <summary>
        /// Spelled ListItemIds here but ListItemsID in the by-name variant, so the two messages use
        /// different element names for the same kind of data.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public int[] ListItemIds;

        /// <summary>
        /// Read as false when the element is missing.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=3)]
        public bool Enable;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetVisibleForUserGroup", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class SetVisibleForUserGroupRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Id-based address of the list. This request sends group ids plus one flag, while
        /// SetVisibleForUserGroupsRequest sends SelectableMDOListItem entries.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int UdListDefinitionId;

        /// <summary>
        /// The single list item whose visibility the groups apply to.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public int ListItemId;

        /// <summary>
        /// An array despite the singular name UserGroupId. It may be null, empty or hold repeated
        /// ids.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public int[] UserGroupId;

        /// <summary>
        /// One flag covering every id in UserGroupId. It defaults to false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=3)]
        public bool Enable;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetVisibleForUserGroupsFromListName", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class SetVisibleForUserGroupsFromListNameRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// By-name form of SetVisibleForUserGroupsRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string UdListDefinitionName;

        /// <summary>
        /// Order 1 in both variants.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public int ListItemId;

        /// <summary>
        /// Groups travel as SelectableMDOListItem entries rather than the bare ids with one flag
        /// used by SetVisibleForUserGroupRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public SelectableMDOListItem[] UserGroups;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetVisibleForUserGroups", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class SetVisibleForUserGroupsRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The by-id list address.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int UdListDefinitionId;

        /// <summary>
        /// The list item whose group visibility is sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public int ListItemId;

        /// <summary>
        /// Same element name and type as in the by-name variant.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public SelectableMDOListItem[] UserGroups;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SortListItems", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class SortListItemsRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Identifies the list by id only.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int UdListDefinitionId;

        /// <summary>
        /// A culture name as a free string. An empty or unknown name still deserializes, and an
        /// omitted one reads as null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string CultureName;
    }
}
