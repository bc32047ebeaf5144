/*
 * Defines the request message shapes for a set of list lookups. Each class is a wrapped WCF
 * message contract whose wrapper element is named after one operation. Each derives from an
 * authenticated request base, and its constructors hand credentials and time-zone headers to that
 * base. Where an operation takes input, the caller supplies an id, an id array, a flag or currency
 * conversion values, and these public fields are serialized as body elements in their stated Order
 * under one shared namespace. The classes share no state and can be built in any order, and none
 * of their constructors validates its arguments.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfListService
{
		#region GetCreditedList
		/// <summary>
		/// ZenreTix ListService Wcf message contract <see cref="GetCreditedListRequest"/>.
		/// </summary>
		[MessageContract(WrapperName = "GetCreditedList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
		public class GetCreditedListRequest : SoWcfAuthenticatedRequest
		{
				#region Constructors

				/// <summary>
				/// The parameterless form calls the base parameterless constructor, so no headers
				/// are handed over here and CreditedIds stays null until both are assigned.
				/// </summary>
				public GetCreditedListRequest() { }

				/// <summary>
				/// The base receives both header objects, while CreditedIds keeps its default of
				/// null, so a request built this way has no ids unless the field is set afterwards.
				/// </summary>
				public GetCreditedListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

				/// <summary>
				/// Use this form when the caller already has the ids. It combines header setup
				/// through the base with the single body value.
				/// </summary>
				public GetCreditedListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] creditedIds) : base(soCredentials, timeZone)
				{
						// Only the array reference is stored, not a copy. If the caller changes
						// elements before the message is serialized, the changed values are sent.
						CreditedIds = creditedIds;
				}

				#endregion

				#region Members
				/// <summary>
				/// Order 0 puts this first inside the GetCreditedList wrapper. If the Order,
				/// namespace or field name changes, the element no longer matches what a peer built
				/// from the same contract expects.
				/// </summary>
				[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
				public int[] CreditedIds;
				#endregion
		}
		#endregion
		#region GetCrediteds
		/// <summary>
		/// ZenreTix ListService Wcf message contract <see cref="GetCreditedsRequest"/>.
		/// </summary>
		[MessageContract(WrapperName = "GetCrediteds", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
		public class GetCreditedsRequest : SoWcfAuthenticatedRequest
		{
				#region Constructors

				/// <summary>
				/// GetCrediteds has no body members, so the wrapper element is empty and only the
				/// wrapper name and the base headers tell this request apart from others.
				/// </summary>
				public GetCreditedsRequest() { }

				/// <summary>
				/// Only headers are needed here, because the request has no parameters of its own.
				/// </summary>
				public GetCreditedsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

				#endregion
		}
		#endregion
		#region GetCurrency
		/// <summary>
		/// ZenreTix ListService Wcf message contract <see cref="GetCurrencyRequest"/>.
		/// </summary>
		[MessageContract(WrapperName = "GetCurrency", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
		public class GetCurrencyRequest : SoWcfAuthenticatedRequest
		{
				#region Constructors

				/// <summary>
				/// This form leaves CurrencyId at 0. A caller that forgets to set it sends 0 rather
				/// than failing locally.
				/// </summary>
				public GetCurrencyRequest() { }

				/// <summary>
				/// This form also leaves CurrencyId at its default of 0, because only the headers
				/// are passed on.
				/// </summary>
				public GetCurrencyRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

				/// <summary>
				/// The id is a plain int with no range check, so negative or zero ids are passed
				/// through unchanged.
				/// </summary>
				public GetCurrencyRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int currencyId) : base(soCredentials, timeZone)
				{
						CurrencyId = currencyId;
				}

				#endregion

				#region Members
				/// <summary>
				/// This is the single body element of the GetCurrency wrapper. It is serialized as
				/// an integer in the shared namespace.
				/// </summary>
				[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
				public int CurrencyId;
				#endregion
		}
		#endregion
		#region GetOurCurrency
		/// <summary>
		/// ZenreTix ListService Wcf message contract <see cref="GetOurCurrencyRequest"/>.
		/// </summary>
		[MessageContract(WrapperName = "GetOurCurrency", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
		public class GetOurCurrencyRequest : SoWcfAuthenticatedRequest
		{
				#region Constructors

				/// <summary>
				/// GetOurCurrency carries no body value, so building it this way and then setting
				/// headers produces the full request.
				/// </summary>
				public GetOurCurrencyRequest() { }

				/// <summary>
				/// The headers are the only input, and the operation takes nothing else from the
				/// caller.
				/// </summary>
				public GetOurCurrencyRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

				#endregion
		}
		#endregion
		#region ChangeCurrency
		/// <summary>
		/// ZenreTix ListService Wcf message contract <see cref="ChangeCurrencyRequest"/>.
		/// </summary>
		[MessageContract(WrapperName = "ChangeCurrency", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
		public class ChangeCurrencyRequest : SoWcfAuthenticatedRequest
		{
				#region Constructors

				/// <summary>
				/// All three conversion fields start at defaults: Amount is 0.0 and both currency
				/// strings are null.
				/// </summary>
				public ChangeCurrencyRequest() { }

				/// <summary>
				/// This keeps the same defaults, so sending it unchanged asks to convert 0.0
				/// between two null currency values.
				/// </summary>
				public ChangeCurrencyRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

				/// <summary>
				/// Three values travel in the body, in the order Amount, FromCurrency, ToCurrency,
				/// as set by their Order attributes rather than by parameter order.
				/// </summary>
				public ChangeCurrencyRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, double amount, string fromCurrency, string toCurrency) : base(soCredentials, timeZone)
				{
						// Amount is a double, so values such as 0.1 are carried with binary
						// floating-point precision and not as exact decimals.
						Amount = amount;
						// The string is stored as given. Empty, null or unknown currency text is
						// not rejected here.
						FromCurrency = fromCurrency;
						// Swapping the last two arguments silently reverses the conversion
						// direction, because both parameters are strings.
						ToCurrency = toCurrency;
				}

				#endregion

				#region Members
				/// <summary>
				/// Order 0 makes Amount the first body element. Renumbering these three orders
				/// reorders the serialized elements.
				/// </summary>
				[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
				public double Amount;
				/// <summary>
				/// Order 1 places the source currency between the amount and the target currency.
				/// </summary>
				[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
				public string FromCurrency;
				/// <summary>
				/// Order 2 makes the target currency the last element of the ChangeCurrency body.
				/// </summary>
				[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
				public string ToCurrency;
				#endregion
		}
		#endregion
		#region GetOwnerCompanysCurrency
		/// <summary>
		/// ZenreTix ListService Wcf message contract <see cref="GetOwnerCompanysCurrencyRequest"/>.
		/// </summary>
		[MessageContract(WrapperName = "GetOwnerCompanysCurrency", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
		public class GetOwnerCompanysCurrencyRequest : SoWcfAuthenticatedRequest
		{
				#region Constructors

				/// <summary>
				/// GetOwnerCompanysCurrency has no body fields, so this instance needs only its
				/// headers set later.
				/// </summary>
				public GetOwnerCompanysCurrencyRequest() { }

				/// <summary>
				/// The caller supplies only the headers, and the wrapper name alone selects the
				/// operation.
				/// </summary>
				public GetOwnerCompanysCurrencyRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

				#endregion
		}
		#endregion
		#region GetCurrencyEntity
		/// <summary>
		/// ZenreTix ListService Wcf message contract <see cref="GetCurrencyEntityRequest"/>.
		/// </summary>
		[MessageContract(WrapperName = "GetCurrencyEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
		public class GetCurrencyEntityRequest : SoWcfAuthenticatedRequest
		{
				#region Constructors

				/// <summary>
				/// CurrencyEntityId defaults to 0 with this form.
				/// </summary>
				public GetCurrencyEntityRequest() { }

				/// <summary>
				/// The base receives the headers, but CurrencyEntityId still holds 0 unless it is
				/// assigned.
				/// </summary>
				public GetCurrencyEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

				/// <summary>
				/// This overload mirrors GetCurrencyRequest but fills a separately named field, so
				/// the two requests serialize different element names.
				/// </summary>
				public GetCurrencyEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int currencyEntityId) : base(soCredentials, timeZone)
				{
						// The id is copied by value, so later changes to the caller's variable do
						// not affect the request.
						CurrencyEntityId = currencyEntityId;
				}

				#endregion

				#region Members
				/// <summary>
				/// This is the only body element inside the GetCurrencyEntity wrapper, at Order 0.
				/// </summary>
				[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
				public int CurrencyEntityId;
				#endregion
		}
		#endregion
		#region GetBaseCurrency
		/// <summary>
		/// ZenreTix ListService Wcf message contract <see cref="GetBaseCurrencyRequest"/>.
		/// </summary>
		[MessageContract(WrapperName = "GetBaseCurrency", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
		public class GetBaseCurrencyRequest : SoWcfAuthenticatedRequest
		{
				#region Constructors

				/// <summary>
				/// GetBaseCurrency carries no body value.
				/// </summary>
				public GetBaseCurrencyRequest() { }

				/// <summary>
				/// Only the headers are passed on, because the operation takes no other input.
				/// </summary>
				public GetBaseCurrencyRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

				#endregion
		}
		#endregion
		#region GetCurrencyList
		/// <summary>
		/// ZenreTix ListService Wcf message contract <see cref="GetCurrencyListRequest"/>.
		/// </summary>
		[MessageContract(WrapperName = "GetCurrencyList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
		public class GetCurrencyListRequest : SoWcfAuthenticatedRequest
		{
				#region Constructors

				/// <summary>
				/// CurrencyIds is null with this form until it is set.
				/// </summary>
				public GetCurrencyListRequest() { }

				/// <summary>
				/// CurrencyIds stays null here as well. Only the base headers are initialised.
				/// </summary>
				public GetCurrencyListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

				/// <summary>
				/// An empty array and a null reference are both accepted and stored without any
				/// check.
				/// </summary>
				public GetCurrencyListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] currencyIds) : base(soCredentials, timeZone)
				{
						// The caller's array is shared, not cloned, so it should not be reused for
						// another request before this one is sent.
						CurrencyIds = currencyIds;
				}

				#endregion

				#region Members
				/// <summary>
				/// This is the array body element, first and only in the GetCurrencyList wrapper.
				/// </summary>
				[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
				public int[] CurrencyIds;
				#endregion
		}
		#endregion
		#region GetCurrencies
		/// <summary>
		/// ZenreTix ListService Wcf message contract <see cref="GetCurrenciesRequest"/>.
		/// </summary>
		[MessageContract(WrapperName = "GetCurrencies", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
		public class GetCurrenciesRequest : SoWcfAuthenticatedRequest
		{
				#region Constructors

				/// <summary>
				/// GetCurrencies sends an empty wrapper, with no filter values in the body.
				/// </summary>
				public GetCurrenciesRequest() { }

				/// <summary>
				/// Only the headers are set, and no ids or flags are part of this request.
				/// </summary>
				public GetCurrenciesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

				#endregion
		}
		#endregion
		#region GetAllCurrencies
		/// <summary>
		/// ZenreTix ListService Wcf message contract <see cref="GetAllCurrenciesRequest"/>.
		/// </summary>
		[MessageContract(WrapperName = "GetAllCurrencies", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
		public class GetAllCurrenciesRequest : SoWcfAuthenticatedRequest
		{
				#region Constructors

				/// <summary>
				/// IncludeDeleted starts as false with this form.
				/// </summary>
				public GetAllCurrenciesRequest() { }

				/// <summary>
				/// This form also leaves IncludeDeleted false, so a request built this way sends
				/// false unless the flag is set afterwards.
				/// </summary>
				public GetAllCurrenciesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

				/// <summary>
				/// This is the only overload in the file with a boolean body value. Pass true to
				/// set the flag explicitly.
				/// </summary>
				public GetAllCurrenciesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, bool includeDeleted) : base(soCredentials, timeZone)
				{
						// The flag is stored directly, and there is no other field it must agree
						// with.
						IncludeDeleted = includeDeleted;
				}

				#endregion

				#region Members
				/// <summary>
				/// This is the single boolean element of the GetAllCurrencies body, at Order 0.
				/// </summary>
				[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
				public bool IncludeDeleted;
				#endregion
		}
		#endregion
		#region GetCustomerLanguage
		/// <summary>
		/// ZenreTix ListService Wcf message contract <see cref="GetCustomerLanguageRequest"/>.
		/// </summary>
		[MessageContract(WrapperName = "GetCustomerLanguage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
		public class GetCustomerLanguageRequest : SoWcfAuthenticatedRequest
		{
				#region Constructors

				/// <summary>
				/// CustomerLanguageId is 0 until assigned.
				/// </summary>
				public GetCustomerLanguageRequest() { }

				/// <summary>
				/// The base headers are set, but the language id keeps its default of 0.
				/// </summary>
				public GetCustomerLanguageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

				/// <summary>
				/// This is the single-id form for the language lookup. The id is not checked
				/// against any range.
				/// </summary>
				public GetCustomerLanguageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int customerLanguageId) : base(soCredentials, timeZone)
				{
						// The value is copied into the public field that the serializer reads.
						CustomerLanguageId = customerLanguageId;
				}

				#endregion

				#region Members
				/// <summary>
				/// This is the Order 0 body element of GetCustomerLanguage, in the shared namespace
				/// used by every member here.
				/// </summary>
				[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
				public int CustomerLanguageId;
				#endregion
		}
		#endregion
		#region GetCustomerLanguageList
		/// <summary>
		/// ZenreTix ListService Wcf message contract <see cref="GetCustomerLanguageListRequest"/>.
		/// </summary>
		[MessageContract(WrapperName = "GetCustomerLanguageList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
		public class GetCustomerLanguageListRequest : SoWcfAuthenticatedRequest
		{
				#region Constructors

				/// <summary>
				/// CustomerLanguageIds is null with this form.
				/// </summary>
				public GetCustomerLanguageListRequest() { }

				/// <summary>
				/// Only the headers are passed on, and the id array stays null.
				/// </summary>
				public GetCustomerLanguageListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

				/// <summary>
				/// Duplicate ids in the array are kept as given, because no filtering happens here.
				/// </summary>
				public GetCustomerLanguageListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] customerLanguageIds) : base(soCredentials, timeZone)
				{
						// The array is stored by reference, like the other id-array requests in
						// this file.
						CustomerLanguageIds = customerLanguageIds;
				}

				#endregion

				#region Members
				/// <summary>
				/// This is the only body element of GetCustomerLanguageList, an array of ints at
				/// Order 0.
				/// </summary>
				[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
				public int[] CustomerLanguageIds;
				#endregion
		}
		#endregion
		#region GetCustomerLanguages
		/// <summary>
		/// ZenreTix ListService Wcf message contract <see cref="GetCustomerLanguagesRequest"/>.
		/// </summary>
		[MessageContract(WrapperName = "GetCustomerLanguages", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
		public class GetCustomerLanguagesRequest : SoWcfAuthenticatedRequest
		{
				#region Constructors

				/// <summary>
				/// GetCustomerLanguages has no parameters beyond the headers.
				/// </summary>
				public GetCustomerLanguagesRequest() { }

				/// <summary>
				/// Nothing besides the headers is needed, so the wrapper carries no body elements.
				/// </summary>
				public GetCustomerLanguagesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

				#endregion
		}
		#endregion
		#region GetDeliveryTerm
		/// <summary>
		/// ZenreTix ListService Wcf message contract <see cref="GetDeliveryTermRequest"/>.
		/// </summary>
		[MessageContract(WrapperName = "GetDeliveryTerm", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
		public class GetDeliveryTermRequest : SoWcfAuthenticatedRequest
		{
				#region Constructors

				/// <summary>
				/// DeliveryTermId defaults to 0 here.
				/// </summary>
				public GetDeliveryTermRequest() { }

				/// <summary>
				/// The headers go to the base, and DeliveryTermId remains 0 unless set.
				/// </summary>
				public GetDeliveryTermRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

				/// <summary>
				/// A single int selects the delivery term, with no validation here.
				/// </summary>
				public GetDeliveryTermRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int deliveryTermId) : base(soCredentials, timeZone)
				{
						// The field is assigned after the base constructor has received the
						// headers.
						DeliveryTermId = deliveryTermId;
				}

				#endregion

				#region Members
				/// <summary>
				/// This is the body element read from the GetDeliveryTerm wrapper, at Order 0.
				/// </summary>
				[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
				public int DeliveryTermId;
				#endregion
		}
		#endregion
		#region GetDeliveryTerms
		/// <summary>
		/// ZenreTix ListService Wcf message contract <see cref="GetDeliveryTermsRequest"/>.
		/// </summary>
		[MessageContract(WrapperName = "GetDeliveryTerms", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
		public class GetDeliveryTermsRequest : SoWcfAuthenticatedRequest
		{
				#region Constructors

				/// <summary>
				/// GetDeliveryTerms sends an empty body wrapper.
				/// </summary>
				public GetDeliveryTermsRequest() { }

				/// <summary>
				/// The caller provides the headers only.
				/// </summary>
				public GetDeliveryTermsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

				#endregion
		}
		#endregion
		#region GetDeliveryType
		/// <summary>
		/// ZenreTix ListService Wcf message contract <see cref="GetDeliveryTypeRequest"/>.
		/// </summary>
		[MessageContract(WrapperName = "GetDeliveryType", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
		public class GetDeliveryTypeRequest : SoWcfAuthenticatedRequest
		{
				#region Constructors

				/// <summary>
				/// DeliveryTypeId is 0 with this form.
				/// </summary>
				public GetDeliveryTypeRequest() { }

				/// <summary>
				/// This leaves DeliveryTypeId at 0 and sets only the headers.
				/// </summary>
				public GetDeliveryTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

				/// <summary>
				/// This mirrors the delivery-term overload but fills DeliveryTypeId, which has a
				/// different element name on the wire.
				/// </summary>
				public GetDeliveryTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int deliveryTypeId) : base(soCredentials, timeZone)
				{
						// The id is stored as passed.
						DeliveryTypeId = deliveryTypeId;
				}

				#endregion

				#region Members
				/// <summary>
				/// This is the sole body member of GetDeliveryType.
				/// </summary>
				[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
				public int DeliveryTypeId;
				#endregion
		}
		#endregion
		#region GetDeliveryTypes
		/// <summary>
		/// ZenreTix ListService Wcf message contract <see cref="GetDeliveryTypesRequest"/>.
		/// </summary>
		[MessageContract(WrapperName = "GetDeliveryTypes", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
		public class GetDeliveryTypesRequest : SoWcfAuthenticatedRequest
		{
				#region Constructors

				/// <summary>
				/// GetDeliveryTypes carries no body value.
				/// </summary>
				public GetDeliveryTypesRequest() { }

				/// <summary>
				/// The headers are the only input.
				/// </summary>
				public GetDeliveryTypesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

				#endregion
		}
		#endregion
		#region GetDepartment
		/// <summary>
		/// ZenreTix ListService Wcf message contract <see cref="GetDepartmentRequest"/>.
		/// </summary>
		[MessageContract(WrapperName = "GetDepartment", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
		public class GetDepartmentRequest : SoWcfAuthenticatedRequest
		{
				#region Constructors

				/// <summary>
				/// DepartmentId is 0 with this form.
				/// </summary>
				public GetDepartmentRequest() { }

				/// <summary>
				/// Only the headers are set, and DepartmentId stays 0.
				/// </summary>
				public GetDepartmentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

				/// <summary>
				/// This is the single-department lookup, with the id unchecked.
				/// </summary>
				public GetDepartmentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int departmentId) : base(soCredentials, timeZone)
				{
						// The field receives the id after the base has stored the headers.
						DepartmentId = departmentId;
				}

				#endregion

				#region Members
				/// <summary>
				/// This is the Order 0 body element of the GetDepartment wrapper.
				/// </summary>
				[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
				public int DepartmentId;
				#endregion
		}
		#endregion
		#region GetDepartmentList
		/// <summary>
		/// ZenreTix ListService Wcf message contract <see cref="GetDepartmentListRequest"/>.
		/// </summary>
		[MessageContract(WrapperName = "GetDepartmentList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
		public class GetDepartmentListRequest : SoWcfAuthenticatedRequest
		{
				#region Constructors

				/// <summary>
				/// DepartmentIds is null with this form.
				/// </summary>
				public GetDepartmentListRequest() { }

				/// <summary>
				/// The headers are set, but the array stays null until assigned.
				/// </summary>
				public GetDepartmentListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

				/// <summary>
				/// Null, empty and duplicate-containing arrays are all accepted unchanged.
				/// </summary>
				public GetDepartmentListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] departmentIds) : base(soCredentials, timeZone)
				{
						// The reference is shared with the caller, so any later changes to the
						// array are also sent.
						DepartmentIds = departmentIds;
				}

				#endregion

				#region Members
				/// <summary>
				/// This is the only body element of GetDepartmentList, at Order 0.
				/// </summary>
				[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
				public int[] DepartmentIds;
				#endregion
		}
		#endregion
		#region GetDepartments
		/// <summary>
		/// ZenreTix ListService Wcf message contract <see cref="GetDepartmentsRequest"/>.
		/// </summary>
		[MessageContract(WrapperName = "GetDepartments", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
		public class GetDepartmentsRequest : SoWcfAuthenticatedRequest
		{
				#region Constructors

				/// <summary>
				/// GetDepartments has no body fields.
				/// </summary>
				public GetDepartmentsRequest() { }

				/// <summary>
				/// The caller passes the headers only, and nothing else is serialized in the body.
				/// </summary>
				public GetDepartmentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

				#endregion
		}
		#endregion
		#region GetDocumentTemplate
		/// <summary>
		/// ZenreTix ListService Wcf message contract <see cref="GetDocumentTemplateRequest"/>.
		/// </summary>
		[MessageContract(WrapperName = "GetDocumentTemplate", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
		public class GetDocumentTemplateRequest : SoWcfAuthenticatedRequest
		{
				#region Constructors

				/// <summary>
				/// DocumentTemplateId starts at 0.
				/// </summary>
				public GetDocumentTemplateRequest() { }

				/// <summary>
				/// The base headers are set, and DocumentTemplateId keeps its default of 0.
				/// </summary>
				public GetDocumentTemplateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

				/// <summary>
				/// A single int selects the template, and no range check is applied.
				/// </summary>
				public GetDocumentTemplateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int documentTemplateId) : base(soCredentials, timeZone)
				{
						// The id is stored in the public body field.
						DocumentTemplateId = documentTemplateId;
				}

				#endregion

				#region Members
				/// <summary>
				/// This is the Order 0 element inside the GetDocumentTemplate wrapper.
				/// </summary>
				[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
				public int DocumentTemplateId;
				#endregion
		}
		#endregion
		#region GetDocumentTemplateEntity
		/// <summary>
		/// ZenreTix ListService Wcf message contract <see cref="GetDocumentTemplateEntityRequest"/>.
		/// </summary>
		[MessageContract(WrapperName = "GetDocumentTemplateEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
		public class GetDocumentTemplateEntityRequest : SoWcfAuthenticatedRequest
		{
				#region Constructors

				/// <summary>
				/// DocumentTemplateEntityId is 0 with this form.
				/// </summary>
				public GetDocumentTemplateEntityRequest() { }

				/// <summary>
				/// This sets the headers only, and the entity id stays 0 until assigned.
				/// </summary>
				public GetDocumentTemplateEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

				/// <summary>
				/// This parallels GetDocumentTemplateRequest but fills a separately named field, so
				/// the two requests produce different body element names.
				/// </summary>
				public GetDocumentTemplateEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int documentTemplateEntityId) : base(soCredentials, timeZone)
				{
						// The value is assigned directly, without validation.
						DocumentTemplateEntityId = documentTemplateEntityId;
				}

				#endregion

				#region Members
				/// <summary>
				/// This is the single body element of the GetDocumentTemplateEntity request, at
				/// Order 0 in the shared namespace.
				/// </summary>
				[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
				public int DocumentTemplateEntityId;
				#endregion
		}
		#endregion
}
