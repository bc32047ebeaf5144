/*
 * Defines the two reply message contracts for the project service. Each derives from
 * SoWcfResponse, passes its time zone header to the base constructor, and is wrapped in an element
 * named after its operation in the shared namespace.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfProjectService {
    [MessageContract(WrapperName = "GetProjectMembersByIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetProjectMembersByIdResponse : SoWcfResponse
    {
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
        public ProjectMember[] Response;

        public GetProjectMembersByIdResponse()
        {
        }

        public GetProjectMembersByIdResponse(SoTimeZoneHeader timeZone, ProjectMember[] response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// This class has no body member, so the reply body is only the empty wrapper element.
    /// </summary>
    [MessageContract(WrapperName = "SaveProjectMembersFunctionAndCommentResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveProjectMembersFunctionAndCommentResponse : SoWcfResponse
    {
        public SaveProjectMembersFunctionAndCommentResponse()
        {
        }

        public SaveProjectMembersFunctionAndCommentResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }
}
