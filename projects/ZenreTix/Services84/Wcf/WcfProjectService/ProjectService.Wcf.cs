/*
 * Declares the WCF message contracts that the project service operations return, one class per
 * operation. Each class derives from SoWcfResponse and wraps its body in an element whose name
 * matches the class name, in the Services84 namespace. Each carries at most one body member,
 * Response, which holds either a single entity or an array. Every class has a parameterless
 * constructor that leaves Response null, and a second constructor that hands the time-zone header
 * to the base class and then stores the given result. The two classes with no Response member send
 * an empty wrapper element.
 */
namespace ZenreTix.Services84.Wcf.WcfProjectService
{
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    /// <summary>
    /// The wrapper name and namespace become the element name and namespace on the wire, so
    /// changing either changes the XML that clients parse even if the class name stays the same.
    /// </summary>
    [MessageContractAttribute(WrapperName="GetProjectEventEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetProjectEventEntityResponse : SoWcfResponse
    {
        
        /// <summary>
        /// Order=0 puts Response first inside the wrapper, and as the only body member it is the
        /// wrapper's single child. There is no XmlElementAttribute here, so, unlike the preference
        /// response, no IsNullable setting is declared for a null entity.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ProjectEventEntity Response;
        
        /// <summary>
        /// Leaves Response null until a caller assigns it.
        /// </summary>
        public GetProjectEventEntityResponse()
        {
        }
        
        /// <summary>
        /// The base constructor runs with timeZone before Response is assigned. The entity
        /// reference is stored exactly as given, null included.
        /// </summary>
        public GetProjectEventEntityResponse(SoTimeZoneHeader timeZone, ProjectEventEntity response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Same shape as GetProjectEventEntityResponse, but a separate contract so that its wrapper
    /// element carries its own name. The body still holds one ProjectEventEntity.
    /// </summary>
    [MessageContractAttribute(WrapperName="GetProjectEventEntityFromProjectIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetProjectEventEntityFromProjectIdResponse : SoWcfResponse
    {
        
        [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ProjectEventEntity Response;
        
        public GetProjectEventEntityFromProjectIdResponse()
        {
        }
        
        /// <summary>
        /// Stores the passed ProjectEventEntity reference after the base constructor has handled
        /// timeZone.
        /// </summary>
        public GetProjectEventEntityFromProjectIdResponse(SoTimeZoneHeader timeZone, ProjectEventEntity response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Has no MessageBodyMember, so the body is only an empty wrapper element. Everything else in
    /// the message comes from SoWcfResponse.
    /// </summary>
    [MessageContractAttribute(WrapperName="DeleteProjectEventEntityFromProjectIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class DeleteProjectEventEntityFromProjectIdResponse : SoWcfResponse
    {
        
        public DeleteProjectEventEntityFromProjectIdResponse()
        {
        }
        
        /// <summary>
        /// Only forwards timeZone to the base class, since there is no field to set.
        /// </summary>
        public DeleteProjectEventEntityFromProjectIdResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }
    
    /// <summary>
    /// Response is an array, and the constructor stores the caller's array reference without
    /// copying. Changes made to that array before the message is serialized therefore show up in
    /// the output.
    /// </summary>
    [MessageContractAttribute(WrapperName="GetProjectEventListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetProjectEventListResponse : SoWcfResponse
    {
        
        /// <summary>
        /// A null array and an empty array are different values here. Which one a caller passes
        /// decides what the serializer writes for this element.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ProjectEvent[] Response;
        
        public GetProjectEventListResponse()
        {
        }
        
        public GetProjectEventListResponse(SoTimeZoneHeader timeZone, ProjectEvent[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Same ProjectEvent[] shape as GetProjectEventListResponse, under its own wrapper name.
    /// </summary>
    [MessageContractAttribute(WrapperName="GetMyProjectEventsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetMyProjectEventsResponse : SoWcfResponse
    {
        
        [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ProjectEvent[] Response;

        public GetMyProjectEventsResponse()
        {
        }

        /// <summary>
        /// As in the other array responses, the array is kept by reference after timeZone goes to
        /// the base constructor.
        /// </summary>
        public GetMyProjectEventsResponse(SoTimeZoneHeader timeZone, ProjectEvent[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Another ProjectEvent[] contract; only the wrapper name tells it apart from the two before
    /// it.
    /// </summary>
    [MessageContractAttribute(WrapperName="GetProjectEventsOnPersonResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetProjectEventsOnPersonResponse : SoWcfResponse
    {
        
        [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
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
    /// The Project contracts from here through GetPublishedProjectsOnPersonIdResponse follow one
    /// pattern: a wrapper named after the class, one Order=0 member and the time zone passed to the
    /// base. All but GetPublishedProjectResponse hold an array.
    /// </summary>
    [MessageContractAttribute(WrapperName="GetProjectListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetProjectListResponse : SoWcfResponse
    {
        
        [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public Project[] Response;
        
        public GetProjectListResponse()
        {
        }
        
        /// <summary>
        /// The Project array reference is assigned directly, so a null array stays null in
        /// Response.
        /// </summary>
        public GetProjectListResponse(SoTimeZoneHeader timeZone, Project[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Same Project[] body as GetProjectListResponse; the wrapper name is the only difference in
    /// the XML.
    /// </summary>
    [MessageContractAttribute(WrapperName="GetMyProjectsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetMyProjectsResponse : SoWcfResponse
    {
        
        [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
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
    /// Project[] body under the GetMyMemberProjectsResponse wrapper.
    /// </summary>
    [MessageContractAttribute(WrapperName="GetMyMemberProjectsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetMyMemberProjectsResponse : SoWcfResponse
    {
        
        [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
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
    /// Project[] body under the GetProjectsFromPersonResponse wrapper.
    /// </summary>
    [MessageContractAttribute(WrapperName="GetProjectsFromPersonResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetProjectsFromPersonResponse : SoWcfResponse
    {
        
        [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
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
    /// Project[] body under the GetProjectsFromContactResponse wrapper.
    /// </summary>
    [MessageContractAttribute(WrapperName="GetProjectsFromContactResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetProjectsFromContactResponse : SoWcfResponse
    {
        
        [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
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
    /// Unlike its neighbours, Response is a single Project rather than an array, so the body holds
    /// one project element instead of a list. Code that treats it like GetPublishedProjectsResponse
    /// must not expect an array.
    /// </summary>
    [MessageContractAttribute(WrapperName="GetPublishedProjectResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetPublishedProjectResponse : SoWcfResponse
    {
        
        [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public Project Response;
        
        public GetPublishedProjectResponse()
        {
        }
        
        /// <summary>
        /// Stores the single Project after base construction with timeZone.
        /// </summary>
        public GetPublishedProjectResponse(SoTimeZoneHeader timeZone, Project response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Array counterpart of GetPublishedProjectResponse: same wrapper namespace, but Response is
    /// Project[].
    /// </summary>
    [MessageContractAttribute(WrapperName="GetPublishedProjectsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetPublishedProjectsResponse : SoWcfResponse
    {
        
        [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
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
    /// Project[] body under the GetMyPublishedProjectsResponse wrapper.
    /// </summary>
    [MessageContractAttribute(WrapperName="GetMyPublishedProjectsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetMyPublishedProjectsResponse : SoWcfResponse
    {
        
        [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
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
    /// Project[] body under the GetPublishedProjectsOnPersonIdResponse wrapper.
    /// </summary>
    [MessageContractAttribute(WrapperName="GetPublishedProjectsOnPersonIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetPublishedProjectsOnPersonIdResponse : SoWcfResponse
    {
        
        [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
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
    /// The ProjectMember contracts follow. GetProjectMemberResponse and UpdateProjectMemberResponse
    /// carry one member, while GetProjectMembersResponse and GetProjectMembersByIdResponse carry
    /// arrays.
    /// </summary>
    [MessageContractAttribute(WrapperName="GetProjectMemberResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetProjectMemberResponse : SoWcfResponse
    {
        
        [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ProjectMember Response;
        
        public GetProjectMemberResponse()
        {
        }
        
        /// <summary>
        /// Assigns the single ProjectMember after the base constructor has received timeZone.
        /// </summary>
        public GetProjectMemberResponse(SoTimeZoneHeader timeZone, ProjectMember response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// ProjectMember[] body, stored by reference like the other array responses.
    /// </summary>
    [MessageContractAttribute(WrapperName="GetProjectMembersResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetProjectMembersResponse : SoWcfResponse
    {
        
        [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ProjectMember[] Response;
        
        public GetProjectMembersResponse()
        {
        }
        
        public GetProjectMembersResponse(SoTimeZoneHeader timeZone, ProjectMember[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Returns a ProjectMember in the body, so the caller gets an object back rather than the empty
    /// wrapper that the delete and save responses send.
    /// </summary>
    [MessageContractAttribute(WrapperName="UpdateProjectMemberResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class UpdateProjectMemberResponse : SoWcfResponse
    {
        
        [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ProjectMember Response;
        
        public UpdateProjectMemberResponse()
        {
        }
        
        /// <summary>
        /// Stores the returned ProjectMember as given, after base construction with timeZone.
        /// </summary>
        public UpdateProjectMemberResponse(SoTimeZoneHeader timeZone, ProjectMember response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// ProjectMember[] body under the GetProjectMembersByIdResponse wrapper; the same shape as
    /// GetProjectMembersResponse.
    /// </summary>
    [MessageContractAttribute(WrapperName="GetProjectMembersByIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetProjectMembersByIdResponse : SoWcfResponse
    {
        
        [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ProjectMember[] Response;
        
        public GetProjectMembersByIdResponse()
        {
        }
        
        public GetProjectMembersByIdResponse(SoTimeZoneHeader timeZone, ProjectMember[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Like DeleteProjectEventEntityFromProjectIdResponse, it declares no body member, so only the
    /// wrapper element and the base content are sent.
    /// </summary>
    [MessageContractAttribute(WrapperName="SaveProjectMembersFunctionAndCommentResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class SaveProjectMembersFunctionAndCommentResponse : SoWcfResponse
    {
        
        public SaveProjectMembersFunctionAndCommentResponse()
        {
        }
        
        /// <summary>
        /// Forwards timeZone to SoWcfResponse; there is no result field to fill.
        /// </summary>
        public SaveProjectMembersFunctionAndCommentResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }
}
