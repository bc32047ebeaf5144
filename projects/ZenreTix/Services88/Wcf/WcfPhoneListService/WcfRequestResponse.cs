/*
 * Defines the reply message contracts for the phone list WCF operations, with one class per
 * operation. Each class derives from SoWcfResponse and passes a time zone header to its base
 * constructor. WCF wraps each reply body in an element named by WrapperName in the shared service
 * namespace, so the wrapper name and namespace strings are part of the wire format that clients
 * match on. Each class has a parameterless constructor, which the serializer uses to create an
 * instance when reading a message. It also has a second constructor that sets the time zone and
 * the result in one step.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfPhoneListService {
    [MessageContract(WrapperName = "SearchResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SearchResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 makes this the first body element inside the wrapper. Any member added later
        /// needs a higher Order to keep the current element sequence.
        /// </summary>
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
        public PhoneListItem[] Response;

        public SearchResponse()
        {
        }

        /// <summary>
        /// The array reference is stored as given, not copied, so any change the caller makes to
        /// the array afterward shows up in the message.
        /// </summary>
        public SearchResponse(SoTimeZoneHeader timeZone, PhoneListItem[] response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "SearchWithPreferencesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SearchWithPreferencesResponse : SoWcfResponse
    {
        /// <summary>
        /// This has the same shape as SearchResponse. Only the wrapper element name tells the two
        /// replies apart on the wire.
        /// </summary>
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
        public PhoneListItem[] Response;

        public SearchWithPreferencesResponse()
        {
        }

        public SearchWithPreferencesResponse(SoTimeZoneHeader timeZone, PhoneListItem[] response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "GetDepartmentPhonesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetDepartmentPhonesResponse : SoWcfResponse
    {
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
        public PhoneListItem[] Response;

        public GetDepartmentPhonesResponse()
        {
        }

        public GetDepartmentPhonesResponse(SoTimeZoneHeader timeZone, PhoneListItem[] response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "GetFavoritesPhonesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetFavoritesPhonesResponse : SoWcfResponse
    {
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
        public PhoneListItem[] Response;

        public GetFavoritesPhonesResponse()
        {
        }

        public GetFavoritesPhonesResponse(SoTimeZoneHeader timeZone, PhoneListItem[] response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "GetContactPhonesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetContactPhonesResponse : SoWcfResponse
    {
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
        public PhoneListItem[] Response;

        public GetContactPhonesResponse()
        {
        }

        public GetContactPhonesResponse(SoTimeZoneHeader timeZone, PhoneListItem[] response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "AddToFavoritesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class AddToFavoritesResponse : SoWcfResponse
    {
        /// <summary>
        /// As an int, this field cannot be null. An instance built by the parameterless constructor
        /// carries 0, which a receiver cannot tell apart from a real result of 0.
        /// </summary>
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
        public int Response;

        public AddToFavoritesResponse()
        {
        }

        public AddToFavoritesResponse(SoTimeZoneHeader timeZone, int response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "GetPreferencesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetPreferencesResponse : SoWcfResponse
    {
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
        public PhoneListPreferences Response;

        public GetPreferencesResponse()
        {
        }

        public GetPreferencesResponse(SoTimeZoneHeader timeZone, PhoneListPreferences response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// This class has no body member, so the reply body is just the empty SetPreferencesResponse
    /// wrapper element. The second constructor only forwards the time zone.
    /// </summary>
    [MessageContract(WrapperName = "SetPreferencesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SetPreferencesResponse : SoWcfResponse
    {
        public SetPreferencesResponse()
        {
        }

        public SetPreferencesResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }
}
