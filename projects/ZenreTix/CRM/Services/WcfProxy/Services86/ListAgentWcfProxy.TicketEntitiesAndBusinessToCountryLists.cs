/*
 * Carries out the list agent's operations for relation definitions, ticket categories, priorities
 * and statuses, businesses, categories, competitors and countries as calls to a WCF list service.
 * Each method gives base.Execute two lambdas. The first fills the typed request Execute passes in
 * with the method's arguments, and the second calls the matching IWcfListService operation with
 * that request; Execute then returns the typed response. Entities going out are converted with a
 * converter's ToServices86, and the response's Response property is converted back with
 * FromServices86. None of these methods reads or writes shared state of its own, so they need no
 * particular call order.
 */
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services86;
using ZenreTix.Services86.Converters;
using ZenreTix.Services86.Wcf;
using System.Runtime.CompilerServices;
using WcfListService = ZenreTix.Services86.Wcf.WcfListService;

namespace ZenreTix.CRM.Services.WcfProxy.Services86
{
    public partial class ListAgentWcfProxy : SoWcfClient<IWcfListService>, IListAgent, IAgent
    {
        /// <summary>
        /// Sends a request with no fields set and converts the relation definition the service
        /// returns. Nothing is stored by this call; keeping the result needs a separate
        /// SaveRelationDefinitionEntity call.
        /// </summary>
        public RelationDefinitionEntity CreateDefaultRelationDefinitionEntity()
        {
            // The filler lambda is empty because this operation takes no inputs. The invoker
            // lambda is the only place the service operation is named. The request and response
            // types given as generic arguments must match that operation's signature, or the
            // lambda will not compile.
            WcfListService.CreateDefaultRelationDefinitionEntityResponse createDefaultRelationDefinitionEntityResponse = base.Execute<WcfListService.CreateDefaultRelationDefinitionEntityRequest, WcfListService.CreateDefaultRelationDefinitionEntityResponse>((WcfListService.CreateDefaultRelationDefinitionEntityRequest request) =>
            {
            }, (IWcfListService service, WcfListService.CreateDefaultRelationDefinitionEntityRequest request) => service.CreateDefaultRelationDefinitionEntity(request));
            // Response holds the service-side form of the entity, and FromServices86 maps it to
            // the local RelationDefinitionEntity type the interface returns.
            return RelationDefinitionEntityConverter.FromServices86(createDefaultRelationDefinitionEntityResponse.Response);
        }

        /// <summary>
        /// Returns what the converter builds from the service's response instead of handing back
        /// the argument. Any values the service sets during the save reach the caller only through
        /// the return value.
        /// </summary>
        public RelationDefinitionEntity SaveRelationDefinitionEntity(RelationDefinitionEntity relationDefinitionEntity)
        {
            WcfListService.SaveRelationDefinitionEntityResponse saveRelationDefinitionEntityResponse = base.Execute<WcfListService.SaveRelationDefinitionEntityRequest, WcfListService.SaveRelationDefinitionEntityResponse>((WcfListService.SaveRelationDefinitionEntityRequest request) =>
            {
                // The conversion sits inside the filler lambda, so it runs only when Execute
                // invokes that lambda, not before Execute is called. An error from ToServices86
                // therefore surfaces from within Execute.
                request.RelationDefinitionEntity = RelationDefinitionEntityConverter.ToServices86(relationDefinitionEntity);
            }, (IWcfListService service, WcfListService.SaveRelationDefinitionEntityRequest request) => service.SaveRelationDefinitionEntity(request));
            return RelationDefinitionEntityConverter.FromServices86(saveRelationDefinitionEntityResponse.Response);
        }

        /// <summary>
        /// Follows the same pattern as CreateDefaultRelationDefinitionEntity for ticket categories:
        /// an empty request, with the returned entity converted.
        /// </summary>
        public TicketCategoryEntity CreateDefaultTicketCategoryEntity()
        {
            WcfListService.CreateDefaultTicketCategoryEntityResponse createDefaultTicketCategoryEntityResponse = base.Execute<WcfListService.CreateDefaultTicketCategoryEntityRequest, WcfListService.CreateDefaultTicketCategoryEntityResponse>((WcfListService.CreateDefaultTicketCategoryEntityRequest request) =>
            {
            }, (IWcfListService service, WcfListService.CreateDefaultTicketCategoryEntityRequest request) => service.CreateDefaultTicketCategoryEntity(request));
            return TicketCategoryEntityConverter.FromServices86(createDefaultTicketCategoryEntityResponse.Response);
        }

        /// <summary>
        /// Saves a ticket category. The argument goes out through ToServices86, and the caller
        /// should use the returned entity, since that is built from the response.
        /// </summary>
        public TicketCategoryEntity SaveTicketCategoryEntity(TicketCategoryEntity ticketCategoryEntity)
        {
            WcfListService.SaveTicketCategoryEntityResponse saveTicketCategoryEntityResponse = base.Execute<WcfListService.SaveTicketCategoryEntityRequest, WcfListService.SaveTicketCategoryEntityResponse>((WcfListService.SaveTicketCategoryEntityRequest request) =>
            {
                request.TicketCategoryEntity = TicketCategoryEntityConverter.ToServices86(ticketCategoryEntity);
            }, (IWcfListService service, WcfListService.SaveTicketCategoryEntityRequest request) => service.SaveTicketCategoryEntity(request));
            return TicketCategoryEntityConverter.FromServices86(saveTicketCategoryEntityResponse.Response);
        }

        /// <summary>
        /// The response type is named only so Execute can be typed; the response itself is
        /// discarded. The method hands the caller no outcome through a return value.
        /// </summary>
        public void DeleteTicketCategoryEntity(int ticketCategoryEntityId)
        {
            base.Execute<WcfListService.DeleteTicketCategoryEntityRequest, WcfListService.DeleteTicketCategoryEntityResponse>((WcfListService.DeleteTicketCategoryEntityRequest request) =>
            {
                // The id is copied as given. No range or existence check is made here, so 0 or a
                // negative id reaches the service unchanged.
                request.TicketCategoryEntityId = ticketCategoryEntityId;
            }, (IWcfListService service, WcfListService.DeleteTicketCategoryEntityRequest request) => service.DeleteTicketCategoryEntity(request));
        }

        /// <summary>
        /// Works the same way as the other CreateDefault methods, but for ticket priorities,
        /// converted by TicketPriorityEntityConverter.
        /// </summary>
        public TicketPriorityEntity CreateDefaultTicketPriorityEntity()
        {
            WcfListService.CreateDefaultTicketPriorityEntityResponse createDefaultTicketPriorityEntityResponse = base.Execute<WcfListService.CreateDefaultTicketPriorityEntityRequest, WcfListService.CreateDefaultTicketPriorityEntityResponse>((WcfListService.CreateDefaultTicketPriorityEntityRequest request) =>
            {
            }, (IWcfListService service, WcfListService.CreateDefaultTicketPriorityEntityRequest request) => service.CreateDefaultTicketPriorityEntity(request));
            return TicketPriorityEntityConverter.FromServices86(createDefaultTicketPriorityEntityResponse.Response);
        }

        /// <summary>
        /// Saves a ticket priority by converting it out, sending it, and converting the response
        /// back. The returned entity, not the argument, reflects the service's result.
        /// </summary>
        public TicketPriorityEntity SaveTicketPriorityEntity(TicketPriorityEntity ticketPriorityEntity)
        {
            WcfListService.SaveTicketPriorityEntityResponse saveTicketPriorityEntityResponse = base.Execute<WcfListService.SaveTicketPriorityEntityRequest, WcfListService.SaveTicketPriorityEntityResponse>((WcfListService.SaveTicketPriorityEntityRequest request) =>
            {
                request.TicketPriorityEntity = TicketPriorityEntityConverter.ToServices86(ticketPriorityEntity);
            }, (IWcfListService service, WcfListService.SaveTicketPriorityEntityRequest request) => service.SaveTicketPriorityEntity(request));
            return TicketPriorityEntityConverter.FromServices86(saveTicketPriorityEntityResponse.Response);
        }

        /// <summary>
        /// Deletes a ticket priority by id and ignores the response, as DeleteTicketCategoryEntity
        /// does.
        /// </summary>
        public void DeleteTicketPriorityEntity(int ticketPriorityEntityId)
        {
            base.Execute<WcfListService.DeleteTicketPriorityEntityRequest, WcfListService.DeleteTicketPriorityEntityResponse>((WcfListService.DeleteTicketPriorityEntityRequest request) =>
            {
                // The id is passed through unchecked. Whether a missing id is an error is decided
                // by the service.
                request.TicketPriorityEntityId = ticketPriorityEntityId;
            }, (IWcfListService service, WcfListService.DeleteTicketPriorityEntityRequest request) => service.DeleteTicketPriorityEntity(request));
        }

        /// <summary>
        /// Sends an empty request for a default ticket status and converts the result with
        /// TicketStatusEntityConverter.
        /// </summary>
        public TicketStatusEntity CreateDefaultTicketStatusEntity()
        {
            WcfListService.CreateDefaultTicketStatusEntityResponse createDefaultTicketStatusEntityResponse = base.Execute<WcfListService.CreateDefaultTicketStatusEntityRequest, WcfListService.CreateDefaultTicketStatusEntityResponse>((WcfListService.CreateDefaultTicketStatusEntityRequest request) =>
            {
            }, (IWcfListService service, WcfListService.CreateDefaultTicketStatusEntityRequest request) => service.CreateDefaultTicketStatusEntity(request));
            return TicketStatusEntityConverter.FromServices86(createDefaultTicketStatusEntityResponse.Response);
        }

        /// <summary>
        /// Saves a ticket status and returns the converted response rather than the argument.
        /// </summary>
        public TicketStatusEntity SaveTicketStatusEntity(TicketStatusEntity ticketStatusEntity)
        {
            WcfListService.SaveTicketStatusEntityResponse saveTicketStatusEntityResponse = base.Execute<WcfListService.SaveTicketStatusEntityRequest, WcfListService.SaveTicketStatusEntityResponse>((WcfListService.SaveTicketStatusEntityRequest request) =>
            {
                request.TicketStatusEntity = TicketStatusEntityConverter.ToServices86(ticketStatusEntity);
            }, (IWcfListService service, WcfListService.SaveTicketStatusEntityRequest request) => service.SaveTicketStatusEntity(request));
            return TicketStatusEntityConverter.FromServices86(saveTicketStatusEntityResponse.Response);
        }

        /// <summary>
        /// Deletes a ticket status by id. The response is discarded, so success is not reported
        /// through a return value.
        /// </summary>
        public void DeleteTicketStatusEntity(int ticketStatusEntityId)
        {
            base.Execute<WcfListService.DeleteTicketStatusEntityRequest, WcfListService.DeleteTicketStatusEntityResponse>((WcfListService.DeleteTicketStatusEntityRequest request) =>
            {
                request.TicketStatusEntityId = ticketStatusEntityId;
            }, (IWcfListService service, WcfListService.DeleteTicketStatusEntityRequest request) => service.DeleteTicketStatusEntity(request));
        }

        /// <summary>
        /// Fetches one business by id. The only input is the id copied into the request, and the
        /// reply is converted with the single-item BusinessConverter.FromServices86.
        /// </summary>
        public Business GetBusiness(int businessId)
        {
            WcfListService.GetBusinessResponse getBusinessResponse = base.Execute<WcfListService.GetBusinessRequest, WcfListService.GetBusinessResponse>((WcfListService.GetBusinessRequest request) =>
            {
                request.BusinessId = businessId;
            }, (IWcfListService service, WcfListService.GetBusinessRequest request) => service.GetBusiness(request));
            return BusinessConverter.FromServices86(getBusinessResponse.Response);
        }

        /// <summary>
        /// The id array is assigned to the request as is, with no null, empty or duplicate handling
        /// here. The array overload of BusinessConverter.FromServices86 turns the returned array
        /// into Business[].
        /// </summary>
        public Business[] GetBusinessList(int[] businessIds)
        {
            WcfListService.GetBusinessListResponse getBusinessListResponse = base.Execute<WcfListService.GetBusinessListRequest, WcfListService.GetBusinessListResponse>((WcfListService.GetBusinessListRequest request) =>
            {
                request.BusinessIds = businessIds;
            }, (IWcfListService service, WcfListService.GetBusinessListRequest request) => service.GetBusinessList(request));
            return BusinessConverter.FromServices86(getBusinessListResponse.Response);
        }

        /// <summary>
        /// Has no filter input. The request goes out empty, so which businesses come back is left
        /// entirely to the service.
        /// </summary>
        public Business[] GetBusinesses()
        {
            WcfListService.GetBusinessesResponse getBusinessesResponse = base.Execute<WcfListService.GetBusinessesRequest, WcfListService.GetBusinessesResponse>((WcfListService.GetBusinessesRequest request) =>
            {
            }, (IWcfListService service, WcfListService.GetBusinessesRequest request) => service.GetBusinesses(request));
            return BusinessConverter.FromServices86(getBusinessesResponse.Response);
        }

        /// <summary>
        /// Fetches one category by id and converts it with CategoryConverter.
        /// </summary>
        public Category GetCategory(int categoryId)
        {
            WcfListService.GetCategoryResponse getCategoryResponse = base.Execute<WcfListService.GetCategoryRequest, WcfListService.GetCategoryResponse>((WcfListService.GetCategoryRequest request) =>
            {
                request.CategoryId = categoryId;
            }, (IWcfListService service, WcfListService.GetCategoryRequest request) => service.GetCategory(request));
            return CategoryConverter.FromServices86(getCategoryResponse.Response);
        }

        /// <summary>
        /// Passes the category ids through unchanged. Their order and any duplicates are whatever
        /// the caller supplied, and the reply array is converted with CategoryConverter.
        /// </summary>
        public Category[] GetCategoryList(int[] categoryIds)
        {
            WcfListService.GetCategoryListResponse getCategoryListResponse = base.Execute<WcfListService.GetCategoryListRequest, WcfListService.GetCategoryListResponse>((WcfListService.GetCategoryListRequest request) =>
            {
                request.CategoryIds = categoryIds;
            }, (IWcfListService service, WcfListService.GetCategoryListRequest request) => service.GetCategoryList(request));
            return CategoryConverter.FromServices86(getCategoryListResponse.Response);
        }

        /// <summary>
        /// Requests categories with an empty request; the service alone decides the set returned.
        /// </summary>
        public Category[] GetCategories()
        {
            WcfListService.GetCategoriesResponse getCategoriesResponse = base.Execute<WcfListService.GetCategoriesRequest, WcfListService.GetCategoriesResponse>((WcfListService.GetCategoriesRequest request) =>
            {
            }, (IWcfListService service, WcfListService.GetCategoriesRequest request) => service.GetCategories(request));
            return CategoryConverter.FromServices86(getCategoriesResponse.Response);
        }

        /// <summary>
        /// Fetches one competitor by id and converts it with CompetitorConverter.
        /// </summary>
        public Competitor GetCompetitor(int competitorId)
        {
            WcfListService.GetCompetitorResponse getCompetitorResponse = base.Execute<WcfListService.GetCompetitorRequest, WcfListService.GetCompetitorResponse>((WcfListService.GetCompetitorRequest request) =>
            {
                request.CompetitorId = competitorId;
            }, (IWcfListService service, WcfListService.GetCompetitorRequest request) => service.GetCompetitor(request));
            return CompetitorConverter.FromServices86(getCompetitorResponse.Response);
        }

        /// <summary>
        /// Sends the competitor id array exactly as given and converts the returned array.
        /// </summary>
        public Competitor[] GetCompetitorList(int[] competitorIds)
        {
            WcfListService.GetCompetitorListResponse getCompetitorListResponse = base.Execute<WcfListService.GetCompetitorListRequest, WcfListService.GetCompetitorListResponse>((WcfListService.GetCompetitorListRequest request) =>
            {
                request.CompetitorIds = competitorIds;
            }, (IWcfListService service, WcfListService.GetCompetitorListRequest request) => service.GetCompetitorList(request));
            return CompetitorConverter.FromServices86(getCompetitorListResponse.Response);
        }

        /// <summary>
        /// Requests competitors without any filter and converts whatever array the service returns.
        /// </summary>
        public Competitor[] GetCompetitors()
        {
            WcfListService.GetCompetitorsResponse getCompetitorsResponse = base.Execute<WcfListService.GetCompetitorsRequest, WcfListService.GetCompetitorsResponse>((WcfListService.GetCompetitorsRequest request) =>
            {
            }, (IWcfListService service, WcfListService.GetCompetitorsRequest request) => service.GetCompetitors(request));
            return CompetitorConverter.FromServices86(getCompetitorsResponse.Response);
        }

        /// <summary>
        /// Fetches one country by id. It is also the only single-item getter in this part that has
        /// a Save and CreateDefault counterpart alongside it.
        /// </summary>
        public Country GetCountry(int countryId)
        {
            WcfListService.GetCountryResponse getCountryResponse = base.Execute<WcfListService.GetCountryRequest, WcfListService.GetCountryResponse>((WcfListService.GetCountryRequest request) =>
            {
                request.CountryId = countryId;
            }, (IWcfListService service, WcfListService.GetCountryRequest request) => service.GetCountry(request));
            return CountryConverter.FromServices86(getCountryResponse.Response);
        }

        /// <summary>
        /// Saves a country and returns the country built from the response. Callers should use that
        /// return value rather than the object they passed in.
        /// </summary>
        public Country SaveCountry(Country country)
        {
            WcfListService.SaveCountryResponse saveCountryResponse = base.Execute<WcfListService.SaveCountryRequest, WcfListService.SaveCountryResponse>((WcfListService.SaveCountryRequest request) =>
            {
                // CountryConverter.ToServices86 runs inside the filler lambda, so the outgoing
                // form is built only when Execute asks for the request to be filled.
                request.Country = CountryConverter.ToServices86(country);
            }, (IWcfListService service, WcfListService.SaveCountryRequest request) => service.SaveCountry(request));
            return CountryConverter.FromServices86(saveCountryResponse.Response);
        }

        /// <summary>
        /// Sends an empty request for a default country. The result is not persisted by this call,
        /// and storing it takes SaveCountry.
        /// </summary>
        public Country CreateDefaultCountry()
        {
            WcfListService.CreateDefaultCountryResponse createDefaultCountryResponse = base.Execute<WcfListService.CreateDefaultCountryRequest, WcfListService.CreateDefaultCountryResponse>((WcfListService.CreateDefaultCountryRequest request) =>
            {
            }, (IWcfListService service, WcfListService.CreateDefaultCountryRequest request) => service.CreateDefaultCountry(request));
            return CountryConverter.FromServices86(createDefaultCountryResponse.Response);
        }

        /// <summary>
        /// The country ids are copied to the request unchanged, and the array overload of
        /// CountryConverter.FromServices86 converts the reply.
        /// </summary>
        public Country[] GetCountryList(int[] countryIds)
        {
            WcfListService.GetCountryListResponse getCountryListResponse = base.Execute<WcfListService.GetCountryListRequest, WcfListService.GetCountryListResponse>((WcfListService.GetCountryListRequest request) =>
            {
                request.CountryIds = countryIds;
            }, (IWcfListService service, WcfListService.GetCountryListRequest request) => service.GetCountryList(request));
            return CountryConverter.FromServices86(getCountryListResponse.Response);
        }

        /// <summary>
        /// Sends an empty request and carries no deleted-items flag, unlike GetAllCountries.
        /// </summary>
        public Country[] GetCountries()
        {
            WcfListService.GetCountriesResponse getCountriesResponse = base.Execute<WcfListService.GetCountriesRequest, WcfListService.GetCountriesResponse>((WcfListService.GetCountriesRequest request) =>
            {
            }, (IWcfListService service, WcfListService.GetCountriesRequest request) => service.GetCountries(request));
            return CountryConverter.FromServices86(getCountriesResponse.Response);
        }

        /// <summary>
        /// Its only input is includeDeleted, which is copied to the request. Passing true or false
        /// changes only that field, and how the flag filters the list is up to the service.
        /// </summary>
        public Country[] GetAllCountries(bool includeDeleted)
        {
            WcfListService.GetAllCountriesResponse getAllCountriesResponse = base.Execute<WcfListService.GetAllCountriesRequest, WcfListService.GetAllCountriesResponse>((WcfListService.GetAllCountriesRequest request) =>
            {
                request.IncludeDeleted = includeDeleted;
            }, (IWcfListService service, WcfListService.GetAllCountriesRequest request) => service.GetAllCountries(request));
            return CountryConverter.FromServices86(getAllCountriesResponse.Response);
        }
    }
}
