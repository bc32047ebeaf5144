/*
 * Defines the request message contracts for a preference service carried over WCF, with one class
 * per operation. Each class's MessageContract attribute names the wrapper element its body goes
 * inside, and all of them share one wrapper namespace. Every class hands a credentials header and
 * a time zone header to its base, SoWcfAuthenticatedRequest, and adds that operation's arguments
 * as ordered body members. A caller uses the constructor that takes every argument, or uses the
 * two-header constructor and then sets the public fields; the empty constructor leaves every field
 * at its default. The classes share no state and need no order of calls.
 */
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services87.Wcf.WcfPreferenceService {
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultPreferenceDescriptionLine", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CreateDefaultPreferenceDescriptionLineRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Declares no body members, so the CreateDefaultPreferenceDescriptionLine wrapper element
        /// has no children declared here; all three constructors differ only in what reaches the
        /// base class.
        /// </summary>
        public CreateDefaultPreferenceDescriptionLineRequest() {
        }
        
        /// <summary>
        /// Passes both headers straight to the base constructor and sets nothing else. The same
        /// two-header pattern repeats in every class below.
        /// </summary>
        public CreateDefaultPreferenceDescriptionLineRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SavePreference", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SavePreferenceRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Order=0 makes Preference the first and only child of the SavePreference wrapper. No Name
        /// is given, so the field name is used as the element name, and renaming the field changes
        /// the message on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public Preference Preference;
        
        /// <summary>
        /// Leaves Preference null, so callers using this constructor must assign the field
        /// themselves before sending.
        /// </summary>
        public SavePreferenceRequest() {
        }
        
        public SavePreferenceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Assigns the argument without any check, so a null preference is accepted here just as
        /// with the shorter constructors.
        /// </summary>
        public SavePreferenceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, Preference preference) : 
                base(soCredentials, timeZone) {
            this.Preference = preference;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveTabOrder", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SaveTabOrderRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Only body member of the SaveTabOrder message. It stays null unless the three-argument
        /// constructor is used or the field is set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public TabOrder TabOrder;
        
        public SaveTabOrderRequest() {
        }
        
        public SaveTabOrderRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Stores the given TabOrder as is; no validation happens in this class.
        /// </summary>
        public SaveTabOrderRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, TabOrder tabOrder) : 
                base(soCredentials, timeZone) {
            this.TabOrder = tabOrder;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTabOrder", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetTabOrderRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Tab name sent in the GetTabOrder wrapper. It stays null unless set, and any string,
        /// including an empty one, is passed through unchanged.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string TabName;
        
        public GetTabOrderRequest() {
        }
        
        public GetTabOrderRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetTabOrderRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string tabName) : 
                base(soCredentials, timeZone) {
            this.TabName = tabName;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPreference", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetPreferenceRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Because Id is an int, it cannot be left unset: with the empty or two-header constructor
        /// it keeps the value 0 and goes into the message as 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int Id;
        
        public GetPreferenceRequest() {
        }
        
        public GetPreferenceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Stores the id unchecked, so zero or negative values pass through to the service
        /// unaltered.
        /// </summary>
        public GetPreferenceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int id) : 
                base(soCredentials, timeZone) {
            this.Id = id;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SavePreferenceEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SavePreferenceEntityRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// First of two body members of SavePreferenceEntity. The Order values fix the element
        /// order inside the wrapper, so swapping them changes the message layout a receiver reads.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public Preference Preference;
        
        /// <summary>
        /// Second body member. It is false unless the four-argument constructor or a direct
        /// assignment sets it; for example, new SavePreferenceEntityRequest(credentials, timeZone)
        /// sends a null Preference with RemoveLowerLevels false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public bool RemoveLowerLevels;
        
        public SavePreferenceEntityRequest() {
        }
        
        public SavePreferenceEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// The only constructor that fills both body members in one step.
        /// </summary>
        public SavePreferenceEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, Preference preference, bool removeLowerLevels) : 
                base(soCredentials, timeZone) {
            this.Preference = preference;
            this.RemoveLowerLevels = removeLowerLevels;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeletePreference", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class DeletePreferenceRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Same shape as GetPreferenceRequest.Id but wrapped as DeletePreference; an unset Id is
        /// sent as 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int Id;
        
        public DeletePreferenceRequest() {
        }
        
        public DeletePreferenceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public DeletePreferenceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int id) : 
                base(soCredentials, timeZone) {
            this.Id = id;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeletePreferences", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class DeletePreferencesRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Ids of the DeletePreferences message. A null array and an empty array are different
        /// values here, and the shorter constructors leave it null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int[] Ids;
        
        public DeletePreferencesRequest() {
        }
        
        public DeletePreferencesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Keeps a reference to the caller's array rather than a copy, so element changes the
        /// caller makes before the request is sent show up in the message.
        /// </summary>
        public DeletePreferencesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] ids) : 
                base(soCredentials, timeZone) {
            this.Ids = ids;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPreferenceByName", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetPreferenceByNameRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// First of three ordered members (section, key, level) inside the GetPreferenceByName
        /// wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string PrefSection;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string PrefKey;
        
        /// <summary>
        /// Third member. It keeps its type's default value when the empty or two-header constructor
        /// is used.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public PreferenceLevel PrefLevel;
        
        public GetPreferenceByNameRequest() {
        }
        
        public GetPreferenceByNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Fills all three body members in their declared order; none of them is checked.
        /// </summary>
        public GetPreferenceByNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string prefSection, string prefKey, PreferenceLevel prefLevel) : 
                base(soCredentials, timeZone) {
            this.PrefSection = prefSection;
            this.PrefKey = prefKey;
            this.PrefLevel = prefLevel;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPreferenceByNameAndId", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetPreferenceByNameAndIdRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// The first three members repeat the names and Order values of GetPreferenceByNameRequest,
        /// so this message differs from that one only in its wrapper name and the extra OwnerId.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string PrefSection;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string PrefKey;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public PreferenceLevel PrefLevel;
        
        /// <summary>
        /// Last element of the body at Order=3. As an int, it is sent as 0 when never set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public int OwnerId;
        
        public GetPreferenceByNameAndIdRequest() {
        }
        
        public GetPreferenceByNameAndIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Sets all four body members; none of the arguments is checked.
        /// </summary>
        public GetPreferenceByNameAndIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string prefSection, string prefKey, PreferenceLevel prefLevel, int ownerId) : 
                base(soCredentials, timeZone) {
            this.PrefSection = prefSection;
            this.PrefKey = prefKey;
            this.PrefLevel = prefLevel;
            this.OwnerId = ownerId;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNetServicesStatusUrl", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetNetServicesStatusUrlRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// GetNetServicesStatusUrl declares no body members, so only the base class contributes to
        /// the request.
        /// </summary>
        public GetNetServicesStatusUrlRequest() {
        }
        
        public GetNetServicesStatusUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateNetServicesStatus", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class UpdateNetServicesStatusRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Single string body member. This class neither parses it nor checks whether it holds XML
        /// or JSON; the text is sent as given.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string XmlOrJson;
        
        public UpdateNetServicesStatusRequest() {
        }
        
        public UpdateNetServicesStatusRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Copies the string reference into the field; null is accepted.
        /// </summary>
        public UpdateNetServicesStatusRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string xmlOrJson) : 
                base(soCredentials, timeZone) {
            this.XmlOrJson = xmlOrJson;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPreferenceDescription", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetPreferenceDescriptionRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Id of the description to fetch. It is 0 when built with the empty or two-header
        /// constructor.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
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
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFromSectionAndKey", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetFromSectionAndKeyRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Section is Order 0 and Key is Order 1, so the section element always precedes the key
        /// element inside the GetFromSectionAndKey wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string Section;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string Key;
        
        public GetFromSectionAndKeyRequest() {
        }
        
        public GetFromSectionAndKeyRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Sets section then key; both may be null or empty, since nothing here checks them.
        /// </summary>
        public GetFromSectionAndKeyRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string section, string key) : 
                base(soCredentials, timeZone) {
            this.Section = section;
            this.Key = key;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAll", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetAllRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// GetAll carries no body members; the request consists of the wrapper and whatever the
        /// base class adds.
        /// </summary>
        public GetAllRequest() {
        }
        
        public GetAllRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllFromSection", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetAllFromSectionRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Only body member of GetAllFromSection. It stays null unless set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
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
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveFromSectionAndKey", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SaveFromSectionAndKeyRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Same Section/Key pair and ordering as the get and delete variants, with the payload
        /// appended at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string Section;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string Key;
        
        /// <summary>
        /// Third element of the SaveFromSectionAndKey body. It is null with the shorter
        /// constructors.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public PreferenceDescription PreferenceDescription;
        
        public SaveFromSectionAndKeyRequest() {
        }
        
        public SaveFromSectionAndKeyRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Fills section, key and description in their wire order without checks.
        /// </summary>
        public SaveFromSectionAndKeyRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string section, string key, PreferenceDescription preferenceDescription) : 
                base(soCredentials, timeZone) {
            this.Section = section;
            this.Key = key;
            this.PreferenceDescription = preferenceDescription;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteFromSectionAndKey", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class DeleteFromSectionAndKeyRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Section and Key mirror GetFromSectionAndKeyRequest exactly but sit under the
        /// DeleteFromSectionAndKey wrapper name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string Section;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string Key;
        
        public DeleteFromSectionAndKeyRequest() {
        }
        
        public DeleteFromSectionAndKeyRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Sets both members; nothing here stops a null key.
        /// </summary>
        public DeleteFromSectionAndKeyRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string section, string key) : 
                base(soCredentials, timeZone) {
            this.Section = section;
            this.Key = key;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPreferenceDescriptionLine", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetPreferenceDescriptionLineRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Id of the description line to fetch. It is sent as 0 when never set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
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
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPreferenceDescriptionLineFromIdAndValue", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetPreferenceDescriptionLineFromIdAndValueRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Int id at Order 0, followed by the string value at Order 1, inside the
        /// GetPreferenceDescriptionLineFromIdAndValue wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int PrefDescId;
        
        /// <summary>
        /// Value used alongside PrefDescId. It stays null unless set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string PrefValue;
        
        public GetPreferenceDescriptionLineFromIdAndValueRequest() {
        }
        
        public GetPreferenceDescriptionLineFromIdAndValueRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Stores the id and value in their declared order; neither argument is checked.
        /// </summary>
        public GetPreferenceDescriptionLineFromIdAndValueRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int prefDescId, string prefValue) : 
                base(soCredentials, timeZone) {
            this.PrefDescId = prefDescId;
            this.PrefValue = prefValue;
        }
    }
}
