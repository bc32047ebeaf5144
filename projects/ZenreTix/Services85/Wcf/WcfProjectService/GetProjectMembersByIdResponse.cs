/*
 * Wraps the ProjectMember array returned for a lookup by id. The constructor hands the time zone
 * header to the base response, then stores the array as the one body member.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfProjectService
{
    [MessageContract(WrapperName = "GetProjectMembersByIdResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetProjectMembersByIdResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public ProjectMember[] Response;

        /// <summary>
        /// Used by the serializer; Response remains null until the body is read.
        /// </summary>
        public GetProjectMembersByIdResponse() { }

        public GetProjectMembersByIdResponse(SoTimeZoneHeader timeZone, ProjectMember[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
