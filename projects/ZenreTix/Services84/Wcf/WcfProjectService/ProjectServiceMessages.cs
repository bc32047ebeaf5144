
/*
 * Defines the wrapped WCF message contracts for project operations: each request class derives
 * from SoWcfAuthenticatedRequest, each response class derives from SoWcfResponse, and each adds at
 * most one body member. With IsWrapped=true, WCF places the body members inside an element named
 * by WrapperName in the shared Services84 namespace. The wrapper names and namespace strings, not
 * the class names, are therefore what the other end must match. Request wrappers use the bare
 * operation name, while response wrappers append Response. Classes with no body member send only
 * what their base type defines, so the message is an empty wrapper element.
 */
namespace ZenreTix.Services84.Wcf.WcfProjectService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddProjectMembersResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class AddProjectMembersResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultProjectEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class CreateDefaultProjectEntityRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultProjectEventEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class CreateDefaultProjectEventEntityRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultProjectMember", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class CreateDefaultProjectMemberRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateNewEntryResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class CreateNewEntryResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Serialized as a Response element in the Services84 namespace inside the
        /// CreateNewEntryResponse wrapper. Order=0 makes it the first and only body element, and an
        /// unassigned int field goes out as 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteProjectEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class DeleteProjectEntityRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member of this request, hence Order=0. The id travels as an int element
        /// named ProjectEntityId, so a request built without setting it sends 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int ProjectEntityId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteProjectEventEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class DeleteProjectEventEntityRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Mirrors DeleteProjectEntityRequest with the event entity id. The field name becomes the
        /// element name, so renaming the field changes what the peer must send.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int ProjectEventEntityId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteProjectMemberByIdsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class DeleteProjectMemberByIdsResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteProjectMemberResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class DeleteProjectMemberResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteProjectMembersResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class DeleteProjectMembersResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDuplicateRulesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetDuplicateRulesResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Array body member holding the rules. As a reference-type field, it stays null unless the
        /// service assigns it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public DuplicateRule[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDuplicatesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetDuplicatesResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Duplicate matches travel in this single array element. The rules themselves come back
        /// separately through GetDuplicateRulesResponse, whose body element type is DuplicateRule
        /// rather than DuplicateEntry.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public DuplicateEntry[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNextMilestoneResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetNextMilestoneResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The next milestone is returned as an Appointment, not a dedicated milestone type, so
        /// this element's content follows Appointment's serialized shape.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public Appointment Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNextProjectStatusResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetNextProjectStatusResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Same shape as CreateNewEntryResponse: a single int named Response at Order 0. Only the
        /// wrapper element name tells the two replies apart on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetProjectEntityResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Uses the same ProjectEntity type that SaveProjectEntityRequest sends, so the fetched and
        /// saved entity share one serialized form.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ProjectEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectEventOnPersonResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetProjectEventOnPersonResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Same body type as GetProjectEventResponse, and the two replies differ only in their
        /// wrapper element name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ProjectEvent Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectEventResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetProjectEventResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Reference-type body member. It stays null unless the service assigns it before replying.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ProjectEvent Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectImageResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetProjectImageResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The body carries a System.Drawing.Image instance, which ties this contract to
        /// System.Drawing on both ends of the channel.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public System.Drawing.Image Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetProjectResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The whole Project travels as one element named Response at Order 0 inside the
        /// GetProjectResponse wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public Project Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="HasGuideActivitiesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class HasGuideActivitiesResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A bool body member. false is both the default of an unassigned field and a normal
        /// answer, so the value alone does not show whether the service set it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public bool Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="HasGuideResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class HasGuideResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Same single-bool shape as HasGuideActivitiesResponse, distinguished only by the wrapper
        /// element name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public bool Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="IsNumberValidResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class IsNumberValidResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Answer of the validity check. As a bool, it defaults to false when the field is left
        /// unassigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public bool Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="MergeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class MergeResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="OfferAutoNextStatusOnApppointmentCompletedResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class OfferAutoNextStatusOnApppointmentCompletedResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Bool reply under a wrapper name spelled exactly as declared, including its triple p. A
        /// peer's element name must match that spelling character for character.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public bool Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveProjectEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class SaveProjectEntityRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The field name matches its type name and doubles as the XML element name, so the peer
        /// sends an element called ProjectEntity inside the SaveProjectEntity wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ProjectEntity ProjectEntity;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveProjectEventEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class SaveProjectEventEntityRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Carries the ProjectEventEntity to save. It is the sole body member, so Order=0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ProjectEventEntity ProjectEventEntity;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveProjectMember", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class SaveProjectMemberRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Sole body member carrying the ProjectMember to save. The element is named after the
        /// field, in the Services84 namespace.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ProjectMember ProjectMember;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetDuplicateRulesStatusResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class SetDuplicateRulesStatusResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetProjectImageResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class SetProjectImageResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
    }
}
