/*
 * Defines the reply messages for project, project event and project member operations, one message
 * contract class per operation. Service code builds a reply with the constructor that takes a time
 * zone and a result. The time zone goes to SoWcfResponse, and the result is stored in the public
 * Response field. WCF then writes a wrapper element named after the operation, with Response as
 * its one child. Every class uses the same namespace URI, and all but the delete reply declare
 * exactly one body member.
 */
using System.ServiceModel;
using System.Xml.Serialization;
namespace ZenreTix.Services88.Wcf.WcfProjectService
{
    /// <summary>
    /// IsWrapped = true makes WCF write one outer element, named by WrapperName and placed in
    /// WrapperNamespace, with the body members as its children. The other side of the exchange
    /// matches the reply by that exact name and namespace. Renaming the wrapper or editing the URI
    /// therefore breaks the exchange, even though the C# still compiles.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "HasGuideActivitiesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class HasGuideActivitiesResponse : SoWcfResponse
    {
        /// <summary>
        /// Order = 0 puts this member first inside the wrapper. Any body member added later needs a
        /// higher Order so Response keeps its position. The member namespace repeats the wrapper
        /// namespace, so the child element is qualified the same way as its parent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public bool Response;

        /// <summary>
        /// Leaves Response at its default and passes no time zone to the base class, so an instance
        /// can be created empty and then filled field by field.
        /// </summary>
        public HasGuideActivitiesResponse()
        {
        }

        /// <summary>
        /// Runs the SoWcfResponse constructor with the time zone first, then stores the result. The
        /// base part is therefore set up before Response is assigned.
        /// </summary>
        public HasGuideActivitiesResponse(SoTimeZoneHeader timeZone, bool response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Has the same wrapped shape as the boolean reply above; only the body type changes, to
    /// StringDictionary.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "ValidateProjectEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ValidateProjectEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// The short attribute name resolves through the System.ServiceModel using directive to the
        /// same attribute type as the fully qualified spelling used elsewhere. The two spellings
        /// are interchangeable.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public StringDictionary Response;

        /// <summary>
        /// Response stays null until set, so code reading an empty-constructed reply must allow for
        /// a null dictionary.
        /// </summary>
        public ValidateProjectEntityResponse()
        {
        }

        public ValidateProjectEntityResponse(SoTimeZoneHeader timeZone, StringDictionary response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// This reply and the next one declare the same member layout with a ProjectEvent body. Only
    /// the wrapper name tells them apart on the wire, so swapping one class for the other changes
    /// the element the other side looks for.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetProjectEventResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetProjectEventResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ProjectEvent Response;

        public GetProjectEventResponse()
        {
        }

        public GetProjectEventResponse(SoTimeZoneHeader timeZone, ProjectEvent response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// The body layout is identical to GetProjectEventResponse; the wrapper name is the only
    /// difference.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetProjectEventOnPersonResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetProjectEventOnPersonResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ProjectEvent Response;

        public GetProjectEventOnPersonResponse()
        {
        }

        public GetProjectEventOnPersonResponse(SoTimeZoneHeader timeZone, ProjectEvent response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Carries a ProjectEventEntity rather than a ProjectEvent. The two types are distinct, so the
    /// element content differs from the replies above even though the wrapping is the same.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetProjectEventEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetProjectEventEntityResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ProjectEventEntity Response;

        public GetProjectEventEntityResponse()
        {
        }

        public GetProjectEventEntityResponse(SoTimeZoneHeader timeZone, ProjectEventEntity response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Shares its ProjectEventEntity body with GetProjectEventEntityResponse and differs only in
    /// wrapper name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetProjectEventEntityFromProjectIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetProjectEventEntityFromProjectIdResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ProjectEventEntity Response;

        public GetProjectEventEntityFromProjectIdResponse()
        {
        }

        public GetProjectEventEntityFromProjectIdResponse(SoTimeZoneHeader timeZone, ProjectEventEntity response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Declares no MessageBodyMember, so the wrapper element has no children of its own. Any
    /// content in this reply comes from whatever SoWcfResponse declares.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "DeleteProjectEventEntityFromProjectIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeleteProjectEventEntityFromProjectIdResponse : SoWcfResponse
    {
        /// <summary>
        /// With no fields to fill, an empty-constructed instance differs from a populated one only
        /// in the base-class state.
        /// </summary>
        public DeleteProjectEventEntityFromProjectIdResponse()
        {
        }

        /// <summary>
        /// Only the time zone is passed on, because there is no result field to set.
        /// </summary>
        public DeleteProjectEventEntityFromProjectIdResponse(SoTimeZoneHeader timeZone) :
                base(timeZone)
        {
        }
    }

    /// <summary>
    /// The list replies hold arrays. Response is null until assigned, and null and a zero-length
    /// array are different values. Code reading these replies should handle both.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetProjectEventListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetProjectEventListResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ProjectEvent[] Response;

        public GetProjectEventListResponse()
        {
        }

        /// <summary>
        /// The array is stored as the caller passed it, so an element changed after construction
        /// but before the reply is written is sent as changed.
        /// </summary>
        public GetProjectEventListResponse(SoTimeZoneHeader timeZone, ProjectEvent[] response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Uses the same ProjectEvent array layout as GetProjectEventListResponse; only the wrapper
    /// name differs.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetMyProjectEventsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetMyProjectEventsResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ProjectEvent[] Response;

        public GetMyProjectEventsResponse()
        {
        }

        public GetMyProjectEventsResponse(SoTimeZoneHeader timeZone, ProjectEvent[] response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// The array form sits next to the single-object GetProjectEventOnPersonResponse. The wrapper
    /// names differ only by the plural, so mixing them up would also change the body from one
    /// object to an array.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetProjectEventsOnPersonResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetProjectEventsOnPersonResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ProjectEvent[] Response;

        public GetProjectEventsOnPersonResponse()
        {
        }

        public GetProjectEventsOnPersonResponse(SoTimeZoneHeader timeZone, ProjectEvent[] response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// This is the first of several replies that carry a Project array. They differ only in wrapper
    /// name, so each operation keeps its own element while sharing the body type.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetProjectListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetProjectListResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public Project[] Response;

        public GetProjectListResponse()
        {
        }

        public GetProjectListResponse(SoTimeZoneHeader timeZone, Project[] response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Has the same Project array body as GetProjectListResponse.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetMyProjectsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetMyProjectsResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public Project[] Response;

        public GetMyProjectsResponse()
        {
        }

        public GetMyProjectsResponse(SoTimeZoneHeader timeZone, Project[] response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Has the same Project array body; only the wrapper name distinguishes this reply.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetMyMemberProjectsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetMyMemberProjectsResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public Project[] Response;

        public GetMyMemberProjectsResponse()
        {
        }

        public GetMyMemberProjectsResponse(SoTimeZoneHeader timeZone, Project[] response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Has the same Project array body as the other project list replies.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetProjectsFromPersonResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetProjectsFromPersonResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public Project[] Response;

        public GetProjectsFromPersonResponse()
        {
        }

        public GetProjectsFromPersonResponse(SoTimeZoneHeader timeZone, Project[] response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Has the same Project array body; the wrapper name is the only difference from
    /// GetProjectsFromPersonResponse.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetProjectsFromContactResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetProjectsFromContactResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public Project[] Response;

        public GetProjectsFromContactResponse()
        {
        }

        public GetProjectsFromContactResponse(SoTimeZoneHeader timeZone, Project[] response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Carries a single Project, not an array. The wrapper name differs from
    /// GetPublishedProjectsResponse below only by the trailing s.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetPublishedProjectResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetPublishedProjectResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public Project Response;

        /// <summary>
        /// Response is null until set, so a reply created empty carries no project.
        /// </summary>
        public GetPublishedProjectResponse()
        {
        }

        public GetPublishedProjectResponse(SoTimeZoneHeader timeZone, Project response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Carries the array form of the published project reply, so its Response is a Project array.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetPublishedProjectsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetPublishedProjectsResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public Project[] Response;

        public GetPublishedProjectsResponse()
        {
        }

        public GetPublishedProjectsResponse(SoTimeZoneHeader timeZone, Project[] response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Has the same Project array body as GetPublishedProjectsResponse, under its own wrapper name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetMyPublishedProjectsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetMyPublishedProjectsResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public Project[] Response;

        public GetMyPublishedProjectsResponse()
        {
        }

        public GetMyPublishedProjectsResponse(SoTimeZoneHeader timeZone, Project[] response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Has the same Project array body as the other published project replies.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetPublishedProjectsOnPersonIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetPublishedProjectsOnPersonIdResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public Project[] Response;

        public GetPublishedProjectsOnPersonIdResponse()
        {
        }

        public GetPublishedProjectsOnPersonIdResponse(SoTimeZoneHeader timeZone, Project[] response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Carries one ProjectMember. UpdateProjectMemberResponse further down uses the same body type,
    /// so only the wrapper name separates a read reply from an update reply.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetProjectMemberResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetProjectMemberResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ProjectMember Response;

        public GetProjectMemberResponse()
        {
        }

        public GetProjectMemberResponse(SoTimeZoneHeader timeZone, ProjectMember response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// The member list reply holds a ProjectMember array. Its attribute uses the short name, which
    /// resolves to the same type as the other attributes.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetProjectMembersResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetProjectMembersResponse : SoWcfResponse
    {
        [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ProjectMember[] Response;

        public GetProjectMembersResponse()
        {
        }

        /// <summary>
        /// Like the other array replies, this constructor accepts null or a zero-length array
        /// unchanged.
        /// </summary>
        public GetProjectMembersResponse(SoTimeZoneHeader timeZone, ProjectMember[] response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Has the same single ProjectMember body as GetProjectMemberResponse, under a different
    /// wrapper element.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "UpdateProjectMemberResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class UpdateProjectMemberResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ProjectMember Response;

        public UpdateProjectMemberResponse()
        {
        }

        /// <summary>
        /// Sets up the base with the time zone before storing the member, following the same order
        /// as every other two-argument constructor here.
        /// </summary>
        public UpdateProjectMemberResponse(SoTimeZoneHeader timeZone, ProjectMember response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }
}
