/*
 * WCF reply message that wraps one UserInfo in a GetUserInfoResponse element, with the time-zone
 * header passed to the SoWcfResponse base.
 */
namespace ZenreTix.Services88.Wcf.WcfUserService
{
    using System.ServiceModel;

    [MessageContract(WrapperName = "GetUserInfoResponse", WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetUserInfoResponse : SoWcfResponse
    {
        public GetUserInfoResponse()
        {
        }

        public GetUserInfoResponse(SoTimeZoneHeader timeZone, UserInfo response) : base(timeZone)
        {
            Response = response;
        }


        /// <summary>
        /// Single body member at order 0; the parameterless constructor leaves it null.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public UserInfo Response;
    }
}
