/*
 * Fetches reference lists over a remote list service: credited entries, currencies, customer
 * languages, delivery and payment terms and types, and departments. Every method calls the
 * inherited Execute with two anonymous delegates. The first copies the caller's arguments onto a
 * request object whose type is fixed by the delegate's parameter. The second forwards a request to
 * the matching operation of the Wcf.IWcfListService contract. All methods except ChangeCurrency
 * pass the Response of the Execute result to a FromServices86 converter, which maps service data
 * to CRM entity types. None of these methods reads or writes a field, so they can be called in any
 * order.
 */
using System;
using ZenreTix.Services86.Wcf.WcfListService;
using ZenreTix;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.WcfProxy;

namespace ZenreTix.CRM.Services.WcfProxy.Services86
{
	using Converters = ZenreTix.Services86.Converters;
	using Wcf = ZenreTix.Services86.Wcf;

	/// <include file="..\..\..\Modules.API\Api.Api\CRM.Services.API.xml" path='API/Member[@name="T:IListAgent"]'/>
	public partial class ListAgentWcfProxy : SoWcfClient<Wcf.IWcfListService>, IListAgent, IAgent
	{
		#region Public Methods, Operators

		/// <include file="..\..\..\Modules.API\Api.Api\CRM.Services.API.xml" path='API/Member[@name="M:IListAgent.GetCredited(Int32)"]'/>
		public Credited GetCredited(int creditedId)
		{
			// The creditedId is copied onto the request with no range or existence check. What
			// comes back for an unknown id is decided by the service, and CreditedConverter then
			// gets that Response exactly as returned. C# overload resolution picks the single-item
			// FromServices86 here, because Response is a single item.
			return Converters.CreditedConverter.FromServices86(Execute(delegate(GetCreditedRequest request)
			{
				// Prepare request
				request.CreditedId = creditedId;
			}, delegate(Wcf.IWcfListService service, GetCreditedRequest request)
			{
				// Execute
				return service.GetCredited(request);
			}).Response);
		}

		/// <include file="..\..\..\Modules.API\Api.Api\CRM.Services.API.xml" path='API/Member[@name="M:IListAgent.GetCreditedList(System.Int32[])"]'/>
		public Credited[] GetCreditedList(Int32[] creditedIds)
		{
			// The caller's array reference is assigned as is; null or an empty array is passed on
			// without any check here. The array Response goes through the array overload of
			// CreditedConverter.FromServices86, so this method and GetCrediteds yield the same
			// Credited[] shape.
			return Converters.CreditedConverter.FromServices86(Execute(delegate(GetCreditedListRequest request)
			{
				// Prepare request
				request.CreditedIds = creditedIds;
			}, delegate(Wcf.IWcfListService service, GetCreditedListRequest request)
			{
				// Execute
				return service.GetCreditedList(request);
			}).Response);
		}

		/// <summary>
		/// Gets all possible financial credits.
		/// </summary>
		public Credited[] GetCrediteds()
		{
			// The prepare delegate sets nothing, so the request goes out exactly as Execute
			// supplies it. Unlike GetCreditedList, there is no id filter here; which entries come
			// back is decided by the service.
			return Converters.CreditedConverter.FromServices86(Execute(delegate(GetCreditedsRequest request)
			{
				// Prepare request
			}, delegate(Wcf.IWcfListService service, GetCreditedsRequest request)
			{
				// Execute
				return service.GetCrediteds(request);
			}).Response);
		}

		/// <include file="..\..\..\Modules.API\Api.Api\CRM.Services.API.xml" path='API/Member[@name="M:IListAgent.GetCurrency(Int32)"]'/>
		public Currency GetCurrency(int currencyId)
		{
			// Yields the Currency type through CurrencyConverter. For the CurrencyEntity form of a
			// currency, use GetCurrencyEntity, which has its own request type, id field and
			// converter.
			return Converters.CurrencyConverter.FromServices86(Execute(delegate(GetCurrencyRequest request)
			{
				// Prepare request
				request.CurrencyId = currencyId;
			}, delegate(Wcf.IWcfListService service, GetCurrencyRequest request)
			{
				// Execute
				return service.GetCurrency(request);
			}).Response);
		}

		/// <summary>
		/// Gets 'our currency'.
		/// </summary>
		public Currency GetOurCurrency()
		{
			// Sends a request with no fields set, the same as GetOwnerCompanysCurrency, and
			// converts with the same CurrencyConverter. The two differ only in which service
			// operation is called, so any difference in their results comes from the service.
			return Converters.CurrencyConverter.FromServices86(Execute(delegate(GetOurCurrencyRequest request)
			{
				// Prepare request
			}, delegate(Wcf.IWcfListService service, GetOurCurrencyRequest request)
			{
				// Execute
				return service.GetOurCurrency(request);
			}).Response);
		}

		/// <include file="..\..\..\Modules.API\Api.Api\CRM.Services.API.xml" path='API/Member[@name="M:IListAgent.ChangeCurrency(System.Double,System.String,System.String)"]'/>
		public Double ChangeCurrency(double amount, string fromCurrency, string toCurrency)
		{
			// Only method here with no converter: the Execute result's Response is returned
			// directly, so it must be implicitly convertible to Double for this to compile.
			// Example: ChangeCurrency(100, a, b) sets Amount = 100 and the two currency fields,
			// and returns whatever number the service computes.
			return Execute(delegate(ChangeCurrencyRequest request)
			{
				// Prepare request
				request.Amount = amount;
				// Both currency strings are sent as given, with no trimming, case change or null
				// check here; matching them to actual currencies is left to the service.
				request.FromCurrency = fromCurrency;
				request.ToCurrency = toCurrency;
			}, delegate(Wcf.IWcfListService service, ChangeCurrencyRequest request)
			{
				// Execute
				return service.ChangeCurrency(request);
			}).Response;
		}

		/// <include file="..\..\..\Modules.API\Api.Api\CRM.Services.API.xml" path='API/Member[@name="M:IListAgent.GetOwnerCompanysCurrency"]'/>
		public Currency GetOwnerCompanysCurrency()
		{
			// Sends an empty request and converts with CurrencyConverter, so the caller gets
			// Currency, not CurrencyEntity.
			return Converters.CurrencyConverter.FromServices86(Execute(delegate(GetOwnerCompanysCurrencyRequest request)
			{
				// Prepare request
			}, delegate(Wcf.IWcfListService service, GetOwnerCompanysCurrencyRequest request)
			{
				// Execute
				return service.GetOwnerCompanysCurrency(request);
			}).Response);
		}

		/// <include file="..\..\..\Modules.API\Api.Api\CRM.Services.API.xml" path='API/Member[@name="M:IListAgent.GetCurrencyEntity(Int32)"]'/>
		public CurrencyEntity GetCurrencyEntity(int currencyEntityId)
		{
			// CurrencyEntityConverter maps this result, as it does for GetBaseCurrency and
			// GetAllCurrencies; these three methods are the ones that return CurrencyEntity rather
			// than Currency.
			return Converters.CurrencyEntityConverter.FromServices86(Execute(delegate(GetCurrencyEntityRequest request)
			{
				// Prepare request
				request.CurrencyEntityId = currencyEntityId;
			}, delegate(Wcf.IWcfListService service, GetCurrencyEntityRequest request)
			{
				// Execute
				return service.GetCurrencyEntity(request);
			}).Response);
		}

		/// <include file="..\..\..\Modules.API\Api.Api\CRM.Services.API.xml" path='API/Member[@name="M:IListAgent.GetBaseCurrency"]'/>
		public CurrencyEntity GetBaseCurrency()
		{
			// Returns CurrencyEntity, while GetOurCurrency and GetOwnerCompanysCurrency return
			// Currency. Callers that need the entity shape of a currency with no id to hand use
			// this method.
			return Converters.CurrencyEntityConverter.FromServices86(Execute(delegate(GetBaseCurrencyRequest request)
			{
				// Prepare request
			}, delegate(Wcf.IWcfListService service, GetBaseCurrencyRequest request)
			{
				// Execute
				return service.GetBaseCurrency(request);
			}).Response);
		}

		/// <include file="..\..\..\Modules.API\Api.Api\CRM.Services.API.xml" path='API/Member[@name="M:IListAgent.GetAmountClassEntity(Int32)"]'/>
		public AmountClassEntity GetAmountClassEntity(int amountClassEntityId)
		{
			// The only call here that goes through AmountClassEntityConverter. The id is copied
			// onto the request unchecked, and lookup is left to the service.
			return Converters.AmountClassEntityConverter.FromServices86(Execute(delegate(GetAmountClassEntityRequest request)
			{
				// Prepare request
				request.AmountClassEntityId = amountClassEntityId;
			}, delegate(Wcf.IWcfListService service, GetAmountClassEntityRequest request)
			{
				// Execute
				return service.GetAmountClassEntity(request);
			}).Response);
		}

		/// <include file="..\..\..\Modules.API\Api.Api\CRM.Services.API.xml" path='API/Member[@name="M:IListAgent.GetCurrencyList(System.Int32[])"]'/>
		public Currency[] GetCurrencyList(Int32[] currencyIds)
		{
			// The currencyIds array is passed on by reference, unchecked, just like the other
			// list-by-ids methods. The array Response is mapped by CurrencyConverter's array
			// overload into Currency[].
			return Converters.CurrencyConverter.FromServices86(Execute(delegate(GetCurrencyListRequest request)
			{
				// Prepare request
				request.CurrencyIds = currencyIds;
			}, delegate(Wcf.IWcfListService service, GetCurrencyListRequest request)
			{
				// Execute
				return service.GetCurrencyList(request);
			}).Response);
		}

		/// <include file="..\..\..\Modules.API\Api.Api\CRM.Services.API.xml" path='API/Member[@name="M:IListAgent.GetCurrencies"]'/>
		public Currency[] GetCurrencies()
		{
			// Differs from GetAllCurrencies in two ways: it has no includeDeleted flag, and its
			// result maps to Currency[] rather than CurrencyEntity[].
			return Converters.CurrencyConverter.FromServices86(Execute(delegate(GetCurrenciesRequest request)
			{
				// Prepare request
			}, delegate(Wcf.IWcfListService service, GetCurrenciesRequest request)
			{
				// Execute
				return service.GetCurrencies(request);
			}).Response);
		}

		/// <include file="..\..\..\Modules.API\Api.Api\CRM.Services.API.xml" path='API/Member[@name="M:IListAgent.GetAllCurrencies(System.Boolean)"]'/>
		public CurrencyEntity[] GetAllCurrencies(bool includeDeleted)
		{
			// The flag is always set on the request, false as well as true. Any filtering of
			// deleted currencies happens in the service. For example, GetAllCurrencies(true) sends
			// IncludeDeleted = true, and the array Response comes back as CurrencyEntity[].
			return Converters.CurrencyEntityConverter.FromServices86(Execute(delegate(GetAllCurrenciesRequest request)
			{
				// Prepare request
				request.IncludeDeleted = includeDeleted;
			}, delegate(Wcf.IWcfListService service, GetAllCurrenciesRequest request)
			{
				// Execute
				return service.GetAllCurrencies(request);
			}).Response);
		}

		/// <include file="..\..\..\Modules.API\Api.Api\CRM.Services.API.xml" path='API/Member[@name="M:IListAgent.GetCustomerLanguage(System.Int32)"]'/>
		public CustomerLanguage GetCustomerLanguage(int customerLanguageId)
		{
			// Single-item lookup. The id goes onto the request unchecked, and
			// CustomerLanguageConverter maps the Response into a CustomerLanguage.
			return Converters.CustomerLanguageConverter.FromServices86(Execute(delegate(GetCustomerLanguageRequest request)
			{
				// Prepare request
				request.CustomerLanguageId = customerLanguageId;
			}, delegate(Wcf.IWcfListService service, GetCustomerLanguageRequest request)
			{
				// Execute
				return service.GetCustomerLanguage(request);
			}).Response);
		}

		/// <include file="..\..\..\Modules.API\Api.Api\CRM.Services.API.xml" path='API/Member[@name="M:IListAgent.GetCustomerLanguageList(System.Int32[])"]'/>
		public CustomerLanguage[] GetCustomerLanguageList(Int32[] customerLanguageIds)
		{
			// The id array is forwarded unchanged, including null or empty. The same
			// CustomerLanguageConverter as the single lookup is used, through its array overload.
			return Converters.CustomerLanguageConverter.FromServices86(Execute(delegate(GetCustomerLanguageListRequest request)
			{
				// Prepare request
				request.CustomerLanguageIds = customerLanguageIds;
			}, delegate(Wcf.IWcfListService service, GetCustomerLanguageListRequest request)
			{
				// Execute
				return service.GetCustomerLanguageList(request);
			}).Response);
		}

		/// <include file="..\..\..\Modules.API\Api.Api\CRM.Services.API.xml" path='API/Member[@name="M:IListAgent.GetCustomerLanguages"]'/>
		public CustomerLanguage[] GetCustomerLanguages()
		{
			// No arguments, so the prepare delegate is empty; the service decides which languages
			// are returned.
			return Converters.CustomerLanguageConverter.FromServices86(Execute(delegate(GetCustomerLanguagesRequest request)
			{
				// Prepare request
			}, delegate(Wcf.IWcfListService service, GetCustomerLanguagesRequest request)
			{
				// Execute
				return service.GetCustomerLanguages(request);
			}).Response);
		}

		/// <include file="..\..\..\Modules.API\Api.Api\CRM.Services.API.xml" path='API/Member[@name="M:IListAgent.GetDeliveryTerm(System.Int32)"]'/>
		public DeliveryTerm GetDeliveryTerm(int deliveryTermId)
		{
			// The DeliveryTermConverter overload is chosen by the Response type: here it is the
			// single-item one.
			return Converters.DeliveryTermConverter.FromServices86(Execute(delegate(GetDeliveryTermRequest request)
			{
				// Prepare request
				request.DeliveryTermId = deliveryTermId;
			}, delegate(Wcf.IWcfListService service, GetDeliveryTermRequest request)
			{
				// Execute
				return service.GetDeliveryTerm(request);
			}).Response);
		}

		/// <include file="..\..\..\Modules.API\Api.Api\CRM.Services.API.xml" path='API/Member[@name="M:IListAgent.GetDeliveryTerms"]'/>
		public DeliveryTerm[] GetDeliveryTerms()
		{
			// Full list of delivery terms. Delivery terms have no list-by-ids method here, so
			// callers that need a subset filter this result themselves.
			return Converters.DeliveryTermConverter.FromServices86(Execute(delegate(GetDeliveryTermsRequest request)
			{
				// Prepare request
			}, delegate(Wcf.IWcfListService service, GetDeliveryTermsRequest request)
			{
				// Execute
				return service.GetDeliveryTerms(request);
			}).Response);
		}

		/// <include file="..\..\..\Modules.API\Api.Api\CRM.Services.API.xml" path='API/Member[@name="M:IListAgent.GetDeliveryType(System.Int32)"]'/>
		public DeliveryType GetDeliveryType(int deliveryTypeId)
		{
			// Same shape as GetDeliveryTerm, but with its own request type and
			// DeliveryTypeConverter; mixing up the two id fields would query the wrong list.
			return Converters.DeliveryTypeConverter.FromServices86(Execute(delegate(GetDeliveryTypeRequest request)
			{
				// Prepare request
				request.DeliveryTypeId = deliveryTypeId;
			}, delegate(Wcf.IWcfListService service, GetDeliveryTypeRequest request)
			{
				// Execute
				return service.GetDeliveryType(request);
			}).Response);
		}

		/// <include file="..\..\..\Modules.API\Api.Api\CRM.Services.API.xml" path='API/Member[@name="M:IListAgent.GetDeliveryTypes"]'/>
		public DeliveryType[] GetDeliveryTypes()
		{
			// Empty request; the array Response is mapped by DeliveryTypeConverter into
			// DeliveryType[].
			return Converters.DeliveryTypeConverter.FromServices86(Execute(delegate(GetDeliveryTypesRequest request)
			{
				// Prepare request
			}, delegate(Wcf.IWcfListService service, GetDeliveryTypesRequest request)
			{
				// Execute
				return service.GetDeliveryTypes(request);
			}).Response);
		}

		/// <include file="..\..\..\Modules.API\Api.Api\CRM.Services.API.xml" path='API/Member[@name="M:IListAgent.GetPaymentTerm(System.Int32)"]'/>
		public PaymentTerm GetPaymentTerm(int paymentTermId)
		{
			// The payment term id is set unchecked. PaymentTermConverter receives whatever single
			// Response the service returns.
			return Converters.PaymentTermConverter.FromServices86(Execute(delegate(GetPaymentTermRequest request)
			{
				// Prepare request
				request.PaymentTermId = paymentTermId;
			}, delegate(Wcf.IWcfListService service, GetPaymentTermRequest request)
			{
				// Execute
				return service.GetPaymentTerm(request);
			}).Response);
		}

		/// <include file="..\..\..\Modules.API\Api.Api\CRM.Services.API.xml" path='API/Member[@name="M:IListAgent.GetPaymentTerms"]'/>
		public PaymentTerm[] GetPaymentTerms()
		{
			// Whole payment term list. As with delivery terms, there is no by-ids variant here.
			return Converters.PaymentTermConverter.FromServices86(Execute(delegate(GetPaymentTermsRequest request)
			{
				// Prepare request
			}, delegate(Wcf.IWcfListService service, GetPaymentTermsRequest request)
			{
				// Execute
				return service.GetPaymentTerms(request);
			}).Response);
		}

		/// <include file="..\..\..\Modules.API\Api.Api\CRM.Services.API.xml" path='API/Member[@name="M:IListAgent.GetPaymentType(System.Int32)"]'/>
		public PaymentType GetPaymentType(int paymentTypeId)
		{
			// Uses PaymentTypeConverter, which is distinct from PaymentTermConverter even though
			// the call shape is the same.
			return Converters.PaymentTypeConverter.FromServices86(Execute(delegate(GetPaymentTypeRequest request)
			{
				// Prepare request
				request.PaymentTypeId = paymentTypeId;
			}, delegate(Wcf.IWcfListService service, GetPaymentTypeRequest request)
			{
				// Execute
				return service.GetPaymentType(request);
			}).Response);
		}

		/// <include file="..\..\..\Modules.API\Api.Api\CRM.Services.API.xml" path='API/Member[@name="M:IListAgent.GetPaymentTypes"]'/>
		public PaymentType[] GetPaymentTypes()
		{
			// Empty request; the array Response is mapped into PaymentType[].
			return Converters.PaymentTypeConverter.FromServices86(Execute(delegate(GetPaymentTypesRequest request)
			{
				// Prepare request
			}, delegate(Wcf.IWcfListService service, GetPaymentTypesRequest request)
			{
				// Execute
				return service.GetPaymentTypes(request);
			}).Response);
		}

		/// <include file="..\..\..\Modules.API\Api.Api\CRM.Services.API.xml" path='API/Member[@name="M:IListAgent.GetDepartment(Int32)"]'/>
		public Department GetDepartment(int departmentId)
		{
			// Single department by id. DepartmentConverter maps the Response, and the same
			// converter serves all three department methods.
			return Converters.DepartmentConverter.FromServices86(Execute(delegate(GetDepartmentRequest request)
			{
				// Prepare request
				request.DepartmentId = departmentId;
			}, delegate(Wcf.IWcfListService service, GetDepartmentRequest request)
			{
				// Execute
				return service.GetDepartment(request);
			}).Response);
		}

		/// <include file="..\..\..\Modules.API\Api.Api\CRM.Services.API.xml" path='API/Member[@name="M:IListAgent.GetDepartmentList(System.Int32[])"]'/>
		public Department[] GetDepartmentList(Int32[] departmentIds)
		{
			// The departmentIds reference is forwarded as given, and the array overload of
			// DepartmentConverter maps the result.
			return Converters.DepartmentConverter.FromServices86(Execute(delegate(GetDepartmentListRequest request)
			{
				// Prepare request
				request.DepartmentIds = departmentIds;
			}, delegate(Wcf.IWcfListService service, GetDepartmentListRequest request)
			{
				// Execute
				return service.GetDepartmentList(request);
			}).Response);
		}

		/// <include file="..\..\..\Modules.API\Api.Api\CRM.Services.API.xml" path='API/Member[@name="M:IListAgent.GetDepartments"]'/>
		public Department[] GetDepartments()
		{
			// No filter is sent, so the service decides which departments make up the returned
			// array.
			return Converters.DepartmentConverter.FromServices86(Execute(delegate(GetDepartmentsRequest request)
			{
				// Prepare request
			}, delegate(Wcf.IWcfListService service, GetDepartmentsRequest request)
			{
				// Execute
				return service.GetDepartments(request);
			}).Response);
		}

		#endregion Public Methods, Operators
	}
}
