/*
 * Exposes lookups of credited, currency, amount class, customer language, delivery, payment and
 * department records by forwarding each call to the same-named operation of a WCF list service.
 * Each method passes the inherited Execute helper two delegates. The first copies the method's
 * arguments onto a typed request object, and the second hands that request to the service channel.
 * The Response member of the result then goes through a FromServices87 converter to produce the
 * caller's type. ChangeCurrency is the exception and returns Response as is. No method keeps state
 * between calls.
 */
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services87.Wcf;
using System.IdentityModel.Claims;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Security;

using ZenreTix.Services87;

namespace ZenreTix.CRM.Services.WcfProxy.Services87
{
	public partial class ListAgentWcfProxy : SoWcfClient<IWcfListService>, IListAgent
	{
		/// <summary>
		/// Fetches one credited record by id. The id is copied into the request unchanged, so this
		/// proxy does no check on zero, negative or unknown ids.
		/// </summary>
		public Credited GetCredited(int creditedId)
		{
			// Only the Response member of Execute's result reaches the converter, and the
			// single-item FromServices87 overload determines the returned Credited.
			return ZenreTix.Services87.Converters.CreditedConverter.FromServices87(Execute<WcfListService.GetCreditedRequest, WcfListService.GetCreditedResponse>(
			request =>
			{
				// The request instance is supplied to this delegate through Execute, so the method
				// fills fields but never builds the request itself.
				request.CreditedId = creditedId;
			}, (service, request) =>
			{
				// The second delegate forwards the filled request to the service operation of the
				// same name.
				return service.GetCredited(request);
			}).Response);
		}
		/// <summary>
		/// Batch form of GetCredited. The array is assigned as given, so a null or empty array
		/// reaches the request unchanged, and the array overload of the converter maps the result.
		/// </summary>
		public Credited[] GetCreditedList(int[] creditedIds)
		{
			return ZenreTix.Services87.Converters.CreditedConverter.FromServices87(Execute<WcfListService.GetCreditedListRequest, WcfListService.GetCreditedListResponse>(
			request =>
			{
				request.CreditedIds = creditedIds;
			}, (service, request) =>
			{
				return service.GetCreditedList(request);
			}).Response);
		}
		/// <summary>
		/// Takes no arguments. The empty first delegate leaves the request with no fields set, so
		/// only the service's own logic decides which credited records come back.
		/// </summary>
		public Credited[] GetCrediteds()
		{
			return ZenreTix.Services87.Converters.CreditedConverter.FromServices87(Execute<WcfListService.GetCreditedsRequest, WcfListService.GetCreditedsResponse>(
			request =>
			{
			}, (service, request) =>
			{
				return service.GetCrediteds(request);
			}).Response);
		}
		/// <summary>
		/// Single currency lookup by id, using the same fill-then-call order as GetCredited.
		/// </summary>
		public Currency GetCurrency(int currencyId)
		{
			return ZenreTix.Services87.Converters.CurrencyConverter.FromServices87(Execute<WcfListService.GetCurrencyRequest, WcfListService.GetCurrencyResponse>(
			request =>
			{
				request.CurrencyId = currencyId;
			}, (service, request) =>
			{
				return service.GetCurrency(request);
			}).Response);
		}
		/// <summary>
		/// Takes no arguments and maps the result with the same Currency converter as GetCurrency.
		/// </summary>
		public Currency GetOurCurrency()
		{
			return ZenreTix.Services87.Converters.CurrencyConverter.FromServices87(Execute<WcfListService.GetOurCurrencyRequest, WcfListService.GetOurCurrencyResponse>(
			request =>
			{
			}, (service, request) =>
			{
				return service.GetOurCurrency(request);
			}).Response);
		}
		/// <summary>
		/// Converts an amount between two currencies named by string. The three arguments are
		/// copied verbatim, so no parsing or validation of the currency strings happens here.
		/// </summary>
		public double ChangeCurrency(double amount, string fromCurrency, string toCurrency)
		{
			// This is the only method in the file that skips a converter. The Response member is
			// returned directly as the double result.
			return Execute<WcfListService.ChangeCurrencyRequest, WcfListService.ChangeCurrencyResponse>(
			request =>
			{
				request.Amount = amount;
				request.FromCurrency = fromCurrency;
				request.ToCurrency = toCurrency;
			}, (service, request) =>
			{
				return service.ChangeCurrency(request);
			}).Response;
		}
		/// <summary>
		/// Returns Currency, as GetOurCurrency does, while GetBaseCurrency returns CurrencyEntity
		/// through a different converter. Changing one of these does not change the others.
		/// </summary>
		public Currency GetOwnerCompanysCurrency()
		{
			return ZenreTix.Services87.Converters.CurrencyConverter.FromServices87(Execute<WcfListService.GetOwnerCompanysCurrencyRequest, WcfListService.GetOwnerCompanysCurrencyResponse>(
			request =>
			{
			}, (service, request) =>
			{
				return service.GetOwnerCompanysCurrency(request);
			}).Response);
		}
		/// <summary>
		/// CurrencyEntity lookup by id. It is mapped by CurrencyEntityConverter rather than
		/// CurrencyConverter, so its result type differs from GetCurrency's.
		/// </summary>
		public CurrencyEntity GetCurrencyEntity(int currencyEntityId)
		{
			return ZenreTix.Services87.Converters.CurrencyEntityConverter.FromServices87(Execute<WcfListService.GetCurrencyEntityRequest, WcfListService.GetCurrencyEntityResponse>(
			request =>
			{
				request.CurrencyEntityId = currencyEntityId;
			}, (service, request) =>
			{
				return service.GetCurrencyEntity(request);
			}).Response);
		}
		/// <summary>
		/// Parameterless, like GetOurCurrency, but it yields a CurrencyEntity.
		/// </summary>
		public CurrencyEntity GetBaseCurrency()
		{
			return ZenreTix.Services87.Converters.CurrencyEntityConverter.FromServices87(Execute<WcfListService.GetBaseCurrencyRequest, WcfListService.GetBaseCurrencyResponse>(
			request =>
			{
			}, (service, request) =>
			{
				return service.GetBaseCurrency(request);
			}).Response);
		}
		/// <summary>
		/// AmountClassEntity lookup by id. It follows the same request-fill then service-call order
		/// as the other single-item methods.
		/// </summary>
		public AmountClassEntity GetAmountClassEntity(int amountClassEntityId)
		{
			return ZenreTix.Services87.Converters.AmountClassEntityConverter.FromServices87(Execute<WcfListService.GetAmountClassEntityRequest, WcfListService.GetAmountClassEntityResponse>(
			request =>
			{
				request.AmountClassEntityId = amountClassEntityId;
			}, (service, request) =>
			{
				return service.GetAmountClassEntity(request);
			}).Response);
		}
		/// <summary>
		/// Batch currency lookup. As in GetCreditedList, the id array goes into the request as
		/// given, including null.
		/// </summary>
		public Currency[] GetCurrencyList(int[] currencyIds)
		{
			return ZenreTix.Services87.Converters.CurrencyConverter.FromServices87(Execute<WcfListService.GetCurrencyListRequest, WcfListService.GetCurrencyListResponse>(
			request =>
			{
				request.CurrencyIds = currencyIds;
			}, (service, request) =>
			{
				return service.GetCurrencyList(request);
			}).Response);
		}
		/// <summary>
		/// Returns Currency objects. GetAllCurrencies returns CurrencyEntity objects instead and
		/// carries a deleted-records flag.
		/// </summary>
		public Currency[] GetCurrencies()
		{
			return ZenreTix.Services87.Converters.CurrencyConverter.FromServices87(Execute<WcfListService.GetCurrenciesRequest, WcfListService.GetCurrenciesResponse>(
			request =>
			{
			}, (service, request) =>
			{
				return service.GetCurrencies(request);
			}).Response);
		}
		public CurrencyEntity[] GetAllCurrencies(bool includeDeleted)
		{
			return ZenreTix.Services87.Converters.CurrencyEntityConverter.FromServices87(Execute<WcfListService.GetAllCurrenciesRequest, WcfListService.GetAllCurrenciesResponse>(
			request =>
			{
				// The flag is the only input. It is always written to the request, so false is
				// sent explicitly rather than left at a default.
				request.IncludeDeleted = includeDeleted;
			}, (service, request) =>
			{
				return service.GetAllCurrencies(request);
			}).Response);
		}
		/// <summary>
		/// Customer language lookups follow the same by-id, by-id-list and full-list trio used for
		/// credited, currency and department records.
		/// </summary>
		public CustomerLanguage GetCustomerLanguage(int customerLanguageId)
		{
			return ZenreTix.Services87.Converters.CustomerLanguageConverter.FromServices87(Execute<WcfListService.GetCustomerLanguageRequest, WcfListService.GetCustomerLanguageResponse>(
			request =>
			{
				request.CustomerLanguageId = customerLanguageId;
			}, (service, request) =>
			{
				return service.GetCustomerLanguage(request);
			}).Response);
		}
		/// <summary>
		/// The id array is passed through untouched, and the array converter overload maps the
		/// response.
		/// </summary>
		public CustomerLanguage[] GetCustomerLanguageList(int[] customerLanguageIds)
		{
			return ZenreTix.Services87.Converters.CustomerLanguageConverter.FromServices87(Execute<WcfListService.GetCustomerLanguageListRequest, WcfListService.GetCustomerLanguageListResponse>(
			request =>
			{
				request.CustomerLanguageIds = customerLanguageIds;
			}, (service, request) =>
			{
				return service.GetCustomerLanguageList(request);
			}).Response);
		}
		/// <summary>
		/// The empty first delegate sends an unfilled request for the full language list.
		/// </summary>
		public CustomerLanguage[] GetCustomerLanguages()
		{
			return ZenreTix.Services87.Converters.CustomerLanguageConverter.FromServices87(Execute<WcfListService.GetCustomerLanguagesRequest, WcfListService.GetCustomerLanguagesResponse>(
			request =>
			{
			}, (service, request) =>
			{
				return service.GetCustomerLanguages(request);
			}).Response);
		}
		/// <summary>
		/// Single delivery term by id. Unlike credited and department records, delivery terms have
		/// no id-list method here.
		/// </summary>
		public DeliveryTerm GetDeliveryTerm(int deliveryTermId)
		{
			return ZenreTix.Services87.Converters.DeliveryTermConverter.FromServices87(Execute<WcfListService.GetDeliveryTermRequest, WcfListService.GetDeliveryTermResponse>(
			request =>
			{
				request.DeliveryTermId = deliveryTermId;
			}, (service, request) =>
			{
				return service.GetDeliveryTerm(request);
			}).Response);
		}
		/// <summary>
		/// Full delivery term list from an unfilled request.
		/// </summary>
		public DeliveryTerm[] GetDeliveryTerms()
		{
			return ZenreTix.Services87.Converters.DeliveryTermConverter.FromServices87(Execute<WcfListService.GetDeliveryTermsRequest, WcfListService.GetDeliveryTermsResponse>(
			request =>
			{
			}, (service, request) =>
			{
				return service.GetDeliveryTerms(request);
			}).Response);
		}
		/// <summary>
		/// Single delivery type by id, converted by DeliveryTypeConverter.
		/// </summary>
		public DeliveryType GetDeliveryType(int deliveryTypeId)
		{
			return ZenreTix.Services87.Converters.DeliveryTypeConverter.FromServices87(Execute<WcfListService.GetDeliveryTypeRequest, WcfListService.GetDeliveryTypeResponse>(
			request =>
			{
				request.DeliveryTypeId = deliveryTypeId;
			}, (service, request) =>
			{
				return service.GetDeliveryType(request);
			}).Response);
		}
		/// <summary>
		/// Full delivery type list. The array overload of the same converter maps the response.
		/// </summary>
		public DeliveryType[] GetDeliveryTypes()
		{
			return ZenreTix.Services87.Converters.DeliveryTypeConverter.FromServices87(Execute<WcfListService.GetDeliveryTypesRequest, WcfListService.GetDeliveryTypesResponse>(
			request =>
			{
			}, (service, request) =>
			{
				return service.GetDeliveryTypes(request);
			}).Response);
		}
		/// <summary>
		/// Single payment term by id. As with delivery terms, there is no batch-by-ids variant.
		/// </summary>
		public PaymentTerm GetPaymentTerm(int paymentTermId)
		{
			return ZenreTix.Services87.Converters.PaymentTermConverter.FromServices87(Execute<WcfListService.GetPaymentTermRequest, WcfListService.GetPaymentTermResponse>(
			request =>
			{
				request.PaymentTermId = paymentTermId;
			}, (service, request) =>
			{
				return service.GetPaymentTerm(request);
			}).Response);
		}
		/// <summary>
		/// Full payment term list from an unfilled request.
		/// </summary>
		public PaymentTerm[] GetPaymentTerms()
		{
			return ZenreTix.Services87.Converters.PaymentTermConverter.FromServices87(Execute<WcfListService.GetPaymentTermsRequest, WcfListService.GetPaymentTermsResponse>(
			request =>
			{
			}, (service, request) =>
			{
				return service.GetPaymentTerms(request);
			}).Response);
		}
		/// <summary>
		/// Single payment type by id, converted by PaymentTypeConverter.
		/// </summary>
		public PaymentType GetPaymentType(int paymentTypeId)
		{
			return ZenreTix.Services87.Converters.PaymentTypeConverter.FromServices87(Execute<WcfListService.GetPaymentTypeRequest, WcfListService.GetPaymentTypeResponse>(
			request =>
			{
				request.PaymentTypeId = paymentTypeId;
			}, (service, request) =>
			{
				return service.GetPaymentType(request);
			}).Response);
		}
		/// <summary>
		/// Full payment type list.
		/// </summary>
		public PaymentType[] GetPaymentTypes()
		{
			return ZenreTix.Services87.Converters.PaymentTypeConverter.FromServices87(Execute<WcfListService.GetPaymentTypesRequest, WcfListService.GetPaymentTypesResponse>(
			request =>
			{
			}, (service, request) =>
			{
				return service.GetPaymentTypes(request);
			}).Response);
		}
		/// <summary>
		/// Single department by id, which goes into the request as given.
		/// </summary>
		public Department GetDepartment(int departmentId)
		{
			return ZenreTix.Services87.Converters.DepartmentConverter.FromServices87(Execute<WcfListService.GetDepartmentRequest, WcfListService.GetDepartmentResponse>(
			request =>
			{
				request.DepartmentId = departmentId;
			}, (service, request) =>
			{
				return service.GetDepartment(request);
			}).Response);
		}
		/// <summary>
		/// Batch department lookup. Null or empty arrays are forwarded unchanged.
		/// </summary>
		public Department[] GetDepartmentList(int[] departmentIds)
		{
			return ZenreTix.Services87.Converters.DepartmentConverter.FromServices87(Execute<WcfListService.GetDepartmentListRequest, WcfListService.GetDepartmentListResponse>(
			request =>
			{
				request.DepartmentIds = departmentIds;
			}, (service, request) =>
			{
				return service.GetDepartmentList(request);
			}).Response);
		}
		/// <summary>
		/// Full department list. It uses the same empty-request pattern as the other parameterless
		/// list calls.
		/// </summary>
		public Department[] GetDepartments()
		{
			return ZenreTix.Services87.Converters.DepartmentConverter.FromServices87(Execute<WcfListService.GetDepartmentsRequest, WcfListService.GetDepartmentsResponse>(
			request =>
			{
			}, (service, request) =>
			{
				return service.GetDepartments(request);
			}).Response);
		}
	}
}
