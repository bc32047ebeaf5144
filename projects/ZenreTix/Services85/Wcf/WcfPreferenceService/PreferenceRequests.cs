/*
 * Declares the wrapped WCF request messages for the preference service. They cover deleting
 * preferences by id, reading, saving and deleting values by section and key, reading preference
 * descriptions and their lines, reading and saving tab orders, and reading and updating a status
 * value. Each class derives from SoWcfAuthenticatedRequest and forwards the credentials and
 * time-zone headers to it. Its own arguments become body members, serialized in their Order
 * sequence inside a wrapper element named after the operation. Classes with no arguments, such as
 * GetAllRequest, send an empty wrapper, so the call is told apart only by that element's name.
 */
namespace ZenreTix.Services85.Wcf.WcfPreferenceService {
    /// <summary>
    /// The single Id body member is written inside a DeletePreference element in the Services85
    /// namespace.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeletePreference", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class DeletePreferenceRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int Id;
        
        /// <summary>
        /// Passes no headers to the base and leaves Id at 0, so the caller must fill both before
        /// the message is used.
        /// </summary>
        public DeletePreferenceRequest() {
        }
        
        public DeletePreferenceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// The base constructor runs first and takes the headers, and only then is Id assigned.
        /// </summary>
        public DeletePreferenceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int id) : 
                base(soCredentials, timeZone) {
            this.Id = id;
        }
    }
    
    /// <summary>
    /// This is the batch form of DeletePreference: Ids is passed through as given, and this class
    /// does no check for a null array, an empty array or repeated ids.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeletePreferences", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class DeletePreferencesRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int[] Ids;
        
        public DeletePreferencesRequest() {
        }
        
        public DeletePreferencesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Stores the caller's array reference rather than a copy. Changing that array before the
        /// message is serialized changes the ids that are sent.
        /// </summary>
        public DeletePreferencesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] ids) : 
                base(soCredentials, timeZone) {
            this.Ids = ids;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPreferenceByName", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetPreferenceByNameRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string PrefSection;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string PrefKey;
        
        /// <summary>
        /// PrefLevel is a PreferenceLevel enum, so when it is left unset it holds the enum's zero
        /// value.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public PreferenceLevel PrefLevel;
        
        public GetPreferenceByNameRequest() {
        }
        
        public GetPreferenceByNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Example: the arguments section, key and level become the body elements PrefSection,
        /// PrefKey and PrefLevel, at Order 0, 1 and 2 in that sequence.
        /// </summary>
        public GetPreferenceByNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string prefSection, string prefKey, PreferenceLevel prefLevel) : 
                base(soCredentials, timeZone) {
            this.PrefSection = prefSection;
            this.PrefKey = prefKey;
            this.PrefLevel = prefLevel;
        }
    }
    
    /// <summary>
    /// Has no body members, so the GetNetServicesStatusUrl wrapper is empty and all the data comes
    /// from the base headers.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNetServicesStatusUrl", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetNetServicesStatusUrlRequest : SoWcfAuthenticatedRequest {
        
        public GetNetServicesStatusUrlRequest() {
        }
        
        public GetNetServicesStatusUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateNetServicesStatus", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class UpdateNetServicesStatusRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// XmlOrJson is one plain string, and this class neither parses nor validates it in either
        /// format.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string XmlOrJson;
        
        public UpdateNetServicesStatusRequest() {
        }
        
        public UpdateNetServicesStatusRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public UpdateNetServicesStatusRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string xmlOrJson) : 
                base(soCredentials, timeZone) {
            this.XmlOrJson = xmlOrJson;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPreferenceDescription", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetPreferenceDescriptionRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// An int id, sent as 0 when it is not set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int PreferenceDescriptionId;
        
        public GetPreferenceDescriptionRequest() {
        }
        
        public GetPreferenceDescriptionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetPreferenceDescriptionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int preferenceDescriptionId) : 
                base(soCredentials, timeZone) {
            this.PreferenceDescriptionId = preferenceDescriptionId;
        }
    }
    
    /// <summary>
    /// Section and Key go in Order 0 and 1, and both strings are sent exactly as given, with no
    /// trimming or null check here.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFromSectionAndKey", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetFromSectionAndKeyRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string Section;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string Key;
        
        public GetFromSectionAndKeyRequest() {
        }
        
        public GetFromSectionAndKeyRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetFromSectionAndKeyRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string section, string key) : 
                base(soCredentials, timeZone) {
            this.Section = section;
            this.Key = key;
        }
    }
    
    /// <summary>
    /// Has no body members: the GetAll wrapper element is empty, and only the base headers go with
    /// it.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAll", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetAllRequest : SoWcfAuthenticatedRequest {
        
        public GetAllRequest() {
        }
        
        public GetAllRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllFromSection", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetAllFromSectionRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// The only body member; when it is left null, no section value is supplied.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string Section;
        
        public GetAllFromSectionRequest() {
        }
        
        public GetAllFromSectionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetAllFromSectionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string section) : 
                base(soCredentials, timeZone) {
            this.Section = section;
        }
    }
    
    /// <summary>
    /// Carries three body members in Order 0 to 2. The complex PreferenceDescription value is
    /// serialized as the third element, after Section and Key.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveFromSectionAndKey", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class SaveFromSectionAndKeyRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string Section;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string Key;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public PreferenceDescription PreferenceDescription;
        
        public SaveFromSectionAndKeyRequest() {
        }
        
        public SaveFromSectionAndKeyRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// The assignments follow the Order values, but their order has no effect on serialization,
        /// which uses the Order attributes alone.
        /// </summary>
        public SaveFromSectionAndKeyRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string section, string key, PreferenceDescription preferenceDescription) : 
                base(soCredentials, timeZone) {
            this.Section = section;
            this.Key = key;
            this.PreferenceDescription = preferenceDescription;
        }
    }
    
    /// <summary>
    /// This has the same Section and Key body shape as GetFromSectionAndKeyRequest. Only the
    /// wrapper name DeleteFromSectionAndKey tells the two messages apart.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteFromSectionAndKey", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class DeleteFromSectionAndKeyRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string Section;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string Key;
        
        public DeleteFromSectionAndKeyRequest() {
        }
        
        public DeleteFromSectionAndKeyRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public DeleteFromSectionAndKeyRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string section, string key) : 
                base(soCredentials, timeZone) {
            this.Section = section;
            this.Key = key;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPreferenceDescriptionLine", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetPreferenceDescriptionLineRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// An int line id, sent as 0 when it is not set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int PreferenceDescriptionLineId;
        
        public GetPreferenceDescriptionLineRequest() {
        }
        
        public GetPreferenceDescriptionLineRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetPreferenceDescriptionLineRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int preferenceDescriptionLineId) : 
                base(soCredentials, timeZone) {
            this.PreferenceDescriptionLineId = preferenceDescriptionLineId;
        }
    }
    
    /// <summary>
    /// Picks out a description line by two values: an int description id at Order 0 and a string
    /// value at Order 1.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPreferenceDescriptionLineFromIdAndValue", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetPreferenceDescriptionLineFromIdAndValueRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int PrefDescId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string PrefValue;
        
        public GetPreferenceDescriptionLineFromIdAndValueRequest() {
        }
        
        public GetPreferenceDescriptionLineFromIdAndValueRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// PrefValue is stored as given, and a null or empty string is not rejected here.
        /// </summary>
        public GetPreferenceDescriptionLineFromIdAndValueRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int prefDescId, string prefValue) : 
                base(soCredentials, timeZone) {
            this.PrefDescId = prefDescId;
            this.PrefValue = prefValue;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPreferences", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetPreferencesRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// An array of specifications, where each element is serialized as a PreferenceSpec. A null
        /// array is kept as null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public PreferenceSpec[] Specifications;
        
        public GetPreferencesRequest() {
        }
        
        public GetPreferencesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetPreferencesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, PreferenceSpec[] specifications) : 
                base(soCredentials, timeZone) {
            this.Specifications = specifications;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SavePreferences", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class SavePreferencesRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Holds the preferences to save. The constructor keeps the caller's array reference, so
        /// the caller should not change the array until the message has been serialized.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public Preference[] Preferences;
        
        public SavePreferencesRequest() {
        }
        
        public SavePreferencesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public SavePreferencesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, Preference[] preferences) : 
                base(soCredentials, timeZone) {
            this.Preferences = preferences;
        }
    }
    
    /// <summary>
    /// Has the same body as GetPreferencesRequest, a PreferenceSpec array at Order 0. The wrapper
    /// name GetPreferencesWithDisplayValues is the only thing on the wire that tells the two
    /// requests apart.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPreferencesWithDisplayValues", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetPreferencesWithDisplayValuesRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public PreferenceSpec[] Specifications;
        
        public GetPreferencesWithDisplayValuesRequest() {
        }
        
        public GetPreferencesWithDisplayValuesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetPreferencesWithDisplayValuesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, PreferenceSpec[] specifications) : 
                base(soCredentials, timeZone) {
            this.Specifications = specifications;
        }
    }
    
    /// <summary>
    /// Has no body members, so only the wrapper name and the base headers are sent.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTabOrders", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetTabOrdersRequest : SoWcfAuthenticatedRequest {
        
        public GetTabOrdersRequest() {
        }
        
        public GetTabOrdersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveTabOrders", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class SaveTabOrdersRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// The tab orders to save, as the single array body member at Order 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public TabOrder[] TabOrders;
        
        public SaveTabOrdersRequest() {
        }
        
        public SaveTabOrdersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Assigns the caller's TabOrder array directly, after the base constructor has taken the
        /// headers.
        /// </summary>
        public SaveTabOrdersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, TabOrder[] tabOrders) : 
                base(soCredentials, timeZone) {
            this.TabOrders = tabOrders;
        }
    }
}
