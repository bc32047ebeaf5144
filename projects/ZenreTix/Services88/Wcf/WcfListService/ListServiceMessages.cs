
/*
 * Builds only response bodies for list lookups: reasons stalled, sale types, selection categories,
 * sources, tasks and several entity types. Every class derives from the shared response base and
 * adds exactly one body member, named Response at Order 0. That member holds either a single item
 * or an array of items. Several responses carry the same payload type under different wrapper
 * names, so the wrapper name, not the payload shape, tells a client which operation answered.
 * Merging or renaming these classes changes the XML clients expect.
 */
namespace ZenreTix.Services88.Wcf.WcfListService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllReasonStalledResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetAllReasonStalledResponse : ZenreTix.Services88.Wcf.SoWcfResponse
    {
        /// <summary>
        /// An array of ReasonStalled items; GetReasonStalledListResponse carries the same array
        /// type under its own wrapper name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ReasonStalled[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllSaleTypeEntitiesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetAllSaleTypeEntitiesResponse : ZenreTix.Services88.Wcf.SoWcfResponse
    {
        /// <summary>
        /// An array of SaleTypeEntity items; the single-item form is GetSaleTypeEntityResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public SaleTypeEntity[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllSaleTypeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetAllSaleTypeResponse : ZenreTix.Services88.Wcf.SoWcfResponse
    {
        /// <summary>
        /// An array of SaleType items, the same payload as GetSaleTypeListResponse under a
        /// different wrapper name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public SaleType[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllSelectionCategoryResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetAllSelectionCategoryResponse : ZenreTix.Services88.Wcf.SoWcfResponse
    {
        /// <summary>
        /// An array of SelectionCategory items, the same payload as
        /// GetSelectionCategoryListResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public SelectionCategory[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllTasksResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetAllTasksResponse : ZenreTix.Services88.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Unlike the other task responses, which return Task items, this one returns TaskListItem
        /// items, so its entries are a different type from those of GetTaskListResponse and
        /// GetTasksResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public TaskListItem[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentTemplateTaskResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetDocumentTemplateTaskResponse : ZenreTix.Services88.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A single Task, the same payload type that GetTaskResponse returns.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public Task Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentTemplatesTasksResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetDocumentTemplatesTasksResponse : ZenreTix.Services88.Wcf.SoWcfResponse
    {
        /// <summary>
        /// An array of Task items; GetTaskListResponse and GetTasksResponse carry the same payload
        /// type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public Task[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetReasonStalledListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetReasonStalledListResponse : ZenreTix.Services88.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The same ReasonStalled array type as GetAllReasonStalledResponse, told apart only by
        /// wrapper name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ReasonStalled[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetReasonStalledResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetReasonStalledResponse : ZenreTix.Services88.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A single ReasonStalled; the two array responses above return the same type in bulk.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ReasonStalled Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRelationDefinitionEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetRelationDefinitionEntityResponse : ZenreTix.Services88.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A single RelationDefinitionEntity; no array form of this type is declared here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public RelationDefinitionEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetResourceEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetResourceEntityResponse : ZenreTix.Services88.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A single ResourceEntity, with no list counterpart among these responses.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ResourceEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSaleStageEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetSaleStageEntityResponse : ZenreTix.Services88.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A single SaleStageEntity, with no list counterpart among these responses.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public SaleStageEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSaleTypeEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetSaleTypeEntityResponse : ZenreTix.Services88.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A single SaleTypeEntity, the one-item form of GetAllSaleTypeEntitiesResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public SaleTypeEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSaleTypeListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetSaleTypeListResponse : ZenreTix.Services88.Wcf.SoWcfResponse
    {
        /// <summary>
        /// An array of SaleType items, the same shape as GetAllSaleTypeResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public SaleType[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSaleTypeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetSaleTypeResponse : ZenreTix.Services88.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A single SaleType, the item type of the two SaleType array responses.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public SaleType Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSelectionCategoryListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetSelectionCategoryListResponse : ZenreTix.Services88.Wcf.SoWcfResponse
    {
        /// <summary>
        /// An array of SelectionCategory items, the same shape as GetAllSelectionCategoryResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public SelectionCategory[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSelectionCategoryResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetSelectionCategoryResponse : ZenreTix.Services88.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A single SelectionCategory, the item type of the two category array responses.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public SelectionCategory Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSourceListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetSourceListResponse : ZenreTix.Services88.Wcf.SoWcfResponse
    {
        /// <summary>
        /// An array of Source items; GetSourcesResponse carries the same type under another wrapper
        /// name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public Source[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSourceResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetSourceResponse : ZenreTix.Services88.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A single Source, the item type of both Source array responses.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public Source Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSourcesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetSourcesResponse : ZenreTix.Services88.Wcf.SoWcfResponse
    {
        /// <summary>
        /// An array of Source items, identical in payload to GetSourceListResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public Source[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTaskListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetTaskListResponse : ZenreTix.Services88.Wcf.SoWcfResponse
    {
        /// <summary>
        /// An array of Task items, one of three responses here with that payload.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public Task[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTaskResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetTaskResponse : ZenreTix.Services88.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A single Task, matching GetDocumentTemplateTaskResponse in payload type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public Task Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTasksResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetTasksResponse : ZenreTix.Services88.Wcf.SoWcfResponse
    {
        /// <summary>
        /// An array of Task items, the same payload as GetTaskListResponse and
        /// GetDocumentTemplatesTasksResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public Task[] Response;
    }
}
