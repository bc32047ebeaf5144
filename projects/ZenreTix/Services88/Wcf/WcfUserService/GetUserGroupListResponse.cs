/*
 * WCF reply message that wraps an array of UserGroup in a GetUserGroupListResponse element and
 * passes the time-zone header to the SoWcfResponse base.
 */
namespace ZenreTix.Services88.Wcf.WcfUserService
{
    using System.ServiceModel;

    [MessageContract(WrapperName = "GetUserGroupListResponse", WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetUserGroupListResponse : SoWcfResponse
    {
        public GetUserGroupListResponse()
        {
        }

        public GetUserGroupListResponse(SoTimeZoneHeader timeZone, UserGroup[] response) : base(timeZone)
        {
            Response = response;
        }


        /// <summary>
        /// Sole body member at order 0; the array is null when the parameterless constructor is
        /// used.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public UserGroup[] Response;
    }
}
