/*
 * Wraps a RoleEntity in a WCF reply whose wrapper element name and namespace come from the
 * MessageContract attribute, while the time zone header is passed to the SoWcfResponse base.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfUserService
{
    [MessageContract(WrapperName = "CreateDefaultRoleEntityFromTypeResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultRoleEntityFromTypeResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public RoleEntity Response;

        public CreateDefaultRoleEntityFromTypeResponse() : base() { }

        /// <summary>
        /// Hands the time zone header to the base constructor first, then stores the entity in
        /// Response.
        /// </summary>
        public CreateDefaultRoleEntityFromTypeResponse(SoTimeZoneHeader timeZone, RoleEntity response) : base(timeZone)
        {
            Response = response;
        }
    }
}
