/*
 * Defines the reply messages for project operations. Each class is a wrapped WCF message contract
 * derived from SoWcfResponse, so its serialized body is one wrapper element in the Services85
 * namespace holding at most one Response member at Order 0. The constructors that take a time zone
 * header hand it to the base class and store the payload. The parameterless one lets the class be
 * created empty and filled from the wire. Classes without a Response member put nothing in their
 * wrapper beyond what SoWcfResponse adds.
 */
namespace ZenreTix.Services85.Wcf.WcfProjectService
{
    /// <summary>
    /// The WrapperName and WrapperNamespace strings form the XML element a client matches on.
    /// Renaming either changes the wire format and breaks existing callers, even if the class name
    /// stays the same.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultProjectEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class CreateDefaultProjectEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// IsNullable=true makes the XmlSerializer write a null entity as an element marked xsi:nil
        /// instead of leaving it out. This attribute applies only when the contract is serialized
        /// with the XmlSerializer, and the Save and Get replies further down lack it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ProjectEntity Response;

        /// <summary>
        /// Leaves Response null, so a serializer can build the object first and set the field from
        /// the message afterwards.
        /// </summary>
        public CreateDefaultProjectEntityResponse()
        {
        }

        /// <summary>
        /// The time zone header goes to the SoWcfResponse constructor before Response is assigned,
        /// and the entity reference is stored as passed, including null.
        /// </summary>
        public CreateDefaultProjectEntityResponse(SoTimeZoneHeader TimeZone, ProjectEntity Response) :
                base(TimeZone)
        {
            this.Response = Response;
        }
    }

    /// <summary>
    /// Uses the same wrapper namespace as the create reply but has no IsNullable setting, so under
    /// the XmlSerializer a null ProjectEntity here is omitted rather than sent as nil.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveProjectEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class SaveProjectEntityResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ProjectEntity Response;

        public SaveProjectEntityResponse()
        {
        }

        public SaveProjectEntityResponse(SoTimeZoneHeader TimeZone, ProjectEntity Response) :
                base(TimeZone)
        {
            this.Response = Response;
        }
    }

    /// <summary>
    /// Declares no body member, so a delete replies with an empty wrapper element, and any data
    /// beyond that comes from SoWcfResponse.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteProjectEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class DeleteProjectEntityResponse : SoWcfResponse
    {
        public DeleteProjectEntityResponse()
        {
        }

        public DeleteProjectEntityResponse(SoTimeZoneHeader TimeZone) :
                base(TimeZone)
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultProjectEventEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class CreateDefaultProjectEventEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// Nullable like the other create-default replies, so a null event entity is still sent as
        /// an explicit nil element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ProjectEventEntity Response;

        public CreateDefaultProjectEventEntityResponse()
        {
        }

        public CreateDefaultProjectEventEntityResponse(SoTimeZoneHeader TimeZone, ProjectEventEntity Response) :
                base(TimeZone)
        {
            this.Response = Response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveProjectEventEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class SaveProjectEventEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// Order=0 sets this member's position inside the wrapper. Any further body member added to
        /// the class needs its own Order to keep the element sequence defined.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ProjectEventEntity Response;

        public SaveProjectEventEntityResponse()
        {
        }

        public SaveProjectEventEntityResponse(SoTimeZoneHeader TimeZone, ProjectEventEntity Response) :
                base(TimeZone)
        {
            this.Response = Response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteProjectEventEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class DeleteProjectEventEntityResponse : SoWcfResponse
    {
        public DeleteProjectEventEntityResponse()
        {
        }

        public DeleteProjectEventEntityResponse(SoTimeZoneHeader TimeZone) :
                base(TimeZone)
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultProjectMemberResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class CreateDefaultProjectMemberResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ProjectMember Response;

        public CreateDefaultProjectMemberResponse()
        {
        }

        public CreateDefaultProjectMemberResponse(SoTimeZoneHeader TimeZone, ProjectMember Response) :
                base(TimeZone)
        {
            this.Response = Response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveProjectMemberResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class SaveProjectMemberResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ProjectMember Response;

        public SaveProjectMemberResponse()
        {
        }

        public SaveProjectMemberResponse(SoTimeZoneHeader TimeZone, ProjectMember Response) :
                base(TimeZone)
        {
            this.Response = Response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteProjectMemberResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class DeleteProjectMemberResponse : SoWcfResponse
    {
        public DeleteProjectMemberResponse()
        {
        }

        public DeleteProjectMemberResponse(SoTimeZoneHeader TimeZone) :
                base(TimeZone)
        {
        }
    }

    /// <summary>
    /// Carries the Project type, not ProjectEntity, so a client reading this reply deserializes a
    /// different body shape from GetProjectEntityResponse, even though both wrap a single Response.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetProjectResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public Project Response;

        public GetProjectResponse()
        {
        }

        public GetProjectResponse(SoTimeZoneHeader TimeZone, Project Response) :
                base(TimeZone)
        {
            this.Response = Response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetProjectEntityResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ProjectEntity Response;

        public GetProjectEntityResponse()
        {
        }

        public GetProjectEntityResponse(SoTimeZoneHeader TimeZone, ProjectEntity Response) :
                base(TimeZone)
        {
            this.Response = Response;
        }
    }

    /// <summary>
    /// Adding and deleting several members both answer with empty wrappers, so the reply carries no
    /// count or list of the members affected.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddProjectMembersResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class AddProjectMembersResponse : SoWcfResponse
    {
        public AddProjectMembersResponse()
        {
        }

        public AddProjectMembersResponse(SoTimeZoneHeader TimeZone) :
                base(TimeZone)
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteProjectMembersResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class DeleteProjectMembersResponse : SoWcfResponse
    {
        public DeleteProjectMembersResponse()
        {
        }

        public DeleteProjectMembersResponse(SoTimeZoneHeader TimeZone) :
                base(TimeZone)
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectImageResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetProjectImageResponse : SoWcfResponse
    {
        /// <summary>
        /// The standard XML serializers send the image bytes as a base64-encoded element. A null
        /// array and an empty array are distinct values a client may receive.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public byte[] Response;

        public GetProjectImageResponse()
        {
        }

        public GetProjectImageResponse(SoTimeZoneHeader TimeZone, byte[] Response) :
                base(TimeZone)
        {
            this.Response = Response;
        }
    }

    /// <summary>
    /// Unlike the get reply, this has no body member, so the stored image is not echoed back.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetProjectImageResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class SetProjectImageResponse : SoWcfResponse
    {
        public SetProjectImageResponse()
        {
        }

        public SetProjectImageResponse(SoTimeZoneHeader TimeZone) :
                base(TimeZone)
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteProjectMemberByIdsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class DeleteProjectMemberByIdsResponse : SoWcfResponse
    {
        public DeleteProjectMemberByIdsResponse()
        {
        }

        public DeleteProjectMemberByIdsResponse(SoTimeZoneHeader TimeZone) :
                base(TimeZone)
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDuplicatesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetDuplicatesResponse : SoWcfResponse
    {
        /// <summary>
        /// Holds an array of DuplicateEntry values. With no IsNullable setting, a null array and an
        /// empty one can reach the client differently, so callers should handle both.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public DuplicateEntry[] Response;

        public GetDuplicatesResponse()
        {
        }

        /// <summary>
        /// Stores the array reference as given; the constructor neither copies nor filters it.
        /// </summary>
        public GetDuplicatesResponse(SoTimeZoneHeader TimeZone, DuplicateEntry[] Response) :
                base(TimeZone)
        {
            this.Response = Response;
        }
    }
}
