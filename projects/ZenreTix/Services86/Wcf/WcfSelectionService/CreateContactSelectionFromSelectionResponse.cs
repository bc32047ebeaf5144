/*
 * Declares the reply messages for selection operations as WCF message contracts. Each class puts
 * its body inside one wrapper element whose name matches the class and whose namespace is shared
 * by every class here. Each constructor that takes a time zone header passes it to the
 * SoWcfResponse base before storing any result. Classes that return something expose it as a
 * single public Response body member: a SelectionEntity, a RecipientStatistics or an int. The rest
 * carry no body member of their own.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services86.Wcf.WcfSelectionService
{
    /// <summary>
    /// IsWrapped = true nests every body member inside one element named by WrapperName in
    /// WrapperNamespace. Renaming either changes the XML element that the other side of the call
    /// matches on, so both ends must agree.
    /// </summary>
    [MessageContract(IsWrapped = true, WrapperName = "CreateContactSelectionFromSelectionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class CreateContactSelectionFromSelectionResponse : SoWcfResponse
    {
        /// <summary>
        /// Order = 0 puts this member first inside the wrapper, which is trivially true here
        /// because it is the class's only body member. Its namespace gives the element's qualified
        /// name, so changing it changes the wire shape even if the field name stays the same.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public SelectionEntity Response;
        /// <summary>
        /// Leaves Response null and passes no time zone header to the base, giving an empty
        /// instance whose fields are filled later.
        /// </summary>
        public CreateContactSelectionFromSelectionResponse()
        {
        }

        /// <summary>
        /// The base constructor runs first with the time zone header, then the result is stored as
        /// given. A null response is accepted and goes out as a null body member.
        /// </summary>
        public CreateContactSelectionFromSelectionResponse(SoTimeZoneHeader timeZone, SelectionEntity response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Same shape as the previous class. Only the wrapper name and the class name differ, so both
    /// must change together to keep the contract.
    /// </summary>
    [MessageContract(IsWrapped = true, WrapperName = "CreateTemporaryContactSelectionFromContactPersonIdsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class CreateTemporaryContactSelectionFromContactPersonIdsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public SelectionEntity Response;
        public CreateTemporaryContactSelectionFromContactPersonIdsResponse()
        {
        }

        public CreateTemporaryContactSelectionFromContactPersonIdsResponse(SoTimeZoneHeader timeZone, SelectionEntity response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Another SelectionEntity reply. It differs from the others only in its wrapper name.
    /// </summary>
    [MessageContract(IsWrapped = true, WrapperName = "CreateTemporaryContactSelectionFromProjectMembersResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class CreateTemporaryContactSelectionFromProjectMembersResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public SelectionEntity Response;
        public CreateTemporaryContactSelectionFromProjectMembersResponse()
        {
        }

        public CreateTemporaryContactSelectionFromProjectMembersResponse(SoTimeZoneHeader timeZone, SelectionEntity response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Declares no body member, so this reply adds only the empty wrapper element to whatever the
    /// base type contributes.
    /// </summary>
    [MessageContract(IsWrapped = true, WrapperName = "CopyContactSelectionMembersResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class CopyContactSelectionMembersResponse : SoWcfResponse
    {
        public CopyContactSelectionMembersResponse()
        {
        }

        /// <summary>
        /// Only the time zone header is forwarded, because there is no result to store.
        /// </summary>
        public CopyContactSelectionMembersResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    /// <summary>
    /// Carries a RecipientStatistics result instead of a selection entity, under its own wrapper
    /// name.
    /// </summary>
    [MessageContract(IsWrapped = true, WrapperName = "GetRecipientStatisticsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class GetRecipientStatisticsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public RecipientStatistics Response;
        public GetRecipientStatisticsResponse()
        {
        }

        /// <summary>
        /// The statistics object is stored as passed. Null is not rejected here.
        /// </summary>
        public GetRecipientStatisticsResponse(SoTimeZoneHeader timeZone, RecipientStatistics response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Same RecipientStatistics shape as the previous class, distinguished on the wire only by the
    /// wrapper name.
    /// </summary>
    [MessageContract(IsWrapped = true, WrapperName = "GetRecipientStatisticsFromProjectMembersResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class GetRecipientStatisticsFromProjectMembersResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public RecipientStatistics Response;
        public GetRecipientStatisticsFromProjectMembersResponse()
        {
        }

        public GetRecipientStatisticsFromProjectMembersResponse(SoTimeZoneHeader timeZone, RecipientStatistics response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// A third RecipientStatistics reply. All three share the namespace and Order 0 layout, so they
    /// can only be told apart by wrapper element name.
    /// </summary>
    [MessageContract(IsWrapped = true, WrapperName = "GetRecipientStatisticsFromContactPersonIdsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class GetRecipientStatisticsFromContactPersonIdsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public RecipientStatistics Response;
        public GetRecipientStatisticsFromContactPersonIdsResponse()
        {
        }

        public GetRecipientStatisticsFromContactPersonIdsResponse(SoTimeZoneHeader timeZone, RecipientStatistics response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// No body member. The reply adds only its wrapper to what the base type contributes.
    /// </summary>
    [MessageContract(IsWrapped = true, WrapperName = "AddContactSelectionMembersResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class AddContactSelectionMembersResponse : SoWcfResponse
    {
        public AddContactSelectionMembersResponse()
        {
        }

        public AddContactSelectionMembersResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    /// <summary>
    /// Same empty shape as the add reply, under a different wrapper name.
    /// </summary>
    [MessageContract(IsWrapped = true, WrapperName = "RemoveContactSelectionMembersResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class RemoveContactSelectionMembersResponse : SoWcfResponse
    {
        public RemoveContactSelectionMembersResponse()
        {
        }

        public RemoveContactSelectionMembersResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    /// <summary>
    /// Also empty. The "FromIds" wrapper name is the only thing on the wire that separates it from
    /// the previous class.
    /// </summary>
    [MessageContract(IsWrapped = true, WrapperName = "RemoveContactSelectionMembersFromIdsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class RemoveContactSelectionMembersFromIdsResponse : SoWcfResponse
    {
        public RemoveContactSelectionMembersFromIdsResponse()
        {
        }

        public RemoveContactSelectionMembersFromIdsResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    /// <summary>
    /// The result is an int, a value type, so it can never be null.
    /// </summary>
    [MessageContract(IsWrapped = true, WrapperName = "AddContactSelectionMembersFromSearchResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class AddContactSelectionMembersFromSearchResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public int Response;
        /// <summary>
        /// Leaves Response at 0, which on the wire cannot be told apart from a real result of 0.
        /// </summary>
        public AddContactSelectionMembersFromSearchResponse()
        {
        }

        /// <summary>
        /// Stores the int exactly as given. Negative values are neither checked nor rejected here.
        /// </summary>
        public AddContactSelectionMembersFromSearchResponse(SoTimeZoneHeader timeZone, int response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Same int layout as the add-from-search reply. Only the wrapper name differs.
    /// </summary>
    [MessageContract(IsWrapped = true, WrapperName = "RemoveContactSelectionMembersFromSearchResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class RemoveContactSelectionMembersFromSearchResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public int Response;
        public RemoveContactSelectionMembersFromSearchResponse()
        {
        }

        /// <summary>
        /// Copies the given int into Response after the base has taken the time zone header.
        /// </summary>
        public RemoveContactSelectionMembersFromSearchResponse(SoTimeZoneHeader timeZone, int response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Returns a SelectionEntity like the earlier create replies, under its own wrapper name.
    /// </summary>
    [MessageContract(IsWrapped = true, WrapperName = "CreateTemporaryContactSelectionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class CreateTemporaryContactSelectionResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public SelectionEntity Response;
        public CreateTemporaryContactSelectionResponse()
        {
        }

        public CreateTemporaryContactSelectionResponse(SoTimeZoneHeader timeZone, SelectionEntity response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// SelectionEntity reply. The wrapper name must stay in step with the class name, as it does
    /// for every class here.
    /// </summary>
    [MessageContract(IsWrapped = true, WrapperName = "CreateTemporaryContactSelectionFromSelectionMemberIdsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class CreateTemporaryContactSelectionFromSelectionMemberIdsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public SelectionEntity Response;
        public CreateTemporaryContactSelectionFromSelectionMemberIdsResponse()
        {
        }

        /// <summary>
        /// Base initialisation happens first, then the selection entity is stored as passed.
        /// </summary>
        public CreateTemporaryContactSelectionFromSelectionMemberIdsResponse(SoTimeZoneHeader timeZone, SelectionEntity response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// No body member. One reply type serves both adding and removing, so the wire shows only the
    /// wrapper name.
    /// </summary>
    [MessageContract(IsWrapped = true, WrapperName = "AddRemoveContactSelectionMemberInterestsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class AddRemoveContactSelectionMemberInterestsResponse : SoWcfResponse
    {
        public AddRemoveContactSelectionMemberInterestsResponse()
        {
        }

        public AddRemoveContactSelectionMemberInterestsResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    /// <summary>
    /// Empty reply. It adds its wrapper element to whatever the base type contributes.
    /// </summary>
    [MessageContract(IsWrapped = true, WrapperName = "EditContactSelectionMemberDetailsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class EditContactSelectionMemberDetailsResponse : SoWcfResponse
    {
        public EditContactSelectionMemberDetailsResponse()
        {
        }

        public EditContactSelectionMemberDetailsResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    /// <summary>
    /// Empty reply like the other member-editing ones. Constructing it with a header only forwards
    /// that header to the base.
    /// </summary>
    [MessageContract(IsWrapped = true, WrapperName = "GenerateFollowUpsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class GenerateFollowUpsResponse : SoWcfResponse
    {
        public GenerateFollowUpsResponse()
        {
        }

        public GenerateFollowUpsResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }
}
