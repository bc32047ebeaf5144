/*
 * WCF message contracts that shape the reply bodies of the selection service operations, one class
 * per operation, each wrapped in an element named after that operation in a shared namespace. Each
 * class derives from SoWcfResponse and has two constructors: a parameterless one, and one that
 * passes a time zone header to the base class. Classes that return data put it in a single
 * Response body member at Order 0. Classes with no body member send an empty wrapper element, so
 * only what the base class carries goes to the client.
 */
using System.Xml.Serialization;
namespace ZenreTix.Services87.Wcf.WcfSelectionService
{
    using System.Web.Services;
    using System.ServiceModel;

    /// <summary>
    /// IsWrapped = true puts the body inside an element named by WrapperName in WrapperNamespace,
    /// so renaming the class does not change the wire format, but editing either string does, and
    /// existing clients would then fail to match the reply.
    /// </summary>
    [MessageContract(IsWrapped = true, WrapperName = "CreateTemporaryContactSelectionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class CreateTemporaryContactSelectionResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 makes this the first and only child of the wrapper element, and its element name
        /// is the field name, Response; its namespace is set explicitly to match the wrapper
        /// namespace.
        /// </summary>
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
        public SelectionEntity Response;

        /// <summary>
        /// With this constructor Response stays null until something assigns it.
        /// </summary>
        public CreateTemporaryContactSelectionResponse()
        {

        }

        /// <summary>
        /// The time zone header goes to the base class, and the entity is stored as given, with no
        /// copy and no null check, so a null entity is sent as a null Response.
        /// </summary>
        public CreateTemporaryContactSelectionResponse(SoTimeZoneHeader timeZone, SelectionEntity response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Same layout and namespace as CreateTemporaryContactSelectionResponse; only the wrapper name
    /// differs, which is what lets a client tell the two replies apart.
    /// </summary>
    [MessageContract(IsWrapped = true, WrapperName = "CreateTemporaryContactSelectionFromSelectionMemberIdsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class CreateTemporaryContactSelectionFromSelectionMemberIdsResponse : SoWcfResponse
    {
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
        public SelectionEntity Response;

        public CreateTemporaryContactSelectionFromSelectionMemberIdsResponse()
        {

        }

        public CreateTemporaryContactSelectionFromSelectionMemberIdsResponse(SoTimeZoneHeader timeZone, SelectionEntity response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Has no body member, so this reply carries an empty wrapper element plus whatever
    /// SoWcfResponse contributes; the operation reports success only by returning without a fault.
    /// </summary>
    [MessageContract(IsWrapped = true, WrapperName = "AddRemoveContactSelectionMemberInterestsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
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
    /// Like the other bodiless replies, this exists so the operation still has a named, wrapped
    /// response in the service namespace.
    /// </summary>
    [MessageContract(IsWrapped = true, WrapperName = "EditContactSelectionMemberDetailsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class EditContactSelectionMemberDetailsResponse : SoWcfResponse
    {
        public EditContactSelectionMemberDetailsResponse()
        {

        }

        public EditContactSelectionMemberDetailsResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {

        }
    }

    [MessageContract(IsWrapped = true, WrapperName = "GenerateFollowUpsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class GenerateFollowUpsResponse : SoWcfResponse
    {
        public GenerateFollowUpsResponse()
        {

        }

        public GenerateFollowUpsResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {

        }
    }

    /// <summary>
    /// The exported members come back as a raw byte array, which the XML message body carries as
    /// base64 text, so the size on the wire is about four thirds of the array length.
    /// </summary>
    [MessageContract(IsWrapped = true, WrapperName = "ExportSelectionMembersResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class ExportSelectionMembersResponse : SoWcfResponse
    {
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
        public byte[] Response;

        public ExportSelectionMembersResponse()
        {

        }

        /// <summary>
        /// The array reference is stored, not copied, so changes the caller makes to the array
        /// before serialization appear in the reply.
        /// </summary>
        public ExportSelectionMembersResponse(SoTimeZoneHeader timeZone, byte[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Same body shape as ExportSelectionMembersResponse under its own wrapper name, so the two
    /// export variants share a client-side result type only if the client maps them that way.
    /// </summary>
    [MessageContract(IsWrapped = true, WrapperName = "ExportSelectionMembersWithOrderByResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class ExportSelectionMembersWithOrderByResponse : SoWcfResponse
    {
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
        public byte[] Response;

        public ExportSelectionMembersWithOrderByResponse()
        {

        }

        public ExportSelectionMembersWithOrderByResponse(SoTimeZoneHeader timeZone, byte[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(IsWrapped = true, WrapperName = "StartMailMergeResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class StartMailMergeResponse : SoWcfResponse
    {
        public StartMailMergeResponse()
        {

        }

        public StartMailMergeResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {

        }
    }

    [MessageContract(IsWrapped = true, WrapperName = "SetDuplicateRulesStatusResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class SetDuplicateRulesStatusResponse : SoWcfResponse
    {
        public SetDuplicateRulesStatusResponse()
        {

        }

        public SetDuplicateRulesStatusResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {

        }
    }

    /// <summary>
    /// Response holds the duplicate entries; a null array and an empty array are different values
    /// here and may be serialized differently, so callers should not treat them as the same.
    /// </summary>
    [MessageContract(IsWrapped = true, WrapperName = "GetDuplicatesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class GetDuplicatesResponse : SoWcfResponse
    {
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
        public DuplicateEntry[] Response;

        public GetDuplicatesResponse()
        {

        }

        public GetDuplicatesResponse(SoTimeZoneHeader timeZone, DuplicateEntry[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Carries the duplicate rules as an array in the same Order 0 slot used by every other reply
    /// in this file.
    /// </summary>
    [MessageContract(IsWrapped = true, WrapperName = "GetDuplicateRulesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class GetDuplicateRulesResponse : SoWcfResponse
    {
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
        public DuplicateRule[] Response;

        public GetDuplicateRulesResponse()
        {

        }

        public GetDuplicateRulesResponse(SoTimeZoneHeader timeZone, DuplicateRule[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Response is an int, so the parameterless constructor leaves it at 0, and a reply built that
    /// way cannot be told apart from one whose operation actually returned 0.
    /// </summary>
    [MessageContract(IsWrapped = true, WrapperName = "CreateNewEntryResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class CreateNewEntryResponse : SoWcfResponse
    {
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
        public int Response;

        public CreateNewEntryResponse()
        {

        }

        /// <summary>
        /// The int is copied by value, so later changes to the caller's variable do not affect this
        /// reply.
        /// </summary>
        public CreateNewEntryResponse(SoTimeZoneHeader timeZone, int response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(IsWrapped = true, WrapperName = "DeleteContactsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class DeleteContactsResponse : SoWcfResponse
    {
        public DeleteContactsResponse()
        {

        }

        public DeleteContactsResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {

        }
    }

    /// <summary>
    /// Same int-only body as CreateNewEntryResponse; for example, a constructor call with response
    /// 5 serializes a Response element containing 5.
    /// </summary>
    [MessageContract(IsWrapped = true, WrapperName = "AddSelectionMembersResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class AddSelectionMembersResponse : SoWcfResponse
    {
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
        public int Response;

        public AddSelectionMembersResponse()
        {

        }

        public AddSelectionMembersResponse(SoTimeZoneHeader timeZone, int response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(IsWrapped = true, WrapperName = "RemoveSelectionMembersResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class RemoveSelectionMembersResponse : SoWcfResponse
    {
        public RemoveSelectionMembersResponse()
        {

        }

        public RemoveSelectionMembersResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {

        }
    }

    [MessageContract(IsWrapped = true, WrapperName = "RemoveSelectionMembersByIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class RemoveSelectionMembersByIdResponse : SoWcfResponse
    {
        public RemoveSelectionMembersByIdResponse()
        {

        }

        public RemoveSelectionMembersByIdResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {

        }
    }

    /// <summary>
    /// Returns an int in the Response member, following the same pattern as
    /// AddSelectionMembersResponse.
    /// </summary>
    [MessageContract(IsWrapped = true, WrapperName = "AddSelectionMembersFromSearchResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class AddSelectionMembersFromSearchResponse : SoWcfResponse
    {
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
        public int Response;

        public AddSelectionMembersFromSearchResponse()
        {

        }

        public AddSelectionMembersFromSearchResponse(SoTimeZoneHeader timeZone, int response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Mirrors AddSelectionMembersFromSearchResponse under a different wrapper name; keep both in
    /// step if the body layout changes.
    /// </summary>
    [MessageContract(IsWrapped = true, WrapperName = "RemoveSelectionMembersFromSearchResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class RemoveSelectionMembersFromSearchResponse : SoWcfResponse
    {
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
        public int Response;

        public RemoveSelectionMembersFromSearchResponse()
        {

        }

        public RemoveSelectionMembersFromSearchResponse(SoTimeZoneHeader timeZone, int response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Bodiless like RemoveSelectionMembersResponse, so the client gets back no data from the copy
    /// beyond what the base class carries.
    /// </summary>
    [MessageContract(IsWrapped = true, WrapperName = "CopySelectionMembersResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class CopySelectionMembersResponse : SoWcfResponse
    {

        public CopySelectionMembersResponse()
        {

        }

        public CopySelectionMembersResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {

        }
    }
}
