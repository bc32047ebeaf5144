/*
 * Response message for fetching a single published project. One Project sits in the body inside
 * the operation's wrapper element, and the time zone header goes to the base constructor.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfProjectService
{
    [MessageContract(WrapperName = "GetPublishedProjectResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetPublishedProjectResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public Project Response;

        /// <summary>
        /// Parameterless form for deserialization; Response stays null until filled.
        /// </summary>
        public GetPublishedProjectResponse() { }

        public GetPublishedProjectResponse(SoTimeZoneHeader timeZone, Project response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
