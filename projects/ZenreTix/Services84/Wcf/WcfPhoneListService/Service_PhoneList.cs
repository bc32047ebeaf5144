/*
 * Defines the reply messages of the phone-list service. Each class is a wrapped WCF message
 * contract named after its operation, all in one XML namespace, with at most one body part called
 * Response. Every class pairs a parameterless constructor, which leaves Response at its default,
 * with one that passes the time-zone header to the SoWcfResponse base and stores the result. Five
 * replies carry PhoneListItem arrays, one carries an int and one a PhoneListPreferences object.
 * SetPreferencesResponse carries no body part.
 */
namespace ZenreTix.Services84.Wcf.WcfPhoneListService
{
    /// <summary>
    /// The wrapper name becomes the XML element that encloses the body, so it has to match the name
    /// the client expects; SearchResponse and SearchWithPreferencesResponse differ only in that
    /// name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped = true, WrapperName = "SearchResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class SearchResponse : SoWcfResponse
    {
        /// <summary>
        /// Order = 0 sets where Response falls among the body members inside the wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public PhoneListItem[] Response;

        public SearchResponse()
        {
        }

        /// <summary>
        /// The array reference is stored as given, so a null or empty array reaches the message
        /// unchanged.
        /// </summary>
        public SearchResponse(SoTimeZoneHeader timeZone, PhoneListItem[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped = true, WrapperName = "SearchWithPreferencesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class SearchWithPreferencesResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public PhoneListItem[] Response;

        public SearchWithPreferencesResponse()
        {
        }

        public SearchWithPreferencesResponse(SoTimeZoneHeader timeZone, PhoneListItem[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Has the same shape as the other list replies; only the wrapper name marks it as the
    /// department result.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped = true, WrapperName = "GetDepartmentPhonesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class GetDepartmentPhonesResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public PhoneListItem[] Response;

        public GetDepartmentPhonesResponse()
        {
        }

        public GetDepartmentPhonesResponse(SoTimeZoneHeader timeZone, PhoneListItem[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Only the wrapper name tells the favorites result apart from the department and contact
    /// results, which have the same body type.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped = true, WrapperName = "GetFavoritesPhonesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class GetFavoritesPhonesResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public PhoneListItem[] Response;

        public GetFavoritesPhonesResponse()
        {
        }

        public GetFavoritesPhonesResponse(SoTimeZoneHeader timeZone, PhoneListItem[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped = true, WrapperName = "GetContactPhonesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class GetContactPhonesResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public PhoneListItem[] Response;

        public GetContactPhonesResponse()
        {
        }

        public GetContactPhonesResponse(SoTimeZoneHeader timeZone, PhoneListItem[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped = true, WrapperName = "AddToFavoritesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class AddToFavoritesResponse : SoWcfResponse
    {
        /// <summary>
        /// Since Response is an int, it cannot be null, and it reads 0 when the parameterless
        /// constructor is used and nothing sets it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int Response;

        public AddToFavoritesResponse()
        {
        }

        public AddToFavoritesResponse(SoTimeZoneHeader timeZone, int response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Has the same class and wrapper name as the preference service's GetPreferencesResponse. The
    /// separate C# namespace keeps the two types apart, and the body types differ.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped = true, WrapperName = "GetPreferencesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class GetPreferencesResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public PhoneListPreferences Response;

        public GetPreferencesResponse()
        {
        }

        public GetPreferencesResponse(SoTimeZoneHeader timeZone, PhoneListPreferences response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// No body member is declared, so this reply returns no result value beyond whatever the base
    /// adds.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped = true, WrapperName = "SetPreferencesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class SetPreferencesResponse : SoWcfResponse
    {

        public SetPreferencesResponse()
        {
        }

        public SetPreferencesResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }
}
