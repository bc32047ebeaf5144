/*
 * Turns the IListAgent lookups for reasons sold and stalled, resources, sale stages, sale types,
 * selection categories, sources, tasks and ticket priorities into calls on the IWcfListService
 * contract. Every method has the same two-step path. First, Execute from the SoWcfClient base gets
 * one delegate that copies the method's arguments onto the typed request, and a second delegate
 * that passes that request to the matching service operation. Then response.Response goes through
 * a converter's FromServices86 overload to become the local type. This part of the class keeps no
 * fields, so the calls share no state and can run in any order.
 */
using ZenreTix.Services86.Wcf;
using ZenreTix.Services86.Converters;

namespace ZenreTix.CRM.Services.WcfProxy.Services86
{
    public partial class ListAgentWcfProxy : SoWcfClient<IWcfListService>, IListAgent
    {
        #region IListAgent Members

        /// <summary>
        /// Reads the full set of reasons sold; the operation takes no input, so an empty fill
        /// delegate is passed to keep the same two-delegate form that Execute is called with
        /// everywhere else.
        /// </summary>
        public ReasonSold[] GetAllReasonSold()
        {
            // Execute supplies the request to the first delegate and then to the second, so the
            // request fields set in the first delegate are the ones the service call sees.
            WcfListService.GetAllReasonSoldResponse response = Execute(
                        delegate(WcfListService.GetAllReasonSoldRequest request) { },
                        delegate(IWcfListService service, WcfListService.GetAllReasonSoldRequest request) { return service.GetAllReasonSold(request); }
                    );

            // The array overload of the converter is picked because this response holds a
            // collection; what comes back for a null or empty response depends on the converter,
            // not on this method.
            return ReasonSoldConverter.FromServices86(response.Response);
        }

        /// <summary>
        /// Fetches only the reasons sold named by the caller's ids; nothing here checks the array
        /// for null, empty or repeated ids before sending it.
        /// </summary>
        public ReasonSold[] GetReasonSoldList(int[] reasonSoldIds)
        {
            // The id array is assigned by reference to ReasonSoldIds, so it reaches the service in
            // the caller's order and with any repeats left in.
            WcfListService.GetReasonSoldListResponse response = Execute(
                        delegate(WcfListService.GetReasonSoldListRequest request) { request.ReasonSoldIds = reasonSoldIds; },
                        delegate(IWcfListService service, WcfListService.GetReasonSoldListRequest request) { return service.GetReasonSoldList(request); }
                    );

            return ReasonSoldConverter.FromServices86(response.Response);
        }

        /// <summary>
        /// Single-item lookup: one id goes out and the single-object overload of
        /// ReasonStalledConverter maps the one result that comes back.
        /// </summary>
        public ReasonStalled GetReasonStalled(int reasonStalledId)
        {
            WcfListService.GetReasonStalledResponse response = Execute(
                        delegate(WcfListService.GetReasonStalledRequest request) { request.ReasonStalledId = reasonStalledId; },
                        delegate(IWcfListService service, WcfListService.GetReasonStalledRequest request) { return service.GetReasonStalled(request); }
                    );

            // Uses the same converter as the array methods below, but the overload is picked by
            // the type of response.Response, which here is a single item.
            return ReasonStalledConverter.FromServices86(response.Response);
        }

        /// <summary>
        /// Same no-argument pattern as GetAllReasonSold, but for reasons stalled.
        /// </summary>
        public ReasonStalled[] GetAllReasonStalled()
        {
            WcfListService.GetAllReasonStalledResponse response = Execute(
                        delegate(WcfListService.GetAllReasonStalledRequest request) { },
                        delegate(IWcfListService service, WcfListService.GetAllReasonStalledRequest request) { return service.GetAllReasonStalled(request); }
                    );

            return ReasonStalledConverter.FromServices86(response.Response);
        }

        /// <summary>
        /// Batch counterpart of GetReasonStalled: it saves a round trip for each id, because the
        /// whole id array goes out in one request.
        /// </summary>
        public ReasonStalled[] GetReasonStalledList(int[] reasonStalledIds)
        {
            WcfListService.GetReasonStalledListResponse response = Execute(
                        delegate(WcfListService.GetReasonStalledListRequest request) { request.ReasonStalledIds = reasonStalledIds; },
                        delegate(IWcfListService service, WcfListService.GetReasonStalledListRequest request) { return service.GetReasonStalledList(request); }
                    );

            return ReasonStalledConverter.FromServices86(response.Response);
        }

        /// <summary>
        /// The resource id is sent as given; the converter decides what a missing resource maps to.
        /// </summary>
        public ResourceEntity GetResourceEntity(int resourceEntityId)
        {
            WcfListService.GetResourceEntityResponse response = Execute(
                        delegate(WcfListService.GetResourceEntityRequest request) { request.ResourceEntityId = resourceEntityId; },
                        delegate(IWcfListService service, WcfListService.GetResourceEntityRequest request) { return service.GetResourceEntity(request); }
                    );

            return ResourceEntityConverter.FromServices86(response.Response);
        }

        /// <summary>
        /// Sale stage entity lookup by id; it follows the same fill, call and convert order as
        /// every other method here.
        /// </summary>
        public SaleStageEntity GetSaleStageEntity(int saleStageEntityId)
        {
            WcfListService.GetSaleStageEntityResponse response = Execute(
                        delegate(WcfListService.GetSaleStageEntityRequest request) { request.SaleStageEntityId = saleStageEntityId; },
                        delegate(IWcfListService service, WcfListService.GetSaleStageEntityRequest request) { return service.GetSaleStageEntity(request); }
                    );

            return SaleStageEntityConverter.FromServices86(response.Response);
        }

        /// <summary>
        /// Reads one sale type, which is a different type from SaleTypeEntity further down and has
        /// its own converter.
        /// </summary>
        public SaleType GetSaleType(int saleTypeId)
        {
            WcfListService.GetSaleTypeResponse response = Execute(
                        delegate(WcfListService.GetSaleTypeRequest request) { request.SaleTypeId = saleTypeId; },
                        delegate(IWcfListService service, WcfListService.GetSaleTypeRequest request) { return service.GetSaleType(request); }
                    );

            return SaleTypeConverter.FromServices86(response.Response);
        }

        /// <summary>
        /// Same id lookup as GetSaleType, but it targets the entity form through GetSaleTypeEntity
        /// and SaleTypeEntityConverter.
        /// </summary>
        public SaleTypeEntity GetSaleTypeEntity(int saleTypeEntityId)
        {
            WcfListService.GetSaleTypeEntityResponse response = Execute(
                        delegate(WcfListService.GetSaleTypeEntityRequest request) { request.SaleTypeEntityId = saleTypeEntityId; },
                        delegate(IWcfListService service, WcfListService.GetSaleTypeEntityRequest request) { return service.GetSaleTypeEntity(request); }
                    );

            return SaleTypeEntityConverter.FromServices86(response.Response);
        }

        /// <summary>
        /// Batch sale type lookup: the id array is forwarded unchanged and the array overload of
        /// SaleTypeConverter maps the result.
        /// </summary>
        public SaleType[] GetSaleTypeList(int[] saleTypeIds)
        {
            WcfListService.GetSaleTypeListResponse response = Execute(
                        delegate(WcfListService.GetSaleTypeListRequest request) { request.SaleTypeIds = saleTypeIds; },
                        delegate(IWcfListService service, WcfListService.GetSaleTypeListRequest request) { return service.GetSaleTypeList(request); }
                    );

            return SaleTypeConverter.FromServices86(response.Response);
        }

        /// <summary>
        /// Lists all sale types with no filter argument; compare GetAllSaleTypeEntities, which
        /// takes an includeDeleted flag.
        /// </summary>
        public SaleType[] GetAllSaleType()
        {
            WcfListService.GetAllSaleTypeResponse response = Execute(
                        delegate(WcfListService.GetAllSaleTypeRequest request) { },
                        delegate(IWcfListService service, WcfListService.GetAllSaleTypeRequest request) { return service.GetAllSaleType(request); }
                    );

            return SaleTypeConverter.FromServices86(response.Response);
        }

        /// <summary>
        /// The includeDeleted flag is the only request field; the rows it adds or leaves out are
        /// chosen by the service, since this method just forwards the value.
        /// </summary>
        public SaleTypeEntity[] GetAllSaleTypeEntities(bool includeDeleted)
        {
            WcfListService.GetAllSaleTypeEntitiesResponse response = Execute(
                        delegate(WcfListService.GetAllSaleTypeEntitiesRequest request) { request.IncludeDeleted = includeDeleted; },
                        delegate(IWcfListService service, WcfListService.GetAllSaleTypeEntitiesRequest request) { return service.GetAllSaleTypeEntities(request); }
                    );

            return SaleTypeEntityConverter.FromServices86(response.Response);
        }

        /// <summary>
        /// Reads one selection category by id through the single-item overload of
        /// SelectionCategoryConverter.
        /// </summary>
        public SelectionCategory GetSelectionCategory(int selectionCategoryId)
        {
            WcfListService.GetSelectionCategoryResponse response = Execute(
                        delegate(WcfListService.GetSelectionCategoryRequest request) { request.SelectionCategoryId = selectionCategoryId; },
                        delegate(IWcfListService service, WcfListService.GetSelectionCategoryRequest request) { return service.GetSelectionCategory(request); }
                    );

            return SelectionCategoryConverter.FromServices86(response.Response);
        }

        /// <summary>
        /// Fetches every selection category; the request is left with its default values.
        /// </summary>
        public SelectionCategory[] GetAllSelectionCategory()
        {
            WcfListService.GetAllSelectionCategoryResponse response = Execute(
                        delegate(WcfListService.GetAllSelectionCategoryRequest request) { },
                        delegate(IWcfListService service, WcfListService.GetAllSelectionCategoryRequest request) { return service.GetAllSelectionCategory(request); }
                    );

            return SelectionCategoryConverter.FromServices86(response.Response);
        }

        /// <summary>
        /// The caller's id array goes out in a single request, so a large array means one large
        /// message and not several small ones.
        /// </summary>
        public SelectionCategory[] GetSelectionCategoryList(int[] selectionCategoryIds)
        {
            WcfListService.GetSelectionCategoryListResponse response = Execute(
                        delegate(WcfListService.GetSelectionCategoryListRequest request) { request.SelectionCategoryIds = selectionCategoryIds; },
                        delegate(IWcfListService service, WcfListService.GetSelectionCategoryListRequest request) { return service.GetSelectionCategoryList(request); }
                    );

            return SelectionCategoryConverter.FromServices86(response.Response);
        }

        /// <summary>
        /// Reads one source by id and maps it with SourceConverter.
        /// </summary>
        public Source GetSource(int sourceId)
        {
            WcfListService.GetSourceResponse response = Execute(
                        delegate(WcfListService.GetSourceRequest request) { request.SourceId = sourceId; },
                        delegate(IWcfListService service, WcfListService.GetSourceRequest request) { return service.GetSource(request); }
                    );

            return SourceConverter.FromServices86(response.Response);
        }

        /// <summary>
        /// Batch source lookup; the ids are copied onto SourceIds and nothing else is set on the
        /// request.
        /// </summary>
        public Source[] GetSourceList(int[] sourceIds)
        {
            WcfListService.GetSourceListResponse response = Execute(
                        delegate(WcfListService.GetSourceListRequest request) { request.SourceIds = sourceIds; },
                        delegate(IWcfListService service, WcfListService.GetSourceListRequest request) { return service.GetSourceList(request); }
                    );

            return SourceConverter.FromServices86(response.Response);
        }

        /// <summary>
        /// Returns all sources through GetSources, the plural name, not a GetAll name like the
        /// lookups above.
        /// </summary>
        public Source[] GetSources()
        {
            WcfListService.GetSourcesResponse response = Execute(
                        delegate(WcfListService.GetSourcesRequest request) { },
                        delegate(IWcfListService service, WcfListService.GetSourcesRequest request) { return service.GetSources(request); }
                    );

            return SourceConverter.FromServices86(response.Response);
        }

        /// <summary>
        /// Reads a task by its own id; see GetDocumentTemplateTask below for the lookup keyed by a
        /// document template id.
        /// </summary>
        public Task GetTask(int taskId)
        {
            WcfListService.GetTaskResponse response = Execute(
                        delegate(WcfListService.GetTaskRequest request) { request.TaskId = taskId; },
                        delegate(IWcfListService service, WcfListService.GetTaskRequest request) { return service.GetTask(request); }
                    );

            return TaskConverter.FromServices86(response.Response);
        }

        /// <summary>
        /// Keyed by a document template id, not a task id, yet it still returns a Task and uses the
        /// same TaskConverter.
        /// </summary>
        public Task GetDocumentTemplateTask(int documentTemplateId)
        {
            WcfListService.GetDocumentTemplateTaskResponse response = Execute(
                        delegate(WcfListService.GetDocumentTemplateTaskRequest request) { request.DocumentTemplateId = documentTemplateId; },
                        delegate(IWcfListService service, WcfListService.GetDocumentTemplateTaskRequest request) { return service.GetDocumentTemplateTask(request); }
                    );

            return TaskConverter.FromServices86(response.Response);
        }

        /// <summary>
        /// Batch task lookup; the array is passed through without checks.
        /// </summary>
        public Task[] GetTaskList(int[] taskIds)
        {
            WcfListService.GetTaskListResponse response = Execute(
                        delegate(WcfListService.GetTaskListRequest request) { request.TaskIds = taskIds; },
                        delegate(IWcfListService service, WcfListService.GetTaskListRequest request) { return service.GetTaskList(request); }
                    );

            return TaskConverter.FromServices86(response.Response);
        }

        /// <summary>
        /// Lists tasks with no arguments and maps the result to Task objects, unlike GetAllTasks,
        /// which returns TaskListItem.
        /// </summary>
        public Task[] GetTasks()
        {
            WcfListService.GetTasksResponse response = Execute(
                        delegate(WcfListService.GetTasksRequest request) { },
                        delegate(IWcfListService service, WcfListService.GetTasksRequest request) { return service.GetTasks(request); }
                    );

            return TaskConverter.FromServices86(response.Response);
        }

        /// <summary>
        /// Returns the tasks tied to document templates as a whole set; it is the no-argument
        /// counterpart of GetDocumentTemplateTask.
        /// </summary>
        public Task[] GetDocumentTemplatesTasks()
        {
            WcfListService.GetDocumentTemplatesTasksResponse response = Execute(
                        delegate(WcfListService.GetDocumentTemplatesTasksRequest request) { },
                        delegate(IWcfListService service, WcfListService.GetDocumentTemplatesTasksRequest request) { return service.GetDocumentTemplatesTasks(request); }
                    );

            return TaskConverter.FromServices86(response.Response);
        }

        /// <summary>
        /// Returns TaskListItem and not Task, so it uses TaskListItemConverter; the includeDeleted
        /// flag is forwarded as given.
        /// </summary>
        public TaskListItem[] GetAllTasks(bool includeDeleted)
        {
            WcfListService.GetAllTasksResponse response = Execute(
                        delegate(WcfListService.GetAllTasksRequest request) { request.IncludeDeleted = includeDeleted; },
                        delegate(IWcfListService service, WcfListService.GetAllTasksRequest request) { return service.GetAllTasks(request); }
                    );

            return TaskListItemConverter.FromServices86(response.Response);
        }

        /// <summary>
        /// Reads one ticket priority by id through the single-item overload of
        /// TicketPriorityConverter.
        /// </summary>
        public TicketPriority GetTicketPriority(int ticketPriorityId)
        {
            WcfListService.GetTicketPriorityResponse response = Execute(
                        delegate(WcfListService.GetTicketPriorityRequest request) { request.TicketPriorityId = ticketPriorityId; },
                        delegate(IWcfListService service, WcfListService.GetTicketPriorityRequest request) { return service.GetTicketPriority(request); }
                    );

            return TicketPriorityConverter.FromServices86(response.Response);
        }

        /// <summary>
        /// Batch ticket priority lookup; the ids go out unchanged in one request.
        /// </summary>
        public TicketPriority[] GetTicketPriorityList(int[] ticketPriorityIds)
        {
            WcfListService.GetTicketPriorityListResponse response = Execute(
                        delegate(WcfListService.GetTicketPriorityListRequest request) { request.TicketPriorityIds = ticketPriorityIds; },
                        delegate(IWcfListService service, WcfListService.GetTicketPriorityListRequest request) { return service.GetTicketPriorityList(request); }
                    );

            return TicketPriorityConverter.FromServices86(response.Response);
        }

        /// <summary>
        /// Returns all ticket priorities with no argument; the request is left at its defaults, as
        /// in the other parameterless lookups in this file.
        /// </summary>
        public TicketPriority[] GetTicketPriorities()
        {
            WcfListService.GetTicketPrioritiesResponse response = Execute(
                        delegate(WcfListService.GetTicketPrioritiesRequest request) { },
                        delegate(IWcfListService service, WcfListService.GetTicketPrioritiesRequest request) { return service.GetTicketPriorities(request); }
                    );

            return TicketPriorityConverter.FromServices86(response.Response);
        }

        #endregion
    }
}
