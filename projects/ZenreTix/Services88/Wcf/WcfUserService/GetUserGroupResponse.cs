/*
 * WCF reply message carrying one UserGroup inside a GetUserGroupResponse wrapper, with the
 * time-zone header handed to the SoWcfResponse base.
 */
namespace ZenreTix.Services88.Wcf.WcfUserService
{
    using System.ServiceModel;

    [MessageContract(WrapperName = "GetUserGroupResponse", WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetUserGroupResponse : SoWcfResponse
    {
        public GetUserGroupResponse()
        {
        }

        public GetUserGroupResponse(SoTimeZoneHeader timeZone, UserGroup response) : base(timeZone)
        {
            Response = response;
        }


        /// <summary>
        /// The only body element, at order 0; it is null after the parameterless constructor.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public UserGroup Response;
    }
}
