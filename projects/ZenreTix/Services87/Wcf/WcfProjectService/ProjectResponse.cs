/*
 * Defines the reply messages a WCF project service sends back, one class per operation. Each class
 * is a wrapped message contract: WCF writes an outer element named by WrapperName in the shared
 * Services87 namespace and places the single Response body member inside it. The delete and save
 * replies carry no body member at all. Every class passes the time zone header to the
 * SoWcfResponse base through its second constructor, and stores the result object or array exactly
 * as given.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfProjectService
{
    /// <summary>
    /// The wrapper name and namespace form the outer XML element of this reply, so they must match
    /// what clients of the operation expect. Changing either one here without changing the client
    /// side leaves the body unreadable to those clients.
    /// </summary>
    [MessageContract(WrapperName = "GetProjectEventOnPersonResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetProjectEventOnPersonResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 puts this member first inside the wrapper. Any further body member added later
        /// needs a higher Order so the element sequence stays fixed.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public ProjectEvent Response;
        /// <summary>
        /// Leaves Response at its default null; the value can then be supplied by assigning the
        /// public field directly.
        /// </summary>
        public GetProjectEventOnPersonResponse() { }
        /// <summary>
        /// Hands the time zone header to the base class first and then stores the event, so a
        /// single call builds a complete reply.
        /// </summary>
        public GetProjectEventOnPersonResponse(SoTimeZoneHeader timeZone, ProjectEvent response) : base(timeZone) { Response = response; }
    }


    /// <summary>
    /// Same shape as the reply above but carrying a ProjectEventEntity. Only the wrapper name
    /// differs, which keeps each operation's reply distinct on the wire.
    /// </summary>
    [MessageContract(WrapperName = "GetProjectEventEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetProjectEventEntityResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public ProjectEventEntity Response;
        public GetProjectEventEntityResponse() { }
        public GetProjectEventEntityResponse(SoTimeZoneHeader timeZone, ProjectEventEntity response) : base(timeZone) { Response = response; }
    }

    /// <summary>
    /// Its body has the same ProjectEventEntity type as GetProjectEventEntityResponse; only the
    /// wrapper element name tells the two replies apart.
    /// </summary>
    [MessageContract(WrapperName = "GetProjectEventEntityFromProjectIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetProjectEventEntityFromProjectIdResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public ProjectEventEntity Response;
        public GetProjectEventEntityFromProjectIdResponse() { }
        public GetProjectEventEntityFromProjectIdResponse(SoTimeZoneHeader timeZone, ProjectEventEntity response) : base(timeZone) { Response = response; }
    }

    /// <summary>
    /// Has no MessageBodyMember, so with IsWrapped set the body is an empty wrapper element. Any
    /// data this reply carries comes from the base class and its header.
    /// </summary>
    [MessageContract(WrapperName = "DeleteProjectEventEntityFromProjectIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class DeleteProjectEventEntityFromProjectIdResponse : SoWcfResponse
    {
        /// <summary>
        /// Nothing to default here beyond what the base parameterless constructor sets up.
        /// </summary>
        public DeleteProjectEventEntityFromProjectIdResponse() { }
        /// <summary>
        /// Only the time zone goes to the base, because there is no result to store.
        /// </summary>
        public DeleteProjectEventEntityFromProjectIdResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
    }

    /// <summary>
    /// First of the array replies. The field can hold null, an empty array or several events, and
    /// the constructor stores whichever it is given.
    /// </summary>
    [MessageContract(WrapperName = "GetProjectEventListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetProjectEventListResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public ProjectEvent[] Response;
        public GetProjectEventListResponse() { }
        /// <summary>
        /// The array reference is stored without copying. Changes the caller makes to that array
        /// before the reply is serialized therefore appear in the message.
        /// </summary>
        public GetProjectEventListResponse(SoTimeZoneHeader timeZone, ProjectEvent[] response) : base(timeZone) { Response = response; }
    }

    /// <summary>
    /// Identical in structure to GetProjectEventListResponse; keep the two separate because their
    /// wrapper names differ.
    /// </summary>
    [MessageContract(WrapperName = "GetMyProjectEventsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetMyProjectEventsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public ProjectEvent[] Response;
        public GetMyProjectEventsResponse() { }
        public GetMyProjectEventsResponse(SoTimeZoneHeader timeZone, ProjectEvent[] response) : base(timeZone) { Response = response; }
    }

    /// <summary>
    /// Note the plural wrapper name: this reply holds an array, while
    /// GetProjectEventOnPersonResponse above holds a single ProjectEvent.
    /// </summary>
    [MessageContract(WrapperName = "GetProjectEventsOnPersonResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetProjectEventsOnPersonResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public ProjectEvent[] Response;
        public GetProjectEventsOnPersonResponse() { }
        public GetProjectEventsOnPersonResponse(SoTimeZoneHeader timeZone, ProjectEvent[] response) : base(timeZone) { Response = response; }
    }

    /// <summary>
    /// First of the Project array replies. The constructor shape matches the event replies, with
    /// Project[] as the payload type.
    /// </summary>
    [MessageContract(WrapperName = "GetProjectListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetProjectListResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public Project[] Response;
        public GetProjectListResponse() { }
        public GetProjectListResponse(SoTimeZoneHeader timeZone, Project[] response) : base(timeZone) { Response = response; }
    }

    /// <summary>
    /// Same layout as GetProjectListResponse under its own wrapper element.
    /// </summary>
    [MessageContract(WrapperName = "GetMyProjectsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetMyProjectsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public Project[] Response;
        public GetMyProjectsResponse() { }
        public GetMyProjectsResponse(SoTimeZoneHeader timeZone, Project[] response) : base(timeZone) { Response = response; }
    }


    /// <summary>
    /// Same Project[] layout again, so its wire format differs from GetMyProjectsResponse only in
    /// the wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "GetMyMemberProjectsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetMyMemberProjectsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public Project[] Response;
        public GetMyMemberProjectsResponse() { }
        public GetMyMemberProjectsResponse(SoTimeZoneHeader timeZone, Project[] response) : base(timeZone) { Response = response; }
    }

    /// <summary>
    /// Carries a Project array like the replies above; the wrapper name is the only thing that
    /// separates it on the wire.
    /// </summary>
    [MessageContract(WrapperName = "GetProjectsFromPersonResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetProjectsFromPersonResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public Project[] Response;
        public GetProjectsFromPersonResponse() { }
        public GetProjectsFromPersonResponse(SoTimeZoneHeader timeZone, Project[] response) : base(timeZone) { Response = response; }
    }

    /// <summary>
    /// Identical in shape to GetProjectsFromPersonResponse, including the Project[] payload.
    /// </summary>
    [MessageContract(WrapperName = "GetProjectsFromContactResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetProjectsFromContactResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public Project[] Response;
        public GetProjectsFromContactResponse() { }
        public GetProjectsFromContactResponse(SoTimeZoneHeader timeZone, Project[] response) : base(timeZone) { Response = response; }
    }

    /// <summary>
    /// Holds a single Project, unlike GetPublishedProjectsResponse below, which holds an array.
    /// Swapping the two field types would change the XML a client receives.
    /// </summary>
    [MessageContract(WrapperName = "GetPublishedProjectResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetPublishedProjectResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public Project Response;
        public GetPublishedProjectResponse() { }
        public GetPublishedProjectResponse(SoTimeZoneHeader timeZone, Project response) : base(timeZone) { Response = response; }
    }

    /// <summary>
    /// Array form of the published-project reply. The stored reference follows the same no-copy
    /// rule as the other array constructors.
    /// </summary>
    [MessageContract(WrapperName = "GetPublishedProjectsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetPublishedProjectsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public Project[] Response;
        public GetPublishedProjectsResponse() { }
        public GetPublishedProjectsResponse(SoTimeZoneHeader timeZone, Project[] response) : base(timeZone) { Response = response; }
    }

    /// <summary>
    /// Same Project[] body under its own wrapper element name.
    /// </summary>
    [MessageContract(WrapperName = "GetMyPublishedProjectsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetMyPublishedProjectsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public Project[] Response;
        public GetMyPublishedProjectsResponse() { }
        public GetMyPublishedProjectsResponse(SoTimeZoneHeader timeZone, Project[] response) : base(timeZone) { Response = response; }
    }

    /// <summary>
    /// Same Project[] body as the other published-project replies; only the wrapper name differs.
    /// </summary>
    [MessageContract(WrapperName = "GetPublishedProjectsOnPersonIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetPublishedProjectsOnPersonIdResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public Project[] Response;
        public GetPublishedProjectsOnPersonIdResponse() { }
        public GetPublishedProjectsOnPersonIdResponse(SoTimeZoneHeader timeZone, Project[] response) : base(timeZone) { Response = response; }
    }

    /// <summary>
    /// Single ProjectMember reply. Null is a valid value for the field, and the constructor stores
    /// whatever it receives.
    /// </summary>
    [MessageContract(WrapperName = "GetProjectMemberResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetProjectMemberResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public ProjectMember Response;
        public GetProjectMemberResponse() { }
        public GetProjectMemberResponse(SoTimeZoneHeader timeZone, ProjectMember response) : base(timeZone) { Response = response; }
    }


    /// <summary>
    /// Array counterpart of GetProjectMemberResponse.
    /// </summary>
    [MessageContract(WrapperName = "GetProjectMembersResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetProjectMembersResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public ProjectMember[] Response;
        public GetProjectMembersResponse() { }
        public GetProjectMembersResponse(SoTimeZoneHeader timeZone, ProjectMember[] response) : base(timeZone) { Response = response; }
    }


    /// <summary>
    /// Returns one ProjectMember from an update operation in the same single-object layout as
    /// GetProjectMemberResponse.
    /// </summary>
    [MessageContract(WrapperName = "UpdateProjectMemberResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class UpdateProjectMemberResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public ProjectMember Response;
        public UpdateProjectMemberResponse() { }
        /// <summary>
        /// Stores the member instance it is given after passing the header to the base class.
        /// </summary>
        public UpdateProjectMemberResponse(SoTimeZoneHeader timeZone, ProjectMember response) : base(timeZone) { Response = response; }
    }

    /// <summary>
    /// Another ProjectMember array reply, structurally the same as GetProjectMembersResponse.
    /// </summary>
    [MessageContract(WrapperName = "GetProjectMembersByIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetProjectMembersByIdResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public ProjectMember[] Response;
        public GetProjectMembersByIdResponse() { }
        public GetProjectMembersByIdResponse(SoTimeZoneHeader timeZone, ProjectMember[] response) : base(timeZone) { Response = response; }
    }

    /// <summary>
    /// Like the delete reply, this one declares no body member, so the wrapper element is sent
    /// empty.
    /// </summary>
    [MessageContract(WrapperName = "SaveProjectMembersFunctionAndCommentResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SaveProjectMembersFunctionAndCommentResponse : SoWcfResponse
    {
        public SaveProjectMembersFunctionAndCommentResponse() { }
        /// <summary>
        /// Accepts only the time zone header, because the reply has no result field to fill.
        /// </summary>
        public SaveProjectMembersFunctionAndCommentResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
    }
}
