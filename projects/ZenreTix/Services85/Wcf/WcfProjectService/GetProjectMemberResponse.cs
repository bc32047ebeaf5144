/*
 * Response message carrying one ProjectMember in its body, inside a wrapper element named after
 * the operation. The constructor forwards the time zone header to the base response first.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfProjectService
{
    [MessageContract(WrapperName = "GetProjectMemberResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetProjectMemberResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public ProjectMember Response;

        /// <summary>
        /// Leaves Response null so the serializer can create the message and then fill it.
        /// </summary>
        public GetProjectMemberResponse() { }

        public GetProjectMemberResponse(SoTimeZoneHeader timeZone, ProjectMember response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
