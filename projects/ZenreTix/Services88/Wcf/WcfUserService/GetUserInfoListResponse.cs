/*
 * WCF reply message whose body is an array of UserInfo inside a GetUserInfoListResponse wrapper;
 * the time-zone header goes to the SoWcfResponse base.
 */
namespace ZenreTix.Services88.Wcf.WcfUserService
{
    using System.ServiceModel;

    [MessageContract(WrapperName = "GetUserInfoListResponse", WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetUserInfoListResponse : SoWcfResponse
    {
        public GetUserInfoListResponse()
        {
        }

        /// <summary>
        /// Stores the given array reference itself, so the caller and this message share one array.
        /// </summary>
        public GetUserInfoListResponse(SoTimeZoneHeader timeZone, UserInfo[] response) : base(timeZone)
        {
            Response = response;
        }


        [MessageBodyMember(Namespace = "http://www.vendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public UserInfo[] Response;
    }
}
