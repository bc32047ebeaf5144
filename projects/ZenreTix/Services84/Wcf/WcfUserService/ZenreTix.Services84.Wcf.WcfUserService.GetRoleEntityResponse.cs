/*
 * Delivers a single RoleEntity as the only body member of a wrapped WCF response. The two-argument
 * constructor passes the time zone header to the SoWcfResponse base and then stores the entity.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;
using System.Web.Services;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfUserService
{
    [MessageContract(WrapperName = "GetRoleEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetRoleEntityResponse : SoWcfResponse
    {
        
        /// <summary>
        /// Order 0 places the entity first inside the GetRoleEntityResponse wrapper element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public RoleEntity Response;
        
        public GetRoleEntityResponse()
        {
        }
        
        public GetRoleEntityResponse(SoTimeZoneHeader timeZone, RoleEntity response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
}
