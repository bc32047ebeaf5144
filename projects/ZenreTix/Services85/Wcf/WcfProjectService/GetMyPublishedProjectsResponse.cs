/*
 * Wraps a Project array as the single body member of a WCF response for the published-projects
 * query. The time zone header goes to the base response class.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfProjectService
{
    [MessageContract(WrapperName = "GetMyPublishedProjectsResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetMyPublishedProjectsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public Project[] Response;

        /// <summary>
        /// Parameterless form for the serializer; Response stays null until the body is read.
        /// </summary>
        public GetMyPublishedProjectsResponse() { }

        public GetMyPublishedProjectsResponse(SoTimeZoneHeader timeZone, Project[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
