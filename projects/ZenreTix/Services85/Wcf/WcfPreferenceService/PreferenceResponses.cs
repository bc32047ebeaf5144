/*
 * Declares the WCF reply messages for preference operations: deleting, reading and saving
 * preferences, preference descriptions and their lines, section-and-key values, display-value
 * lists, tab orders and a status URL. Every class wraps its body in an element named after the
 * operation, all under one namespace, and passes its time zone header unchanged to the
 * SoWcfResponse base. Classes for operations that return data hold a single Response body member,
 * which only the two-argument constructor sets. Classes for operations that return nothing
 * serialize as an empty wrapper element. The parameterless constructors leave Response null and
 * give WCF a way to create the object when it reads a message.
 */
using ZenreTix.CRM.Services;
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfPreferenceService
{
    /// <summary>
    /// There are no body members, so the message body is only an empty DeletePreferenceResponse
    /// element.
    /// </summary>
    [MessageContract(WrapperName = "DeletePreferenceResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class DeletePreferenceResponse : SoWcfResponse
    {
        public DeletePreferenceResponse() : base()
        {
        }

        public DeletePreferenceResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    /// <summary>
    /// The wrapper name differs from the singular delete reply by one letter, and clients match on
    /// that exact element name, so the two must not be swapped or merged.
    /// </summary>
    [MessageContract(WrapperName = "DeletePreferencesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class DeletePreferencesResponse : SoWcfResponse
    {
        public DeletePreferencesResponse() : base()
        {
        }

        public DeletePreferencesResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "GetPreferenceByNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetPreferenceByNameResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 makes this the first and only element inside the wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public Preference Response;

        public GetPreferenceByNameResponse() : base()
        {
        }

        /// <summary>
        /// The response is stored as given, and a null argument leaves Response null.
        /// </summary>
        public GetPreferenceByNameResponse(SoTimeZoneHeader timeZone, Preference response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "GetNetServicesStatusUrlResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetNetServicesStatusUrlResponse : SoWcfResponse
    {
        /// <summary>
        /// The URL travels as plain string content of this element rather than inside a typed
        /// object.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string Response;

        public GetNetServicesStatusUrlResponse() : base()
        {
        }

        public GetNetServicesStatusUrlResponse(SoTimeZoneHeader timeZone, string response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// The reply has an empty body, and only the wrapper element appears.
    /// </summary>
    [MessageContract(WrapperName = "UpdateNetServicesStatusResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class UpdateNetServicesStatusResponse : SoWcfResponse
    {
        public UpdateNetServicesStatusResponse() : base()
        {
        }

        public UpdateNetServicesStatusResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    /// <summary>
    /// This class and GetFromSectionAndKeyResponse carry the same PreferenceDescription type, but
    /// their wrapper names differ, so each one matches only its own operation.
    /// </summary>
    [MessageContract(WrapperName = "GetPreferenceDescriptionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetPreferenceDescriptionResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public PreferenceDescription Response;

        public GetPreferenceDescriptionResponse() : base()
        {
        }

        public GetPreferenceDescriptionResponse(SoTimeZoneHeader timeZone, PreferenceDescription response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "GetFromSectionAndKeyResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetFromSectionAndKeyResponse : SoWcfResponse
    {
        /// <summary>
        /// This member has the same type and order as GetPreferenceDescriptionResponse.Response and
        /// is told apart only by the wrapper element around it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public PreferenceDescription Response;

        public GetFromSectionAndKeyResponse() : base()
        {
        }

        public GetFromSectionAndKeyResponse(SoTimeZoneHeader timeZone, PreferenceDescription response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "GetAllResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetAllResponse : SoWcfResponse
    {
        /// <summary>
        /// Response holds every description in a single array, in the order the array was filled.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public PreferenceDescription[] Response;

        public GetAllResponse() : base()
        {
        }

        public GetAllResponse(SoTimeZoneHeader timeZone, PreferenceDescription[] response) : base(timeZone)
        {
            // The array reference is kept and not copied, so changes the caller makes to that
            // array before serialization appear in the message.
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "GetAllFromSectionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetAllFromSectionResponse : SoWcfResponse
    {
        /// <summary>
        /// The member is shaped like GetAllResponse.Response, and the GetAllFromSectionResponse
        /// wrapper name is what tells the two replies apart on the wire.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public PreferenceDescription[] Response;

        public GetAllFromSectionResponse() : base()
        {
        }

        public GetAllFromSectionResponse(SoTimeZoneHeader timeZone, PreferenceDescription[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "SaveFromSectionAndKeyResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SaveFromSectionAndKeyResponse : SoWcfResponse
    {
        /// <summary>
        /// Unlike the delete reply for the same section and key, this save reply returns a
        /// PreferenceDescription.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public PreferenceDescription Response;

        public SaveFromSectionAndKeyResponse() : base()
        {
        }

        public SaveFromSectionAndKeyResponse(SoTimeZoneHeader timeZone, PreferenceDescription response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// The reply has an empty body, in contrast to SaveFromSectionAndKeyResponse, which returns a
    /// description.
    /// </summary>
    [MessageContract(WrapperName = "DeleteFromSectionAndKeyResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class DeleteFromSectionAndKeyResponse : SoWcfResponse
    {
        public DeleteFromSectionAndKeyResponse() : base()
        {
        }

        public DeleteFromSectionAndKeyResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "GetPreferenceDescriptionLineResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetPreferenceDescriptionLineResponse : SoWcfResponse
    {
        /// <summary>
        /// A single PreferenceDescriptionLine is the whole body of this reply.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public PreferenceDescriptionLine Response;

        public GetPreferenceDescriptionLineResponse() : base()
        {
        }

        public GetPreferenceDescriptionLineResponse(SoTimeZoneHeader timeZone, PreferenceDescriptionLine response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "GetPreferenceDescriptionLineFromIdAndValueResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetPreferenceDescriptionLineFromIdAndValueResponse : SoWcfResponse
    {
        /// <summary>
        /// This member has the same type as GetPreferenceDescriptionLineResponse.Response, and only
        /// the wrapper name differs.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public PreferenceDescriptionLine Response;

        public GetPreferenceDescriptionLineFromIdAndValueResponse() : base()
        {
        }

        public GetPreferenceDescriptionLineFromIdAndValueResponse(SoTimeZoneHeader timeZone, PreferenceDescriptionLine response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "GetPreferencesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetPreferencesResponse : SoWcfResponse
    {
        /// <summary>
        /// An array of Preference objects lets one reply carry several preferences.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public Preference[] Response;

        public GetPreferencesResponse() : base()
        {
        }

        public GetPreferencesResponse(SoTimeZoneHeader timeZone, Preference[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Saving many preferences returns no data, only the empty wrapper element.
    /// </summary>
    [MessageContract(WrapperName = "SavePreferencesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SavePreferencesResponse : SoWcfResponse
    {
        public SavePreferencesResponse() : base()
        {
        }

        public SavePreferencesResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "GetPreferencesWithDisplayValuesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetPreferencesWithDisplayValuesResponse : SoWcfResponse
    {
        /// <summary>
        /// This member has the same element type as GetPreferencesResponse.Response, under a
        /// different wrapper name.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public Preference[] Response;

        public GetPreferencesWithDisplayValuesResponse() : base()
        {
        }

        public GetPreferencesWithDisplayValuesResponse(SoTimeZoneHeader timeZone, Preference[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "GetTabOrdersResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetTabOrdersResponse : SoWcfResponse
    {
        /// <summary>
        /// Response carries the tab orders as an array, element 0 first.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public TabOrder[] Response;

        public GetTabOrdersResponse() : base()
        {
        }

        public GetTabOrdersResponse(SoTimeZoneHeader timeZone, TabOrder[] response) : base(timeZone)
        {
            // The array is assigned by reference, so Response and the caller's variable point to
            // the same array.
            this.Response = response;
        }
    }

    /// <summary>
    /// This is the empty-body counterpart to GetTabOrdersResponse, and it matches the save
    /// operation by its wrapper name alone.
    /// </summary>
    [MessageContract(WrapperName = "SaveTabOrdersResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SaveTabOrdersResponse : SoWcfResponse
    {
        public SaveTabOrdersResponse() : base()
        {
        }

        public SaveTabOrdersResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }
}
