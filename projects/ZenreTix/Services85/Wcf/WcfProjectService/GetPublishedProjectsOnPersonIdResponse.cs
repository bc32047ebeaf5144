/*
 * Wraps the Project array returned for a person id in a WCF response. The constructor forwards the
 * time zone header to the base response and stores the array as the one body member.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfProjectService
{
    [MessageContract(WrapperName = "GetPublishedProjectsOnPersonIdResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetPublishedProjectsOnPersonIdResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public Project[] Response;

        /// <summary>
        /// Leaves Response null so the serializer can fill it from the message body.
        /// </summary>
        public GetPublishedProjectsOnPersonIdResponse() { }

        public GetPublishedProjectsOnPersonIdResponse(SoTimeZoneHeader timeZone, Project[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
