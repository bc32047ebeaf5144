/*
 * Defines the wrapped WCF reply messages for lookups of competitors, countries, credited entries,
 * currencies, amount classes and customer languages. Each class derives from SoWcfResponse, passes
 * its time-zone header to the base constructor, and adds one body member named Response. That
 * member holds a single entity, an array of entities or, in ChangeCurrencyResponse, a double. The
 * MessageContract attribute wraps the body in an element named after WrapperName, in the
 * Services84 namespace. Renaming a WrapperName or a namespace therefore changes the XML on the
 * wire, even if the class name stays the same. No class holds logic: a caller builds one per
 * reply, either empty or through the two-argument constructor.
 */
namespace ZenreTix.Services84.Wcf.WcfListService {
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Schema;

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetCompetitorResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public partial class GetCompetitorResponse : SoWcfResponse {
        /// <summary>
        /// With IsWrapped set to true, this member is written inside the GetCompetitorResponse
        /// wrapper element. Order = 0 puts it first, and because it is the only body member it is
        /// the whole payload. Its namespace is the same as the wrapper's, so the child is qualified
        /// like its parent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public Competitor Response;

        /// <summary>
        /// Leaves Response null and runs the base class's parameterless constructor rather than the
        /// one that takes a time zone. The message can then be created empty and filled in field by
        /// field.
        /// </summary>
        public GetCompetitorResponse() {
        }
        
        /// <summary>
        /// Hands the time-zone header to SoWcfResponse first and then stores the competitor.
        /// Nothing here checks for null, so a null competitor is kept as it is.
        /// </summary>
        public GetCompetitorResponse(SoTimeZoneHeader timeZone, Competitor response) : 
        base(timeZone) {
            // Both the header and the entity are set before the instance is returned, so a reply
            // built this way needs no further setup.
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetCompetitorListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public partial class GetCompetitorListResponse : SoWcfResponse {
        /// <summary>
        /// Carries an array rather than one Competitor. Null and an empty array are both accepted,
        /// and the field keeps them as different values.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public Competitor[] Response;

        public GetCompetitorListResponse() {
        }
        
        /// <summary>
        /// The array is stored by reference, not copied. Any change the caller makes to its
        /// elements after construction shows up in this response.
        /// </summary>
        public GetCompetitorListResponse(SoTimeZoneHeader timeZone, Competitor[] response) : 
        base(timeZone) {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetCompetitorsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public partial class GetCompetitorsResponse : SoWcfResponse {
        /// <summary>
        /// Has the same shape as GetCompetitorListResponse. Only the wrapper name
        /// GetCompetitorsResponse tells the two apart on the wire, so neither can stand in for the
        /// other.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public Competitor[] Response;

        public GetCompetitorsResponse() {
        }
        
        public GetCompetitorsResponse(SoTimeZoneHeader timeZone, Competitor[] response) : 
        base(timeZone) {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetCountryResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public partial class GetCountryResponse : SoWcfResponse {
        /// <summary>
        /// The body is one Country, or null when nothing is assigned. There is no separate found or
        /// not-found member in this contract.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public Country Response;

        public GetCountryResponse() {
        }
        
        public GetCountryResponse(SoTimeZoneHeader timeZone, Country response) : 
        base(timeZone) {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "SaveCountryResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public partial class SaveCountryResponse : SoWcfResponse {
        /// <summary>
        /// The reply to a save is a Country and nothing else. Any result the caller needs has to be
        /// read from that returned object.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public Country Response;

        public SaveCountryResponse() {
        }
        
        public SaveCountryResponse(SoTimeZoneHeader timeZone, Country response) : 
        base(timeZone) {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateDefaultCountryResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public partial class CreateDefaultCountryResponse : SoWcfResponse {
        /// <summary>
        /// Has the same body as SaveCountryResponse and GetCountryResponse. Only the wrapper
        /// element name differs between the three.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public Country Response;

        public CreateDefaultCountryResponse() {
        }
        
        public CreateDefaultCountryResponse(SoTimeZoneHeader timeZone, Country response) : 
        base(timeZone) {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetCountryListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public partial class GetCountryListResponse : SoWcfResponse {
        /// <summary>
        /// The first of three Country array replies, together with GetCountriesResponse and
        /// GetAllCountriesResponse. All three have identical fields and differ only in wrapper
        /// name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public Country[] Response;

        public GetCountryListResponse() {
        }
        
        public GetCountryListResponse(SoTimeZoneHeader timeZone, Country[] response) : 
        base(timeZone) {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetCountriesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public partial class GetCountriesResponse : SoWcfResponse {
        /// <summary>
        /// Has the same Country array body as GetCountryListResponse, under its own wrapper
        /// element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public Country[] Response;

        public GetCountriesResponse() {
        }
        
        public GetCountriesResponse(SoTimeZoneHeader timeZone, Country[] response) : 
        base(timeZone) {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetAllCountriesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public partial class GetAllCountriesResponse : SoWcfResponse {
        /// <summary>
        /// The type alone does not show whether this array holds more entries than the other two
        /// Country lists. It only fixes the element name GetAllCountriesResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public Country[] Response;

        public GetAllCountriesResponse() {
        }
        
        public GetAllCountriesResponse(SoTimeZoneHeader timeZone, Country[] response) : 
        base(timeZone) {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetCreditedResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public partial class GetCreditedResponse : SoWcfResponse {
        /// <summary>
        /// The body is a single Credited object, following the same one-member pattern as the other
        /// single-entity replies.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public Credited Response;

        public GetCreditedResponse() {
        }
        
        public GetCreditedResponse(SoTimeZoneHeader timeZone, Credited response) : 
        base(timeZone) {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetCreditedListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public partial class GetCreditedListResponse : SoWcfResponse {
        /// <summary>
        /// An array of Credited. Because the constructor stores the caller's array directly, build
        /// the array fully before passing it in.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public Credited[] Response;

        public GetCreditedListResponse() {
        }
        
        public GetCreditedListResponse(SoTimeZoneHeader timeZone, Credited[] response) : 
        base(timeZone) {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetCreditedsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public partial class GetCreditedsResponse : SoWcfResponse {
        /// <summary>
        /// Has the same body type as GetCreditedListResponse. Only the wrapper element
        /// GetCreditedsResponse keeps the two apart.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public Credited[] Response;

        public GetCreditedsResponse() {
        }
        
        public GetCreditedsResponse(SoTimeZoneHeader timeZone, Credited[] response) : 
        base(timeZone) {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetCurrencyResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public partial class GetCurrencyResponse : SoWcfResponse {
        /// <summary>
        /// The body is a Currency, not a CurrencyEntity. Keep the type when changing this class,
        /// because the member type decides the XML that is written for Response.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public Currency Response;

        public GetCurrencyResponse() {
        }
        
        public GetCurrencyResponse(SoTimeZoneHeader timeZone, Currency response) : 
        base(timeZone) {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetOurCurrencyResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public partial class GetOurCurrencyResponse : SoWcfResponse {
        /// <summary>
        /// Another single Currency reply, with a body shaped like GetCurrencyResponse but a
        /// different wrapper name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public Currency Response;

        public GetOurCurrencyResponse() {
        }
        
        public GetOurCurrencyResponse(SoTimeZoneHeader timeZone, Currency response) : 
        base(timeZone) {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "ChangeCurrencyResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public partial class ChangeCurrencyResponse : SoWcfResponse {
        /// <summary>
        /// Unlike every other Response member here, this one is a value type. The parameterless
        /// constructor leaves it at 0.0 rather than null, so a zero result and an unset one cannot
        /// be told apart.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public double Response;

        public ChangeCurrencyResponse() {
        }
        
        /// <summary>
        /// Takes the double by value. For example, passing 1.25 stores 1.25, and later changes to
        /// the caller's variable do not affect this message.
        /// </summary>
        public ChangeCurrencyResponse(SoTimeZoneHeader timeZone, double response) : 
        base(timeZone) {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetOwnerCompanysCurrencyResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public partial class GetOwnerCompanysCurrencyResponse : SoWcfResponse {
        /// <summary>
        /// Carries one Currency, the same body type as GetOurCurrencyResponse and
        /// GetCurrencyResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public Currency Response;

        public GetOwnerCompanysCurrencyResponse() {
        }
        
        public GetOwnerCompanysCurrencyResponse(SoTimeZoneHeader timeZone, Currency response) : 
        base(timeZone) {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetCurrencyEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public partial class GetCurrencyEntityResponse : SoWcfResponse {
        /// <summary>
        /// Switches to CurrencyEntity as the body type, which is a different type from the Currency
        /// used by the replies above.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public CurrencyEntity Response;

        public GetCurrencyEntityResponse() {
        }
        
        public GetCurrencyEntityResponse(SoTimeZoneHeader timeZone, CurrencyEntity response) : 
        base(timeZone) {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetBaseCurrencyResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public partial class GetBaseCurrencyResponse : SoWcfResponse {
        /// <summary>
        /// Has the same CurrencyEntity body as GetCurrencyEntityResponse, under the wrapper
        /// GetBaseCurrencyResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public CurrencyEntity Response;

        public GetBaseCurrencyResponse() {
        }
        
        public GetBaseCurrencyResponse(SoTimeZoneHeader timeZone, CurrencyEntity response) : 
        base(timeZone) {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetAmountClassEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public partial class GetAmountClassEntityResponse : SoWcfResponse {
        /// <summary>
        /// The body is a single AmountClassEntity, the only reply in this set that carries that
        /// type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public AmountClassEntity Response;

        public GetAmountClassEntityResponse() {
        }
        
        public GetAmountClassEntityResponse(SoTimeZoneHeader timeZone, AmountClassEntity response) : 
        base(timeZone) {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetCurrencyListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public partial class GetCurrencyListResponse : SoWcfResponse {
        /// <summary>
        /// The list replies for currencies are not uniform. This one and GetCurrenciesResponse hold
        /// Currency arrays, while GetAllCurrenciesResponse holds CurrencyEntity.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public Currency[] Response;

        public GetCurrencyListResponse() {
        }
        
        public GetCurrencyListResponse(SoTimeZoneHeader timeZone, Currency[] response) : 
        base(timeZone) {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetCurrenciesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public partial class GetCurrenciesResponse : SoWcfResponse {
        /// <summary>
        /// Has the same Currency array body as GetCurrencyListResponse, under its own wrapper
        /// element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public Currency[] Response;

        public GetCurrenciesResponse() {
        }
        
        public GetCurrenciesResponse(SoTimeZoneHeader timeZone, Currency[] response) : 
        base(timeZone) {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetAllCurrenciesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public partial class GetAllCurrenciesResponse : SoWcfResponse {
        /// <summary>
        /// The element type is CurrencyEntity, not Currency, so client code written for
        /// GetCurrenciesResponse cannot read this array as it is.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public CurrencyEntity[] Response;

        public GetAllCurrenciesResponse() {
        }
        
        /// <summary>
        /// Stores the caller's CurrencyEntity array by reference. Passing null leaves Response
        /// null, just as the parameterless constructor does.
        /// </summary>
        public GetAllCurrenciesResponse(SoTimeZoneHeader timeZone, CurrencyEntity[] response) : 
        base(timeZone) {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetCustomerLanguageResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public partial class GetCustomerLanguageResponse : SoWcfResponse {
        /// <summary>
        /// The last reply type here carries a single CustomerLanguage, following the same
        /// one-member, time-zone-header pattern as the rest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public CustomerLanguage Response;

        public GetCustomerLanguageResponse() {
        }
        
        public GetCustomerLanguageResponse(SoTimeZoneHeader timeZone, CustomerLanguage response) : 
        base(timeZone) {
            // Sets both the inherited time-zone data and Response, so the reply is complete
            // without further setup.
            this.Response = response;
        }
    }
}
