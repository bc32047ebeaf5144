/*
 * WCF reply message whose body is the one UserGroup given to the constructor, inside a
 * CreateUserGroupResponse wrapper; the time-zone header goes to the SoWcfResponse base.
 */
namespace ZenreTix.Services88.Wcf.WcfUserService
{
    using System.ServiceModel;

    [MessageContract(WrapperName = "CreateUserGroupResponse", WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateUserGroupResponse : SoWcfResponse
    {
        public CreateUserGroupResponse()
        {
        }

        public CreateUserGroupResponse(SoTimeZoneHeader timeZone, UserGroup response) : base(timeZone)
        {
            Response = response;
        }


        /// <summary>
        /// Single body member at order 0; it is null after the parameterless constructor.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public UserGroup Response;
    }
}
