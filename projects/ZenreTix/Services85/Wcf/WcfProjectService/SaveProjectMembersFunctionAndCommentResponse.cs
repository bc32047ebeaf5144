/*
 * Reply to saving project members' function and comment, with no body member. The constructor only
 * passes the time zone header on to the base response.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfProjectService
{
    [MessageContract(WrapperName = "SaveProjectMembersFunctionAndCommentResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SaveProjectMembersFunctionAndCommentResponse : SoWcfResponse
    {
        public SaveProjectMembersFunctionAndCommentResponse() { }

        public SaveProjectMembersFunctionAndCommentResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }
}
