/*
 * Implements part of the list agent as a WCF client proxy. Each method builds a typed request and
 * hands it to the shared Execute helper along with a lambda that calls the matching
 * IWcfListService operation. It then maps actionResult.Response back to a local type with a
 * converter's FromServices87. Outgoing data is either converted with ToServices87 or sent as plain
 * ids and flags. These methods keep no state of their own and never call one another, so they need
 * no call order. They cover relation definitions, ticket categories, priorities and statuses,
 * businesses, categories, competitors and countries.
 */
namespace ZenreTix.CRM.Services.WcfProxy.Services87
{
    using ZenreTix.CRM.Services;
    using ZenreTix.CRM.Services.Reflection;
    using ZenreTix.Services87.Converters;
    using ZenreTix.Services87.Wcf;
    using WcfServices = ZenreTix.Services87.Wcf.WcfListService;

    public partial class ListAgentWcfProxy : SoWcfClient<IWcfListService>, IListAgent
    {
        /// <summary>
        /// Requests a default relation definition from the service. The fill lambda is empty
        /// because this request carries no input from the caller.
        /// </summary>
        public RelationDefinitionEntity CreateDefaultRelationDefinitionEntity()
        {
            // The first lambda fills the request it is given, and the second sends that request
            // through the service contract. Execute receives both and returns a result whose
            // Response holds the operation's output.
            var actionResult = Execute(
                (WcfServices.CreateDefaultRelationDefinitionEntityRequest request) => { },
                (IWcfListService service, WcfServices.CreateDefaultRelationDefinitionEntityRequest wcfRequest) => service.CreateDefaultRelationDefinitionEntity(wcfRequest));
            // The returned entity comes entirely from the converted response, so its contents
            // depend on what the service put there.
            return RelationDefinitionEntityConverter.FromServices87(actionResult.Response);
        }

        /// <summary>
        /// Sends a relation definition to the service and returns the service's version of it.
        /// </summary>
        public RelationDefinitionEntity SaveRelationDefinitionEntity(RelationDefinitionEntity relationDefinitionEntity)
        {
            var actionResult = Execute(
                (WcfServices.SaveRelationDefinitionEntityRequest request) =>
                {
                    // The local entity is converted to the Services87 contract type before it is
                    // sent. The argument is only passed to the converter here.
                    request.RelationDefinitionEntity = RelationDefinitionEntityConverter.ToServices87(relationDefinitionEntity);
                },
                (IWcfListService service, WcfServices.SaveRelationDefinitionEntityRequest wcfRequest) => service.SaveRelationDefinitionEntity(wcfRequest));
            // The return value is built from the response, not from the argument, so callers
            // should use it rather than the object they passed in.
            return RelationDefinitionEntityConverter.FromServices87(actionResult.Response);
        }

        /// <summary>
        /// Same request-free pattern as the relation definition default, using the ticket category
        /// converter.
        /// </summary>
        public TicketCategoryEntity CreateDefaultTicketCategoryEntity()
        {
            var actionResult = Execute(
                (WcfServices.CreateDefaultTicketCategoryEntityRequest request) => { },
                (IWcfListService service, WcfServices.CreateDefaultTicketCategoryEntityRequest wcfRequest) => service.CreateDefaultTicketCategoryEntity(wcfRequest));
            return TicketCategoryEntityConverter.FromServices87(actionResult.Response);
        }

        /// <summary>
        /// Save round trip for a ticket category: convert out with ToServices87, convert the reply
        /// back with FromServices87.
        /// </summary>
        public TicketCategoryEntity SaveTicketCategoryEntity(TicketCategoryEntity ticketCategoryEntity)
        {
            var actionResult = Execute(
                (WcfServices.SaveTicketCategoryEntityRequest request) =>
                {
                    request.TicketCategoryEntity = TicketCategoryEntityConverter.ToServices87(ticketCategoryEntity);
                },
                (IWcfListService service, WcfServices.SaveTicketCategoryEntityRequest wcfRequest) => service.SaveTicketCategoryEntity(wcfRequest));
            return TicketCategoryEntityConverter.FromServices87(actionResult.Response);
        }

        /// <summary>
        /// Deletion sends only the id. Nothing is converted back, and the result of Execute is
        /// ignored.
        /// </summary>
        public void DeleteTicketCategoryEntity(int ticketCategoryEntityId)
        {
            Execute(
                (WcfServices.DeleteTicketCategoryEntityRequest request) =>
                {
                    // The id is passed through as given, with no check here for zero or negative
                    // values.
                    request.TicketCategoryEntityId = ticketCategoryEntityId;
                },
                (IWcfListService service, WcfServices.DeleteTicketCategoryEntityRequest wcfRequest) => service.DeleteTicketCategoryEntity(wcfRequest));
        }

        /// <summary>
        /// Default ticket priority, obtained the same way as the other CreateDefault methods.
        /// </summary>
        public TicketPriorityEntity CreateDefaultTicketPriorityEntity()
        {
            var actionResult = Execute(
                (WcfServices.CreateDefaultTicketPriorityEntityRequest request) => { },
                (IWcfListService service, WcfServices.CreateDefaultTicketPriorityEntityRequest wcfRequest) => service.CreateDefaultTicketPriorityEntity(wcfRequest));
            return TicketPriorityEntityConverter.FromServices87(actionResult.Response);
        }

        /// <summary>
        /// Save round trip for a ticket priority. As with the other saves, the caller should take
        /// the returned object.
        /// </summary>
        public TicketPriorityEntity SaveTicketPriorityEntity(TicketPriorityEntity ticketPriorityEntity)
        {
            var actionResult = Execute(
                (WcfServices.SaveTicketPriorityEntityRequest request) =>
                {
                    request.TicketPriorityEntity = TicketPriorityEntityConverter.ToServices87(ticketPriorityEntity);
                },
                (IWcfListService service, WcfServices.SaveTicketPriorityEntityRequest wcfRequest) => service.SaveTicketPriorityEntity(wcfRequest));
            return TicketPriorityEntityConverter.FromServices87(actionResult.Response);
        }

        /// <summary>
        /// Deletes a ticket priority by id. The method returns nothing, and the Execute result is
        /// discarded.
        /// </summary>
        public void DeleteTicketPriorityEntity(int ticketPriorityEntityId)
        {
            Execute(
                (WcfServices.DeleteTicketPriorityEntityRequest request) =>
                {
                    request.TicketPriorityEntityId = ticketPriorityEntityId;
                },
                (IWcfListService service, WcfServices.DeleteTicketPriorityEntityRequest wcfRequest) => service.DeleteTicketPriorityEntity(wcfRequest));
        }

        /// <summary>
        /// Default ticket status, with no request fields set.
        /// </summary>
        public TicketStatusEntity CreateDefaultTicketStatusEntity()
        {
            var actionResult = Execute(
                (WcfServices.CreateDefaultTicketStatusEntityRequest request) => { },
                (IWcfListService service, WcfServices.CreateDefaultTicketStatusEntityRequest wcfRequest) => service.CreateDefaultTicketStatusEntity(wcfRequest));
            return TicketStatusEntityConverter.FromServices87(actionResult.Response);
        }

        /// <summary>
        /// Save round trip for a ticket status through TicketStatusEntityConverter.
        /// </summary>
        public TicketStatusEntity SaveTicketStatusEntity(TicketStatusEntity ticketStatusEntity)
        {
            var actionResult = Execute(
                (WcfServices.SaveTicketStatusEntityRequest request) =>
                {
                    request.TicketStatusEntity = TicketStatusEntityConverter.ToServices87(ticketStatusEntity);
                },
                (IWcfListService service, WcfServices.SaveTicketStatusEntityRequest wcfRequest) => service.SaveTicketStatusEntity(wcfRequest));
            return TicketStatusEntityConverter.FromServices87(actionResult.Response);
        }

        /// <summary>
        /// Deletes a ticket status by id. Like the other deletes, it has no return value.
        /// </summary>
        public void DeleteTicketStatusEntity(int ticketStatusEntityId)
        {
            Execute(
                (WcfServices.DeleteTicketStatusEntityRequest request) =>
                {
                    request.TicketStatusEntityId = ticketStatusEntityId;
                },
                (IWcfListService service, WcfServices.DeleteTicketStatusEntityRequest wcfRequest) => service.DeleteTicketStatusEntity(wcfRequest));
        }


        /// <summary>
        /// Reads one business by id. The id is the request's only field.
        /// </summary>
        public Business GetBusiness(int businessId)
        {
            var actionResult = Execute(
                (WcfServices.GetBusinessRequest request) =>
                {
                    request.BusinessId = businessId;
                },
                (IWcfListService service, WcfServices.GetBusinessRequest wcfRequest) => service.GetBusiness(wcfRequest));

            // Here FromServices87 takes a single-business response. GetBusinessList uses the same
            // name with an array response, and the overload is picked from the type of Response.
            return BusinessConverter.FromServices87(actionResult.Response);
        }

        /// <summary>
        /// Fetches several businesses in one call instead of calling GetBusiness once per id.
        /// </summary>
        public Business[] GetBusinessList(int[] businessIds)
        {
            var actionResult = Execute(
                (WcfServices.GetBusinessListRequest request) =>
                {
                    // The caller's array reference is assigned to the request as is, without
                    // copying. An empty or null array goes to the service unchanged.
                    request.BusinessIds = businessIds;
                },
                (IWcfListService service, WcfServices.GetBusinessListRequest wcfRequest) => service.GetBusinessList(wcfRequest));

            return BusinessConverter.FromServices87(actionResult.Response);
        }

        /// <summary>
        /// No ids are sent, so which businesses come back is up to the service.
        /// </summary>
        public Business[] GetBusinesses()
        {
            var actionResult = Execute(
                (WcfServices.GetBusinessesRequest request) => { },
                (IWcfListService service, WcfServices.GetBusinessesRequest wcfRequest) => service.GetBusinesses(wcfRequest));
            return BusinessConverter.FromServices87(actionResult.Response);
        }

        /// <summary>
        /// Single category lookup by id, converted with CategoryConverter.
        /// </summary>
        public Category GetCategory(int categoryId)
        {
            var actionResult = Execute(
                (WcfServices.GetCategoryRequest request) =>
                {
                    request.CategoryId = categoryId;
                },
                (IWcfListService service, WcfServices.GetCategoryRequest wcfRequest) => service.GetCategory(wcfRequest));

            return CategoryConverter.FromServices87(actionResult.Response);
        }

        public Category[] GetCategoryList(int[] categoryIds)
        {
            var actionResult = Execute(
                (WcfServices.GetCategoryListRequest request) =>
                {
                    // As in GetBusinessList, the caller's id array is placed in the request
                    // without copying.
                    request.CategoryIds = categoryIds;
                },
                (IWcfListService service, WcfServices.GetCategoryListRequest wcfRequest) => service.GetCategoryList(wcfRequest));

            return CategoryConverter.FromServices87(actionResult.Response);
        }

        /// <summary>
        /// Parameterless fetch of categories. The request has no fields to fill.
        /// </summary>
        public Category[] GetCategories()
        {
            var actionResult = Execute(
                (WcfServices.GetCategoriesRequest request) => { },
                (IWcfListService service, WcfServices.GetCategoriesRequest wcfRequest) => service.GetCategories(wcfRequest));
            return CategoryConverter.FromServices87(actionResult.Response);
        }

        /// <summary>
        /// Single competitor lookup by id.
        /// </summary>
        public Competitor GetCompetitor(int competitorId)
        {
            var actionResult = Execute(
                (WcfServices.GetCompetitorRequest request) =>
                {
                    request.CompetitorId = competitorId;
                },
                (IWcfListService service, WcfServices.GetCompetitorRequest wcfRequest) => service.GetCompetitor(wcfRequest));

            return CompetitorConverter.FromServices87(actionResult.Response);
        }

        /// <summary>
        /// Batch competitor lookup. The ids go out in one request, and the array reply goes through
        /// the array overload of the converter.
        /// </summary>
        public Competitor[] GetCompetitorList(int[] competitorIds)
        {
            var actionResult = Execute(
                (WcfServices.GetCompetitorListRequest request) =>
                {
                    request.CompetitorIds = competitorIds;
                },
                (IWcfListService service, WcfServices.GetCompetitorListRequest wcfRequest) => service.GetCompetitorList(wcfRequest));

            return CompetitorConverter.FromServices87(actionResult.Response);
        }

        /// <summary>
        /// Parameterless competitor fetch, mirroring GetBusinesses and GetCategories.
        /// </summary>
        public Competitor[] GetCompetitors()
        {
            var actionResult = Execute(
                (WcfServices.GetCompetitorsRequest request) => { },
                (IWcfListService service, WcfServices.GetCompetitorsRequest wcfRequest) => service.GetCompetitors(wcfRequest));
            return CompetitorConverter.FromServices87(actionResult.Response);
        }

        /// <summary>
        /// Single country lookup by id.
        /// </summary>
        public Country GetCountry(int countryId)
        {
            var actionResult = Execute(
                (WcfServices.GetCountryRequest request) =>
                {
                    request.CountryId = countryId;
                },
                (IWcfListService service, WcfServices.GetCountryRequest wcfRequest) => service.GetCountry(wcfRequest));

            return CountryConverter.FromServices87(actionResult.Response);
        }

        /// <summary>
        /// Countries are the only type in this group with a save operation, and it uses the same
        /// convert-out, convert-back round trip as the ticket saves.
        /// </summary>
        public Country SaveCountry(Country country)
        {
            var actionResult = Execute(
                (WcfServices.SaveCountryRequest request) =>
                {
                    request.Country = CountryConverter.ToServices87(country);
                },
                (IWcfListService service, WcfServices.SaveCountryRequest wcfRequest) => service.SaveCountry(wcfRequest));

            // Callers should use this returned country rather than the argument, because the
            // result is built from the response.
            return CountryConverter.FromServices87(actionResult.Response);
        }

        /// <summary>
        /// Default country from the service. Unlike the ticket defaults, this group has no matching
        /// delete here.
        /// </summary>
        public Country CreateDefaultCountry()
        {
            var actionResult = Execute(
                (WcfServices.CreateDefaultCountryRequest request) => { },
                (IWcfListService service, WcfServices.CreateDefaultCountryRequest wcfRequest) => service.CreateDefaultCountry(wcfRequest));

            return CountryConverter.FromServices87(actionResult.Response);
        }

        /// <summary>
        /// Batch country lookup by ids. The array is passed through uncopied.
        /// </summary>
        public Country[] GetCountryList(int[] countryIds)
        {
            var actionResult = Execute(
                (WcfServices.GetCountryListRequest request) =>
                {
                    request.CountryIds = countryIds;
                },
                (IWcfListService service, WcfServices.GetCountryListRequest wcfRequest) => service.GetCountryList(wcfRequest));

            return CountryConverter.FromServices87(actionResult.Response);
        }

        /// <summary>
        /// Sends an empty request. Only GetAllCountries carries the includeDeleted flag, so this
        /// call leaves that choice to the service.
        /// </summary>
        public Country[] GetCountries()
        {
            var actionResult = Execute(
                (WcfServices.GetCountriesRequest request) => { },
                (IWcfListService service, WcfServices.GetCountriesRequest wcfRequest) => service.GetCountries(wcfRequest));

            return CountryConverter.FromServices87(actionResult.Response);
        }

        /// <summary>
        /// Country list fetch that lets the caller decide whether deleted rows are requested.
        /// </summary>
        public Country[] GetAllCountries(bool includeDeleted)
        {
            var actionResult = Execute(
                (WcfServices.GetAllCountriesRequest request) =>
                {
                    // The flag is the only input and is passed straight to the service. The reply
                    // is mapped back with the same CountryConverter array overload.
                    request.IncludeDeleted = includeDeleted;
                },
                (IWcfListService service, WcfServices.GetAllCountriesRequest wcfRequest) => service.GetAllCountries(wcfRequest));

            return CountryConverter.FromServices87(actionResult.Response);
        }
    }
}
