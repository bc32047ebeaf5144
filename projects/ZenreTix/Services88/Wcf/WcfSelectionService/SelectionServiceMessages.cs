/*
 * Defines the reply messages of a selection service, one WCF message-contract class per operation.
 * Each class is wrapped, so WCF writes its body inside an element named by WrapperName in the
 * shared namespace, and any field marked as a body member becomes a child of that element. Every
 * class derives from SoWcfResponse and has two constructors: an empty one, and one that hands the
 * caller's SoTimeZoneHeader to the base constructor and, where the class has a result, also stores
 * it. Classes without a body member carry nothing beyond what the base class contributes.
 */
using System.ServiceModel;
using System.Web.Services;
using System.Xml.Serialization;

namespace ZenreTix.Services88.Wcf.WcfSelectionService
{
    /// <summary>
    /// The wrapper name and namespace are part of the wire format, so changing either changes the
    /// XML element that clients built against this contract expect.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "RemoveContactSelectionMembersFromSearchResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class RemoveContactSelectionMembersFromSearchResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 puts this member first inside the wrapper, and as the only body member it is the
        /// sole child element, named Response after the field.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int Response;

        /// <summary>
        /// Leaves Response at 0 and passes no time zone to the base class, so it describes an empty
        /// reply until its fields are set.
        /// </summary>
        public RemoveContactSelectionMembersFromSearchResponse()
        {
        }

        /// <summary>
        /// The usual way a service builds this reply: the time zone goes to SoWcfResponse and the
        /// integer result goes into the message body.
        /// </summary>
        public RemoveContactSelectionMembersFromSearchResponse(SoTimeZoneHeader timeZone, int response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContract(WrapperName = "CreateTemporaryContactSelectionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateTemporaryContactSelectionResponse : SoWcfResponse
    {
        /// <summary>
        /// A reference-type result, so unlike the integer replies it can be null when the reply is
        /// built with the empty constructor.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public SelectionEntity Response;

        public CreateTemporaryContactSelectionResponse()
        {
        }

        /// <summary>
        /// Stores the given entity as is; the constructor neither checks nor copies it.
        /// </summary>
        public CreateTemporaryContactSelectionResponse(SoTimeZoneHeader timeZone, SelectionEntity response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContract(WrapperName = "CreateTemporaryContactSelectionFromSelectionMemberIdsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateTemporaryContactSelectionFromSelectionMemberIdsResponse : SoWcfResponse
    {
        /// <summary>
        /// Same body shape as CreateTemporaryContactSelectionResponse, but under its own wrapper
        /// name, so the two replies stay distinct on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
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
    /// Has no body member, so the wrapper holds only what SoWcfResponse adds; the reply carries no
    /// result value.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "AddRemoveContactSelectionMemberInterestsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class AddRemoveContactSelectionMemberInterestsResponse : SoWcfResponse
    {
        public AddRemoveContactSelectionMemberInterestsResponse()
        {
        }

        /// <summary>
        /// Only forwards the time zone, since this reply has no result to store.
        /// </summary>
        public AddRemoveContactSelectionMemberInterestsResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    /// <summary>
    /// Another reply with no result value, built the same way as
    /// AddRemoveContactSelectionMemberInterestsResponse.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "EditContactSelectionMemberDetailsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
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
    /// Empty-bodied like the other replies without a Response field; only the wrapper name differs.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GenerateFollowUpsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GenerateFollowUpsResponse : SoWcfResponse
    {
        public GenerateFollowUpsResponse()
        {
        }

        public GenerateFollowUpsResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    [System.ServiceModel.MessageContract(WrapperName = "ExportSelectionMembersResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ExportSelectionMembersResponse : SoWcfResponse
    {
        /// <summary>
        /// A byte array body member; with WCF's XML text encoding it travels as base64 text inside
        /// the Response element.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public byte[] Response;

        public ExportSelectionMembersResponse()
        {
        }

        /// <summary>
        /// Keeps a reference to the caller's array, so changing that array before the reply is
        /// serialized changes what is sent.
        /// </summary>
        public ExportSelectionMembersResponse(SoTimeZoneHeader timeZone, byte[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContract(WrapperName = "ExportSelectionMembersWithOrderByResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ExportSelectionMembersWithOrderByResponse : SoWcfResponse
    {
        /// <summary>
        /// Same byte-array body as ExportSelectionMembersResponse, under its own wrapper name.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public byte[] Response;

        public ExportSelectionMembersWithOrderByResponse()
        {
        }

        public ExportSelectionMembersWithOrderByResponse(SoTimeZoneHeader timeZone, byte[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// No body member, so this reply returns only what the base class adds.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "StartMailMergeResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class StartMailMergeResponse : SoWcfResponse
    {
        public StartMailMergeResponse()
        {
        }

        public StartMailMergeResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    /// <summary>
    /// An empty-bodied reply; its constructor takes only the time zone.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "SetDuplicateRulesStatusResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SetDuplicateRulesStatusResponse : SoWcfResponse
    {
        public SetDuplicateRulesStatusResponse()
        {
        }

        public SetDuplicateRulesStatusResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    [System.ServiceModel.MessageContract(WrapperName = "GetDuplicatesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetDuplicatesResponse : SoWcfResponse
    {
        /// <summary>
        /// An array result: an empty array and null are different values here, and each element is
        /// serialized in order as a child of Response.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public DuplicateEntry[] Response;

        public GetDuplicatesResponse()
        {
        }

        /// <summary>
        /// Stores the array reference unchanged, so its element order is the order sent to the
        /// client.
        /// </summary>
        public GetDuplicatesResponse(SoTimeZoneHeader timeZone, DuplicateEntry[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContract(WrapperName = "GetDuplicateRulesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetDuplicateRulesResponse : SoWcfResponse
    {
        /// <summary>
        /// Array of DuplicateRule values, following the same array pattern as
        /// GetDuplicatesResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public DuplicateRule[] Response;

        public GetDuplicateRulesResponse()
        {
        }

        public GetDuplicateRulesResponse(SoTimeZoneHeader timeZone, DuplicateRule[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContract(WrapperName = "CreateNewEntryResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateNewEntryResponse : SoWcfResponse
    {
        /// <summary>
        /// Integer result stored exactly as the service passes it to the constructor.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int Response;

        public CreateNewEntryResponse()
        {
        }

        public CreateNewEntryResponse(SoTimeZoneHeader timeZone, int response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// No body member; the reply's wrapper is its only content beyond the base class.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "DeleteContactsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeleteContactsResponse : SoWcfResponse
    {
        public DeleteContactsResponse()
        {
        }

        public DeleteContactsResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    [System.ServiceModel.MessageContract(WrapperName = "AddSelectionMembersResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class AddSelectionMembersResponse : SoWcfResponse
    {
        /// <summary>
        /// Integer result, shaped like RemoveContactSelectionMembersFromSearchResponse but under
        /// its own wrapper name.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int Response;

        public AddSelectionMembersResponse()
        {
        }

        public AddSelectionMembersResponse(SoTimeZoneHeader timeZone, int response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Returns no value, like RemoveSelectionMembersByIdResponse below.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "RemoveSelectionMembersResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class RemoveSelectionMembersResponse : SoWcfResponse
    {
        public RemoveSelectionMembersResponse()
        {
        }

        public RemoveSelectionMembersResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    /// <summary>
    /// Empty body; only the wrapper name tells this reply apart from RemoveSelectionMembersResponse
    /// on the wire.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "RemoveSelectionMembersByIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class RemoveSelectionMembersByIdResponse : SoWcfResponse
    {
        public RemoveSelectionMembersByIdResponse()
        {
        }

        public RemoveSelectionMembersByIdResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    [System.ServiceModel.MessageContract(WrapperName = "AddSelectionMembersFromSearchResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class AddSelectionMembersFromSearchResponse : SoWcfResponse
    {
        /// <summary>
        /// Last of the integer replies; Order 0 again makes Response the only child element.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int Response;

        public AddSelectionMembersFromSearchResponse()
        {
        }

        /// <summary>
        /// Passes the time zone to SoWcfResponse first, then sets Response, matching the other
        /// result-carrying replies.
        /// </summary>
        public AddSelectionMembersFromSearchResponse(SoTimeZoneHeader timeZone, int response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
