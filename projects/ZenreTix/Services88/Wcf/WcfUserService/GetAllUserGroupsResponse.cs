/*
 * WCF reply message carrying an array of UserGroup inside a GetAllUserGroupsResponse wrapper, with
 * the time-zone header passed to the SoWcfResponse base.
 */
namespace ZenreTix.Services88.Wcf.WcfUserService
{
    using System.ServiceModel;

    [MessageContract(WrapperName = "GetAllUserGroupsResponse", WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetAllUserGroupsResponse : SoWcfResponse
    {
        public GetAllUserGroupsResponse()
        {
        }

        /// <summary>
        /// Keeps the caller's array reference rather than a copy, so the two share the same
        /// elements.
        /// </summary>
        public GetAllUserGroupsResponse(SoTimeZoneHeader timeZone, UserGroup[] response) : base(timeZone)
        {
            Response = response;
        }


        [MessageBodyMember(Namespace = "http://www.vendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public UserGroup[] Response;
    }
}
