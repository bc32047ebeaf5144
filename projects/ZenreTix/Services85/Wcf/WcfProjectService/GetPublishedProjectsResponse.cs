/*
 * Response message carrying a Project array of published projects as its only body member. The
 * time zone header from the constructor is handed to the base response.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfProjectService
{
    [MessageContract(WrapperName = "GetPublishedProjectsResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetPublishedProjectsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public Project[] Response;

        /// <summary>
        /// Parameterless form for deserialization; Response starts null.
        /// </summary>
        public GetPublishedProjectsResponse() { }

        public GetPublishedProjectsResponse(SoTimeZoneHeader timeZone, Project[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
