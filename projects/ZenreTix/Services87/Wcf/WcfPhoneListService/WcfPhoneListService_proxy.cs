/*
 * Defines the request messages for a phone list service: text search with or without preferences,
 * department and contact phone lookups, favorites, and reading or writing preferences. Each class
 * is a wrapped WCF message contract. Its WrapperName becomes the outer element of the message
 * body, in one shared namespace. Public fields marked as body members become child elements of
 * that element, in ascending Order. Every class derives from SoWcfAuthenticatedRequest and passes
 * its soCredentials and timeZone arguments to the base constructor, so the classes themselves add
 * only body values. Callers use either the full constructor or the two-argument one and then
 * assign the fields.
 */
namespace ZenreTix.Services87.Wcf.WcfPhoneListService {
    using System.Xml.Serialization;
    using System.ServiceModel;


    /// <summary>
    /// With IsWrapped set, SearchString is written inside a Search element in this namespace. The
    /// class name never reaches the wire, so renaming the class leaves the message unchanged, while
    /// editing WrapperName or WrapperNamespace changes it.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="Search", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class SearchRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// The member Namespace matches the wrapper's, so the child element shares the wrapper's
        /// namespace; Order 0 makes it the first and only child.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string SearchString;
        
        /// <summary>
        /// Sets nothing itself; the base's parameterless constructor runs implicitly, and
        /// SearchString stays null until assigned.
        /// </summary>
        public SearchRequest() {
        }
        
        /// <summary>
        /// Only the two base arguments are supplied here, so SearchString remains null unless the
        /// caller sets it afterwards.
        /// </summary>
        public SearchRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public SearchRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, string searchString) : 
                base(soCredentials, timeZone) {
            this.SearchString = searchString;
        }
    }
    
    /// <summary>
    /// The body of SearchWithPreferences lists SearchString and then Preferences, because their
    /// Order values are 0 and 1.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SearchWithPreferences", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class SearchWithPreferencesRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string SearchString;
        
        /// <summary>
        /// Order 1 places Preferences after SearchString inside the wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public ZenreTix.Services87.PhoneListPreferences Preferences;
        
        public SearchWithPreferencesRequest() {
        }
        
        public SearchWithPreferencesRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Passes the two base arguments up first, then stores both body values exactly as given.
        /// </summary>
        public SearchWithPreferencesRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, string searchString, ZenreTix.Services87.PhoneListPreferences preferences) : 
                base(soCredentials, timeZone) {
            this.SearchString = searchString;
            this.Preferences = preferences;
        }
    }
    
    /// <summary>
    /// The body has one int member; a request built without departmentId still carries
    /// DepartmentId.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDepartmentPhones", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetDepartmentPhonesRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// DepartmentId is a value type, so it is always written. If the two-argument constructor
        /// is used and the field is never set, the message carries 0, which on the wire looks the
        /// same as an explicit 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int DepartmentId;
        
        public GetDepartmentPhonesRequest() {
        }
        
        public GetDepartmentPhonesRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetDepartmentPhonesRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, int departmentId) : 
                base(soCredentials, timeZone) {
            this.DepartmentId = departmentId;
        }
    }
    
    /// <summary>
    /// Has no body members, so the GetFavoritesPhones wrapper is empty and the request holds only
    /// what the base class receives.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFavoritesPhones", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetFavoritesPhonesRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest {
        
        public GetFavoritesPhonesRequest() {
        }
        
        public GetFavoritesPhonesRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
    }
    
    /// <summary>
    /// Sends a single ContactId; only the wrapper name GetContactPhones separates it from
    /// AddToFavoritesRequest.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContactPhones", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetContactPhonesRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Defaults to 0 when the two-argument constructor is used and the field is left
        /// unassigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int ContactId;
        
        public GetContactPhonesRequest() {
        }
        
        public GetContactPhonesRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetContactPhonesRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, int contactId) : 
                base(soCredentials, timeZone) {
            this.ContactId = contactId;
        }
    }
    
    /// <summary>
    /// Has the same shape as GetContactPhonesRequest, one int ContactId at Order 0. The
    /// AddToFavorites wrapper name alone tells the two operations apart in the body.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddToFavorites", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class AddToFavoritesRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int ContactId;
        
        public AddToFavoritesRequest() {
        }
        
        public AddToFavoritesRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public AddToFavoritesRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, int contactId) : 
                base(soCredentials, timeZone) {
            this.ContactId = contactId;
        }
    }
    
    /// <summary>
    /// Like GetFavoritesPhonesRequest, it has no body members, so the GetPreferences wrapper
    /// element is empty.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPreferences", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetPreferencesRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest {
        
        public GetPreferencesRequest() {
        }
        
        public GetPreferencesRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
    }
    
    /// <summary>
    /// Sends a PhoneListPreferences value, the same type that SearchWithPreferencesRequest sends as
    /// its second member.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetPreferences", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class SetPreferencesRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Preferences is the only body member here, so it sits at Order 0, unlike its Order 1
        /// position in SearchWithPreferencesRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.PhoneListPreferences Preferences;
        
        public SetPreferencesRequest() {
        }
        
        public SetPreferencesRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Passes the two base arguments up, then stores preferences as the single body value.
        /// </summary>
        public SetPreferencesRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services87.PhoneListPreferences preferences) : 
                base(soCredentials, timeZone) {
            this.Preferences = preferences;
        }
    }
}
