/*
 * Fetches reference lists from the Services84 list service and returns them as the CRM's own
 * entity types: sale stages, reasons (plain, sold and stalled), resource entities, sale types,
 * selection categories, sources and tasks. Each method calls the inherited Execute with two
 * delegates. One fills request fields from the method's arguments, and the other invokes the
 * matching IWcfListService operation. The result's Response is then passed to that entity's
 * Services84 converter. This part of the class keeps no fields of its own, so the calls here share
 * no state and need no particular order.
 */
using ZenreTix.CRM.Services.Reflection;

namespace ZenreTix.CRM.Services.WcfProxy.Services84
{
	public partial class ListAgentWcfProxy : SoWcfClient<ZenreTix.Services84.Wcf.IWcfListService>, IListAgent, IAgent
	{
        /// <summary>
        /// Uses the same converter as GetSaleStageEntity, but the array-typed result makes C# pick
        /// the converter overload that maps a whole batch. includeDeleted is copied onto the
        /// request as given, so filtering of deleted stages is left to the service.
        /// </summary>
        public SaleStageEntity[] GetAllSaleStages(bool includeDeleted)
        {
            // Execute gets the request and response contract types as type arguments, so a
            // mismatched pair between the two delegates fails at compile time rather than at run
            // time.
            return ZenreTix.Services84.Converters.SaleStageEntityConverter.FromServices84(Execute<ZenreTix.Services84.Wcf.WcfListService.GetAllSaleStagesRequest, ZenreTix.Services84.Wcf.WcfListService.GetAllSaleStagesResponse>(request =>
            {
                request.IncludeDeleted = includeDeleted;
            },
            (service, request) =>
            {
                // Only the Response member of what this operation returns is read here; any other
                // data on the response message is not passed to the caller.
                return service.GetAllSaleStages(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// Single-id lookup. reasonId goes onto the request with no range check here, so zero, a
        /// negative id, or an id with no record still reaches the service.
        /// </summary>
        public Reason GetReason(int reasonId)
        {
            return ZenreTix.Services84.Converters.ReasonConverter.FromServices84(Execute<ZenreTix.Services84.Wcf.WcfListService.GetReasonRequest, ZenreTix.Services84.Wcf.WcfListService.GetReasonResponse>(request =>
            {
                request.ReasonId = reasonId;
            },
            (service, request) =>
            {
                return service.GetReason(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// Batch lookup. The ids array is put on the request without checks, so a null, empty or
        /// duplicate-laden array goes to the service as it is. The array overload of
        /// ReasonConverter maps the reply back to Reason[].
        /// </summary>
        public Reason[] GetReasonList(int[] reasonIds)
        {
            return ZenreTix.Services84.Converters.ReasonConverter.FromServices84(Execute<ZenreTix.Services84.Wcf.WcfListService.GetReasonListRequest, ZenreTix.Services84.Wcf.WcfListService.GetReasonListResponse>(request =>
            {
                request.ReasonIds = reasonIds;
            },
            (service, request) =>
            {
                return service.GetReasonList(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// Takes no arguments, so the fill delegate is empty and no request field is set. Which
        /// reasons come back is decided entirely by the service.
        /// </summary>
        public Reason[] GetReasons()
        {
            return ZenreTix.Services84.Converters.ReasonConverter.FromServices84(Execute<ZenreTix.Services84.Wcf.WcfListService.GetReasonsRequest, ZenreTix.Services84.Wcf.WcfListService.GetReasonsResponse>(request =>
            {
            },
            (service, request) =>
            {
                return service.GetReasons(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// Works like GetReason, but for sold reasons, converting through ReasonSoldConverter;
        /// reasonSoldId is passed through unvalidated.
        /// </summary>
        public ReasonSold GetReasonSold(int reasonSoldId)
        {
            return ZenreTix.Services84.Converters.ReasonSoldConverter.FromServices84(Execute<ZenreTix.Services84.Wcf.WcfListService.GetReasonSoldRequest, ZenreTix.Services84.Wcf.WcfListService.GetReasonSoldResponse>(request =>
            {
                request.ReasonSoldId = reasonSoldId;
            },
            (service, request) =>
            {
                return service.GetReasonSold(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// Uses the same empty-request shape as GetReasons, even though its name begins with
        /// GetAll; the array result selects ReasonSoldConverter's batch overload.
        /// </summary>
        public ReasonSold[] GetAllReasonSold()
        {
            return ZenreTix.Services84.Converters.ReasonSoldConverter.FromServices84(Execute<ZenreTix.Services84.Wcf.WcfListService.GetAllReasonSoldRequest, ZenreTix.Services84.Wcf.WcfListService.GetAllReasonSoldResponse>(request =>
            {
            },
            (service, request) =>
            {
                return service.GetAllReasonSold(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// reasonSoldIds is forwarded without checks; the order and length of the reply depend on
        /// the service, not on this method.
        /// </summary>
        public ReasonSold[] GetReasonSoldList(int[] reasonSoldIds)
        {
            return ZenreTix.Services84.Converters.ReasonSoldConverter.FromServices84(Execute<ZenreTix.Services84.Wcf.WcfListService.GetReasonSoldListRequest, ZenreTix.Services84.Wcf.WcfListService.GetReasonSoldListResponse>(request =>
            {
                request.ReasonSoldIds = reasonSoldIds;
            },
            (service, request) =>
            {
                return service.GetReasonSoldList(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// Single stalled-reason lookup, converted through ReasonStalledConverter; the id is not
        /// validated here.
        /// </summary>
        public ReasonStalled GetReasonStalled(int reasonStalledId)
        {
            return ZenreTix.Services84.Converters.ReasonStalledConverter.FromServices84(Execute<ZenreTix.Services84.Wcf.WcfListService.GetReasonStalledRequest, ZenreTix.Services84.Wcf.WcfListService.GetReasonStalledResponse>(request =>
            {
                request.ReasonStalledId = reasonStalledId;
            },
            (service, request) =>
            {
                return service.GetReasonStalled(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// Empty request; returns every stalled reason the service chooses to send, mapped by the
        /// array overload.
        /// </summary>
        public ReasonStalled[] GetAllReasonStalled()
        {
            return ZenreTix.Services84.Converters.ReasonStalledConverter.FromServices84(Execute<ZenreTix.Services84.Wcf.WcfListService.GetAllReasonStalledRequest, ZenreTix.Services84.Wcf.WcfListService.GetAllReasonStalledResponse>(request =>
            {
            },
            (service, request) =>
            {
                return service.GetAllReasonStalled(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// Batch form of GetReasonStalled; the id array reaches the service unchanged, including
        /// when it is empty.
        /// </summary>
        public ReasonStalled[] GetReasonStalledList(int[] reasonStalledIds)
        {
            return ZenreTix.Services84.Converters.ReasonStalledConverter.FromServices84(Execute<ZenreTix.Services84.Wcf.WcfListService.GetReasonStalledListRequest, ZenreTix.Services84.Wcf.WcfListService.GetReasonStalledListResponse>(request =>
            {
                request.ReasonStalledIds = reasonStalledIds;
            },
            (service, request) =>
            {
                return service.GetReasonStalledList(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// Only a single-id form exists for resource entities in this part of the class; it
        /// converts with ResourceEntityConverter.
        /// </summary>
        public ResourceEntity GetResourceEntity(int resourceEntityId)
        {
            return ZenreTix.Services84.Converters.ResourceEntityConverter.FromServices84(Execute<ZenreTix.Services84.Wcf.WcfListService.GetResourceEntityRequest, ZenreTix.Services84.Wcf.WcfListService.GetResourceEntityResponse>(request =>
            {
                request.ResourceEntityId = resourceEntityId;
            },
            (service, request) =>
            {
                return service.GetResourceEntity(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// Single-record counterpart of GetAllSaleStages, using the same SaleStageEntityConverter
        /// with its single-item overload.
        /// </summary>
        public SaleStageEntity GetSaleStageEntity(int saleStageEntityId)
        {
            return ZenreTix.Services84.Converters.SaleStageEntityConverter.FromServices84(Execute<ZenreTix.Services84.Wcf.WcfListService.GetSaleStageEntityRequest, ZenreTix.Services84.Wcf.WcfListService.GetSaleStageEntityResponse>(request =>
            {
                request.SaleStageEntityId = saleStageEntityId;
            },
            (service, request) =>
            {
                return service.GetSaleStageEntity(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// Returns a SaleType through SaleTypeConverter. Compare GetSaleTypeEntity, which uses a
        /// different converter and result type.
        /// </summary>
        public SaleType GetSaleType(int saleTypeId)
        {
            return ZenreTix.Services84.Converters.SaleTypeConverter.FromServices84(Execute<ZenreTix.Services84.Wcf.WcfListService.GetSaleTypeRequest, ZenreTix.Services84.Wcf.WcfListService.GetSaleTypeResponse>(request =>
            {
                request.SaleTypeId = saleTypeId;
            },
            (service, request) =>
            {
                return service.GetSaleType(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// Uses its own request, operation and SaleTypeEntityConverter, so it yields a
        /// SaleTypeEntity rather than the SaleType that GetSaleType returns.
        /// </summary>
        public SaleTypeEntity GetSaleTypeEntity(int saleTypeEntityId)
        {
            return ZenreTix.Services84.Converters.SaleTypeEntityConverter.FromServices84(Execute<ZenreTix.Services84.Wcf.WcfListService.GetSaleTypeEntityRequest, ZenreTix.Services84.Wcf.WcfListService.GetSaleTypeEntityResponse>(request =>
            {
                request.SaleTypeEntityId = saleTypeEntityId;
            },
            (service, request) =>
            {
                return service.GetSaleTypeEntity(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// Empty request; the array result picks SaleTypeConverter's batch overload.
        /// </summary>
        public SaleType[] GetAllSaleType()
        {
            return ZenreTix.Services84.Converters.SaleTypeConverter.FromServices84(Execute<ZenreTix.Services84.Wcf.WcfListService.GetAllSaleTypeRequest, ZenreTix.Services84.Wcf.WcfListService.GetAllSaleTypeResponse>(request =>
            {
            },
            (service, request) =>
            {
                return service.GetAllSaleType(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// saleTypeIds is placed on the request without checks and sent to GetSaleTypeList as it
        /// is.
        /// </summary>
        public SaleType[] GetSaleTypeList(int[] saleTypeIds)
        {
            return ZenreTix.Services84.Converters.SaleTypeConverter.FromServices84(Execute<ZenreTix.Services84.Wcf.WcfListService.GetSaleTypeListRequest, ZenreTix.Services84.Wcf.WcfListService.GetSaleTypeListResponse>(request =>
            {
                request.SaleTypeIds = saleTypeIds;
            },
            (service, request) =>
            {
                return service.GetSaleTypeList(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// Single selection-category lookup through SelectionCategoryConverter; selectionCategoryId
        /// is passed as is.
        /// </summary>
        public SelectionCategory GetSelectionCategory(int selectionCategoryId)
        {
            return ZenreTix.Services84.Converters.SelectionCategoryConverter.FromServices84(Execute<ZenreTix.Services84.Wcf.WcfListService.GetSelectionCategoryRequest, ZenreTix.Services84.Wcf.WcfListService.GetSelectionCategoryResponse>(request =>
            {
                request.SelectionCategoryId = selectionCategoryId;
            },
            (service, request) =>
            {
                return service.GetSelectionCategory(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// No request fields are set; every category in the reply is mapped by the batch overload.
        /// </summary>
        public SelectionCategory[] GetAllSelectionCategory()
        {
            return ZenreTix.Services84.Converters.SelectionCategoryConverter.FromServices84(Execute<ZenreTix.Services84.Wcf.WcfListService.GetAllSelectionCategoryRequest, ZenreTix.Services84.Wcf.WcfListService.GetAllSelectionCategoryResponse>(request =>
            {
            },
            (service, request) =>
            {
                return service.GetAllSelectionCategory(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// Batch lookup; an empty or null id array is not handled here and reaches the service
        /// unchanged.
        /// </summary>
        public SelectionCategory[] GetSelectionCategoryList(int[] selectionCategoryIds)
        {
            return ZenreTix.Services84.Converters.SelectionCategoryConverter.FromServices84(Execute<ZenreTix.Services84.Wcf.WcfListService.GetSelectionCategoryListRequest, ZenreTix.Services84.Wcf.WcfListService.GetSelectionCategoryListResponse>(request =>
            {
                request.SelectionCategoryIds = selectionCategoryIds;
            },
            (service, request) =>
            {
                return service.GetSelectionCategoryList(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// Single source lookup through SourceConverter; sourceId is passed without validation.
        /// </summary>
        public Source GetSource(int sourceId)
        {
            return ZenreTix.Services84.Converters.SourceConverter.FromServices84(Execute<ZenreTix.Services84.Wcf.WcfListService.GetSourceRequest, ZenreTix.Services84.Wcf.WcfListService.GetSourceResponse>(request =>
            {
                request.SourceId = sourceId;
            },
            (service, request) =>
            {
                return service.GetSource(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// Batch form of GetSource; the ids go onto the request as given.
        /// </summary>
        public Source[] GetSourceList(int[] sourceIds)
        {
            return ZenreTix.Services84.Converters.SourceConverter.FromServices84(Execute<ZenreTix.Services84.Wcf.WcfListService.GetSourceListRequest, ZenreTix.Services84.Wcf.WcfListService.GetSourceListResponse>(request =>
            {
                request.SourceIds = sourceIds;
            },
            (service, request) =>
            {
                return service.GetSourceList(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// Same empty-request pattern as GetReasons, returning the full source list as the service
        /// sends it.
        /// </summary>
        public Source[] GetSources()
        {
            return ZenreTix.Services84.Converters.SourceConverter.FromServices84(Execute<ZenreTix.Services84.Wcf.WcfListService.GetSourcesRequest, ZenreTix.Services84.Wcf.WcfListService.GetSourcesResponse>(request =>
            {
            },
            (service, request) =>
            {
                return service.GetSources(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// The return type is written with its full namespace so it cannot be read as any other
        /// type named Task that is in scope.
        /// </summary>
        public ZenreTix.CRM.Services.Task GetTask(int taskId)
        {
            return ZenreTix.Services84.Converters.TaskConverter.FromServices84(Execute<ZenreTix.Services84.Wcf.WcfListService.GetTaskRequest, ZenreTix.Services84.Wcf.WcfListService.GetTaskResponse>(request =>
            {
                request.TaskId = taskId;
            },
            (service, request) =>
            {
                return service.GetTask(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// Keyed by a document template id instead of a task id. The reply still goes through
        /// TaskConverter, so callers get the same Task type that GetTask returns.
        /// </summary>
        public ZenreTix.CRM.Services.Task GetDocumentTemplateTask(int documentTemplateId)
        {
            return ZenreTix.Services84.Converters.TaskConverter.FromServices84(Execute<ZenreTix.Services84.Wcf.WcfListService.GetDocumentTemplateTaskRequest, ZenreTix.Services84.Wcf.WcfListService.GetDocumentTemplateTaskResponse>(request =>
            {
                request.DocumentTemplateId = documentTemplateId;
            },
            (service, request) =>
            {
                return service.GetDocumentTemplateTask(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// taskIds is placed on the request as given; the array overload of TaskConverter maps the
        /// reply to Task[].
        /// </summary>
        public ZenreTix.CRM.Services.Task[] GetTaskList(int[] taskIds)
        {
            return ZenreTix.Services84.Converters.TaskConverter.FromServices84(Execute<ZenreTix.Services84.Wcf.WcfListService.GetTaskListRequest, ZenreTix.Services84.Wcf.WcfListService.GetTaskListResponse>(request =>
            {
                request.TaskIds = taskIds;
            },
            (service, request) =>
            {
                return service.GetTaskList(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// Empty request; the service decides which tasks make up the full list.
        /// </summary>
        public ZenreTix.CRM.Services.Task[] GetTasks()
        {
            return ZenreTix.Services84.Converters.TaskConverter.FromServices84(Execute<ZenreTix.Services84.Wcf.WcfListService.GetTasksRequest, ZenreTix.Services84.Wcf.WcfListService.GetTasksResponse>(request =>
            {
            },
            (service, request) =>
            {
                return service.GetTasks(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// Also sends an empty request, but calls a separate operation, GetDocumentTemplatesTasks,
        /// so its result set is chosen by the service independently of GetTasks.
        /// </summary>
        public ZenreTix.CRM.Services.Task[] GetDocumentTemplatesTasks()
        {
            return ZenreTix.Services84.Converters.TaskConverter.FromServices84(Execute<ZenreTix.Services84.Wcf.WcfListService.GetDocumentTemplatesTasksRequest, ZenreTix.Services84.Wcf.WcfListService.GetDocumentTemplatesTasksResponse>(request =>
            {
            },
            (service, request) =>
            {
                return service.GetDocumentTemplatesTasks(request);
            }
            ).Response);
        }
    }
}
