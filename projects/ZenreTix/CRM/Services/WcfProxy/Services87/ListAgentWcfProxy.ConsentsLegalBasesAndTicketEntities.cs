/*
 * Forwards list-service operations for consents, legal bases, quick replies and ticket lists to a
 * WCF service and maps the results back to local types. Every method makes one call to the
 * inherited Execute, naming a request and response type from WcfListService. It hands Execute two
 * lambdas: one sets the request's fields from the arguments, the other calls the matching
 * operation on the service. Where a result is returned, the payload in response.Response goes
 * through a converter's FromServices87; inputs that are entity objects go through ToServices87
 * first. The methods keep no state of their own, so they can be called in any order.
 */
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services87.Converters;
using ZenreTix.Services87.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services87
{
	public partial class ListAgentWcfProxy : SoWcfClient<IWcfListService>, IListAgent
	{
		/// <summary>
		/// The result goes through the shared CustomConverters instead of a type-specific
		/// converter, because the payload is a plain id-to-string map rather than an entity.
		/// </summary>
		public IntStringDictionary GetDocumentTypesForPlugin(int pluginId)
		{
			WcfListService.GetDocumentTypesForPluginResponse response = Execute<WcfListService.GetDocumentTypesForPluginRequest, WcfListService.GetDocumentTypesForPluginResponse>(request =>
			{
				request.PluginId = pluginId;
			}, (service, request) => service.GetDocumentTypesForPlugin(request));

			return CustomConverters.FromServices87(response.Response);
		}
		public RelationDefinitionEntity GetRelationDefinitionEntity(int relationDefinitionEntityId)
		{
			// The setter lambda names its parameter RequestObject rather than request; it plays
			// the same role as in the other methods.
			WcfListService.GetRelationDefinitionEntityResponse response = Execute<WcfListService.GetRelationDefinitionEntityRequest, WcfListService.GetRelationDefinitionEntityResponse>(RequestObject =>
			{
				RequestObject.RelationDefinitionEntityId = relationDefinitionEntityId;
			}, (service, request) => service.GetRelationDefinitionEntity(request));

			return RelationDefinitionEntityConverter.FromServices87(response.Response);
		}

		/// <summary>
		/// The quick replies are converted inside the setter lambda, so the conversion runs only
		/// when Execute invokes that lambda. The response is discarded, so nothing the service
		/// sends back reaches the caller.
		/// </summary>
		public void SaveQuickReplies(QuickReply[] quickReplies)
		{
			Execute<WcfListService.SaveQuickRepliesRequest, WcfListService.SaveQuickRepliesResponse>(request =>
			{
				request.QuickReplies = QuickReplyConverter.ToServices87(quickReplies);
			}, (service, request) => service.SaveQuickReplies(request));
		}

		/// <summary>
		/// The setter lambda is empty because this operation takes no arguments, but Execute still
		/// needs a setter.
		/// </summary>
		public QuickReply[] GetQuickReplies()
		{
			WcfListService.GetQuickRepliesResponse response = Execute<WcfListService.GetQuickRepliesRequest, WcfListService.GetQuickRepliesResponse>(request =>
			{
			}, (service, request) => service.GetQuickReplies(request));

			return QuickReplyConverter.FromServices87(response.Response);
		}

		public ConsentPurpose GetConsentPurpose(int consentPurposeId)
		{
			WcfListService.GetConsentPurposeResponse response = Execute<WcfListService.GetConsentPurposeRequest, WcfListService.GetConsentPurposeResponse>(request =>
			{
				request.ConsentPurposeId = consentPurposeId;
			}, (service, request) => service.GetConsentPurpose(request));

			return ConsentPurposeConverter.FromServices87(response.Response);
		}

		/// <summary>
		/// The caller's object is neither updated nor returned. The result is a new conversion of
		/// what the service sent back, so callers should keep the returned value.
		/// </summary>
		public ConsentPurpose SaveConsentPurpose(ConsentPurpose consentPurpose)
		{
			WcfListService.SaveConsentPurposeResponse response = Execute<WcfListService.SaveConsentPurposeRequest, WcfListService.SaveConsentPurposeResponse>(request =>
			{
				request.ConsentPurpose = ConsentPurposeConverter.ToServices87(consentPurpose);
			}, (service, request) => service.SaveConsentPurpose(request));

			return ConsentPurposeConverter.FromServices87(response.Response);
		}

		/// <summary>
		/// The response is discarded; call GetEmarketingStrictMode to read the stored setting back.
		/// </summary>
		public void SetEmarketingStrictMode(bool enable)
		{
			Execute<WcfListService.SetEmarketingStrictModeRequest, WcfListService.SetEmarketingStrictModeResponse>(request =>
			{
				request.Enable = enable;
			}, (service, request) => service.SetEmarketingStrictMode(request));
		}

		/// <summary>
		/// No converter is used because the payload is already a bool and is returned as-is.
		/// </summary>
		public bool GetEmarketingStrictMode()
		{
			WcfListService.GetEmarketingStrictModeResponse response = Execute<WcfListService.GetEmarketingStrictModeRequest, WcfListService.GetEmarketingStrictModeResponse>(request =>
			{
			}, (service, request) => service.GetEmarketingStrictMode(request));

			return response.Response;
		}

		/// <summary>
		/// The id array is passed to the request unchanged. The proxy does not check for null,
		/// empty or duplicate ids, so the service's response decides those cases.
		/// </summary>
		public ConsentPurpose[] GetConsentPurposeList(int[] consentPurposeIds)
		{
			WcfListService.GetConsentPurposeListResponse response = Execute<WcfListService.GetConsentPurposeListRequest, WcfListService.GetConsentPurposeListResponse>(request =>
			{
				request.ConsentPurposeIds = consentPurposeIds;
			}, (service, request) => service.GetConsentPurposeList(request));

			return ConsentPurposeConverter.FromServices87(response.Response);
		}

		/// <summary>
		/// This calls a different service operation from GetConsentPurposeList; any difference in
		/// which purposes come back is decided by the service.
		/// </summary>
		public ConsentPurpose[] GetConsentPurposes()
		{
			WcfListService.GetConsentPurposesResponse response = Execute<WcfListService.GetConsentPurposesRequest, WcfListService.GetConsentPurposesResponse>(request =>
			{
			}, (service, request) => service.GetConsentPurposes(request));

			return ConsentPurposeConverter.FromServices87(response.Response);
		}

		public ConsentSource GetConsentSource(int consentSourceId)
		{
			WcfListService.GetConsentSourceResponse response = Execute<WcfListService.GetConsentSourceRequest, WcfListService.GetConsentSourceResponse>(request =>
			{
				request.ConsentSourceId = consentSourceId;
			}, (service, request) => service.GetConsentSource(request));

			return ConsentSourceConverter.FromServices87(response.Response);
		}

		/// <summary>
		/// Same round trip as SaveConsentPurpose: convert out, save, and return a fresh conversion
		/// of the service's reply.
		/// </summary>
		public ConsentSource SaveConsentSource(ConsentSource consentSource)
		{
			WcfListService.SaveConsentSourceResponse response = Execute<WcfListService.SaveConsentSourceRequest, WcfListService.SaveConsentSourceResponse>(request =>
			{
				request.ConsentSource = ConsentSourceConverter.ToServices87(consentSource);
			}, (service, request) => service.SaveConsentSource(request));

			return ConsentSourceConverter.FromServices87(response.Response);
		}

		/// <summary>
		/// GetAllConsentSource and GetConsentSources each call their own service operation; the
		/// proxy treats them the same, and any difference in their results lies in the service.
		/// </summary>
		public ConsentSource[] GetAllConsentSource()
		{
			WcfListService.GetAllConsentSourceResponse response = Execute<WcfListService.GetAllConsentSourceRequest, WcfListService.GetAllConsentSourceResponse>(request =>
			{
			}, (service, request) => service.GetAllConsentSource(request));

			return ConsentSourceConverter.FromServices87(response.Response);
		}

		/// <summary>
		/// The id array is forwarded unchanged, as in GetConsentPurposeList.
		/// </summary>
		public ConsentSource[] GetConsentSourceList(int[] consentSourceIds)
		{
			WcfListService.GetConsentSourceListResponse response = Execute<WcfListService.GetConsentSourceListRequest, WcfListService.GetConsentSourceListResponse>(request =>
			{
				request.ConsentSourceIds = consentSourceIds;
			}, (service, request) => service.GetConsentSourceList(request));

			return ConsentSourceConverter.FromServices87(response.Response);
		}

		public ConsentSource[] GetConsentSources()
		{
			WcfListService.GetConsentSourcesResponse response = Execute<WcfListService.GetConsentSourcesRequest, WcfListService.GetConsentSourcesResponse>(request =>
			{
			}, (service, request) => service.GetConsentSources(request));

			return ConsentSourceConverter.FromServices87(response.Response);
		}

		/// <summary>
		/// The legal-base methods repeat the consent-source pattern one for one, using
		/// LegalBaseConverter for each conversion.
		/// </summary>
		public LegalBase GetLegalBase(int legalBaseId)
		{
			WcfListService.GetLegalBaseResponse response = Execute<WcfListService.GetLegalBaseRequest, WcfListService.GetLegalBaseResponse>(request =>
			{
				request.LegalBaseId = legalBaseId;
			}, (service, request) => service.GetLegalBase(request));

			return LegalBaseConverter.FromServices87(response.Response);
		}

		public LegalBase SaveLegalBase(LegalBase legalBase)
		{
			WcfListService.SaveLegalBaseResponse response = Execute<WcfListService.SaveLegalBaseRequest, WcfListService.SaveLegalBaseResponse>(request =>
			{
				request.LegalBase = LegalBaseConverter.ToServices87(legalBase);
			}, (service, request) => service.SaveLegalBase(request));

			return LegalBaseConverter.FromServices87(response.Response);
		}

		/// <summary>
		/// Like GetAllConsentSource, this operation is separate from GetLegalBases even though both
		/// return an array.
		/// </summary>
		public LegalBase[] GetAllLegalBase()
		{
			WcfListService.GetAllLegalBaseResponse response = Execute<WcfListService.GetAllLegalBaseRequest, WcfListService.GetAllLegalBaseResponse>(request =>
			{
			}, (service, request) => service.GetAllLegalBase(request));

			return LegalBaseConverter.FromServices87(response.Response);
		}

		public LegalBase[] GetLegalBaseList(int[] legalBaseIds)
		{
			WcfListService.GetLegalBaseListResponse response = Execute<WcfListService.GetLegalBaseListRequest, WcfListService.GetLegalBaseListResponse>(request =>
			{
				request.LegalBaseIds = legalBaseIds;
			}, (service, request) => service.GetLegalBaseList(request));

			return LegalBaseConverter.FromServices87(response.Response);
		}

		public LegalBase[] GetLegalBases()
		{
			WcfListService.GetLegalBasesResponse response = Execute<WcfListService.GetLegalBasesRequest, WcfListService.GetLegalBasesResponse>(request =>
			{
			}, (service, request) => service.GetLegalBases(request));

			return LegalBaseConverter.FromServices87(response.Response);
		}

		/// <summary>
		/// This is a single lookup by id; the converter shapes whatever entity the service returns.
		/// </summary>
		public TicketCategoryEntity GetTicketCategoryEntity(int ticketCategoryEntityId)
		{
			WcfListService.GetTicketCategoryEntityResponse response = Execute<WcfListService.GetTicketCategoryEntityRequest, WcfListService.GetTicketCategoryEntityResponse>(request =>
			{
				request.TicketCategoryEntityId = ticketCategoryEntityId;
			}, (service, request) => service.GetTicketCategoryEntity(request));

			return TicketCategoryEntityConverter.FromServices87(response.Response);
		}

		/// <summary>
		/// Both category ids travel in one request, so the move is a single service call. Swapping
		/// the arguments reverses the direction of the move, and no result is returned.
		/// </summary>
		public void MoveAllTickets(int fromTicketCategoryId, int toTicketCategoryId)
		{
			Execute<WcfListService.MoveAllTicketsRequest, WcfListService.MoveAllTicketsResponse>(request =>
			{
				// FromTicketCategoryId is the source and ToTicketCategoryId is the target; the
				// names must match the parameter order.
				request.FromTicketCategoryId = fromTicketCategoryId;
				request.ToTicketCategoryId = toTicketCategoryId;
			}, (service, request) => service.MoveAllTickets(request));
		}

		/// <summary>
		/// This call has no arguments and no result, so a caller learns of success only when
		/// Execute returns normally.
		/// </summary>
		public void RebuildFullnames()
		{
			Execute<WcfListService.RebuildFullnamesRequest, WcfListService.RebuildFullnamesResponse>(request =>
			{
			}, (service, request) => service.RebuildFullnames(request));
		}

		/// <summary>
		/// This uses the same lookup-by-id pattern as GetTicketCategoryEntity, but with its own
		/// request type and converter.
		/// </summary>
		public TicketPriorityEntity GetTicketPriorityEntity(int ticketPriorityEntityId)
		{
			WcfListService.GetTicketPriorityEntityResponse response = Execute<WcfListService.GetTicketPriorityEntityRequest, WcfListService.GetTicketPriorityEntityResponse>(request =>
			{
				request.TicketPriorityEntityId = ticketPriorityEntityId;
			}, (service, request) => service.GetTicketPriorityEntity(request));

			return TicketPriorityEntityConverter.FromServices87(response.Response);
		}

		public TicketStatusEntity GetTicketStatusEntity(int ticketStatusEntityId)
		{
			WcfListService.GetTicketStatusEntityResponse response = Execute<WcfListService.GetTicketStatusEntityRequest, WcfListService.GetTicketStatusEntityResponse>(request =>
			{
				request.TicketStatusEntityId = ticketStatusEntityId;
			}, (service, request) => service.GetTicketStatusEntity(request));

			return TicketStatusEntityConverter.FromServices87(response.Response);
		}

		/// <summary>
		/// This works like MoveAllTickets but for ticket statuses: one request carries both ids,
		/// and the response is discarded.
		/// </summary>
		public void GlobalChangeTicketStatus(int fromTicketStatusId, int toTicketStatusId)
		{
			Execute<WcfListService.GlobalChangeTicketStatusRequest, WcfListService.GlobalChangeTicketStatusResponse>(request =>
			{
				// The first argument is the status being replaced and the second is the one that
				// replaces it.
				request.FromTicketStatusId = fromTicketStatusId;
				request.ToTicketStatusId = toTicketStatusId;
			}, (service, request) => service.GlobalChangeTicketStatus(request));
		}
	}
}
