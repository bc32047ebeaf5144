/*
 * Defines the request messages for the phone list operations as WCF message contracts. Each class
 * names its operation through WrapperName, so its body fields are written inside one element of
 * that name in the shared Services88 namespace. Within that element, fields appear in the sequence
 * given by each MessageBodyMember Order value. Every class passes the credentials and time zone
 * headers to the SoWcfAuthenticatedRequest base unchanged. Body fields are set only by the longest
 * constructor or by direct assignment afterwards, and no constructor validates what it receives.
 */
using System.ServiceModel;
using System.Xml.Serialization;
using ZenreTix.Services88;

namespace ZenreTix.Services88.Wcf.WcfPhoneListService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    using ZenreTix.Services88;

    /// <summary>
    /// With IsWrapped=true the body is placed inside a Search element in this namespace; changing
    /// WrapperName or WrapperNamespace changes the element on the wire, so existing callers would
    /// no longer match this operation.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="Search", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SearchRequest : SoWcfAuthenticatedRequest {
        /// <summary>
        /// The member namespace repeats the wrapper namespace so the child element sits in the same
        /// namespace as its wrapper, and Order=0 makes it the first child.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string SearchString;
    
        /// <summary>
        /// Calls the base's parameterless constructor and leaves SearchString null.
        /// </summary>
        public SearchRequest() {
        }
    
        /// <summary>
        /// Sets only the headers; SearchString stays null until it is assigned directly.
        /// </summary>
        public SearchRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public SearchRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string searchString) : 
                base(soCredentials, timeZone) {
            this.SearchString = searchString;
        }
    }
    
    /// <summary>
    /// Two body members share this wrapper, and their Order values put SearchString before
    /// Preferences on the wire; swapping the numbers would swap the element positions that callers
    /// send.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="SearchWithPreferences", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SearchWithPreferencesRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string SearchString;
        
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public PhoneListPreferences Preferences;
    
        public SearchWithPreferencesRequest() {
        }
    
        public SearchWithPreferencesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Stores both arguments as given; a null searchString is not rejected here.
        /// </summary>
        public SearchWithPreferencesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string searchString, PhoneListPreferences preferences) : 
                base(soCredentials, timeZone) {
            this.SearchString = searchString;
            this.Preferences = preferences;
        }
    }
    
    [System.ServiceModel.MessageContract(WrapperName="GetDepartmentPhones", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetDepartmentPhonesRequest : SoWcfAuthenticatedRequest {
        /// <summary>
        /// DepartmentId is an int, so a request built with the two-argument constructor still
        /// carries DepartmentId 0 rather than omitting the value.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int DepartmentId;
    
        public GetDepartmentPhonesRequest() {
        }
    
        public GetDepartmentPhonesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetDepartmentPhonesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int departmentId) : 
                base(soCredentials, timeZone) {
            this.DepartmentId = departmentId;
        }
    }
    
    /// <summary>
    /// Has no body member, so the GetFavoritesPhones wrapper element is empty and the message
    /// carries only what the base class contributes.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="GetFavoritesPhones", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetFavoritesPhonesRequest : SoWcfAuthenticatedRequest {
    
        public GetFavoritesPhonesRequest() {
        }
    
        public GetFavoritesPhonesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
    }
    
    /// <summary>
    /// Carries the same single ContactId field as AddToFavoritesRequest; only the wrapper name
    /// tells the two operations apart on the wire.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="GetContactPhones", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetContactPhonesRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int ContactId;
    
        /// <summary>
        /// Leaves ContactId at 0, which is then sent as an ordinary id value.
        /// </summary>
        public GetContactPhonesRequest() {
        }
    
        public GetContactPhonesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetContactPhonesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int contactId) : 
                base(soCredentials, timeZone) {
            this.ContactId = contactId;
        }
    }
    
    /// <summary>
    /// Wrapped as AddToFavorites with one int body member at Order 0; an unset ContactId is sent as
    /// 0.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="AddToFavorites", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class AddToFavoritesRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int ContactId;
    
        public AddToFavoritesRequest() {
        }
    
        public AddToFavoritesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public AddToFavoritesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int contactId) : 
                base(soCredentials, timeZone) {
            this.ContactId = contactId;
        }
    }
    
    /// <summary>
    /// Like GetFavoritesPhonesRequest, this has an empty wrapper and relies on the base class for
    /// everything it sends.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="GetPreferences", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetPreferencesRequest : SoWcfAuthenticatedRequest {
    
        public GetPreferencesRequest() {
        }
    
        public GetPreferencesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
    }
    
    /// <summary>
    /// Preferences is the only body member, at Order 0 inside the SetPreferences element.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="SetPreferences", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SetPreferencesRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public PhoneListPreferences Preferences;
    
        public SetPreferencesRequest() {
        }
    
        public SetPreferencesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Stores the preferences argument as given, with no check before it is sent.
        /// </summary>
        public SetPreferencesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, PhoneListPreferences preferences) : 
                base(soCredentials, timeZone) {
            this.Preferences = preferences;
        }
    }
}
