/*
 * Defines the reply messages for the phone-list WCF operations. Each class is a wrapped message
 * contract whose single body member, Response, carries the operation's result, while the time-zone
 * header value is handed to the shared SoWcfResponse base. WCF reads the wrapper element named in
 * each MessageContractAttribute, within the shared namespace, and maps its child to Response. The
 * parameterless constructors allow an empty instance to be filled in that way, and the
 * two-argument constructors let a service build a complete reply in one step.
 * SetPreferencesResponse has no body member, so its wrapper carries nothing beyond what the base
 * class contributes.
 */
namespace ZenreTix.Services87.Wcf.WcfPhoneListService
{
    /// <summary>
    /// IsWrapped = true puts the body inside a SearchResponse element in the given namespace;
    /// changing WrapperName or the namespace changes the XML a peer must produce, so both must keep
    /// matching the service's contract.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SearchResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SearchResponse : SoWcfResponse
    {

        /// <summary>
        /// Order = 0 makes this the first and only element inside the wrapper; the parameterless
        /// constructor leaves it null until WCF or the caller assigns it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public ZenreTix.Services87.PhoneListItem[] Response;

        /// <summary>
        /// Leaves Response null and runs the base parameterless constructor implicitly, so the
        /// instance can be populated afterwards.
        /// </summary>
        public SearchResponse()
        {
        }

        /// <summary>
        /// Forwards timeZone to the SoWcfResponse constructor first, then stores the array
        /// reference as given, without copying it, so later changes by the caller to its elements
        /// show through.
        /// </summary>
        public SearchResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services87.PhoneListItem[] response)
                : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Same shape as SearchResponse and differs only in wrapper name, so the two operations'
    /// replies are distinct elements on the wire.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SearchWithPreferencesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SearchWithPreferencesResponse : SoWcfResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public ZenreTix.Services87.PhoneListItem[] Response;

        public SearchWithPreferencesResponse()
        {
        }

        public SearchWithPreferencesResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services87.PhoneListItem[] response)
                : base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetDepartmentPhonesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetDepartmentPhonesResponse : SoWcfResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public ZenreTix.Services87.PhoneListItem[] Response;

        public GetDepartmentPhonesResponse()
        {
        }

        public GetDepartmentPhonesResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services87.PhoneListItem[] response)
                : base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetFavoritesPhonesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetFavoritesPhonesResponse : SoWcfResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public ZenreTix.Services87.PhoneListItem[] Response;

        public GetFavoritesPhonesResponse()
        {
        }

        public GetFavoritesPhonesResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services87.PhoneListItem[] response)
                : base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetContactPhonesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetContactPhonesResponse : SoWcfResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public ZenreTix.Services87.PhoneListItem[] Response;

        public GetContactPhonesResponse()
        {
        }

        public GetContactPhonesResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services87.PhoneListItem[] response)
                : base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "AddToFavoritesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class AddToFavoritesResponse : SoWcfResponse
    {

        /// <summary>
        /// Value type: an instance made with the parameterless constructor reports 0 here until a
        /// value is assigned, so this field alone cannot tell 0 apart from an unset reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int Response;

        public AddToFavoritesResponse()
        {
        }

        public AddToFavoritesResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, int response)
                : base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetPreferencesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetPreferencesResponse : SoWcfResponse
    {

        /// <summary>
        /// Unlike the list replies, the body here is a single PhoneListPreferences object rather
        /// than an array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public ZenreTix.Services87.PhoneListPreferences Response;

        public GetPreferencesResponse()
        {
        }

        public GetPreferencesResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services87.PhoneListPreferences response)
                : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// No MessageBodyMember is declared, so the SetPreferencesResponse wrapper element has no
    /// children and the reply returns no data of its own.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SetPreferencesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SetPreferencesResponse : SoWcfResponse
    {

        public SetPreferencesResponse()
        {
        }

        /// <summary>
        /// Only the time zone is passed on; there is nothing else to set.
        /// </summary>
        public SetPreferencesResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone)
                : base(timeZone)
        {
        }
    }
}
