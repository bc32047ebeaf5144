/*
 * Carries the Project array found for a person in a wrapped WCF message. The time zone header goes
 * to the base response, and the array is the only body member.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfProjectService
{
    [MessageContract(WrapperName = "GetProjectsFromPersonResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetProjectsFromPersonResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public Project[] Response;

        /// <summary>
        /// Leaves Response null for the serializer to fill from the body.
        /// </summary>
        public GetProjectsFromPersonResponse() { }

        public GetProjectsFromPersonResponse(SoTimeZoneHeader timeZone, Project[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
