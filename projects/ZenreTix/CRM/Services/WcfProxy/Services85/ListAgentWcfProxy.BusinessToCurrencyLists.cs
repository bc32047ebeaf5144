/*
 * Forwards list lookups, saves and a currency conversion to a WCF list service, and maps the
 * replies back into the CRM's own types. Each method calls the inherited Execute with two
 * delegates: the first fills the typed request object, and the second sends that request through
 * the matching IWcfListService operation. The method then reads the Response member of what
 * Execute returns. Object results go through the matching Services85 converter's FromServices85,
 * and entity arguments go through ToServices85 before being placed on the request. No fields are
 * read or written here, so every method builds its own request and no call depends on an earlier
 * one.
 */
using ZenreTix.CRM.Services.Reflection;

namespace ZenreTix.CRM.Services.WcfProxy.Services85
{
    public partial class ListAgentWcfProxy : SoWcfClient<ZenreTix.Services85.Wcf.IWcfListService>, IListAgent
    {

        /// <summary>
        /// Asks the service for a new relation definition instead of building one locally. The
        /// request carries no fields, so any defaults in the result come from the service's reply,
        /// mapped through RelationDefinitionEntityConverter.
        /// </summary>
        public RelationDefinitionEntity CreateDefaultRelationDefinitionEntity()
        {
            // Execute is generic over the operation's own request and response contract types, so
            // each method names its pair explicitly. The first delegate is where request fields
            // are set and is empty here. The converter receives the response's Response member,
            // not the response wrapper itself.
            RelationDefinitionEntity functionReturnValue = ZenreTix.Services85.Converters.RelationDefinitionEntityConverter.FromServices85(this.Execute<ZenreTix.Services85.Wcf.WcfListService.CreateDefaultRelationDefinitionEntityRequest, ZenreTix.Services85.Wcf.WcfListService.CreateDefaultRelationDefinitionEntityResponse>(delegate (ZenreTix.Services85.Wcf.WcfListService.CreateDefaultRelationDefinitionEntityRequest request)
            {

            }, delegate (ZenreTix.Services85.Wcf.IWcfListService service, ZenreTix.Services85.Wcf.WcfListService.CreateDefaultRelationDefinitionEntityRequest request)
            {
                // The returned contract response is what Execute hands back, and its Response
                // member is read when the closing parenthesis below is reached.
                return service.CreateDefaultRelationDefinitionEntity(request);
            }).Response);
            return functionReturnValue;
        }
        /// <summary>
        /// Saves through a round trip: the caller's entity is converted into the service contract
        /// shape and sent, and the result is a conversion of the service's reply. Callers should
        /// therefore use the return value, which may differ from the argument, rather than assume
        /// the argument was updated.
        /// </summary>
        public RelationDefinitionEntity SaveRelationDefinitionEntity(RelationDefinitionEntity relationDefinitionEntity)
        {
            RelationDefinitionEntity functionReturnValue = ZenreTix.Services85.Converters.RelationDefinitionEntityConverter.FromServices85(this.Execute<ZenreTix.Services85.Wcf.WcfListService.SaveRelationDefinitionEntityRequest, ZenreTix.Services85.Wcf.WcfListService.SaveRelationDefinitionEntityResponse>(delegate (ZenreTix.Services85.Wcf.WcfListService.SaveRelationDefinitionEntityRequest request)
            {
                // ToServices85 sits inside the request delegate, so the conversion runs only when
                // Execute invokes this delegate, not on entry to SaveRelationDefinitionEntity. An
                // exception thrown by the converter therefore surfaces from within the Execute
                // call.
                request.RelationDefinitionEntity = ZenreTix.Services85.Converters.RelationDefinitionEntityConverter.ToServices85(relationDefinitionEntity);
            }, delegate (ZenreTix.Services85.Wcf.IWcfListService service, ZenreTix.Services85.Wcf.WcfListService.SaveRelationDefinitionEntityRequest request)
            {
                return service.SaveRelationDefinitionEntity(request);
            }).Response);
            return functionReturnValue;
        }
        /// <summary>
        /// Looks up one business by id. The id is copied onto the request unchanged, with no check
        /// here for zero or negative values, so any range rule belongs to the service.
        /// </summary>
        public Business GetBusiness(int businessId)
        {
            Business functionReturnValue = ZenreTix.Services85.Converters.BusinessConverter.FromServices85(this.Execute<ZenreTix.Services85.Wcf.WcfListService.GetBusinessRequest, ZenreTix.Services85.Wcf.WcfListService.GetBusinessResponse>(delegate (ZenreTix.Services85.Wcf.WcfListService.GetBusinessRequest request)
            {
                request.BusinessId = businessId;
            }, delegate (ZenreTix.Services85.Wcf.IWcfListService service, ZenreTix.Services85.Wcf.WcfListService.GetBusinessRequest request)
            {
                return service.GetBusiness(request);
            }).Response);
            return functionReturnValue;
        }
        /// <summary>
        /// Batch form of GetBusiness: the id array is placed on the request as the same array
        /// reference, without copying, sorting or removing duplicates. A null or empty array is
        /// passed through as is, and what comes back for it is decided by the service.
        /// </summary>
        public Business[] GetBusinessList(int[] businessIds)
        {
            // The result is declared as Business[], so this call uses the array form of
            // BusinessConverter.FromServices85, which maps the whole response array in one call
            // instead of item by item.
            Business[] functionReturnValue = ZenreTix.Services85.Converters.BusinessConverter.FromServices85(this.Execute<ZenreTix.Services85.Wcf.WcfListService.GetBusinessListRequest, ZenreTix.Services85.Wcf.WcfListService.GetBusinessListResponse>(delegate (ZenreTix.Services85.Wcf.WcfListService.GetBusinessListRequest request)
            {
                request.BusinessIds = businessIds;
            }, delegate (ZenreTix.Services85.Wcf.IWcfListService service, ZenreTix.Services85.Wcf.WcfListService.GetBusinessListRequest request)
            {
                return service.GetBusinessList(request);
            }).Response);
            return functionReturnValue;
        }
        /// <summary>
        /// Unlike GetBusinessList, this sends a request with no fields set, so the set of
        /// businesses returned is chosen entirely by the service.
        /// </summary>
        public Business[] GetBusinesses()
        {
            Business[] functionReturnValue = ZenreTix.Services85.Converters.BusinessConverter.FromServices85(this.Execute<ZenreTix.Services85.Wcf.WcfListService.GetBusinessesRequest, ZenreTix.Services85.Wcf.WcfListService.GetBusinessesResponse>(delegate (ZenreTix.Services85.Wcf.WcfListService.GetBusinessesRequest request)
            {

            }, delegate (ZenreTix.Services85.Wcf.IWcfListService service, ZenreTix.Services85.Wcf.WcfListService.GetBusinessesRequest request)
            {
                return service.GetBusinesses(request);
            }).Response);
            return functionReturnValue;
        }
        /// <summary>
        /// Same single-id pattern as GetBusiness, mapped through CategoryConverter. Each operation
        /// has its own request and response classes, so changing the entity kind means changing the
        /// type pair, the service call and the converter together.
        /// </summary>
        public Category GetCategory(int categoryId)
        {
            Category functionReturnValue = ZenreTix.Services85.Converters.CategoryConverter.FromServices85(this.Execute<ZenreTix.Services85.Wcf.WcfListService.GetCategoryRequest, ZenreTix.Services85.Wcf.WcfListService.GetCategoryResponse>(delegate (ZenreTix.Services85.Wcf.WcfListService.GetCategoryRequest request)
            {
                request.CategoryId = categoryId;
            }, delegate (ZenreTix.Services85.Wcf.IWcfListService service, ZenreTix.Services85.Wcf.WcfListService.GetCategoryRequest request)
            {
                return service.GetCategory(request);
            }).Response);
            return functionReturnValue;
        }
        /// <summary>
        /// Category ids are forwarded as the caller's array reference. A caller that modifies the
        /// array afterwards is changing the same array the request holds.
        /// </summary>
        public Category[] GetCategoryList(int[] categoryIds)
        {
            Category[] functionReturnValue = ZenreTix.Services85.Converters.CategoryConverter.FromServices85(this.Execute<ZenreTix.Services85.Wcf.WcfListService.GetCategoryListRequest, ZenreTix.Services85.Wcf.WcfListService.GetCategoryListResponse>(delegate (ZenreTix.Services85.Wcf.WcfListService.GetCategoryListRequest request)
            {
                request.CategoryIds = categoryIds;
            }, delegate (ZenreTix.Services85.Wcf.IWcfListService service, ZenreTix.Services85.Wcf.WcfListService.GetCategoryListRequest request)
            {
                return service.GetCategoryList(request);
            }).Response);
            return functionReturnValue;
        }
        /// <summary>
        /// Empty request delegate: the service alone decides which categories make up the full
        /// list.
        /// </summary>
        public Category[] GetCategories()
        {
            Category[] functionReturnValue = ZenreTix.Services85.Converters.CategoryConverter.FromServices85(this.Execute<ZenreTix.Services85.Wcf.WcfListService.GetCategoriesRequest, ZenreTix.Services85.Wcf.WcfListService.GetCategoriesResponse>(delegate (ZenreTix.Services85.Wcf.WcfListService.GetCategoriesRequest request)
            {

            }, delegate (ZenreTix.Services85.Wcf.IWcfListService service, ZenreTix.Services85.Wcf.WcfListService.GetCategoriesRequest request)
            {
                return service.GetCategories(request);
            }).Response);
            return functionReturnValue;
        }
        /// <summary>
        /// Single-id competitor lookup, converted through CompetitorConverter in the same way as
        /// the business and category lookups above.
        /// </summary>
        public Competitor GetCompetitor(int competitorId)
        {
            Competitor functionReturnValue = ZenreTix.Services85.Converters.CompetitorConverter.FromServices85(this.Execute<ZenreTix.Services85.Wcf.WcfListService.GetCompetitorRequest, ZenreTix.Services85.Wcf.WcfListService.GetCompetitorResponse>(delegate (ZenreTix.Services85.Wcf.WcfListService.GetCompetitorRequest request)
            {
                request.CompetitorId = competitorId;
            }, delegate (ZenreTix.Services85.Wcf.IWcfListService service, ZenreTix.Services85.Wcf.WcfListService.GetCompetitorRequest request)
            {
                return service.GetCompetitor(request);
            }).Response);
            return functionReturnValue;
        }
        /// <summary>
        /// Passes the competitor id array straight onto the request; duplicates or unknown ids are
        /// not filtered here.
        /// </summary>
        public Competitor[] GetCompetitorList(int[] competitorIds)
        {
            Competitor[] functionReturnValue = ZenreTix.Services85.Converters.CompetitorConverter.FromServices85(this.Execute<ZenreTix.Services85.Wcf.WcfListService.GetCompetitorListRequest, ZenreTix.Services85.Wcf.WcfListService.GetCompetitorListResponse>(delegate (ZenreTix.Services85.Wcf.WcfListService.GetCompetitorListRequest request)
            {
                request.CompetitorIds = competitorIds;
            }, delegate (ZenreTix.Services85.Wcf.IWcfListService service, ZenreTix.Services85.Wcf.WcfListService.GetCompetitorListRequest request)
            {
                return service.GetCompetitorList(request);
            }).Response);
            return functionReturnValue;
        }
        /// <summary>
        /// Sends a request with no fields set; the returned array is whatever the service considers
        /// the full competitor list, mapped by the array form of CompetitorConverter.
        /// </summary>
        public Competitor[] GetCompetitors()
        {
            Competitor[] functionReturnValue = ZenreTix.Services85.Converters.CompetitorConverter.FromServices85(this.Execute<ZenreTix.Services85.Wcf.WcfListService.GetCompetitorsRequest, ZenreTix.Services85.Wcf.WcfListService.GetCompetitorsResponse>(delegate (ZenreTix.Services85.Wcf.WcfListService.GetCompetitorsRequest request)
            {

            }, delegate (ZenreTix.Services85.Wcf.IWcfListService service, ZenreTix.Services85.Wcf.WcfListService.GetCompetitorsRequest request)
            {
                return service.GetCompetitors(request);
            }).Response);
            return functionReturnValue;
        }
        /// <summary>
        /// Country lookup by id; unlike businesses and categories, countries also have save and
        /// create-default operations below.
        /// </summary>
        public Country GetCountry(int countryId)
        {
            Country functionReturnValue = ZenreTix.Services85.Converters.CountryConverter.FromServices85(this.Execute<ZenreTix.Services85.Wcf.WcfListService.GetCountryRequest, ZenreTix.Services85.Wcf.WcfListService.GetCountryResponse>(delegate (ZenreTix.Services85.Wcf.WcfListService.GetCountryRequest request)
            {
                request.CountryId = countryId;
            }, delegate (ZenreTix.Services85.Wcf.IWcfListService service, ZenreTix.Services85.Wcf.WcfListService.GetCountryRequest request)
            {
                return service.GetCountry(request);
            }).Response);
            return functionReturnValue;
        }
        /// <summary>
        /// Same save round trip as SaveRelationDefinitionEntity: the country is converted with
        /// CountryConverter.ToServices85 inside the request delegate, and the returned Country is
        /// converted from the service's reply. Use the returned object after saving.
        /// </summary>
        public Country SaveCountry(Country country)
        {
            Country functionReturnValue = ZenreTix.Services85.Converters.CountryConverter.FromServices85(this.Execute<ZenreTix.Services85.Wcf.WcfListService.SaveCountryRequest, ZenreTix.Services85.Wcf.WcfListService.SaveCountryResponse>(delegate (ZenreTix.Services85.Wcf.WcfListService.SaveCountryRequest request)
            {
                request.Country = ZenreTix.Services85.Converters.CountryConverter.ToServices85(country);
            }, delegate (ZenreTix.Services85.Wcf.IWcfListService service, ZenreTix.Services85.Wcf.WcfListService.SaveCountryRequest request)
            {
                return service.SaveCountry(request);
            }).Response);
            return functionReturnValue;
        }
        /// <summary>
        /// Gets a default country from the service with an empty request. This is one way to obtain
        /// a starting object, whose result would then be edited and passed to SaveCountry.
        /// </summary>
        public Country CreateDefaultCountry()
        {
            Country functionReturnValue = ZenreTix.Services85.Converters.CountryConverter.FromServices85(this.Execute<ZenreTix.Services85.Wcf.WcfListService.CreateDefaultCountryRequest, ZenreTix.Services85.Wcf.WcfListService.CreateDefaultCountryResponse>(delegate (ZenreTix.Services85.Wcf.WcfListService.CreateDefaultCountryRequest request)
            {

            }, delegate (ZenreTix.Services85.Wcf.IWcfListService service, ZenreTix.Services85.Wcf.WcfListService.CreateDefaultCountryRequest request)
            {
                return service.CreateDefaultCountry(request);
            }).Response);
            return functionReturnValue;
        }
        /// <summary>
        /// Batch lookup of countries by id, forwarding the array reference unchanged.
        /// </summary>
        public Country[] GetCountryList(int[] countryIds)
        {
            Country[] functionReturnValue = ZenreTix.Services85.Converters.CountryConverter.FromServices85(this.Execute<ZenreTix.Services85.Wcf.WcfListService.GetCountryListRequest, ZenreTix.Services85.Wcf.WcfListService.GetCountryListResponse>(delegate (ZenreTix.Services85.Wcf.WcfListService.GetCountryListRequest request)
            {
                request.CountryIds = countryIds;
            }, delegate (ZenreTix.Services85.Wcf.IWcfListService service, ZenreTix.Services85.Wcf.WcfListService.GetCountryListRequest request)
            {
                return service.GetCountryList(request);
            }).Response);
            return functionReturnValue;
        }
        /// <summary>
        /// GetCountries sends no fields, while GetAllCountries below sends an IncludeDeleted flag.
        /// How the two result sets differ is decided by the service, not by this class.
        /// </summary>
        public Country[] GetCountries()
        {
            Country[] functionReturnValue = ZenreTix.Services85.Converters.CountryConverter.FromServices85(this.Execute<ZenreTix.Services85.Wcf.WcfListService.GetCountriesRequest, ZenreTix.Services85.Wcf.WcfListService.GetCountriesResponse>(delegate (ZenreTix.Services85.Wcf.WcfListService.GetCountriesRequest request)
            {

            }, delegate (ZenreTix.Services85.Wcf.IWcfListService service, ZenreTix.Services85.Wcf.WcfListService.GetCountriesRequest request)
            {
                return service.GetCountries(request);
            }).Response);
            return functionReturnValue;
        }
        /// <summary>
        /// The only list method here that takes a filter flag instead of ids. For example,
        /// GetAllCountries(true) sets IncludeDeleted to true on the request, and the service
        /// applies it.
        /// </summary>
        public Country[] GetAllCountries(bool includeDeleted)
        {
            Country[] functionReturnValue = ZenreTix.Services85.Converters.CountryConverter.FromServices85(this.Execute<ZenreTix.Services85.Wcf.WcfListService.GetAllCountriesRequest, ZenreTix.Services85.Wcf.WcfListService.GetAllCountriesResponse>(delegate (ZenreTix.Services85.Wcf.WcfListService.GetAllCountriesRequest request)
            {
                request.IncludeDeleted = includeDeleted;
            }, delegate (ZenreTix.Services85.Wcf.IWcfListService service, ZenreTix.Services85.Wcf.WcfListService.GetAllCountriesRequest request)
            {
                return service.GetAllCountries(request);
            }).Response);
            return functionReturnValue;
        }
        /// <summary>
        /// Lookup of one Credited item by id through CreditedConverter; the same pattern as the
        /// other single-id getters.
        /// </summary>
        public Credited GetCredited(int creditedId)
        {
            Credited functionReturnValue = ZenreTix.Services85.Converters.CreditedConverter.FromServices85(this.Execute<ZenreTix.Services85.Wcf.WcfListService.GetCreditedRequest, ZenreTix.Services85.Wcf.WcfListService.GetCreditedResponse>(delegate (ZenreTix.Services85.Wcf.WcfListService.GetCreditedRequest request)
            {
                request.CreditedId = creditedId;
            }, delegate (ZenreTix.Services85.Wcf.IWcfListService service, ZenreTix.Services85.Wcf.WcfListService.GetCreditedRequest request)
            {
                return service.GetCredited(request);
            }).Response);
            return functionReturnValue;
        }
        /// <summary>
        /// Batch Credited lookup; the id array is assigned to CreditedIds without copying.
        /// </summary>
        public Credited[] GetCreditedList(int[] creditedIds)
        {
            Credited[] functionReturnValue = ZenreTix.Services85.Converters.CreditedConverter.FromServices85(this.Execute<ZenreTix.Services85.Wcf.WcfListService.GetCreditedListRequest, ZenreTix.Services85.Wcf.WcfListService.GetCreditedListResponse>(delegate (ZenreTix.Services85.Wcf.WcfListService.GetCreditedListRequest request)
            {
                request.CreditedIds = creditedIds;
            }, delegate (ZenreTix.Services85.Wcf.IWcfListService service, ZenreTix.Services85.Wcf.WcfListService.GetCreditedListRequest request)
            {
                return service.GetCreditedList(request);
            }).Response);
            return functionReturnValue;
        }
        /// <summary>
        /// Empty-request list of all Credited items, converted with the array form of
        /// CreditedConverter.
        /// </summary>
        public Credited[] GetCrediteds()
        {
            Credited[] functionReturnValue = ZenreTix.Services85.Converters.CreditedConverter.FromServices85(this.Execute<ZenreTix.Services85.Wcf.WcfListService.GetCreditedsRequest, ZenreTix.Services85.Wcf.WcfListService.GetCreditedsResponse>(delegate (ZenreTix.Services85.Wcf.WcfListService.GetCreditedsRequest request)
            {

            }, delegate (ZenreTix.Services85.Wcf.IWcfListService service, ZenreTix.Services85.Wcf.WcfListService.GetCreditedsRequest request)
            {
                return service.GetCrediteds(request);
            }).Response);
            return functionReturnValue;
        }
        /// <summary>
        /// Currency lookup by numeric id. ChangeCurrency below identifies currencies by string
        /// instead, so an id returned here cannot be passed to it directly.
        /// </summary>
        public Currency GetCurrency(int currencyId)
        {
            Currency functionReturnValue = ZenreTix.Services85.Converters.CurrencyConverter.FromServices85(this.Execute<ZenreTix.Services85.Wcf.WcfListService.GetCurrencyRequest, ZenreTix.Services85.Wcf.WcfListService.GetCurrencyResponse>(delegate (ZenreTix.Services85.Wcf.WcfListService.GetCurrencyRequest request)
            {
                request.CurrencyId = currencyId;
            }, delegate (ZenreTix.Services85.Wcf.IWcfListService service, ZenreTix.Services85.Wcf.WcfListService.GetCurrencyRequest request)
            {
                return service.GetCurrency(request);
            }).Response);
            return functionReturnValue;
        }
        /// <summary>
        /// GetOurCurrency, GetOwnerCompanysCurrency and GetBaseCurrency all send empty requests and
        /// differ only in the service operation they call. GetBaseCurrency returns a CurrencyEntity
        /// rather than a Currency.
        /// </summary>
        public Currency GetOurCurrency()
        {
            Currency functionReturnValue = ZenreTix.Services85.Converters.CurrencyConverter.FromServices85(this.Execute<ZenreTix.Services85.Wcf.WcfListService.GetOurCurrencyRequest, ZenreTix.Services85.Wcf.WcfListService.GetOurCurrencyResponse>(delegate (ZenreTix.Services85.Wcf.WcfListService.GetOurCurrencyRequest request)
            {

            }, delegate (ZenreTix.Services85.Wcf.IWcfListService service, ZenreTix.Services85.Wcf.WcfListService.GetOurCurrencyRequest request)
            {
                return service.GetOurCurrency(request);
            }).Response);
            return functionReturnValue;
        }
        /// <summary>
        /// This is the only method here whose result is not run through a converter: the Response
        /// member of ChangeCurrencyResponse is returned directly as a double. The currency strings
        /// are forwarded without validation or case changes, so their expected format, the rate and
        /// any rounding are whatever the service applies. For example, an amount of 100 comes back
        /// as the service's converted figure with no further arithmetic here.
        /// </summary>
        public double ChangeCurrency(double amount, string fromCurrency, string toCurrency)
        {
            // No converter call wraps this Execute, which is why the closing .Response sits
            // directly on the Execute result instead of being passed into FromServices85.
            double functionReturnValue = this.Execute<ZenreTix.Services85.Wcf.WcfListService.ChangeCurrencyRequest, ZenreTix.Services85.Wcf.WcfListService.ChangeCurrencyResponse>(delegate (ZenreTix.Services85.Wcf.WcfListService.ChangeCurrencyRequest request)
            {
                // Each argument maps one-to-one onto a request property, and nothing is defaulted
                // or normalized here. Because only these assignments fill the request, their order
                // does not matter.
                request.Amount = amount;
                request.FromCurrency = fromCurrency;
                request.ToCurrency = toCurrency;
            }, delegate (ZenreTix.Services85.Wcf.IWcfListService service, ZenreTix.Services85.Wcf.WcfListService.ChangeCurrencyRequest request)
            {
                return service.ChangeCurrency(request);
            }).Response;
            return functionReturnValue;
        }
        /// <summary>
        /// Another parameterless currency query. Its reply is mapped with CurrencyConverter, the
        /// same converter as GetCurrency, so the result has the same Currency shape.
        /// </summary>
        public Currency GetOwnerCompanysCurrency()
        {
            Currency functionReturnValue = ZenreTix.Services85.Converters.CurrencyConverter.FromServices85(this.Execute<ZenreTix.Services85.Wcf.WcfListService.GetOwnerCompanysCurrencyRequest, ZenreTix.Services85.Wcf.WcfListService.GetOwnerCompanysCurrencyResponse>(delegate (ZenreTix.Services85.Wcf.WcfListService.GetOwnerCompanysCurrencyRequest request)
            {

            }, delegate (ZenreTix.Services85.Wcf.IWcfListService service, ZenreTix.Services85.Wcf.WcfListService.GetOwnerCompanysCurrencyRequest request)
            {
                return service.GetOwnerCompanysCurrency(request);
            }).Response);
            return functionReturnValue;
        }
        /// <summary>
        /// Returns CurrencyEntity, a different type from Currency, via CurrencyEntityConverter. The
        /// id goes on CurrencyEntityId, so it refers to that entity kind and not to a Currency id.
        /// </summary>
        public CurrencyEntity GetCurrencyEntity(int currencyEntityId)
        {
            CurrencyEntity functionReturnValue = ZenreTix.Services85.Converters.CurrencyEntityConverter.FromServices85(this.Execute<ZenreTix.Services85.Wcf.WcfListService.GetCurrencyEntityRequest, ZenreTix.Services85.Wcf.WcfListService.GetCurrencyEntityResponse>(delegate (ZenreTix.Services85.Wcf.WcfListService.GetCurrencyEntityRequest request)
            {
                request.CurrencyEntityId = currencyEntityId;
            }, delegate (ZenreTix.Services85.Wcf.IWcfListService service, ZenreTix.Services85.Wcf.WcfListService.GetCurrencyEntityRequest request)
            {
                return service.GetCurrencyEntity(request);
            }).Response);
            return functionReturnValue;
        }
        /// <summary>
        /// Uses CurrencyEntityConverter rather than CurrencyConverter, so code that treats
        /// GetBaseCurrency like GetOurCurrency must handle the different return type.
        /// </summary>
        public CurrencyEntity GetBaseCurrency()
        {
            CurrencyEntity functionReturnValue = ZenreTix.Services85.Converters.CurrencyEntityConverter.FromServices85(this.Execute<ZenreTix.Services85.Wcf.WcfListService.GetBaseCurrencyRequest, ZenreTix.Services85.Wcf.WcfListService.GetBaseCurrencyResponse>(delegate (ZenreTix.Services85.Wcf.WcfListService.GetBaseCurrencyRequest request)
            {

            }, delegate (ZenreTix.Services85.Wcf.IWcfListService service, ZenreTix.Services85.Wcf.WcfListService.GetBaseCurrencyRequest request)
            {
                return service.GetBaseCurrency(request);
            }).Response);
            return functionReturnValue;
        }
        /// <summary>
        /// Single-id lookup of an amount class entity with its own converter. It shares the Execute
        /// pattern but no request or response types with the currency methods.
        /// </summary>
        public AmountClassEntity GetAmountClassEntity(int amountClassEntityId)
        {
            AmountClassEntity functionReturnValue = ZenreTix.Services85.Converters.AmountClassEntityConverter.FromServices85(this.Execute<ZenreTix.Services85.Wcf.WcfListService.GetAmountClassEntityRequest, ZenreTix.Services85.Wcf.WcfListService.GetAmountClassEntityResponse>(delegate (ZenreTix.Services85.Wcf.WcfListService.GetAmountClassEntityRequest request)
            {
                request.AmountClassEntityId = amountClassEntityId;
            }, delegate (ZenreTix.Services85.Wcf.IWcfListService service, ZenreTix.Services85.Wcf.WcfListService.GetAmountClassEntityRequest request)
            {
                return service.GetAmountClassEntity(request);
            }).Response);
            return functionReturnValue;
        }
        /// <summary>
        /// Batch form of GetCurrency: the currency id array is forwarded as given, and the reply is
        /// mapped with the array form of CurrencyConverter.
        /// </summary>
        public Currency[] GetCurrencyList(int[] currencyIds)
        {
            Currency[] functionReturnValue = ZenreTix.Services85.Converters.CurrencyConverter.FromServices85(this.Execute<ZenreTix.Services85.Wcf.WcfListService.GetCurrencyListRequest, ZenreTix.Services85.Wcf.WcfListService.GetCurrencyListResponse>(delegate (ZenreTix.Services85.Wcf.WcfListService.GetCurrencyListRequest request)
            {
                request.CurrencyIds = currencyIds;
            }, delegate (ZenreTix.Services85.Wcf.IWcfListService service, ZenreTix.Services85.Wcf.WcfListService.GetCurrencyListRequest request)
            {
                return service.GetCurrencyList(request);
            }).Response);
            // As in every converter-based method here, the mapped value is returned without
            // further checks, so a null or empty result reaches the caller exactly as the
            // converter produced it.
            return functionReturnValue;
        }

    }

}
