/*
 * Defines wrapped WCF response message contracts, each carrying one payload value in a public
 * field named Response alongside the SoWcfResponse base. A service method builds a response
 * through the two-argument constructor, which passes the SoTimeZoneHeader to the base and then
 * stores the payload. WCF then writes that payload as the only body element inside a wrapper
 * element named by WrapperName. Every class follows this pattern and differs only in wrapper name
 * and payload type, so classes sharing a payload type still produce differently named XML on the
 * wire.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services88.Wcf.WcfListService
{
    /// <summary>
    /// Response contract for a list of Credited records. IsWrapped = true makes WCF enclose the
    /// body members in a GetCreditedListResponse element in the given namespace, so changing
    /// WrapperName or WrapperNamespace changes the XML that clients must match.
    /// </summary>
    [MessageContractAttribute(WrapperName = "GetCreditedListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetCreditedListResponse : ZenreTix.Services88.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Order = 0 puts this member first inside the wrapper. As the only body member, it is the
        /// wrapper's sole child, and it is written in the same namespace as the wrapper element.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public Credited[] Response;

        /// <summary>
        /// Leaves Response at its default, which is null for arrays and classes, so a response
        /// built this way carries no payload until the field is assigned.
        /// </summary>
        public GetCreditedListResponse()
        {
        }
        
        /// <summary>
        /// The base constructor receives timeZone before this body runs. The caller's array
        /// reference is then stored as is, so later changes to that array show up in the response.
        /// </summary>
        public GetCreditedListResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, Credited[] response)
                : base(timeZone)
        {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Same shape and the same Credited[] payload as GetCreditedListResponse, but the wrapper name
    /// GetCreditedsResponse gives it a separate XML element, so the two types cannot stand in for
    /// each other on the wire.
    /// </summary>
    [MessageContractAttribute(WrapperName = "GetCreditedsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetCreditedsResponse : ZenreTix.Services88.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Single body member at Order 0, in the wrapper's namespace.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public Credited[] Response;

        public GetCreditedsResponse()
        {
        }
        
        /// <summary>
        /// Hands timeZone to the base first, then assigns the array to Response.
        /// </summary>
        public GetCreditedsResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, Credited[] response)
                : base(timeZone)
        {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Wraps a single Currency object rather than an array, under the GetCurrencyResponse wrapper.
    /// </summary>
    [MessageContractAttribute(WrapperName = "GetCurrencyResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetCurrencyResponse : ZenreTix.Services88.Wcf.SoWcfResponse
    {
        [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public Currency Response;

        /// <summary>
        /// Response stays null until it is assigned.
        /// </summary>
        public GetCurrencyResponse()
        {
        }
        
        public GetCurrencyResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, Currency response)
                : base(timeZone)
        {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Carries one Currency, the same payload type as GetCurrencyResponse; only the wrapper name
    /// GetOurCurrencyResponse differs.
    /// </summary>
    [MessageContractAttribute(WrapperName = "GetOurCurrencyResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetOurCurrencyResponse : ZenreTix.Services88.Wcf.SoWcfResponse
    {
        [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public Currency Response;

        public GetOurCurrencyResponse()
        {
        }
        
        /// <summary>
        /// Passes timeZone to the base, then stores the Currency reference.
        /// </summary>
        public GetOurCurrencyResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, Currency response)
                : base(timeZone)
        {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// The only contract here with a value-type payload. Because Response is a double, the
    /// parameterless constructor leaves it at 0.0 rather than null, and a response created without
    /// a value reads as zero.
    /// </summary>
    [MessageContractAttribute(WrapperName = "ChangeCurrencyResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ChangeCurrencyResponse : ZenreTix.Services88.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The double is written as the text of the Response element; for example, constructing
        /// with 1.25 puts 1.25 inside that element.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public double Response;

        public ChangeCurrencyResponse()
        {
        }
        
        /// <summary>
        /// timeZone goes to the base, and the double is copied into Response because it is a value
        /// type.
        /// </summary>
        public ChangeCurrencyResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, double response)
                : base(timeZone)
        {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Returns one Currency under the GetOwnerCompanysCurrencyResponse wrapper, with the same
    /// payload type as the other single-currency contracts.
    /// </summary>
    [MessageContractAttribute(WrapperName = "GetOwnerCompanysCurrencyResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetOwnerCompanysCurrencyResponse : ZenreTix.Services88.Wcf.SoWcfResponse
    {
        [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public Currency Response;

        public GetOwnerCompanysCurrencyResponse()
        {
        }
        
        /// <summary>
        /// Forwards timeZone to the base, then keeps the Currency reference.
        /// </summary>
        public GetOwnerCompanysCurrencyResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, Currency response)
                : base(timeZone)
        {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// The payload type changes here from Currency to CurrencyEntity. GetBaseCurrencyResponse below
    /// carries the same type under a different wrapper name.
    /// </summary>
    [MessageContractAttribute(WrapperName = "GetCurrencyEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetCurrencyEntityResponse : ZenreTix.Services88.Wcf.SoWcfResponse
    {
        [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public CurrencyEntity Response;

        public GetCurrencyEntityResponse()
        {
        }
        
        /// <summary>
        /// Passes timeZone to the base, then stores the CurrencyEntity reference.
        /// </summary>
        public GetCurrencyEntityResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, CurrencyEntity response)
                : base(timeZone)
        {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Carries one CurrencyEntity inside a GetBaseCurrencyResponse wrapper.
    /// </summary>
    [MessageContractAttribute(WrapperName = "GetBaseCurrencyResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetBaseCurrencyResponse : ZenreTix.Services88.Wcf.SoWcfResponse
    {
        [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public CurrencyEntity Response;

        public GetBaseCurrencyResponse()
        {
        }
        
        /// <summary>
        /// Passes timeZone to the base before assigning the CurrencyEntity.
        /// </summary>
        public GetBaseCurrencyResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, CurrencyEntity response)
                : base(timeZone)
        {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Currency[] payload. GetCurrenciesResponse has an identical shape under a different wrapper
    /// element.
    /// </summary>
    [MessageContractAttribute(WrapperName = "GetCurrencyListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetCurrencyListResponse : ZenreTix.Services88.Wcf.SoWcfResponse
    {
        [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public Currency[] Response;

        public GetCurrencyListResponse()
        {
        }
        
        /// <summary>
        /// Stores the array reference passed in; a null argument leaves Response null.
        /// </summary>
        public GetCurrencyListResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, Currency[] response)
                : base(timeZone)
        {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Another Currency[] contract, told apart from GetCurrencyListResponse only by the wrapper
    /// name GetCurrenciesResponse.
    /// </summary>
    [MessageContractAttribute(WrapperName = "GetCurrenciesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetCurrenciesResponse : ZenreTix.Services88.Wcf.SoWcfResponse
    {
        [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public Currency[] Response;

        public GetCurrenciesResponse()
        {
        }
        
        public GetCurrenciesResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, Currency[] response)
                : base(timeZone)
        {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Unlike the two currency lists above, this one carries CurrencyEntity[] rather than
    /// Currency[], so clients read a different element type inside the wrapper.
    /// </summary>
    [MessageContractAttribute(WrapperName = "GetAllCurrenciesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetAllCurrenciesResponse : ZenreTix.Services88.Wcf.SoWcfResponse
    {
        [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public CurrencyEntity[] Response;

        public GetAllCurrenciesResponse()
        {
        }
        
        /// <summary>
        /// Passes timeZone to the base, then stores the CurrencyEntity array reference.
        /// </summary>
        public GetAllCurrenciesResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, CurrencyEntity[] response)
                : base(timeZone)
        {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Single CustomerLanguage payload. The List and plural variants that follow carry arrays of
    /// the same type.
    /// </summary>
    [MessageContractAttribute(WrapperName = "GetCustomerLanguageResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetCustomerLanguageResponse : ZenreTix.Services88.Wcf.SoWcfResponse
    {
        [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public CustomerLanguage Response;

        public GetCustomerLanguageResponse()
        {
        }
        
        /// <summary>
        /// Passes timeZone to the base, then assigns the CustomerLanguage.
        /// </summary>
        public GetCustomerLanguageResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, CustomerLanguage response)
                : base(timeZone)
        {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// CustomerLanguage[] payload wrapped as GetCustomerLanguageListResponse.
    /// </summary>
    [MessageContractAttribute(WrapperName = "GetCustomerLanguageListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetCustomerLanguageListResponse : ZenreTix.Services88.Wcf.SoWcfResponse
    {
        [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public CustomerLanguage[] Response;

        public GetCustomerLanguageListResponse()
        {
        }
        
        public GetCustomerLanguageListResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, CustomerLanguage[] response)
                : base(timeZone)
        {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Same CustomerLanguage[] payload as the list contract above, under the wrapper name
    /// GetCustomerLanguagesResponse.
    /// </summary>
    [MessageContractAttribute(WrapperName = "GetCustomerLanguagesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetCustomerLanguagesResponse : ZenreTix.Services88.Wcf.SoWcfResponse
    {
        [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public CustomerLanguage[] Response;

        public GetCustomerLanguagesResponse()
        {
        }
        
        /// <summary>
        /// Passes timeZone to the base, then assigns the array reference.
        /// </summary>
        public GetCustomerLanguagesResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, CustomerLanguage[] response)
                : base(timeZone)
        {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// One DeliveryTerm under the GetDeliveryTermResponse wrapper; GetDeliveryTermsResponse below
    /// carries an array of the same type.
    /// </summary>
    [MessageContractAttribute(WrapperName = "GetDeliveryTermResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetDeliveryTermResponse : ZenreTix.Services88.Wcf.SoWcfResponse
    {
        [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public DeliveryTerm Response;

        public GetDeliveryTermResponse()
        {
        }
        
        /// <summary>
        /// Passes timeZone to the base, then stores the DeliveryTerm.
        /// </summary>
        public GetDeliveryTermResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, DeliveryTerm response)
                : base(timeZone)
        {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// DeliveryTerm[] payload. An empty array and a null Response are both possible, depending on
    /// what the caller passes.
    /// </summary>
    [MessageContractAttribute(WrapperName = "GetDeliveryTermsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetDeliveryTermsResponse : ZenreTix.Services88.Wcf.SoWcfResponse
    {
        [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public DeliveryTerm[] Response;

        public GetDeliveryTermsResponse()
        {
        }
        
        public GetDeliveryTermsResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, DeliveryTerm[] response)
                : base(timeZone)
        {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// One DeliveryType under the GetDeliveryTypeResponse wrapper.
    /// </summary>
    [MessageContractAttribute(WrapperName = "GetDeliveryTypeResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetDeliveryTypeResponse : ZenreTix.Services88.Wcf.SoWcfResponse
    {
        [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public DeliveryType Response;

        public GetDeliveryTypeResponse()
        {
        }
        
        public GetDeliveryTypeResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, DeliveryType response)
                : base(timeZone)
        {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// DeliveryType[] payload wrapped as GetDeliveryTypesResponse.
    /// </summary>
    [MessageContractAttribute(WrapperName = "GetDeliveryTypesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetDeliveryTypesResponse : ZenreTix.Services88.Wcf.SoWcfResponse
    {
        [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public DeliveryType[] Response;

        public GetDeliveryTypesResponse()
        {
        }
        
        /// <summary>
        /// Passes timeZone to the base, then stores the DeliveryType array reference.
        /// </summary>
        public GetDeliveryTypesResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, DeliveryType[] response)
                : base(timeZone)
        {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// One Department. The List and plural contracts that follow both carry Department[] under
    /// different wrapper names.
    /// </summary>
    [MessageContractAttribute(WrapperName = "GetDepartmentResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetDepartmentResponse : ZenreTix.Services88.Wcf.SoWcfResponse
    {
        [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public Department Response;

        public GetDepartmentResponse()
        {
        }
        
        public GetDepartmentResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, Department response)
                : base(timeZone)
        {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Department[] payload wrapped as GetDepartmentListResponse.
    /// </summary>
    [MessageContractAttribute(WrapperName = "GetDepartmentListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetDepartmentListResponse : ZenreTix.Services88.Wcf.SoWcfResponse
    {
        [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public Department[] Response;

        public GetDepartmentListResponse()
        {
        }
        
        public GetDepartmentListResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, Department[] response)
                : base(timeZone)
        {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Same Department[] payload as GetDepartmentListResponse, told apart only by the wrapper name
    /// GetDepartmentsResponse.
    /// </summary>
    [MessageContractAttribute(WrapperName = "GetDepartmentsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetDepartmentsResponse : ZenreTix.Services88.Wcf.SoWcfResponse
    {
        [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public Department[] Response;

        public GetDepartmentsResponse()
        {
        }
        
        /// <summary>
        /// Passes timeZone to the base, then assigns the Department array.
        /// </summary>
        public GetDepartmentsResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, Department[] response)
                : base(timeZone)
        {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Carries one DocumentTemplate under the GetDocumentTemplateResponse wrapper, with the same
    /// single-member layout as the other contracts.
    /// </summary>
    [MessageContractAttribute(WrapperName = "GetDocumentTemplateResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetDocumentTemplateResponse : ZenreTix.Services88.Wcf.SoWcfResponse
    {
        [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public DocumentTemplate Response;

        public GetDocumentTemplateResponse()
        {
        }
        
        /// <summary>
        /// Passes timeZone to the base, then stores the DocumentTemplate reference unchanged.
        /// </summary>
        public GetDocumentTemplateResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, DocumentTemplate response)
                : base(timeZone)
        {
            this.Response = response;
        }
    }
}
