/*
 * Request message contracts for a preference service: saving and deleting preferences, reading
 * them by section, key, level and owner, handling preference descriptions and their lines, and
 * reading or setting status and XSRF path data. Each class is a wrapped SOAP message. Its body
 * members are serialized in their Order inside an element named by WrapperName, in the namespace
 * all the contracts share. Every class derives from SoWcfAuthenticatedRequest and hands its
 * credentials and time-zone headers to that base, so every request carries the same header data.
 * The classes hold only data: a caller either uses the full constructor or sets the public fields
 * after calling a shorter one.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfPreferenceService
{
    /// <summary>
    /// IsWrapped is true, so Preference and RemoveLowerLevels are sent as children of a
    /// SavePreferenceEntity element in this namespace. Changing WrapperName or WrapperNamespace
    /// changes the XML this message produces.
    /// </summary>
    [MessageContract(WrapperName = "SavePreferenceEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SavePreferenceEntityRequest :  SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// No Name is set on the attribute, so the element takes the field's name, and renaming the
        /// field changes the wire format. Order 0 puts it before RemoveLowerLevels.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public Preference Preference;

        /// <summary>
        /// Serialized second. It stays false unless the full constructor or the caller sets it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public bool RemoveLowerLevels;


        /// <summary>
        /// Leaves the body at its defaults: Preference holds default(Preference) and
        /// RemoveLowerLevels is false until assigned.
        /// </summary>
        public SavePreferenceEntityRequest()
        {
            
        }

        /// <summary>
        /// The headers go to the base constructor, and the body fields keep their defaults for the
        /// caller to fill in afterwards.
        /// </summary>
        public SavePreferenceEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
            
        }

        /// <summary>
        /// The base constructor runs before the two body assignments, so the headers are set before
        /// the body is.
        /// </summary>
        public SavePreferenceEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, Preference preference, bool removeLowerLevels) : base(soCredentials, timeZone)
        {
            Preference = preference;
            RemoveLowerLevels = removeLowerLevels;
        }
    }

    /// <summary>
    /// Deletes by one id; DeletePreferencesRequest has the same shape but carries an array of ids.
    /// </summary>
    [MessageContract(WrapperName = "DeletePreference", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeletePreferenceRequest :  SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Defaults to 0 when not set through the full constructor, and that 0 is still serialized.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int Id;


        public DeletePreferenceRequest()
        {
            
        }

        public DeletePreferenceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
            
        }

        public DeletePreferenceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int id) : base(soCredentials, timeZone)
        {
            Id = id;
        }
    }

    /// <summary>
    /// Wrapped as DeletePreferences; it differs from DeletePreferenceRequest only in carrying many
    /// ids instead of one.
    /// </summary>
    [MessageContract(WrapperName = "DeletePreferences", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeletePreferencesRequest :  SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Null until assigned; an empty array is a valid value distinct from null.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int[] Ids;


        public DeletePreferencesRequest()
        {
            
        }

        public DeletePreferencesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
            
        }

        /// <summary>
        /// Only the array reference is stored, so later changes to the caller's array before
        /// sending change what gets serialized.
        /// </summary>
        public DeletePreferencesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] ids) : base(soCredentials, timeZone)
        {
            Ids = ids;
        }
    }

    /// <summary>
    /// Looks up by section, key and level; GetPreferenceByNameAndIdRequest repeats these three
    /// fields in the same order and adds an owner id.
    /// </summary>
    [MessageContract(WrapperName = "GetPreferenceByName", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetPreferenceByNameRequest :  SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string PrefSection;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public string PrefKey;

        /// <summary>
        /// An enum field holds default(PreferenceLevel) when not assigned, so a request built with
        /// a short constructor still sends a level value.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
        public PreferenceLevel PrefLevel;


        public GetPreferenceByNameRequest()
        {
            
        }

        public GetPreferenceByNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
            
        }

        /// <summary>
        /// Assigns all three body fields; string arguments are stored as given, null included.
        /// </summary>
        public GetPreferenceByNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string prefSection, string prefKey, PreferenceLevel prefLevel) : base(soCredentials, timeZone)
        {
            PrefSection = prefSection;
            PrefKey = prefKey;
            PrefLevel = prefLevel;
        }
    }

    /// <summary>
    /// Same leading fields and order as GetPreferenceByNameRequest, with OwnerId appended at Order
    /// 3.
    /// </summary>
    [MessageContract(WrapperName = "GetPreferenceByNameAndId", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetPreferenceByNameAndIdRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string PrefSection;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public string PrefKey;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
        public PreferenceLevel PrefLevel;

        /// <summary>
        /// Serialized last, after the three fields shared with GetPreferenceByNameRequest; defaults
        /// to 0.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 3)]
        public int OwnerId;


        public GetPreferenceByNameAndIdRequest()
        {
            
        }

        public GetPreferenceByNameAndIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
            
        }

        /// <summary>
        /// Unlike the name-only request, this one also sets OwnerId.
        /// </summary>
        public GetPreferenceByNameAndIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string prefSection, string prefKey, PreferenceLevel prefLevel, int ownerId) : base(soCredentials, timeZone)
        {
            PrefSection = prefSection;
            PrefKey = prefKey;
            PrefLevel = prefLevel;
            OwnerId = ownerId;
        }
    }

    /// <summary>
    /// The class adds no body fields, so only what SoWcfAuthenticatedRequest contributes goes with
    /// the GetNetServicesStatusUrl wrapper.
    /// </summary>
    [MessageContract(WrapperName = "GetNetServicesStatusUrl", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetNetServicesStatusUrlRequest :  SoWcfAuthenticatedRequest
    {
        

        /// <summary>
        /// Needs no field setup, since the class declares no body members of its own.
        /// </summary>
        public GetNetServicesStatusUrlRequest()
        {
            
        }

        public GetNetServicesStatusUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
            
        }
    }

    /// <summary>
    /// Carries a single string payload under the UpdateNetServicesStatus wrapper.
    /// </summary>
    [MessageContract(WrapperName = "UpdateNetServicesStatus", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class UpdateNetServicesStatusRequest :  SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Nothing here checks whether the text is XML or JSON or if it parses; the string is sent
        /// as given, and is null if unset.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string XmlOrJson;


        public UpdateNetServicesStatusRequest()
        {
            
        }

        public UpdateNetServicesStatusRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
            
        }

        public UpdateNetServicesStatusRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string xmlOrJson) : base(soCredentials, timeZone)
        {
            XmlOrJson = xmlOrJson;
        }
    }

    /// <summary>
    /// Hostname is the only body field; SetXsrfPathsRequest pairs the same field with a Paths
    /// array.
    /// </summary>
    [MessageContract(WrapperName = "GetXsrfPaths", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetXsrfPathsRequest :  SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Null when built with a short constructor and not assigned later.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string Hostname;


        public GetXsrfPathsRequest()
        {
            
        }

        public GetXsrfPathsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
            
        }

        public GetXsrfPathsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string hostname) : base(soCredentials, timeZone)
        {
            Hostname = hostname;
        }
    }

    /// <summary>
    /// Sends Hostname first and then Paths, matching their Order values.
    /// </summary>
    [MessageContract(WrapperName = "SetXsrfPaths", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SetXsrfPathsRequest :  SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string Hostname;

        /// <summary>
        /// Serialized after Hostname; null until assigned.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public string[] Paths;


        public SetXsrfPathsRequest()
        {
            
        }

        public SetXsrfPathsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
            
        }

        /// <summary>
        /// Stores the caller's array reference, so the array should not be changed until the
        /// message has been sent.
        /// </summary>
        public SetXsrfPathsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string hostname, string[] paths) : base(soCredentials, timeZone)
        {
            Hostname = hostname;
            Paths = paths;
        }
    }

    /// <summary>
    /// Fetches a preference description by its integer id.
    /// </summary>
    [MessageContract(WrapperName = "GetPreferenceDescription", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetPreferenceDescriptionRequest :  SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Defaults to 0 when not given.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int PreferenceDescriptionId;


        public GetPreferenceDescriptionRequest()
        {
            
        }

        public GetPreferenceDescriptionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
            
        }

        public GetPreferenceDescriptionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int preferenceDescriptionId) : base(soCredentials, timeZone)
        {
            PreferenceDescriptionId = preferenceDescriptionId;
        }
    }

    /// <summary>
    /// The Section-then-Key pair recurs in the save and delete requests for section and key below,
    /// each with Section at Order 0 and Key at Order 1.
    /// </summary>
    [MessageContract(WrapperName = "GetFromSectionAndKey", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetFromSectionAndKeyRequest :  SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Element name and position match the other section-and-key requests, so the three stay
        /// consistent on the wire.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string Section;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public string Key;


        public GetFromSectionAndKeyRequest()
        {
            
        }

        public GetFromSectionAndKeyRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
            
        }

        public GetFromSectionAndKeyRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string section, string key) : base(soCredentials, timeZone)
        {
            Section = section;
            Key = key;
        }
    }

    /// <summary>
    /// Like GetNetServicesStatusUrlRequest, it declares no body fields; the GetAll wrapper holds
    /// only what the base class adds.
    /// </summary>
    [MessageContract(WrapperName = "GetAll", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetAllRequest :  SoWcfAuthenticatedRequest
    {
        

        public GetAllRequest()
        {
            
        }

        public GetAllRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
            
        }
    }

    /// <summary>
    /// Filters by section only; unlike GetFromSectionAndKeyRequest, it has no Key field.
    /// </summary>
    [MessageContract(WrapperName = "GetAllFromSection", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetAllFromSectionRequest :  SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Null unless set; the value is sent without any check here.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string Section;


        public GetAllFromSectionRequest()
        {
            
        }

        public GetAllFromSectionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
            
        }

        public GetAllFromSectionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string section) : base(soCredentials, timeZone)
        {
            Section = section;
        }
    }

    /// <summary>
    /// Body order is Section, Key, then the PreferenceDescription object.
    /// </summary>
    [MessageContract(WrapperName = "SaveFromSectionAndKey", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveFromSectionAndKeyRequest :  SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string Section;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public string Key;

        /// <summary>
        /// Serialized third; holds default(PreferenceDescription) when a short constructor is used
        /// and the field is not assigned.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
        public PreferenceDescription PreferenceDescription;


        public SaveFromSectionAndKeyRequest()
        {
            
        }

        public SaveFromSectionAndKeyRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
            
        }

        /// <summary>
        /// Sets all three body fields after the base constructor has set the headers.
        /// </summary>
        public SaveFromSectionAndKeyRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string section, string key, PreferenceDescription preferenceDescription) : base(soCredentials, timeZone)
        {
            Section = section;
            Key = key;
            PreferenceDescription = preferenceDescription;
        }
    }

    /// <summary>
    /// Has the same two fields and order as GetFromSectionAndKeyRequest, under the
    /// DeleteFromSectionAndKey wrapper.
    /// </summary>
    [MessageContract(WrapperName = "DeleteFromSectionAndKey", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeleteFromSectionAndKeyRequest :  SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string Section;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public string Key;


        public DeleteFromSectionAndKeyRequest()
        {
            
        }

        public DeleteFromSectionAndKeyRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
            
        }

        public DeleteFromSectionAndKeyRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string section, string key) : base(soCredentials, timeZone)
        {
            // Section and Key are assigned as given, with no trimming or null check.
            Section = section;
            Key = key;
        }
    }

    


    /// <summary>
    /// Fetches one description line by its id; the requests that follow use the parent
    /// description's id instead.
    /// </summary>
    [MessageContract(WrapperName = "GetPreferenceDescriptionLine", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetPreferenceDescriptionLineRequest :  SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Defaults to 0 when not set through the full constructor.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int PreferenceDescriptionLineId;


        public GetPreferenceDescriptionLineRequest()
        {
            
        }

        public GetPreferenceDescriptionLineRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
            
        }

        public GetPreferenceDescriptionLineRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int preferenceDescriptionLineId) : base(soCredentials, timeZone)
        {
            PreferenceDescriptionLineId = preferenceDescriptionLineId;
        }
    }

    /// <summary>
    /// Finds a line through its parent description id together with a value string.
    /// </summary>
    [MessageContract(WrapperName = "GetPreferenceDescriptionLineFromIdAndValue", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetPreferenceDescriptionLineFromIdAndValueRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Serialized before PrefValue; defaults to 0.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int PrefDescId;

        /// <summary>
        /// Null when not assigned; otherwise sent as given.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public string PrefValue;


        public GetPreferenceDescriptionLineFromIdAndValueRequest()
        {
            
        }

        public GetPreferenceDescriptionLineFromIdAndValueRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
            
        }

        public GetPreferenceDescriptionLineFromIdAndValueRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int prefDescId, string prefValue) : base(soCredentials, timeZone)
        {
            PrefDescId = prefDescId;
            PrefValue = prefValue;
        }
    }

    /// <summary>
    /// Needs only the parent description id to select its lines.
    /// </summary>
    [MessageContract(WrapperName = "GetPreferenceDescriptionLinesByPrefDescId", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetPreferenceDescriptionLinesByPrefDescIdRequest :  SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Same field name and type as in GetPreferenceDescriptionLineFromIdAndValueRequest, but
        /// here it is the only body member.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int PrefDescId;


        public GetPreferenceDescriptionLinesByPrefDescIdRequest()
        {
            
        }

        public GetPreferenceDescriptionLinesByPrefDescIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
            
        }

        public GetPreferenceDescriptionLinesByPrefDescIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int prefDescId) : base(soCredentials, timeZone)
        {
            PrefDescId = prefDescId;
        }
    }

    /// <summary>
    /// Carries a batch of lines under one wrapper instead of one line per message.
    /// </summary>
    [MessageContract(WrapperName = "SavePreferenceDescriptionLines", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SavePreferenceDescriptionLinesRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Null until assigned; each element is serialized as a PreferenceDescriptionLine.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public PreferenceDescriptionLine[] PreferenceDescriptionLines;


        public SavePreferenceDescriptionLinesRequest()
        {
            
        }

        public SavePreferenceDescriptionLinesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
            
        }

        /// <summary>
        /// Keeps the caller's array reference instead of a copy of the array.
        /// </summary>
        public SavePreferenceDescriptionLinesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, PreferenceDescriptionLine[] preferenceDescriptionLines) : base(soCredentials, timeZone)
        {
            PreferenceDescriptionLines = preferenceDescriptionLines;
        }
    }

    /// <summary>
    /// Deletes several lines by id in one message; it has the same shape as
    /// DeletePreferencesRequest.
    /// </summary>
    [MessageContract(WrapperName = "DeletePreferenceDescriptionLines", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeletePreferenceDescriptionLinesRequest :  SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Null until assigned; an empty array is still sent as an empty element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int[] PrefDescLineIds;


        public DeletePreferenceDescriptionLinesRequest()
        {
            
        }

        public DeletePreferenceDescriptionLinesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
            
        }

        /// <summary>
        /// Stores the caller's array reference, so later changes to that array show up in the
        /// request.
        /// </summary>
        public DeletePreferenceDescriptionLinesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] prefDescLineIds) : base(soCredentials, timeZone)
        {
            PrefDescLineIds = prefDescLineIds;
        }
    }
}
