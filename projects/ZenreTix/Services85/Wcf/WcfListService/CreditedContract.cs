/*
 * Defines the request messages for a set of WCF lookup operations on credited entries, currencies,
 * customer languages, delivery and payment terms, and delivery and payment types. Each class is a
 * wrapped message contract: its body is one element named after the operation in a shared
 * namespace, and that element holds the public fields marked as body members, if any. Every class
 * derives from SoWcfAuthenticatedRequest and hands the credentials and time zone headers to that
 * base constructor. Constructors come in three shapes: empty, headers only, and headers plus body
 * values. Fields are public, so they can also be set after construction, and no call order is
 * required.
 */
using System.ServiceModel;
using System.Xml.Serialization;
using ZenreTix.Services85.Wcf;

namespace ZenreTix.Services85.Wcf.WcfListService
{
    /// <summary>
    /// Because IsWrapped is true, the body members are nested inside a GetCredited element in the
    /// given namespace. For example, a credited id of 42 travels as a CreditedId child holding 42
    /// under that wrapper.
    /// </summary>
    [MessageContract(WrapperName="GetCredited", WrapperNamespace="http://www.zenretix.example/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetCreditedRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace="http://www.zenretix.example/ws/crm/NetServer/Services85", Order=0)]
        public int CreditedId;
        
        /// <summary>
        /// Leaves CreditedId at 0 and passes no headers to the base, for code that builds the
        /// message first and fills it in later.
        /// </summary>
        public GetCreditedRequest()
        {
        }
        
        /// <summary>
        /// Sets only the headers through the base constructor, so CreditedId stays 0 unless it is
        /// assigned afterwards.
        /// </summary>
        public GetCreditedRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Passes the headers to the base first, then stores the id. No range check is made here,
        /// so zero or negative ids go out unchanged.
        /// </summary>
        public GetCreditedRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int creditedId) : 
                base(soCredentials, timeZone)
        {
            this.CreditedId = creditedId;
        }
    }
    
    /// <summary>
    /// Batch form of the single lookup above, carrying an array of ids under a GetCreditedList
    /// wrapper instead of one int.
    /// </summary>
    [MessageContract(WrapperName="GetCreditedList", WrapperNamespace="http://www.zenretix.example/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetCreditedListRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// May be null or empty; nothing in this class validates it or tells the two cases apart.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.example/ws/crm/NetServer/Services85", Order=0)]
        public int[] CreditedIds;
        
        public GetCreditedListRequest()
        {
        }
        
        public GetCreditedListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Stores a reference to the caller's array without copying it, so later changes to that
        /// array show up in the request until it is serialized.
        /// </summary>
        public GetCreditedListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] creditedIds) : 
                base(soCredentials, timeZone)
        {
            this.CreditedIds = creditedIds;
        }
    }
    
    /// <summary>
    /// Has no body members, so the wrapper element is sent empty and only the headers passed to the
    /// base carry data.
    /// </summary>
    [MessageContract(WrapperName="GetCrediteds", WrapperNamespace="http://www.zenretix.example/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetCreditedsRequest : SoWcfAuthenticatedRequest
    {
        
        public GetCreditedsRequest()
        {
        }
        
        public GetCreditedsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }
    
    /// <summary>
    /// Single-id lookup with the same shape as GetCreditedRequest, but wrapped as GetCurrency and
    /// carrying CurrencyId.
    /// </summary>
    [MessageContract(WrapperName="GetCurrency", WrapperNamespace="http://www.zenretix.example/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetCurrencyRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Defaults to 0 when the parameterless or headers-only constructor is used.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.example/ws/crm/NetServer/Services85", Order=0)]
        public int CurrencyId;
        
        public GetCurrencyRequest()
        {
        }
        
        public GetCurrencyRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public GetCurrencyRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int currencyId) : 
                base(soCredentials, timeZone)
        {
            this.CurrencyId = currencyId;
        }
    }
    
    /// <summary>
    /// Another body-less request: only the base headers and the GetOurCurrency wrapper name
    /// identify the operation.
    /// </summary>
    [MessageContract(WrapperName="GetOurCurrency", WrapperNamespace="http://www.zenretix.example/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetOurCurrencyRequest : SoWcfAuthenticatedRequest
    {
        
        public GetOurCurrencyRequest()
        {
        }
        
        public GetOurCurrencyRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }
    
    /// <summary>
    /// This is the only request here with more than one body member. Order fixes their sequence
    /// inside the ChangeCurrency wrapper as Amount, then FromCurrency, then ToCurrency.
    /// </summary>
    [MessageContract(WrapperName="ChangeCurrency", WrapperNamespace="http://www.zenretix.example/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class ChangeCurrencyRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// A double, so amounts keep binary floating-point precision. For example, 100.5 is held
        /// exactly, while 0.1 is only approximated.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.example/ws/crm/NetServer/Services85", Order=0)]
        public double Amount;
        
        /// <summary>
        /// Order 1 places this right after Amount. It is a free string that is not checked here,
        /// and it stays null unless set.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.example/ws/crm/NetServer/Services85", Order=1)]
        public string FromCurrency;
        
        /// <summary>
        /// Order 2 places this last in the body. Like FromCurrency, it is neither validated nor
        /// defaulted to anything but null.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.example/ws/crm/NetServer/Services85", Order=2)]
        public string ToCurrency;
        
        /// <summary>
        /// Leaves Amount at 0.0 and both currency strings null.
        /// </summary>
        public ChangeCurrencyRequest()
        {
        }
        
        public ChangeCurrencyRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Assigns the three values in their body order after the base constructor runs. With
        /// 100.0, "EUR" and "USD" they are written in that sequence inside the wrapper.
        /// </summary>
        public ChangeCurrencyRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, double amount, string fromCurrency, string toCurrency) : 
                base(soCredentials, timeZone)
        {
            this.Amount = amount;
            this.FromCurrency = fromCurrency;
            this.ToCurrency = toCurrency;
        }
    }
    
    /// <summary>
    /// Body-less request, so it differs from GetOurCurrencyRequest and GetBaseCurrencyRequest only
    /// by its wrapper name.
    /// </summary>
    [MessageContract(WrapperName="GetOwnerCompanysCurrency", WrapperNamespace="http://www.zenretix.example/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetOwnerCompanysCurrencyRequest : SoWcfAuthenticatedRequest
    {
        
        public GetOwnerCompanysCurrencyRequest()
        {
        }
        
        public GetOwnerCompanysCurrencyRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }
    
    /// <summary>
    /// Single-id lookup wrapped as GetCurrencyEntity, kept apart from GetCurrencyRequest by both
    /// wrapper name and field name.
    /// </summary>
    [MessageContract(WrapperName="GetCurrencyEntity", WrapperNamespace="http://www.zenretix.example/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetCurrencyEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Serialized as a CurrencyEntityId element at position 0; 0 unless set.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.example/ws/crm/NetServer/Services85", Order=0)]
        public int CurrencyEntityId;
        
        public GetCurrencyEntityRequest()
        {
        }
        
        public GetCurrencyEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Stores the id after the base receives the headers; no range check is made.
        /// </summary>
        public GetCurrencyEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int currencyEntityId) : 
                base(soCredentials, timeZone)
        {
            this.CurrencyEntityId = currencyEntityId;
        }
    }
    
    /// <summary>
    /// Body-less; the GetBaseCurrency wrapper name alone selects the operation.
    /// </summary>
    [MessageContract(WrapperName="GetBaseCurrency", WrapperNamespace="http://www.zenretix.example/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetBaseCurrencyRequest : SoWcfAuthenticatedRequest
    {
        
        public GetBaseCurrencyRequest()
        {
        }
        
        public GetBaseCurrencyRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }
    
    /// <summary>
    /// Single-id lookup with the same pattern, wrapped as GetAmountClassEntity.
    /// </summary>
    [MessageContract(WrapperName="GetAmountClassEntity", WrapperNamespace="http://www.zenretix.example/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetAmountClassEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Defaults to 0 when built through either of the first two constructors.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.example/ws/crm/NetServer/Services85", Order=0)]
        public int AmountClassEntityId;
        
        public GetAmountClassEntityRequest()
        {
        }
        
        public GetAmountClassEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public GetAmountClassEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int amountClassEntityId) : 
                base(soCredentials, timeZone)
        {
            this.AmountClassEntityId = amountClassEntityId;
        }
    }
    
    /// <summary>
    /// Batch currency lookup. The headers-only constructor leaves CurrencyIds null rather than an
    /// empty array.
    /// </summary>
    [MessageContract(WrapperName="GetCurrencyList", WrapperNamespace="http://www.zenretix.example/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetCurrencyListRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The array is sent as a single body member at Order 0, and no size limit or duplicate
        /// check is applied here.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.example/ws/crm/NetServer/Services85", Order=0)]
        public int[] CurrencyIds;
        
        public GetCurrencyListRequest()
        {
        }
        
        public GetCurrencyListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Keeps the caller's array reference as is, so duplicates or an empty array pass straight
        /// through.
        /// </summary>
        public GetCurrencyListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] currencyIds) : 
                base(soCredentials, timeZone)
        {
            this.CurrencyIds = currencyIds;
        }
    }
    
    /// <summary>
    /// Body-less counterpart to the id-based currency requests.
    /// </summary>
    [MessageContract(WrapperName="GetCurrencies", WrapperNamespace="http://www.zenretix.example/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetCurrenciesRequest : SoWcfAuthenticatedRequest
    {
        
        public GetCurrenciesRequest()
        {
        }
        
        public GetCurrenciesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }
    
    /// <summary>
    /// Differs from GetCurrenciesRequest by carrying one flag in its body.
    /// </summary>
    [MessageContract(WrapperName="GetAllCurrencies", WrapperNamespace="http://www.zenretix.example/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetAllCurrenciesRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// A bool, so it is false unless set, and both constructors without the flag send false.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.example/ws/crm/NetServer/Services85", Order=0)]
        public bool IncludeDeleted;
        
        public GetAllCurrenciesRequest()
        {
        }
        
        public GetAllCurrenciesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Stores the flag after the base constructor sets the headers.
        /// </summary>
        public GetAllCurrenciesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, bool includeDeleted) : 
                base(soCredentials, timeZone)
        {
            this.IncludeDeleted = includeDeleted;
        }
    }
    
    /// <summary>
    /// Single-id lookup wrapped as GetCustomerLanguage.
    /// </summary>
    [MessageContract(WrapperName="GetCustomerLanguage", WrapperNamespace="http://www.zenretix.example/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetCustomerLanguageRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// 0 by default. Any int is accepted, including negative values.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.example/ws/crm/NetServer/Services85", Order=0)]
        public int CustomerLanguageId;
        
        public GetCustomerLanguageRequest()
        {
        }
        
        public GetCustomerLanguageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public GetCustomerLanguageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int customerLanguageId) : 
                base(soCredentials, timeZone)
        {
            this.CustomerLanguageId = customerLanguageId;
        }
    }
    
    /// <summary>
    /// Batch form of GetCustomerLanguageRequest that carries an array of ids.
    /// </summary>
    [MessageContract(WrapperName="GetCustomerLanguageList", WrapperNamespace="http://www.zenretix.example/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetCustomerLanguageListRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Null after the first two constructors; whatever array is assigned is sent without
        /// checks.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.example/ws/crm/NetServer/Services85", Order=0)]
        public int[] CustomerLanguageIds;
        
        public GetCustomerLanguageListRequest()
        {
        }
        
        public GetCustomerLanguageListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Stores the passed array reference directly, without copying it.
        /// </summary>
        public GetCustomerLanguageListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] customerLanguageIds) : 
                base(soCredentials, timeZone)
        {
            this.CustomerLanguageIds = customerLanguageIds;
        }
    }
    
    /// <summary>
    /// Body-less; only the wrapper name and the base headers are sent.
    /// </summary>
    [MessageContract(WrapperName="GetCustomerLanguages", WrapperNamespace="http://www.zenretix.example/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetCustomerLanguagesRequest : SoWcfAuthenticatedRequest
    {
        
        public GetCustomerLanguagesRequest()
        {
        }
        
        public GetCustomerLanguagesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }
    
    /// <summary>
    /// Single-id lookup wrapped as GetDeliveryTerm.
    /// </summary>
    [MessageContract(WrapperName="GetDeliveryTerm", WrapperNamespace="http://www.zenretix.example/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetDeliveryTermRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Serialized at Order 0 inside the wrapper, with a default of 0.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.example/ws/crm/NetServer/Services85", Order=0)]
        public int DeliveryTermId;
        
        public GetDeliveryTermRequest()
        {
        }
        
        public GetDeliveryTermRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Sets the id after the base constructor; the value is not validated.
        /// </summary>
        public GetDeliveryTermRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int deliveryTermId) : 
                base(soCredentials, timeZone)
        {
            this.DeliveryTermId = deliveryTermId;
        }
    }
    
    /// <summary>
    /// Body-less list request that pairs with GetDeliveryTermRequest.
    /// </summary>
    [MessageContract(WrapperName="GetDeliveryTerms", WrapperNamespace="http://www.zenretix.example/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetDeliveryTermsRequest : SoWcfAuthenticatedRequest
    {
        
        public GetDeliveryTermsRequest()
        {
        }
        
        public GetDeliveryTermsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }
    
    /// <summary>
    /// Single-id lookup wrapped as GetDeliveryType.
    /// </summary>
    [MessageContract(WrapperName="GetDeliveryType", WrapperNamespace="http://www.zenretix.example/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetDeliveryTypeRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// 0 by default, and written as a DeliveryTypeId element in the shared namespace.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.example/ws/crm/NetServer/Services85", Order=0)]
        public int DeliveryTypeId;
        
        public GetDeliveryTypeRequest()
        {
        }
        
        public GetDeliveryTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Stores the id after the headers reach the base constructor.
        /// </summary>
        public GetDeliveryTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int deliveryTypeId) : 
                base(soCredentials, timeZone)
        {
            this.DeliveryTypeId = deliveryTypeId;
        }
    }
    
    /// <summary>
    /// Body-less list request that pairs with GetDeliveryTypeRequest.
    /// </summary>
    [MessageContract(WrapperName="GetDeliveryTypes", WrapperNamespace="http://www.zenretix.example/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetDeliveryTypesRequest : SoWcfAuthenticatedRequest
    {
        
        public GetDeliveryTypesRequest()
        {
        }
        
        public GetDeliveryTypesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }
    
    /// <summary>
    /// Single-id lookup wrapped as GetPaymentTerm.
    /// </summary>
    [MessageContract(WrapperName="GetPaymentTerm", WrapperNamespace="http://www.zenretix.example/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetPaymentTermRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Left at 0 by the parameterless and headers-only constructors.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.example/ws/crm/NetServer/Services85", Order=0)]
        public int PaymentTermId;
        
        public GetPaymentTermRequest()
        {
        }
        
        public GetPaymentTermRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Base headers are set first, then the id is assigned unchecked.
        /// </summary>
        public GetPaymentTermRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int paymentTermId) : 
                base(soCredentials, timeZone)
        {
            this.PaymentTermId = paymentTermId;
        }
    }
    
    /// <summary>
    /// Body-less list request that pairs with GetPaymentTermRequest.
    /// </summary>
    [MessageContract(WrapperName="GetPaymentTerms", WrapperNamespace="http://www.zenretix.example/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetPaymentTermsRequest : SoWcfAuthenticatedRequest
    {
        
        public GetPaymentTermsRequest()
        {
        }
        
        public GetPaymentTermsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }
    
    /// <summary>
    /// Single-id lookup wrapped as GetPaymentType, following the same three-constructor pattern as
    /// the other id requests.
    /// </summary>
    [MessageContract(WrapperName="GetPaymentType", WrapperNamespace="http://www.zenretix.example/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetPaymentTypeRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Defaults to 0 and is sent at Order 0 within the GetPaymentType wrapper.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.example/ws/crm/NetServer/Services85", Order=0)]
        public int PaymentTypeId;
        
        public GetPaymentTypeRequest()
        {
        }
        
        public GetPaymentTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Passes the headers to the base, then stores the id as given, with no range check.
        /// </summary>
        public GetPaymentTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int paymentTypeId) : 
                base(soCredentials, timeZone)
        {
            this.PaymentTypeId = paymentTypeId;
        }
    }
}
