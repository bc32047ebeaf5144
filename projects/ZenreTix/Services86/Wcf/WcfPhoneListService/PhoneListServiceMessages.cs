/*
 * Defines the wrapped request and reply messages of a phone-list service, one pair per operation.
 * Each request derives from SoWcfAuthenticatedRequest and each reply from SoWcfResponse, and the
 * reply's WrapperName is the request's plus Response, so Search pairs with SearchResponse. Because
 * IsWrapped is true, WCF writes each body as one element named by WrapperName in the shared
 * service namespace, and the fields marked MessageBodyMember become its child elements in
 * ascending Order. Any data a reply returns sits in a single field named Response, typed either as
 * a PhoneListItem array or as PhoneListPreferences. Renaming a field, a wrapper or the namespace
 * changes the XML on the wire, so clients built against the current contract would no longer
 * match.
 */
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfPhoneListService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddToFavorites", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class AddToFavoritesRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Contact to add, written as the only child element of the AddToFavorites wrapper; as an
        /// int field it holds 0 until assigned, so a caller that never sets it still sends a
        /// number.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ContactId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AddToFavoritesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class AddToFavoritesResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Only body member of the add reply, so it is the entire returned value; being an int, it
        /// is never null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContactPhones", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetContactPhonesRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Same field name and type as AddToFavoritesRequest.ContactId, so both serialize to an
        /// element named ContactId in the same namespace.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ContactId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContactPhonesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetContactPhonesResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// No initializer exists, so a reply built without assigning this array carries null rather
        /// than an empty PhoneListItem array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public PhoneListItem[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDepartmentPhones", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetDepartmentPhonesRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The element is named DepartmentId, unlike the ContactId used by the add and contact
        /// requests.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int DepartmentId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDepartmentPhonesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetDepartmentPhonesResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Same PhoneListItem[] shape as the contact and search replies, so every phone lookup
        /// returns one result type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public PhoneListItem[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFavoritesPhones", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetFavoritesPhonesRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFavoritesPhonesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetFavoritesPhonesResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The matching request declares no body members of its own, so nothing in the message body
        /// narrows this list.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public PhoneListItem[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPreferences", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPreferencesRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPreferencesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPreferencesResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Same PhoneListPreferences type that SetPreferencesRequest.Preferences sends, so a read,
        /// edit and write round trip keeps one shape.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public PhoneListPreferences Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="Search", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SearchRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Free-text search input; it is null unless assigned, and this type does no checking of
        /// its content.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string SearchString;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SearchResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SearchResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Result of Search, typed identically to the other phone lookups in this contract.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public PhoneListItem[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SearchWithPreferences", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SearchWithPreferencesRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 makes SearchString the first child of the SearchWithPreferences element, ahead
        /// of Preferences at Order 1; swapping the two values swaps their order on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string SearchString;

        /// <summary>
        /// Sent after the search text in the same PhoneListPreferences type that GetPreferences
        /// returns and SetPreferencesRequest carries.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public PhoneListPreferences Preferences;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SearchWithPreferencesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SearchWithPreferencesResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Same PhoneListItem[] type as a plain Search reply, so adding preferences changes only
        /// the input, not the result shape.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public PhoneListItem[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetPreferences", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SetPreferencesRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Only body member of SetPreferences; its reply declares no body members, so the caller
        /// gets no value back in the body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public PhoneListPreferences Preferences;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetPreferencesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SetPreferencesResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }
}
