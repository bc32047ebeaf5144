/*
 * Defines wrapped WCF message contracts, one per service operation, each describing the SOAP
 * request body for a configuration-related call. Every class derives from
 * SoWcfAuthenticatedRequest and passes a SoCredentialsHeader and a SoTimeZoneHeader to the base
 * through its constructors, while its own public fields become the child elements of the body
 * wrapper. MessageContractAttribute supplies the wrapper element's name and namespace. Each
 * MessageBodyMemberAttribute's Order fixes where a field sits inside that wrapper. The classes
 * share no state: a caller builds one, fills its fields, and hands it to the WCF channel, which
 * serializes the base's data together with these fields.
 */
namespace ZenreTix.Services88.Wcf.WcfConfigurationService {
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.ServiceModel;
    
    
    /// <summary>
    /// Because IsWrapped is true, Application and Instance are written inside a single element
    /// named GetObjectMapping in the service namespace. WrapperName and WrapperNamespace must match
    /// what the service expects, or it will not recognize the body.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetObjectMapping", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetObjectMappingRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Order=0 puts Application first in the wrapper and Instance, with Order=1, second.
        /// Swapping the numbers reverses the serialized element order, which a receiver that checks
        /// order would reject.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string Application;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public string Instance;
        
        /// <summary>
        /// Leaves Application and Instance null and implicitly calls the base's parameterless
        /// constructor, so a message can be created empty and filled field by field.
        /// </summary>
        public GetObjectMappingRequest() {
        }
        
        /// <summary>
        /// Forwards both headers to the base but leaves Application and Instance null. Assign them
        /// before sending if the operation needs them.
        /// </summary>
        public GetObjectMappingRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Sets the base's headers first, through the base call, and then fills both body fields,
        /// giving a request that is complete in one step.
        /// </summary>
        public GetObjectMappingRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string application, string instance) : 
                base(soCredentials, timeZone) {
            this.Application = application;
            this.Instance = instance;
        }
    }
    
    /// <summary>
    /// Has the same two string elements in the same order as GetObjectMappingRequest. Only the
    /// wrapper name differs, and that name is what tells the two operations apart on the wire.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFilterList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetFilterListRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string Application;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public string Instance;
        
        public GetFilterListRequest() {
        }
        
        public GetFilterListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetFilterListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string application, string instance) : 
                base(soCredentials, timeZone) {
            this.Application = application;
            this.Instance = instance;
        }
    }
    
    /// <summary>
    /// Adds a third element, ForAllAssociates, after Application and Instance, so the body holds
    /// three ordered children under the ClearConfigurationCache wrapper.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="ClearConfigurationCache", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class ClearConfigurationCacheRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string Application;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public string Instance;
        
        /// <summary>
        /// As a bool value type, ForAllAssociates can never be null. With the first two
        /// constructors it stays false, so the message carries false unless a caller sets it
        /// explicitly.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public bool ForAllAssociates;
        
        public ClearConfigurationCacheRequest() {
        }
        
        public ClearConfigurationCacheRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Assigns the three body fields in the same sequence as their Order values 0, 1 and 2,
        /// mirroring the layout on the wire.
        /// </summary>
        public ClearConfigurationCacheRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string application, string instance, bool forAllAssociates) : 
                base(soCredentials, timeZone) {
            this.Application = application;
            this.Instance = instance;
            this.ForAllAssociates = forAllAssociates;
        }
    }
    
    /// <summary>
    /// Carries four string elements in this order: Application, Instance, Item, Type. Any of them
    /// left unset stays null.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAnyConfiguration", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetAnyConfigurationRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string Application;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public string Instance;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public string Item;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
        public string Type;
        
        public GetAnyConfigurationRequest() {
        }
        
        public GetAnyConfigurationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Each argument maps one to one onto the field with the matching name; nothing is checked
        /// or transformed before serialization.
        /// </summary>
        public GetAnyConfigurationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string application, string instance, string item, string type) : 
                base(soCredentials, timeZone) {
            this.Application = application;
            this.Instance = instance;
            this.Item = item;
            this.Type = type;
        }
    }
    
    /// <summary>
    /// The body holds a single Language element under the GetEMarketingUrl wrapper.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetEMarketingUrl", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetEMarketingUrlRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string Language;
        
        public GetEMarketingUrlRequest() {
        }
        
        public GetEMarketingUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetEMarketingUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string language) : 
                base(soCredentials, timeZone) {
            this.Language = language;
        }
    }
    
    /// <summary>
    /// Holds Language, ProgramName, Action and ExtraParameters at Order 0 through 3.
    /// GetCSAuthUrlRequest below has the same layout, but the two classes are separate, so a change
    /// to one does not carry over to the other.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCsProgramUrl", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetCsProgramUrlRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string Language;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public string ProgramName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public string Action;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
        public string ExtraParameters;
        
        public GetCsProgramUrlRequest() {
        }
        
        public GetCsProgramUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Arguments are stored in Order sequence: language at 0, programName at 1, action at 2,
        /// extraParameters at 3.
        /// </summary>
        public GetCsProgramUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string language, string programName, string action, string extraParameters) : 
                base(soCredentials, timeZone) {
            this.Language = language;
            this.ProgramName = programName;
            this.Action = action;
            this.ExtraParameters = extraParameters;
        }
    }
    
    /// <summary>
    /// Same four fields and order as GetCsProgramUrlRequest; only the GetCSAuthUrl wrapper name
    /// distinguishes the messages.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCSAuthUrl", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetCSAuthUrlRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string Language;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public string ProgramName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public string Action;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
        public string ExtraParameters;
        
        public GetCSAuthUrlRequest() {
        }
        
        public GetCSAuthUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetCSAuthUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string language, string programName, string action, string extraParameters) : 
                base(soCredentials, timeZone) {
            this.Language = language;
            this.ProgramName = programName;
            this.Action = action;
            this.ExtraParameters = extraParameters;
        }
    }
    
    /// <summary>
    /// The body carries one int element, Entry.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCSRegistryValue", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetCSRegistryValueRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Entry is a value type, so with the first two constructors it keeps its default of 0 and
        /// the message sends 0 unless Entry is assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int Entry;
        
        public GetCSRegistryValueRequest() {
        }
        
        public GetCSRegistryValueRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetCSRegistryValueRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int entry) : 
                base(soCredentials, timeZone) {
            this.Entry = entry;
        }
    }
    
    /// <summary>
    /// Declares no body members, so the wrapper element is sent with no children. The only data
    /// travels through what the base class receives from the constructor.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCSWwwFolder", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetCSWwwFolderRequest : SoWcfAuthenticatedRequest {
        
        public GetCSWwwFolderRequest() {
        }
        
        /// <summary>
        /// Because there are no body fields, this two-header constructor is the full-featured form
        /// and no third overload exists.
        /// </summary>
        public GetCSWwwFolderRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
    }
    
    /// <summary>
    /// Carries Application and Instance like the other configuration requests, plus a Page element
    /// at Order=2.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRefreshedPageConfiguration", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetRefreshedPageConfigurationRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string Application;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public string Instance;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public string Page;
        
        public GetRefreshedPageConfigurationRequest() {
        }
        
        public GetRefreshedPageConfigurationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Fills all three body fields after the base has taken the headers; page ends up last in
        /// the wrapper.
        /// </summary>
        public GetRefreshedPageConfigurationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string application, string instance, string page) : 
                base(soCredentials, timeZone) {
            this.Application = application;
            this.Instance = instance;
            this.Page = page;
        }
    }
    
    /// <summary>
    /// The body holds one string element, Client, which stays null unless the third constructor is
    /// used or the field is set.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetWwwUrl", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetWwwUrlRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string Client;
        
        public GetWwwUrlRequest() {
        }
        
        public GetWwwUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetWwwUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string client) : 
                base(soCredentials, timeZone) {
            this.Client = client;
        }
    }
    
    /// <summary>
    /// Sends an empty GetHelpDispatcherUrl wrapper; everything else the request carries comes from
    /// the base class.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetHelpDispatcherUrl", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetHelpDispatcherUrlRequest : SoWcfAuthenticatedRequest {
        
        public GetHelpDispatcherUrlRequest() {
        }
        
        public GetHelpDispatcherUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
    }
    
    /// <summary>
    /// No body fields: the request differs from the other empty ones only by its GetWwwUrlForSMWeb
    /// wrapper name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetWwwUrlForSMWeb", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetWwwUrlForSMWebRequest : SoWcfAuthenticatedRequest {
        
        public GetWwwUrlForSMWebRequest() {
        }
        
        public GetWwwUrlForSMWebRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
    }
    
    /// <summary>
    /// Another request with an empty body, identified on the wire solely by the GetCsCgiUrlInternal
    /// wrapper element.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCsCgiUrlInternal", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetCsCgiUrlInternalRequest : SoWcfAuthenticatedRequest {
        
        public GetCsCgiUrlInternalRequest() {
        }
        
        public GetCsCgiUrlInternalRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
    }
    
    /// <summary>
    /// Mixes two string elements, SoProtocol and Currents, with a bool Frameless at Order=2.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCRMUrl", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetCRMUrlRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string SoProtocol;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public string Currents;
        
        /// <summary>
        /// Frameless defaults to false with the shorter constructors and cannot be null, so false
        /// is always serialized unless it is changed.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public bool Frameless;
        
        public GetCRMUrlRequest() {
        }
        
        public GetCRMUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Stores soProtocol, currents and frameless in their Order sequence 0, 1, 2.
        /// </summary>
        public GetCRMUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string soProtocol, string currents, bool frameless) : 
                base(soCredentials, timeZone) {
            this.SoProtocol = soProtocol;
            this.Currents = currents;
            this.Frameless = frameless;
        }
    }
    
    /// <summary>
    /// Empty body: only the GetEmailNumberOfDays wrapper and the base's data are sent.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetEmailNumberOfDays", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetEmailNumberOfDaysRequest : SoWcfAuthenticatedRequest {
        
        public GetEmailNumberOfDaysRequest() {
        }
        
        public GetEmailNumberOfDaysRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
    }
    
    /// <summary>
    /// Empty body; the GetCustomerUrl wrapper name is the only operation-specific content.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCustomerUrl", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetCustomerUrlRequest : SoWcfAuthenticatedRequest {
        
        public GetCustomerUrlRequest() {
        }
        
        public GetCustomerUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
    }
    
    /// <summary>
    /// Carries one int, DiaryViewEntityId, which stays 0 unless it is set through the third
    /// constructor or directly.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDiaryViewEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetDiaryViewEntityRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int DiaryViewEntityId;
        
        public GetDiaryViewEntityRequest() {
        }
        
        public GetDiaryViewEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetDiaryViewEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int diaryViewEntityId) : 
                base(soCredentials, timeZone) {
            this.DiaryViewEntityId = diaryViewEntityId;
        }
    }
    
    /// <summary>
    /// Carries one int, SystemEventEntityId. Like the other value-type fields, it is serialized as
    /// 0 when never assigned.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSystemEventEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetSystemEventEntityRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int SystemEventEntityId;
        
        public GetSystemEventEntityRequest() {
        }
        
        public GetSystemEventEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetSystemEventEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int systemEventEntityId) : 
                base(soCredentials, timeZone) {
            this.SystemEventEntityId = systemEventEntityId;
        }
    }
    
    /// <summary>
    /// The body holds a single string, Key, under the ExistsSystemEvent wrapper.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="ExistsSystemEvent", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class ExistsSystemEventRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string Key;
        
        public ExistsSystemEventRequest() {
        }
        
        public ExistsSystemEventRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Sets Key after the base has received both headers; with the shorter constructors Key
        /// stays null.
        /// </summary>
        public ExistsSystemEventRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string key) : 
                base(soCredentials, timeZone) {
            this.Key = key;
        }
    }
}
