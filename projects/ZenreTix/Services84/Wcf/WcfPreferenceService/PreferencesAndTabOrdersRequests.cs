using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfPreferenceService
{
    #region Request-classes

    /// <summary>
    /// Wrapped contract: the body travels inside a GetPreferences element in this namespace, so the
    /// wrapper name and namespace are part of the wire format and must match what clients send.
    /// </summary>
    [MessageContract(WrapperName = "GetPreferences", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetPreferencesRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order fixes where this element sits inside the wrapper. The member namespace must match
        /// the one clients use, or the element is not bound and the field stays null.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public PreferenceSpec[] Specifications;

        /// <summary>
        /// Leaves Specifications null; callers can set the public field after construction.
        /// </summary>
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
        
        /// <param name="soCredentials">
        /// The soCredentials is used by WCF to implement authentication and authorization between client and server.
        /// </param> 
        /// <param name="timeZone">
        /// A serialized .NET value type/struct class representing client time-zone. 
        /// </param> 
        /// <param name="specifications">
        /// Preference specifications
        /// </param> 
        public GetPreferencesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, PreferenceSpec[] specifications) : base(soCredentials, timeZone)
        {
            // Keeps the caller's array reference without copying it, so later edits to that array
            // show up in this request.
            Specifications = specifications;
        }
    }

    /// <summary>
    /// The wrapper name SavePreferences ties this contract to the matching operation on the wire;
    /// renaming it breaks existing clients.
    /// </summary>
    [MessageContract(WrapperName = "SavePreferences", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SavePreferencesRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// A message without this element arrives with Preferences null, not an empty array.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public Preference[] Preferences;

        public SavePreferencesRequest() { }

        /// <param name="soCredentials">
        /// The soCredentials is used by WCF to implement authentication and authorization between client and server.
        /// </param> 
        /// <param name="timeZone">
        /// A serialized .NET value type/struct class representing client time-zone. 
        /// </param> 
        public SavePreferencesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
        
        /// <param name="soCredentials">
        /// The soCredentials is used by WCF to implement authentication and authorization between client and server.
        /// </param> 
        /// <param name="timeZone">
        /// A serialized .NET value type/struct class representing client time-zone. 
        /// </param> 
        /// <param name="preferences">
        /// Preferences to save
        /// </param> 
        public SavePreferencesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, Preference[] preferences) : base(soCredentials, timeZone)
        {
            Preferences = preferences;
        }
    }

    /// <summary>
    /// Same body shape as GetPreferencesRequest; only the wrapper name tells the two calls apart on
    /// the wire.
    /// </summary>
    [MessageContract(WrapperName = "GetPreferencesWithDisplayValues", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetPreferencesWithDisplayValuesRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public PreferenceSpec[] Specifications;

        public GetPreferencesWithDisplayValuesRequest() { }

        /// <param name="soCredentials">
        /// The soCredentials is used by WCF to implement authentication and authorization between client and server.
        /// </param> 
        /// <param name="timeZone">
        /// A serialized .NET value type/struct class representing client time-zone. 
        /// </param> 
        public GetPreferencesWithDisplayValuesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
        
        /// <param name="soCredentials">
        /// The soCredentials is used by WCF to implement authentication and authorization between client and server.
        /// </param> 
        /// <param name="timeZone">
        /// A serialized .NET value type/struct class representing client time-zone. 
        /// </param> 
        /// <param name="specifications">
        /// Preference specifications
        /// </param> 
        public GetPreferencesWithDisplayValuesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, PreferenceSpec[] specifications) : base(soCredentials, timeZone)
        {
            Specifications = specifications;
        }
    }

    /// <summary>
    /// No body members, so the wrapper element is empty and the call carries only the credential
    /// and time-zone data passed to the base class.
    /// </summary>
    [MessageContract(WrapperName = "GetTabOrders", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetTabOrdersRequest : SoWcfAuthenticatedRequest
    {

        public GetTabOrdersRequest() { }

        /// <param name="soCredentials">
        /// The soCredentials is used by WCF to implement authentication and authorization between client and server.
        /// </param> 
        /// <param name="timeZone">
        /// A serialized .NET value type/struct class representing client time-zone. 
        /// </param> 
        public GetTabOrdersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    }

    /// <summary>
    /// The wrapper name SaveTabOrders must stay in step with the operation clients call.
    /// </summary>
    [MessageContract(WrapperName = "SaveTabOrders", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SaveTabOrdersRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public TabOrder[] TabOrders;

        public SaveTabOrdersRequest() { }

        /// <param name="soCredentials">
        /// The soCredentials is used by WCF to implement authentication and authorization between client and server.
        /// </param> 
        /// <param name="timeZone">
        /// A serialized .NET value type/struct class representing client time-zone. 
        /// </param> 
        public SaveTabOrdersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
        
        /// <param name="soCredentials">
        /// The soCredentials is used by WCF to implement authentication and authorization between client and server.
        /// </param> 
        /// <param name="timeZone">
        /// A serialized .NET value type/struct class representing client time-zone. 
        /// </param> 
        /// <param name="tabOrders">
        /// New tab orders
        /// </param> 
        public SaveTabOrdersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, TabOrder[] tabOrders) : base(soCredentials, timeZone)
        {
            // Stores the array reference as given; the array is not copied.
            TabOrders = tabOrders;
        }
    }
    #endregion
}
