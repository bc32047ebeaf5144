/*
 * Carries the Project array found for a contact back in a wrapped WCF message. The constructor
 * passes the time zone header to the base response and stores the array in the single body member.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfProjectService
{
    [MessageContract(WrapperName = "GetProjectsFromContactResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetProjectsFromContactResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public Project[] Response;

        /// <summary>
        /// Leaves Response null for the serializer to fill from the body.
        /// </summary>
        public GetProjectsFromContactResponse() { }

        public GetProjectsFromContactResponse(SoTimeZoneHeader timeZone, Project[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
