/*
 * Forwards lookup, list and save calls for relation definitions, businesses, categories,
 * competitors, countries, crediteds, currencies and amount classes to an IWcfListService and turns
 * each reply into a local model object. Every public method takes the same path through the
 * inherited Execute helper. The first lambda fills the request it receives from the method's
 * arguments, the second calls the matching service operation with that request, and the Response
 * value of what Execute returns goes to a converter's FromServices84. Save methods also run their
 * argument through ToServices84 before it enters the request. None of these methods reads or
 * writes fields of the class, so they can be called in any order.
 */
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services84.Wcf;

using ZenreTix.Services84.Converters;

namespace ZenreTix.CRM.Services.WcfProxy.Services84
{
    public partial class ListAgentWcfProxy : SoWcfClient<IWcfListService>, IListAgent
    {
        /// <summary>
        /// Asks the service for a relation definition filled with default values. The request
        /// carries no fields, so nothing from the caller shapes the result, and
        /// RelationDefinitionEntityConverter produces the local object.
        /// </summary>
        public RelationDefinitionEntity CreateDefaultRelationDefinitionEntity()
        {
            // Read inside out: Execute runs the two lambdas in turn, and the converter receives
            // only the .Response value of Execute's result, not the response wrapper itself.
            return RelationDefinitionEntityConverter.FromServices84(Execute<WcfListService.CreateDefaultRelationDefinitionEntityRequest, WcfListService.CreateDefaultRelationDefinitionEntityResponse>((WcfListService.CreateDefaultRelationDefinitionEntityRequest request) =>
            {
                // The request is left exactly as received, because this operation takes no
                // parameters, so returning at once is all the fill step needs to do.
                return;
            }, (IWcfListService service, WcfListService.CreateDefaultRelationDefinitionEntityRequest request) =>
            {
                return service.CreateDefaultRelationDefinitionEntity(request);
            }).Response);
        }

        /// <summary>
        /// Returns the converted object the service sends back, not the argument passed in, so
        /// callers that need values set during the save must use the return value.
        /// </summary>
        public RelationDefinitionEntity SaveRelationDefinitionEntity(RelationDefinitionEntity relationDefinitionEntity)
        {
            // Conversion happens in both directions here: ToServices84 for the outgoing request
            // and FromServices84 for the reply.
            return RelationDefinitionEntityConverter.FromServices84(Execute<WcfListService.SaveRelationDefinitionEntityRequest, WcfListService.SaveRelationDefinitionEntityResponse>((WcfListService.SaveRelationDefinitionEntityRequest request) =>
            {
                // The request property holds the wire type rather than RelationDefinitionEntity,
                // so the argument has to be converted inside the fill lambda before it is
                // assigned.
                request.RelationDefinitionEntity = RelationDefinitionEntityConverter.ToServices84(relationDefinitionEntity);
                return;
            }, (IWcfListService service, WcfListService.SaveRelationDefinitionEntityRequest request) =>
            {
                return service.SaveRelationDefinitionEntity(request);
            }).Response);
        }

        /// <summary>
        /// Fetches one business by id. The id goes into the request unchanged, and nothing here
        /// checks for zero or negative values.
        /// </summary>
        public Business GetBusiness(int businessId)
        {
            return BusinessConverter.FromServices84(Execute<WcfListService.GetBusinessRequest, WcfListService.GetBusinessResponse>((WcfListService.GetBusinessRequest request) =>
            {
                request.BusinessId = businessId;
                return;
            }, (IWcfListService service, WcfListService.GetBusinessRequest request) =>
            {
                return service.GetBusiness(request);
            }).Response);
        }

        /// <summary>
        /// Fetches several businesses in one service call instead of one GetBusiness call per id.
        /// BusinessConverter.FromServices84 is used here in a form that returns a Business array.
        /// </summary>
        public Business[] GetBusinessList(int[] businessIds)
        {
            return BusinessConverter.FromServices84(Execute<WcfListService.GetBusinessListRequest, WcfListService.GetBusinessListResponse>((WcfListService.GetBusinessListRequest request) =>
            {
                // The caller's array is assigned by reference with no check for null, empty or
                // repeated ids, so those cases are passed on exactly as given.
                request.BusinessIds = businessIds;
                return;
            }, (IWcfListService service, WcfListService.GetBusinessListRequest request) =>
            {
                return service.GetBusinessList(request);
            }).Response);
        }

        /// <summary>
        /// Takes no ids and sends an empty request, so the set of businesses returned is determined
        /// entirely on the service side.
        /// </summary>
        public Business[] GetBusinesses()
        {
            return BusinessConverter.FromServices84(Execute<WcfListService.GetBusinessesRequest, WcfListService.GetBusinessesResponse>((WcfListService.GetBusinessesRequest request) =>
            {
                // With no arguments to copy, the fill step leaves the request untouched.
                return;
            }, (IWcfListService service, WcfListService.GetBusinessesRequest request) =>
            {
                return service.GetBusinesses(request);
            }).Response);
        }

        /// <summary>
        /// Same single-id pattern as GetBusiness, with CategoryConverter translating the reply.
        /// </summary>
        public Category GetCategory(int categoryId)
        {
            return CategoryConverter.FromServices84(Execute<WcfListService.GetCategoryRequest, WcfListService.GetCategoryResponse>((WcfListService.GetCategoryRequest request) =>
            {
                request.CategoryId = categoryId;
                return;
            }, (IWcfListService service, WcfListService.GetCategoryRequest request) =>
            {
                return service.GetCategory(request);
            }).Response);
        }

        /// <summary>
        /// Batch form of GetCategory. For example, ids {3, 5} become CategoryIds {3, 5} in the
        /// request without any reordering or filtering.
        /// </summary>
        public Category[] GetCategoryList(int[] categoryIds)
        {
            return CategoryConverter.FromServices84(Execute<WcfListService.GetCategoryListRequest, WcfListService.GetCategoryListResponse>((WcfListService.GetCategoryListRequest request) =>
            {
                request.CategoryIds = categoryIds;
                return;
            }, (IWcfListService service, WcfListService.GetCategoryListRequest request) =>
            {
                return service.GetCategoryList(request);
            }).Response);
        }

        /// <summary>
        /// The empty fill lambda means the request carries no filter, unlike GetCategory and
        /// GetCategoryList.
        /// </summary>
        public Category[] GetCategories()
        {
            return CategoryConverter.FromServices84(Execute<WcfListService.GetCategoriesRequest, WcfListService.GetCategoriesResponse>((WcfListService.GetCategoriesRequest request) =>
            {
                return;
            }, (IWcfListService service, WcfListService.GetCategoriesRequest request) =>
            {
                return service.GetCategories(request);
            }).Response);
        }

        /// <summary>
        /// Single-id competitor lookup, following the same request, call and convert sequence as
        /// the other Get methods.
        /// </summary>
        public Competitor GetCompetitor(int competitorId)
        {
            return CompetitorConverter.FromServices84(Execute<WcfListService.GetCompetitorRequest, WcfListService.GetCompetitorResponse>((WcfListService.GetCompetitorRequest request) =>
            {
                request.CompetitorId = competitorId;
                return;
            }, (IWcfListService service, WcfListService.GetCompetitorRequest request) =>
            {
                return service.GetCompetitor(request);
            }).Response);
        }

        /// <summary>
        /// The competitor id array is placed into the request as is; an empty array is not
        /// short-circuited locally.
        /// </summary>
        public Competitor[] GetCompetitorList(int[] competitorIds)
        {
            return CompetitorConverter.FromServices84(Execute<WcfListService.GetCompetitorListRequest, WcfListService.GetCompetitorListResponse>((WcfListService.GetCompetitorListRequest request) =>
            {
                request.CompetitorIds = competitorIds;
                return;
            }, (IWcfListService service, WcfListService.GetCompetitorListRequest request) =>
            {
                return service.GetCompetitorList(request);
            }).Response);
        }

        /// <summary>
        /// Parameterless competitor listing with an empty request.
        /// </summary>
        public Competitor[] GetCompetitors()
        {
            return CompetitorConverter.FromServices84(Execute<WcfListService.GetCompetitorsRequest, WcfListService.GetCompetitorsResponse>((WcfListService.GetCompetitorsRequest request) =>
            {
                return;
            }, (IWcfListService service, WcfListService.GetCompetitorsRequest request) =>
            {
                return service.GetCompetitors(request);
            }).Response);
        }

        /// <summary>
        /// Single-id country lookup converted with CountryConverter.
        /// </summary>
        public Country GetCountry(int countryId)
        {
            return CountryConverter.FromServices84(Execute<WcfListService.GetCountryRequest, WcfListService.GetCountryResponse>((WcfListService.GetCountryRequest request) =>
            {
                request.CountryId = countryId;
                return;
            }, (IWcfListService service, WcfListService.GetCountryRequest request) =>
            {
                return service.GetCountry(request);
            }).Response);
        }

        /// <summary>
        /// Saves a country and returns the converted reply, which may differ from the argument.
        /// CountryConverter.ToServices84 must run before the value is placed in the request.
        /// </summary>
        public Country SaveCountry(Country country)
        {
            return CountryConverter.FromServices84(Execute<WcfListService.SaveCountryRequest, WcfListService.SaveCountryResponse>((WcfListService.SaveCountryRequest request) =>
            {
                request.Country = CountryConverter.ToServices84(country);
                return;
            }, (IWcfListService service, WcfListService.SaveCountryRequest request) =>
            {
                return service.SaveCountry(request);
            }).Response);
        }

        /// <summary>
        /// Returns a Country built from the service's defaults. Its type matches SaveCountry's
        /// parameter, so a caller can fill it in and pass it straight to SaveCountry.
        /// </summary>
        public Country CreateDefaultCountry()
        {
            return CountryConverter.FromServices84(Execute<WcfListService.CreateDefaultCountryRequest, WcfListService.CreateDefaultCountryResponse>((WcfListService.CreateDefaultCountryRequest request) =>
            {
                return;
            }, (IWcfListService service, WcfListService.CreateDefaultCountryRequest request) =>
            {
                return service.CreateDefaultCountry(request);
            }).Response);
        }

        /// <summary>
        /// Batch country lookup; the ids are passed unchanged in CountryIds.
        /// </summary>
        public Country[] GetCountryList(int[] countryIds)
        {
            return CountryConverter.FromServices84(Execute<WcfListService.GetCountryListRequest, WcfListService.GetCountryListResponse>((WcfListService.GetCountryListRequest request) =>
            {
                request.CountryIds = countryIds;
                return;
            }, (IWcfListService service, WcfListService.GetCountryListRequest request) =>
            {
                return service.GetCountryList(request);
            }).Response);
        }

        /// <summary>
        /// Sends an empty request, so no includeDeleted value is set, in contrast to
        /// GetAllCountries.
        /// </summary>
        public Country[] GetCountries()
        {
            return CountryConverter.FromServices84(Execute<WcfListService.GetCountriesRequest, WcfListService.GetCountriesResponse>((WcfListService.GetCountriesRequest request) =>
            {
                return;
            }, (IWcfListService service, WcfListService.GetCountriesRequest request) =>
            {
                return service.GetCountries(request);
            }).Response);
        }

        /// <summary>
        /// The only country query here that takes a flag. The caller's includeDeleted value is the
        /// only field set on the request.
        /// </summary>
        public Country[] GetAllCountries(bool includeDeleted)
        {
            return CountryConverter.FromServices84(Execute<WcfListService.GetAllCountriesRequest, WcfListService.GetAllCountriesResponse>((WcfListService.GetAllCountriesRequest request) =>
            {
                // Copying the flag in the fill lambda is what lets the service lambda see it,
                // since the service call receives nothing but the request.
                request.IncludeDeleted = includeDeleted;
                return;
            }, (IWcfListService service, WcfListService.GetAllCountriesRequest request) =>
            {
                return service.GetAllCountries(request);
            }).Response);
        }

        /// <summary>
        /// Single-id lookup for Credited, converted with CreditedConverter.
        /// </summary>
        public Credited GetCredited(int creditedId)
        {
            return CreditedConverter.FromServices84(Execute<WcfListService.GetCreditedRequest, WcfListService.GetCreditedResponse>((WcfListService.GetCreditedRequest request) =>
            {
                request.CreditedId = creditedId;
                return;
            }, (IWcfListService service, WcfListService.GetCreditedRequest request) =>
            {
                return service.GetCredited(request);
            }).Response);
        }

        /// <summary>
        /// Batch Credited lookup; the array reference goes into CreditedIds unchanged.
        /// </summary>
        public Credited[] GetCreditedList(int[] creditedIds)
        {
            return CreditedConverter.FromServices84(Execute<WcfListService.GetCreditedListRequest, WcfListService.GetCreditedListResponse>((WcfListService.GetCreditedListRequest request) =>
            {
                request.CreditedIds = creditedIds;
                return;
            }, (IWcfListService service, WcfListService.GetCreditedListRequest request) =>
            {
                return service.GetCreditedList(request);
            }).Response);
        }

        /// <summary>
        /// Parameterless listing of every Credited the service returns, sent with an empty request.
        /// </summary>
        public Credited[] GetCrediteds()
        {
            return CreditedConverter.FromServices84(Execute<WcfListService.GetCreditedsRequest, WcfListService.GetCreditedsResponse>((WcfListService.GetCreditedsRequest request) =>
            {
                return;
            }, (IWcfListService service, WcfListService.GetCreditedsRequest request) =>
            {
                return service.GetCrediteds(request);
            }).Response);
        }

        /// <summary>
        /// Single-id currency lookup returning the Currency type, not CurrencyEntity.
        /// </summary>
        public Currency GetCurrency(int currencyId)
        {
            return CurrencyConverter.FromServices84(Execute<WcfListService.GetCurrencyRequest, WcfListService.GetCurrencyResponse>((WcfListService.GetCurrencyRequest request) =>
            {
                request.CurrencyId = currencyId;
                return;
            }, (IWcfListService service, WcfListService.GetCurrencyRequest request) =>
            {
                return service.GetCurrency(request);
            }).Response);
        }

        /// <summary>
        /// GetOurCurrency and GetOwnerCompanysCurrency both send empty requests and convert with
        /// CurrencyConverter. In this code they differ only in which service operation is called.
        /// </summary>
        public Currency GetOurCurrency()
        {
            return CurrencyConverter.FromServices84(Execute<WcfListService.GetOurCurrencyRequest, WcfListService.GetOurCurrencyResponse>((WcfListService.GetOurCurrencyRequest request) =>
            {
                return;
            }, (IWcfListService service, WcfListService.GetOurCurrencyRequest request) =>
            {
                return service.GetOurCurrency(request);
            }).Response);
        }

        /// <summary>
        /// The only method here without a converter: the response's Response value is returned
        /// directly as a double. The currency strings are not validated locally, so null or unknown
        /// values are sent as given.
        /// </summary>
        public double ChangeCurrency(double amount, string fromCurrency, string toCurrency)
        {
            // Because no converter wraps this Execute call, the element type of Response must
            // already be double for the return statement to compile.
            return Execute<WcfListService.ChangeCurrencyRequest, WcfListService.ChangeCurrencyResponse>((WcfListService.ChangeCurrencyRequest request) =>
            {
                // All three values must be on the request before the service lambda runs, since
                // the request is all it receives. For example, amount 100, from "EUR" and to "USD"
                // yield a request with exactly those three fields.
                request.Amount = amount;
                request.FromCurrency = fromCurrency;
                request.ToCurrency = toCurrency;
                return;
            }, (IWcfListService service, WcfListService.ChangeCurrencyRequest request) =>
            {
                return service.ChangeCurrency(request);
            }).Response;
        }

        /// <summary>
        /// Empty-request currency query, converted with CurrencyConverter like GetOurCurrency.
        /// </summary>
        public Currency GetOwnerCompanysCurrency()
        {
            return CurrencyConverter.FromServices84(Execute<WcfListService.GetOwnerCompanysCurrencyRequest, WcfListService.GetOwnerCompanysCurrencyResponse>((WcfListService.GetOwnerCompanysCurrencyRequest request) =>
            {
                return;
            }, (IWcfListService service, WcfListService.GetOwnerCompanysCurrencyRequest request) =>
            {
                return service.GetOwnerCompanysCurrency(request);
            }).Response);
        }

        /// <summary>
        /// Returns a CurrencyEntity, a type distinct from Currency, so CurrencyEntityConverter is
        /// used instead of CurrencyConverter.
        /// </summary>
        public CurrencyEntity GetCurrencyEntity(int currencyEntityId)
        {
            return CurrencyEntityConverter.FromServices84(Execute<WcfListService.GetCurrencyEntityRequest, WcfListService.GetCurrencyEntityResponse>((WcfListService.GetCurrencyEntityRequest request) =>
            {
                request.CurrencyEntityId = currencyEntityId;
                return;
            }, (IWcfListService service, WcfListService.GetCurrencyEntityRequest request) =>
            {
                return service.GetCurrencyEntity(request);
            }).Response);
        }

        /// <summary>
        /// Also yields a CurrencyEntity rather than a Currency, unlike GetOurCurrency and
        /// GetOwnerCompanysCurrency, even though all three send empty requests.
        /// </summary>
        public CurrencyEntity GetBaseCurrency()
        {
            return CurrencyEntityConverter.FromServices84(Execute<WcfListService.GetBaseCurrencyRequest, WcfListService.GetBaseCurrencyResponse>((WcfListService.GetBaseCurrencyRequest request) =>
            {
                return;
            }, (IWcfListService service, WcfListService.GetBaseCurrencyRequest request) =>
            {
                return service.GetBaseCurrency(request);
            }).Response);
        }

        /// <summary>
        /// Single-id lookup for AmountClassEntity, with AmountClassEntityConverter handling the
        /// reply.
        /// </summary>
        public AmountClassEntity GetAmountClassEntity(int amountClassEntityId)
        {
            return AmountClassEntityConverter.FromServices84(Execute<WcfListService.GetAmountClassEntityRequest, WcfListService.GetAmountClassEntityResponse>((WcfListService.GetAmountClassEntityRequest request) =>
            {
                request.AmountClassEntityId = amountClassEntityId;
                return;
            }, (IWcfListService service, WcfListService.GetAmountClassEntityRequest request) =>
            {
                return service.GetAmountClassEntity(request);
            }).Response);
        }

        /// <summary>
        /// Batch currency lookup that returns Currency objects, not CurrencyEntity, converted with
        /// the array form of CurrencyConverter.FromServices84.
        /// </summary>
        public Currency[] GetCurrencyList(int[] currencyIds)
        {
            return CurrencyConverter.FromServices84(Execute<WcfListService.GetCurrencyListRequest, WcfListService.GetCurrencyListResponse>((WcfListService.GetCurrencyListRequest request) =>
            {
                // The ids go straight into CurrencyIds, so null, empty or duplicate entries are
                // passed on unchanged.
                request.CurrencyIds = currencyIds;
                return;
            }, (IWcfListService service, WcfListService.GetCurrencyListRequest request) =>
            {
                return service.GetCurrencyList(request);
            }).Response);
        }
    }
}
