/*
 * WCF reply message with no body members of its own, so the DeleteUserGroupResponse wrapper is
 * empty and only the base class's time-zone header travels with it.
 */
namespace ZenreTix.Services88.Wcf.WcfUserService
{
    using System.ServiceModel;

    [MessageContract(WrapperName = "DeleteUserGroupResponse", WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeleteUserGroupResponse : SoWcfResponse
    {
        public DeleteUserGroupResponse()
        {
        }

        public DeleteUserGroupResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }
}
