/*
 * Wraps the list operations of the Services88 web service so that CRM code can call them through
 * IListAgent with plain arguments and get CRM types back. The operations cover relation
 * definitions, resources, sale stages and types, selection categories, sources, tasks and ticket
 * categories, plus two maintenance calls that return nothing. Every method follows the same
 * pattern. The first callback given to the inherited Execute copies the arguments onto a typed
 * request. The second callback forwards that request to the matching IWcfListService operation,
 * and a Services88 converter maps the Response member of the result.
 */
using WcfListService = ZenreTix.Services88.Wcf.WcfListService;
using ZenreTix.Services88.Wcf;
using ZenreTix.Services88.Converters;
namespace ZenreTix.CRM.Services.WcfProxy.Services88
{
    public partial class ListAgentWcfProxy : SoWcfClient<IWcfListService>, IListAgent
    {
        /// <summary>
        /// Looks up one relation definition by id. The id is copied unchanged into the request, and
        /// the reply is not checked here before the converter sees it.
        /// </summary>
        public RelationDefinitionEntity GetRelationDefinitionEntity(int relationDefinitionEntityId)
        {
            // Execute takes the request and response types explicitly. The request callback comes
            // first and the service callback second, and only the Response member of what Execute
            // returns is converted.
            return RelationDefinitionEntityConverter.FromServices88(Execute<WcfListService.GetRelationDefinitionEntityRequest, WcfListService.GetRelationDefinitionEntityResponse>(request =>
            {
                request.RelationDefinitionEntityId = relationDefinitionEntityId;
            }, (service, request) =>
            {
                // The service callback returns the raw response so that Execute can hand it back
                // for the .Response access above.
                return service.GetRelationDefinitionEntity(request);
            }).Response);
        }
        public ResourceEntity GetResourceEntity(int resourceEntityId)
        {
            // Same shape as the relation definition lookup, with ResourceEntityConverter doing the
            // mapping.
            return ResourceEntityConverter.FromServices88(Execute<WcfListService.GetResourceEntityRequest, WcfListService.GetResourceEntityResponse>(request =>
            {
                request.ResourceEntityId = resourceEntityId;
            }, (service, request) =>
            {
                return service.GetResourceEntity(request);
            }).Response);
        }
        /// <summary>
        /// Sale stages are fetched only by single id in this part of the class.
        /// </summary>
        public SaleStageEntity GetSaleStageEntity(int saleStageEntityId)
        {
            return SaleStageEntityConverter.FromServices88(Execute<WcfListService.GetSaleStageEntityRequest, WcfListService.GetSaleStageEntityResponse>(request =>
            {
                request.SaleStageEntityId = saleStageEntityId;
            }, (service, request) =>
            {
                return service.GetSaleStageEntity(request);
            }).Response);
        }
        /// <summary>
        /// Returns the plain SaleType form. GetSaleTypeEntity below uses its own request and
        /// converter for the entity form, so the two are not interchangeable.
        /// </summary>
        public SaleType GetSaleType(int saleTypeId)
        {
            return SaleTypeConverter.FromServices88(Execute<WcfListService.GetSaleTypeRequest, WcfListService.GetSaleTypeResponse>(request =>
            {
                request.SaleTypeId = saleTypeId;
            }, (service, request) =>
            {
                return service.GetSaleType(request);
            }).Response);
        }
        public SaleTypeEntity GetSaleTypeEntity(int saleTypeEntityId)
        {
            return SaleTypeEntityConverter.FromServices88(Execute<WcfListService.GetSaleTypeEntityRequest, WcfListService.GetSaleTypeEntityResponse>(request =>
            {
                request.SaleTypeEntityId = saleTypeEntityId;
            }, (service, request) =>
            {
                return service.GetSaleTypeEntity(request);
            }).Response);
        }
        /// <summary>
        /// The id array is assigned to the request by reference, and nothing here filters
        /// duplicates or checks order. The returned array is whatever the converter builds from the
        /// service's reply.
        /// </summary>
        public SaleType[] GetSaleTypeList(int[] saleTypeIds)
        {
            // The same converter name serves the single and array cases. Which conversion runs is
            // decided by the type of Response, here the list response's array.
            return SaleTypeConverter.FromServices88(Execute<WcfListService.GetSaleTypeListRequest, WcfListService.GetSaleTypeListResponse>(request =>
            {
                request.SaleTypeIds = saleTypeIds;
            }, (service, request) =>
            {
                return service.GetSaleTypeList(request);
            }).Response);
        }
        /// <summary>
        /// The request callback is empty because this query has no parameters. The request is still
        /// created and sent as is.
        /// </summary>
        public SaleType[] GetAllSaleType()
        {
            return SaleTypeConverter.FromServices88(Execute<WcfListService.GetAllSaleTypeRequest, WcfListService.GetAllSaleTypeResponse>(request =>
            {
            }, (service, request) =>
            {
                return service.GetAllSaleType(request);
            }).Response);
        }
        /// <summary>
        /// includeDeleted is passed through to the service, which decides whether deleted sale type
        /// entities are included. This proxy does no filtering of its own.
        /// </summary>
        public SaleTypeEntity[] GetAllSaleTypeEntities(bool includeDeleted)
        {
            return SaleTypeEntityConverter.FromServices88(Execute<WcfListService.GetAllSaleTypeEntitiesRequest, WcfListService.GetAllSaleTypeEntitiesResponse>(request =>
            {
                request.IncludeDeleted = includeDeleted;
            }, (service, request) =>
            {
                return service.GetAllSaleTypeEntities(request);
            }).Response);
        }
        /// <summary>
        /// Selection categories offer single, all and by-id-list lookups, all mapped by
        /// SelectionCategoryConverter.
        /// </summary>
        public SelectionCategory GetSelectionCategory(int selectionCategoryId)
        {
            return SelectionCategoryConverter.FromServices88(Execute<WcfListService.GetSelectionCategoryRequest, WcfListService.GetSelectionCategoryResponse>(request =>
            {
                request.SelectionCategoryId = selectionCategoryId;
            }, (service, request) =>
            {
                return service.GetSelectionCategory(request);
            }).Response);
        }
        public SelectionCategory[] GetAllSelectionCategory()
        {
            return SelectionCategoryConverter.FromServices88(Execute<WcfListService.GetAllSelectionCategoryRequest, WcfListService.GetAllSelectionCategoryResponse>(request =>
            {
            }, (service, request) =>
            {
                return service.GetAllSelectionCategory(request);
            }).Response);
        }
        /// <summary>
        /// The by-list variant sends the caller's array as given, in the same way as
        /// GetSaleTypeList.
        /// </summary>
        public SelectionCategory[] GetSelectionCategoryList(int[] selectionCategoryIds)
        {
            return SelectionCategoryConverter.FromServices88(Execute<WcfListService.GetSelectionCategoryListRequest, WcfListService.GetSelectionCategoryListResponse>(request =>
            {
                request.SelectionCategoryIds = selectionCategoryIds;
            }, (service, request) =>
            {
                return service.GetSelectionCategoryList(request);
            }).Response);
        }
        /// <summary>
        /// Sources follow the same three-way split: by id, by id list and all (GetSources).
        /// </summary>
        public Source GetSource(int sourceId)
        {
            return SourceConverter.FromServices88(Execute<WcfListService.GetSourceRequest, WcfListService.GetSourceResponse>(request =>
            {
                request.SourceId = sourceId;
            }, (service, request) =>
            {
                return service.GetSource(request);
            }).Response);
        }
        public Source[] GetSourceList(int[] sourceIds)
        {
            return SourceConverter.FromServices88(Execute<WcfListService.GetSourceListRequest, WcfListService.GetSourceListResponse>(request =>
            {
                request.SourceIds = sourceIds;
            }, (service, request) =>
            {
                return service.GetSourceList(request);
            }).Response);
        }
        /// <summary>
        /// This is the parameterless counterpart of GetSourceList, so its request callback sets
        /// nothing.
        /// </summary>
        public Source[] GetSources()
        {
            return SourceConverter.FromServices88(Execute<WcfListService.GetSourcesRequest, WcfListService.GetSourcesResponse>(request =>
            {
            }, (service, request) =>
            {
                return service.GetSources(request);
            }).Response);
        }
        /// <summary>
        /// Fetches a task by its own id, whereas GetDocumentTemplateTask below takes a document
        /// template id. Both replies go through TaskConverter.
        /// </summary>
        public Task GetTask(int taskId)
        {
            return TaskConverter.FromServices88(Execute<WcfListService.GetTaskRequest, WcfListService.GetTaskResponse>(request =>
            {
                request.TaskId = taskId;
            }, (service, request) =>
            {
                return service.GetTask(request);
            }).Response);
        }
        /// <summary>
        /// The argument is a document template id, not a task id. Passing a task id here selects by
        /// a different key on the service side.
        /// </summary>
        public Task GetDocumentTemplateTask(int documentTemplateId)
        {
            return TaskConverter.FromServices88(Execute<WcfListService.GetDocumentTemplateTaskRequest, WcfListService.GetDocumentTemplateTaskResponse>(request =>
            {
                request.DocumentTemplateId = documentTemplateId;
            }, (service, request) =>
            {
                return service.GetDocumentTemplateTask(request);
            }).Response);
        }
        public Task[] GetTaskList(int[] taskIds)
        {
            return TaskConverter.FromServices88(Execute<WcfListService.GetTaskListRequest, WcfListService.GetTaskListResponse>(request =>
            {
                request.TaskIds = taskIds;
            }, (service, request) =>
            {
                return service.GetTaskList(request);
            }).Response);
        }
        public Task[] GetTasks()
        {
            return TaskConverter.FromServices88(Execute<WcfListService.GetTasksRequest, WcfListService.GetTasksResponse>(request =>
            {
            }, (service, request) =>
            {
                return service.GetTasks(request);
            }).Response);
        }
        /// <summary>
        /// Takes no arguments and, like GetTasks, yields Task values through the same converter.
        /// Only the service operation called differs.
        /// </summary>
        public Task[] GetDocumentTemplatesTasks()
        {
            return TaskConverter.FromServices88(Execute<WcfListService.GetDocumentTemplatesTasksRequest, WcfListService.GetDocumentTemplatesTasksResponse>(request =>
            {
            }, (service, request) =>
            {
                return service.GetDocumentTemplatesTasks(request);
            }).Response);
        }
        /// <summary>
        /// Unlike the other task queries, this one returns TaskListItem values through
        /// TaskListItemConverter and forwards an includeDeleted flag.
        /// </summary>
        public TaskListItem[] GetAllTasks(bool includeDeleted)
        {
            return TaskListItemConverter.FromServices88(Execute<WcfListService.GetAllTasksRequest, WcfListService.GetAllTasksResponse>(request =>
            {
                request.IncludeDeleted = includeDeleted;
            }, (service, request) =>
            {
                return service.GetAllTasks(request);
            }).Response);
        }
        /// <summary>
        /// Returns the TicketCategory form. GetTicketCategoryEntity, GetTicketCategoryList and
        /// GetTicketCategories return TicketCategoryEntity instead.
        /// </summary>
        public TicketCategory GetTicketCategory(int ticketCategoryId)
        {
            return TicketCategoryConverter.FromServices88(Execute<WcfListService.GetTicketCategoryRequest, WcfListService.GetTicketCategoryResponse>(request =>
            {
                request.TicketCategoryId = ticketCategoryId;
            }, (service, request) =>
            {
                return service.GetTicketCategory(request);
            }).Response);
        }
        public TicketCategoryEntity GetTicketCategoryEntity(int ticketCategoryEntityId)
        {
            return TicketCategoryEntityConverter.FromServices88(Execute<WcfListService.GetTicketCategoryEntityRequest, WcfListService.GetTicketCategoryEntityResponse>(request =>
            {
                request.TicketCategoryEntityId = ticketCategoryEntityId;
            }, (service, request) =>
            {
                return service.GetTicketCategoryEntity(request);
            }).Response);
        }
        /// <summary>
        /// Asks the service to move tickets from one category to another. This proxy does not check
        /// whether the two ids are equal or exist.
        /// </summary>
        public void MoveAllTickets(int fromTicketCategoryId, int toTicketCategoryId)
        {
            // The response type is still named for Execute, but the result is dropped without
            // reading Response. Nothing from the reply reaches the caller.
            Execute<WcfListService.MoveAllTicketsRequest, WcfListService.MoveAllTicketsResponse>(request =>
            {
                // Both ids are copied before the service callback runs, because the request
                // callback is the only place the arguments reach the request.
                request.FromTicketCategoryId = fromTicketCategoryId;
                request.ToTicketCategoryId = toTicketCategoryId;
            }, (service, request) =>
            {
                return service.MoveAllTickets(request);
            });
        }
        /// <summary>
        /// Takes no arguments and returns nothing. The request callback is empty, and the call is
        /// made only for its effect on the service side.
        /// </summary>
        public void RebuildFullnames()
        {
            Execute<WcfListService.RebuildFullnamesRequest, WcfListService.RebuildFullnamesResponse>(request =>
            {
            }, (service, request) =>
            {
                return service.RebuildFullnames(request);
            });
        }
        /// <summary>
        /// Despite the name, this takes ticket category entity ids and returns TicketCategoryEntity
        /// values, not the TicketCategory type returned by GetTicketCategory.
        /// </summary>
        public TicketCategoryEntity[] GetTicketCategoryList(int[] ticketCategoryEntityIds)
        {
            return TicketCategoryEntityConverter.FromServices88(Execute<WcfListService.GetTicketCategoryListRequest, WcfListService.GetTicketCategoryListResponse>(request =>
            {
                request.TicketCategoryEntityIds = ticketCategoryEntityIds;
            }, (service, request) =>
            {
                return service.GetTicketCategoryList(request);
            }).Response);
        }
        /// <summary>
        /// Returns all ticket categories as entities through the same converter as
        /// GetTicketCategoryList.
        /// </summary>
        public TicketCategoryEntity[] GetTicketCategories()
        {
            return TicketCategoryEntityConverter.FromServices88(Execute<WcfListService.GetTicketCategoriesRequest, WcfListService.GetTicketCategoriesResponse>(request =>
            {
            }, (service, request) =>
            {
                return service.GetTicketCategories(request);
            }).Response);
        }
        /// <summary>
        /// Takes user group ids rather than category ids and returns MDOListItem values. This is
        /// the one ticket category query here mapped by MDOListItemConverter.
        /// </summary>
        public MDOListItem[] GetTicketCategoriesForUserGroups(int[] userGroupIds)
        {
            return MDOListItemConverter.FromServices88(Execute<WcfListService.GetTicketCategoriesForUserGroupsRequest, WcfListService.GetTicketCategoriesForUserGroupsResponse>(request =>
            {
                // The array is forwarded as given, and which categories match the groups is
                // decided by the service.
                request.UserGroupIds = userGroupIds;
            }, (service, request) =>
            {
                return service.GetTicketCategoriesForUserGroups(request);
            }).Response);
        }
    }
}
