using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfPhoneListService
{
    #region Request-classes

    /// <summary>
    /// Wrapped under Search in the shared namespace; renaming the wrapper breaks existing clients.
    /// </summary>
    [MessageContract(WrapperName = "Search", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SearchRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// SearchString is null when the element is absent; this class does not change or check the
        /// value.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public string SearchString;

        public SearchRequest() { }

        /// <param name="soCredentials">
        /// The soCredentials is used by WCF to implement authentication and authorization between client and server.
        /// </param> 
        /// <param name="timeZone">
        /// A serialized .NET value type/struct class representing client time-zone. 
        /// </param> 
        public SearchRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
        
        /// <param name="soCredentials">
        /// The soCredentials is used by WCF to implement authentication and authorization between client and server.
        /// </param> 
        /// <param name="timeZone">
        /// A serialized .NET value type/struct class representing client time-zone. 
        /// </param> 
        /// <param name="searchString">
        /// Search string
        /// </param> 
        public SearchRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string searchString) : base(soCredentials, timeZone)
        {
            SearchString = searchString;
        }
    }

    /// <summary>
    /// Carries the search string plus phone list preferences, in that element order.
    /// </summary>
    [MessageContract(WrapperName = "SearchWithPreferences", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SearchWithPreferencesRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 puts SearchString first; changing the Order values changes the sequence clients
        /// must send.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public string SearchString;
        /// <summary>
        /// Preferences is null if the element is omitted.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 1)]
        public PhoneListPreferences Preferences;

        public SearchWithPreferencesRequest() { }

        /// <param name="soCredentials">
        /// The soCredentials is used by WCF to implement authentication and authorization between client and server.
        /// </param> 
        /// <param name="timeZone">
        /// A serialized .NET value type/struct class representing client time-zone. 
        /// </param> 
        public SearchWithPreferencesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
        
        /// <param name="soCredentials">
        /// The soCredentials is used by WCF to implement authentication and authorization between client and server.
        /// </param> 
        /// <param name="timeZone">
        /// A serialized .NET value type/struct class representing client time-zone. 
        /// </param> 
        /// <param name="searchString">
        /// Search string
        /// </param> 
        /// <param name="preferences">
        /// Preferences
        /// </param> 
        public SearchWithPreferencesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string searchString, PhoneListPreferences preferences) : base(soCredentials, timeZone)
        {
            SearchString = searchString;
            Preferences = preferences;
        }
    }

    /// <summary>
    /// The wrapper name GetDepartmentPhones must stay in step with the client contract.
    /// </summary>
    [MessageContract(WrapperName = "GetDepartmentPhones", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetDepartmentPhonesRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// A value type: a missing element gives 0, the same as an explicit 0.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public int DepartmentId;

        public GetDepartmentPhonesRequest() { }

        /// <param name="soCredentials">
        /// The soCredentials is used by WCF to implement authentication and authorization between client and server.
        /// </param> 
        /// <param name="timeZone">
        /// A serialized .NET value type/struct class representing client time-zone. 
        /// </param> 
        public GetDepartmentPhonesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
        
        /// <param name="soCredentials">
        /// The soCredentials is used by WCF to implement authentication and authorization between client and server.
        /// </param> 
        /// <param name="timeZone">
        /// A serialized .NET value type/struct class representing client time-zone. 
        /// </param> 
        /// <param name="departmentId">
        /// Department ID
        /// </param> 
        public GetDepartmentPhonesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int departmentId) : base(soCredentials, timeZone)
        {
            DepartmentId = departmentId;
        }
    }

    /// <summary>
    /// No body members; only the header data passed to the base class travels with this call.
    /// </summary>
    [MessageContract(WrapperName = "GetFavoritesPhones", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetFavoritesPhonesRequest : SoWcfAuthenticatedRequest
    {

        public GetFavoritesPhonesRequest() { }

        /// <param name="soCredentials">
        /// The soCredentials is used by WCF to implement authentication and authorization between client and server.
        /// </param> 
        /// <param name="timeZone">
        /// A serialized .NET value type/struct class representing client time-zone. 
        /// </param> 
        public GetFavoritesPhonesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    }

    /// <summary>
    /// The wrapper name GetContactPhones ties this contract to its operation on the wire.
    /// </summary>
    [MessageContract(WrapperName = "GetContactPhones", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetContactPhonesRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Deserializes as 0 if the element is absent.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public int ContactId;

        public GetContactPhonesRequest() { }

        /// <param name="soCredentials">
        /// The soCredentials is used by WCF to implement authentication and authorization between client and server.
        /// </param> 
        /// <param name="timeZone">
        /// A serialized .NET value type/struct class representing client time-zone. 
        /// </param> 
        public GetContactPhonesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
        
        /// <param name="soCredentials">
        /// The soCredentials is used by WCF to implement authentication and authorization between client and server.
        /// </param> 
        /// <param name="timeZone">
        /// A serialized .NET value type/struct class representing client time-zone. 
        /// </param> 
        /// <param name="contactId">
        /// Contact ID
        /// </param> 
        public GetContactPhonesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int contactId) : base(soCredentials, timeZone)
        {
            ContactId = contactId;
        }
    }

    /// <summary>
    /// The wrapper name AddToFavorites must stay in step with the operation clients call.
    /// </summary>
    [MessageContract(WrapperName = "AddToFavorites", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class AddToFavoritesRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// A missing element leaves ContactId at 0.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public int ContactId;

        public AddToFavoritesRequest() { }

        /// <param name="soCredentials">
        /// The soCredentials is used by WCF to implement authentication and authorization between client and server.
        /// </param> 
        /// <param name="timeZone">
        /// A serialized .NET value type/struct class representing client time-zone. 
        /// </param> 
        public AddToFavoritesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
        
        /// <param name="soCredentials">
        /// The soCredentials is used by WCF to implement authentication and authorization between client and server.
        /// </param> 
        /// <param name="timeZone">
        /// A serialized .NET value type/struct class representing client time-zone. 
        /// </param> 
        /// <param name="contactId">
        /// Contact ID
        /// </param> 
        public AddToFavoritesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int contactId) : base(soCredentials, timeZone)
        {
            ContactId = contactId;
        }
    }

    /// <summary>
    /// Same wrapper name and namespace as the preference service's GetPreferencesRequest, but with
    /// no body members; the two are separate types in different C# namespaces.
    /// </summary>
    [MessageContract(WrapperName = "GetPreferences", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetPreferencesRequest : SoWcfAuthenticatedRequest
    {

        public GetPreferencesRequest() { }

        /// <param name="soCredentials">
        /// The soCredentials is used by WCF to implement authentication and authorization between client and server.
        /// </param> 
        /// <param name="timeZone">
        /// A serialized .NET value type/struct class representing client time-zone. 
        /// </param> 
        public GetPreferencesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    }

    /// <summary>
    /// Wrapped under SetPreferences, which differs from the SavePreferences wrapper used by the
    /// preference service.
    /// </summary>
    [MessageContract(WrapperName = "SetPreferences", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SetPreferencesRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Same PhoneListPreferences type as in SearchWithPreferencesRequest; null when the element
        /// is omitted.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public PhoneListPreferences Preferences;

        public SetPreferencesRequest() { }

        /// <param name="soCredentials">
        /// The soCredentials is used by WCF to implement authentication and authorization between client and server.
        /// </param> 
        /// <param name="timeZone">
        /// A serialized .NET value type/struct class representing client time-zone. 
        /// </param> 
        public SetPreferencesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
        
        /// <param name="soCredentials">
        /// The soCredentials is used by WCF to implement authentication and authorization between client and server.
        /// </param> 
        /// <param name="timeZone">
        /// A serialized .NET value type/struct class representing client time-zone. 
        /// </param> 
        /// <param name="preferences">
        /// Preferences
        /// </param> 
        public SetPreferencesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, PhoneListPreferences preferences) : base(soCredentials, timeZone)
        {
            // Stores the reference as given; the object is not copied.
            Preferences = preferences;
        }
    }
    #endregion
}
