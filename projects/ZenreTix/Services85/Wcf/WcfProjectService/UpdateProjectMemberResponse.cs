/*
 * Response message for updating a project member. It holds the ProjectMember in its single body
 * member inside the operation's wrapper, and forwards the time zone header to the base
 * constructor.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfProjectService
{
    [MessageContract(WrapperName = "UpdateProjectMemberResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class UpdateProjectMemberResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public ProjectMember Response;

        /// <summary>
        /// Leaves Response null so the serializer can fill it from the message body.
        /// </summary>
        public UpdateProjectMemberResponse() { }

        public UpdateProjectMemberResponse(SoTimeZoneHeader timeZone, ProjectMember response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
