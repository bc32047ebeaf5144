/*
 * Forwards consent, country, credited, currency and customer-language list calls from IListAgent
 * to a remote IWcfListService. Each method hands the inherited Execute two lambdas: one copies the
 * caller's arguments onto a typed request, and the other invokes the matching service operation
 * with that request. The result is read from the response's Response property. Where that result
 * is an entity or an array, a Services88 converter's FromServices88 maps it to the local type.
 * Save methods also run ToServices88 on their argument before sending, so data is converted in
 * both directions.
 */
using WcfListService = ZenreTix.Services88.Wcf.WcfListService;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services88;
using ZenreTix.Services88.Wcf;
using ZenreTix.Util;

using Converter = ZenreTix.Services88.Converters;

namespace ZenreTix.CRM.Services.WcfProxy.Services88
{
    public partial class ListAgentWcfProxy : SoWcfClient<IWcfListService>, IListAgent
    {
          /// <summary>
          /// The response type is named only so Execute can be typed; nothing from it reaches the
          /// caller.
          /// </summary>
          public void SetEmarketingStrictMode(bool enable)
        {
            Execute<WcfListService.SetEmarketingStrictModeRequest, WcfListService.SetEmarketingStrictModeResponse>(
                 request => request.Enable = enable,
                (service, request) => service.SetEmarketingStrictMode(request));
        }
        /// <summary>
        /// The request lambda is empty because this operation takes no input.
        /// </summary>
        public bool GetEmarketingStrictMode()
        {
            // The bool is taken straight from Response with no converter, since it is already a
            // plain value.
            return Execute<WcfListService.GetEmarketingStrictModeRequest, WcfListService.GetEmarketingStrictModeResponse>(
                 request => { },
                (service, request) => service.GetEmarketingStrictMode(request)).Response;
        }

        /// <summary>
        /// The id array is passed on unchanged, and the array-returning
        /// ConsentPurposeConverter.FromServices88 maps whatever the service returns for it.
        /// </summary>
        public ConsentPurpose[] GetConsentPurposeList(int[] consentPurposeIds)
        {
            return Converter.ConsentPurposeConverter.FromServices88(Execute<WcfListService.GetConsentPurposeListRequest, WcfListService.GetConsentPurposeListResponse>(
                 request => request.ConsentPurposeIds = consentPurposeIds,
                (service, request) => service.GetConsentPurposeList(request)).Response);
        }

        /// <summary>
        /// Uses the same converter as GetConsentPurposeList, but sends no ids, so the request goes
        /// out with only its default field values.
        /// </summary>
        public ConsentPurpose[] GetConsentPurposes()
        {
            return Converter.ConsentPurposeConverter.FromServices88(Execute<WcfListService.GetConsentPurposesRequest, WcfListService.GetConsentPurposesResponse>(
                 request => { },
                (service, request) => service.GetConsentPurposes(request)).Response);
        }

        /// <summary>
        /// Only the single id is set on the request; the one ConsentSource returned is converted
        /// back to the local type.
        /// </summary>
        public ConsentSource GetConsentSource(int consentSourceId)
        {
            return Converter.ConsentSourceConverter.FromServices88(Execute<WcfListService.GetConsentSourceRequest, WcfListService.GetConsentSourceResponse>(
                 request => request.ConsentSourceId = consentSourceId,
                (service, request) => service.GetConsentSource(request)).Response);
        }

        /// <summary>
        /// The local ConsentSource is converted to its wire form for the request, and the entity in
        /// the response is converted back. The returned object, not the argument, therefore holds
        /// what the service sent back after saving.
        /// </summary>
        public ConsentSource SaveConsentSource(ConsentSource consentSource)
        {
            return Converter.ConsentSourceConverter.FromServices88(Execute<WcfListService.SaveConsentSourceRequest, WcfListService.SaveConsentSourceResponse>(
                 request => request.ConsentSource = Converter.ConsentSourceConverter.ToServices88(consentSource),
                (service, request) => service.SaveConsentSource(request)).Response);
        }

        /// <summary>
        /// Like GetConsentSources, this sends an empty request; the two differ only in which
        /// service operation the second lambda calls.
        /// </summary>
        public ConsentSource[] GetAllConsentSource()
        {
            return Converter.ConsentSourceConverter.FromServices88(Execute<WcfListService.GetAllConsentSourceRequest, WcfListService.GetAllConsentSourceResponse>(
                 request => { },
                (service, request) => service.GetAllConsentSource(request)).Response);
        }

        /// <summary>
        /// The id array goes out as given, with no filtering or de-duplication here.
        /// </summary>
        public ConsentSource[] GetConsentSourceList(int[] consentSourceIds)
        {
            return Converter.ConsentSourceConverter.FromServices88(Execute<WcfListService.GetConsentSourceListRequest, WcfListService.GetConsentSourceListResponse>(
                 request => request.ConsentSourceIds = consentSourceIds,
                (service, request) => service.GetConsentSourceList(request)).Response);
        }

        public ConsentSource[] GetConsentSources()
        {
            return Converter.ConsentSourceConverter.FromServices88(Execute<WcfListService.GetConsentSourcesRequest, WcfListService.GetConsentSourcesResponse>(
                 request => { },
                (service, request) => service.GetConsentSources(request)).Response);
        }

        /// <summary>
        /// Single lookup by id, mapped through CountryConverter.
        /// </summary>
        public Country GetCountry(int countryId)
        {
            return Converter.CountryConverter.FromServices88(Execute<WcfListService.GetCountryRequest, WcfListService.GetCountryResponse>(
                 request => request.CountryId = countryId,
                (service, request) => service.GetCountry(request)).Response);
        }

        /// <summary>
        /// Follows the same two-way conversion as SaveConsentSource: ToServices88 on the way out,
        /// and FromServices88 on the saved result.
        /// </summary>
        public Country SaveCountry(Country country)
        {
            return Converter.CountryConverter.FromServices88(Execute<WcfListService.SaveCountryRequest, WcfListService.SaveCountryResponse>(
                 request => request.Country = Converter.CountryConverter.ToServices88(country),
                (service, request) => service.SaveCountry(request)).Response);
        }

        /// <summary>
        /// No input is sent. The Country returned is whatever the service builds, and this method
        /// does not save it.
        /// </summary>
        public Country CreateDefaultCountry()
        {
            return Converter.CountryConverter.FromServices88(Execute<WcfListService.CreateDefaultCountryRequest, WcfListService.CreateDefaultCountryResponse>(
                 request => { },
                (service, request) => service.CreateDefaultCountry(request)).Response);
        }

        /// <summary>
        /// The ids are forwarded unchanged, and the resulting array is mapped with
        /// CountryConverter.
        /// </summary>
        public Country[] GetCountryList(int[] countryIds)
        {
            return Converter.CountryConverter.FromServices88(Execute<WcfListService.GetCountryListRequest, WcfListService.GetCountryListResponse>(
                 request => request.CountryIds = countryIds,
                (service, request) => service.GetCountryList(request)).Response);
        }

        /// <summary>
        /// Unlike GetAllCountries, this request carries no includeDeleted flag.
        /// </summary>
        public Country[] GetCountries()
        {
            return Converter.CountryConverter.FromServices88(Execute<WcfListService.GetCountriesRequest, WcfListService.GetCountriesResponse>(
                 request => { },
                (service, request) => service.GetCountries(request)).Response);
        }

        /// <summary>
        /// The flag is copied onto the request as is. For example, passing true sets IncludeDeleted
        /// = true, and the filtering is left to the service.
        /// </summary>
        public Country[] GetAllCountries(bool includeDeleted)
        {
            return Converter.CountryConverter.FromServices88(Execute<WcfListService.GetAllCountriesRequest, WcfListService.GetAllCountriesResponse>(
                 request => request.IncludeDeleted = includeDeleted,
                (service, request) => service.GetAllCountries(request)).Response);
        }

        /// <summary>
        /// Credited lookups follow the same single, list and all pattern as countries, all mapped
        /// with CreditedConverter.
        /// </summary>
        public Credited GetCredited(int creditedId)
        {
            return Converter.CreditedConverter.FromServices88(Execute<WcfListService.GetCreditedRequest, WcfListService.GetCreditedResponse>(
                 request => request.CreditedId = creditedId,
                (service, request) => service.GetCredited(request)).Response);
        }

        /// <summary>
        /// Ids go out in the order the caller gave them.
        /// </summary>
        public Credited[] GetCreditedList(int[] creditedIds)
        {
            return Converter.CreditedConverter.FromServices88(Execute<WcfListService.GetCreditedListRequest, WcfListService.GetCreditedListResponse>(
                 request => request.CreditedIds = creditedIds,
                (service, request) => service.GetCreditedList(request)).Response);
        }

        /// <summary>
        /// Empty request; the result array is converted as a whole by CreditedConverter.
        /// </summary>
        public Credited[] GetCrediteds()
        {
            return Converter.CreditedConverter.FromServices88(Execute<WcfListService.GetCreditedsRequest, WcfListService.GetCreditedsResponse>(
                 request => { },
                (service, request) => service.GetCrediteds(request)).Response);
        }

        /// <summary>
        /// Returns the Currency type through CurrencyConverter. GetCurrencyEntity is a separate
        /// operation that returns CurrencyEntity.
        /// </summary>
        public Currency GetCurrency(int currencyId)
        {
            return Converter.CurrencyConverter.FromServices88(Execute<WcfListService.GetCurrencyRequest, WcfListService.GetCurrencyResponse>(
                 request => request.CurrencyId = currencyId,
                (service, request) => service.GetCurrency(request)).Response);
        }

        /// <summary>
        /// No input; the service decides which currency is returned.
        /// </summary>
        public Currency GetOurCurrency()
        {
            return Converter.CurrencyConverter.FromServices88(Execute<WcfListService.GetOurCurrencyRequest, WcfListService.GetOurCurrencyResponse>(
                 request => { },
                (service, request) => service.GetOurCurrency(request)).Response);
        }

        /// <summary>
        /// Currencies are named by strings here, not ids, and the double in Response is returned
        /// without conversion or rounding. For example, ChangeCurrency(100, a, b) sends Amount =
        /// 100 and returns the service's double unchanged.
        /// </summary>
        public double ChangeCurrency(double amount, string fromCurrency, string toCurrency)
        {
            return Execute<WcfListService.ChangeCurrencyRequest, WcfListService.ChangeCurrencyResponse>(
                 request =>
                 {
                     // All three fields are set inside this one block lambda. A field left out
                     // would reach the service with its default value, such as a null currency
                     // name.
                     request.Amount = amount;
                     request.FromCurrency = fromCurrency;
                     request.ToCurrency = toCurrency;
                 },
                (service, request) => service.ChangeCurrency(request)).Response;
        }

        /// <summary>
        /// Another parameterless currency lookup. It is mapped with CurrencyConverter, so it yields
        /// Currency rather than CurrencyEntity.
        /// </summary>
        public Currency GetOwnerCompanysCurrency()
        {
            return Converter.CurrencyConverter.FromServices88(Execute<WcfListService.GetOwnerCompanysCurrencyRequest, WcfListService.GetOwnerCompanysCurrencyResponse>(
                 request => { },
                (service, request) => service.GetOwnerCompanysCurrency(request)).Response);
        }

        /// <summary>
        /// Uses CurrencyEntityConverter, because the service returns the entity form, not the
        /// Currency form used by GetCurrency.
        /// </summary>
        public CurrencyEntity GetCurrencyEntity(int currencyEntityId)
        {
            return Converter.CurrencyEntityConverter.FromServices88(Execute<WcfListService.GetCurrencyEntityRequest, WcfListService.GetCurrencyEntityResponse>(
                 request => request.CurrencyEntityId = currencyEntityId,
                (service, request) => service.GetCurrencyEntity(request)).Response);
        }

        /// <summary>
        /// Returns CurrencyEntity, unlike GetOurCurrency and GetOwnerCompanysCurrency, which both
        /// return Currency.
        /// </summary>
        public CurrencyEntity GetBaseCurrency()
        {
            return Converter.CurrencyEntityConverter.FromServices88(Execute<WcfListService.GetBaseCurrencyRequest, WcfListService.GetBaseCurrencyResponse>(
                 request => { },
                (service, request) => service.GetBaseCurrency(request)).Response);
        }

        /// <summary>
        /// Returns Currency[] by ids. Callers needing the entity form must use GetAllCurrencies
        /// instead.
        /// </summary>
        public Currency[] GetCurrencyList(int[] currencyIds)
        {
            return Converter.CurrencyConverter.FromServices88(Execute<WcfListService.GetCurrencyListRequest, WcfListService.GetCurrencyListResponse>(
                 request => request.CurrencyIds = currencyIds,
                (service, request) => service.GetCurrencyList(request)).Response);
        }

        /// <summary>
        /// Returns Currency[] through CurrencyConverter, with no includeDeleted option.
        /// </summary>
        public Currency[] GetCurrencies()
        {
            return Converter.CurrencyConverter.FromServices88(Execute<WcfListService.GetCurrenciesRequest, WcfListService.GetCurrenciesResponse>(
                 request => { },
                (service, request) => service.GetCurrencies(request)).Response);
        }

        /// <summary>
        /// Returns CurrencyEntity[], not Currency[], so its converter differs from GetCurrencies
        /// even though both list currencies; includeDeleted is forwarded unchanged.
        /// </summary>
        public CurrencyEntity[] GetAllCurrencies(bool includeDeleted)
        {
            return Converter.CurrencyEntityConverter.FromServices88(Execute<WcfListService.GetAllCurrenciesRequest, WcfListService.GetAllCurrenciesResponse>(
                 request => request.IncludeDeleted = includeDeleted,
                (service, request) => service.GetAllCurrencies(request)).Response);
        }

        /// <summary>
        /// Single lookup by id, mapped through CustomerLanguageConverter.
        /// </summary>
        public CustomerLanguage GetCustomerLanguage(int customerLanguageId)
        {
            return Converter.CustomerLanguageConverter.FromServices88(Execute<WcfListService.GetCustomerLanguageRequest, WcfListService.GetCustomerLanguageResponse>(
                 request => request.CustomerLanguageId = customerLanguageId,
                (service, request) => service.GetCustomerLanguage(request)).Response);
        }
    }
}
