/*
 * Fetches reason-sold, reason-stalled, resource, sale-stage, sale-type, selection-category,
 * source, task and ticket-priority items through a WCF list service and turns each reply into the
 * CRM's own types. Every method follows one shape: Execute, inherited from the SoWcfClient base
 * bound to IWcfListService, receives the request and response types, a lambda that copies the
 * caller's arguments onto the request, and a lambda that invokes the matching service operation.
 * The Response property of what Execute returns goes to that entity's converter, and the
 * converter's FromServices87 result is returned. This part of the class declares no fields of its
 * own.
 */
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.WcfProxy;
using SO = ZenreTix.Services87;
using SOW = ZenreTix.Services87.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services87
{
public partial class ListAgentWcfProxy : SoWcfClient<SOW.IWcfListService>, IListAgent
{
    /// <summary>
    /// The setup lambda is empty, so the request reaches the service with no values set by this
    /// method.
    /// </summary>
    public ReasonSold[] GetAllReasonSold()
    {
        return SO.Converters.ReasonSoldConverter.FromServices87(Execute<SOW.WcfListService.GetAllReasonSoldRequest, SOW.WcfListService.GetAllReasonSoldResponse>(request =>   
            {}, 
            (service,request) => service.GetAllReasonSold(request)).Response);
    }

    /// <summary>
    /// The id array is assigned by reference to ReasonSoldIds, with no null or empty check here.
    /// Whatever the service and converter do with such input is what the caller gets.
    /// </summary>
    public ReasonSold[] GetReasonSoldList(int[] reasonSoldIds)
    {
        return SO.Converters.ReasonSoldConverter.FromServices87(Execute<SOW.WcfListService.GetReasonSoldListRequest, SOW.WcfListService.GetReasonSoldListResponse>(request =>   
            { request.ReasonSoldIds = reasonSoldIds; }, 
            (service,request) => service.GetReasonSoldList(request)).Response);
    }

    /// <summary>
    /// ReasonStalledConverter.FromServices87 maps this single-item reply and the two array replies
    /// below. A change to that converter therefore alters all three results.
    /// </summary>
    public ReasonStalled GetReasonStalled(int reasonStalledId)
    {
        return SO.Converters.ReasonStalledConverter.FromServices87(Execute<SOW.WcfListService.GetReasonStalledRequest, SOW.WcfListService.GetReasonStalledResponse>(request =>   
            { request.ReasonStalledId = reasonStalledId; }, 
            (service,request) => service.GetReasonStalled(request)).Response);
    }

    /// <summary>
    /// Unlike GetReasonStalledList, no ids are set, so which items come back is decided entirely by
    /// the service operation.
    /// </summary>
    public ReasonStalled[] GetAllReasonStalled()
    {
        return SO.Converters.ReasonStalledConverter.FromServices87(Execute<SOW.WcfListService.GetAllReasonStalledRequest, SOW.WcfListService.GetAllReasonStalledResponse>(request =>   
            {}, 
            (service,request) => service.GetAllReasonStalled(request)).Response);
    }

    /// <summary>
    /// Passing new[] { 3, 7 } puts that same array object on the request's ReasonStalledIds. The
    /// reply is then mapped to ReasonStalled values by the converter.
    /// </summary>
    public ReasonStalled[] GetReasonStalledList(int[] reasonStalledIds)
    {
        return SO.Converters.ReasonStalledConverter.FromServices87(Execute<SOW.WcfListService.GetReasonStalledListRequest, SOW.WcfListService.GetReasonStalledListResponse>(request =>   
            { request.ReasonStalledIds = reasonStalledIds; }, 
            (service,request) => service.GetReasonStalledList(request)).Response);
    }

    /// <summary>
    /// Single-id lookups copy the int into the request's id field without validating it. Zero or
    /// negative values reach the service unchanged.
    /// </summary>
    public ResourceEntity GetResourceEntity(int resourceEntityId)
    {
        return SO.Converters.ResourceEntityConverter.FromServices87(Execute<SOW.WcfListService.GetResourceEntityRequest, SOW.WcfListService.GetResourceEntityResponse>(request =>   
            { request.ResourceEntityId = resourceEntityId; }, 
            (service,request) => service.GetResourceEntity(request)).Response);
    }

    /// <summary>
    /// SaleStageEntityId is the only request field this method sets. Any further request option has
    /// to be assigned inside the setup lambda.
    /// </summary>
    public SaleStageEntity GetSaleStageEntity(int saleStageEntityId)
    {
        return SO.Converters.SaleStageEntityConverter.FromServices87(Execute<SOW.WcfListService.GetSaleStageEntityRequest, SOW.WcfListService.GetSaleStageEntityResponse>(request =>   
            { request.SaleStageEntityId = saleStageEntityId; }, 
            (service,request) => service.GetSaleStageEntity(request)).Response);
    }

    /// <summary>
    /// GetSaleType, GetSaleTypeList and GetAllSaleType all map through SaleTypeConverter, so they
    /// share one conversion path.
    /// </summary>
    public SaleType GetSaleType(int saleTypeId)
    {
        return SO.Converters.SaleTypeConverter.FromServices87(Execute<SOW.WcfListService.GetSaleTypeRequest, SOW.WcfListService.GetSaleTypeResponse>(request =>   
            { request.SaleTypeId = saleTypeId; }, 
            (service,request) => service.GetSaleType(request)).Response);
    }

    /// <summary>
    /// SaleTypeEntity goes through its own request, operation and converter, separate from the
    /// SaleType methods above.
    /// </summary>
    public SaleTypeEntity GetSaleTypeEntity(int saleTypeEntityId)
    {
        return SO.Converters.SaleTypeEntityConverter.FromServices87(Execute<SOW.WcfListService.GetSaleTypeEntityRequest, SOW.WcfListService.GetSaleTypeEntityResponse>(request =>   
            { request.SaleTypeEntityId = saleTypeEntityId; }, 
            (service,request) => service.GetSaleTypeEntity(request)).Response);
    }

    /// <summary>
    /// As with the other list lookups, the caller's array object becomes SaleTypeIds as is, and a
    /// null array is not rejected here.
    /// </summary>
    public SaleType[] GetSaleTypeList(int[] saleTypeIds)
    {
        return SO.Converters.SaleTypeConverter.FromServices87(Execute<SOW.WcfListService.GetSaleTypeListRequest, SOW.WcfListService.GetSaleTypeListResponse>(request =>   
            { request.SaleTypeIds = saleTypeIds; }, 
            (service,request) => service.GetSaleTypeList(request)).Response);
    }

    /// <summary>
    /// No arguments are copied, so the result depends only on the GetAllSaleType operation and
    /// SaleTypeConverter.
    /// </summary>
    public SaleType[] GetAllSaleType()
    {
        return SO.Converters.SaleTypeConverter.FromServices87(Execute<SOW.WcfListService.GetAllSaleTypeRequest, SOW.WcfListService.GetAllSaleTypeResponse>(request =>   
            {}, 
            (service,request) => service.GetAllSaleType(request)).Response);
    }

    /// <summary>
    /// includeDeleted is copied to IncludeDeleted unchanged. When it is false, the flag still goes
    /// to the service, and whether deleted entries are left out is decided there, not here.
    /// </summary>
    public SaleTypeEntity[] GetAllSaleTypeEntities(bool includeDeleted)
    {
        return SO.Converters.SaleTypeEntityConverter.FromServices87(Execute<SOW.WcfListService.GetAllSaleTypeEntitiesRequest, SOW.WcfListService.GetAllSaleTypeEntitiesResponse>(request =>   
            { request.IncludeDeleted = includeDeleted; }, 
            (service,request) => service.GetAllSaleTypeEntities(request)).Response);
    }

    /// <summary>
    /// The id is the only input, and it is sent as SelectionCategoryId with no range check.
    /// </summary>
    public SelectionCategory GetSelectionCategory(int selectionCategoryId)
    {
        return SO.Converters.SelectionCategoryConverter.FromServices87(Execute<SOW.WcfListService.GetSelectionCategoryRequest, SOW.WcfListService.GetSelectionCategoryResponse>(request =>   
            { request.SelectionCategoryId = selectionCategoryId; }, 
            (service,request) => service.GetSelectionCategory(request)).Response);
    }

    /// <summary>
    /// Like the other GetAll methods, the setup lambda is empty and the full reply array goes
    /// through SelectionCategoryConverter.
    /// </summary>
    public SelectionCategory[] GetAllSelectionCategory()
    {
        return SO.Converters.SelectionCategoryConverter.FromServices87(Execute<SOW.WcfListService.GetAllSelectionCategoryRequest, SOW.WcfListService.GetAllSelectionCategoryResponse>(request =>   
            {}, 
            (service,request) => service.GetAllSelectionCategory(request)).Response);
    }

    /// <summary>
    /// SelectionCategoryIds receives the caller's array as is. The same converter as the two
    /// methods above maps the reply.
    /// </summary>
    public SelectionCategory[] GetSelectionCategoryList(int[] selectionCategoryIds)
    {
        return SO.Converters.SelectionCategoryConverter.FromServices87(Execute<SOW.WcfListService.GetSelectionCategoryListRequest, SOW.WcfListService.GetSelectionCategoryListResponse>(request =>   
            { request.SelectionCategoryIds = selectionCategoryIds; }, 
            (service,request) => service.GetSelectionCategoryList(request)).Response);
    }

    /// <summary>
    /// SourceConverter is shared by this lookup, GetSourceList and GetSources.
    /// </summary>
    public Source GetSource(int sourceId)
    {
        return SO.Converters.SourceConverter.FromServices87(Execute<SOW.WcfListService.GetSourceRequest, SOW.WcfListService.GetSourceResponse>(request =>   
            { request.SourceId = sourceId; }, 
            (service,request) => service.GetSource(request)).Response);
    }

    /// <summary>
    /// The caller's array becomes SourceIds without a copy or check.
    /// </summary>
    public Source[] GetSourceList(int[] sourceIds)
    {
        return SO.Converters.SourceConverter.FromServices87(Execute<SOW.WcfListService.GetSourceListRequest, SOW.WcfListService.GetSourceListResponse>(request =>   
            { request.SourceIds = sourceIds; }, 
            (service,request) => service.GetSourceList(request)).Response);
    }

    /// <summary>
    /// This is the no-argument form for sources, named GetSources rather than GetAll, and its setup
    /// lambda is empty.
    /// </summary>
    public Source[] GetSources()
    {
        return SO.Converters.SourceConverter.FromServices87(Execute<SOW.WcfListService.GetSourcesRequest, SOW.WcfListService.GetSourcesResponse>(request =>   
            {}, 
            (service,request) => service.GetSources(request)).Response);
    }

    /// <summary>
    /// GetTask, GetDocumentTemplateTask, GetTaskList, GetTasks and GetDocumentTemplatesTasks all
    /// convert through TaskConverter.
    /// </summary>
    public Task GetTask(int taskId)
    {
        return SO.Converters.TaskConverter.FromServices87(Execute<SOW.WcfListService.GetTaskRequest, SOW.WcfListService.GetTaskResponse>(request =>   
            { request.TaskId = taskId; }, 
            (service,request) => service.GetTask(request)).Response);
    }

    /// <summary>
    /// Takes a document template id rather than a task id, sets it as DocumentTemplateId, and still
    /// returns a single Task.
    /// </summary>
    public Task GetDocumentTemplateTask(int documentTemplateId)
    {
        return SO.Converters.TaskConverter.FromServices87(Execute<SOW.WcfListService.GetDocumentTemplateTaskRequest, SOW.WcfListService.GetDocumentTemplateTaskResponse>(request =>   
            { request.DocumentTemplateId = documentTemplateId; }, 
            (service,request) => service.GetDocumentTemplateTask(request)).Response);
    }

    /// <summary>
    /// TaskIds receives the caller's array as is. The reply is converted by the same TaskConverter
    /// as the single-task lookups.
    /// </summary>
    public Task[] GetTaskList(int[] taskIds)
    {
        return SO.Converters.TaskConverter.FromServices87(Execute<SOW.WcfListService.GetTaskListRequest, SOW.WcfListService.GetTaskListResponse>(request =>   
            { request.TaskIds = taskIds; }, 
            (service,request) => service.GetTaskList(request)).Response);
    }

    /// <summary>
    /// Sends an empty request to GetTasks, which is a separate service operation from
    /// GetDocumentTemplatesTasks below.
    /// </summary>
    public Task[] GetTasks()
    {
        return SO.Converters.TaskConverter.FromServices87(Execute<SOW.WcfListService.GetTasksRequest, SOW.WcfListService.GetTasksResponse>(request =>   
            {}, 
            (service,request) => service.GetTasks(request)).Response);
    }

    /// <summary>
    /// Takes no template id, unlike GetDocumentTemplateTask, and its empty request goes to
    /// GetDocumentTemplatesTasks.
    /// </summary>
    public Task[] GetDocumentTemplatesTasks()
    {
        return SO.Converters.TaskConverter.FromServices87(Execute<SOW.WcfListService.GetDocumentTemplatesTasksRequest, SOW.WcfListService.GetDocumentTemplatesTasksResponse>(request =>   
            {}, 
            (service,request) => service.GetDocumentTemplatesTasks(request)).Response);
    }

    /// <summary>
    /// Returns TaskListItem values through TaskListItemConverter, a different type from the Task
    /// results above, and forwards includeDeleted as IncludeDeleted.
    /// </summary>
    public TaskListItem[] GetAllTasks(bool includeDeleted)
    {
        return SO.Converters.TaskListItemConverter.FromServices87(Execute<SOW.WcfListService.GetAllTasksRequest, SOW.WcfListService.GetAllTasksResponse>(request =>   
            { request.IncludeDeleted = includeDeleted; }, 
            (service,request) => service.GetAllTasks(request)).Response);
    }

    /// <summary>
    /// The id is copied to TicketPriorityId, and the reply is converted by TicketPriorityConverter.
    /// </summary>
    public TicketPriority GetTicketPriority(int ticketPriorityId)
    {
        return SO.Converters.TicketPriorityConverter.FromServices87(Execute<SOW.WcfListService.GetTicketPriorityRequest, SOW.WcfListService.GetTicketPriorityResponse>(request =>   
            { request.TicketPriorityId = ticketPriorityId; }, 
            (service,request) => service.GetTicketPriority(request)).Response);
    }

    /// <summary>
    /// TicketPriorityIds receives the caller's array as is. The same converter as the single lookup
    /// maps the reply.
    /// </summary>
    public TicketPriority[] GetTicketPriorityList(int[] ticketPriorityIds)
    {
        return SO.Converters.TicketPriorityConverter.FromServices87(Execute<SOW.WcfListService.GetTicketPriorityListRequest, SOW.WcfListService.GetTicketPriorityListResponse>(request =>   
            { request.TicketPriorityIds = ticketPriorityIds; }, 
            (service,request) => service.GetTicketPriorityList(request)).Response);
    }

    /// <summary>
    /// Ends the file with the no-argument ticket-priority call, which sends an empty request.
    /// </summary>
    public TicketPriority[] GetTicketPriorities()
    {
        return SO.Converters.TicketPriorityConverter.FromServices87(Execute<SOW.WcfListService.GetTicketPrioritiesRequest, SOW.WcfListService.GetTicketPrioritiesResponse>(request =>   
            {}, 
            (service,request) => service.GetTicketPriorities(request)).Response);
    }

    }    
}
