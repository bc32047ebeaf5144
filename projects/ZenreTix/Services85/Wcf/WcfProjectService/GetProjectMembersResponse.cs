/*
 * Response message holding a ProjectMember array as its only body member. The time zone header
 * given to the constructor goes to the base response before the array is stored.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfProjectService
{
    [MessageContract(WrapperName = "GetProjectMembersResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetProjectMembersResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public ProjectMember[] Response;

        /// <summary>
        /// Parameterless form for creation during deserialization; Response starts null.
        /// </summary>
        public GetProjectMembersResponse() { }

        public GetProjectMembersResponse(SoTimeZoneHeader timeZone, ProjectMember[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
