/*
 * Defines the reply messages for list, heading, language and link operations, each one a wrapped
 * WCF message contract derived from SoWcfResponse. A sender builds a reply with the constructor
 * that takes a SoTimeZoneHeader and, where there is one, the result object. WCF then puts the
 * Response field, if the class has one, as the only body element inside a wrapper named after the
 * operation. Every wrapper and body member uses the same XML namespace, so clients bound to this
 * contract depend on these names staying exactly as written.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfListService
{
    // Heading
    [MessageContract(WrapperName = "GetHeadingEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetHeadingEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// With IsWrapped = true this field is written as a child of the GetHeadingEntityResponse
        /// wrapper. No Name is given, so the element name is the field name Response; renaming the
        /// field changes the wire format.
        /// </summary>
        [MessageBodyMember(
        Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
        Order = 0)]
        public HeadingEntity Response;
        /// <summary>
        /// Runs the base parameterless constructor and leaves Response null. This gives the
        /// serialization machinery a way to create the object without a header or result.
        /// </summary>
        public GetHeadingEntityResponse()
        {
        }
        /// <summary>
        /// The timeZone header goes to the SoWcfResponse constructor first; this class does nothing
        /// else with it.
        /// </summary>
        public GetHeadingEntityResponse(SoTimeZoneHeader timeZone, HeadingEntity response) : base(timeZone)
        {
                    // The reference is stored as given and not checked, so a null entity is sent
                    // as a reply with no heading.
                    Response = response;
        }
    }

    /// <summary>
    /// Has the same HeadingEntity body as GetHeadingEntityResponse but a different WrapperName, so
    /// the two replies can be told apart on the wire only by their wrapper element.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultHeadingFromListDefinitionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateDefaultHeadingFromListDefinitionResponse : SoWcfResponse
    {
        /// <summary>
        /// Order = 0 matters only for position among body members. With a single member it places
        /// Response first in the wrapper.
        /// </summary>
        [MessageBodyMember(
        Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
        Order = 0)]
        public HeadingEntity Response;
        public CreateDefaultHeadingFromListDefinitionResponse()
        {
        }
        public CreateDefaultHeadingFromListDefinitionResponse(SoTimeZoneHeader timeZone, HeadingEntity response) : base(timeZone)
        {
                    Response = response;
        }
    }

    // LanguageInfo
    [MessageContract(WrapperName = "GetLanguageInfoResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetLanguageInfoResponse : SoWcfResponse
    {
        /// <summary>
        /// Carries one LanguageInfo, in contrast to the array replies that follow, which share the
        /// same element type.
        /// </summary>
        [MessageBodyMember(
        Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
        Order = 0)]
        public LanguageInfo Response;
        public GetLanguageInfoResponse()
        {
        }
        public GetLanguageInfoResponse(SoTimeZoneHeader timeZone, LanguageInfo response) : base(timeZone)
        {
                    Response = response;
        }
    }

    /// <summary>
    /// GetLanguageInfoListResponse and GetInstalledLanguagesResponse have identical bodies, a
    /// LanguageInfo array. Only the wrapper name separates the two operations' replies.
    /// </summary>
    [MessageContract(WrapperName = "GetLanguageInfoListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetLanguageInfoListResponse : SoWcfResponse
    {
        /// <summary>
        /// The array is serialized as the Response element's contents. The constructor stores
        /// whatever array it gets, so an empty array and a null one both reach the serializer
        /// unchanged.
        /// </summary>
        [MessageBodyMember(
        Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
        Order = 0)]
        public LanguageInfo[] Response;
        public GetLanguageInfoListResponse()
        {
        }
        public GetLanguageInfoListResponse(SoTimeZoneHeader timeZone, LanguageInfo[] response) : base(timeZone)
        {
                    Response = response;
        }
    }

    /// <summary>
    /// Same shape as GetLanguageInfoListResponse. Changing WrapperName here breaks clients that
    /// match on the GetInstalledLanguagesResponse element.
    /// </summary>
    [MessageContract(WrapperName = "GetInstalledLanguagesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetInstalledLanguagesResponse : SoWcfResponse
    {
        [MessageBodyMember(
        Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
        Order = 0)]
        public LanguageInfo[] Response;
        public GetInstalledLanguagesResponse()
        {
        }
        public GetInstalledLanguagesResponse(SoTimeZoneHeader timeZone, LanguageInfo[] response) : base(timeZone)
        {
                    Response = response;
        }
    }

    // Link
    [MessageContract(WrapperName = "GetLinkResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetLinkResponse : SoWcfResponse
    {
        /// <summary>
        /// A single Link result, placed in the shared namespace like every other body member here.
        /// </summary>
        [MessageBodyMember(
        Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
        Order = 0)]
        public Link Response;
        public GetLinkResponse()
        {
        }
        public GetLinkResponse(SoTimeZoneHeader timeZone, Link response) : base(timeZone)
        {
                    Response = response;
        }
    }

    /// <summary>
    /// The list form of GetLinkResponse. The body holds a Link array instead of one Link.
    /// </summary>
    [MessageContract(WrapperName = "GetLinkListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetLinkListResponse : SoWcfResponse
    {
        [MessageBodyMember(
        Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
        Order = 0)]
        public Link[] Response;
        public GetLinkListResponse()
        {
        }
        public GetLinkListResponse(SoTimeZoneHeader timeZone, Link[] response) : base(timeZone)
        {
                    Response = response;
        }
    }

    // ListEntity
    [MessageContract(WrapperName = "GetListEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetListEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// Returns one ListEntity. GetListEntityByNameResponse and SaveListEntityByNameResponse
        /// below carry the same type under other wrapper names.
        /// </summary>
        [MessageBodyMember(
        Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
        Order = 0)]
        public ListEntity Response;
        public GetListEntityResponse()
        {
        }
        public GetListEntityResponse(SoTimeZoneHeader timeZone, ListEntity response) : base(timeZone)
        {
                    Response = response;
        }
    }

    /// <summary>
    /// A ListEntity array, the only array reply among the ListEntity messages.
    /// </summary>
    [MessageContract(WrapperName = "GetListDefinitionsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetListDefinitionsResponse : SoWcfResponse
    {
        [MessageBodyMember(
        Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
        Order = 0)]
        public ListEntity[] Response;
        public GetListDefinitionsResponse()
        {
        }
        public GetListDefinitionsResponse(SoTimeZoneHeader timeZone, ListEntity[] response) : base(timeZone)
        {
                    Response = response;
        }
    }

    /// <summary>
    /// Its body matches GetListEntityResponse. The only difference is the wrapper name, which
    /// selects which operation's reply this is.
    /// </summary>
    [MessageContract(WrapperName = "GetListEntityByNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetListEntityByNameResponse : SoWcfResponse
    {
        [MessageBodyMember(
        Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
        Order = 0)]
        public ListEntity Response;
        public GetListEntityByNameResponse()
        {
        }
        public GetListEntityByNameResponse(SoTimeZoneHeader timeZone, ListEntity response) : base(timeZone)
        {
                    Response = response;
        }
    }

    /// <summary>
    /// The save reply returns a ListEntity, so the sender can send the stored entity back to the
    /// caller.
    /// </summary>
    [MessageContract(WrapperName = "SaveListEntityByNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SaveListEntityByNameResponse : SoWcfResponse
    {
        [MessageBodyMember(
        Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
        Order = 0)]
        public ListEntity Response;
        public SaveListEntityByNameResponse()
        {
        }
        public SaveListEntityByNameResponse(SoTimeZoneHeader timeZone, ListEntity response) : base(timeZone)
        {
                    Response = response;
        }
    }

    /// <summary>
    /// Declares no body member of its own. Apart from whatever SoWcfResponse adds, the reply is an
    /// empty DeleteListEntityByNameResponse wrapper.
    /// </summary>
    [MessageContract(WrapperName = "DeleteListEntityByNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class DeleteListEntityByNameResponse : SoWcfResponse
    {
        /// <summary>
        /// Gives the serializer an instance for a reply that has no result to fill in.
        /// </summary>
        public DeleteListEntityByNameResponse()
        {
        }
        /// <summary>
        /// Takes only the time zone header because this reply has no Response field to set.
        /// </summary>
        public DeleteListEntityByNameResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    // ListItemEntity
    [MessageContract(WrapperName = "SaveListItemEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SaveListItemEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// The save reply for a single list item carries a ListItemEntity in the same Response
        /// position used by the other replies.
        /// </summary>
        [MessageBodyMember(
        Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
        Order = 0)]
        public ListItemEntity Response;
        public SaveListItemEntityResponse()
        {
        }
        public SaveListItemEntityResponse(SoTimeZoneHeader timeZone, ListItemEntity response) : base(timeZone)
        {
                    Response = response;
        }
    }

    /// <summary>
    /// Like the delete reply, it has no body member, so a successful sort returns only the wrapper
    /// and the base response content.
    /// </summary>
    [MessageContract(WrapperName = "SortListItemsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SortListItemsResponse : SoWcfResponse
    {
        /// <summary>
        /// Parameterless form of a reply with no body, kept alongside the time zone constructor as
        /// in every class here.
        /// </summary>
        public SortListItemsResponse()
        {
        }
        public SortListItemsResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    /// <summary>
    /// Another reply with no body. Its shape is identical to SortListItemsResponse apart from
    /// WrapperName.
    /// </summary>
    [MessageContract(WrapperName = "MoveListItemResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class MoveListItemResponse : SoWcfResponse
    {
        public MoveListItemResponse()
        {
        }
        public MoveListItemResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    // SelectableMDOListItem
    [MessageContract(WrapperName = "GetVisibleForUserGroupsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetVisibleForUserGroupsResponse : SoWcfResponse
    {
        /// <summary>
        /// Each SelectableMDOListItem in the array is one entry in the visibility result. All four
        /// Get/Set visibility replies below use this same array body.
        /// </summary>
        [MessageBodyMember(
        Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
        Order = 0)]
        public SelectableMDOListItem[] Response;
        public GetVisibleForUserGroupsResponse()
        {
        }
        public GetVisibleForUserGroupsResponse(SoTimeZoneHeader timeZone, SelectableMDOListItem[] response) : base(timeZone)
        {
                    Response = response;
        }
    }

    /// <summary>
    /// Its body matches GetVisibleForUserGroupsResponse. Only the wrapper name differs, for the
    /// operation that takes a list name.
    /// </summary>
    [MessageContract(WrapperName = "GetVisibleForUserGroupsFromListNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetVisibleForUserGroupsFromListNameResponse : SoWcfResponse
    {
        [MessageBodyMember(
        Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
        Order = 0)]
        public SelectableMDOListItem[] Response;
        public GetVisibleForUserGroupsFromListNameResponse()
        {
        }
        public GetVisibleForUserGroupsFromListNameResponse(SoTimeZoneHeader timeZone, SelectableMDOListItem[] response) : base(timeZone)
        {
                    Response = response;
        }
    }

    /// <summary>
    /// The set operation also sends back a SelectableMDOListItem array, unlike
    /// SetVisibleForUserGroupResponse at the end of this namespace, which returns nothing.
    /// </summary>
    [MessageContract(WrapperName = "SetVisibleForUserGroupsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SetVisibleForUserGroupsResponse : SoWcfResponse
    {
        [MessageBodyMember(
        Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
        Order = 0)]
        public SelectableMDOListItem[] Response;
        public SetVisibleForUserGroupsResponse()
        {
        }
        public SetVisibleForUserGroupsResponse(SoTimeZoneHeader timeZone, SelectableMDOListItem[] response) : base(timeZone)
        {
                    Response = response;
        }
    }

    /// <summary>
    /// This is the list-name variant of SetVisibleForUserGroupsResponse, with the same array body
    /// under a different wrapper.
    /// </summary>
    [MessageContract(WrapperName = "SetVisibleForUserGroupsFromListNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SetVisibleForUserGroupsFromListNameResponse : SoWcfResponse
    {
        [MessageBodyMember(
        Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
        Order = 0)]
        public SelectableMDOListItem[] Response;
        public SetVisibleForUserGroupsFromListNameResponse()
        {
        }
        public SetVisibleForUserGroupsFromListNameResponse(SoTimeZoneHeader timeZone, SelectableMDOListItem[] response) : base(timeZone)
        {
                    Response = response;
        }
    }

    /// <summary>
    /// Note the singular name. Unlike the plural Set replies above, this one declares no Response
    /// member, so it carries no item array.
    /// </summary>
    [MessageContract(WrapperName = "SetVisibleForUserGroupResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SetVisibleForUserGroupResponse : SoWcfResponse
    {
        /// <summary>
        /// Leaves only base state, since there is no field to initialize.
        /// </summary>
        public SetVisibleForUserGroupResponse()
        {
        }
        /// <summary>
        /// Builds a reply from the header alone. Callers of the single-group set therefore get
        /// confirmation without data.
        /// </summary>
        public SetVisibleForUserGroupResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }
}
