/*
 * WCF reply message carrying the one UserGroup passed to the constructor inside a
 * SaveUserGroupResponse wrapper; the time-zone header goes to the SoWcfResponse base.
 */
namespace ZenreTix.Services88.Wcf.WcfUserService
{
    using System.ServiceModel;

    [MessageContract(WrapperName = "SaveUserGroupResponse", WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveUserGroupResponse : SoWcfResponse
    {
        public SaveUserGroupResponse()
        {
        }

        public SaveUserGroupResponse(SoTimeZoneHeader timeZone, UserGroup response) : base(timeZone)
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
