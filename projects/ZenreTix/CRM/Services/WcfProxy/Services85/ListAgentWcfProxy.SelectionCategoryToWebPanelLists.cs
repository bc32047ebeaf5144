/*
 * Forwards list lookups and edits from the IListAgent interface to the IWcfListService channel,
 * covering selection categories, sources, tasks, ticket priorities, web panels, external apps and
 * document templates. Every method calls the inherited Execute with a request and response type
 * pair and two lambdas. The first lambda copies the method's arguments onto the request object it
 * is given. The second invokes the service operation of the same name with that request. The
 * Response property of the result then goes through a FromServices85 converter to become the
 * client-side type, or is returned as is when it is already a string or string array. The methods
 * keep no state in this code and never call one another, so none depends on another having run
 * first.
 */
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.CRM.Services.WcfProxy;
using ZenreTix.Services85.Wcf;
using ZenreTix.Services85.Converters;
using ZenreTix.Data;
using System;
using System.IO;


namespace ZenreTix.CRM.Services.WcfProxy.Services85
{
	using ZenreTix.Services85;

	public partial class ListAgentWcfProxy : SoWcfClient<IWcfListService>, IListAgent
	{
		/// <summary>
		/// Fetches one selection category by id. The id is copied onto the request without any
		/// range check here.
		/// </summary>
		public SelectionCategory GetSelectionCategory(System.Int32 selectionCategoryId)
		{
			// Execute's result is unwrapped with .Response, and SelectionCategoryConverter maps
			// that service-side value to the client SelectionCategory type.
			return SelectionCategoryConverter.FromServices85(Execute<WcfListService.GetSelectionCategoryRequest, WcfListService.GetSelectionCategoryResponse>(
				(WcfListService.GetSelectionCategoryRequest request) => {
					request.SelectionCategoryId = selectionCategoryId;
				},
				(service, request) => service.GetSelectionCategory(request)
			).Response);
		}
		/// <summary>
		/// Asks for every selection category. The fill lambda is empty because the request has no
		/// parameters, but it is still passed so the call keeps the same two-lambda shape as the
		/// others.
		/// </summary>
		public SelectionCategory[] GetAllSelectionCategory()
		{
			return SelectionCategoryConverter.FromServices85(Execute<WcfListService.GetAllSelectionCategoryRequest, WcfListService.GetAllSelectionCategoryResponse>(
				(WcfListService.GetAllSelectionCategoryRequest request) => {
				},
				(service, request) => service.GetAllSelectionCategory(request)
			).Response);
		}
		public SelectionCategory[] GetSelectionCategoryList(System.Int32[] selectionCategoryIds)
		{
			return SelectionCategoryConverter.FromServices85(Execute<WcfListService.GetSelectionCategoryListRequest, WcfListService.GetSelectionCategoryListResponse>(
				(WcfListService.GetSelectionCategoryListRequest request) => {
					// The array is set on the request as given, with no null or empty check in
					// this method.
					request.SelectionCategoryIds = selectionCategoryIds;
				},
				(service, request) => service.GetSelectionCategoryList(request)
			).Response);
		}
		/// <summary>
		/// Same single-id pattern as GetSelectionCategory, with SourceConverter mapping the result.
		/// </summary>
		public Source GetSource(System.Int32 sourceId)
		{
			return SourceConverter.FromServices85(Execute<WcfListService.GetSourceRequest, WcfListService.GetSourceResponse>(
				(WcfListService.GetSourceRequest request) => {
					request.SourceId = sourceId;
				},
				(service, request) => service.GetSource(request)
			).Response);
		}
		public Source[] GetSourceList(System.Int32[] sourceIds)
		{
			return SourceConverter.FromServices85(Execute<WcfListService.GetSourceListRequest, WcfListService.GetSourceListResponse>(
				(WcfListService.GetSourceListRequest request) => {
					request.SourceIds = sourceIds;
				},
				(service, request) => service.GetSourceList(request)
			).Response);
		}
		/// <summary>
		/// Unfiltered counterpart of GetSourceList. It sends an empty request and converts the
		/// whole returned set.
		/// </summary>
		public Source[] GetSources()
		{
			return SourceConverter.FromServices85(Execute<WcfListService.GetSourcesRequest, WcfListService.GetSourcesResponse>(
				(WcfListService.GetSourcesRequest request) => {
				},
				(service, request) => service.GetSources(request)
			).Response);
		}
		public Task GetTask(System.Int32 taskId)
		{
			return TaskConverter.FromServices85(Execute<WcfListService.GetTaskRequest, WcfListService.GetTaskResponse>(
				(WcfListService.GetTaskRequest request) => {
					request.TaskId = taskId;
				},
				(service, request) => service.GetTask(request)
			).Response);
		}
		/// <summary>
		/// Looks up a task by document template id rather than by task id, and maps the result with
		/// the same TaskConverter as GetTask.
		/// </summary>
		public Task GetDocumentTemplateTask(System.Int32 documentTemplateId)
		{
			return TaskConverter.FromServices85(Execute<WcfListService.GetDocumentTemplateTaskRequest, WcfListService.GetDocumentTemplateTaskResponse>(
				(WcfListService.GetDocumentTemplateTaskRequest request) => {
					request.DocumentTemplateId = documentTemplateId;
				},
				(service, request) => service.GetDocumentTemplateTask(request)
			).Response);
		}
		public Task[] GetTaskList(System.Int32[] taskIds)
		{
			return TaskConverter.FromServices85(Execute<WcfListService.GetTaskListRequest, WcfListService.GetTaskListResponse>(
				(WcfListService.GetTaskListRequest request) => {
					request.TaskIds = taskIds;
				},
				(service, request) => service.GetTaskList(request)
			).Response);
		}
		public Task[] GetTasks()
		{
			return TaskConverter.FromServices85(Execute<WcfListService.GetTasksRequest, WcfListService.GetTasksResponse>(
				(WcfListService.GetTasksRequest request) => {
				},
				(service, request) => service.GetTasks(request)
			).Response);
		}
		/// <summary>
		/// Unfiltered plural form of GetDocumentTemplateTask, returning a Task array.
		/// </summary>
		public Task[] GetDocumentTemplatesTasks()
		{
			return TaskConverter.FromServices85(Execute<WcfListService.GetDocumentTemplatesTasksRequest, WcfListService.GetDocumentTemplatesTasksResponse>(
				(WcfListService.GetDocumentTemplatesTasksRequest request) => {
				},
				(service, request) => service.GetDocumentTemplatesTasks(request)
			).Response);
		}
		/// <summary>
		/// Unlike GetTasks, this returns TaskListItem values through a separate converter.
		/// </summary>
		public TaskListItem[] GetAllTasks(System.Boolean includeDeleted)
		{
			return TaskListItemConverter.FromServices85(Execute<WcfListService.GetAllTasksRequest, WcfListService.GetAllTasksResponse>(
				(WcfListService.GetAllTasksRequest request) => {
					// The flag is forwarded unchanged, so which rows count as deleted is decided
					// by the service operation, not here.
					request.IncludeDeleted = includeDeleted;
				},
				(service, request) => service.GetAllTasks(request)
			).Response);
		}
		public TicketPriority GetTicketPriority(System.Int32 ticketPriorityId)
		{
			return TicketPriorityConverter.FromServices85(Execute<WcfListService.GetTicketPriorityRequest, WcfListService.GetTicketPriorityResponse>(
				(WcfListService.GetTicketPriorityRequest request) => {
					request.TicketPriorityId = ticketPriorityId;
				},
				(service, request) => service.GetTicketPriority(request)
			).Response);
		}
		public TicketPriority[] GetTicketPriorityList(System.Int32[] ticketPriorityIds)
		{
			return TicketPriorityConverter.FromServices85(Execute<WcfListService.GetTicketPriorityListRequest, WcfListService.GetTicketPriorityListResponse>(
				(WcfListService.GetTicketPriorityListRequest request) => {
					request.TicketPriorityIds = ticketPriorityIds;
				},
				(service, request) => service.GetTicketPriorityList(request)
			).Response);
		}
		/// <summary>
		/// Returns all ticket priorities, whereas GetTicketPriorityList narrows the result by the
		/// ids passed in.
		/// </summary>
		public TicketPriority[] GetTicketPriorities()
		{
			return TicketPriorityConverter.FromServices85(Execute<WcfListService.GetTicketPrioritiesRequest, WcfListService.GetTicketPrioritiesResponse>(
				(WcfListService.GetTicketPrioritiesRequest request) => {
				},
				(service, request) => service.GetTicketPriorities(request)
			).Response);
		}
		public WebPanelEntity GetWebPanelEntity(System.Int32 webPanelEntityId)
		{
			return WebPanelEntityConverter.FromServices85(Execute<WcfListService.GetWebPanelEntityRequest, WcfListService.GetWebPanelEntityResponse>(
				(WcfListService.GetWebPanelEntityRequest request) => {
					request.WebPanelEntityId = webPanelEntityId;
				},
				(service, request) => service.GetWebPanelEntity(request)
			).Response);
		}
		/// <summary>
		/// Returns the service's string directly with no converter, because the response is already
		/// a plain string.
		/// </summary>
		public System.String GenerateNavigationUrl(ZenreTix.Data.Navigation visibleIn, System.String windowName)
		{

			return Execute<WcfListService.GenerateNavigationUrlRequest, WcfListService.GenerateNavigationUrlResponse>(
				(WcfListService.GenerateNavigationUrlRequest request) => {
					// Runs the opposite way to the FromServices85 converters used elsewhere: the
					// client Navigation value is mapped to the service-side type before it is
					// sent.
					request.VisibleIn = NavigationConverter.ToServices85(visibleIn);
					request.WindowName = windowName;
				},
				(service, request) => service.GenerateNavigationUrl(request)
			).Response;
		}
		public WebPanelEntity[] GetWebPanelList()
		{
			return WebPanelEntityConverter.FromServices85(Execute<WcfListService.GetWebPanelListRequest, WcfListService.GetWebPanelListResponse>(
				(WcfListService.GetWebPanelListRequest request) => {
				},
				(service, request) => service.GetWebPanelList(request)
			).Response);
		}
		/// <summary>
		/// Deletes a single web panel by its id.
		/// </summary>
		public void DeleteWebPanel(System.Int32 id)
		{
			// The object Execute returns is not used, so the caller gets no value back to confirm
			// the delete.
			Execute<WcfListService.DeleteWebPanelRequest, WcfListService.DeleteWebPanelResponse>(
				(WcfListService.DeleteWebPanelRequest request) => {
					request.Id = id;
				},
				(service, request) => service.DeleteWebPanel(request)
			);
		}
		public WebPanelEntity[] GetAppWebPanels()
		{
			return WebPanelEntityConverter.FromServices85(Execute<WcfListService.GetAppWebPanelsRequest, WcfListService.GetAppWebPanelsResponse>(
				(WcfListService.GetAppWebPanelsRequest request) => {
				},
				(service, request) => service.GetAppWebPanels(request)
			).Response);
		}
		/// <summary>
		/// Sends an empty request, so no filter argument limits which app web panels the service
		/// operation removes.
		/// </summary>
		public void DeleteAppWebPanels()
		{
			Execute<WcfListService.DeleteAppWebPanelsRequest, WcfListService.DeleteAppWebPanelsResponse>(
				(WcfListService.DeleteAppWebPanelsRequest request) => {
				},
				(service, request) => service.DeleteAppWebPanels(request)
			);
		}
		/// <summary>
		/// The only web panel lookup in this code keyed by a string (progId) rather than an int id.
		/// The string is passed through unaltered.
		/// </summary>
		public WebPanelEntity GetWebPanelByProgId(System.String progId)
		{
			return WebPanelEntityConverter.FromServices85(Execute<WcfListService.GetWebPanelByProgIdRequest, WcfListService.GetWebPanelByProgIdResponse>(
				(WcfListService.GetWebPanelByProgIdRequest request) => {
					request.ProgId = progId;
				},
				(service, request) => service.GetWebPanelByProgId(request)
			).Response);
		}

		/// <summary>
		/// Same single-id pattern for external app entities, using ExtAppEntityConverter.
		/// </summary>
		public ExtAppEntity GetExtAppEntity(Int32 extAppEntityId)
		{
			return ExtAppEntityConverter.FromServices85(Execute<WcfListService.GetExtAppEntityRequest, WcfListService.GetExtAppEntityResponse>(
				(WcfListService.GetExtAppEntityRequest request) => {
					request.ExtAppEntityId = extAppEntityId;
				},
				(service, request) => service.GetExtAppEntity(request)
			).Response);
		}
		
		/// <summary>
		/// Fetches a document template entity by id through DocumentTemplateEntityConverter.
		/// </summary>
		public DocumentTemplateEntity GetDocumentTemplateEntity(Int32 documentTemplateEntityId)
		{
			return DocumentTemplateEntityConverter.FromServices85(Execute<WcfListService.GetDocumentTemplateEntityRequest, WcfListService.GetDocumentTemplateEntityResponse>(
				(WcfListService.GetDocumentTemplateEntityRequest request) => {
					request.DocumentTemplateEntityId = documentTemplateEntityId;
				},
				(service, request) => service.GetDocumentTemplateEntity(request)
			).Response);
		}

		/// <summary>
		/// Uploads template content along with the entity, language code and plugin id. The entity
		/// returned comes from the service response, not from the argument, so it may differ from
		/// what was passed in.
		/// </summary>
		public DocumentTemplateEntity SetDocumentTemplateStream(DocumentTemplateEntity documentTemplateEntity, Stream stream, String languageCode, Int32 pluginId)
		{
			return DocumentTemplateEntityConverter.FromServices85(Execute<WcfListService.SetDocumentTemplateStreamRequest, WcfListService.SetDocumentTemplateStreamResponse>(
				(WcfListService.SetDocumentTemplateStreamRequest request) => {
					// Converted with ToServices85 because the request carries the service-side
					// entity type.
					request.DocumentTemplateEntity = DocumentTemplateEntityConverter.ToServices85(documentTemplateEntity);
					// The Stream is not put on the request itself. It goes through
					// Util.TypeConversion.ConvertToBase64String, and the request field holds the
					// string that call returns.
					request.Stream = Util.TypeConversion.ConvertToBase64String(stream);
					request.LanguageCode = languageCode;
					request.PluginId = pluginId;
				},
				(service, request) => service.SetDocumentTemplateStream(request)
			).Response);
		}

		public String[] GetDocumentTemplateUsedInSalesStage(int documentTemplateId)
		{
			// The string array from the response is returned as is, with no converter step.
			return Execute<WcfListService.GetDocumentTemplateUsedInSalesStageRequest, WcfListService.GetDocumentTemplateUsedInSalesStageResponse>(
				(WcfListService.GetDocumentTemplateUsedInSalesStageRequest request) => {
					request.DocumentTemplateId = documentTemplateId;
				},
				(service, request) => service.GetDocumentTemplateUsedInSalesStage(request)
			).Response;
		}
	}
}
